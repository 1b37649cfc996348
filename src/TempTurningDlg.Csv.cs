// System-provided namespaces
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using Mileria.GXW3.Resource.StringTable;
using Mileria.GXW3.Resource.StringTable.Managed;

using System.Windows.Forms.DataVisualization.Charting;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// 温度調整加工機子クーラー制御調整表示クラス
    /// </summary>
    public partial class TempTurningDlg : Form
    {
        /// <summary>
        /// csvファイルの読込を行います。
        /// </summary>
        /// <param name="csvPath">csvファイルのパス</param>
        public void ReadCsvData(String csvPath)
        {
            // CSVファイル読込
            String line;
            // The file is read as Shift_JIS, the same encoding
            // WriteCsvData uses. The reader is disposed on every return.
            using StreamReader sr = new StreamReader(csvPath, Encoding.GetEncoding("Shift_JIS"));
            // Title
            if ((line = sr.ReadLine()) == null) return;
            // 作成日時
            if ((line = sr.ReadLine()) == null) return;
            // 装置形態
            if ((line = sr.ReadLine()) == null) return;

            // The fourth line holds a label, a tab and the unit name, as WriteCsvData writes it.
            // Only the second field is used. If the line has no tab, UnitName keeps its current
            // value.
            if ((line = sr.ReadLine()) == null) return;
            String[] strList = line.Split(new char[] { '\t' });
            if (1 < strList.Length)
            {
                m_BasicInfo.UnitName = strList[1];
            }

            // The fifth line is the channel header row ("CH", "CH1" and so on) that WriteCsvData
            // writes. It is read only to move past it.
            if ((line = sr.ReadLine()) == null) return;

            //基本情報取得
            m_BasicInfo.traceInfoList = new List<ST_TRACE_INFO>();
            // Each line up to the separator is one trace row: a parameter name followed by
            // tab-separated numbers. If the file ends before the separator, the loop stops and the
            // ReadLine just after it returns, so no columns or data are loaded.
            while ((line = sr.ReadLine()) != null)
            {
                // The loop ends at the line that exactly equals the string table's SID_53504 text.
                // WriteCsvData writes that text right after the trace rows.
                if (line == m_stringTable.GetString(GXW3StringID.SID_53504))
                {
                    break;
                }
                string[] strInfo = line.Split(new char[] { '\t' });
                string paramName = strInfo[0];
                List<double> values = new List<double>();
                for (int i = 1; i < strInfo.Length; i++)
                {
                    double d = 0;
                    // When TryParse fails it sets d to 0, so a field that cannot be read becomes 0
                    // and keeps its position. For example, "1\tx\t3" gives 1, 0 and 3.
                    double.TryParse(strInfo[i], out d);
                    values.Add(d);
                }
                ST_TRACE_INFO st = new ST_TRACE_INFO(paramName, values);
                m_BasicInfo.traceInfoList.Add(st);

                //運転モードセット
                if (paramName == m_stringTable.GetString(GXW3StringID.SID_50252))
                {
                    // The first and third numbers on the row become the GR1 and GR2 modes. The row
                    // must have at least three numbers. If no row has the SID_50252 name, both
                    // modes keep their previous values. The modes pick the default item lists that
                    // the column loop matches against, so this row must come before the separator.
                    m_controlMode_GR1 = (short)values[0];
                    m_controlMode_GR2 = (short)values[2];
                }
            }

            // This line is the column header row. Field 0 is the time label. Every later field
            // names one data column.
            if ((line = sr.ReadLine()) == null) return;

            // 列名が格納されているリスト
            List<ST_COLUMN_INFO> ColumnList = new List<ST_COLUMN_INFO>();
            // This holds the OLE Automation date of the last sample read. It stays 0 if the file
            // has no data rows, and it later positions the chart cursor.
            double lastOaDate = 0;

            string[] columnNames = line.Split(new char[] { '\t' });
            State state = null;

            // Both lists are rebuilt from the file. Clearing them also restarts the grid row
            // numbers, because each row number is taken from m_stMonParamGridDataList.Count.
            m_stMonParamGridDataList.Clear();
            m_stAppendInfoDataList.Clear();

            //グリッドクリア
            this.m_c1FlexGrid_MonStatus.Rows.RemoveRange(1, this.m_c1FlexGrid_MonStatus.Rows.Count - 1);
            // After the rows under the header are removed, one node row is added at level 0 with
            // the SID_52000 text. Monitor items are then placed under it.
            this.m_c1FlexGrid_MonStatus.Styles.Add("Node");
            m_handller.GridAddNodeItem(m_c1FlexGrid_MonStatus, m_stringTable.GetString(GXW3StringID.SID_52000), 0);

            // The loop starts at 1 because column 0 is the time stamp. The index i also acts as a
            // 1-based count, so that ColumnList holds exactly one entry per finished column.
            for (int i = 1; i < columnNames.Length; i++)
            {
                // This collects one dictionary per group. Each dictionary maps a 0-based channel
                // index to the default item registered for it under that group's mode.
                List<Dictionary<int, State.Data>> dataDicList = new List<Dictionary<int, State.Data>>();

                // キャプチャ対象変数をセット
                Series series = new Series();
                series.XValueType = ChartValueType.DateTime;
                series.IsVisibleInLegend = false;
                series.Name = columnNames[i];
                // The name must hold "CH", one channel digit, one more character, and then the
                // parameter name. For "CH2_PV", chIndex is 0, the digit at index 2 is '2', and
                // paramName is "PV". A leading '*' moves every position by one.
                int chIndex = series.Name.IndexOf("CH");
                string paramName = series.Name.Substring(chIndex + 3);

                bool isAppendInfo = false;
                // Columns whose names start with '*' are append-info columns. They go into
                // m_stAppendInfoDataList and never into the monitor grid list.
                if (series.Name.StartsWith("*"))
                {
                    isAppendInfo = true;
                }

                string orgParamName = paramName;
                int suffixNum = 0;

                // A trailing digit is treated as a numeric suffix and removed, so "Alarm2" is
                // matched as "Alarm" with suffixNum 2. Both the stripped and the original name are
                // tried below.
                string paramNameSuffix = paramName.Substring(paramName.Length - 1);
                // Only one character is tested. If it is not a digit, TryParse leaves suffixNum at
                // 0 and the name is unchanged. A final '0' is stripped too, but suffixNum stays 0.
                if (int.TryParse(paramNameSuffix, out suffixNum))
                {
                    paramName = paramName.Substring(0, paramName.Length - 1);
                }

                // Channel 0 means an item common to every channel. It matches any dictionary key
                // in the loop below.
                int ch = int.Parse(series.Name.Substring(chIndex + 2, 1));

                // Defaults are collected for every entry in GRList, using the mode read from the
                // trace rows. An entry that is neither GR1 nor GR2 makes the whole method return
                // at once. In that case later columns, the grid update and the data rows are not
                // processed.
                for (int index = 0; index < ConstValuesCH.GRList.Length; index++)
                {
                    short mode = -1;
                    switch (ConstValuesCH.GRList[index])
                    {
                        case ENUM_GR.GR1:
                            mode = m_controlMode_GR1;
                            break;
                        case ENUM_GR.GR2:
                            mode = m_controlMode_GR2;
                            break;
                        default:
                            return;
                    }

                    // A null state adds no dictionary, so the column may then match nothing and
                    // falls back to the plain line below.
                    GetControlState(mode, out state);
                    if (state != null)
                    {
                        state.GetRegistDefaultDataList(ConstValuesCH.GRList[index], ref dataDicList);
                    }
                }

                // Dictionaries are searched in group order. The break at the end of a match leaves
                // only the current dictionary, so the next dictionary in dataDicList is still
                // searched for this column.
                for (int dicIndex = 0; dicIndex < dataDicList.Count; dicIndex++)
                {
                    foreach (KeyValuePair<int, State.Data> chParamPair in dataDicList[dicIndex])
                    {
                        // Channel 0 accepts every key. Any other channel accepts only the key one
                        // below it, so CH2 matches key 1.
                        if (ch != 0 && ch - 1 != chParamPair.Key) continue;

                        // A match on either the suffix-stripped name or the full column name is
                        // accepted.
                        if (chParamPair.Value.m_szParamName == paramName
                            || chParamPair.Value.m_szParamName == orgParamName)
                        {
                            //温度制御 P・・・モニタ詳細の比例動作（P）とｶｯﾄｵﾌ偏差（A）で接頭に-2がつくものはチャート表示しない
                            // 0-9を数値変換時なくして-2が出てくるためひとまとめの処理としている
                            bool isSameParamName = false;
                            // The stripped name and suffix are kept only for an ALARM item whose
                            // name equals the stripped name, or for the three dead-band and
                            // sensitivity kinds. For example, "Alarm2" matching ALARM item "Alarm"
                            // keeps suffix 2. Any other match restores the full name and sets
                            // suffixNum to 0. That change carries over to later matches for this
                            // column.
                            if (PROT_WAY.ALARM == chParamPair.Value.m_protWay)
                            {
                                if (chParamPair.Value.m_szParamName == paramName)
                                {
                                    isSameParamName = true;
                                }
                            }
                            else if (PROT_WAY.ADJUST_SENSITIVITY == chParamPair.Value.m_protWay
                                || PROT_WAY.ROOP_DISCONNECT_DEAD_BAND == chParamPair.Value.m_protWay
                                || PROT_WAY.ALARM_DEADZONE == chParamPair.Value.m_protWay)
                            {
                                isSameParamName = true;
                            }
                            if (isSameParamName == false)
                            {
                                suffixNum = 0;
                                paramName = orgParamName;
                            }

                            // The axis is chosen by unit and item index. IO signal series are set
                            // back to the primary axis further below.
                            series.YAxisType = GetYAxisType(chParamPair.Value);

                            GRID_DATA stSetParam = new GRID_DATA();
                            stSetParam.iCH = ch;
                            stSetParam.ParamData.CHCommflg = chParamPair.Value.m_commflg;
                            stSetParam.ParamData.Param_Category = chParamPair.Value.m_category;
                            stSetParam.ParamData.szParamName = chParamPair.Value.m_szParamName;
                            stSetParam.ParamData.Data_Type = chParamPair.Value.m_data_Type;
                            stSetParam.ParamData.DeviceType = chParamPair.Value.m_deviceType;
                            stSetParam.ParamData.ProtWay = chParamPair.Value.m_protWay;
                            // This is only the first display flag. The visibility row of the file
                            // replaces it further below for matching grid entries.
                            stSetParam.ParamData.Dispgraph = stSetParam.ParamData.IsSupportItem();
                            stSetParam.ParamData.item = chParamPair.Value.m_index;

                            // The channel key offsets the base address. X and Y add the key
                            // directly. For U, the offset depends on the data type and on whether
                            // the item is common to all channels. Any other device type leaves
                            // iAddress at its default.
                            switch (stSetParam.ParamData.DeviceType)
                            {
                                case DEVICE_TYPE.DEVICE_X:
                                    // For example, base 16 with key 3 (CH4) gives 19.
                                    stSetParam.ParamData.iAddress = chParamPair.Value.m_iAddress + chParamPair.Key;
                                    break;
                                case DEVICE_TYPE.DEVICE_Y:
                                    stSetParam.ParamData.iAddress = chParamPair.Value.m_iAddress + chParamPair.Key;
                                    break;
                                case DEVICE_TYPE.DEVICE_U:
                                    // A separated-bit word keeps the base address for every
                                    // channel. A selected-bit word shifts the bit position by the
                                    // key instead, unless the item is common.
                                    if (chParamPair.Value.m_data_Type == DATATYPE.WORD_SEPALATE_BIT)
                                    {
                                        // 2進数トレース情報のアドレス
                                        stSetParam.ParamData.iAddress = chParamPair.Value.m_iAddress;
                                    }
                                    else if (chParamPair.Value.m_data_Type == DATATYPE.WORD_SELECT_BIT)
                                    {
                                        // 特定ビットトレース情報のアドレスとビット位置
                                        stSetParam.ParamData.iAddress = chParamPair.Value.m_iAddress;
                                        // すでに加算されているかで分岐
                                        if (stSetParam.ParamData.CHCommflg == COMMON_DATA_FLG.TRUE)
                                        {
                                            stSetParam.ParamData.iBitPos = chParamPair.Value.m_iBitPos;
                                        }
                                        else
                                        {
                                            stSetParam.ParamData.iBitPos = chParamPair.Value.m_iBitPos + chParamPair.Key;
                                        }
                                    }
                                    else
                                    {
                                        // 加算後のアドレスを設定する
                                        // すでに加算されているかで分岐
                                        if (stSetParam.ParamData.CHCommflg == COMMON_DATA_FLG.TRUE)
                                        {
                                            stSetParam.ParamData.iAddress = chParamPair.Value.m_iAddress;
                                        }
                                        else
                                        {
                                            // Each channel uses a block of 200 words. For example,
                                            // base 1000 with key 1 (CH2) gives 1200.
                                            stSetParam.ParamData.iAddress = chParamPair.Value.m_iAddress + chParamPair.Key * 200;
                                        }
                                    }
                                    break;
                            }
                            
                            // INPUTRANGE means the unit depends on the channel's input range. It
                            // is then taken from m_engUnit_CHList by the 0-based key. The same
                            // applies to the minimum increment just below.
                            if (ENG_UNIT.INPUTRANGE == chParamPair.Value.m_engUnit)
                            {
                                stSetParam.ParamData.Data_EngUnit = m_engUnit_CHList[chParamPair.Key];
                            }
                            else
                            {
                                stSetParam.ParamData.Data_EngUnit = chParamPair.Value.m_engUnit;
                            }

                            if (MIN_INC.INPUTRANGE == chParamPair.Value.m_minInc)
                            {
                                stSetParam.ParamData.Data_MinInc = m_minInc_CHList[chParamPair.Key];
                            }
                            else
                            {
                                stSetParam.ParamData.Data_MinInc = chParamPair.Value.m_minInc;
                            }

                            stSetParam.ParamData.Data_Access = chParamPair.Value.m_access;
                            stSetParam.ParamData.Dictionary_ComboVal = chParamPair.Value.m_Dictionary_ComboVal;
                            // The row number is two more than the list's current count. For
                            // example, the third entry added (Count 2) gets row 4. Append-info
                            // entries also get a number from this count, even though they are not
                            // added to this list.
                            stSetParam.ParamData.iRowIndex = this.m_stMonParamGridDataList.Count + 2;
                            stSetParam.ParamData.iColIndex = 2;
                            // Append-info columns are always kept. Other columns get a grid row
                            // only when suffixNum is 0, so a suffixed alarm column is charted
                            // without a grid row of its own.
                            if (isAppendInfo)
                            {
                                m_stAppendInfoDataList.Add(stSetParam);
                            }
                            else
                            {
                                if (suffixNum == 0)
                                {
                                    m_stMonParamGridDataList.Add(stSetParam);
                                }
                            }

                            //列の登録
                            ST_COLUMN_INFO addInfo = new ST_COLUMN_INFO(ch,
                                paramName,
                                chParamPair.Value.m_category,
                                chParamPair.Value.m_chart_Type,
                                isAppendInfo);
                            // ColumnList gets one entry per column, in the order of the colour,
                            // visibility and data fields. A column that matches no dictionary
                            // entry gets its entry below.
                            ColumnList.Add(addInfo);

                            // Series are added in column order. The data loop below takes series
                            // from index 1 of the IO chart and from index 2 of the buffer chart in
                            // that same order, so each column must add exactly one series to
                            // exactly one chart.
                            if (CHART_TYPE.IOSIGNAL == chParamPair.Value.m_chart_Type)
                            {
                                series.YAxisType = AxisType.Primary;
                                series.ChartType = SeriesChartType.StepLine;
                                m_chart_IOSignal.Series.Add(series);
                            }
                            else
                            {
                                series.ChartType = SeriesChartType.Line;
                                series.MarkerStyle = MarkerStyle.Square;
                                series.MarkerSize = MARKER_SIZE;
                                m_chart_BufferMemory.Series.Add(series);
                            }
                            // This ends the search of the current dictionary after the first
                            // matching entry.
                            break;
                        }
                    }
                }

                // A column that no item of the file's control modes matches keeps its place as a
                // plain line, so the later columns keep their colour, visibility and data.
                if (ColumnList.Count < i)
                {
                    // The fallback gets CHART_TYPE.MONITOR, so the data loop sends its values to
                    // the buffer chart, where this series is added. It gets no grid entry.
                    ColumnList.Add(new ST_COLUMN_INFO(ch, paramName, CATEGORY.CTRL_PARAM, CHART_TYPE.MONITOR, isAppendInfo));
                    series.ChartType = SeriesChartType.Line;
                    m_chart_BufferMemory.Series.Add(series);
                }
            }

            // The grid is refreshed once every column is registered. The colours and visibility
            // read next are written into the same list entries, and CellStyleSetting applies them
            // at the end.
            UpdateMonGrid();

            // 色の情報
            if ((line = sr.ReadLine()) == null) return;

            // Field 0 is a label, and field k holds the colour of column k. A colour that cannot
            // be parsed becomes 0, which Color.FromArgb turns into transparent black.
            string[] strColorList = line.Split(new char[] { '\t' });
            for (int strIndex = 1; strIndex < strColorList.Length; strIndex++)
            {
                int iConvVal = 0;
                int.TryParse(strColorList[strIndex], out iConvVal);
                ColumnList[strIndex - 1].iColorArgb = iConvVal;
            }

            // 表示・非表示情報
            if ((line = sr.ReadLine()) == null) return;
            // Only the exact text "True", which bool.ToString writes, counts as visible. "true",
            // an empty field or anything else hides the column.
            string[] strDispList = line.Split(new char[] { '\t' });
            for (int strIndex = 1; strIndex < strDispList.Length; strIndex++)
            {
                bool dispFlg = false;
                if ("True" == strDispList[strIndex])
                {
                    dispFlg = true;
                }
                ColumnList[strIndex - 1].bVisible = dispFlg;
            }

            // 中身のモニタ、色、表示・非表示をセットし直す
            for (int strIndex = 0; strIndex < ColumnList.Count; strIndex++)
            {
                // Each non-append column is matched to its grid entry by channel and name, and
                // only the first match takes the file's colour and visibility.
                if (ColumnList[strIndex].bAppendInfo == false)
                {
                    for (int gridIndex = 0; gridIndex < m_stMonParamGridDataList.Count; gridIndex++)
                    {
                        if (m_stMonParamGridDataList[gridIndex].iCH == ColumnList[strIndex].iCH
                            && m_stMonParamGridDataList[gridIndex].ParamData.szParamName == ColumnList[strIndex].ParamName)
                        {
                            m_stMonParamGridDataList[gridIndex].ParamData.monitorColor = Color.FromArgb(ColumnList[strIndex].iColorArgb);
                            m_stMonParamGridDataList[gridIndex].ParamData.Dispgraph = ColumnList[strIndex].bVisible;
                            break;
                        }
                    }
                }
            }

            // The first data row's time becomes the left edge of the buffer chart's X axis. Later
            // rows only add points.
            bool isBasePointed = false;
            while ((line = sr.ReadLine()) != null)
            {
                // "時間[h:mm:ss]\t5.5\t4087\t4088\t8\t607\t59.05\t176.0\r\n"
                CsvData OneCsvData = new CsvData();
                string[] oneValues = line.Split(new char[] { '\t' });
                // Field 0 is parsed with DateTime.Parse, which uses the current culture, as
                // DateTime.ToString does in WriteCsvData.
                OneCsvData.TraceDateTime = DateTime.Parse(oneValues[0]);

                if (false == isBasePointed)
                {
                    //基準点とする
                    this.m_chart_BufferMemory.ChartAreas[0].AxisX.Minimum = OneCsvData.TraceDateTime.ToOADate();
                    isBasePointed = true;
                }
                // Each column takes the next series of its chart type, starting after the series
                // already in each chart. This only works if the series were added above in column
                // order.
                int seriesIndex_BufferMemory = 2;
                int seriesIndex_IOSignal = 1;
                for (int valueIndex = 1; valueIndex < columnNames.Length; valueIndex++)
                {
                    DataPoint point = new DataPoint();
                    // The field at this column's position becomes the Y value at the row's time.
                    point.SetValueXY(OneCsvData.TraceDateTime, oneValues[valueIndex]);

                    CHART_TYPE type = ColumnList[valueIndex - 1].chartType;
                    int argb = ColumnList[valueIndex - 1].iColorArgb;
                    bool bDisp = ColumnList[valueIndex - 1].bVisible;
                    if (CHART_TYPE.IOSIGNAL == type)
                    {
                        this.m_chart_IOSignal.Series[seriesIndex_IOSignal].Points.Add(point);
                        // Colour and visibility are set again on every row, but to the same value
                        // each time, taken from ColumnList.
                        this.m_chart_IOSignal.Series[seriesIndex_IOSignal].Color = Color.FromArgb(argb);
                        this.m_chart_IOSignal.Series[seriesIndex_IOSignal].Enabled = bDisp;
                        seriesIndex_IOSignal++;
                    }
                    else
                    {
                        this.m_chart_BufferMemory.Series[seriesIndex_BufferMemory].Points.Add(point);
                        this.m_chart_BufferMemory.Series[seriesIndex_BufferMemory].Color = Color.FromArgb(argb);
                        this.m_chart_BufferMemory.Series[seriesIndex_BufferMemory].Enabled = bDisp;
                        seriesIndex_BufferMemory++;
                    }
                    // After the last row this holds that row's time. The cursor is placed there
                    // below.
                    lastOaDate = OneCsvData.TraceDateTime.ToOADate();
                }
            }
            {
                //線の描画位置変更
                double converVal = this.m_chart_BufferMemory.ChartAreas[0].AxisX.Minimum;
                // Both charts scroll to the same position: the axis minimum plus
                // TEMPTURNING_DATETIME_CONV_VALUE_SECOND for each scroll-bar step. This keeps
                // their time axes lined up.
                this.m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.Position = converVal + TEMPTURNING_DATETIME_CONV_VALUE_SECOND * m_hScrollBar_ForChart.Value;
                this.m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Position = converVal + TEMPTURNING_DATETIME_CONV_VALUE_SECOND * m_hScrollBar_ForChart.Value;

                // The monitor grid styles are applied after the file's colours and visibility have
                // been written into m_stMonParamGridDataList.
                CellStyleSetting(ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, ref m_stMonParamGridDataList);

                // The cursor is put on the last sample. GetMovePositionValue is then called with
                // the same time so the second graph display matches it.
                this.m_chart_BufferMemory.ChartAreas[0].CursorX.Position = lastOaDate;
                // チャートカーソルの移動にともない2ndグラフ表示も更新する
                GetMovePositionValue(lastOaDate);
            }
        }

        /// <summary>
        /// Percent units go on the primary axis and all other units on the secondary axis. The
        /// listed control items always go on the secondary axis; for example, CP_P goes there even
        /// with a percent unit.
        /// </summary>
        private AxisType GetYAxisType(State.Data item)
        {
            // % は左、 % でなければ右
            AxisType type = AxisType.Primary;
            if (ENG_UNIT.PERCENT != item.m_engUnit)
            {
                type = AxisType.Secondary;
            }

            //温度制御
            if (INDEX.CP_P == item.m_index
               || INDEX.CP_Ph == item.m_index
               || INDEX.CP_Pc == item.m_index
               || INDEX.CP_AdjustSensitivity == item.m_index
               || INDEX.L_SettingChgRate == item.m_index
               || INDEX.AS_DeadBand == item.m_index)
            {
                type = AxisType.Secondary;
            }
            return type;
        }

        /// <summary>
        /// csvファイルの書き込みを行います。
        /// </summary>
        /// <param name="csvPath">csvファイルのパス</param>
        public void WriteCsvData(String csvPath)
        {
            String OneLineStr = "";
            Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            // Every later write goes through this writer. The file is overwritten, and the writer
            // is flushed and closed only by the Close call at the end.
            StreamWriter sw = new StreamWriter(csvPath, false, enc);

            //タイトルをセット
            OneLineStr = CSV_FILE_TITLE;
            OneLineStr = EncloseDoubleQuotesIfNeed(OneLineStr);
            sw.Write(OneLineStr);
            sw.Write("\r\n");

            //作成日時を書き込む
            DateTime time = System.IO.File.GetCreationTime(csvPath);
            OneLineStr = time.ToString();
            OneLineStr = EncloseDoubleQuotesIfNeed(OneLineStr);
            sw.Write(OneLineStr);
            sw.Write("\r\n");

            //装置形態
            OneLineStr = m_stringTable.GetString(GXW3StringID.SID_51001);
            OneLineStr = EncloseDoubleQuotesIfNeed(OneLineStr);
            sw.Write(OneLineStr);
            sw.Write("\r\n");

            //基本情報書き込み
            OneLineStr = m_stringTable.GetString(GXW3StringID.SID_51005);
            OneLineStr = EncloseDoubleQuotesIfNeed(OneLineStr);
            sw.Write(OneLineStr);
            sw.Write("\t");
            OneLineStr = m_BasicInfo.UnitName;
            OneLineStr = EncloseDoubleQuotesIfNeed(OneLineStr);
            sw.Write(OneLineStr);
            sw.Write("\r\n");

            // This writes "CH" and then "CH1" up to CH_MAX, with tabs between them and none at the
            // end. For CH_MAX 2 the line is "CH\tCH1\tCH2". ReadCsvData reads this line only to
            // skip it.
            for (int valueIndex = 0; valueIndex <= ConstValuesCH.CH_MAX; valueIndex++)
            {
                OneLineStr = "CH";
                if (valueIndex != 0)
                    OneLineStr += valueIndex;
                sw.Write(OneLineStr);

                if (ConstValuesCH.CH_MAX > valueIndex)
                    sw.Write("\t");
            }
            sw.Write("\r\n");

            // Trace rows are written unquoted, as the name followed by each value. The values are
            // written with double.ToString and read back with double.TryParse.
            for (int i = 0; i < m_BasicInfo.traceInfoList.Count; i++)
            {
                OneLineStr = m_BasicInfo.traceInfoList[i].ParamName;
                sw.Write(OneLineStr);
                sw.Write("\t");
                for (int j = 0; j < m_BasicInfo.traceInfoList[i].Values.Count; j++)
                {
                    OneLineStr = m_BasicInfo.traceInfoList[i].Values[j].ToString();
                    sw.Write(OneLineStr);
                    if (m_BasicInfo.traceInfoList[i].Values.Count - 1 > j)
                        sw.Write("\t");
                }
                sw.Write("\r\n");
            }

            // "列"
            OneLineStr = m_stringTable.GetString(GXW3StringID.SID_53504);
            OneLineStr = EncloseDoubleQuotesIfNeed(OneLineStr);
            sw.Write(OneLineStr);
            sw.Write("\r\n");

            // 見出行目を書き込む
            OneLineStr = m_stringTable.GetString(GXW3StringID.SID_51006);
            OneLineStr = EncloseDoubleQuotesIfNeed(OneLineStr);
            sw.Write(OneLineStr);
            sw.Write("\t");


            // Colours and visibility are collected in the same order as the header names.
            // ReadCsvData matches field k of each row to column k, so the order must stay the
            // same.
            List<Color> colorInfoList = new List<Color>();
            List<bool> visibleInfoList = new List<bool>();

            // Buffer chart series are written from index 2 and IO chart series from index 1. These
            // are the same positions ReadCsvData fills, so a saved file loads back into the same
            // series.
            for (int i = 2; i < this.m_chart_BufferMemory.Series.Count; i++)
            {
                string columnName = this.m_chart_BufferMemory.Series[i].Name;
                colorInfoList.Add(this.m_chart_BufferMemory.Series[i].Color);
                visibleInfoList.Add(this.m_chart_BufferMemory.Series[i].Enabled);

                sw.Write(columnName);
                if (m_chart_BufferMemory.Series.Count - 1 > i)
                    sw.Write("\t");
            }

            //波形グラフのほう
            if (1 < m_chart_IOSignal.Series.Count)
                sw.Write("\t");    // 余白部分

            for (int i = 1; i < this.m_chart_IOSignal.Series.Count; i++)
            {
                string columnName = this.m_chart_IOSignal.Series[i].Name;
                colorInfoList.Add(this.m_chart_IOSignal.Series[i].Color);
                visibleInfoList.Add(this.m_chart_IOSignal.Series[i].Enabled);

                sw.Write(columnName);
                if (m_chart_IOSignal.Series.Count - 1 > i)
                    sw.Write("\t");
            }
            sw.Write("\r\n");

            // 2行目(色配列)
            OneLineStr = m_stringTable.GetString(GXW3StringID.SID_51007);
            OneLineStr = EncloseDoubleQuotesIfNeed(OneLineStr);
            sw.Write(OneLineStr);
            sw.Write("\t");

            for (int i = 0; i < colorInfoList.Count; i++)
            {
                // The colour is written as a signed ARGB integer, which ReadCsvData parses with
                // int.TryParse.
                OneLineStr = colorInfoList[i].ToArgb().ToString();
                sw.Write(OneLineStr);
                if (colorInfoList.Count - 1 > i)
                    sw.Write("\t");
            }
            sw.Write("\r\n");

            // 3行目(表示・非表示配列)
            OneLineStr = m_stringTable.GetString(GXW3StringID.SID_51008);
            OneLineStr = EncloseDoubleQuotesIfNeed(OneLineStr);
            sw.Write(OneLineStr);
            sw.Write("\t");

            for (int i = 0; i < visibleInfoList.Count; i++)
            {
                // bool.ToString writes "True" or "False", and ReadCsvData checks for exactly
                // "True".
                OneLineStr = visibleInfoList[i].ToString();
                sw.Write(OneLineStr);
                if (visibleInfoList.Count - 1 > i)
                    sw.Write("\t");
            }
            sw.Write("\r\n");

            // The number of rows comes from the points in series 2. A series with fewer points
            // writes "0" for the rows it lacks.
            for (int count = 0; count < this.m_chart_BufferMemory.Series[2].Points.Count; count++)
            {
                // IOチャートとセパレータ位置が違うので、バッファチャートが基準点になる
                bool writtenTime = true;
                for (int seriesCount = 2; seriesCount < this.m_chart_BufferMemory.Series.Count; seriesCount++)
                {
                    // The time is written once per row, taken from the first buffer series. After
                    // that writtenTime stays false for the rest of the row.
                    if (true == writtenTime)
                    {
                        DateTime TraceTime = DateTime.FromOADate(this.m_chart_BufferMemory.Series[seriesCount].Points[count].XValue);
                        OneLineStr = TraceTime.ToString();
                        OneLineStr = EncloseDoubleQuotesIfNeed(OneLineStr);
                        sw.Write(OneLineStr);
                        sw.Write("\t");
                        writtenTime = false;
                    }
                    string dataStr = "0";
                    if (count < this.m_chart_BufferMemory.Series[seriesCount].Points.Count)
                        dataStr = this.m_chart_BufferMemory.Series[seriesCount].Points[count].YValues[0].ToString();

                    dataStr = EncloseDoubleQuotesIfNeed(dataStr);

                    sw.Write(dataStr);
                    if (m_chart_BufferMemory.Series.Count - 1 > seriesCount)
                        sw.Write("\t");
                }

                if (1 < m_chart_IOSignal.Series.Count)
                    sw.Write("\t");    // 余白部分
                // IO values are written on the same row as the buffer values for the same point
                // index. The time branch below runs only if no buffer series was written.
                for (int seriesCount = 1; seriesCount < this.m_chart_IOSignal.Series.Count; seriesCount++)
                {
                    if (true == writtenTime)
                    {
                        string TraceTimeStr = DateTime.FromOADate(this.m_chart_IOSignal.Series[seriesCount].Points[count].XValue).ToString();
                        TraceTimeStr = EncloseDoubleQuotesIfNeed(TraceTimeStr);
                        sw.Write(TraceTimeStr);
                        sw.Write("\t");
                        writtenTime = true;
                    }
                    string DataStr = "0";
                    if (count < this.m_chart_IOSignal.Series[seriesCount].Points.Count)
                        DataStr = this.m_chart_IOSignal.Series[seriesCount].Points[count].YValues[0].ToString();

                    DataStr = EncloseDoubleQuotesIfNeed(DataStr);

                    sw.Write(DataStr);
                    if (m_chart_IOSignal.Series.Count - 1 > seriesCount)
                        sw.Write("\t");
                }
                sw.Write("\r\n");
            }
            // Close flushes the buffered text to the file.
            sw.Close();
        }

        /// <summary>
        /// doubleQuotesを囲みが必要かどうか調べて、必要なら囲みを付けて返します。
        /// </summary>
        /// <param name="field">囲みを調べるフィールド</param>
        /// <returns>囲みである場合は囲みを付けたフィールドを、そうでない場合はそのままのフィールドを返します。</returns>
        private string EncloseDoubleQuotesIfNeed(string field)
        {
            // For example, a,b becomes "a,b", and say "hi" becomes "say ""hi""". A field that
            // needs no quoting is returned unchanged.
            if (NeedEncloseDoubleQuotes(field))
            {
                return EncloseDoubleQuotes(field);
            }
            return field;
        }

        /// <summary>
        /// field を囲む。
        /// 必要に応じてエスケープする。（'"' -> '""'）
        /// </summary>
        /// <param name="field">チェックするフィールド</param>
        /// <return>エスケープされたフィールド</return>
        private string EncloseDoubleQuotes(string field)
        {
            // Each quote is doubled before the field is wrapped, so the outer pair stays
            // unambiguous.
            if (field.IndexOf('"') > -1)
            {
                field = field.Replace("\"", "\"\"");
            }

            return "\"" + field + "\"";
        }

        /// <summary>
        /// フィールドが、囲みが必要かどうか。
        /// 条件は以下の通り。
        /// 1. コンマを含む
        /// 2. 改行を含む
        /// 3. ダブルクオートを含む
        /// 4. 先頭が空白で始まっている
        /// 5. 末尾が空白で終わっている
        /// </summary>
        /// <param name="field">チェックするフィールド</param>
        /// <returns>囲みが必要かどうか</returns>
        private bool NeedEncloseDoubleQuotes(string field)
        {
            // A tab at either end causes quoting, but a tab in the middle of the field does not,
            // and neither does a tab-free field in a tab-separated line.
            return field.IndexOf('"') > -1
                   || field.IndexOf(',') > -1
                   || field.IndexOf('\r') > -1
                   || field.IndexOf('\n') > -1
                   || field.StartsWith(" ")
                   || field.StartsWith("\t")
                   || field.EndsWith(" ")
                   || field.EndsWith("\t");
        }

        /// <summary>
        /// Formが閉じられるときの処理を行います。
        /// </summary>
        /// <param name="sender">sender(未使用)</param>
        /// <param name="e">e(未使用)</param>
        private void TempTurningDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Order: first set the flag, then stop monitoring if a handler exists, then stop the
            // monitor timer, and close the form last.
            m_FormCloseFg = true;

            // モニタリングが動作中の場合は終了を行わせる
            if (null != m_handller)
            {
                m_handller.StopMonitor();
            }

            StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);

            Form_Close();
        }

        /// <summary>
        /// CSVファイルから読み込む
        /// </summary>
        /// <param name="sender">sender(未使用)</param>
        /// <param name="e">e(未使用)</param>
        private void MenuItem_Open_Click(System.Object sender, EventArgs e)
        {
            string Csvpath = "";
            // The control buttons and menu items are disabled once the user confirms. They stay
            // disabled even if the file dialog is then cancelled.
            DialogResult result = ShowExclamationMessage(GXW3StringID.SID_51002);
            if (DialogResult.Yes == result)
            {
                m_button_ProtStatus.Enabled = false;
                m_button_TraceClear.Enabled = false;
                m_button_ErrorClear.Enabled = false;
                m_button_ErrDetailDisp.Enabled = false;
                MenuItem_ProtStart.Enabled = false;
                MenuItem_ProtStop.Enabled = false;
                MenuItem_Sensor.Enabled = false;

                if (DialogResult.OK == ShowOpenDlg(ref Csvpath))
                {
                    // If monitoring or plotting is running, it is switched off first, so the
                    // charts rebuilt below are not fed during the load.
                    if (m_handller.GetMonitorStatus() == true)
                    {
                        MonStatusChange();
                    }
                    // プロット中は停止する
                    if (m_handller.GetProtStatus() == true)
                    {
                        ProtChange();
                    }
                    MenuItem_MonRegist.Enabled = false;
                    // The user can move the X cursor to inspect the loaded samples.
                    this.m_chart_BufferMemory.ChartAreas[0].CursorX.IsUserEnabled = true;
                    // ReadCsvData takes data series from index 2 of the buffer chart and index 1
                    // of the IO chart, so both charts are cleared and set up again before it runs.
                    this.m_chart_BufferMemory.Series.Clear();
                    this.m_chart_IOSignal.Series.Clear();
                    InitChart(this.m_chart_BufferMemory, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, true);
                    InitChart(this.m_chart_IOSignal, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER, true);
                    ReadCsvData(Csvpath);
                }
            }
        }

        /// <summary>
        /// CSVファイルに保存
        /// </summary>
        /// <param name="sender">sender(未使用)</param>
        /// <param name="e">e(未使用)</param>
        private void MenuItem_Save_Click(System.Object sender, EventArgs e)
        {
            String Csvpath = "";

            // WriteCsvData counts its rows from the points of series 2, so saving is refused when
            // that series is missing or has no points.
            if (this.m_chart_BufferMemory.Series.Count <= 2
                || this.m_chart_BufferMemory.Series[2].Points.Count == 0)
            {
                ShowInfoMessage(GXW3StringID.SID_53002);
                return;
            }

            // The file is written only when SaveCsvData returns OK and has filled in Csvpath.
            if (DialogResult.OK == SaveCsvData(ref Csvpath))
            {
                WriteCsvData(Csvpath);
            }
        }

        /// <summary>
        /// Formを閉じる
        /// </summary>
        /// <param name="sender">sender(未使用)</param>
        /// <param name="e">e(未使用)</param>
        private void MenuItem_Close_Click(System.Object sender, EventArgs e)
        {
            Close();
        }
    }
}
