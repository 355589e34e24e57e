/*
 * Tests the SC10U control against the controller on the port ConnectParam.ini names as 485Port10,
 * through its public calls and its designer-wired click handlers. Each test writes 10SysParam.ini
 * with Param, connects through Connected, drives the control, then waits with Settle, which pumps
 * messages until the axis stops and returns its feedback position. Message boxes are caught with
 * Bench.Prompts and compared by text, so every control is made with Language = 1 for English
 * messages. The connected control is kept in a field so that Dispose closes its port even when an
 * assertion fails.
 */
using System.Windows.Forms;
using SC10Us;
using Xunit;

namespace VALVANEX.Tests
{
    public class SC10UTests : System.IDisposable
    {
        /// <summary>The control a test connected; its port is closed after the test, passed or failed.</summary>
        private SC10U opened;

        public void Dispose()
        {
            if (opened != null) opened.ClosePort();
        }

        /// <summary>10SysParam.ini with X and Y set up (2 nm a pulse, 0.2 mm travel) and the rest unused.</summary>
        private static string Param()
        {
            string text = "";
            string[] names = { "XAxis", "YAxis", "ZAxis", "RAxis", "T1Axis", "T2Axis" };
            // Only X and Y (i < 2) get Type=1; Z to T2 get Type=0. Addresses run from 1 for X to 6
            // for T2.
            for (int i = 0; i < 6; i++)
                text += "[" + names[i] + "]\nType=" + (i < 2 ? 1 : 0) + "\nAddress=" + (i + 1) + "\nPulseEquivalent=2\nOffsetPosition=1000" +
                    "\nReturnZeroSpeed=100000\nStartSpeed=5000\nRunSpeed=100000\nTotalTravel=200000\n";
            return text;
        }

        private SC10U Connected()
        {
            // The file is written before the control is created and connected, so the axis
            // parameters it loads are these.
            Bench.StartupFile("10SysParam.ini", Param());
            var sc10 = new SC10U { Language = 1 };
            sc10.ConnectPort(Bench.Port("485Port10"));
            return opened = sc10;
        }

        /// <summary>Lets Timer10 refresh until the axis has stopped; returns its feedback position.</summary>
        private static long Settle(SC10U sc10, short axis)
        {
            // The first wait gives the move time to start before GetMoveStatus is polled. The loop
            // then allows about 10 s more and does not fail on its own, so an axis that never
            // stops shows up in the caller's position assertion.
            Bench.Wait(300);
            for (int i = 0; i < 100 && sc10.GetMoveStatus(axis); i++)
                Bench.Wait(100);
            sc10.RefreshShow(axis);
            return sc10.GetRealTimePosition(axis);
        }

        [Fact]
        public void ConnectPortProbesTypedAxesAndStartsRefreshing()
        {
            var sc10 = Connected();
            Assert.True(sc10.ConnectStatus);
            // Axes 0 and 1 have Type=1 in Param and are found. Axis 2 has Type=0 and reports no
            // connection.
            Assert.True(sc10.GetAxisConnectStatus(0) && sc10.GetAxisConnectStatus(1));
            Assert.False(sc10.GetAxisConnectStatus(2));
            Assert.True(sc10.Timer10.Enabled);
            Assert.True(Bench.Get<GroupBox>(sc10, "groupBox2").Enabled);
            // A successful ConnectPort writes its port number back to ConnectParam.ini next to the
            // program.
            Assert.Contains("485Port10=" + Bench.Port("485Port10"), Bench.ReadStartupFile("ConnectParam.ini"));
            sc10.ClosePort();
            Assert.False(sc10.ConnectStatus);

            var missing = new SC10U { Language = 1 };
            // No port is expected on COM97, so the connect fails with exactly one message box and
            // the control stays disconnected.
            Assert.Equal(new[] { "The ConnectPort function has an error!" }, Bench.Prompts(() => missing.ConnectPort(97)));
            Assert.False(missing.ConnectStatus);
        }

        [Fact]
        public void ParameterPanelSavesDecimalValuesAndRefusesAZeroField()
        {
            var sc10 = Connected();
            Bench.Click(sc10, "BtnParamSet_Click");
            var panel = Bench.Get<GroupBox>(sc10, "groupBox1");
            Assert.True(panel.Visible);
            Assert.Equal(0, panel.Top);
            Bench.Get<TextBox>(sc10, "TxtYStartSpeed").Text = "0";
            var refused = Bench.Prompts(() => Bench.Click(sc10, "BtnOk_Click"));
            Assert.Equal(new[] { "Start speed must be greater than 0!" }, refused);

            Bench.Get<TextBox>(sc10, "TxtYStartSpeed").Text = "2500.5";
            Bench.Get<TextBox>(sc10, "TxtYRunSpeed").Text = "50000";
            var saved = Bench.Prompts(() => Bench.Click(sc10, "BtnOk_Click"));
            Assert.Equal(new[] { "Parameter saving is complete!" }, saved);
            Assert.False(panel.Visible);
            // The decimal text is kept as a float and written to 10SysParam.ini without rounding.
            Assert.Equal(2500.5f, sc10.GetStartSpeed(1));
            Assert.Contains("StartSpeed=2500.5", Bench.ReadStartupFile("10SysParam.ini"));
            Assert.Equal(1, sc10.SetRunSpeed(1, sc10.GetRunSpeed(1)));

            Bench.Click(sc10, "BtnParamSet_Click");
            Bench.Click(sc10, "BtnCancel_Click");
            Assert.False(panel.Visible);
            sc10.ClosePort();
        }

