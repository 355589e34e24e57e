/*
 * Drives FrmMain and FrmConnect through their own event handlers. Each test starts a main form for
 * one controller series with Bench.StartMain and clicks handlers by name. Positions are read back
 * from the card library or the serial controls and compared with the values the panels were given.
 * Prompt texts are collected with Bench.Prompts so that refusals can be asserted, and dialogs
 * opened by a click are handled inside Bench.Modal callbacks. Timers started before a blocking
 * click let a Stop handler run while a move or program run is still going, and saved settings are
 * checked in the startup ConnectParam.ini.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Leadshine.SMC.IDE.Motion;
using Xunit;

namespace VALVANEX.Tests
{
    /// <summary>The jobs of FrmMain and FrmConnect, from the program's start, against the stand-ins.</summary>
    public class MainJobsTests : IDisposable
    {
        /// <summary>
        /// Runs after every test, pass or fail. Any main form a failing test left open before its
        /// own Close is handed to Bench.CloseMains.
        /// </summary>
        public void Dispose()
        {
            Bench.CloseMains();
        }

        /// <summary>The MOC-03 axis's command position in its display unit (um).</summary>
        private static double Position5B(FrmMain main, ushort axis)
        {
            // The card reports the command position in pulses by reference, so the value must be
            // initialised before the call.
            double pulses = 0;
            LTSMC.smc_get_position_unit(main._ConnectNo, axis, ref pulses);
            // Pulses are scaled by the axis's pulse equivalent and rounded to 3 decimals, so exact
            // Assert.Equal checks on sums hold. For example, 1000 pulses at 0.05 gives 50.
            return Math.Round(pulses * main.dbl5BPulseEquivalent[axis], 3);
        }

        /// <summary>Types path into an open file dialog and confirms it.</summary>
        private static void ChooseFile(Form dialog, string path)
        {
            // The filename field is the only combo box that is not a fixed drop-down list. The
            // path is typed into it directly.
            dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            // The confirming button carries "Save" in a save dialog and "Open" in an open dialog,
            // so one helper serves both.
            Button confirm = dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open");
            // OnClick is protected, so it is reached through reflection with the flags in
            // Bench.Any.
            typeof(Button).GetMethod("OnClick", Bench.Any).Invoke(confirm, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Checks exactly the named axis box and clears the other two, so the handlers below act on
        /// a single axis.
        /// </summary>
        private static void Select5BAxis(FrmMain main, string name)
        {
            foreach (string axis in new[] { "ChkXAxis", "ChkYAxis", "ChkZAxis" })
                Bench.Get<CheckBox>(main, axis).Checked = axis == name;
        }

        /// <summary>
        /// Axis 1 is the Y axis and axis 0 is the X axis, matching the check box chosen by
        /// Select5BAxis before each group of clicks.
        /// </summary>
        [Fact]
        public void Moc03ManualPanelMovesStopsAndReturnsToZero()
        {
            var main = Bench.StartMain(1);
            Select5BAxis(main, "ChkYAxis");
            double start = Position5B(main, 1);
            // A fixed step of 50 up and then down must land exactly back on the start, so steps
            // are relative to where the axis is.
            Bench.Get<NumericUpDown>(main, "NudYAddOrSubValue").Value = 50;
            Bench.Click(main, "BtnFixAdd_Click");
            Assert.Equal(start + 50, Position5B(main, 1));
            Bench.Click(main, "BtnFixSub_Click");
            Assert.Equal(start, Position5B(main, 1));

            Bench.Get<NumericUpDown>(main, "NudYRunToValue").Value = 300;
            Bench.Click(main, "BtnRun_Click");
            Assert.Equal(300, Position5B(main, 1));
            // One past the axis's total travel makes the run-to handler refuse with a single
            // prompt instead of moving.
            Bench.Get<NumericUpDown>(main, "NudYRunToValue").Value = main.lng5BTotalTravel[1] + 1;
            var refused = Bench.Prompts(() => Bench.Click(main, "BtnRun_Click"));
            Assert.Equal(new[] { "Final position will be greater than stroke, pls modify." }, refused);

            // The timer is started before the free-move click, so the stop click happens 300 ms
            // into the move even though the click itself does not return at once.
            var stop = new Timer { Interval = 300 };
            stop.Tick += (s, e) => { stop.Stop(); Bench.Click(main, "BtnStop_Click"); };
            stop.Start();
            Bench.Click(main, "BtnFreeIncrease_Click");
            Bench.Wait(300);                                      // the card decelerates to rest
            double stopped = Position5B(main, 1);
            // The axis must have moved strictly past the 300 it started from and still be short of
            // 25000 when stopped.
            Assert.InRange(stopped, 301, 24999);

            Bench.Get<NumericUpDown>(main, "NudYAddOrSubValue").Value = 10;
            Bench.Click(main, "BtnFixAdd_Click");                 // a fixed step after a free move starts where the axis is
            Assert.Equal(stopped + 10, Position5B(main, 1));

            Select5BAxis(main, "ChkXAxis");                        // X has the grating ruler
            Bench.Get<NumericUpDown>(main, "NudXRunToValue").Value = 300;
            Bench.Click(main, "BtnRun_Click");
            double found = 0;
            var stopRun = new Timer { Interval = 1000 };
            // The Stop is clicked one second into a run toward 12000, and the X position at that
            // moment is kept in found.
            stopRun.Tick += (s, e) => { stopRun.Stop(); found = Position5B(main, 0); Bench.Click(main, "BtnStop_Click"); };
            stopRun.Start();
            Bench.Get<NumericUpDown>(main, "NudXRunToValue").Value = 12000;
            Bench.Click(main, "BtnRun_Click");
            Bench.Wait(500);
            double rest = Position5B(main, 0);
            // The upper bound allows the distance of a linear ramp from MaxSpeed to rest over 0.1
            // s, plus 50 of margin. For example, MaxSpeed 20000 allows up to found + 1050.
            Assert.InRange(rest, found, found + main.lng5BMaxSpeed[0] * 0.1 / 2 + 50);   // one deceleration on
            Bench.Get<NumericUpDown>(main, "NudXAddOrSubValue").Value = 100;
            Bench.Click(main, "BtnFixAdd_Click");                 // a fixed step after a Stop starts where the axis rests
            Assert.Equal(rest + 100, Position5B(main, 0));
            Select5BAxis(main, "ChkYAxis");

            // Homing runs in the background. The loop polls smc_check_done up to 100 times at 100
            // ms, about 10 s, until it reports non-zero.
            Bench.Click(main, "BtnLimitReturnZero_Click");
            for (int i = 0; i < 100 && LTSMC.smc_check_done(main._ConnectNo, 1) == 0; i++) Bench.Wait(100);
            ushort homed = 0;
            LTSMC.smc_get_home_result(main._ConnectNo, 1, ref homed);
            // smc_get_home_result must report 1 for a finished homing, after which the command
            // position is 0.
            Assert.Equal(1, homed);
            Assert.Equal(0, Position5B(main, 1));
            main.Close();
        }

        [Fact]
        public void HiddenIoTestShowsOnItsHotKeyAndDrivesOutputZero()
        {
            var main = Bench.StartMain(1);
            var hotKey = typeof(FrmMain).GetMethod("WndProc", Bench.Any);
            // The message is passed straight to the protected WndProc. Id 11 shows the hidden
            // output and input buttons, and id 12 at the end hides them again.
            object[] show = { Message.Create(main.Handle, 0x0312, (IntPtr)11, IntPtr.Zero) };
            hotKey.Invoke(main, show);
            Assert.True(Bench.Get<Button>(main, "BtnOutputHigh").Visible);
            Bench.Click(main, "BtnOutputLow_Click");
            Bench.Click(main, "BtnInput_Click");
            // With output low, the input label reads "0". After output high and the wait, it reads
            // "1".
            Assert.Equal("0", Bench.Get<Label>(main, "LblInStatus").Text);
            Bench.Click(main, "BtnOutputHigh_Click");
            Bench.Wait(300);                                          // the device's answer to the pulse ends
            Bench.Click(main, "BtnInput_Click");
            Assert.Equal("1", Bench.Get<Label>(main, "LblInStatus").Text);
            hotKey.Invoke(main, new object[] { Message.Create(main.Handle, 0x0312, (IntPtr)12, IntPtr.Zero) });
            Assert.False(Bench.Get<Button>(main, "BtnOutputHigh").Visible);
            main.Close();
        }

        [Fact]
        public void ConnectDialogSwitchesSeriesAndSetsTheCardAddress()
        {
            var main = Bench.StartMain(1);
            // A row is added before connecting so the later RowCount of 0 shows that switching
            // series clears the program grid.
            Bench.Click(main, "BtnAdd_Click");
            Bench.Modal<FrmConnect>(() => Bench.Click(main, "MnuConnect_Click"), dialog =>
            {
                Bench.Get<TextBox>(dialog, "TxtIPAddress").Text = "127.0.0.1";
                Bench.Click(dialog, "BtnSetIP_Click");
                Bench.Get<RadioButton>(dialog, "RadConnectSP").Checked = true;
                Bench.Click(dialog, "BtnConnect_Click");
                dialog.Close();
            });
            // Setting the IP in the dialog is written back to the main form's str5BIPAddress and
            // to ConnectParam.ini.
            Assert.Equal("127.0.0.1", main.str5BIPAddress);
            Assert.True(main.SPU1.ConnectStatus);
            Assert.True(main.GrpOperatSP.Visible);
            Assert.Equal(0, main.GrdProject.RowCount);
            string ini = Bench.ReadStartupFile("ConnectParam.ini");
            // SCType=3 is what the dialog records for the series chosen with RadConnectSP.
            Assert.Contains("SCType=3", ini);
            Assert.Contains("IPAddress=127.0.0.1", ini);

            Bench.Modal<FrmConnect>(() => Bench.Click(main, "MnuConnect_Click"), dialog =>
            {
                // Switching back to the card series over the 232 port records Mode5B=1. The other
                // series' group and its refresh timer must be left hidden and stopped.
                Bench.Get<RadioButton>(dialog, "RadConnect5B").Checked = true;
                Bench.Get<RadioButton>(dialog, "Rad232Port").Checked = true;
                Bench.Click(dialog, "BtnConnect_Click");
                dialog.Close();
            });
            Assert.True(main.bln5BConnect);
            Assert.False(main.GrpSP.Visible || main.TimerSP.Enabled);     // MOC-05 leaves nothing behind
            Assert.Contains("Mode5B=1", Bench.ReadStartupFile("ConnectParam.ini"));
            main.Close();
        }

        [Fact]
        public void ParameterMenuOpensEachSeriesPanelAndRefusesWithoutConnection()
        {
            // StartMain(3) opens on the SPU1 series. Its parameter menu shows the control's own
            // groupBox1.
            var moc05 = Bench.StartMain(3);
            Bench.Click(moc05, "MnuSetParam_Click");
            Assert.True(Bench.Get<GroupBox>(moc05.SPU1, "groupBox1").Visible);
            // After the port is closed, the tool-bar parameter button refuses with the
            // not-connected prompt instead of opening the panel.
            moc05.SPU1.ClosePort();
            var refused = Bench.Prompts(() => Bench.Click(moc05, "TolSetParam_Click"));
            Assert.Equal(new[] { "Device not connected, retry after connection." }, refused);
            moc05.Close();

            // StartMain(2) opens on the sC10U1 series, whose parameter menu shows that control's
            // groupBox1.
            var moc04 = Bench.StartMain(2);
            Bench.Click(moc04, "MnuSetParam_Click");
            Assert.True(Bench.Get<GroupBox>(moc04.sC10U1, "groupBox1").Visible);
            moc04.Close();
        }

        [Fact]
        public void ProgramGridIsEditedSavedAndOpenedAgain()
        {
            var main = Bench.StartMain(1);
            var grid = main.GrdProject;
            Bench.Click(main, "BtnNewProject_Click");
            Bench.Click(main, "BtnAdd_Click");
            Bench.Click(main, "BtnAdd_Click");
            // Insert works at the current cell, so row 1 is selected first. One insert gives 3
            // rows, and delete brings it back to 2.
            grid.CurrentCell = grid.Rows[1].Cells[2];
            Bench.Click(main, "BtnInsert_Click");
            Assert.Equal(3, grid.RowCount);
            Bench.Click(main, "BtnDelete_Click");
            Assert.Equal(2, grid.RowCount);
            // Each row fills grid cells 1 to 9, and cell 0 is left to the form. The second row's
            // -50 steps back from the first row's 100.
            string[][] rows = { new[] { "Y-Axis", "100", "100", "1000", "0", "1", "No", "0", "No" }, new[] { "Y-Axis", "-50", "100", "1000", "0", "2", "No", "0", "No" } };
            for (int r = 0; r < 2; r++)
                for (int c = 0; c < 9; c++) grid.Rows[r].Cells[c + 1].Value = rows[r][c];
            Bench.Get<TextBox>(main, "TxtTotalCycle").Text = "2";

            string path = Path.Combine(Path.GetTempPath(), "grid.prj");
            // The file is deleted first so the assertions read only what this save wrote.
            File.Delete(path);
            Bench.Modal<Form>(() => Bench.Click(main, "BtnSaveProject_Click"), dialog => ChooseFile(dialog, path));
            // The saved file starts with the total-cycle line, and each row is written with its
            // nine cells joined by semicolons.
            Assert.StartsWith("Total cycle:2", File.ReadAllText(path));
            Assert.Contains("Y-Axis;-50;100;1000;0;2;No;0;No", File.ReadAllText(path));

            Bench.Click(main, "BtnNewProject_Click");
            Assert.Equal(0, grid.RowCount);
            // Opening the file after a new, empty project must restore both rows cell for cell and
            // the total cycle of 2.
            Bench.Modal<Form>(() => Bench.Click(main, "BtnOpenProject_Click"), dialog => ChooseFile(dialog, path));
            Assert.Equal(2, grid.RowCount);
            Assert.Equal("2", Bench.Get<TextBox>(main, "TxtTotalCycle").Text);
            for (int r = 0; r < 2; r++)
                for (int c = 0; c < 9; c++) Assert.Equal(rows[r][c], grid.Rows[r].Cells[c + 1].Value.ToString());

            Bench.Click(main, "BtnAdd_Click");
            // Adding a row after opening marks the project unsaved, so a new project asks once.
            // The answer No discards without saving.
            var asked = Bench.Prompts(() => Bench.Click(main, "BtnNewProject_Click"), DialogResult.No);
            Assert.Equal(new[] { "The project isn't saved. Save it?" }, asked);
            main.Close();
        }

        [Fact]
        public void ProgramRunsOnTheCardWaitingForTheInputAndItsCheckRefusesAnEmptyRow()
        {
            var main = Bench.StartMain(1);
            var grid = main.GrdProject;
            Bench.Click(main, "BtnNewProject_Click");
            Bench.Click(main, "BtnAdd_Click");
            // A program with one blank row is refused by its check before anything moves. The
            // exact text is not pinned, only that a prompt appears.
            var empty = Bench.Prompts(() => Bench.Click(main, "BtnRunProject_Click"));
            Assert.NotEmpty(empty);

            string[] row = { "Y-Axis", "-40", "100", "1000", "0", "2", "Yes", "0", "Yes" };
            for (int c = 0; c < 9; c++) grid.Rows[0].Cells[c + 1].Value = row[c];
            // A first move of -40 from zero would end below the zero reference, so the run is
            // refused with a prompt ending in that text.
            var below = Bench.Prompts(() => Bench.Click(main, "BtnRunProject_Click"));
            Assert.Contains(below, said => said.EndsWith("will be smaller than zero reference, pls modify."));
            grid.Rows[0].Cells[2].Value = "40";
            // The "Yes" in cell 7 makes the run pause with an OK prompt, which Bench.Prompts
            // answers so the run can go on and finish.
            var paused = Bench.Prompts(() => Bench.Click(main, "BtnRunProject_Click"));
            Assert.Equal(80, Position5B(main, 1));                // from the initial position "Return to Zero", 2 x 40 um
            Assert.Contains("The current move is paused, click OK to continue moving.", paused);
            main.Close();
        }

        [Fact]
        public void LanguageMenuRelabelsAndIsSaved()
        {
            var main = Bench.StartMain(1);
            var grid = Bench.Get<GroupBox>(main, "groupBox3");
            // Checks the centring rule of the resize handler: half the form's size minus half the
            // box's size, 10 further left. For example, width 1000 and box width 600 give x = 190,
            // using integer division.
            Action placedAsOnResize = () => Assert.Equal(new System.Drawing.Point(main.Width / 2 - grid.Width / 2 - 10, main.Height / 2 - grid.Height / 2), grid.Location);
            Bench.Click(main, "MnuChinese_Click");
            placedAsOnResize();
            Assert.Equal(0, main.ShrLanguage);
            Assert.Contains("Language=0", Bench.ReadStartupFile("ConnectParam.ini"));
            // The menu text must change with the language, and the choice is stored as Language=0
            // or Language=1 in ConnectParam.ini.
            Assert.Equal("手柄控制", Bench.Get<ToolStripMenuItem>(main, "MnuHandShank").Text);
            Bench.Click(main, "MnuEnglish_Click");
            Assert.Contains("Language=1", Bench.ReadStartupFile("ConnectParam.ini"));
            Assert.Equal("Joystick", Bench.Get<ToolStripMenuItem>(main, "MnuHandShank").Text);
            placedAsOnResize();
            main.Close();
        }

        [Fact]
        public void Moc03ParameterFileIsExportedAndImportedIntoTheOpenDialog()
        {
            var main = Bench.StartMain(1);
            string exported = Path.Combine(Path.GetTempPath(), "exported.ini");
            File.Delete(exported);
            // Exporting writes the card series' parameters to the chosen file, one section per
            // axis such as [XAxis].
            Bench.Modal<Form>(() => Bench.Click(main, "MnuSaveParam_Click"), dialog => ChooseFile(dialog, exported));
            string text = File.ReadAllText(exported);
            Assert.Contains("[XAxis]", text);

            string imported = Path.Combine(Path.GetTempPath(), "imported.ini");
            // The pattern matches lazily inside the [ZAxis] section without crossing the next '[',
            // so only Z's MaxSpeed becomes 1234.
            File.WriteAllText(imported, System.Text.RegularExpressions.Regex.Replace(text, "(\\[ZAxis\\][^\\[]*?MaxSpeed=)\\d+", "${1}1234"));
            string shown = null;
            var prompts = Bench.Modal<Frm5BParam>(() => Bench.Click(main, "MnuSetParam_Click"), parameters =>
            {
                // Loading happens while the parameter dialog is open and is confirmed Yes. The
                // dialog's grid must then show the imported value too.
                Bench.Modal<Form>(() => Bench.Click(main, "MnuLoadParam_Click"), dialog => ChooseFile(dialog, imported), DialogResult.Yes);
                // Row 2 of TxtParam is the Z axis. Column 3 is the field that shows MaxSpeed, as
                // the 1234 check below proves.
                shown = Bench.Get<TextBox[,]>(parameters, "TxtParam")[2, 3].Text;
                parameters.Close();
            }, DialogResult.Yes);
            // The imported value also reaches the main form's lng5BMaxSpeed for axis 2.
            Assert.Equal(1234, main.lng5BMaxSpeed[2]);
            Assert.Equal("1234", shown);
            main.Close();
        }

        /// <summary>Fills a one-row program: cells 1 to 9 of the grid.</summary>
        private static void OneRow(FrmMain main, params string[] cells)
        {
            // Starts a new project first, so the grid holds exactly one row before its cells are
            // filled.
            Bench.Click(main, "BtnNewProject_Click");
            Bench.Click(main, "BtnAdd_Click");
            // Cells are filled from cell 1 onward, and cell 0 is left to the form. Fewer than nine
            // values leave the rest as they were.
            for (int c = 0; c < cells.Length; c++) main.GrdProject.Rows[0].Cells[c + 1].Value = cells[c];
        }

        [Fact]
        public void ProgramRunsOnEachSerialSeriesFromZero()
        {
            var moc0102 = Bench.StartMain(0);
            OneRow(moc0102, "X-Axis", "2", "0", "1", "0", "1", "No", "0", "No");
            Bench.Prompts(() => Bench.Click(moc0102, "BtnRunProject_Click"));
            // StartMain(0) runs the sC3U1 series. A 2 mm move reads 2000 steps at 1 um a step.
            Assert.Equal(2000, moc0102.sC3U1.GetCurrentStep(0));        // 2 mm at 1 um a step
            moc0102.Close();

            var moc04 = Bench.StartMain(2);
            OneRow(moc04, "X-Axis", "10000", "5000", "100000", "0", "1", "No", "0", "No");
            Bench.Prompts(() => Bench.Click(moc04, "BtnRunProject_Click"));
            moc04.sC10U1.RefreshShow(0);
            // RefreshShow must be called before reading, or GetRealTimePosition returns the last
            // shown value. 10000 plus the 600 offset of zero from the limit gives 10600.
            Assert.Equal(10600, moc04.sC10U1.GetRealTimePosition(0));   // zero is 600 nm from the limit
            moc04.Close();

            var moc05 = Bench.StartMain(3);
            OneRow(moc05, "Y-Axis", "100000", "0", "1", "0", "1", "No", "0", "No");
            var said = Bench.Prompts(() => Bench.Click(moc05, "BtnRunProject_Click"));
            Assert.Equal(new[] { "Project running completed." }, said);
            long position = 0;
            moc05.SPU1.GetPosition(1, ref position);
            // The SPU1 series counts from the centre, so the 100000 move reads 100000. The run
            // ends with a single completion prompt.
            Assert.Equal(100000, position);                              // from the centre
            moc05.Close();
        }

        [Fact]
        public void StopEndsAProgramRun()
        {
            var main = Bench.StartMain(0);
            OneRow(main, "X-Axis", "50", "0", "1", "0", "1", "No", "0", "No");
            // Set to fire 1.5 s into the program's 50 mm move so that BtnStopProject interrupts it
            // while the run click is still in progress.
            var stop = new Timer { Interval = 1500 };
            stop.Tick += (s, e) => { stop.Stop(); Bench.Click(main, "BtnStopProject_Click"); };
            stop.Start();
            Bench.Prompts(() => Bench.Click(main, "BtnRunProject_Click"));
            // At 1 um a step, 50 mm is 50000 steps. The stopped position must be strictly between
            // 0 and that target, and the control no longer busy.
            Assert.InRange(main.sC3U1.GetCurrentStep(0), 1, 49999);
            Assert.False(main.sC3U1.BusyStatus);
            main.Close();
        }

        [Fact]
        public void ToolBarSwitchesPanelsAndResizeRecentresThem()
        {
            var main = Bench.StartMain(1);
            var grid = Bench.Get<GroupBox>(main, "groupBox3");
            var manual = Bench.Get<GroupBox>(main, "GrpOperat5B");
            Bench.Click(main, "TolAutoRun_Click");
            Assert.True(grid.Visible);
            Assert.False(manual.Visible);
            Bench.Click(main, "TolManual_Click");
            Assert.True(manual.Visible);
            Assert.False(grid.Visible);
            // Widening the form raises its resize handler. The wait lets it run before the manual
            // panel's centred Left is checked.
            main.Width += 200;
            Bench.Wait(100);
            Assert.Equal(main.Width / 2 - manual.Width / 2 - 10, manual.Left);
            main.Close();
        }

        [Fact]
        public void SerialToolBarBringsBackTheOperationPanelAndRefusesOnlyWhileAnAxisMoves()
        {
            foreach (int series in new[] { 2, 3 })
            {
                var main = Bench.StartMain(series);
                Control control = series == 2 ? (Control)main.sC10U1 : main.SPU1;
                Bench.Click(main, "MnuSetParam_Click");
                // Changing panels with no axis moving gives no prompt and hides the parameter
                // panel.
                Assert.Empty(Bench.Prompts(() => Bench.Click(main, "TolManual_Click")));   // Z to T2 are not connected
                Assert.False(Bench.Get<GroupBox>(control, "groupBox1").Visible);
                Assert.Empty(Bench.Prompts(() => Bench.Click(main, "TolAutoRun_Click")));
                if (series == 2)
                {
                    // A long run on axis 0 keeps the sC10U1 control busy, so the manual tool
                    // button refuses once with the busy prompt. StopRun then ends the move before
                    // Close.
                    main.sC10U1.RunToPulseSetPosition(0, 1000000);
                    Bench.Wait(400);
                    Assert.Equal(new[] { "Communication is busy, just a moment, please." }, Bench.Prompts(() => Bench.Click(main, "TolManual_Click")));
                    main.sC10U1.StopRun(0);
                }
                main.Close();
            }
        }

        [Fact]
        public void ConnectDialogConnectsTheSerialControllersAndMoc03OverRs485()
        {
            var main = Bench.StartMain(1);
            var shown = new System.Collections.Generic.List<string>();
            // The two serial series are connected one after the other. The expected "34 " then
            // "10" shows that connecting one leaves the other disconnected.
            foreach (string series in new[] { "RadConnect34", "RadConnect10" })
                Bench.Modal<FrmConnect>(() => Bench.Click(main, "MnuConnect_Click"), dialog =>
                {
                    Bench.Get<RadioButton>(dialog, series).Checked = true;
                    Bench.Click(dialog, "BtnConnect_Click");
                    // Each series has its own status label in the dialog, which reads "Connected"
                    // after a successful connect.
                    shown.Add(Bench.Get<Label>(dialog, series == "RadConnect34" ? "Lbl232Port34" : "Lbl485Port10").Text);
                    shown.Add((main.sC3U1.ConnectStatus ? "34 " : "") + (main.sC10U1.ConnectStatus ? "10" : ""));
                    dialog.Close();
                });
            Assert.Equal(new[] { "Connected", "34 ", "Connected", "10" }, shown);
            Assert.True(main.GrpOperat10.Visible);
            Assert.Contains("SCType=2", Bench.ReadStartupFile("ConnectParam.ini"));

            Bench.Modal<FrmConnect>(() => Bench.Click(main, "MnuConnect_Click"), dialog =>
            {
                Bench.Get<RadioButton>(dialog, "RadConnect5B").Checked = true;
                // Choosing the card series over the 485 port records Mode5B=3 in ConnectParam.ini.
                Bench.Get<RadioButton>(dialog, "Rad485Port").Checked = true;
                Bench.Click(dialog, "BtnConnect_Click");
                dialog.Close();
            });
            Assert.True(main.bln5BConnect);
            Assert.Contains("Mode5B=3", Bench.ReadStartupFile("ConnectParam.ini"));
            main.Close();
        }
    }
}
