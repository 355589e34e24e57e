using System;
using System.Threading;
using System.Windows.Forms;
using HidSharp;
using Leadshine.SMC.IDE.Motion;

namespace VALVANEX
{
    /// <summary>
    /// 手柄窗体: jogs one axis of the connected series with a joystick (MOC-PS1/MOC-PS2, any HID
    /// joystick). HandShankConnect opens the device and reads its input reports in the background;
    /// while the dialog is open each report moves the chosen axis one step.
    ///
    /// Report mapping (the simplest one a generic joystick gives): the first byte after the report
    /// ID is the stick's left/right axis, 0..255 with 128 in the middle. Below 64 moves the axis one
    /// step down, above 192 one step up; anything between, and the buttons, do nothing.
    /// </summary>
    public partial class FrmHandShank : Form
    {
        private FrmMain frmMain;
        private HidStream hidStream;
        private Thread thrRead;
        private short[] shrAxis = new short[6];                          // CboAxis 的第 n 项对应的轴
        private readonly string[] strAxisEn = { "X-Axis", "Y-Axis", "Z-Axis", "R-Axis", "T1-Axis", "T2-Axis" };
        private readonly string[] strAxisCh = { "X轴", "Y轴", "Z轴", "R轴", "T1轴", "T2轴" };

        public FrmHandShank(FrmMain fMain)
        {
            InitializeComponent();
            this.frmMain = fMain;
        }

        /// <summary>手柄连接状态</summary>
        public bool BlnHandShankConnect
        {
            get { return hidStream != null; }
        }

        /// <summary>Opens the joystick listed as strDevice and starts reading its reports.</summary>
        public void HandShankConnect(string strDevice)
        {
            HandShankDisConnect();
            HidDevice device = Hid.FindDevice(strDevice);
            if (device == null || !device.TryOpen(out hidStream)) return;
            hidStream.ReadTimeout = Timeout.Infinite;
            thrRead = new Thread(ReadReports) { IsBackground = true };
            thrRead.Start(hidStream);
        }

        /// <summary>Closes the joystick; nothing happens when none is open.</summary>
        public void HandShankDisConnect()
        {
            if (hidStream == null) return;
            hidStream.Close();
            hidStream = null;
            thrRead = null;
        }

        private void ReadReports(object stream)
        {
            HidStream reader = (HidStream)stream;
            byte[] report = new byte[Math.Max(2, reader.Device.GetMaxInputReportLength())];
            try
            {
                while (true)
                {
                    int length = reader.Read(report, 0, report.Length);
                    byte[] copy = new byte[length];
                    Array.Copy(report, copy, length);
                    if (Visible) BeginInvoke(new Action<byte[]>(HandleReport), copy);
                }
            }
            catch (Exception)
            {
                // The stream was closed or the device removed: reading ends.
            }
        }

        /// <summary>One input report: moves the chosen axis one step in the stick's direction.</summary>
        private void HandleReport(byte[] report)
        {
            if (report.Length < 2 || CboAxis.SelectedIndex < 0) return;
            int direction = report[1] < 64 ? -1 : report[1] > 192 ? 1 : 0;
            double step;
            if (direction == 0 || !double.TryParse(TxtStep.Text, out step)) return;
            short axis = shrAxis[CboAxis.SelectedIndex];
            double distance = direction * step;
            switch (frmMain.ShrSCType)
            {
                case 0:
                    frmMain.sC3U1.RunToPosition(axis, distance);
                    break;
                case 1:
                    LTSMC.smc_pmove_unit(frmMain._ConnectNo, (ushort)axis, distance / frmMain.dbl5BPulseEquivalent[axis], 0);
                    break;
                case 2:
                    frmMain.sC10U1.RunToPulseSetPosition(axis, Convert.ToInt64((frmMain.sC10U1.GetSetPosition(axis) + distance) / frmMain.sC10U1.GetPulseEquivalent(axis)));
                    break;
                case 3:
                    long position = 0;
                    frmMain.SPU1.GetPosition(axis, ref position);
                    frmMain.SPU1.RunToPosition(axis, position + Convert.ToInt64(distance));
                    break;
            }
        }

        /// <summary>Whether the active series has this axis set up.</summary>
        private bool AxisInUse(short i)
        {
            switch (frmMain.ShrSCType)
            {
                case 0: return frmMain.sC3U1.GetType(i) != 0;
                case 1: return frmMain.int5BAxisType[i] != 0;
                case 2: return frmMain.sC10U1.GetType(i) != 0 && frmMain.sC10U1.GetAxisConnectStatus(i);
                default: return frmMain.SPU1.GetType(i) != 0 && frmMain.SPU1.GetAxisConnectStatus(i);
            }
        }

        /// <summary>The axis's position as the series reports it (the MOC-03 in its display unit).</summary>
        private string Position(short i)
        {
            switch (frmMain.ShrSCType)
            {
                case 0:
                    return frmMain.sC3U1.GetCurrentPosition(i).ToString("0.####");
                case 1:
                    double dPosition = 0;
                    LTSMC.smc_get_position_unit(frmMain._ConnectNo, (ushort)i, ref dPosition);
                    return Convert.ToInt64(dPosition * frmMain.dbl5BPulseEquivalent[i]).ToString();
                case 2:
                    frmMain.sC10U1.RefreshShow(i);
                    return frmMain.sC10U1.GetRealTimePosition(i).ToString();
                default:
                    long lPosition = 0;
                    frmMain.SPU1.GetPosition(i, ref lPosition);
                    return lPosition.ToString();
            }
        }

        private void FrmHandShank_Shown(object sender, EventArgs e)
        {
            bool ch = frmMain.ShrLanguage == 0;
            this.Text = ch ? "手柄" : "Joystick";
            LblAxisChoice.Text = ch ? "运动轴" : "Axis";
            LblStep.Text = ch ? "步长" : "Step";
            LblState.Text = BlnHandShankConnect ? (ch ? "手柄已连接" : "Joystick connected") : (ch ? "手柄未连接" : "Joystick not connected");
            CboAxis.Items.Clear();
            for (short i = 0; i < 6; i++)
            {
                LblName[i].Visible = LblPosition[i].Visible = AxisInUse(i);
                LblName[i].Text = ch ? strAxisCh[i] : strAxisEn[i];
                if (!AxisInUse(i)) continue;
                shrAxis[CboAxis.Items.Count] = i;
                CboAxis.Items.Add(LblName[i].Text);
            }
            if (CboAxis.Items.Count > 0) CboAxis.SelectedIndex = 0;
            TmrRefresh_Tick(sender, e);
            TmrRefresh.Start();
        }

        private void TmrRefresh_Tick(object sender, EventArgs e)
        {
            for (int k = 0; k < CboAxis.Items.Count; k++)
                LblPosition[shrAxis[k]].Text = Position(shrAxis[k]);
        }

        /// <summary>Restarts the refresh timer of the series that MnuHandShank_Click stopped.</summary>
        private void FrmHandShank_FormClosing(object sender, FormClosingEventArgs e)
        {
            TmrRefresh.Stop();
            System.Windows.Forms.Timer[] timers = { frmMain.Timer34, frmMain.Timer5B, frmMain.Timer10, frmMain.TimerSP };
            if (frmMain.ShrSCType >= 0 && frmMain.ShrSCType < timers.Length) timers[frmMain.ShrSCType].Start();
        }
    }
}
