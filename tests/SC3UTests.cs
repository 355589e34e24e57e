/*
 * Tests the SC3U control on its own: each test writes a 34SysParam.ini with a millimetre X axis
 * and a rotary Y axis, connects to the port named 232Port34, and keeps the control so Dispose can
 * close the port. Manual moves are followed by polling the control's refresh timer until it stops,
 * and positions are checked both in steps and in the displayed unit. Program-style calls move by a
 * distance from the current step and return -1 when StopRun interrupts them.
 */
using System.Windows.Forms;
using SC3Us;
using Xunit;

namespace VALVANEX.Tests
{
    public class SC3UTests : System.IDisposable
    {
        /// <summary>The control a test connected; its port is closed after the test, passed or failed.</summary>
        private SC3U opened;

        public void Dispose()
        {
            if (opened != null) opened.ClosePort();
        }

        /// <summary>34SysParam.ini: X a translation stage in mm (1 um a step, 100 mm), Y a rotary stage in steps.</summary>
        private const string Param = "[XAxis]\nType=1\nUnit=0\nPulseEquivalent=0.001\nTravel=100\nPositiveTravel=0\nNegativeTravel=0\nZeroOffset=0\n" +
            "[YAxis]\nType=2\nUnit=2\nPulseEquivalent=0.01\nTravel=360\nPositiveTravel=0\nNegativeTravel=0\nZeroOffset=0\n";

        private SC3U Connected()
        {
            // The parameter file is rewritten before each connect, so every test starts with X at
            // 100 mm travel even after another test saved 150.
            Bench.StartupFile("34SysParam.ini", Param);
            var sc3 = new SC3U { Language = 1 };
            sc3.ConnectPort(Bench.Port("232Port34"));
            return opened = sc3;
        }

        /// <summary>Lets the control follow a manual move until it has stopped.</summary>
        private static void Settle(SC3U sc3)
        {
            // The TmrRefresh timer stays enabled while a manual move is followed. Polling every 50
            // ms for up to 200 rounds gives about 10 s.
            var timer = Bench.Get<Timer>(sc3, "TmrRefresh");
            for (int i = 0; i < 200 && timer.Enabled; i++)
                Bench.Wait(50);
        }

        [Fact]
        public void ConnectPortFindsTheControllerOrReportsNone()
        {
            var missing = new SC3U();
            // Port 98 has no controller, so connecting leaves ConnectStatus false without an
            // exception.
            missing.ConnectPort(98);
            Assert.False(missing.ConnectStatus);

            var sc3 = Connected();
            Assert.True(sc3.ConnectStatus);
            Assert.True(sc3.ParameterFlag);
            // The Y axis reads Unit 2 from the written file, which shows the parameters were
            // loaded on connect.
            Assert.Equal(2, sc3.GetUnit(1));
            Assert.Contains("232Port34=" + Bench.Port("232Port34"), Bench.ReadStartupFile("ConnectParam.ini"));
            sc3.ClosePort();
            Assert.False(sc3.ConnectStatus);
        }

        [Fact]
        public void ParameterInterfaceSavesValidValuesAndRefusesAZeroPulseEquivalent()
        {
            var sc3 = Connected();
            sc3.DisplayParameterInterface();
            var panel = Bench.Get<GroupBox>(sc3, "GrpParam");
            Assert.True(panel.Visible);
            var fields = Bench.Get<TextBox[,]>(sc3, "TxtParam");
            // fields[0, 0] is X's pulse equivalent. A zero is refused with one prompt, and the
            // panel stays open.
            fields[0, 0].Text = "0";
            var refused = Bench.Prompts(() => Bench.Click(sc3, "BtnOk_Click"));
            Assert.Equal(new[] { "Pulse Equivalent must be a number greater than 0!" }, refused);
            Assert.True(panel.Visible);

            fields[0, 0].Text = "0.002";
            // fields[0, 1] is X's travel. The accepted values update the control and the saved
            // file, and close the panel.
            fields[0, 1].Text = "150";
            var saved = Bench.Prompts(() => Bench.Click(sc3, "BtnOk_Click"));
            Assert.Equal(new[] { "Parameter saving is complete!" }, saved);
            Assert.False(panel.Visible);
            Assert.Equal(150, sc3.GetTravel(0));
            Assert.Equal(0.002, sc3.GetPulseEquivalent(0));
            Assert.Contains("Travel=150", Bench.ReadStartupFile("34SysParam.ini"));
            sc3.ClosePort();
        }

