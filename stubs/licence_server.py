#!/usr/bin/env python3
# STAND-IN for SymeBex's licence server, which can't be had here. It ALWAYS REFUSES:
# it never answers response=ok, so no registration passes with it.
# Python 3 standard library only; listens on 127.0.0.1:8080 unless told otherwise.
#   POST /cgi-bin/auth         form fields email, regcode, version, guid -> the line format CaltaNoAuth.Auth parses
#   GET  /cgi-bin/autoregcode  -> an error line: no registration is found for the caller
import argparse
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, text):
        body = text.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        if self.path.split("?")[0] == "/cgi-bin/autoregcode":
            self.answer(200, "error: no registration found for %s\n" % self.client_address[0])
        else:
            self.answer(404, "not found\n")

    def do_POST(self):
        if self.path.split("?")[0] != "/cgi-bin/auth":
            self.answer(404, "not found\n")
            return
        length = int(self.headers.get("Content-Length") or 0)
        form = urllib.parse.parse_qs(self.rfile.read(length).decode("utf-8"), keep_blank_values=True)
        email = form.get("email", [""])[0]
        version = form.get("version", [""])[0]
        if self.server.min_version is not None and not (version.isdigit() and int(version) >= self.server.min_version):
            response = "badversion"
        elif email == "":
            response = "badusername"
        else:
            response = "badregcode"
        here = "http://localhost:%d" % self.server.server_address[1]
        self.answer(200, "ip=%s\nresponse=%s\nmessage=\ndownloadpage=%s/download\nsalespage=%s/sales\n"
                    % (self.client_address[0], response, here, here))


def main():
    parser = argparse.ArgumentParser(description="Stand-in licence server for SymeBex; always refuses.")
    parser.add_argument("--host", default="127.0.0.1")
    parser.add_argument("--port", type=int, default=8080)
    parser.add_argument("--min-version", type=int, default=None,
                        help="answer badversion to a posted version below this number")
    args = parser.parse_args()
    server = ThreadingHTTPServer((args.host, args.port), Handler)
    server.min_version = args.min_version
    print("licence server stand-in (always refuses) on http://%s:%d" % (args.host, args.port), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
