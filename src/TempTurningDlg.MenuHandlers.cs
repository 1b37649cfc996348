/*
 * Event handlers for the menus, context menu and buttons of the temperature-tuning form, each
 * working on the form's shared state: two charts, the monitor grid with its parallel list of
 * monitored parameters, the plot and monitor timers, and the handler object that talks to the
 * device. The monitor-settings handler passes the current chart axes and plot interval to a
 * settings dialog and writes the accepted values back to both charts, the scrollbar and the plot
 * timer. The grid handlers find list entries by rebuilding each row's label from channel and
 * parameter name. Handlers that touch the grid or the device stop the monitor timer first and
 * start it again afterwards.
 */
using Mileria.GXW3.Resource.StringTable.Managed;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.Common;


namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// 温度測定
    /// </summary>
    public partial class TempTurningDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// モニタ設定
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void MenuItem_MonDlgSetting_Click(object sender, System.EventArgs e)
        {
            string strLeftUnit = "";
            string strRightUnit = "";

            MonSettingDlg monDlg = new MonSettingDlg();

            // Turns the left axis unit into the text the settings dialog shows, using the string
            // table for temperature units and for TIMES and fixed text for percent and seconds. A
            // value with no case here leaves the text empty.
            switch (m_engUnit_Left)
            {
                case ENG_UNIT.NONE:
                    strLeftUnit = "";
                    break;

                case ENG_UNIT.TEMP_C:
                    strLeftUnit = m_stringTable.GetString(GXW3StringID.STRID_UNIT_TEMP_C);
                    break;

                case ENG_UNIT.TEMP_F:
                    strLeftUnit = m_stringTable.GetString(GXW3StringID.STRID_UNIT_TEMP_F);
                    break;

                case ENG_UNIT.PERCENT:
                    strLeftUnit = "％";
                    break;

                case ENG_UNIT.SECOND:
                    strLeftUnit = "s";
                    break;

                case ENG_UNIT.TIMES:
                    strLeftUnit = m_stringTable.GetString(GXW3StringID.STRID_UNIT_NONE);
                    break;
            }

            // Same mapping for the right-hand axis.
            switch (m_engUnit_Right)
            {
                case ENG_UNIT.NONE:
                    strRightUnit = "";
                    break;

                case ENG_UNIT.TEMP_C:
                    strRightUnit = m_stringTable.GetString(GXW3StringID.STRID_UNIT_TEMP_C);
                    break;

                case ENG_UNIT.TEMP_F:
                    strRightUnit = m_stringTable.GetString(GXW3StringID.STRID_UNIT_TEMP_F);
                    break;

                case ENG_UNIT.PERCENT:
                    strRightUnit = "％";
                    break;

                case ENG_UNIT.SECOND:
                    strRightUnit = "s";
                    break;

                case ENG_UNIT.TIMES:
                    strRightUnit = m_stringTable.GetString(GXW3StringID.STRID_UNIT_NONE);
                    break;
            }

            // The dialog starts from the live chart: the X minor-grid interval, both Y ranges and
            // both unit texts. m_dProtInterval is kept in milliseconds and is divided by 1000 so
            // the dialog sees seconds; for example, 500 ms is shown as 0.5.
            monDlg.SetChartVal(m_chart_BufferMemory.ChartAreas[0].AxisX.MinorGrid.Interval, m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum,
                          m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum, m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum, m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum,
                          strLeftUnit, strRightUnit, m_dProtInterval / 1000);

            DialogResult dlgResult = monDlg.ShowDialog();
            
            // Nothing is changed unless the dialog closes with OK and its own error flag is clear,
            // so a cancelled or invalid entry keeps the current chart settings.
            if (DialogResult.OK == dlgResult)
            {
                if (!monDlg.m_Errflg)
                {
                    m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum = monDlg.m_MaxVal_Left;
                    m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum = monDlg.m_MinVal_Left;

                    m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum = monDlg.m_MaxVal_Right;
                    m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum = monDlg.m_MinVal_Right;

                    // When the minimum is negative, Abs(min) + max equals max - min, so both
                    // branches take the full span of the axis. For example, min -50 and max 150
                    // give a span of 200: labels and major ticks every 20, major grid every 10,
                    // minor ticks every 2.
                    if (0 > m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum)
                    {
                        m_chart_BufferMemory.ChartAreas[0].AxisY.LabelStyle.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum) / 10;
                        m_chart_BufferMemory.ChartAreas[0].AxisY.MajorTickMark.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum) / 10;
                        m_chart_BufferMemory.ChartAreas[0].AxisY.MajorGrid.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum) / 20;
                        m_chart_BufferMemory.ChartAreas[0].AxisY.MinorTickMark.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum) / 100;
                    }
                    else
                    {
                        m_chart_BufferMemory.ChartAreas[0].AxisY.LabelStyle.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) / 10;
                        m_chart_BufferMemory.ChartAreas[0].AxisY.MajorTickMark.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) / 10;
                        m_chart_BufferMemory.ChartAreas[0].AxisY.MajorGrid.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) / 20;
                        m_chart_BufferMemory.ChartAreas[0].AxisY.MinorTickMark.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY.Minimum) / 100;
                    }

                    // The right axis gets the same split of its span: a tenth for labels and major
                    // ticks, a twentieth for the major grid, a hundredth for minor ticks.
                    if (0 > m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum)
                    {
                        m_chart_BufferMemory.ChartAreas[0].AxisY2.LabelStyle.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum) / 10;
                        m_chart_BufferMemory.ChartAreas[0].AxisY2.MajorTickMark.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum) / 10;
                        m_chart_BufferMemory.ChartAreas[0].AxisY2.MajorGrid.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum) / 20;
                        m_chart_BufferMemory.ChartAreas[0].AxisY2.MinorTickMark.Interval = (Math.Abs(m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) + m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum) / 100;
                    }
                    else
                    {
                        m_chart_BufferMemory.ChartAreas[0].AxisY2.LabelStyle.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) / 10;
                        m_chart_BufferMemory.ChartAreas[0].AxisY2.MajorTickMark.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) / 10;
                        m_chart_BufferMemory.ChartAreas[0].AxisY2.MajorGrid.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) / 20;
                        m_chart_BufferMemory.ChartAreas[0].AxisY2.MinorTickMark.Interval = (m_chart_BufferMemory.ChartAreas[0].AxisY2.Maximum - m_chart_BufferMemory.ChartAreas[0].AxisY2.Minimum) / 100;
                    }

                    // Builds the label format from "0" and adds ".0" when the dialog asks for a
                    // decimal place, then appends the dialog's unit text as literal characters.
                    // With a decimal and a unit of "s" the format is "0.0s", which shows 12.34 as
                    // "12.3s".
                    string strFormat = "0";
                    if (monDlg.m_bminInc_Left)
                    {
                        strFormat = strFormat + ".0";
                    }
                    m_chart_BufferMemory.ChartAreas[0].AxisY.LabelStyle.Format = strFormat + monDlg.m_engUnit_Left;

                    strFormat = "0";
                    if (monDlg.m_bminInc_Right)
                    {
                        strFormat = strFormat + ".0";
                    }
                    m_chart_BufferMemory.ChartAreas[0].AxisY2.LabelStyle.Format = strFormat + monDlg.m_engUnit_Right;

                    // Every X-axis setting is a multiple of the chosen interval I: minor grid and
                    // ticks every I, major grid, ticks, labels and small scroll step every 4I, and
                    // a visible window of 24I. With I = 5 that is minor 5, major 20 and a window
                    // of 120.
                    m_chart_BufferMemory.ChartAreas[0].AxisX.MinorGrid.Interval = monDlg.m_XAxis_Interval;
                    m_chart_BufferMemory.ChartAreas[0].AxisX.MinorTickMark.Interval = monDlg.m_XAxis_Interval;
                    m_chart_BufferMemory.ChartAreas[0].AxisX.MajorGrid.Interval = monDlg.m_XAxis_Interval * 4;
                    m_chart_BufferMemory.ChartAreas[0].AxisX.MajorTickMark.Interval = monDlg.m_XAxis_Interval * 4;
                    m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.MinSize = monDlg.m_XAxis_Interval;
                    m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = monDlg.m_XAxis_Interval;
                    m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.SmallScrollSize = monDlg.m_XAxis_Interval * 4;
                    m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.Size = monDlg.m_XAxis_Interval * 24;
                    m_chart_BufferMemory.ChartAreas[0].AxisX.LabelStyle.Interval = monDlg.m_XAxis_Interval * 4;

                    // The I/O signal chart gets exactly the same X-axis settings, so the two
                    // charts stay aligned when the time axis is scrolled or zoomed.
                    m_chart_IOSignal.ChartAreas[0].AxisX.MinorGrid.Interval = monDlg.m_XAxis_Interval;
                    m_chart_IOSignal.ChartAreas[0].AxisX.MinorTickMark.Interval = monDlg.m_XAxis_Interval;
                    m_chart_IOSignal.ChartAreas[0].AxisX.MajorGrid.Interval = monDlg.m_XAxis_Interval * 4;
                    m_chart_IOSignal.ChartAreas[0].AxisX.MajorTickMark.Interval = monDlg.m_XAxis_Interval * 4;
                    m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.MinSize = monDlg.m_XAxis_Interval;
                    m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.SmallScrollMinSize = monDlg.m_XAxis_Interval;
                    m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.SmallScrollSize = monDlg.m_XAxis_Interval * 4;
                    m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Size = monDlg.m_XAxis_Interval * 24;
                    m_chart_IOSignal.ChartAreas[0].AxisX.LabelStyle.Interval = monDlg.m_XAxis_Interval * 4;

                    // The scrollbar range is the history length minus 36 intervals. The cast drops
                    // any fractional part of the interval before the multiplication.
                    m_hScrollBar_ForChart.Maximum = MAX_HISTORY - 36 * (int)monDlg.m_XAxis_Interval;

                    // The dialog returns seconds. Both the stored interval and the timer are set
                    // in milliseconds, so 0.5 becomes 500, and the timer's int cast drops any
                    // fraction of a millisecond.
                    m_dProtInterval = monDlg.m_ProtInterval * 1000;
                    m_timer_Prot.Interval = (int)(monDlg.m_ProtInterval * 1000);
                }
            }
            // The dialog is disposed on every path through the method, whether OK, cancel or
            // error.
            monDlg.Dispose();
        }


        /// <summary>
        /// モニタ登録
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void MenuItem_MonRegist_Click(object sender, System.EventArgs e)
        {
            // The same registration routine runs from this menu item and from the context-menu
            // item.
            StartMonRegist();
        }


        /// <summary>
        /// プロット開始
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void MenuItem_ProtStart_Click(object sender, System.EventArgs e)
        {
            // Start and stop both call ProtChange, so one routine handles both directions, as does
            // the plot button.
            ProtChange();
        }


        /// <summary>
        /// プロット停止
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void MenuItem_ProtStop_Click(object sender, System.EventArgs e)
        {
            ProtChange();
        }

        
        /// <summary>
        /// センサー補正
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void MenuItem_Sensor_Click(object sender, System.EventArgs e)
        {
            // When the handler reports monitoring active, MonStatusChange is called before the
            // sensor compensation dialog opens.
            if (m_handller.GetMonitorStatus())
            {
                MonStatusChange();
            }

            // The handler's integer result is cast to the dialog-result enum. Success, fail and
            // cancel each call MonStatusChange again when the handler now reports monitoring
            // inactive. Any other value changes nothing.
            SENSORCOMP_DIALOG_RESULT dlgResult = (SENSORCOMP_DIALOG_RESULT)m_handller.OpenSensorComp();

            switch (dlgResult)
            {
                case SENSORCOMP_DIALOG_RESULT.SENSORCOMP_DIALOG_RESULT_SUCCESS:
                    if (!m_handller.GetMonitorStatus())
                    {
                        MonStatusChange();
                    }
                    break;

                case SENSORCOMP_DIALOG_RESULT.SENSORCOMP_DIALOG_RESULT_FAIL:
                    if (!m_handller.GetMonitorStatus())
                    {
                        MonStatusChange();
                    }
                    break;

                case SENSORCOMP_DIALOG_RESULT.SENSORCOMP_DIALOG_RESULT_CANCELL:
                    if (!m_handller.GetMonitorStatus())
                    {
                        MonStatusChange();
                    }
                    break;

                default:
                    break;
            }

        }


        /// <summary>
        /// 監視登録
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void m_ContextMenuItem_MonRegist_Click(object sender, System.EventArgs e)
        {
            StartMonRegist();
        }


        /// <summary>
        /// モニタ解除
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void m_ContextMenuItem_Delete_Click(object sender, System.EventArgs e)
        {
            // The monitor timer is stopped while the list and grid are edited, so a tick cannot
            // run against half-removed data. It is restarted at the end with the form's standard
            // period.
            StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);

            C1.Win.C1FlexGrid.CellRange cellRange = this.m_c1FlexGrid_MonStatus.GetCellRange(this.m_c1FlexGrid_MonStatus.Row, 1, this.m_c1FlexGrid_MonStatus.Row, 1);

            bool delMonParamFlg = false;
            // Walks the parameter list looking for the entry shown in the selected grid row. Once
            // an entry has been removed, each later entry visited is renumbered to its list index
            // plus 2, which keeps the stored row indexes matching the grid rows.
            for (int i = 0; i < m_stMonParamGridDataList.Count; i++)
            {
                if (delMonParamFlg)
                {
                    m_stMonParamGridDataList[i].ParamData.iRowIndex = i + 2;
                }

                // The channel is the single character after "CH", so "CH2Temp" gives 2. Only one
                // digit is read, and a label that does not start with "CH" gives channel 0.
                int iCH_StartCharIndex = this.m_c1FlexGrid_MonStatus[this.m_c1FlexGrid_MonStatus.Row, 0].ToString().IndexOf("CH");
                int CH;
                if (0 != iCH_StartCharIndex)
                {
                    CH = 0;
                }
                else
                {
                    CH = Int16.Parse(this.m_c1FlexGrid_MonStatus[this.m_c1FlexGrid_MonStatus.Row, 0].ToString().Substring(iCH_StartCharIndex + 2, 1));
                }

                // Channel 0 entries are shown in the grid by their bare parameter name, so they
                // match on the name alone. Other entries match on the label rebuilt as "CH" +
                // channel + name, so "CH2Temp" matches channel 2 with the name "Temp".
                if (0 == CH)
                {
                    if (m_stMonParamGridDataList[i].ParamData.szParamName == (string)this.m_c1FlexGrid_MonStatus[this.m_c1FlexGrid_MonStatus.Row, 0]
                         && m_stMonParamGridDataList[i].iCH == CH)
                    {
                        // The entry is removed from both the list and the grid. Unless the removed
                        // row index now equals the grid row count, the entry that moved into
                        // position i gets the index i + 2.
                        int iRemovedRowIndex = m_stMonParamGridDataList[i].ParamData.iRowIndex;
                        m_stMonParamGridDataList.Remove(m_stMonParamGridDataList[i]);
                        this.m_c1FlexGrid_MonStatus.RemoveItem(this.m_c1FlexGrid_MonStatus.Row);

                        if (iRemovedRowIndex != this.m_c1FlexGrid_MonStatus.Rows.Count)
                        {
                            m_stMonParamGridDataList[i].ParamData.iRowIndex = i + 2;
                        }
                        delMonParamFlg = true;
                    }
                }
                else
                {
                    // Same removal for a channel-prefixed label. The channel check is repeated
                    // alongside the rebuilt name.
                    if ("CH" + m_stMonParamGridDataList[i].iCH.ToString() + m_stMonParamGridDataList[i].ParamData.szParamName == (string)this.m_c1FlexGrid_MonStatus[this.m_c1FlexGrid_MonStatus.Row, 0]
                         && m_stMonParamGridDataList[i].iCH == CH)
                    {
                        int iRemovedRowIndex = m_stMonParamGridDataList[i].ParamData.iRowIndex;
                        m_stMonParamGridDataList.Remove(m_stMonParamGridDataList[i]);
                        this.m_c1FlexGrid_MonStatus.RemoveItem(this.m_c1FlexGrid_MonStatus.Row);

                        if (iRemovedRowIndex != this.m_c1FlexGrid_MonStatus.Rows.Count)
                        {
                            m_stMonParamGridDataList[i].ParamData.iRowIndex = i + 2;
                        }
                        delMonParamFlg = true;
                    }
                }
            }

            // The flag records that the monitored set has changed, before the timer starts again.
            m_bMonChangeFlg = true;
            StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR, TEMPTURNING_MONITORTIMER_VAL);
        }


        /// <summary>
        /// 線色変更
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void m_ContextMenuItem_ColorChange_Click(object sender, System.EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();

            if (colorDlg.ShowDialog() == DialogResult.OK)
            {
                Color colVal = colorDlg.Color;

                // Every entry whose rebuilt label equals the selected row's text gets the chosen
                // colour. Cancelling the colour dialog changes nothing.
                foreach (GRID_DATA gridData in m_stMonParamGridDataList)
                {
                    string strParamName = "";
                    if (0 != gridData.iCH)
                    {
                        strParamName = "CH" + gridData.iCH.ToString() + gridData.ParamData.szParamName;
                    }
                    else
                    {
                        strParamName = gridData.ParamData.szParamName;
                    }
                    if (strParamName == (string)this.m_c1FlexGrid_MonStatus.GetData(this.m_c1FlexGrid_MonStatus.Row, 0))
                    {
                        gridData.ParamData.monitorColor = colVal;
                    }
                }
            }
        }


        /// <summary>
        /// グラフ表示ON
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void m_ContextMenuItem_OnView_Click(object sender, System.EventArgs e)
        {
            // The label is rebuilt the same way as in the colour and delete handlers, with a "CH"
            // prefix only for non-zero channels. Each matching entry is marked for display on the
            // graph.
            foreach (GRID_DATA gridData in m_stMonParamGridDataList)
            {
                string strParamName = "";
                if (0 != gridData.iCH)
                {
                    strParamName = "CH" + gridData.iCH.ToString() + gridData.ParamData.szParamName;
                }
                else
                {
                    strParamName = gridData.ParamData.szParamName;
                }
                if (strParamName == (string)this.m_c1FlexGrid_MonStatus.GetData(this.m_c1FlexGrid_MonStatus.Row, 0))
                {
                    gridData.ParamData.Dispgraph = true;
                }
            }
        }


        /// <summary>
        /// グラフ表示OFF
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void m_ContextMenuItem_OffView_Click(object sender, System.EventArgs e)
        {
            // Mirror of the display-on handler: matching entries are marked to be hidden from the
            // graph.
            foreach (GRID_DATA gridData in m_stMonParamGridDataList)
            {
                string strParamName = "";
                if (0 != gridData.iCH)
                {
                    strParamName = "CH" + gridData.iCH.ToString() + gridData.ParamData.szParamName;
                }
                else
                {
                    strParamName = gridData.ParamData.szParamName;
                }
                if (strParamName == (string)this.m_c1FlexGrid_MonStatus.GetData(this.m_c1FlexGrid_MonStatus.Row, 0))
                {
                    gridData.ParamData.Dispgraph = false;
                }
            }
        }
            

        /// <summary>
        /// プロット変更
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void m_button_Prot_Click(object sender, System.EventArgs e)
        {
            ProtChange();
        }


        /// <summary>
        /// トレースクリア
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void m_button_TraceClear_Click(object sender, System.EventArgs e)
        {
            // Removes all series from both charts and rebuilds them through InitChart, each chart
            // for its own grid kind. If the handler reports monitoring inactive, MonStatusChange
            // is called, and the buffer-memory chart's X cursor then goes back to 0.
            m_chart_BufferMemory.Series.Clear();
            m_chart_IOSignal.Series.Clear();
           
            InitChart(m_chart_BufferMemory, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, true);
            InitChart(m_chart_IOSignal, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER, true);

            if (!m_handller.GetMonitorStatus())
            {
                MonStatusChange();
            }

            m_chart_BufferMemory.ChartAreas[0].CursorX.Position = 0;
        }


        /// <summary>
        /// エラー・アラーム詳細表示
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void m_button_ErrDetailDisp_Click(object sender, System.EventArgs e)
        {
            // The monitor timer is paused while the modal detail dialog is open and restarted
            // after it closes. The using block disposes the dialog.
            StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);
            using (ErrDetailDlg errDlg = new ErrDetailDlg())
            {
                int errCode = 0;
                // The code labels are hex text, so "1A2" is read as 418. The text that matches the
                // string table's unknown entry is skipped and leaves the code at 0. Text that is
                // not valid hex makes Convert.ToInt32 throw FormatException.
                if (m_stringTable.GetString(GXW3StringID.STRID_TXT_UNKNOWN) != this.m_label_ErrorCode.Text)
                {
                    errCode = Convert.ToInt32(this.m_label_ErrorCode.Text, 16);
                }
                ST_ERROR_INFO errInfo = new ST_ERROR_INFO();

                // Error details are put into the dialog only when the handler finds the code.
                // Otherwise the dialog opens without them.
                if (m_handller.GetErrorInfo(errCode, ref errInfo))
                {
                    errDlg.SetShowErrorDetail(errInfo.iErrorCode, errInfo.szCause, errInfo.szSolution);
                }

                int alarmCode = 0;
                if (m_stringTable.GetString(GXW3StringID.STRID_TXT_UNKNOWN) != this.m_label_AlarmCode.Text)
                {
                    alarmCode = Convert.ToInt32(this.m_label_AlarmCode.Text, 16);
                }
                
                ST_ALARM_INFO alarmInfo = new ST_ALARM_INFO();

                // Alarm details follow the same rule as the error details: they are set only when
                // the handler returns true.
                if (m_handller.GetAlarmInfo(alarmCode, ref alarmInfo))
                {
                    errDlg.SetShowAlarmDetail(alarmInfo.iAlarmCode, alarmInfo.szCause, alarmInfo.szSolution);
                }

                errDlg.ShowDialog(this);

                StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR, TEMPTURNING_MONITORTIMER_VAL);
            }
        }


        /// <summary>
        /// エラーリセット
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void m_button_ErrorClear_Click(object sender, System.EventArgs e)
        {
            // The monitor timer is stopped before the confirmation prompt. Answering anything but
            // Yes skips the clear and goes straight to the restart.
            this.StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);
            if (DialogResult.Yes == ShowExclamationMessage(GXW3StringID.STRID_MSG_CONFIRM_ERROR_CLEAR))
            {
                // If the handler fails to clear the error, ErrorClose is called and the method
                // returns before the timer restart at its end. A successful clear shows a
                // completion message and then restarts the timer.
                if (!m_handller.ClearError())
                {
                    this.ErrorClose();
                    return;
                }

                ShowInfoMessage(GXW3StringID.STRID_MSG_COMPLETE_CLEAR);
            }

            StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR, TEMPTURNING_MONITORTIMER_VAL);
        }
    }
}
