using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VALVANEX.Tests
{
    /// <summary>
    /// What the tests share: files next to the program (Application.StartupPath, where the code
    /// looks for its ini files), the ports of the serial stand-in, private members of the forms,
    /// and message boxes, which are answered and recorded instead of waiting for a person.
    /// </summary>
    internal static class Bench
    {
        public const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>The repository's root, found from the test assembly's folder.</summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));

        /// <summary>A COM number of the shipped ConnectParam.ini, where stubs/run starts the stand-in.</summary>
        public static short Port(string key)
        {
            foreach (string line in File.ReadAllLines(Path.Combine(Root, "VALVANEX", "ConnectParam.ini")))
                if (line.StartsWith(key + "=")) return short.Parse(line.Substring(key.Length + 1));
            throw new ArgumentException(key);
        }

        /// <summary>Writes a file next to the program.</summary>
        public static void StartupFile(string name, string text)
        {
            File.WriteAllText(Path.Combine(Application.StartupPath, name), text);
        }

        public static string ReadStartupFile(string name)
        {
            return File.ReadAllText(Path.Combine(Application.StartupPath, name));
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>Runs a handler the designer wires, as a click does.</summary>
        public static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>
        /// Runs action; every message box it shows is recorded and answered with the button that
        /// answer names (OK, Yes, No, Cancel) as soon as it is shown.
        /// </summary>
        public static List<string> Prompts(Action action, DialogResult answer = DialogResult.OK)
        {
            return Modal<Form>(action, null, answer);
        }

        /// <summary>
        /// Runs action, which opens a modal form of type T: once a new T is shown, act runs on it
        /// (and should close it). Message boxes are recorded and answered as Prompts does.
        /// </summary>
        public static List<string> Modal<T>(Action action, Action<T> act, DialogResult answer = DialogResult.OK) where T : Form
        {
            var texts = new List<string>();
            // Two timers: a timer does not tick again while its own Tick runs, and act may show
            // message boxes of its own.
            var boxes = new Timer { Interval = 50 };
            var forms = new Timer { Interval = 50 };
            var opened = new List<Form>();
            foreach (Form form in Application.OpenForms) opened.Add(form);
            boxes.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name != "MessageBoxForm" || !form.Visible) continue;
                    texts.Add((string)form.GetType().GetField("msgbox_text", Any).GetValue(form));
                    form.DialogResult = answer;
                    return;
                }
            };
            forms.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!(form is T) || !form.Visible || !form.Modal || opened.Contains(form) || form.GetType().Name == "MessageBoxForm") continue;
                    forms.Stop();
                    act((T)form);
                    return;
                }
            };
            boxes.Start();
            if (act != null) forms.Start();
            try { action(); }
            finally
            {
                boxes.Dispose();
                forms.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Starts FrmMain as Program does, with the shipped ConnectParam.ini set to the series
        /// scType and the language (0 Chinese, 1 English); Load runs when it is shown.
        /// </summary>
        public static FrmMain StartMain(int scType, int language = 1)
        {
            string ini = File.ReadAllText(Path.Combine(Root, "VALVANEX", "ConnectParam.ini"));
            ini = System.Text.RegularExpressions.Regex.Replace(ini, "SCType=\\d", "SCType=" + scType);
            ini = System.Text.RegularExpressions.Regex.Replace(ini, "Language=\\d", "Language=" + language);
            StartupFile("ConnectParam.ini", ini);
            foreach (string name in new[] { "10SysParam.ini", "SPSysParam.ini", "34SysParam.ini" })
                File.Copy(Path.Combine(Root, "VALVANEX", name), Path.Combine(Application.StartupPath, name), true);
            var main = new FrmMain();
            Started.Add(main);
            main.Show();
            Wait(200);
            return main;
        }

        private static readonly List<FrmMain> Started = new List<FrmMain>();

        /// <summary>Closes the main forms a test left open (it failed), so their ports are free again.</summary>
        public static void CloseMains()
        {
            foreach (FrmMain main in Started)
                if (main.Visible) main.Close();
            Started.Clear();
        }

        /// <summary>Pumps messages for a while, so timers tick and moves go on.</summary>
        public static void Wait(int milliseconds)
        {
            int start = Environment.TickCount;
            while (Environment.TickCount - start < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