        [Fact]
        public void ManualMovesRunStopAndReturnToZero()
        {
            var sc10 = Connected();
            sc10.CurrentAxis = 0;
            Bench.Get<TextBox>(sc10, "TxtXRunToValue").Text = "60000";
            // CurrentAxis 0 makes the handlers read the X text boxes. The target is 60000 nm, well
            // inside the 200000 nm travel.
            Bench.Click(sc10, "BtnRun_Click");
            Assert.Equal(60000, Settle(sc10, 0));
            Assert.Equal("60000", Bench.Get<Label>(sc10, "LblXFeedPosiManu").Text);

            Bench.Get<TextBox>(sc10, "TxtXAddOrSubValue").Text = "10000";
            Bench.Click(sc10, "BtnFixIncrease_Click");
            Assert.Equal(70000, Settle(sc10, 0));
            Bench.Click(sc10, "BtnFixDecrease_Click");
            Assert.Equal(60000, Settle(sc10, 0));
            Bench.Get<TextBox>(sc10, "TxtXAddOrSubValue").Text = "150000";
            // 60000 + 150000 = 210000, beyond the 200000 travel, so the step is refused before
            // anything moves.
            var refused = Bench.Prompts(() => Bench.Click(sc10, "BtnFixIncrease_Click"));
            Assert.Equal(new[] { "The target location will be greater than the total travel, please modify!" }, refused);
            Bench.Get<TextBox>(sc10, "TxtXAddOrSubValue").Text = "-150000";   // a negative step down is checked against the top
            // 60000 - (-150000) = 210000, the same overshoot as above.
            refused = Bench.Prompts(() => Bench.Click(sc10, "BtnFixDecrease_Click"));
            Assert.Equal(new[] { "The target location will be greater than the total travel, please modify!" }, refused);

            Assert.Equal(1, sc10.SetRunSpeed(0, 20000));                // slow enough to stop on the way
            Bench.Click(sc10, "BtnFreeUp_Click");
            Bench.Wait(200);
            Bench.Click(sc10, "BtnStop_Click");
            long stopped = Settle(sc10, 0);
            // The axis started at 60000 and moved up, and it was stopped before the 200000 end of
            // travel, so it lies strictly between the two.
            Assert.InRange(stopped, 60001, 199999);

            Bench.Click(sc10, "BtnLimitReturnZero_Click");
            for (int i = 0; i < 100 && sc10.GetReturnZeroStatus(0); i++)
                Bench.Wait(100);
            Assert.False(sc10.GetReturnZeroStatus(0));
            Assert.Equal(600, Settle(sc10, 0));                      // negative limit at -400 nm, then the 1000 nm offset
            sc10.ClosePort();
        }

        [Fact]
        public void CallsOfTheMainProgramMoveAndReport()
        {
            var sc10 = Connected();
            // Axis 1 is Y, and these values come straight from Param.
            Assert.Equal(1, sc10.GetType(1));
            Assert.Equal(200000, sc10.GetTotalTravel(1));
            Assert.Equal(2, sc10.GetPulseEquivalent(1));
            Assert.Equal(1, sc10.SetStartSpeed(1, sc10.GetStartSpeed(1)));
            // 25000 pulses at 2 nm a pulse give the 50000 nm set position checked below.
            Assert.Equal(1, sc10.RunToPulseSetPosition(1, 25000));
            // RealTimeRefresh is off only for these reads and is turned back on before Settle,
            // which relies on Timer10 refreshing.
            sc10.RealTimeRefresh = false;
            sc10.RefreshShow(1);
            Assert.Equal(50000, sc10.GetSetPosition(1));
            Assert.True(sc10.GetMoveStatus(1));
            sc10.RealTimeRefresh = true;
            Assert.Equal(50000, Settle(sc10, 1));
            Assert.Equal(0, sc10.GetRunRealTimeSpeed(1));
            Assert.Equal(1, sc10.RunToNegativeLimit(1));
            Bench.Wait(100);
            Assert.Equal(1, sc10.StopRun(1));

            // A refused step reads the position, then the controller stops answering (its line is
            // closed, so nothing reaches it): that earlier reply is not read as position 0.
            sc10.Timer10.Stop();
            string info = "";
            Assert.Equal(-1, sc10.FixIncrease("1000000", ref info));
            var port = Bench.Get<System.IO.Ports.SerialPort>(sc10, "SCPort");
            // SCPort is typed as the base SerialPort, so a direct Close call would bind to the
            // base method. Invoking Close found on the runtime type reaches the control's own
            // SerialPort.Close, which also stops its watcher thread.
            port.GetType().GetMethod("Close", System.Type.EmptyTypes).Invoke(port, null);
            Assert.Equal(-1, sc10.FixIncrease("1000", ref info));
            Assert.Equal("The device whose address is 0 is disconnected. Please connect the device and try again!", info);
            sc10.ClosePort();
        }
    }
}
