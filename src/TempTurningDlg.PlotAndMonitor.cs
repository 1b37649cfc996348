/*
 * Polls the device on a monitor timer, plots monitored and appended values on two charts on a plot
 * timer, and builds the monitor-status grid rows together with the data lists that drive both.
 * InitMonParamGrid and SetMonStatusGridAndDataList fill m_stMonParamGridDataList, which has one
 * grid row per entry, and m_stAppendInfoDataList, which has no rows. UpdateMonGrid later rebuilds
 * the rows from the first list. Each plot tick calls TraceOn, which sends every entry through
 * showChart; showChart picks series by name prefix and plot kind, and band kinds also write the
 * series right after the matched one. Both tick handlers stop their own timer first and restart it
 * only after a successful pass, and m_FormCloseFg makes them stop for good.
 */
#region Using


using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mileria.GXW3.Resource;
using Mileria.GXW3.Resource.StringTable.Managed;
using C1.Win.C1FlexGrid;
using System.Windows.Forms.DataVisualization.Charting;


#endregion


namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    public partial class TempTurningDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the input range of every CH at once into a CH_MAX-sized buffer and returns the one
        /// at index iCh; on a failed read iCHRange is left unchanged and false is returned.
        /// </summary>
        private bool GetCHRange(int iCh, ref int iCHRange)
        {
            short[] sInputRange = new short[ConstValuesCH.CH_MAX];
            if (!m_handller.GetCHInputRange(ref sInputRange))
            {
                return false;
            }

            iCHRange = sInputRange[iCh];
            return true;
        }

        /// <summary>
        /// True exactly when the two flags differ, an exclusive or. showChart passes whether the
        /// entry is appended info and whether the series name starts with "*", and it skips the
        /// series on true. Appended entries therefore reach only "*" series, and ordinary entries
        /// reach only the others.
        /// </summary>
        private bool IsChkNoprot(bool bAppendInfoFlg, bool bAppendInfoChart)
        {
            bool bResult = false;
            if ((!bAppendInfoFlg && bAppendInfoChart) || (bAppendInfoFlg && !bAppendInfoChart))
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// True when the series is the CH's RM_PRESS or TARGET_VALUE series and the entry is the
        /// RM_TEMP parameter. showChart skips such a series for that entry even when the series
        /// name contains the entry's CH and parameter text.
        /// </summary>
        private bool IsChkToReachTargetValue(string strCh, Chart Chart, int iSeriesIndex, GRID_DATA GridData)
        {
            bool bResult = false;
            if (IsContainTargetValChartStr(strCh, Chart.Series[iSeriesIndex].Name) && IsContainTargetValGridStr(GridData.ParamData.szParamName))
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// Matches the whole series name, not a substring: it must equal the CH text followed by
        /// exactly one of the two localized strings.
        /// </summary>
        private bool IsContainTargetValChartStr(string strCh, string szChartName)
        {
            bool bResult = false;
            if (szChartName == strCh + m_stringTable.GetString(GXW3StringID.STRID_PROT_RM_PRESS) ||
                szChartName == strCh + m_stringTable.GetString(GXW3StringID.STRID_PROT_TARGET_VALUE))
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// Ordinal comparison against the localized RM_TEMP text, so the string table content
        /// decides which entries match.
        /// </summary>
        private bool IsContainTargetValGridStr(string szGridName)
        {
            bool bResult = false;
            if (m_stringTable.GetString(GXW3StringID.STRID_PROT_RM_TEMP) == szGridName)
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// Adds one point to series iSeriesIndex only; unlike the band helpers, it leaves the
        /// following series untouched.
        /// </summary>
        private void LocalShowChartForUpper(ref Chart Chart, int iSeriesIndex, double XValue, double YValue, short sTargetVal, double dTargetMinInc)
        {
            // The target is scaled with its fraction: 255 with minInc 1 becomes 25.5. The upper
            // line is that plus YValue, so YValue acts as an offset, not a reading.
            double dTargetVal = sTargetVal / Math.Pow(10, dTargetMinInc);
            double dUpperValue = dTargetVal + YValue;
            Chart.Series[iSeriesIndex].Points.Add(new DataPoint(XValue, dUpperValue));
        }

        /// <summary>
        /// Treats YValue as a half-width: a target of 25.5 with YValue 2 gives lines at 27.5 and
        /// 23.5, a band 4 wide.
        /// </summary>
        private void LocalShowChartForBand(ref Chart Chart, int iSeriesIndex, double XValue, double YValue, short sTargetVal, double dTargetMinInc)
        {
            double dTargetVal = sTargetVal / Math.Pow(10, dTargetMinInc);
            // Upper and lower lines go to series iSeriesIndex and iSeriesIndex + 1, so the lower
            // series must directly follow the upper one in the collection. The lower one copies the
            // upper one's visibility.
            double dUpperValue = dTargetVal + YValue;
            double dLowerValue = dTargetVal - YValue;
            Chart.Series[iSeriesIndex].Points.Add(new DataPoint(XValue, dUpperValue));
            Chart.Series[iSeriesIndex + 1].Points.Add(new DataPoint(XValue, dLowerValue));
            Chart.Series[iSeriesIndex + 1].Enabled = Chart.Series[iSeriesIndex].Enabled;
        }

        /// <summary>
        /// Treats YValue as the full band width split evenly: a target of 25.5 with YValue 2 gives
        /// 26.5 and 24.5. The lower line goes to iSeriesIndex + 1 and takes the upper series'
        /// visibility, as in the band helper.
        /// </summary>
        private void LocalShowChartForAdjustSens(ref Chart Chart, int iSeriesIndex, double XValue, double YValue, short sTargetVal, double dTargetMinInc)
        {
            double dTargetVal = sTargetVal / Math.Pow(10, dTargetMinInc);
            double dUpperValue = dTargetVal + YValue / 2.0;
            double dLowerValue = dTargetVal - YValue / 2.0;
            Chart.Series[iSeriesIndex].Points.Add(new DataPoint(XValue, dUpperValue));
            Chart.Series[iSeriesIndex + 1].Points.Add(new DataPoint(XValue, dLowerValue));
            Chart.Series[iSeriesIndex + 1].Enabled = Chart.Series[iSeriesIndex].Enabled;
        }

        /// <summary>
        /// Treats YValue as a percentage of the input range width, with the band centred on the
        /// target.
        /// </summary>
        private void LocalShowChartForPercent(ref Chart Chart, int iSeriesIndex, double XValue, double YValue, short sTargetVal, double dTargetMinInc, int[] range)
        {
            double dTargetVal = sTargetVal / Math.Pow(10, dTargetMinInc);
            double dUpperValue, dLowerValue;
            // range[0] is taken as the top and range[1] as the bottom, both raw and scaled like
            // the target: range {1000, 0} with minInc 1 gives a width of 100.0.
            double dRangeWidth = (range[0] - range[1]) / Math.Pow(10, dTargetMinInc);
            // Continuing the example, YValue 10 gives a band of 10.0, so a target of 25.5 draws
            // 30.5 and 20.5. If range[0] is below range[1], the width is negative and the two
            // lines swap places.
            double dBandWidth = dRangeWidth * (YValue / 100.0);
            dUpperValue = dTargetVal + dBandWidth / 2.0;
            dLowerValue = dTargetVal - dBandWidth / 2.0;
            Chart.Series[iSeriesIndex].Points.Add(new DataPoint(XValue, dUpperValue));
            Chart.Series[iSeriesIndex + 1].Points.Add(new DataPoint(XValue, dLowerValue));
            Chart.Series[iSeriesIndex + 1].Enabled = Chart.Series[iSeriesIndex].Enabled;
        }

        /// <summary>
        /// Adds one point at XValue for GridData to every matching series of Chart. A series
        /// matches when its "*" prefix agrees with AppendInfoFlg, its name contains the CH text
        /// plus the parameter name, and IsChkToReachTargetValue does not exclude it. Returns false
        /// as soon as the plot kind, target value or range cannot be read. Points already added to
        /// earlier series in the same call stay in place.
        /// </summary>
        private bool showChart(Chart Chart, GRID_DATA GridData, double XValue, double YValue, bool AppendInfoFlg)
        {
            // Set after a series whose kind IsZoneAddFlg reports, so the next matching series,
            // already filled as the lower line, is passed over once. It is checked and cleared
            // only on matching series.
            bool bSkipNext = false;
            int iCH = GetCH(GridData);
            string strCH = GetCHStr(GridData, AppendInfoFlg);

            for (int i = 0; i < Chart.Series.Count; i++)
            {
                if (!IsChkNoprot(AppendInfoFlg, Chart.Series[i].Name.StartsWith("*")) &&
                    Chart.Series[i].Name.Contains(strCH + GridData.ParamData.szParamName) &&
                    !IsChkToReachTargetValue(strCH, Chart, i, GridData))
                {
                    //下限側の系列は直前の系列と一緒に描画済み
                    if (bSkipNext)
                    {
                        bSkipNext = false;
                        continue;
                    }

                    bool bResult = true;
                    PROTKIND ProtKind = PROTKIND._NotSupport;
                    short sTargetVal = 0;
                    int[] iRange = new int[2];

                    // The three lookups run in order, each only if the previous one succeeded.
                    // iRange is used only by the percent kind, but it is fetched for every kind,
                    // so a failing range lookup aborts all kinds.
                    bResult = GetProtKind(GridData, ref ProtKind, false);
                    if (bResult)
                    {
                        bResult = GetTargetVal(iCH, ProtKind, ref sTargetVal, false, 0);
                    }
                    if (bResult)
                    {
                        bResult = GetRange(iCH, ProtKind, GridData, ref iRange, false);
                    }
                    if (!bResult)
                    {
                        return false;
                    }

                    // Visibility is recomputed on each point from the entry and from whether the
                    // CH text starts with "*", so it is refreshed every tick.
                    Chart.Series[i].Enabled = IsProtEnable(GridData, strCH.StartsWith("*"));
                    bSkipNext = IsZoneAddFlg(ProtKind);

                    switch (ProtKind)
                    {
                        case PROTKIND._NotSupport:
                        case PROTKIND.NOMAL:
                            // Unsupported and plain kinds plot the measured value itself. The
                            // other kinds use it as a width or offset around the target.
                            Chart.Series[i].Points.Add(new DataPoint(XValue, YValue));
                            break;

                        case PROTKIND.UPPER_Mon:
                        case PROTKIND.UPPER_SetVal:
                            // The CH's minInc is cast to int before it is used as the power of ten
                            // that scales the target and range.
                            LocalShowChartForUpper(ref Chart, i, XValue, YValue, sTargetVal, (int)m_minInc_CHList[iCH]);
                            break;

                        case PROTKIND.BAND_Mon:
                        case PROTKIND.BAND_SetVal:
                            LocalShowChartForBand(ref Chart, i, XValue, YValue, sTargetVal, (int)m_minInc_CHList[iCH]);
                            break;

                        case PROTKIND.BAND_AdjustSens:
                            LocalShowChartForAdjustSens(ref Chart, i, XValue, YValue, sTargetVal, (int)m_minInc_CHList[iCH]);
                            break;

                        case PROTKIND.BAND_SetValPercent:
                            LocalShowChartForPercent(ref Chart, i, XValue, YValue, sTargetVal, (int)m_minInc_CHList[iCH], iRange);
                            break;

                        default:
                            break;
                    }

                    // DoEvents lets the chart repaint after each visible, supported series. It can
                    // also run other queued messages, including timer ticks, in the middle of this
                    // loop.
                    if (Chart.Series[i].Enabled && ProtKind != PROTKIND._NotSupport)
                    {
                        Application.DoEvents();
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Sets the interval in milliseconds, truncated to int (999.9 becomes 999), and starts the
        /// timer; System.Windows.Forms.Timer rejects an interval below 1. Only the monitor case
        /// also tells m_handller that monitoring is on. ID_TIMER_PROT_AUTO and ID_TIMER_ALL start
        /// nothing.
        /// </summary>
        protected void StartTimer(ENUM_ID_TIMER_KIND TIMER_KIND, double interval)
        {
            switch (TIMER_KIND)
            {
                case ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR:
                    this.m_timer_Monitor.Interval = (int)interval;
                    this.m_timer_Monitor.Start();
                    m_handller.SetMonitorStatus(true);
                    break;

                case ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER:
                    this.m_timer_Prot.Interval = (int)interval;
                    this.m_timer_Prot.Start();
                    break;

                case ENUM_ID_TIMER_KIND.ID_TIMER_PROT_AUTO:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Only halts timers; m_handller's monitor status is not changed here, unlike in
        /// StartTimer. ID_TIMER_ALL stops both timers, and ID_TIMER_PROT_AUTO does nothing.
        /// </summary>
        protected void StopTimer(ENUM_ID_TIMER_KIND TIMER_KIND)
        {
            switch (TIMER_KIND)
            {
                case ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR:
                    this.m_timer_Monitor.Stop();
                    break;

                case ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER:
                    this.m_timer_Prot.Stop();
                    break;

                case ENUM_ID_TIMER_KIND.ID_TIMER_ALL:
                    this.m_timer_Monitor.Stop();
                    this.m_timer_Prot.Stop();
                    break;

                case ENUM_ID_TIMER_KIND.ID_TIMER_PROT_AUTO:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Polls error and alarm codes, applies a pending monitor change, and refreshes monitor
        /// settings and cell styles, then reschedules itself.
        /// </summary>
        private void m_timer_Monitor_Tick(object sender, EventArgs e)
        {
            // Once the form is closing, the tick only stops its timer and does not restart it.
            if (m_FormCloseFg == true)
            {
                StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);
                return;
            }

            short iOutErrorCode = 0;
            short iOutAlmCode = 0;

            // The timer is stopped before any work, so a tick cannot re-enter while this one waits
            // on reads. The only restart is the last line of the unlocked branch, so while the
            // lock is held this tick leaves the timer stopped.
            this.StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);

            // リードライト中
            if (!m_handller.GetLockStatus())
            {
                // A failed code read closes the dialog through ErrorClose without refreshing the
                // labels.
                if (m_handller.GetErrAlmCode(ref iOutErrorCode, ref iOutAlmCode) == false)
                {
                    this.StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);
                    this.ErrorClose();
                    return;
                }

                this.m_label_ErrorCode.Text = ConvertToCodeString(iOutErrorCode);
                this.m_label_AlarmCode.Text = ConvertToCodeString(iOutAlmCode);


                // A pending change restarts the handler's monitor with this form and rebuilds the
                // grid rows once; clearing the flag afterwards makes later ticks skip this step.
                if (m_bMonChangeFlg)
                {
                    m_handller.StartMonitor(this);
                    UpdateMonGrid();
                    m_bMonChangeFlg = false;
                }

                // A settings failure stops both timers, not just this one, before closing.
                if (SetMonitorSettings() == false)
                {
                    this.StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_ALL);
                    this.ErrorClose();
                    return;
                }

                CellStyleSetting(ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, ref m_stMonParamGridDataList);
                CellStyleSetting(ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER, ref m_stCtrlOrderGridDataList);

                this.StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR, TEMPTURNING_MONITORTIMER_VAL);
            }
        }

        /// <summary>
        /// Checks the point limit, plots one sample through TraceOn, and reschedules itself at
        /// m_dProtInterval.
        /// </summary>
        private void m_timer_Prot_Tick(object sender, EventArgs e)
        {
            if (m_FormCloseFg == true)
            {
                StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER);
                return;
            }

            StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER);

            // リードライト中
            if (!m_handller.GetLockStatus())
            {
                // The limit counts every point in every series of both charts, so a band item adds
                // two points per tick. Once it is reached, the message shows on each tick.
                // ProtChange ends the tick only when GetProtStatus returns true; otherwise the
                // sample is still plotted.
                if (MAX_PROT_COUNT <= GetPresentProtCount())
                {
                    ShowInfoMessage(GXW3StringID.MSGID_UPPER_LIMIT_TEMPTYPE);

                    if (m_handller.GetProtStatus())
                    {
                        ProtChange();
                        return;
                    }
                }

                // On failure, TraceOn has already stopped all timers and closed the dialog, so
                // this only returns.
                if (this.TraceOn() == false) return;
                // The status label text is compared with the localized stop string; a label
                // showing stop ends the rescheduling.
                if (this.m_label_ProtStatus.Text == m_stringTable.GetString(GXW3StringID.STRID_STATUS_STOP))
                {
                    return;
                }

                this.StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER, m_dProtInterval);
            }
        }

        /// <summary>
        /// Adds one sample of every monitored and appended entry at the current time, and scrolls
        /// both charts once the plot outgrows the visible span. On any plotting failure it stops
        /// all timers, closes the dialog and returns false.
        /// </summary>
        private bool TraceOn()
        {
            DateTime NowDate = DateTime.Now;
            // All points of one call share this OA-date X value, so entries plotted in the same
            // tick line up vertically.
            double rawDateTimeValue = NowDate.ToOADate();
            bool bResult = false;

            // The first plot fixes the start time and sets the same X minimum, maximum and view
            // position on both charts. m_bIs_First_Prot is cleared only at the end of a successful
            // pass, so a failed first pass repeats this setup next time.
            if (m_bIs_First_Prot)
            {
                m_ProtStart_DateTime = NowDate;
                this.m_chart_BufferMemory.ChartAreas[0].AxisX.Minimum = m_ProtStart_DateTime.ToOADate();
                this.m_chart_BufferMemory.ChartAreas[0].AxisX.Maximum = m_ProtStart_DateTime.ToOADate() + 0.1250000001;
                this.m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.Position = m_ProtStart_DateTime.ToOADate();
                this.m_chart_IOSignal.ChartAreas[0].AxisX.Minimum = m_ProtStart_DateTime.ToOADate();
                this.m_chart_IOSignal.ChartAreas[0].AxisX.Maximum = m_ProtStart_DateTime.ToOADate() + 0.1250000001;
                this.m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Position = m_ProtStart_DateTime.ToOADate();
            }

            foreach (GRID_DATA GridData in m_stMonParamGridDataList)
            {
                double dViewValue = 0.0;

                if (GridData.ParamData.chart_Type == CHART_TYPE.IOSIGNAL)
                {
                    // I/O signals go to the I/O chart as whole numbers, without MinInc scaling.
                    bResult = showChart(this.m_chart_IOSignal, GridData, rawDateTimeValue, Convert.ToInt32(GridData.ParamData.ParamValue), false);
                    if (!bResult)
                    {
                        this.StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_ALL);
                        this.ErrorClose();
                        return (false);
                    }

                    continue;
                }

                // Other values are divided by ten to the power MinInc: a raw 1234 with MinInc 2
                // plots as 12.34.
                dViewValue = Convert.ToDouble(GridData.ParamData.ParamValue) / Math.Pow(10, (int)GridData.ParamData.Data_MinInc);
                bResult = showChart(this.m_chart_BufferMemory, GridData, rawDateTimeValue, dViewValue, false);
                if (!bResult)
                {
                    this.StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_ALL);
                    this.ErrorClose();
                    return (false);
                }
            }

            // Appended entries always go to the buffer memory chart with AppendInfoFlg true, so
            // they reach only series whose names start with "*".
            for (int i = 0; i < m_stAppendInfoDataList.Count; i++)
            {
                GRID_DATA GridData = m_stAppendInfoDataList[i];
                double dViewValue = Convert.ToDouble(GridData.ParamData.ParamValue) / Math.Pow(10, (int)GridData.ParamData.Data_MinInc);
                bResult = showChart(this.m_chart_BufferMemory, GridData, rawDateTimeValue, dViewValue, true);
                if (!bResult)
                {
                    this.StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_ALL);
                    this.ErrorClose();
                    return (false);
                }
            }

            //描画
            Application.DoEvents();
            // The I/O chart's view size is read as seconds and cast to int, and this one span
            // decides scrolling for both charts.
            TimeSpan NowProtTime = NowDate - m_ProtStart_DateTime;
            TimeSpan MaxChartTime = new TimeSpan(0, 0, (int)this.m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Size);
            TimeSpan ForwardChartTime = NowProtTime - MaxChartTime;
            // With a view size of 600 and 650 s elapsed, the overshoot is 50 s. Both views move to
            // the start plus 50 s, converted by TEMPTURNING_DATETIME_CONV_VALUE_SECOND so it can
            // be added to an OA date, and the scroll bar is set to 50.
            if (this.m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Size < NowProtTime.TotalSeconds)
            {
                //波形が最大点数に達した場合はスクロール
                double move_time = ForwardChartTime.TotalSeconds * TEMPTURNING_DATETIME_CONV_VALUE_SECOND;

                this.m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.Position = m_ProtStart_DateTime.ToOADate() + move_time;
                this.m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Position = m_ProtStart_DateTime.ToOADate() + move_time;

                //スクロールバーの値設定
                this.m_hScrollBar_ForChart.Value = (int)ForwardChartTime.TotalSeconds;
            }

            //モニタ中であればPCの現在時間を設定
            if (m_handller.GetMonitorStatus())
            {
                // Set as a value: the time text is parsed with the picker's custom format under
                // Mono, which a long time string does not match.
                this.m_dateTimePicker_DateTime.Value = System.DateTime.Now;
            }

            if (m_bIs_First_Prot) m_bIs_First_Prot = false;
            return true;
        }

        /// <summary>
        /// Total number of points across all series of both charts, counting both lines of every
        /// band.
        /// </summary>
        private int GetPresentProtCount()
        {
            int iCount = 0;
            for (int i = 0; i < this.m_chart_BufferMemory.Series.Count; i++)
            {
                iCount += this.m_chart_BufferMemory.Series[i].Points.Count;
            }

            for (int i = 0; i < this.m_chart_IOSignal.Series.Count; i++)
            {
                iCount += this.m_chart_IOSignal.Series[i].Points.Count;
            }

            return iCount;
        }

        /// <summary>
        /// Changes the text colour of one cell of the status grid through that cell's own style.
        /// </summary>
        private void ChangeCellFontColor(int iRow, int iCol, Color SelectColor)
        {
            this.m_c1FlexGrid_MonStatus.GetCellRange(iRow, iCol).StyleNew.ForeColor = SelectColor;
        }

        /// <summary>
        /// Toggles monitoring based on the handler's current status. If StartMonitor fails, it
        /// returns false and leaves the title, controls and timer as they were. On success, the
        /// title gains the monitor suffix, the sensor menu and error buttons are enabled, and the
        /// monitor timer starts. Stopping always returns true.
        /// </summary>
        private bool MonStatusChange()
        {
            if (!m_handller.GetMonitorStatus())
            {
                if (m_handller.StartMonitor(this) == false)
                {
                    return false;
                }

                this.Text = m_stringTable.GetString(GXW3StringID.STRID_UNITFORM_TEMPTURN) + "(" + m_stringTable.GetString(GXW3StringID.STRID_SYSTEM_MONITOR) + ")";

                // センサ条件を設定...
                this.MenuItem_Sensor.Enabled = true;
                this.m_button_ErrorClear.Enabled = true;
                this.m_button_ErrDetailDisp.Enabled = true;

                StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR, TEMPTURNING_MONITORTIMER_VAL);
            }
            else
            {
                m_handller.StopMonitor();

                this.Text = m_stringTable.GetString(GXW3StringID.STRID_UNITFORM_TEMPTURN);
                this.MenuItem_Sensor.Enabled = false;
                this.m_button_ErrorClear.Enabled = false;
                this.m_button_ErrDetailDisp.Enabled = false;
                StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);
            }

            return (true);
        }

        /// <summary>
        /// Builds the status grid and both data lists from the control state of each group in
        /// ConstValuesCH.GRList. It gathers each group's default and registered parameter lists,
        /// merges them across groups, and hands them to SetMonStatusGridAndDataList.
        /// </summary>
        private void InitMonParamGrid()
        {
            this.m_c1FlexGrid_MonStatus.Styles.Add("Node");

            CellRange range = null;

            List<Dictionary<int, State.Data>> TargetGRCHList = new List<Dictionary<int, State.Data>>();
            List<List<Dictionary<int, State.Data>>> TargetGRMergeList = new List<List<Dictionary<int, State.Data>>>();

            List<Dictionary<int, State.Data>> TargetGRRegistCHList = new List<Dictionary<int, State.Data>>();
            List<List<Dictionary<int, State.Data>>> TargetGRRegistMergeList = new List<List<Dictionary<int, State.Data>>>();

            m_handller.GridAddNodeItem(m_c1FlexGrid_MonStatus, m_stringTable.GetString(GXW3StringID.STRID_PROT_MONITOR), 0);

            for (int i = 0; i < ConstValuesCH.GRList.Length; i++)
            {
                short controlMode;
                switch (ConstValuesCH.GRList[i])
                {
                    case ENUM_GR.GR1:
                        controlMode = m_controlMode_GR1;
                        break;

                    case ENUM_GR.GR2:
                        controlMode = m_controlMode_GR2;
                        break;

                    // A group other than GR1 or GR2 ends the whole build at once, before the lists
                    // are merged or any item row is added.
                    default:
                        return;
                }

                State controlState = null;
                GetControlState(controlMode, out controlState);
                // A group with no control state for its mode adds nothing to either list.
                if (controlState == null)
                {
                    continue;
                }

                List<Dictionary<int, State.Data>> GetTargetList = new List<Dictionary<int, State.Data>>();
                List<Dictionary<int, State.Data>> GetRegistTargetList = new List<Dictionary<int, State.Data>>();
                controlState.GetDefaultParamList(ConstValuesCH.GRList[i], ref GetTargetList);
                controlState.GetRegistDefaultDataList(ConstValuesCH.GRList[i], ref GetRegistTargetList);
                TargetGRMergeList.Add(GetTargetList);
                TargetGRRegistMergeList.Add(GetRegistTargetList);
            }

            //リストをマージ
            State.MergeTargetList(TargetGRMergeList, out TargetGRCHList);
            State.MergeTargetList(TargetGRRegistMergeList, out TargetGRRegistCHList);

            //TargetGRRegistCHListから対象の2項目以外を削除
            for (int i = 0; i < TargetGRRegistCHList.Count; i++)
            {
                int iKey = TargetGRRegistCHList[i].Keys.Min();
                State.Data Data = TargetGRRegistCHList[i][iKey];

                if (Data.m_szParamName != m_stringTable.GetString(GXW3StringID.STRID_PROT_RM_TEMP) &&
                    Data.m_szParamName != m_stringTable.GetString(GXW3StringID.STRID_PROT_RM_PRESS))
                {
                    TargetGRRegistCHList.RemoveAt(i);
                    // After RemoveAt, the next item shifts into index i, so i is stepped back to
                    // check it.
                    i--;
                }
            }

            // Ordinary items add grid rows and go to m_stMonParamGridDataList. Registered items
            // get no rows and go to m_stAppendInfoDataList, which TraceOn plots with AppendInfoFlg
            // true.
            SetMonStatusGridAndDataList(TargetGRCHList, false);
            SetMonStatusGridAndDataList(TargetGRRegistCHList, true);

            // The marker fills column 1 from row 2 to the last row, leaving the first two rows
            // unmarked.
            range = this.m_c1FlexGrid_MonStatus.GetCellRange(2, 1, m_c1FlexGrid_MonStatus.Rows.Count - 1, 1);
            range.Data = "■";
        }

        /// <summary>
        /// Turns each dictionary entry into a GRID_DATA whose key is the zero-based CH index: key 0
        /// becomes iCH 1 and the label "CH1". With AppendInfoFlg false, each entry first adds a
        /// grid row. With it true, no row is added, so the row index and colour refer to the last
        /// row already present.
        /// </summary>
        private void SetMonStatusGridAndDataList(List<Dictionary<int, State.Data>> TargetCHList, bool AppendInfoFlg)
        {
            for (int i = 0; i < TargetCHList.Count; i++)
            {
                GRID_DATA GridData = null;
                foreach (KeyValuePair<int, State.Data> item in TargetCHList[i])
                {
                    if (!AppendInfoFlg)
                    {
                        m_handller.GridAddNodeItem(m_c1FlexGrid_MonStatus, "CH" + (item.Key + 1).ToString() + item.Value.m_szParamName, 1);
                    }

                    GridData = new GRID_DATA();

                    GridData.iCH = item.Key + 1;
                    GridData.ParamData.CHCommflg = item.Value.m_commflg;
                    GridData.ParamData.Param_Category = item.Value.m_category;
                    GridData.ParamData.szParamName = item.Value.m_szParamName;

                    GridData.ParamData.Data_Type = item.Value.m_data_Type;
                    GridData.ParamData.chart_Type = item.Value.m_chart_Type;
                    GridData.ParamData.DeviceType = item.Value.m_deviceType;
                    GridData.ParamData.ProtWay = item.Value.m_protWay;
                    GridData.ParamData.item = item.Value.m_index;

                    //プロット対象かどうか判定
                    GridData.ParamData.Dispgraph = GridData.ParamData.IsSupportItem();

                    switch (GridData.ParamData.DeviceType)
                    {
                        //CHデータ作成
                        case DEVICE_TYPE.DEVICE_X:
                            // X and Y devices place each CH at consecutive addresses, base plus
                            // key.
                            GridData.ParamData.iAddress = item.Value.m_iAddress + item.Key;
                            break;

                        //CHデータ作成
                        case DEVICE_TYPE.DEVICE_Y:
                            GridData.ParamData.iAddress = item.Value.m_iAddress + item.Key;
                            break;

                        case DEVICE_TYPE.DEVICE_U:

                            if (item.Value.m_data_Type == DATATYPE.WORD_SEPALATE_BIT)
                            {
                                //ビット分配型の場合はアドレスそのままあてる
                                GridData.ParamData.iAddress = item.Value.m_iAddress;
                            }
                            else if (item.Value.m_data_Type == DATATYPE.WORD_SELECT_BIT)
                            {
                                //ビット選択型の場合はアドレス、ビットCHそのままあてる
                                GridData.ParamData.iAddress = item.Value.m_iAddress;

                                if (GridData.ParamData.CHCommflg == COMMON_DATA_FLG.TRUE)
                                {
                                    //CHごとの項目でなければ、そのままあてる
                                    GridData.ParamData.iBitPos = item.Value.m_iBitPos;
                                }
                                else
                                {
                                    //CHごとの項目であれば、そのビット位置にCH値を足して編集
                                    GridData.ParamData.iBitPos = item.Value.m_iBitPos + item.Key;
                                }
                            }
                            else if (GridData.ParamData.CHCommflg == COMMON_DATA_FLG.TRUE)
                            {
                                GridData.ParamData.iAddress = item.Value.m_iAddress;
                            }
                            else
                            {
                                // Other per-CH U-device words are 200 apart: key 3 gives base +
                                // 600.
                                GridData.ParamData.iAddress = item.Value.m_iAddress + (item.Key * 200);
                            }
                            break;

                        default:
                            break;
                    }

                    //EngUnit・MinIncを入力レンジによって切り替え
                    if (ENG_UNIT.INPUTRANGE == item.Value.m_engUnit)
                    {
                        // For INPUTRANGE, the unit and MinInc come from the per-CH lists indexed
                        // by the zero-based key, not from the item.
                        GridData.ParamData.Data_EngUnit = m_engUnit_CHList[item.Key];
                    }
                    else
                    {
                        GridData.ParamData.Data_EngUnit = item.Value.m_engUnit;
                    }

                    if (MIN_INC.INPUTRANGE == item.Value.m_minInc)
                    {
                        GridData.ParamData.Data_MinInc = m_minInc_CHList[item.Key];
                    }
                    else
                    {
                        GridData.ParamData.Data_MinInc = item.Value.m_minInc;
                    }

                    GridData.ParamData.Data_Access = item.Value.m_access;
                    GridData.ParamData.Dictionary_ComboVal = item.Value.m_Dictionary_ComboVal;

                    // Colour follows the row's position below the node: the first item row
                    // (Rows.Count 3) gets Blue and the eighth gets Purple. From the ninth on, no
                    // case matches and monitorColor keeps its prior value.
                    switch (m_c1FlexGrid_MonStatus.Rows.Count - 2)
                    {
                        case 1: GridData.ParamData.monitorColor = Color.Blue; break;
                        case 2: GridData.ParamData.monitorColor = Color.Red; break;
                        case 3: GridData.ParamData.monitorColor = Color.LightGreen; break;
                        case 4: GridData.ParamData.monitorColor = Color.Orange; break;
                        case 5: GridData.ParamData.monitorColor = Color.Yellow; break;
                        case 6: GridData.ParamData.monitorColor = Color.Pink; break;
                        case 7: GridData.ParamData.monitorColor = Color.LightBlue; break;
                        case 8: GridData.ParamData.monitorColor = Color.Purple; break;
                    }

                    // Index of the last grid row, which for ordinary entries is the row just
                    // added; every entry is read from column 2.
                    GridData.ParamData.iRowIndex = m_c1FlexGrid_MonStatus.Rows.Count - 1;
                    GridData.ParamData.iColIndex = 2;

                    if (!AppendInfoFlg)
                    {
                        m_stMonParamGridDataList.Add(GridData);
                    }
                    else
                    {
                        m_stAppendInfoDataList.Add(GridData);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid rows from m_stMonParamGridDataList in list order and leaves both data
        /// lists untouched. Common items show only their parameter name, while per-CH items get a
        /// "CH" plus iCH prefix.
        /// </summary>
        private void UpdateMonGrid()
        {
            this.m_c1FlexGrid_MonStatus.Styles.Add("Node");

            //グリッド更新
            m_c1FlexGrid_MonStatus.Rows.RemoveRange(1, m_c1FlexGrid_MonStatus.Rows.Count - 1);
            // RemoveRange keeps only row 0, so the monitor node is added again before the items.
            m_handller.GridAddNodeItem(m_c1FlexGrid_MonStatus, m_stringTable.GetString(GXW3StringID.STRID_PROT_MONITOR), 0);

            for (int i = 0; i < m_stMonParamGridDataList.Count; i++)
            {
                if (COMMON_DATA_FLG.TRUE == m_stMonParamGridDataList[i].ParamData.CHCommflg)
                {
                    m_handller.GridAddNodeItem(m_c1FlexGrid_MonStatus, m_stMonParamGridDataList[i].ParamData.szParamName, 1);
                }
                else
                {
                    m_handller.GridAddNodeItem(m_c1FlexGrid_MonStatus, "CH" + m_stMonParamGridDataList[i].iCH.ToString() + m_stMonParamGridDataList[i].ParamData.szParamName, 1);
                }
            }

            // The marker is set only when at least one item row exists below the node, that is,
            // when Rows.Count is three or more.
            if (1 < m_c1FlexGrid_MonStatus.Rows.Count - 1)
            {
                CellRange range = this.m_c1FlexGrid_MonStatus.GetCellRange(2, 1, m_c1FlexGrid_MonStatus.Rows.Count - 1, 1);
                range.Data = "■";
            }
        }
    }
}
