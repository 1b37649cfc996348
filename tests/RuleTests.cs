/*
 * Checks single rules of the dialog by calling its non-public methods through reflection or by
 * editing one cell at a time, with module words set through Ui.SetWord and put back in finally
 * blocks. ProtKind builds a one-item GRID_DATA and returns, as an int, the plot kind that
 * GetProtKind picks for it. Edit writes one grid cell the way a user would, which sends the value
 * to the module.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using C1.Win.C1FlexGrid;
using Mileria.GXW3.BusinessRule.UnitTool.IUnitToolCommonOperationControllerFXV;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV;
using Xunit;

namespace TempTurning.Tests
{
    /// <summary>
    /// The rules the tool's tasks rest on: range text cut and axis steps, plot kinds and their
    /// conversions, the scaling and lookup of written cells, the refusal of the FX3 unit and the
    /// messages of the plot and save branches.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void RangeTextSetsTheRightAxisUnitDecimalsAndSteps()
        {
            Ui.Run(() =>
            {
                try
                {
                    // Word 501 picks the input range: 2 gives 0 to 400, labels and major ticks
                    // every 400 / 10 = 40, grid lines every 20 and minor ticks every 4, in ℃ with
                    // no decimal.
                    Ui.SetWord(501, 2);
                    Axis axis = Ui.Get<Chart>(Ui.Open(), "m_chart_BufferMemory").ChartAreas[0].AxisY2;
                    Assert.Equal(new[] { 0d, 400d, 40d, 40d, 20d, 4d }, new[] { axis.Minimum, axis.Maximum, axis.LabelStyle.Interval, axis.MajorTickMark.Interval, axis.MajorGrid.Interval, axis.MinorTickMark.Interval });
                    Assert.Equal("0℃", axis.LabelStyle.Format);

                    // Range 10 gives -300 to 2400 in °F, labels every (2400 + 300) / 10 = 270 and
                    // grid lines every 135, half the label step as before.
                    Ui.SetWord(501, 10);
                    TempTurningDlg dlg = Ui.Open();
                    axis = Ui.Get<Chart>(dlg, "m_chart_BufferMemory").ChartAreas[0].AxisY2;
                    Assert.Equal(new[] { -300d, 2400d, 270d, 135d }, new[] { axis.Minimum, axis.Maximum, axis.LabelStyle.Interval, axis.MajorGrid.Interval });
                    Assert.Equal("0°F", axis.LabelStyle.Format);
                    // The same word fills the per-channel lists: CH1 is in °F with no decimal
                    // place, while CH3, index 2, keeps one decimal place.
                    Assert.Equal(ENG_UNIT.TEMP_F, dlg.m_engUnit_CHList[0]);
                    Assert.Equal(MIN_INC.ZERO, dlg.m_minInc_CHList[0]);
                    Assert.Equal(MIN_INC.FIRST_PLACE, dlg.m_minInc_CHList[2]);
                }
                finally
                {
                    // Puts the range word back to 3, which the other tests expect.
                    Ui.SetWord(501, 3);
                }
            });
        }

        /// <summary>
        /// GetProtKind returns the kind through its second argument, so it is called by Invoke and
        /// the value is read back from args[1]; the seed of -1 shows when no kind was set.
        /// </summary>
        private static int ProtKind(TempTurningDlg dlg, PROT_WAY way, INDEX item, string name = "")
        {
            GRID_DATA data = new GRID_DATA();
            data.iCH = 1;
            data.ParamData.ProtWay = way;
            data.ParamData.item = item;
            data.ParamData.szParamName = name;
            Type kind = typeof(TempTurningDlg).GetNestedType("PROTKIND", BindingFlags.NonPublic);
            object[] args = { data, Enum.ToObject(kind, -1), false };
            Assert.True((bool)typeof(TempTurningDlg).GetMethod("GetProtKind", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, args));
            return Convert.ToInt32(args[1]);
        }

        [Fact]
        public void ProtKindFollowsTheWayTheItemAndTheAlarmMode()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                Assert.Equal(0, ProtKind(dlg, PROT_WAY.NORMAL, INDEX.CP_PV));
                Assert.Equal(6, ProtKind(dlg, PROT_WAY.NORMAL, INDEX.CP_P));
                Assert.Equal(5, ProtKind(dlg, PROT_WAY.ADJUST_SENSITIVITY, INDEX.CP_PV));
                Assert.Equal(6, ProtKind(dlg, PROT_WAY.ADJUST_SENSITIVITY, INDEX.CP_AdjustSensitivity));
                Assert.Equal(3, ProtKind(dlg, PROT_WAY.ROOP_DISCONNECT_DEAD_BAND, INDEX.LD_DeadBandSetting));
                Assert.Equal(6, ProtKind(dlg, PROT_WAY.ALARM_DEADZONE, INDEX.AS_DeadBand));
                try
                {
                    // In alarm mode the kind follows word 534: 0 gives 0, 5 gives 1, 15 gives 4,
                    // and 99 leaves the seed of -1 while the call still returns true.
                    Assert.Equal(0, ProtKind(dlg, PROT_WAY.ALARM, INDEX.AS_Value1, "Alarm value1"));
                    Ui.SetWord(534, 5);
                    Assert.Equal(1, ProtKind(dlg, PROT_WAY.ALARM, INDEX.AS_Value2, "Alarm value2"));
                    Ui.SetWord(534, 15);
                    Assert.Equal(4, ProtKind(dlg, PROT_WAY.ALARM, INDEX.AS_Value2, "Alarm value2"));
                    Ui.SetWord(534, 99);
                    Assert.Equal(-1, ProtKind(dlg, PROT_WAY.ALARM, INDEX.AS_Value2, "Alarm value2"));
                }
                finally
                {
                    Ui.SetWord(534, 0);
                }
            });
        }

        [Fact]
        public void BandUpperAndPercentLinesSitAroundTheTarget()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                // A bare chart with two series takes the lines; the same args go to the upper,
                // band and adjust-sensitivity calls, and the two percent calls differ only in the
                // sign of the range's second value.
                Chart chart = new Chart();
                dlg.Controls.Add(chart);
                chart.Series.Add(new Series());
                chart.Series.Add(new Series());
                object[] args = { chart, 0, 1d, 4d, (short)255, 1d };
                Ui.Call(dlg, "LocalShowChartForUpper", args);
                Ui.Call(dlg, "LocalShowChartForBand", args);
                Ui.Call(dlg, "LocalShowChartForAdjustSens", args);
                Ui.Call(dlg, "LocalShowChartForPercent", chart, 0, 1d, 10d, (short)255, 1d, new[] { 1000, -200 });
                Ui.Call(dlg, "LocalShowChartForPercent", chart, 0, 1d, 10d, (short)255, 1d, new[] { 1000, 200 });
                // Series 0 ends with five points and series 1 with four, so not every call adds a
                // point to both series.
                Assert.Equal(new[] { 29.5, 29.5, 27.5, 31.5, 29.5 }, chart.Series[0].Points.Select(p => p.YValues[0]).ToArray());
                Assert.Equal(new[] { 21.5, 23.5, 19.5, 21.5 }, chart.Series[1].Points.Select(p => p.YValues[0]).ToArray());

                // With 255 and 1 as in the lines above, the band compensation turns 40 into 14.5;
                // the percent compensation turns 30 into 40 for a range of 50 and -50, and into
                // 11.25 for 1000 and 200.
                Assert.Equal(14.5, (double)Ui.Call(dlg, "GetMovePositionValueCompensateForBand", 40d, (short)255, 1d));
                Assert.Equal(40d, (double)Ui.Call(dlg, "GetMovePositionValueCompensateForPercent", 30d, (short)10, 0d, new[] { 50, -50 }));
                Assert.Equal(11.25, (double)Ui.Call(dlg, "GetMovePositionValueCompensateForPercent", 30d, (short)255, 1d, new[] { 1000, 200 }));

                // A low voltage range on CH4 reads that channel's own limit words.
                try
                {
                    // Word 1101 at 46 sets the range of CH4, index 3; GetRange for kind 6 must
                    // then return words 1191 and 1192 as 500 and -100.
                    Ui.SetWord(1101, 46);
                    Ui.SetWord(1191, 500);
                    Ui.SetWord(1192, -100);
                    int[] range = new int[2];
                    Type kind = typeof(TempTurningDlg).GetNestedType("PROTKIND", BindingFlags.NonPublic);
                    Assert.True((bool)Ui.Call(dlg, "GetRange", 3, Enum.ToObject(kind, 6), new GRID_DATA(), range, false));
                    Assert.Equal(new[] { 500, -100 }, range);
                }
                finally
                {
                    // Puts CH4's range word and its two limit words back.
                    Ui.SetWord(1101, 2);
                    Ui.SetWord(1191, 0);
                    Ui.SetWord(1192, 0);
                }
            });
        }

        [Fact]
        public void WrittenTextIsScaledAndComboTextIsLookedUp()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                C1FlexGrid grid = dlg.m_c1FlexGrid_MonStatus;
                C1FlexGrid order = dlg.m_c1FlexGrid_ControlOrder;
                try
                {
                    // 25.3℃ goes to word 430 as 253, with the unit dropped and the value scaled by
                    // ten for one decimal place; text that is not a number writes 0.
                    Edit(grid, 6, 2, "25.3℃");
                    Assert.Equal(253, Ui.Word(430));
                    Edit(grid, 6, 2, "abc");
                    Assert.Equal(0, Ui.Word(430));

                    // Combo cells are written by lookup: Manual writes 1 to word 412, text not in
                    // the list writes 0, and Enabled in row 4, column 3 writes 4 to word 38.
                    Edit(order, 8, 1, "Manual");
                    Assert.Equal(1, Ui.Word(412));
                    Edit(order, 8, 1, "no such text");
                    Assert.Equal(0, Ui.Word(412));

                    Edit(order, 4, 3, "Enabled");
                    Assert.Equal(4, Ui.Word(38));
                }
                finally
                {
                    // Restores word 430 to 300 and word 38 to 0 for the other tests.
                    Ui.SetWord(430, 300);
                    Ui.SetWord(38, 0);
                }
            });
        }

        /// <summary>
        /// FinishEditing(false) commits rather than cancels the edit, so the cell's text is handed
        /// to the dialog just as after a user edit.
        /// </summary>
        private static void Edit(C1FlexGrid grid, int row, int col, string text)
        {
            Assert.True(grid.StartEditing(row, col));
            grid.Editor.Text = text;
            grid.FinishEditing(false);
        }

        [Fact]
        public void TheFx3UnitIsRefusedWithAMessage()
        {
            Ui.Run(() =>
            {
                // NextSelectAnswer is set to 1 before Initialize, which must then return false
                // with a "not supported" message while the unit label still shows the name it
                // read.
                UnitToolCommonOperationControllerFXV.NextSelectAnswer = 1;
                TempTurningDlg dlg = new TempTurningDlg();
                // Reply is set up before Initialize because the refusal message is raised inside
                // that call.
                List<string> seen = Ui.Reply(DialogResult.OK);
                Assert.False(dlg.Initialize());
                Assert.Contains(seen, s => s != null && s.Contains("not supported"));
                Assert.Equal("R60TCTRT2TT2", Ui.Get<Label>(dlg, "m_label_UnitName").Text);
            });
        }

        [Fact]
        public void PlotAndSaveRefuseWithAMessageWhenThereIsNothing()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                // With nothing traced, Save must give a message instead of a file dialog; once the
                // item list is emptied, starting the plot must give a message and leave the plot
                // timer off.
                List<string> seen = Ui.Reply(DialogResult.OK);
                Ui.Click(dlg, "MenuItem_Save_Click");
                Assert.Contains("There is no trace data to save.", seen);

                Ui.Get<List<GRID_DATA>>(dlg, "m_stMonParamGridDataList").Clear();
                seen = Ui.Reply(DialogResult.OK);
                Ui.Click(dlg, "MenuItem_ProtStart_Click");
                Assert.Contains("No item is registered for monitoring.", seen);
                Assert.False(Ui.Get<Timer>(dlg, "m_timer_Prot").Enabled);
            });
        }

        [Fact]
        public void ThePointLimitStopsThePlotWithAMessage()
        {
            Ui.Run(() =>
            {
                TempTurningDlg dlg = Ui.Open();
                Ui.Click(dlg, "MenuItem_ProtStart_Click");
                Series series = Ui.Get<Chart>(dlg, "m_chart_BufferMemory").Series[2];
                // Fills series 2 with 9216 points so that the next tick, called directly, finds
                // the limit reached and stops the plot with a message.
                for (int i = 0; i < 9216; i++)
                {
                    series.Points.Add(new DataPoint(i, 0));
                }
                List<string> seen = Ui.Reply(DialogResult.OK);
                Ui.Click(dlg, "m_timer_Prot_Tick");
                Assert.Contains("The number of trace points has reached the upper limit.", seen);
                Assert.Equal("Stopped", Ui.Get<Label>(dlg, "m_label_ProtStatus").Text);
            });
        }
    }
}
