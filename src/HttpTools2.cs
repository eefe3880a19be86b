using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace SymeBex
{
    static class HttpTools2
    {
        public static string HttpGet(string url)
        {
            using (var client = new WebClient())
            {
                return client.DownloadString(url);
            }
        }

        // posts the fields as a form; "" when the server can't be reached
        public static string HttpPost(string url, Dictionary<string, string> fields)
        {
            var values = new NameValueCollection();
            foreach (var field in fields)
                values.Add(field.Key, field.Value);

            try
            {
                using (var client = new WebClient())
                {
                    return Encoding.UTF8.GetString(client.UploadValues(url, values));
                }
            }
            catch (WebException)
            {
                return "";
            }
        }
    }
}
