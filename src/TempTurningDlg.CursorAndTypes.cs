using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;
using StringTable = Mileria.GXW3.Resource.StringTable.Managed.StringTable;
using Mileria.GXW3.Resource.StringTable.Managed;
using C1.Win.C1FlexGrid;
using Mileria.GXW3.BusinessRule.UnitTool.IUnitToolCommonOperationControllerFXV;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// TempTurningDlg
    /// </summary>
    public partial class TempTurningDlg : Form
    {
        /// <summary>
        /// m_hScrollbar_ForChart Event handler of ValueChanged
        /// </summary>
        private void m_hScrollBar_ForChart_ValueChanged(object sender, EventArgs e)
        {
            //  I/O signal graph movement available
            double dbMonGraphMin = m_chart_BufferMemory.ChartAreas[0].AxisX.Minimum;
            // The view position is the buffer memory chart's axis minimum plus
            // TEMPTURNING_DATETIME_CONV_VALUE_SECOND axis units for each scrollbar step. A
            // scrollbar value of 0 shows the start of the data.
            m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.Position = dbMonGraphMin + (TEMPTURNING_DATETIME_CONV_VALUE_SECOND * m_hScrollBar_ForChart.Value);
            // The I/O signal chart takes the buffer memory chart's minimum, not its own, so both
            // views scroll to the same X position and stay aligned.
            m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Position = dbMonGraphMin + (TEMPTURNING_DATETIME_CONV_VALUE_SECOND * m_hScrollBar_ForChart.Value);
        }

        /// <summary>
        /// Acquire and display monitor value of cross bar position Event handling
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void m_chart_BufferMemory_MouseDown(object sender, MouseEventArgs e)
        {
            //  While plotting
            if (m_handller.GetProtStatus())
            {
                // Cursor lookups are ignored while plotting, so the grid is not
                // rewritten and monitoring is neither paused nor resumed meanwhile.
                return;
            }

            // 現在値の受信が行われていない場合、処理しない
            if (m_stMonParamGridDataList.Count == 0)
            {
                // GetMovePositionValue reads m_stMonParamGridDataList[0] unconditionally. This
                // guard keeps an empty list from throwing there.
                return;
            }

            // Only positive cursor positions are looked up. Zero, negative and NaN positions all
            // fail the test below and leave the grid and the monitor state unchanged.
            double dbTargetPosition = m_chart_BufferMemory.ChartAreas[0].CursorX.Position;

            //  When the value at the cross bar position could not be acquired
            if ((0 < dbTargetPosition) && !GetMovePositionValue(dbTargetPosition))
            {
                //  If not monitored, resume monitoring
                if (!m_handller.GetMonitorStatus())
                {
                    // A successful lookup leaves monitoring paused, so the grid keeps showing the
                    // values at the cursor. After a failed one, monitoring is started again.
                    // MonStatusChange is called here only when monitoring is off.
                    MonStatusChange();
                }
            }
        }

        /// <summary>
        /// Acquistion and indication position control of values absent within cross shape
        /// </summary>
        /// <param name="dbNowPos">Cross shape target show position</param>
        /// <returns>Acquire value success/fail</returns>
        private bool GetMovePositionValue(double dbNowPos)
        {
            bool bRet = true;

            //  Get the previous plot position closest to the cross position
            double dbPrePos = 0;
            int pos = 0;
            // The plot index is found once, from the first entry's series, and reused for every
            // entry. All series are therefore expected to share the same sample positions. A
            // series with fewer points than pos yields 0 (see GetPositionValue).
            GRID_DATA firstGridData = m_stMonParamGridDataList[0];

            if (!GetPrePlotPosition(firstGridData, dbNowPos, ref dbPrePos, ref pos))
            {
                // The first entry has no series or no points. The cursor goes back to 0, which the
                // mouse handler's positive-position test then skips.
                m_chart_BufferMemory.ChartAreas[0].CursorX.Position = 0;
                return false;
            }
            // Snaps the cursor to the plot point found, so the drawn cursor matches the values
            // written into the grid.
            m_chart_BufferMemory.ChartAreas[0].CursorX.Position = dbPrePos;

            //  Suspend monitor once if we need to consider it
            //  (suspension superfluously not to overload the buffer)
            if (m_handller.GetMonitorStatus())
            {
                // Monitoring is paused here and stays paused when this method returns true. The
                // mouse handler resumes it only on a false result.
                MonStatusChange();
            }

            foreach (GRID_DATA GridData in m_stMonParamGridDataList)
            {
                //  Regeneration of the display character string for monitoring
                //  (Acquisition from the pos)
                double val = GetPositionValue(GridData, dbPrePos, pos);
                // NONE and any unlisted unit get no suffix. The temperature and times suffixes
                // come from the string table, so they follow the UI language.
                string unit = "";
                switch (GridData.ParamData.Data_EngUnit)
                {
                    case ENG_UNIT.MINUTES:
                        unit = "min";
                        break;

                    case ENG_UNIT.PERCENT:
                        unit = "%";
                        break;

                    case ENG_UNIT.SECOND:
                        unit = "s";
                        break;

                    case ENG_UNIT.TEMP_C:
                        unit = m_stringTable.GetString(GXW3StringID.ML_GXW3_USRTL_0536);
                        break;

                    case ENG_UNIT.TEMP_F:
                        unit = m_stringTable.GetString(GXW3StringID.ML_GXW3_USRTL_0537);
                        break;

                    case ENG_UNIT.TIMES:
                        unit = m_stringTable.GetString(GXW3StringID.ML_GXW3_USRTL_0540);
                        break;

                    case ENG_UNIT.NONE:
                    default:
                        break;
                }
                // minInc is recreated for each entry, so digit counts never pile up. "F" plus the
                // digit count forms a fixed-point format string, e.g. "F1".
                string minInc = "F";
                if (m_stringTable.GetString(GXW3StringID.ML_GXW3_USRTL_0527) == GridData.ParamData.szParamName)
                {
                    // The parameter whose name equals string table entry ML_GXW3_USRTL_0527 is
                    // always shown with one decimal place, whatever digit count it carried before.
                    GridData.ParamData.Data_MinInc = MIN_INC.FIRST_PLACE;
                }
                // These start values stand if a lookup fails; a failed lookup leaves this entry's
                // grid cell untouched.
                PROTKIND kind = PROTKIND._NotSupport;
                // ch indexes m_minInc_CHList, which gives the digit count of that channel's
                // judgment value.
                int ch = this.GetCH(GridData);
                short sTargetVal = 0;
                int[] iRange = new int[2];

                //  Judgment of the plot kind
                bRet = this.GetProtKind(GridData, ref kind, true); 
                // The three lookups run in order, each only if the previous one succeeded. kind
                // selects which judgment value GetTargetVal reads at pos. iRange is used only by
                // the percent conversion, yet a GetRange failure still blocks the grid update for
                // every kind.
                if (bRet)
                {
                    //  Acquisition of input abnormality judgment adjusted value
                    bRet = this.GetTargetVal(ch, kind, ref sTargetVal, true, pos);
                }
                if (bRet)
                {
                    //  Acquisition of input temperature range adjustment value
                    bRet = this.GetRange(ch, kind, GridData, ref iRange, true);
                }
                if (bRet)
                {
                    // UPPER_Mon, UPPER_SetVal, BAND_Mon, BAND_SetVal and BAND_AdjustSens all
                    // reduce to the same subtraction. Only BAND_SetValPercent also scales by the
                    // input range. NOMAL and _NotSupport are shown unconverted.
                    if (PROTKIND.UPPER_Mon == kind)
                    {
                        //  In case, the input upper limit value of temperature is converted 
                        val = GetMovePositionValueCompensateForUpper(val, sTargetVal, (int)m_minInc_CHList[ch]);
                    }
                    else if (PROTKIND.BAND_Mon == kind)
                    {
                        //  In case, input temperature range setting values (LL, UL)
                        val = GetMovePositionValueCompensateForBand(val, sTargetVal, (int)m_minInc_CHList[ch]);
                    }
                    else if (PROTKIND.UPPER_SetVal == kind)
                    {
                        //  Set value display in case, input upper limit value setting is converted
                        val = GetMovePositionValueCompensateForUpper(val, sTargetVal, (int)m_minInc_CHList[ch]);
                    }
                    else if (PROTKIND.BAND_SetVal == kind)
                    {
                        //  Set value display in case, input range setting values (LL, UL）conversion
                        val = GetMovePositionValueCompensateForBand(val, sTargetVal, (int)m_minInc_CHList[ch]);
                    }
                    else if (PROTKIND.BAND_AdjustSens == kind)
                    {
                        //  Adjusted value conversion in case of setting deadband
                        val = GetMovePositionValueCompensateForAdjustSens(val, sTargetVal, (int)m_minInc_CHList[ch]);
                    }
                    else if (PROTKIND.BAND_SetValPercent == kind)
                    {
                        //  Set value display in case of converion
                        val = GetMovePositionValueCompensateForPercent(val, sTargetVal, (int)m_minInc_CHList[ch], iRange);
                    }
                    else
                    {
                        //  Proceed without converting in cases other than the above
                    }

                    //  Allow negative temperature display
                    if (GridData.ParamData.Data_MinInc == MIN_INC.ZERO)
                    {
                        // No format is applied, so any fraction produced by the compensation is
                        // shown in full, e.g. 12.5, and negative values keep their sign.
                        m_c1FlexGrid_MonStatus.SetData(GridData.ParamData.iRowIndex, GridData.ParamData.iColIndex, val.ToString() + unit);
                    }
                    else
                    {
                        // A digit count of 1 gives "F1", so 23.46 is shown as "23.5" followed by
                        // the unit.
                        minInc = minInc + ((int)GridData.ParamData.Data_MinInc).ToString();
                        m_c1FlexGrid_MonStatus.SetData(GridData.ParamData.iRowIndex, GridData.ParamData.iColIndex, val.ToString(minInc) + unit);
                    }
                }
            }

            // This reflects only the last grid entry, because bRet is reassigned on every pass. An
            // earlier entry whose lookups failed simply keeps its previous grid text.
            return bRet;
        }

        /// <summary>
        /// Compensation of a plotted value for converting temperature (C) → adjusted value
        /// </summary>
        /// <param name="dbVal">Value to be compensated</param>
        /// <param name="sTargetVal">Judgment value to be compensated</param>
        /// <param name="dTargetMinInc">Number of digits after decimal point judgment value to be colmpensated</param>
        /// <returns>Compensated temperature value</returns>
        private double GetMovePositionValueCompensateForUpper(double dbVal, short sTargetVal, double dTargetMinInc)
        {
            //  Conversion to temperature values using the number of decimal places of the judgment values
            //  (Judgment value compensation)
            double dTargetVal = sTargetVal / Math.Pow(10, dTargetMinInc);
            //  Temperature subtraction of value to be compensated for the input upper limit value
            dbVal -= dTargetVal;

            // Example: a judgment value of 250 with 1 decimal digit becomes 25, so a plotted 40 is
            // returned as 15.
            return dbVal;
        }

        /// <summary>
        /// Compensation of judgment for input upper limit (for setting values display) converting (Temperature Lower - Input Upper Limit) → adjusted value to input temperature range setting value
        /// </summary>
        /// <param name="dbVal">Value to be compensated</param>
        /// <param name="sTargetVal">Judgment value to be compensated</param>
        /// <param name="dTargetMinInc">Number of digits after decimal point judgment value to be colmpensated</param>
        /// <returns>Compensated Temperature value</returns>
        private double GetMovePositionValueCompensateForBand(double dbVal, short sTargetVal, double dTargetMinInc)
        {
            //  Conversion of temperature value for input upper limit (calculation only)
            return GetMovePositionValueCompensateForUpper(dbVal, sTargetVal, dTargetMinInc);
        }

        /// <summary>
        /// Compensation of judgment value to deadband input (for setting value display) converting (Temperature Lower - Input Upper Limit) → adjusted value to deadband setting value
        /// </summary>
        /// <param name="dbVal">Value to be compensated</param>
        /// <param name="sTargetVal">Judgment value to be compensated</param>
        /// <param name="dTargetMinInc">Number of digits after decimal point judgment value to be colmpensated</param>
        /// <returns>Compensated temperature value</returns>
        private double GetMovePositionValueCompensateForAdjustSens(double dbVal, short sTargetVal, double dTargetMinInc)
        {
            //  Calculate value compensation, converting temperature value for input upper limit (calculation only)
            return GetMovePositionValueCompensateForUpper(dbVal, sTargetVal, dTargetMinInc);
        }

        /// <summary>
        /// Compensation of percent conversion  (Temperature Lower - Input Upper Limit) → input temperature range setting value (temperature（%）) adjusted value
        /// </summary>
        /// <param name="dbVal">Value to be compensated</param>
        /// <param name="sTargetVal">Judgment value to be compensated</param>
        /// <param name="dTargetMinInc">Number of digits after decimal point judgment value to be colmpensated</param>
        /// <param name="range">Input temperature range</param>
        /// <returns>Compensated temperature value</returns>
        private double GetMovePositionValueCompensateForPercent(double dbVal, short sTargetVal, double dTargetMinInc, int[] range)
        {
            //  Calculation of input temperature setting difference
            double dRangeWidth = (range[0] - range[1])
                / Math.Pow(10, dTargetMinInc);

            //  Convert "adjustment value-input upper display setting value" to [Temperature]
            double dCompVal = GetMovePositionValueCompensateForUpper(dbVal, sTargetVal, dTargetMinInc) * 100 * 2 / dRangeWidth;
            
            // Example: range {50, -50} with 0 digits gives a span of 100. dbVal 30 and judgment
            // value 10 then give (30 - 10) * 200 / 100 = 40. A span of zero is a double division
            // by zero and yields infinity or NaN, not an exception.
            return dCompVal;
        }

        /// <summary>
        /// Acquire the value of the specified position of the graph
        /// </summary>
        private double GetPositionValue(GRID_DATA GridData, double dbPos, int iPos)
        {
            // Returned when no series in either chart matches, or when the first match has no
            // point at iPos.
            double dRtnVal = 0.0;
            // The buffer memory chart is searched first, so a name present in both charts is read
            // from the buffer memory chart.
            Chart[] eventChart = { m_chart_BufferMemory, m_chart_IOSignal };

            foreach (Chart chart in eventChart)
            {
                // Extract the same CH and param as m_stMonParamGridDataList
                for (int i = 0; i < chart.Series.Count; ++i)
                {
                    // Substring match on "CH" plus the channel number plus the parameter name. A
                    // longer series name that contains this text also matches, and the first match
                    // wins.
                    if (!chart.Series[i].Name.Contains("CH" + GridData.iCH.ToString() + GridData.ParamData.szParamName))
                    {
                        continue;
                    }

                    //  Extract horizontal positions
                    DataPointCollection points = chart.Series[i].Points;
                    // iPos was taken from the first grid entry's series. A shorter series gives 0
                    // here instead of throwing.
                    if (iPos < points.Count)
                    {
                        DataPoint prePoint = points[iPos];
                        dRtnVal = prePoint.YValues[0];
                    }

                    // Returns after the first matching series even when it had no point at iPos,
                    // so a later match is never tried.
                    return dRtnVal;
                }
            }

            return dRtnVal;
        }

        /// <summary>
        /// Obtain the graph position before the indicated position
        /// Obtain internal value before GRID_DATA of the indicated position
        /// </summary>
        /// <param name="GridData">Target GRID_DATA</param>
        /// <param name="dbNowPos">Cross shape display position</param>
        /// <param name="dbPrePos">Position just before indication position of graph</param>
        /// <param name="pos">Index of the position just before indication position of graph</param>
        /// <returns>Acquire success/fail</returns>
        private bool GetPrePlotPosition(GRID_DATA GridData, double dbNowPos, ref double dbPrePos, ref int pos)
        {
            // pos is not reset here. When the cursor lies before the first point, pos keeps the
            // caller's value and dbPrePos stays 0, yet the method still returns true.
            dbPrePos = 0;

            //  Get whether to target monitor button
            DataPointCollection points = GetDataPointCollection(GridData);
            //  Not possible at monitor data point set channel or 0 count
            if ((null == points) || (0 == points.Count))
            {
                // This is the only failing case: no matching series in the buffer memory chart, or
                // one with no points.
                return false;
            }

            //  Find the graph position just before the cross shape
            for (int iIndex = 0; iIndex < points.Count; iIndex++)
            {
                //  If the cross shape position is larger, store it as the previous plot position
                if (dbNowPos > points[iIndex].XValue)
                {
                    // Points must be in ascending X order, because the scan stops at the first
                    // point past the cursor. Example: for X values 10, 20 and 30, a cursor at 25
                    // gives dbPrePos 20 and pos 1.
                    dbPrePos = points[iIndex].XValue;
                    pos = iIndex;
                }
                else if (dbNowPos == points[iIndex].XValue)
                {
                    //  If it is the same as the display position of the cross shape, treat it as the previous plot position and exit the roop
                    dbPrePos = points[iIndex].XValue;
                    pos = iIndex;
                    // A cursor at exactly 20 also gives 20 and pos 1. A cursor at 35 runs off the
                    // end and gives 30 and pos 2.
                    break;
                }
                else
                {
                    //  No more for loop with a larger cross shape position
                    break;
                }
            }

            return true ;
        }

        /// <summary>
        /// Return DataPointCollection of input series
        /// </summary>
        /// <param name="GridData">Target GRID_DATA</param>
        /// <returns>DataPointCollection</returns>
        private DataPointCollection GetDataPointCollection(GRID_DATA GridData)
        {
            // Stays null when no series name matches, which GetPrePlotPosition treats as failure.
            // Only the buffer memory chart is searched, not the I/O signal chart.
            DataPointCollection points = null;

            //  Get whether to target monitor button
            for (int iIndex = 0; iIndex < m_chart_BufferMemory.Series.Count; iIndex++)
            {
                // GRID_DATA of the same CH and param is contained in m_stMonParamGridDataList
                if (!m_chart_BufferMemory.Series[iIndex].Name.Contains("CH" + GridData.iCH.ToString() + GridData.ParamData.szParamName))
                {
                    continue;
                }

                // The loop does not break, so when several series match, the last one's points are
                // returned.
                points = m_chart_BufferMemory.Series[iIndex].Points;
            }

            return points;
        }

        /// <summary>
        /// Event handler to determine the input type of the grid (monitor)
        /// </summary>
        private void m_c1FlexGrid_MonStatus_BeforeEdit(object sender, RowColEventArgs e)
        {
            //  Display CH setting does not enable setting of value, judgement grid
            if (1 == e.Row || 0 == e.Col || 1 == e.Col)
            {
                // Row 1 and columns 0 and 1 of the monitor grid are never editable. Every other
                // cell falls through to the grid's own editing.
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Event handler to determine the input type of the grid (Set value)
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void m_c1FlexGrid_ControlOrder_BeforeEdit(object sender, RowColEventArgs e)
        {
            //  CH setting display row does not validate the set value decision enable / disable setting
            if (1 == e.Row)
            {
                // Row 1 of the set value grid is never editable.
                e.Cancel = true;
                return;
            }

            //  If it is a set value judgement grid "O", it is validation only, setting is disabled
            if (0 == e.Col)
            {
                // Column 0 is never editable.
                e.Cancel = true;
                return;
            }

            //  If the cell is empty, the setting is invalid
            if (m_c1FlexGrid_ControlOrder[e.Row, e.Col] == null)
            {
                // Only cells that already hold a value can be edited, so blank cells stay blank.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Monitor state cell right click event handler
        /// </summary>
        private void m_c1FlexGrid_MonStatus_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu is re-enabled on every mouse press, because earlier presses on rows 0 or 1
            // disable it.
            this.m_contextMenuStrip_ForC1FlexGrid.Enabled = true;

            //  When the mouse is out of range
            if (0 == this.m_c1FlexGrid_MonStatus.MouseRow)
            {
                // Row 0 hides and disables the menu for any button, not only a right-click.
                this.m_contextMenuStrip_ForC1FlexGrid.Visible = false;
                this.m_contextMenuStrip_ForC1FlexGrid.Enabled = false;
                return;
            }

            //   If right-clicked
            if (MouseButtons.Right == e.Button)
            {
                //  Temperature display supported only
                if (1 >= this.m_c1FlexGrid_MonStatus.MouseRow)
                {
                    // A right-click on row 1 also gets no menu.
                    this.m_contextMenuStrip_ForC1FlexGrid.Visible = false;
                    this.m_contextMenuStrip_ForC1FlexGrid.Enabled = false;

                    return;
                }

                //  Target shape setting display popup display
                this.m_c1FlexGrid_MonStatus.Select(this.m_c1FlexGrid_MonStatus.MouseRow, this.m_c1FlexGrid_MonStatus.MouseCol, true);

                //  The query monitor grid acquires setting parameters
                //  And check if the target (monitor) has been set
                foreach (GRID_DATA GridData in m_stMonParamGridDataList)
                {
                    // Row here is the cell just selected from MouseRow, so the selection above has
                    // to come first.
                    if (0 < this.m_c1FlexGrid_MonStatus.Row)
                    {
                        string paramName = "";

                        // Channel 0 entries are matched by parameter name alone. Other channels
                        // are matched by "CH" plus the number plus the name, as shown in column 0.
                        if (0 != GridData.iCH)
                        {
                            paramName = "CH" + GridData.iCH.ToString() + GridData.ParamData.szParamName;
                        }
                        else
                        {
                            paramName = GridData.ParamData.szParamName;
                        }

                        if (paramName == (string)this.m_c1FlexGrid_MonStatus.GetData(this.m_c1FlexGrid_MonStatus.Row, 0))
                        {
                            if (GridData.ParamData.Dispgraph == true)
                            {
                                // If several entries match, the last one sets the check states. If
                                // none match, the items keep the states from the previous
                                // right-click.
                                this.m_ContextMenuItem_OnView.CheckState = CheckState.Checked;
                                this.m_ContextMenuItem_OffView.CheckState = CheckState.Unchecked;
                            }
                            else
                            {
                                this.m_ContextMenuItem_OnView.CheckState = CheckState.Unchecked;
                                this.m_ContextMenuItem_OffView.CheckState = CheckState.Checked;
                            }

                            // The view control item is enabled only for entries whose parameter
                            // reports IsSupportItem.
                            this.m_ContextMenuItem_ViewControl.Enabled = GridData.ParamData.IsSupportItem();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After Event handling of setting value input to monitor grid
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void m_c1FlexGrid_MonStatus_AfterEdit(object sender, RowColEventArgs e)
        {
            //  Check inputs and write / display values
            WriteUnitDevice(ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR,
                            ref m_stMonParamGridDataList, e.Row, e.Col);
        }

        /// <summary>
        /// After Event handling of setting value input to set value grid
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void m_c1FlexGrid_ControlOrder_AfterEdit(object sender, RowColEventArgs e)
        {
            //  Check inputs and write values & display
            WriteUnitDevice(ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER,
                            ref m_stCtrlOrderGridDataList, e.Row, e.Col);
        }

        /// <summary>
        /// Function to return concrete instance of State according to control_mode
        /// </summary>
        /// <param name="controlMode">control_mode</param>
        internal void GetControlState(short controlMode, out State controlState)
        {
            switch (controlMode)
            {
                case (short)MODE_KIND.NORMAL_II:
                case (short)MODE_KIND.NORMAL_EI:
                case (short)MODE_KIND.NORMAL_IE:
                case (short)MODE_KIND.NORMAL_EE:
                {
                    //  Normal type
                    controlState = new NormalStateTypeFXV();
                    // Modes 0 to 3.
                    break;
                }
                case (short)MODE_KIND.HEAT_AND_COOL_II:
                case (short)MODE_KIND.HEAT_AND_COOL_EI:
                case (short)MODE_KIND.HEAT_AND_COOL_IE:
                case (short)MODE_KIND.HEAT_AND_COOL_EE:
                {
                    //   Heat and cool type
                    controlState = new HeatCoolStateTypeFXV();
                    // Modes 4 to 7.
                    break;
                }
                default:
                {
                    //  Normal type
                    controlState = new NormalStateTypeFXV();
                    // Any value outside 0 to 7 falls back to the normal state instead of failing.
                    break;
                }

            }
        }
    }
    #region "Communication structure & type-free-settings definition"
    public partial class TempTurningDlg
    {
        /// <summary>
        /// Definition of information acquisition result structure
        /// </summary>
        public struct ST_BASIC_INFO
        {
            /// <summary>
            /// Unit name
            /// </summary>
            public string UnitName;

            /// <summary>
            /// Trace information list
            /// </summary>
            public List<ST_TRACE_INFO> traceInfoList;
        }

        /// <summary>
        /// Definition of trace information structures
        /// </summary>
        public struct ST_TRACE_INFO
        {
            /// <summary>
            /// Monitor data name
            /// </summary>
            public string ParamName;

            /// <summary>
            /// Storage destination for monitoring data
            /// </summary>
            public List<double> Values;

            /// <summary>
            /// Constructor definition
            /// </summary>
            /// <param name="p">Monitor data name</param>
            /// <param name="v">Monitor storage list</param>
            public ST_TRACE_INFO(string p, List<double> v)
            {
                ParamName = p;
                // Keeps a reference to the caller's list, not a copy, so values added to that list
                // later appear here too.
                Values = v;
            }
        }

        /// <summary>
        /// One sample row of a CSV file
        /// </summary>
        public class CsvData
        {
            /// <summary>
            /// Data name for monitoring
            /// </summary>
            public string szTraceDataName;

            /// <summary>
            /// Monitor data time
            /// </summary>
            public DateTime TraceDateTime;

            /// <summary>
            /// Monitor data value
            /// </summary>
            public double TraceData;
        }
        #endregion
        #region "Components"

        /// <summary>
        /// Definition of column information
        /// </summary>
        public class ST_COLUMN_INFO
        {
            /// <summary>
            /// CH number (0, 1, 2, 3)
            /// </summary>
            public int iCH;

            /// <summary>
            /// Monitor data name
            /// </summary>
            public string ParamName;

            /// <summary>
            /// Category
            /// </summary>
            public CATEGORY category;

            /// <summary>
            /// Chart Type
            /// </summary>
            public CHART_TYPE chartType;

            /// <summary>
            /// Color
            /// </summary>
            public int iColorArgb;

            /// <summary>
            /// Visible
            /// </summary>
            public bool bVisible;

            /// <summary>
            /// Append information or not
            /// </summary>
            public bool bAppendInfo;

            /// <summary>
            /// Constructor definition
            /// </summary>
            /// <param name="i">CH number</param>
            /// <param name="p">Monitor data name</param>
            /// <param name="c">Category</param>
            /// <param name="c2">Chart Type</param>
            /// <param name="a">Append information or not</param>
            public ST_COLUMN_INFO(int i, string p, CATEGORY c, CHART_TYPE c2, bool a)
            {
                iCH = i;
                ParamName = p;
                category = c;
                chartType = c2;
                // The colour starts at ARGB 0 (alpha zero) and the column starts hidden. Both are
                // left for the caller to set.
                iColorArgb = 0;
                bVisible = false;
                bAppendInfo = a;
            }
        }

        /// <summary>
        /// Plot kind
        /// </summary>
        private enum PROTKIND
        {
            NOMAL               = 0,        // Plain value
            BAND_Mon            = 1,        // Input band monitor values
            UPPER_Mon           = 2,        // Input upper monitor value
            BAND_SetVal         = 3,        // Input temperature range set value (LL, UL)
            UPPER_SetVal        = 4,        // Input upper set value
            BAND_AdjustSens     = 5,        // Deadband set value
            BAND_SetValPercent  = 6,        // Input temperature range set value (temperature (%))
            /// <summary>
            /// Callers start with this value before GetProtKind fills in the kind. It leaves the
            /// plotted value unconverted.
            /// </summary>
            _NotSupport         = -1        // I can not respond to the above operation
        }

        /// <summary>
        /// Input range type
        /// </summary>
        private enum SPANTYPE
        {
            InRange             = 0,        // For input range setting value
            LowVolt             = 1,        // Input example ration value for input example ratio
            EI                  = 2,        // For EI setting value
            _NotSupport         = -1        // Can not support the above types
        }

        /// <summary>
        /// Select grid type (Monitor grid / control output grid)
        /// </summary>
        public enum ENUM_TARGET_GRID_KIND
        {
            /// <summary>
            /// Monitor grid
            /// </summary>
            TARGET_GRID_KIND_MONITOR,

            /// <summary>
            /// Control order grid
            /// </summary>
            TARGET_GRID_KIND_CONTROL_ORDER
        }


        /// <summary>
        /// Control order command
        /// </summary>
        public enum ENUM_ID_CONTROL_ORDER
        {
            ID_CONTROL_ORDER_SETMOVE = 2,               // Control · run start
            ID_CONTROL_ORDER_AUTOTURNING = 3,           // Start autotuning
            ID_CONTROL_ORDER_PIDCONTROL = 4,            // PID control
            ID_CONTROL_ORDER_BACKUP = 5,                // Set value backup
            ID_CONTROL_ORDER_DEFAULTSET = 6,            // Factory default return registration
            ID_CONTROL_ORDER_FEEDFORWARD = 7,           // Go Forward
            ID_CONTROL_ORDER_AUTOMAN = 8,               // Auto / manual tuning switch
        }

        /// <summary>
        /// Monitor data kind
        /// </summary>
        private enum MONITOR_DATA_KIND
        {
            /// <summary>
            /// Input temperature/E,I ranges
            /// </summary>
            INPUT_RANGE,

            /// <summary>
            /// PV value
            /// </summary>
            PV_VALUE,

            /// <summary>
            /// Decimal point
            /// </summary>
            DECIMAL_POINT
        }

        /// <summary>
        /// Timer kind
        /// </summary>
        public enum ENUM_ID_TIMER_KIND
        {
            /// <summary>
            /// Monitor timer
            /// </summary>
            ID_TIMER_MONITOR,

            /// <summary>
            /// Automatic plot timer
            /// </summary>
            ID_TIMER_PROT_AUTO,

            /// <summary>
            /// Plot timer started by the user
            /// </summary>
            ID_TIMER_PROT_USER,
            
            /// <summary>
            /// Timer for all
            /// </summary>
            ID_TIMER_ALL,
        }

        /// <summary>
        /// Mode kind of the command
        /// </summary>
        public enum ENUM_MODE_KIND
        {
            /// <summary>
            /// MOVE mode
            /// </summary>
            MODE_MOVE_ON,

            /// <summary>
            /// SETTING mode
            /// </summary>
            MODE_SETTING,

            /// <summary>
            /// UNKNOWN mode
            /// </summary>
            MODE_UNKNOWN
        }

        /// <summary>
        /// Alarm kind
        /// </summary>
        public enum ENUM_ID_ALARM_KIND : uint
        {
            ID_ALARM_KIND_NONE = 0,                             // 0:No alarm
            ID_ALARM_KIND_INPUT_UPPER = 1,                      // 1:Input upper limit alarm
            ID_ALARM_KIND_INPUT_LOWER = 2,                      // 2:Input lower limit alarm
            ID_ALARM_KIND_DEVIATION_UPPER = 3,                  // 3:Deviation upper limit alarm
            ID_ALARM_KIND_DEVIATION_LOWER = 4,                  // 4:Deviation lower limit alarm
            ID_ALARM_KIND_DEVIATION_UPLOWER = 5,                // 5:Deviation upper and lower limits alarm
            ID_ALARM_KIND_RANGE = 6,                            // 6:Input range alarm
            ID_ALARM_KIND_WAIT_INPUT_UPPER = 7,                 // 7:Waiting function for input upper limit alarm
            ID_ALARM_KIND_WAIT_INPUT_LOWER = 8,                 // 8:Waiting function for input lower limit alarm
            ID_ALARM_KIND_WAIT_DEVIATION_UPPER = 9,             // 9:Wait function for upper deviation alarm
            ID_ALARM_KIND_WAIT_DEVIATION_LOWER = 10,            // 10:Wait function for deviation lower limit alarm
            ID_ALARM_KIND_WAIT_DEVIATION_UPLOWER = 11,          // 11:Wait function for deviation upper and lower limits alarm
            ID_ALARM_KIND_RE_WAIT_DEVIATION_UPPER = 12,         // 12:Rewaiting function for deviation upper alarm
            ID_ALARM_KIND_RE_WAIT_DEVIATION_LOWER = 13,         // 13:Re-waiting function for deviation lower alarm
            ID_ALARM_KIND_RE_WAIT_DEVIATION_UPLOWER = 14,       // 14:Re-waiting function for deviation upper and lower limits alarm
            ID_ALARM_KIND_DEVIATION_UPPER_SV = 15,              // 15:Deviation SV upper limit alarm
            ID_ALARM_KIND_DEVIATION_LOWER_SV = 16,              // 16:Deviation SV lower limit alarm
            ID_ALARM_KIND_DEVIATION_UPLOWER_SV = 17,            // 17:Deviation SV upper and lower limits alarm
            ID_ALARM_KIND_RANGE_SV = 18,                        // 18:SV Range alarm
            ID_ALARM_KIND_WAIT_DEVIATION_UPPER_SV = 19,         // 19:Wait function for deviation SV upper limit alarm
            ID_ALARM_KIND_WAIT_DEVIATION_LOWER_SV = 20,         // 20:Wait function for deviation SV lower limit alarm
            ID_ALARM_KIND_WAIT_DEVIATION_UPLOWER_SV = 21,       // 21:Wait function for deviation SV upper and lower limits alarm
            ID_ALARM_KIND_RE_WAIT_DEVIATION_UPPER_SV = 22,      // 22:Rewaiting function for deviation SV upper limit alarm
            ID_ALARM_KIND_RE_WAIT_DEVIATION_LOWER_SV = 23,      // 23:Re-waiting function for deviation SV lower limit alarm
            ID_ALARM_KIND_RE_WAIT_DEVIATION_UPLOWER_SV = 24     // 24:Re-waiting function for deviation SV upper and lower limits alarm
        }

        /// <summary>
        /// Definition of type range structure by Unit
        /// </summary>
        public struct ST_RANGE_DEF
        {
            /// <summary>
            /// Range type
            /// </summary>
            public UInt16 usSwitchType;

            /// <summary>
            /// Input lower limit upper limit value
            /// </summary>
            public double dMinVal;

            /// <summary>
            /// Input upper limit of upper limit
            /// </summary>
            public double dMaxVal;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="usSwitchType">Range type</param>
            /// <param name="dMinVal">Minimum value</param>
            /// <param name="dMaxVal">Maximum value</param>
            public ST_RANGE_DEF(UInt16 usSwitchType, double dMinVal, double dMaxVal)
            {
                this.usSwitchType = usSwitchType;
                this.dMinVal = dMinVal;
                this.dMaxVal = dMaxVal;
            }
        }

        /// <summary>
        /// Result of the sensor compensation dialog
        /// </summary>
        public enum SENSORCOMP_DIALOG_RESULT
        {
            SENSORCOMP_DIALOG_RESULT_CANCELL    = 0,
            SENSORCOMP_DIALOG_RESULT_FAIL,
            SENSORCOMP_DIALOG_RESULT_SUCCESS    = 2
        }
        #endregion
    }
}
