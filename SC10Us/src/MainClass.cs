namespace SC10Us
{
    /// <summary>
    /// Parameter file access for the SC10U control: ini sections and keys, bare file names next to
    /// the program (the same ConnectParam.ini that the main program reads).
    /// </summary>
    internal class MainClass
    {
        /// <summary>读配置文件: a missing key reads as "".</summary>
        public string GetFromIni(string section, string key, string file)
        {
            return IniFile.Read(section, key, "", file);
        }

        /// <summary>写配置文件</summary>
        public void WriteToIni(string section, string key, string value, string file)
        {
            IniFile.Write(section, key, value, file);
        }
    }
}
