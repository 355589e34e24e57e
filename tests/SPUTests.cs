/*
 * Tests the SPU control against the controller on the port ConnectParam.ini names as 485PortSP,
 * through its public calls and its designer-wired click handlers. Each test writes SPSysParam.ini
 * with Param and connects through Connected. Moves are checked with Position, which asserts that
 * GetPosition succeeds, after Settle has pumped messages until the axis stops. Positions are
 * centred on zero: a TotalTravel of 20000000 allows -10000000 to 10000000. Message boxes are
 * caught by text with Bench.Prompts, and Dispose closes the port a test opened even if it failed.
 */
using System.Windows.Forms;
using SPUs;
using Xunit;

namespace VALVANEX.Tests
{
    public class SPUTests : System.IDisposable
    {
        /// <summary>The control a test connected; its port is closed after the test, passed or failed.</summary>
        private SPU opened;

        public void Dispose()
        {
            if (opened != null) opened.ClosePort();
        }

        /// <summary>SPSysParam.ini with X and Y set up (50 nm a pulse, +-10 mm) and the rest unused.</summary>
        private static string Param()
        {
            string text = "";
            string[] names = { "XAxis", "YAxis", "ZAxis", "RAxis", "T1Axis", "T2Axis" };
            for (int i = 0; i < 6; i++)
                text += "[" + names[i] + "]\nType=" + (i < 2 ? 1 : 0) + "\nAddress=" + (i + 1) +
                    "\nPulseEquivalent=50\nRunSpeed=0.0001\nTotalTravel=20000000\n";
            return text;
        }

        private SPU Connected()
        {
            // The file is written before the control is created and connected, so the axis
            // parameters it loads are these.
            Bench.StartupFile("SPSysParam.ini", Param());
            var spu = new SPU { Language = 1 };
            spu.ConnectPort(Bench.Port("485PortSP"));
            return opened = spu;
        }

        [Fact]
        public void ConnectPortWithNothingBehindLeavesControlDisconnected()
        {
            var spu = new SPU { Language = 1 };
            Assert.Equal(new[] { "The ConnectPort function has an error!" }, Bench.Prompts(() => spu.ConnectPort(97)));
            Assert.False(spu.ConnectStatus);
            // After a failed connect, the manual panel groupBox2 stays disabled.
            Assert.False(Bench.Get<GroupBox>(spu, "groupBox2").Enabled);
        }

        [Fact]
        public void ConnectPortProbesTypedAxesAndSavesThePort()
        {
            var spu = Connected();
            Assert.True(spu.ConnectStatus);
            Assert.True(spu.GetAxisConnectStatus(0) && spu.GetAxisConnectStatus(1));
            Assert.True(spu.Timer10.Enabled);
            Assert.Contains("485PortSP=" + Bench.Port("485PortSP"), Bench.ReadStartupFile("ConnectParam.ini"));
            spu.ClosePort();
        }

        private static long Position(SPU spu, short axis)
        {
            long position = 0;
            Assert.Equal(1, spu.GetPosition(axis, ref position));
            return position;
        }

        /// <summary>Pumps until the axis reports it has stopped.</summary>
        private static void Settle(SPU spu, short axis)
        {
            long position = 0;
            // Each pass reads the position before the move status, in the same order the
            // main-program test uses. After 100 passes, about 10 s, the loop gives up without
            // failing and leaves the caller's position assertion to catch it.
            for (int i = 0; i < 100; i++)
            {
                Bench.Wait(100);
                spu.GetPosition(axis, ref position);
                if (!spu.GetMoveStatus(axis)) return;
            }
        }

        [Fact]
        public void ParameterPanelSavesValidValuesAndRefusesAnEmptyField()
        {
            var spu = Connected();
            Bench.Click(spu, "BtnParamSet_Click");
            var panel = Bench.Get<GroupBox>(spu, "groupBox1");
            Assert.True(panel.Visible);
            Bench.Get<TextBox>(spu, "TxtYPulseEquivalent").Text = "";
            var refused = Bench.Prompts(() => Bench.Click(spu, "BtnOk_Click"));
            // An empty field is refused with a message, and the panel stays open for correction.
            Assert.Equal(new[] { "Pulse Equivalent must be a number greater than 0!" }, refused);
            Assert.True(panel.Visible);

            Bench.Get<TextBox>(spu, "TxtYPulseEquivalent").Text = "50";
            Bench.Get<TextBox>(spu, "TxtXTotalTravel").Text = "30000000";
            var saved = Bench.Prompts(() => Bench.Click(spu, "BtnOk_Click"));
            Assert.Equal(new[] { "Parameter saving is complete!" }, saved);
            Assert.False(panel.Visible);
            // The new X travel is read back from both the control and the saved file.
            Assert.Equal(30000000, spu.GetTotalTravel(0));
            Assert.Contains("TotalTravel=30000000", Bench.ReadStartupFile("SPSysParam.ini"));

            Bench.Click(spu, "BtnParamSet_Click");
            Bench.Click(spu, "BtnCancel_Click");
            Assert.False(panel.Visible);
            spu.ClosePort();
        }

