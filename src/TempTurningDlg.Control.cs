/*
 * Handles the control side of the temperature-tuning monitor dialog: writing an edited grid cell
 * back to the unit, switching trace collection on and off, building chart series and recording the
 * collection conditions. WriteUnitDevice finds the GRID_DATA entry under the edited cell, turns
 * the cell content into an on/off value or a scaled integer, and sends it through m_handller.
 * ProtChange flips between collecting and stopped. On start it rebuilds both charts with InitChart
 * and SetChartSeriesData, starts monitoring if it is not running, then starts the trace and its
 * timer. On either path it then calls GetTraceBasicInfo to refresh m_BasicInfo. StartMonRegist
 * pauses the timers around the registration dialog and takes the edited parameter list only on OK.
 */
namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    using Mileria.GXW3.Resource.StringTable.Managed;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using System.Linq;
    using Mileria.GXW3.Resource.StringTable;

    /// <summary>
    /// 温調部モニタ・動作確認ダイアログクラス
    /// </summary>
    public partial class TempTurningDlg : Form
    {
        #region メソッド

        #region 制御部

        /// <summary>
        /// ユニットデバイスデータ書き込み
        /// </summary>
        /// <param name="Gridkind">デバイスバッファ区分</param>
        /// <param name="iSelectRowIndex">選択行</param>
        /// <param name="iSelectColIndex">選択列</param>
        private void WriteUnitDevice(ENUM_TARGET_GRID_KIND Gridkind, ref List<GRID_DATA> GridDataList, int iSelectRowIndex, int iSelectColIndex)
        {
            // The grid stays null for any kind other than monitor or control order, so every cell
            // read below depends on Gridkind being one of those two.
            C1FlexGrid pc1FlexGrid = null;
            switch (Gridkind)
            {
                case ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR:
                    pc1FlexGrid = m_c1FlexGrid_MonStatus;
                    break;
                case ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER:
                    pc1FlexGrid = m_c1FlexGrid_ControlOrder;
                    break;
            }
            // The entries are searched linearly for the one whose stored row and column match the
            // edited cell.
            foreach (GRID_DATA stParamGridData in GridDataList)
            {
                // Both indexes must match. An entry on the right row but in another column is
                // skipped.
                if (stParamGridData.ParamData.iRowIndex == iSelectRowIndex && stParamGridData.ParamData.iColIndex == iSelectColIndex)
                {
                    ON_OFF onOffVal;
                    int Value = 0;

                    switch (stParamGridData.ParamData.DeviceType)
                    {
                        case DEVICE_TYPE.DEVICE_Y:
                            // The operation type is the Y address offset by 16 and cast to the
                            // enum. For example, address 3 gives the enum value 19.
                            OPERATION_TYPE operationType = (OPERATION_TYPE)(stParamGridData.ParamData.iAddress + 16);
                            // Without a combo dictionary the cell holds the on/off value itself
                            // and is cast directly. With one, the cell shows display text that
                            // must be mapped back to its key.
                            if (stParamGridData.ParamData.Dictionary_ComboVal == null)
                            {
                                onOffVal = (ON_OFF)pc1FlexGrid[iSelectRowIndex, iSelectColIndex];
                            }
                            else
                            {
                                // The cell text is compared with the dictionary values, and the
                                // key of the first matching entry becomes the on/off value.
                                string szSearch = (string)pc1FlexGrid[iSelectRowIndex, iSelectColIndex];

                                var FirstVal = stParamGridData.ParamData.Dictionary_ComboVal.FirstOrDefault(x => x.Value == szSearch);
                                onOffVal = (ON_OFF)FirstVal.Key;
                            }
                            m_handller.WritePcOneDeviceData(operationType, onOffVal);
                            break;

                        case DEVICE_TYPE.DEVICE_U:
                            // An unsigned copy of the address is made for the select-bit and plain
                            // word writes further down.
                            uint uAddress = (uint)stParamGridData.ParamData.iAddress;
                            if (stParamGridData.ParamData.Dictionary_ComboVal == null)
                            {
                                string szEng = "";
                                string szDataStr = "";
                                // The unit text is chosen here so that it can be stripped from the
                                // displayed value before parsing. For NONE and any unit not
                                // listed, szEng stays empty.
                                switch (stParamGridData.ParamData.Data_EngUnit)
                                {
                                    case ENG_UNIT.TEMP_C:       // ℃
                                        szEng = m_stringTable.GetString(GXW3StringID.GXW3ID_STR_ENGINEERING_UNIT_TEMP_DEGREE_CELSIUS);
                                        break;
                                    case ENG_UNIT.TEMP_F:       // ℉
                                        szEng = m_stringTable.GetString(GXW3StringID.GXW3ID_STR_ENGINEERING_UNIT_TEMP_DEGREE_FAHRENHEIT);
                                        break;
                                    case ENG_UNIT.TIMES:        // 回
                                        szEng = m_stringTable.GetString(GXW3StringID.GXW3ID_STR_TIMES);
                                        break;
                                    case ENG_UNIT.SECOND:        // s
                                        szEng = "s";
                                        break;
                                    case ENG_UNIT.PERCENT:      // %
                                        szEng = "%";
                                        break;
                                    case ENG_UNIT.MINUTES:      // min
                                        szEng = "min";
                                        break;
                                }

                                szDataStr = (string)pc1FlexGrid[iSelectRowIndex, iSelectColIndex];
                                // The unit suffix is stripped only when the entry has a unit. For
                                // example, "12.5%" becomes "12.5" before parsing.
                                if (ENG_UNIT.NONE != stParamGridData.ParamData.Data_EngUnit)
                                {
                                    szDataStr = szDataStr.Replace(szEng, "");
                                }

                                double dInputVal = 0;
                                // If parsing fails, TryParse leaves dInputVal at 0, so 0 is
                                // written.
                                double.TryParse(szDataStr, out dInputVal);
                                // The displayed decimal is scaled to the integer the device
                                // stores, using Data_MinInc as a power of ten. For example, 12.5
                                // with an exponent of 1 gives 125. The cast to int drops any
                                // remaining fraction, so 12.57 with an exponent of 1 gives 125.
                                Value = (int)(dInputVal * Math.Pow(10, (short)stParamGridData.ParamData.Data_MinInc));
                            }
                            else
                            {
                                // For combo cells, the key of the entry whose text equals the cell
                                // is written as the integer value, with no scaling.
                                string szSearch = (string)pc1FlexGrid[iSelectRowIndex, iSelectColIndex];
                                var FirstVal = stParamGridData.ParamData.Dictionary_ComboVal.FirstOrDefault(x => x.Value == szSearch);
                                Value = FirstVal.Key;
                            }

                            // The write call depends on the data type: a word split into bits, one
                            // bit of a word chosen by iBitPos, or a plain word write. Separate-bit
                            // writes take the signed address, while the other two take the
                            // unsigned address.
                            if (DATATYPE.WORD_SEPALATE_BIT == stParamGridData.ParamData.Data_Type)
                            {
                                m_handller.WriteBufferMemoryData_Sepalate(stParamGridData.ParamData.iAddress, Value);
                            }
                            else if (DATATYPE.WORD_SELECT_BIT == stParamGridData.ParamData.Data_Type)
                            {
                                UInt32 iBitPos = (UInt32)stParamGridData.ParamData.iBitPos;
                                m_handller.WriteBufferMemoryData(uAddress, iBitPos, Value);
                            }
                            else
                            {
                                m_handller.WriteBufferMemoryData(uAddress, Value);
                            }
                            break;
                    }
                    // This leaves the loop after the first matching entry, so each call writes at
                    // most one device value.
                    break;
                }
            }
        }

        #endregion 制御部

        #region 外部UI制御部

        /// <summary>
        /// 収集開始・停止切り替え
        /// </summary>
        private void ProtChange()
        {
            // The wait cursor is set before any work. Both the early return and the normal end
            // restore the default cursor.
            this.Cursor = Cursors.WaitCursor;

            // With no monitored parameters there is nothing to trace, so the user is told to pick
            // data and the state stays as it was.
            if (m_stMonParamGridDataList.Count == 0)
            {
                ShowInfoMessage(GXW3StringID.INFOID_STR_GR_SELECT_DATA);
                this.Cursor = Cursors.Default;
                return;
            }

            #region 収集開始

            // The handler's collection status decides the direction. A false status starts
            // collection and a true status stops it.
            if (!m_handller.GetProtStatus())
            {
                // While collecting, editing, registration, file, color and delete actions are
                // disabled so that the series set and the charts cannot change under the running
                // trace.
                MenuItem_ProtStart.CheckState = CheckState.Checked;
                MenuItem_ProtStop.CheckState = CheckState.Unchecked;
                m_button_TraceClear.Enabled = false;
                m_hScrollBar_ForChart.Enabled = false;
                m_button_ProtStatus.Text = m_stringTable.GetString(GXW3StringID.GXW3ID_STR_STOP_GATHER);
                m_label_ProtStatus.Text = m_stringTable.GetString(GXW3StringID.GXW3ID_STR_PROT_START);
                MenuItem_MonRegist.Enabled = false;
                m_ContextMenuItem_MonRegist.Enabled = false;
                m_chart_BufferMemory.ChartAreas[0].CursorX.IsUserEnabled = false;
                MenuItem_Sensor.Enabled = false;
                m_ContextMenuItem_Delete.Enabled = false;
                m_ContextMenuItem_ColorChange.Enabled = false;

                MenuItem_Open.Enabled = false;
                MenuItem_Save.Enabled = false;

                // 初回フラグ設定
                m_bIs_First_Prot = true;

                // トレースグラフをクリアする
                m_chart_BufferMemory.Series.Clear();
                // Both charts are emptied before InitChart and SetChartSeriesData rebuild them, so
                // series from an earlier run do not remain.
                m_chart_IOSignal.Series.Clear();

                // グラフ第三タイプ(2-b)
                // グラフエリアの初期化
                InitChart(m_chart_BufferMemory, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, true);
                InitChart(m_chart_IOSignal, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER, true);

                // グラフシリーズ設定
                SetChartSeriesData(this.m_stMonParamGridDataList, false);

                // 付帯情報シリーズ設定
                SetChartSeriesData(this.m_stAppendInfoDataList, true);

                // モニタ中でない
                if (!m_handller.GetMonitorStatus())
                {
                    // モニタ開始
                    MonStatusChange();
                }

                // 収集開始
                TraceOn();
                // The collection flag is set only after TraceOn, and the collection timer then
                // starts with m_dProtInterval.
                m_handller.SetProtStatus(true);
                StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER, m_dProtInterval);
            }
            #endregion 収集開始

            #region 収集停止
            else
            {
                // Stopping reverses the start path: the controls locked during collection are
                // unlocked, the flag is cleared and the collection timer is stopped.
                MenuItem_ProtStart.CheckState = CheckState.Unchecked;
                MenuItem_ProtStop.CheckState = CheckState.Checked;
                m_button_TraceClear.Enabled = true;
                MenuItem_MonRegist.Enabled = true;
                m_ContextMenuItem_MonRegist.Enabled = true;
                MenuItem_Sensor.Enabled = true;
                m_ContextMenuItem_Delete.Enabled = true;
                m_ContextMenuItem_ColorChange.Enabled = true;
                m_chart_BufferMemory.ChartAreas[0].CursorX.IsUserEnabled = true;
                m_hScrollBar_ForChart.Enabled = true;
                m_button_ProtStatus.Text = m_stringTable.GetString(GXW3StringID.GXW3ID_STR_CONTINUE);
                m_label_ProtStatus.Text = m_stringTable.GetString(GXW3StringID.GXW3ID_STR_PROT_STOP);
                MenuItem_Open.Enabled = true;
                MenuItem_Save.Enabled = true;

                m_handller.SetProtStatus(false);
                StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_PROT_USER);
            }

            #endregion 収集停止
            // Collection conditions are re-read on both start and stop, so m_BasicInfo reflects
            // the unit at the time of the latest toggle.
            GetTraceBasicInfo();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// グラフ系列セットグラフ第三タイプ(2-b)
        /// </summary>
        private void SetChartSeriesData(List<GRID_DATA> stParamGridDataList, bool AppendInfoFlg)
        {
            // Each parameter produces one chart series, or two when its plot kind needs a zone
            // pair.
            foreach (GRID_DATA stParamGridData in stParamGridDataList)
            {
                PROTKIND protKind = PROTKIND._NotSupport;
                int max = 1;
                // If the plot kind cannot be found, an error is shown and the method returns.
                // Series already added for earlier entries stay on the charts.
                if (!GetProtKind(stParamGridData, ref protKind, false))
                {
                    MessageBox.Show(m_stringTable.GetString(GXW3StringID.GXW3ID_STR_MONITOR_ERROR_HAPPEND));
                    return;
                }

                // Zone kinds get two series, and the loop index is appended to their names. For
                // example, CH3 with parameter "Temp" becomes "CH3Temp0" and "CH3Temp1".
                if (IsZoneAddFlg(protKind))
                {
                    max = 2;
                }

                for (int i = 0; i < max; i++)
                {
                    // グラフに系列を追加
                    System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();

                    // ポイントの値に対応する Y 軸の種類の取得または設定
                    if (ENG_UNIT.PERCENT == stParamGridData.ParamData.Data_EngUnit)
                    {
                        // Percent values go on the primary Y axis, except the band set-value
                        // percent kind. That kind and every non-percent unit use the secondary
                        // axis.
                        series.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;
                        if (PROTKIND.BAND_SetValPercent == protKind)
                        {
                            series.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                        }
                    }
                    else
                    {
                        series.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                    }
                    // ポイントの値の型を指定
                    series.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
                    // チャートの凡例内にこの系列を含めるかどうかを示す値を取得または設定
                    series.IsVisibleInLegend = false;
                    // 系列の名前を取得または設定
                    series.Name = "CH" + stParamGridData.iCH.ToString() + stParamGridData.ParamData.szParamName
                                        + (IsZoneAddFlg(protKind) ? i.ToString() : "");

                    // 付帯情報時は"*"付ける
                    if (AppendInfoFlg)
                    {
                        // Series for supplementary information get a "*" prefix, such as
                        // "*CH3Temp", which keeps their names distinct from the monitored series
                        // built from the same parameter.
                        series.Name = "*" + series.Name;
                    }

                    // 色を設定
                    series.Color = stParamGridData.ParamData.monitorColor;

                    // IO-signal series override the axis choice above with the primary axis, are
                    // drawn as step lines and go to the IO chart. All other series are marker
                    // lines on the buffer-memory chart.
                    if (CHART_TYPE.IOSIGNAL == stParamGridData.ParamData.chart_Type)
                    {
                        // ポイントの値に対応する Y 軸の種類の取得または設定
                        series.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;
                        // グラフの種類を取得または設定
                        series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
                        // 系列を IO信号データグラフに追加
                        m_chart_IOSignal.Series.Add(series);
                    }
                    else
                    {
                        // グラフの種類を取得または設定
                        series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                        // データ ポイント マーカーの形状を取得または設定します(正方形)
                        series.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Square;
                        // データ ポイント マーカーの色を取得または設定
                        series.MarkerColor = stParamGridData.ParamData.monitorColor;
                        // マーカーのサイズを取得または設定
                        series.MarkerSize = MARKER_SIZE;
                        // 系列を バッファメモリデータグラフに追加
                        m_chart_BufferMemory.Series.Add(series);
                    }
                }
            }
        }

        #endregion 外部UI制御部

        #region 内部関数群

        /// <summary>
        /// 収集条件を取得し収集開始にて保存しておく。
        /// </summary>
        private void GetTraceBasicInfo()
        {
            #region 基本情報セット
            // ユニット名
            m_BasicInfo.UnitName = m_szUnitName;

            // The list is replaced at the start, so a failed read below leaves only the entries
            // added before the failure.
            m_BasicInfo.traceInfoList = new List<ST_TRACE_INFO>();
            {
                // 入力信号レンジ作成
                short[] chRange = new short[ConstValuesCH.CH_MAX];
                // Input ranges are read for all CH_MAX channels at once. A failed read shows an
                // error and ends the method.
                if (!m_handller.GetCHInputRange(ref chRange))
                {
                    MessageBox.Show(m_stringTable.GetString(GXW3StringID.GXW3ID_STR_MONITOR_ERROR_HAPPEND));
                    return;
                }
                List<double> Range_Input_lst = new List<double>(ConstValuesCH.CH_MAX);
                foreach (short val in chRange)
                {
                    Range_Input_lst.Add(val);
                }

                ST_TRACE_INFO ChRange = new ST_TRACE_INFO(m_stringTable.GetString(GXW3StringID.GXW3ID_STR_RANGE), Range_Input_lst);
                m_BasicInfo.traceInfoList.Add(ChRange);

                #region 制御モード
                List<double> ctrlMode_lst = new List<double>(ConstValuesCH.CH_MAX);
                // The control mode is per group: each channel in group 1 gets m_controlMode_GR1
                // and each in group 2 gets m_controlMode_GR2, in that order. The list length is
                // the total size of the two group lists.
                foreach (int num in ConstValuesCH.CHList_GR1)
                {
                    ctrlMode_lst.Add(m_controlMode_GR1);
                }
                foreach (int num in ConstValuesCH.CHList_GR2)
                {
                    ctrlMode_lst.Add(m_controlMode_GR2);
                }
                ST_TRACE_INFO controlMode = new ST_TRACE_INFO(m_stringTable.GetString(GXW3StringID.GXW3ID_STR_CONTROL_MODE), ctrlMode_lst);
                m_BasicInfo.traceInfoList.Add(controlMode);
                #endregion

                #region チャンネル制御周期
                // 制御周期作成
                short[] chControl = new short[ConstValuesCH.CH_MAX];
                // The per-channel control cycles are read the same way as the ranges, with the
                // same early return on failure.
                if (!m_handller.GetControlCycle(ref chControl))
                {
                    MessageBox.Show(m_stringTable.GetString(GXW3StringID.GXW3ID_STR_MONITOR_ERROR_HAPPEND));
                    return;
                }
                List<double> Ctrl_Cycle_lst = new List<double>(ConstValuesCH.CH_MAX);
                foreach (short val in chControl)
                {
                    Ctrl_Cycle_lst.Add(val);
                }

                ST_TRACE_INFO ControlCycle = new ST_TRACE_INFO(m_stringTable.GetString(GXW3StringID.GXW3ID_STR_CHANNEL_CONTROL_CYCLE), Ctrl_Cycle_lst);
                m_BasicInfo.traceInfoList.Add(ControlCycle);
                #endregion

                #region ゾーン数
                // The zone count is recorded as 1 for every channel. It is not read from the unit.
                short iZoneNum = 1;
                List<double> Zone_lst = new List<double>(ConstValuesCH.CH_MAX);
                for (int iZone = 0; iZone < ConstValuesCH.CH_MAX; iZone++)
                {
                    Zone_lst.Add(iZoneNum);
                }
                ST_TRACE_INFO ZoneNum = new ST_TRACE_INFO(m_stringTable.GetString(GXW3StringID.GXW3ID_STR_ZONE_COUNT), Zone_lst);
                m_BasicInfo.traceInfoList.Add(ZoneNum);
                #endregion

                #region 警報モード
                short[,] AlarmMode = new short[4, ConstValuesCH.CH_MAX];
                // This builds four alarm-mode rows, one per alarm type. Both the channel and the
                // type are passed one-based, so type index 0 and channel index 0 become type 1 and
                // channel 1.
                for (short type = 0; type < 4; type++)
                {
                    List<double> Mode_lst = new List<double>();
                    for (int ch = 0; ch < ConstValuesCH.CH_MAX; ch++)
                    {
                        if (!m_handller.GetAlarmMode(ch + 1, (short)(type + 1), ref AlarmMode[type, ch]))
                        {
                            MessageBox.Show(m_stringTable.GetString(GXW3StringID.GXW3ID_STR_MONITOR_ERROR_HAPPEND));
                            return;
                        }
                        Mode_lst.Add(AlarmMode[type, ch]);
                    }
                    // The row label is the format string filled with the one-based alarm number,
                    // for example 1 through 4.
                    ST_TRACE_INFO AlarmMd = new ST_TRACE_INFO(string.Format(m_stringTable.GetString(GXW3StringID.GXW3ID_STR_ALMMD_TEMP2), (type + 1)), Mode_lst);
                    m_BasicInfo.traceInfoList.Add(AlarmMd);
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// エラー終了処理
        /// </summary>
        private void ErrorClose()
        {
            // The error flag is set before monitoring stops and the form closes, so it is already
            // set when the closing begins.
            m_bErrorFlg = true;
            // モニタを停止
            m_handller.StopMonitor();
            // フォームを閉じる
            Close();
        }

        /// <summary>
        /// エラーコードで16進数表記の文字列を返す
        /// </summary>
        /// <param name="code">エラーコード</param>
        /// <returns>コード文字列</returns>
        private string ConvertToCodeString(int code)
        {
            // コード文字列
            string CodeString = "";
            // A code of 0 is shown as the placeholder string. Any other code is formatted with
            // CODE_FORMAT and prefixed with "0x".
            if (code == 0)
            {
                // "-" 設定           
                CodeString = m_stringTable.GetString(GXW3StringID.INFOID_STR_DELETE_CHARACTER_STRING);
            }
            else
            {
                // 変換した値を格納         
                CodeString = "0x" + string.Format(CODE_FORMAT, code);
            }

            return CodeString;
        }

        /// <summary>
        /// モニタ登録開始
        /// </summary>
        private void StartMonRegist()
        {
            // MONITOR用の画面更新タイマーを停止
            StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_ALL);

            // 対象モニタ登録ダイアログ
            MonRegistDlg dlg = new MonRegistDlg(ref m_handller, this);

            // 監視パラメータのリストを渡す
            List<GRID_DATA> stCopyMonParamDataList = new List<GRID_DATA>(m_stMonParamGridDataList);
            // The dialog receives a separate list object, so the field's list is replaced only
            // when the user confirms.
            dlg.SetMonParamDataList(stCopyMonParamDataList);

            // 対象モニタ登録ダイアログを表示
            DialogResult result = dlg.ShowDialog();

            #region OK
            if (DialogResult.OK == result)
            {
                // On OK, the edited list replaces the monitored parameters, and m_bMonChangeFlg
                // records that the set changed.
                m_stMonParamGridDataList = dlg.GetMonParamDataList();

                m_bMonChangeFlg = true;
            }
            #endregion OK

            #region キャンセル
            else if (DialogResult.Cancel == result)
            {
                // 行番号を再度付けなおす
                for (int i = 0; i < m_stMonParamGridDataList.Count; i++)
                {
                    // On Cancel, the row indexes are renumbered so that entry i sits on grid row i
                    // + 2. For example, the first entry gets row 2 and the third gets row 4.
                    m_stMonParamGridDataList[i].ParamData.iRowIndex = i + 2;
                }
            }
            #endregion キャンセル
            // After disposal, only the monitor timer restarts with TEMPTURNING_MONITORTIMER_VAL,
            // even though all timers were stopped above.
            dlg.Dispose();

            // MONITOR用の画面更新タイマーを再開
            StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR, TEMPTURNING_MONITORTIMER_VAL);
        }

        /// <summary>
        /// ファイルオープンダイアログ表示
        /// </summary>
        /// <param name="csvPath">ファイルパス</param>
        /// <returns>ユーザアクション</returns>
        public DialogResult ShowOpenDlg(ref string csvPath)
        {
            // 戻り値初期化
            DialogResult result = DialogResult.Cancel;
            // The result defaults to Cancel, and csvPath stays unchanged unless the user confirms
            // a file.
            OpenFileDialog ofd = new OpenFileDialog();

            // ダイアログ設定
            ofd.Title = m_stringTable.GetString(GXW3StringID.GXW3ID_STR_DATA_INPUT);
            ofd.InitialDirectory = DEFAULT_PATH_STRING;
            ofd.FileName = DEFAULT_FILE_STRING;
            ofd.Filter = FILTER_FILE_STRING;
            ofd.FilterIndex = 1;
            // RestoreDirectory puts the working directory back after the dialog closes.
            // CheckPathExists rejects folders that do not exist.
            ofd.RestoreDirectory = true;
            ofd.ShowHelp = false;
            ofd.CheckPathExists = true;
            ofd.AddExtension = true;
            ofd.ValidateNames = true;

            // 開くダイアログ
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                result = DialogResult.OK;
                csvPath = ofd.FileName;
            }

            // The dialog is disposed only after its file name has been copied out.
            ofd.Dispose();

            return result;
        }

        /// <summary>
        /// ファイル保存ダイアログ表示
        /// </summary>
        /// <param name="csvPath">ファイルパス</param>
        /// <returns>ユーザアクション</returns>
        public DialogResult SaveCsvData(ref string csvPath)
        {
            // 戻り値初期化
            DialogResult result = DialogResult.Cancel;
            // Only the target path is chosen here. No file is written by this method.
            SaveFileDialog sfd = new SaveFileDialog();

            // ダイアログ設定
            sfd.Title = m_stringTable.GetString(GXW3StringID.GXW3ID_STR_DATA_OUTPUT);
            sfd.InitialDirectory = DEFAULT_PATH_STRING;
            sfd.FileName = DEFAULT_FILE_STRING;
            sfd.Filter = FILTER_FILE_STRING;
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            sfd.ShowHelp = false;
            sfd.CreatePrompt = false;
            // OverwritePrompt asks the user to confirm before an existing file is chosen.
            // CreatePrompt is off, so a new name is accepted without a question.
            sfd.OverwritePrompt = true;
            sfd.CheckPathExists = true;
            sfd.AddExtension = true;
            sfd.ValidateNames = true;

            // 保存ダイアログ
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                result = DialogResult.OK;
                // The path is passed back through the ref argument only on OK. On Cancel, the
                // caller's value is left as it was.
                csvPath = sfd.FileName;
            }

            sfd.Dispose();

            return result;
        }

        #endregion 内部関数群

        #endregion メソッド
    }
}
