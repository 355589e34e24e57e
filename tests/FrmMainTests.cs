/*
 * Tests that drive the main form through Bench: StartMain(n) opens it on one serial series, Click
 * invokes a named handler, and Modal runs an action on the dialog a click opens and returns the
 * prompts shown meanwhile. Each test checks the resulting connection flags, timers, stored
 * parameters or card state, then closes its form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Leadshine.SMC.IDE.Motion;
using Xunit;

namespace VALVANEX.Tests
{
    public class FrmMainTests : IDisposable
    {
        public void Dispose()
        {
            // xUnit disposes each test's instance after the test, so this closes main forms an
            // assertion failure left open.
            Bench.CloseMains();
        }

        [Fact]
        public void StartsConnectedToTheMoc03Card()
        {
            // Index 1 is the series whose 5B connection flag, axis types and Timer5B are checked
            // here.
            var main = Bench.StartMain(1);
            Assert.True(main.bln5BConnect);
            Assert.Equal(1, main.int5BAxisType[0]);
            Assert.Equal(0, main.int5BAxisType[3]);
            Assert.True(main.Timer5B.Enabled);
            Assert.True(Bench.Get<GroupBox>(main, "GrpOperat5B").Visible);
            main.Close();
        }

        [Fact]
        public void StartsConnectedToEachSerialSeries()
        {
            // Indices 0, 2 and 3 each use their own connection object, so each is checked on its
            // own field and closed before the next opens.
            var moc0102 = Bench.StartMain(0);
            Assert.True(moc0102.sC3U1.ConnectStatus && moc0102.sC3U1.ParameterFlag);
            Assert.True(moc0102.Timer34.Enabled);
            moc0102.Close();
            var moc04 = Bench.StartMain(2);
            Assert.True(moc04.sC10U1.ConnectStatus);
            Assert.True(moc04.GrpOperat10.Visible);
            moc04.Close();
            var moc05 = Bench.StartMain(3);
            Assert.True(moc05.SPU1.ConnectStatus);
            Assert.True(moc05.TimerSP.Enabled);
            moc05.Close();
        }

        [Fact]
        public void ParameterDialogSavesToTheCardAndRefusesADivisorOfZero()
        {
            var main = Bench.StartMain(1);
            var refused = Bench.Modal<Frm5BParam>(() => Bench.Click(main, "MnuSetParam_Click"), dialog =>
            {
                // A zero in cell [0, 6] must be refused; the dialog stays open after a refusal, so
                // the test closes it by hand.
                Bench.Get<TextBox[,]>(dialog, "TxtParam")[0, 6].Text = "0";
                Bench.Click(dialog, "BtnOk_Click");
                dialog.Close();
            });
            Assert.Equal(new[] { "Pulse equivalent of X axis must be a non-zero number, pls modify." }, refused);
            // The value is still 0.1, so nothing was stored by the refused save.
            Assert.Equal(0.1, main.dbl5BPulseEquivalent[0]);

            var saved = Bench.Modal<Frm5BParam>(() => Bench.Click(main, "MnuSetParam_Click"), dialog =>
            {
                var fields = Bench.Get<TextBox[,]>(dialog, "TxtParam");
                // Cell [0, 3] feeds lng5BMaxSpeed[0] and cell [1, 4] feeds lng5BTotalTravel[1], as
                // the asserts below check.
                fields[0, 3].Text = "6000";
                fields[1, 4].Text = "30000";
                Bench.Click(dialog, "BtnOk_Click");
            });
            Assert.Equal(new[] { "Parameter saving is complete!" }, saved);
            Assert.False(main.frm5BParamShow);
            Assert.Equal(6000, main.lng5BMaxSpeed[0]);
            Assert.Equal(30000, main.lng5BTotalTravel[1]);
            // Uploading the parameter file from the card into a temp file proves the save reached
            // the card, not only the form's arrays.
            string copy = Path.GetTempFileName();
            LTSMC.smc_upload_file(main._ConnectNo, copy, main.btyParamFileName, 1);
            Assert.Contains("TotalTravel=30000", File.ReadAllText(copy));

            string shown = null;
            Bench.Modal<Frm5BParam>(() => Bench.Click(main, "MnuSetParam_Click"), dialog =>
            {
                shown = Bench.Get<TextBox[,]>(dialog, "TxtParam")[0, 3].Text;
                // Setting ShrLanguage to 0 before ChangeLanguage switches the title, so shown
                // joins the reloaded field text with the new title.
                main.ShrLanguage = 0;
                dialog.ChangeLanguage();
                shown += " " + dialog.Text;
                dialog.Close();
            });
            Assert.Equal("6000 MOC-03 参数设置", shown);
            main.Close();
        }

        [Fact]
        public void ParameterDialogIsDisposedOnceClosedTenTimesOver()
        {
            var main = Bench.StartMain(1);
            var closed = new System.Collections.Generic.List<Frm5BParam>();
            // Even iterations close through BtnOk_Click and odd ones through Close, so both
            // closing paths are repeated five times.
            for (int i = 0; i < 10; i++)
                Bench.Modal<Frm5BParam>(() => Bench.Click(main, "TolSetParam_Click"), dialog =>
                {
                    closed.Add(dialog);
                    if (closed.Count % 2 == 0) Bench.Click(dialog, "BtnOk_Click");
                    else dialog.Close();
                });
            // The pause lets queued closes run before disposal is checked.
            Bench.Wait(100);
            // Disposed on the main form's thread: no finalizer lays out a closed dialog later.
            Assert.All(closed, dialog => Assert.True(dialog.IsDisposed));
            // Forcing collection and finalizers here would expose any late work on a closed
            // dialog; the stored pulse equivalent must stay unchanged.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(0.1, main.dbl5BPulseEquivalent[0]);
            main.Close();
        }

        [Fact]
        public void JoystickDialogListsTheAxesAndJogsTheChosenOne()
        {
            var main = Bench.StartMain(1);
            double before = 0, after = 0;
            bool positionsShown = false;
            Bench.Modal<FrmHandShank>(() => Bench.Click(main, "MnuHandShank_Click"), dialog =>
            {
                var names = Bench.Get<Label[]>(dialog, "LblName");
                // Name labels 0 to 2 are shown and 3 is hidden, in line with the axis types
                // checked at startup.
                positionsShown = names[0].Visible && names[2].Visible && !names[3].Visible;
                LTSMC.smc_get_position_unit(main._ConnectNo, 0, ref before);
                // HandleReport is not public, so it is reached by reflection and given a fixed
                // three-byte report.
                dialog.GetType().GetMethod("HandleReport", Bench.Any).Invoke(dialog, new object[] { new byte[] { 0, 255, 128 } });
                Bench.Wait(500);
                LTSMC.smc_get_position_unit(main._ConnectNo, 0, ref after);
                dialog.Close();
            });
            Assert.True(positionsShown);
            Assert.Equal(100, after - before);                  // one step of 10 um at 0.1 um a pulse
            // The main form's timer runs again once the dialog is gone.
            Assert.True(main.Timer5B.Enabled);
            main.Close();
        }

        [Fact]
        public void JoystickAndConnectionRefuseHarmlessMistakes()
        {
            var main = Bench.StartMain(3);
            // With the port closed, the joystick menu answers with a prompt instead of opening its
            // dialog.
            main.SPU1.ClosePort();
            var refused = Bench.Prompts(() => Bench.Click(main, "MnuHandShank_Click"));
            Assert.Equal(new[] { "Device not connected, retry after connection." }, refused);

            var empty = Bench.Modal<FrmConnect>(() => Bench.Click(main, "MnuConnect_Click"), dialog =>
            {
                Bench.Get<CheckBox>(dialog, "ChkPS1").Checked = true;
                Bench.Click(dialog, "BtnConnect_Click");
                dialog.Close();
            });
            // Contains rather than Equal, since this click may show other prompts too.
            Assert.Contains("The handle information list is empty, please check before use.", empty);
            main.Close();
        }
    }
}