        [Fact]
        public void ManualMovesRunStepStopAndReturnToZero()
        {
            var sc3 = Connected();
            sc3.CurrentAxis = 0;
            Bench.Click(sc3, "BtnReturnZero_Click");
            Assert.Equal(0, sc3.GetCurrentStep(0));

            Bench.Get<TextBox>(sc3, "TxtRunToValue").Text = "2.5";
            Bench.Click(sc3, "BtnRun_Click");
            Settle(sc3);
            // At 0.001 mm a step, 2.5 mm is 2500 steps. The label shows "2.5" in the display unit.
            Assert.Equal(2500, sc3.GetCurrentStep(0));
            Assert.Equal("2.5", Bench.Get<Label[]>(sc3, "LblPosition")[0].Text);

            Bench.Get<TextBox>(sc3, "TxtFixValue").Text = "0.5";
            Bench.Click(sc3, "BtnFixIncrease_Click");
            Settle(sc3);
            Assert.Equal(3000, sc3.GetCurrentStep(0));
            Assert.Equal("3", Bench.Get<Label[]>(sc3, "LblPosition")[0].Text);   // read again at rest
            Bench.Click(sc3, "BtnFixDecrease_Click");
            Settle(sc3);
            Assert.Equal(2500, sc3.GetCurrentStep(0));
            Assert.Equal("2.5", Bench.Get<Label[]>(sc3, "LblPosition")[0].Text);
            Bench.Get<TextBox>(sc3, "TxtFixValue").Text = "200";
            // 2.5 plus 200 mm is outside the 100 mm travel, so the step is refused without moving.
            var refused = Bench.Prompts(() => Bench.Click(sc3, "BtnFixIncrease_Click"));
            Assert.Equal(new[] { "The target position is outside the travel, please modify!" }, refused);

            Bench.Click(sc3, "BtnFreeUp_Click");
            Bench.Wait(300);
            Bench.Click(sc3, "BtnStop_Click");
            // The step read right after Stop must match a fresh read 300 ms later, so the position
            // holds once stopped.
            long stopped = sc3.GetCurrentStep(0);
            Assert.InRange(stopped, 2501, 99999);
            Bench.Wait(300);
            sc3.RefreshCurrentPosition(0);
            Assert.Equal(stopped, sc3.GetCurrentStep(0));
            sc3.ClosePort();
        }

        [Fact]
        public void ProgramRunsMoveByDistanceUntilDoneOrStopped()
        {
            var sc3 = Connected();
            // Axis 1 is the rotary Y axis at 0.01 a step. Each call returns 1 when its move
            // completes.
            Assert.Equal(1, sc3.RunToZero(1, 0));
            // Moves are by distance from the current step: from 0, 1500 steps gives 1500, which is
            // 15 units at 0.01.
            Assert.Equal(1, sc3.RunToStep(1, 1500));
            Assert.Equal(1500, sc3.GetCurrentStep(1));
            Assert.Equal(15, sc3.GetCurrentPosition(1), 6);
            // Moving by -5 units at 0.01 a step is -500 steps, taking 1500 to 1000.
            Assert.Equal(1, sc3.RunToPosition(1, -5));
            Assert.Equal(1000, sc3.GetCurrentStep(1));

            var stop = new Timer { Interval = 200 };
            stop.Tick += (s, e) => { stop.Stop(); sc3.StopRun(); };
            stop.Start();
            // Moving 30000 steps from 1000 would reach 31000. The timer's StopRun after 200 ms
            // interrupts it, the call returns -1, and the position ends in between.
            Assert.Equal(-1, sc3.RunToStep(1, 30000));
            Assert.InRange(sc3.GetCurrentStep(1), 1001, 30999);
            Assert.False(sc3.BusyStatus);
            sc3.ClosePort();
        }
    }
}
