using System.Drawing;
using System.Windows.Forms;

namespace VALVANEX
{
    /// <summary>
    /// 自定义函数类: settings files next to the program and the shared control settings of a language.
    /// </summary>
    public static class MainClass
    {
        /// <summary>读配置文件: a bare file name is taken next to the program; a missing key reads as "".</summary>
        public static string GetFromIni(string section, string key, string file)
        {
            return IniFile.Read(section, key, "", file);
        }

        /// <summary>写配置文件</summary>
        public static void WriteToIni(string section, string key, string value, string file)
        {
            IniFile.Write(section, key, value, file);
        }

        /// <summary>
        /// 控件设置: the font family of the chosen language (0 Chinese: 微软雅黑, else Arial) for the
        /// form and every control on it, each keeping its size and style.
        /// </summary>
        public static void GetControl(Form form, short language)
        {
            SetFont(form, language == 0 ? "微软雅黑" : "Arial");
        }

        private static void SetFont(Control control, string family)
        {
            control.Font = new Font(family, control.Font.Size, control.Font.Style, control.Font.Unit, control.Font.GdiCharSet);
            foreach (Control child in control.Controls)
                SetFont(child, family);
        }
    }
}
