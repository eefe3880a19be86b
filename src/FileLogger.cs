using System;
using System.IO;

namespace SymeBex
{
    class FileLogger
    {
        public string FileNameAndPath;

        // appends one line to the log file
        public void AddLog(string text)
        {
            File.AppendAllText(FileNameAndPath, text + Environment.NewLine);
        }
    }
}
