/*
 * Drives the dialog end to end as a user would. Each test opens it through Ui.Open and acts on it
 * by calling its handlers by name, setting module words or answering the forms and messages it
 * raises. It then checks the grids, charts, labels, timers and written words. All tests share the
 * module words behind Ui.SetWord and Ui.Word, so a test that changes one puts it back in a finally
 * block. PlotAndStop is shared by the trace tests and leaves a stopped plot whose first traced
 * series holds at least three points.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using C1.Win.C1FlexGrid;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV;
using Xunit;

namespace TempTurning.Tests
{
    /// <summary>
    /// One test per task of the tool, each through the dialog as the host opens it.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Series 0 and 1 of this chart are the two placeholders that trace clear keeps, so series
        /// 2 is the first traced item, CH1's measured value.
        /// </summary>
        private static Chart Buffer(TempTurningDlg dlg)
        {
            return Ui.Get<Chart>(dlg, "m_chart_BufferMemory");
        }

        /// <summary>Starts a plot with a short interval, lets it take points, and stops it.</summary>
        private static void PlotAndStop(TempTurningDlg dlg)
        {
            // The interval field is non-public, so reflection sets it before the start click; 100
            // keeps the wait for three points short.
            dlg.GetType().GetField("m_dProtInterval", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dlg, 100d);
            Ui.Click(dlg, "MenuItem_ProtStart_Click");
            // Three points are awaited because the cursor test reads point 1 and the trace checks
            // read point 0.
            Ui.PumpUntil(() => Buffer(dlg).Series[2].Points.Count >= 3);
            Ui.Click(dlg, "MenuItem_ProtStop_Click");
        }

        [Fact]
        public void OpenShowsUnitChartsGridsAndStartsMonitoring()
        {
            // Grid rows 0 and 1 are headers, so 16 rows hold 14 items, from CH1's measured value
            // at row 2 to CH4's cool operation amount at row 15.
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                Assert.Equal("0000:FX5-4LC", Ui.Get<Label>(dlg, "m_label_UnitName").Text);
                Assert.Equal(-200d, Buffer(dlg).ChartAreas[0].AxisY2.Minimum);
                Assert.Equal(400d, Buffer(dlg).ChartAreas[0].AxisY2.Maximum);
                Assert.Equal(16, dlg.m_c1FlexGrid_MonStatus.Rows.Count);
                Assert.Equal("CH1Temperature measured value", dlg.m_c1FlexGrid_MonStatus[2, 0]);
                Assert.Equal("CH4Operation amount for cool", dlg.m_c1FlexGrid_MonStatus[15, 0]);
                Assert.Equal("Output mode change instruction", dlg.m_c1FlexGrid_ControlOrder[2, 0]);
                Assert.True(Ui.Get<Timer>(dlg, "m_timer_Monitor").Enabled);
            });
        }

        [Fact]
        public void MonitorTickShowsValuesWithUnitAndDecimals()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                // Word 401 set to 301 is expected back as 30.1℃ in row 2, one decimal place; word
                // 3 set to 0x12 is expected in the alarm label as 0x0012, four hex digits.
                Ui.SetWord(401, 301);
                Ui.SetWord(3, 0x12);
                try
                {
                    // The grid is refreshed by the monitor timer, not by SetWord, so messages are
                    // pumped until the new value shows before anything is asserted.
                    Ui.PumpUntil(() => "30.1℃" == (string)dlg.m_c1FlexGrid_MonStatus[2, 2]);
                    Assert.Equal("30.1℃", dlg.m_c1FlexGrid_MonStatus[2, 2]);
                    Assert.Equal("30℃", dlg.m_c1FlexGrid_MonStatus[3, 2]);
                    Assert.Equal("40%", dlg.m_c1FlexGrid_MonStatus[10, 2]);
                    Assert.Equal("0x0012", Ui.Get<Label>(dlg, "m_label_AlarmCode").Text);
                    Assert.Equal("Turing Stop", dlg.m_c1FlexGrid_ControlOrder[3, 1]);
                }
                finally
                {
                    // Puts back 253, the value the trace tests expect to see as 25.3 on CH1, and
                    // the alarm word they run with.
                    Ui.SetWord(401, 253);
                    Ui.SetWord(3, 0x11);
                }
            });
        }

        [Fact]
        public void EditedCellsReachTheModuleAndComeBack()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                C1FlexGrid grid = dlg.m_c1FlexGrid_MonStatus;
                try
                {
                    // Row 7, column 2 is an editable cell; 40℃ lands as a plain 40 in word 630, so
                    // this item carries no decimal place, unlike CH1's measured value.
                    Assert.True(grid.StartEditing(7, 2));
                    grid.Editor.Text = "40℃";
                    grid.FinishEditing(false);
                    Assert.Equal(40, Ui.Word(630));

                    C1FlexGrid order = dlg.m_c1FlexGrid_ControlOrder;
                    Assert.True(order.StartEditing(3, 2));
                    order.Editor.Text = "Turing now";
                    order.FinishEditing(false);

                    // Both cells are refilled from the module by the monitor tick, so waiting
                    // until each shows the written text again proves the round trip through the
                    // module.
                    Ui.PumpUntil(() => "40℃" == (string)grid[7, 2] && "Turing now" == (string)order[3, 2]);
                    Assert.Equal("40℃", grid[7, 2]);
                    Assert.Equal("Turing now", order[3, 2]);
                }
                finally
                {
                    // Restores word 630 to 35 and resets Y 5 through Ui.SetY so the control order
                    // edit does not carry into other tests.
                    Ui.SetWord(630, 35);
                    Ui.SetY(5, false);
                }
            });
        }

        [Fact]
        public void PlotTracesMonitoredValuesUntilStopped()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                PlotAndStop(dlg);
                Series pv = Buffer(dlg).Series[2];
                Assert.Equal("CH1Temperature measured value", pv.Name);
                // Point 0 is 25.3 because the shared word 401 holds 253; it is compared to six
                // decimal places since it is a double.
                Assert.Equal(25.3, pv.Points[0].YValues[0], 6);
                Assert.Equal("Stopped", Ui.Get<Label>(dlg, "m_label_ProtStatus").Text);
                // Pumping 0.3 s after the stop must add no point, which shows the plot timer
                // really stopped and the status label is not the only change.
                int count = pv.Points.Count;
                Ui.Pump(0.3);
                Assert.Equal(count, pv.Points.Count);
            });
        }

        [Fact]
        public void TraceClearLeavesOnlyThePlaceholders()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                PlotAndStop(dlg);
                // Clearing drops every traced series from the trace chart but keeps the two
                // placeholders, and leaves a single series on the signal chart.
                Ui.Click(dlg, "m_button_TraceClear_Click");
                Assert.Equal(new[] { "DummySeries", "DummySeries2" }, Buffer(dlg).Series.Select(s => s.Name).ToArray());
                Assert.Single(Ui.Get<Chart>(dlg, "m_chart_IOSignal").Series);
            });
        }

        [Fact]
        public void SaveWritesTheTraceAsCsv()
        {
            Ui.Run(() =>
            {
                // A new file name per run keeps runs from reading each other's files.
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                TempTurningDlg dlg = Ui.Open();
                PlotAndStop(dlg);
                // ChooseFile answers the save file dialog that the next click opens with this
                // path.
                Ui.ChooseFile(path);
                Ui.Click(dlg, "MenuItem_Save_Click");
                // Read back as Shift_JIS: index 0 holds the version header, index 3 the unit
                // model, and one line lists each channel's input range.
                string[] lines = File.ReadAllLines(path, System.Text.Encoding.GetEncoding("Shift_JIS"));
                Assert.Equal("LogFile Ver1.0.0.0", lines[0]);
                Assert.Equal("Unit model name\tFX5-4LC", lines[3]);
                Assert.Contains("Input range\t3\t2\t3\t2", lines);
                // Data follows a header row beginning with Time and a tab; column 1 is the first
                // traced item, and the last row's first value is 25.3.
                string[] header = lines.First(l => l.StartsWith("Time\t")).Split('\t');
                Assert.Equal("CH1Temperature measured value", header[1]);
                Assert.Equal("25.3", lines.Last().Split('\t')[1]);
            });
        }

        [Fact]
        public void OpenBringsBackGridChartsColoursAndVisibility()
        {
            Ui.Run(() =>
            {
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                TempTurningDlg saved = Ui.Open();
                PlotAndStop(saved);
                Buffer(saved).Series[3].Enabled = false;
                // WriteCsvData is called directly, so no file dialog is needed; series 3 is
                // disabled first so the reload can show that visibility is stored.
                saved.WriteCsvData(path);
                int points = Buffer(saved).Series[2].Points.Count;
                saved.Close();
                // A column that the file's control modes do not hold, last in every row.
                string[] lines = File.ReadAllLines(path, System.Text.Encoding.GetEncoding("Shift_JIS"));
                int header = Array.FindIndex(lines, l => l.StartsWith("Time\t"));
                // The added column goes on the header row and every row after it, with Math.Min
                // capping the pick at 3: rows 0, 1 and 2 from the header take the name, "0" and
                // "True", and every later row takes 9.
                for (int i = header; i < lines.Length; i++)
                {
                    lines[i] += "\t" + new[] { "CH1Unknown item", "0", "True", "9" }[Math.Min(i - header, 3)];
                }
                File.WriteAllLines(path, lines, System.Text.Encoding.GetEncoding("Shift_JIS"));

                TempTurningDlg dlg = Ui.Open();
                // Set up before the click that raises both forms: Yes on the confirmation, then
                // the path for the file dialog.
                Ui.Answer(confirm =>
                {
                    confirm.DialogResult = DialogResult.Yes;
                    Ui.ChooseFile(path);
                });
                Ui.Click(dlg, "MenuItem_Open_Click");
                // Pumping lets the loaded rows reach the grid and the charts before they are
                // checked.
                Ui.Pump(0.2);

                // The reload must bring back the 14 saved items, the saved point count, first
                // value, colour and the disabled series 3, and must add the extra column as the
                // last series, its first point 9.
                Assert.Equal(16, dlg.m_c1FlexGrid_MonStatus.Rows.Count);
                Assert.Equal("CH2Temperature measured value", dlg.m_c1FlexGrid_MonStatus[3, 0]);
                Series pv = Buffer(dlg).Series[2];
                Assert.Equal(points, pv.Points.Count);
                Assert.Equal(25.3, pv.Points[0].YValues[0], 6);
                Assert.Equal(Color.Blue.ToArgb(), pv.Color.ToArgb());
                Assert.False(Buffer(dlg).Series[3].Enabled);
                Assert.Equal("25.3℃", dlg.m_c1FlexGrid_MonStatus[2, 2]);
                Assert.Equal(9d, Buffer(dlg).Series.Last().Points[0].YValues[0]);
                // The file is closed again: the trace can be saved over it.
                dlg.WriteCsvData(path);
            });
        }

        [Fact]
        public void CursorShowsTracedValuesAndScrollMovesBothCharts()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                PlotAndStop(dlg);
                // Word 401 now asks live monitoring to show 50.0℃; once the cursor is set, the
                // grid must keep the traced 25.3℃ through later monitor ticks.
                Ui.SetWord(401, 500);
                try
                {
                    Ui.Pump(0.7);
                    Chart chart = Buffer(dlg);
                    // Places the cursor on the second traced point, then sends a left click so the
                    // dialog reads the values at the cursor.
                    chart.ChartAreas[0].CursorX.Position = chart.Series[2].Points[1].XValue;
                    Ui.Call(dlg, "m_chart_BufferMemory_MouseDown", chart, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                    Assert.Equal("25.3℃", dlg.m_c1FlexGrid_MonStatus[2, 2]);
                    Ui.Pump(0.7);
                    Assert.Equal("25.3℃", dlg.m_c1FlexGrid_MonStatus[2, 2]);

                    // Scrolling to 60 must move both charts to the X minimum plus 60 ×
                    // 0.0000115741, about 0.000694446, checked to nine places.
                    Ui.Get<HScrollBar>(dlg, "m_hScrollBar_ForChart").Value = 60;
                    double expected = chart.ChartAreas[0].AxisX.Minimum + 60 * 0.0000115741;
                    Assert.Equal(expected, chart.ChartAreas[0].AxisX.ScaleView.Position, 9);
                    Assert.Equal(expected, Ui.Get<Chart>(dlg, "m_chart_IOSignal").ChartAreas[0].AxisX.ScaleView.Position, 9);
                }
                finally
                {
                    // Puts word 401 back to 253 for the other tests.
                    Ui.SetWord(401, 253);
                }
            });
        }

        [Fact]
        public void MonitorSettingsChangeAxesAndIntervalAndBadInputChangesNothing()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                // Sets all six fields and confirms; the results show an X interval of 10 becoming
                // a view size of 240 and a plot interval of 2 becoming a timer interval of 2000.
                ChartArea area = Buffer(dlg).ChartAreas[0];
                Ui.Answer(f =>
                {
                    Ui.Get<TextBox>(f, "m_textBox_MinVal_Left").Text = "0";
                    Ui.Get<TextBox>(f, "m_textBox_MaxVal_Left").Text = "50";
                    Ui.Get<TextBox>(f, "m_textBox_MinVal_Right").Text = "-100.0";
                    Ui.Get<TextBox>(f, "m_textBox_MaxVal_Right").Text = "300.0";
                    Ui.Get<TextBox>(f, "m_textBox_XAxis_Interval").Text = "10";
                    Ui.Get<TextBox>(f, "m_textBox_ProtInterval").Text = "2";
                    Ui.Get<Button>(f, "m_button_OK").PerformClick();
                });
                Ui.Click(dlg, "MenuItem_MonDlgSetting_Click");
                Assert.Equal(new[] { 0d, 50d, -100d, 300d, 240d }, new[] { area.AxisY.Minimum, area.AxisY.Maximum, area.AxisY2.Minimum, area.AxisY2.Maximum, area.AxisX.ScaleView.Size });
                Assert.Equal("0.0℃", area.AxisY2.LabelStyle.Format);
                Assert.Equal(2000, Ui.Get<Timer>(dlg, "m_timer_Prot").Interval);

                List<string> seen = null;
                // A non-number in the left maximum must bring a message containing "incorrect" and
                // keep the axis maximum at 50 from the first round; Reply gathers the message
                // texts and answers OK, and Close ends the form if the refused OK leaves it open.
                Ui.Answer(f =>
                {
                    Ui.Get<TextBox>(f, "m_textBox_MaxVal_Left").Text = "abc";
                    seen = Ui.Reply(DialogResult.OK);
                    Ui.Get<Button>(f, "m_button_OK").PerformClick();
                    f.Close();
                });
                Ui.Click(dlg, "MenuItem_MonDlgSetting_Click");
                Assert.Contains(seen, t => t != null && t.Contains("incorrect"));
                Assert.Equal(50d, area.AxisY.Maximum);
            });
        }

        [Fact]
        public void RegistrationAddsAnItemThatIsMonitoredAndTracedAndRemovesIt()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                // Checking one entry in the registration list must add a row at index 16 that
                // shows 3.0%, and the trace must fill a series named after the item with a
                // trailing 0.
                Ui.Answer(f =>
                {
                    Ui.Get<ListView>(f, "m_listView_Param").Items.Cast<ListViewItem>().First(i => i.Text == "CH1Proportional band").Checked = true;
                    Ui.Get<Button>(f, "m_button_OK").PerformClick();
                });
                Ui.Click(dlg, "MenuItem_MonRegist_Click");
                C1FlexGrid grid = dlg.m_c1FlexGrid_MonStatus;
                Ui.PumpUntil(() => 16 < grid.Rows.Count && "3.0%" == (string)grid[16, 2]);
                Assert.Equal("CH1Proportional band", grid[16, 0]);
                Assert.Equal("3.0%", grid[16, 2]);

                PlotAndStop(dlg);
                Assert.NotEmpty(Buffer(dlg).Series.First(s => s.Name == "CH1Proportional band0").Points);

                // Unchecking the same entry removes the row again, back to 16.
                Ui.Answer(f =>
                {
                    Ui.Get<ListView>(f, "m_listView_Param").Items.Cast<ListViewItem>().First(i => i.Text == "CH1Proportional band").Checked = false;
                    Ui.Get<Button>(f, "m_button_OK").PerformClick();
                });
                Ui.Click(dlg, "MenuItem_MonRegist_Click");
                Ui.PumpUntil(() => 16 == grid.Rows.Count);
                Assert.Equal(16, grid.Rows.Count);
            });
        }


        [Fact]
        public void ContextMenuDeletesAnItemAndSwitchesItsGraph()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                // Reads the dialog's item list directly; data rows start at grid row 2, so row 3
                // is items[1].
                List<GRID_DATA> items = Ui.Get<List<GRID_DATA>>(dlg, "m_stMonParamGridDataList");
                C1FlexGrid grid = dlg.m_c1FlexGrid_MonStatus;

                grid.Row = 3;
                Ui.Click(dlg, "m_ContextMenuItem_OffView_Click");
                Assert.False(items[1].ParamData.Dispgraph);
                Ui.Click(dlg, "m_ContextMenuItem_OnView_Click");
                Assert.True(items[1].ParamData.Dispgraph);

                // The colour form is answered with OK without a choice, and Black is expected as
                // the item's colour.
                Ui.Answer(f => f.DialogResult = DialogResult.OK);
                Ui.Click(dlg, "m_ContextMenuItem_ColorChange_Click");
                Assert.Equal(Color.Black.ToArgb(), items[1].ParamData.monitorColor.ToArgb());

                // Deleting row 3 removes the CH2 item, 14 to 13, so CH3 moves up into row 3 and
                // shows its 24.8℃.
                Ui.Click(dlg, "m_ContextMenuItem_Delete_Click");
                Assert.Equal(13, items.Count);
                Ui.PumpUntil(() => "CH3Temperature measured value" == (string)grid[3, 0]);
                Assert.Equal(15, grid.Rows.Count);
                Assert.Equal("24.8℃", grid[3, 2]);

                // An item common to all channels is shown by its bare name, which may hold "CH".
                items[0].iCH = 0;
                // The cell is renamed to match the item, so the delete must find the selected row
                // by that name; the list falling from 13 to 12 shows it did.
                items[0].ParamData.szParamName = "PUNCH count";
                grid[2, 0] = "PUNCH count";
                grid.Row = 2;
                Ui.Click(dlg, "m_ContextMenuItem_Delete_Click");
                Assert.Equal(12, items.Count);
            });
        }

        [Fact]
        public void ErrorDetailShowsCauseAndActionOfTheModuleCodes()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                // Closing the detail form returns its texts; they must hold the cause of the
                // module error and the CH1 alarm, and monitoring must be running again afterwards.
                List<string> seen = Ui.Answer(f => f.Close());
                Ui.Click(dlg, "m_button_ErrDetailDisp_Click");
                Assert.Contains(seen, t => t.StartsWith("A setting value written to the buffer memory is outside"));
                Assert.Contains(seen, t => t.StartsWith("Alarm 1 occurred on CH1"));
                Assert.True(Ui.Get<Timer>(dlg, "m_timer_Monitor").Enabled);
            });
        }

        [Fact]
        public void ErrorClearClearsTheModuleAfterConfirmation()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                List<string> done = null;
                // Yes confirms the clear, then the completion message is collected; word 0 must
                // read 0 and, after a monitor tick, the error label "-".
                Ui.Answer(confirm =>
                {
                    confirm.DialogResult = DialogResult.Yes;
                    done = Ui.Reply(DialogResult.OK);
                });
                try
                {
                    Ui.Click(dlg, "m_button_ErrorClear_Click");
                    Assert.Equal(0, Ui.Word(0));
                    Assert.Contains("The error has been cleared.", done);
                    Ui.PumpUntil(() => "-" == Ui.Get<Label>(dlg, "m_label_ErrorCode").Text);
                    Assert.Equal("-", Ui.Get<Label>(dlg, "m_label_ErrorCode").Text);
                }
                finally
                {
                    // Puts word 0 back to 1 so the error is there again for other tests.
                    Ui.SetWord(0, 1);
                }
            });
        }

        [Fact]
        public void SensorCompensationWritesTheChannelValues()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                // Only CH2 is filled, so word 750 must take 12 while word 550 stays 0, and
                // monitoring must resume after the form closes.
                Ui.Answer(f =>
                {
                    Ui.Get<TextBox>(f, "m_textBox_CH2").Text = "12";
                    Ui.Get<Button>(f, "m_button_OK").PerformClick();
                });
                try
                {
                    Ui.Click(dlg, "MenuItem_Sensor_Click");
                    Assert.Equal(12, Ui.Word(750));
                    Assert.Equal(0, Ui.Word(550));
                    Assert.True(Ui.Get<Timer>(dlg, "m_timer_Monitor").Enabled);
                }
                finally
                {
                    // Puts word 750 back to 0.
                    Ui.SetWord(750, 0);
                }
            });
        }

        [Fact]
        public void CloseStopsTimersAndMonitoring()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                // The handler is taken before the close so its monitor status can still be asked
                // afterwards; GetMonitorStatus must return false.
                object handler = Ui.Get<object>(dlg, "m_handller");
                Ui.Click(dlg, "MenuItem_Close_Click");
                Assert.False(Ui.Get<Timer>(dlg, "m_timer_Monitor").Enabled);
                Assert.False(Ui.Get<Timer>(dlg, "m_timer_Prot").Enabled);
                Assert.False((bool)Ui.Call(handler, "GetMonitorStatus"));
            });
        }
    }
}
