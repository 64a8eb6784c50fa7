// Stands in for IDDAL.Controllers.SettingsController, the ERP's ini-file settings reader.
using System;
using System.IO;

namespace IDDAL.Controllers
{
    public static class SettingsController
    {
        /// <summary>Value of <paramref name="key"/> in [<paramref name="section"/>] of the ini file; null when the file, section or key is absent.</summary>
        public static string GetSettings(string section, string key, string iniPath)
        {
            try
            {
                string yol = iniPath;
                if (!File.Exists(yol))
                    yol = iniPath.Replace('\\', Path.DirectorySeparatorChar);
                if (!File.Exists(yol))
                    return null;
                bool bolumde = false;
                foreach (string satir in File.ReadAllLines(yol))
                {
                    string s = satir.Trim();
                    if (s.Length == 0 || s[0] == ';' || s[0] == '#')
                        continue;
                    if (s[0] == '[' && s.EndsWith("]"))
                    {
                        bolumde = string.Equals(s.Substring(1, s.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                        continue;
                    }
                    int esit = s.IndexOf('=');
                    if (bolumde && esit > 0 && string.Equals(s.Substring(0, esit).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        string deger = s.Substring(esit + 1).Trim();
                        if (deger.Length >= 2 && deger[0] == '"' && deger[deger.Length - 1] == '"')
                            deger = deger.Substring(1, deger.Length - 2);
                        return deger;
                    }
                }
                return null;
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }
    }
}
