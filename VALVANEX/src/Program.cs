using System;
using System.Text;
using System.Windows.Forms;

namespace VALVANEX
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// kernel32's GetPrivateProfileString, in managed code (Mono on Linux has no kernel32):
        /// copies the value of key in section, or def, into retVal; returns its length.
        /// </summary>
        public static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
        {
            string value = IniFile.Read(section, key, def, filePath);
            if (value.Length >= size) value = value.Substring(0, size - 1);
            retVal.Clear().Append(value);
            return value.Length;
        }

        /// <summary>kernel32's WritePrivateProfileString, in managed code; returns non-zero on success.</summary>
        public static long WritePrivateProfileString(string section, string key, string val, string filePath)
        {
            IniFile.Write(section, key, val, filePath);
            return 1;
        }
    }
}