        [Fact]
        public void ManualMovesRunStopAndReturnToTheCentre()
        {
            var spu = Connected();
            spu.CurrentAxis = 0;
            Bench.Get<TextBox>(spu, "TxtXRunToValue").Text = "500000";
            Bench.Click(spu, "BtnRun_Click");
            Settle(spu, 0);
            Assert.Equal(500000, Position(spu, 0));

            Bench.Get<TextBox>(spu, "TxtXAddOrSubValue").Text = "100000";
            Bench.Click(spu, "BtnFixIncrease_Click");
            Settle(spu, 0);
            Assert.Equal(600000, Position(spu, 0));
            Bench.Click(spu, "BtnFixDecrease_Click");
            Settle(spu, 0);
            Assert.Equal(500000, Position(spu, 0));

            Bench.Get<TextBox>(spu, "TxtXAddOrSubValue").Text = "20000000";
            // 500000 + 20000000 = 20500000, which is above the +10000000 edge, so the step is
            // refused.
            var refused = Bench.Prompts(() => Bench.Click(spu, "BtnFixIncrease_Click"));
            Assert.Equal(new[] { "The target location will be greater than 10000000, please modify!" }, refused);
            Bench.Get<CheckBox>(spu, "ChkXAxis").Checked = false;             // an unticked box does not skip the range check
            Bench.Get<TextBox>(spu, "TxtXRunToValue").Text = "20000000";
            refused = Bench.Prompts(() => Bench.Click(spu, "BtnRun_Click"));
            Assert.Equal(new[] { "The target position will be greater than 10000000 or less than -10000000, please modify!" }, refused);

            Bench.Click(spu, "BtnFreeUp_Click");
            Bench.Wait(300);
            // Stopping after 300 ms leaves X above its 500000 start and below the 10000000 edge. A
            // second read 300 ms later must match, which shows the axis has really stopped.
            Bench.Click(spu, "BtnStop_Click");
            long stopped = Position(spu, 0);
            Assert.InRange(stopped, 500001, 9999999);
            Bench.Wait(300);
            Assert.Equal(stopped, Position(spu, 0));

            // This return goes to the centre, 0, and both the position and the manual label must
            // show it.
            Bench.Click(spu, "BtnLimitReturnZero_Click");
            Settle(spu, 0);
            Assert.Equal(0, Position(spu, 0));
            spu.RefreshShow(0);
            Assert.Equal("0", Bench.Get<Label>(spu, "LblXFeedPosiManu").Text);
            spu.ClosePort();
        }

        [Fact]
        public void CallsOfTheMainProgramMoveAndReport()
        {
            var spu = Connected();
            Assert.Equal(1, spu.GetType(1));
            Assert.Equal(20000000, spu.GetTotalTravel(1));
            Assert.Equal(1, spu.SetRunSpeed(1, spu.GetRunSpeed(1)));
            // -5000000 lies within the -10000000 lower edge.
            Assert.Equal(1, spu.RunToPosition(1, -5000000));
            Position(spu, 1);
            Assert.True(spu.GetMoveStatus(1));
            Settle(spu, 1);
            Assert.Equal(-5000000, Position(spu, 1));
            Assert.Equal(1, spu.RunToZero(1));
            Bench.Wait(50);
            // Stopped 50 ms after starting back from -5000000, Y must lie strictly between
            // -5000000 and 0.
            Assert.Equal(1, spu.StopRun(1));
            Assert.InRange(Position(spu, 1), -4999999, -1);
            // Y is sent back to zero and settled before the port is closed. ConnectStatus is false
            // afterwards.
            spu.RunToZero(1);
            Settle(spu, 1);
            spu.ClosePort();
            Assert.False(spu.ConnectStatus);
        }
    }
}
