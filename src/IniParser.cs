using System;
using System.Collections.Generic;
using System.IO;

namespace SymeBex
{
    class IniParser
    {
        private string _fileName;
        private Dictionary<string, Dictionary<string, string>> _sections = new Dictionary<string, Dictionary<string, string>>();

        // reads [section] headers and key=value lines
        public IniParser(string fileName)
        {
            _fileName = fileName;
            var section = "";
            char[] equalSep = { '=' };

            foreach (var rawLine in File.ReadAllLines(fileName))
            {
                var line = rawLine.Trim();

                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = line.Substring(1, line.Length - 2);
                else if (line.Contains("="))
                {
                    var components = line.Split(equalSep, 2);
                    AddSetting(section, components[0].Trim(), components[1].Trim());
                }
            }
        }

        // null when there is no such setting
        public string GetSetting(string section, string key)
        {
            Dictionary<string, string> keys;
            string value;

            if (_sections.TryGetValue(section, out keys) && keys.TryGetValue(key, out value))
                return value;
            else
                return null;
        }

        public void AddSetting(string section, string key, string value)
        {
            if (!_sections.ContainsKey(section))
                _sections[section] = new Dictionary<string, string>();

            _sections[section][key] = value;
        }

        public void SaveSettings()
        {
            using (StreamWriter sw = File.CreateText(_fileName))
            {
                foreach (var section in _sections)
                {
                    sw.WriteLine("[" + section.Key + "]");
                    foreach (var setting in section.Value)
                        sw.WriteLine(setting.Key + "=" + setting.Value);
                    sw.WriteLine();
                }
            }
        }
    }
}
