/*
 * Sets up a temperature-control monitoring dialog: the constructor localizes every visible caption
 * and seeds plot state, and Initialize then picks and checks the target unit, loads its profile,
 * prepares both charts and builds the two grids. Initialize returns false when unit selection, the
 * unit check or the control-mode read fails. InitChart reads each channel's input range text from
 * the profile to set the buffer-memory chart's right axis limits, tick spacing and label format,
 * and stores per-channel display units and resolution in shared arrays. The start time and
 * first-plot flag set in the constructor fix the X axis origin and the timestamps of the
 * placeholder points InitChart adds. The private helpers decide, for a selected grid row, which
 * plot kind applies, which channel and control mode it uses, and where its target value and input
 * range come from: live handler calls before plotting starts, or cached trace data and chart
 * series after it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Mileria.GXW3.BusinessRule.UnitTool.IUnitToolCommonOperationControllerFXV;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    public partial class TempTurningDlg : Form
    {
        #region メンバー変数

        /// <summary>
        /// プロファイル情報
        /// </summary>
        private List<Dictionary<int, Dictionary<int, string>>> m_InputRangeInfo = new List<Dictionary<int, Dictionary<int, string>>>();

        /// <summary>
        /// 本体情報
        /// </summary>
        private ST_BASIC_INFO m_BasicInfo = new ST_BASIC_INFO();

        #endregion

        #region public関数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TempTurningDlg()
        {
            // Must run before any caption below is assigned, since it creates the controls being
            // localized.
            InitializeComponent();

            // 文字列などの初期化
            m_stringTable = Mileria.GXW3.Resource.StringTable.Managed.StringTable.CreateStringTable<TempTurningDlg>(this);

            // 文字列表示
            // ターゲット説明表示
            m_label_TargetUnit.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_LBL_TARGET_UNIT);
            // モニタ表示
            m_groupBox_MonStatus.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_GRP_MON_STATUS);
            m_label_ErrorCode_Summary.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_LBL_ERR_CD);
            m_label_AlarmCode_Summary.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_LBL_ALARM_CD);
            // Both value labels share the same monitor-value string ID; only the summary labels
            // above them use separate error and alarm IDs.
            m_label_ErrorCode.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_LBL_MONVAL);
            m_label_AlarmCode.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_LBL_MONVAL);
            m_button_ErrDetailDisp.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_BTN_ERR_DETAIL);
            m_button_ErrorClear.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_BTN_ERR_CLEAR);
            m_label_DateTime.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_LBL_TIMEVAL);
            m_button_TraceClear.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_BTN_TRACE_CLEAR);

            // メニュー表示
            // メニュー（ファイル）
            MenuItem_File.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MNU_FILE);
            MenuItem_Open.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MNU_OPEN);
            MenuItem_Save.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MNU_SAVE);
            MenuItem_Close.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MNU_CLOSE);

            // メニュー（設定）
            MenuItem_Setting.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MNU_SETTING);
            MenuItem_MonDlgSetting.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MNU_SETTING_SAMPLING);
            MenuItem_MonRegist.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MNU_SETTING_REGIST);

            // メニュー（操作）
            MenuItem_Operation.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MNU_OPERATION);
            MenuItem_ProtStart.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MNU_OPERATION_START);
            MenuItem_ProtStop.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MNU_OPERATION_STOP);

            // メニュー（オプション）
            MenuItem_Option.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MENU_OPTION);
            MenuItem_Sensor.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MENU_OPTION_SENSOR);

            // ガイダンス
            m_label_Guidance.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_LBL_GUIDANCE_MSG);

            // (テンプ対応)ローカライズ処理
            // [所定本体パラメータ一覧]グリッド
            // 項目
            this.m_c1FlexGrid_MonStatus.Cols[0].Caption = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_GRID_MON_STATUS_COL_ITEM);
            // 値
            this.m_c1FlexGrid_MonStatus.Cols[1].Caption = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_GRID_MON_STATUS_COL_VAL);
            // 単位
            this.m_c1FlexGrid_MonStatus.Cols[2].Caption = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_GRID_MON_STATUS_COL_UNIT);

            // [変化量選択] グリッド
            this.m_c1FlexGrid_ControlOrder.Cols[0].Caption = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_GRID_MON_STATUS_COL_ITEM);
            // The four change-amount columns reuse one localized caption and are told apart by a
            // trailing digit, so column 1 reads that caption followed by "1" and column 4 by "4";
            // column 0 reuses the item caption of the monitor grid.
            this.m_c1FlexGrid_ControlOrder.Cols[1].Caption = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_GRID_CTRL_ODR_COL_CHANGE) + "1";
            this.m_c1FlexGrid_ControlOrder.Cols[2].Caption = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_GRID_CTRL_ODR_COL_CHANGE) + "2";
            this.m_c1FlexGrid_ControlOrder.Cols[3].Caption = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_GRID_CTRL_ODR_COL_CHANGE) + "3";
            this.m_c1FlexGrid_ControlOrder.Cols[4].Caption = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_GRID_CTRL_ODR_COL_CHANGE) + "4";
            // ダイアログタイトル
            this.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_GXW3_MENU_TITLE) + "(" +
                m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_GXW3_MENU_LBL_SCAN) + ")";

            // プロット開始終了
            m_label_ProtStatus.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_LBL_PROT_STATUS);
            // The plot toggle button starts out with the same text as the operation start menu
            // item.
            m_button_ProtStatus.Text = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MNU_OPERATION_START);

            // 変数初期化
            m_ProtStart_DateTime = DateTime.Now;
            // InitChart reads the start time set above for the X axis origin and for the
            // timestamps of its placeholder points, and this flag makes InitChart set the X range;
            // both must be in place before Initialize calls InitChart.
            m_bIs_First_Prot = true;

            // グリッド情報
            m_stMonParamGridDataList = new List<GRID_DATA>();
            m_stCtrlOrderGridDataList = new List<GRID_DATA>();
            m_stAppendInfoDataList = new List<GRID_DATA>();

            // 表示単位・最小分解能（Leftチャネル）
            m_engUnit_Left = ENG_UNIT.PERCENT;
            // The left channel starts in percent with no decimal place; the right axis unit and
            // resolution come from the profile in InitChart instead.
            m_minInc_Left = MIN_INC.ZERO;

            // プロット周期(ms)
            m_dProtInterval = TEMPTURNING_PROTTIMER_VAL;

            // 表示単位・最小分解能（CHチャネル）
            m_engUnit_CHList = new ENG_UNIT[ConstValuesCH.CH_MAX];
            // One unit slot and one resolution slot per channel index; InitChart fills entries for
            // the first m_iCH channels that match a profile row, and the rest keep their default
            // enum value.
            m_minInc_CHList = new MIN_INC[ConstValuesCH.CH_MAX];
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public bool Initialize()
        {
            // ハンドラオブジェクトの生成
            m_handller = new TempTurningHandller();

            // ユニット選択ダイアログ表示
            // 制御コード取得
            UnitToolCommonOperationControllerFXV.ST_GD2COMUIINTELLITOOL_UNITCODETYPE[] supportUnit = UnitDB.GetSupportCpus();
            // If the selection dialog reports false, initialization stops before any unit code is
            // read, and nothing else on the dialog is prepared.
            if (!m_handller.ShowUnitSelectDlg(supportUnit))
            {
                return false;
            }

            // 接続する本体の制御コードを取得
            m_unitCode = m_handller.GetProperCode();

            // FX?-4LCの場合
            if (UNITCODE_FX5_4LC_FX3 == m_unitCode)
            {
                // This one unit code is refused: a message is shown and Initialize returns false
                // before any DB or profile is created for it.
                ShowInfoMessage(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MSGERR_312);

                return false;
            }

            // 接続する本体の制御コードからDBクラスを生成
            m_handller.CreateDB(m_unitCode);

            // コード名を表示
            m_label_UnitName.Text = m_handller.GetUnitName();

            // The displayed unit name may carry a prefix separated by ':'; only the last segment
            // is kept as the profile key. For "A:B" the key is "B", and text without any ':' is
            // used whole.
            string[] names = m_label_UnitName.Text.Split(':');
            m_szUnitName = names[names.Length - 1];

            // プロファイル情報読込み生成 
            m_handller.ReadProfileData(m_szUnitName, ref m_iCH, ref m_InputRangeInfo);

            // チャート
            // バッファメモリ
            InitChart(m_chart_BufferMemory, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, false);
            // 入出力信号
            InitChart(m_chart_IOSignal, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER, false);

            // 制御モードを取得
            if (!m_handller.GetControlMode(ref m_controlMode_GR1, ref m_controlMode_GR2))
            {
                // 制御モード取得失敗の場合
                return false;
            }

            // グリッド初期化(本体パラメータ一覧)
            InitMonParamGrid();

            // グリッド初期化(操作対象CH)
            InitControlOrderGrid();

            // The steps above run in a fixed order: the DB must exist before the unit name and
            // profile are read, and the profile (m_iCH and m_InputRangeInfo) must be loaded before
            // InitChart parses channel ranges. The grids are set up only after the control modes
            // were read successfully.
            return true;
        }
        #endregion

        #region private関数
        /// <summary>
        /// バッファメモリの初期化
        /// </summary>
        /// <param name="chart">初期化対象のチャート</param>
        /// <param name="Targetchart">初期化対象のグリッド</param>
        /// <param name="bTraceClearRequest">トレースクリアが要求されたか否かを保持す</param>
        /// <returns>
        /// 	<c>true</c> OK / <c>false</c> NG 
        /// </returns>
        private bool InitChart(Chart chart, ENUM_TARGET_GRID_KIND Targetchart, bool bTraceClearRequest)
        {
            // One range code per channel, filled by the handler; only the first m_iCH entries are
            // compared against the profile below. The Y limits stay 0 and the unit text stays
            // empty unless channel 0 finds a matching profile row.
            short[] iRange = new short[ConstValuesCH.CH_MAX];
            double dYaxisMax = 0;
            double dYaxisMin = 0;
            string szChar = "";
            bool bPlusMinusZeroPointFlg = false;

            // アンチエイリアス設定 
            chart.AntiAliasing = AntiAliasingStyles.None;

            // Only while the first-plot flag is set is the X axis origin reset; otherwise the
            // current X range is kept.
            if (m_bIs_First_Prot)
            {
                // 初回プロットの場合、X軸の表示範囲を設定する
                double dStart = m_ProtStart_DateTime.ToOADate();
                chart.ChartAreas[0].AxisX.Minimum = dStart;
                // X values are OLE Automation dates counted in days, so the visible window ends
                // 0.125 day, three hours, after the start time; the tiny extra fraction pushes the
                // maximum just past that mark.
                chart.ChartAreas[0].AxisX.Maximum = dStart + 0.1250000001;
                chart.ChartAreas[0].AxisX.ScaleView.Position = dStart;
            }

            // Axis limits come from the profile only for the buffer-memory chart, and only when no
            // trace clear is requested; the I/O signal chart and trace-clear calls go straight to
            // adding the placeholder series.
            if (m_chart_BufferMemory == chart && !bTraceClearRequest)
            {
                // A failed range read returns before any placeholder series is added, so the chart
                // is left without them.
                if (!m_handller.GetCHInputRange(ref iRange))
                {
                    return false;
                }

                Dictionary<int, string> values;
                // Profile rows are taken from the first list entry under key 0; each maps a range
                // code to a display text holding the minimum and maximum inside parentheses.
                m_InputRangeInfo[0].TryGetValue(0, out values);

                // CH取得
                for (int iChIndex = 0; iChIndex < m_iCH; iChIndex++)
                {
                    string separatorCode;
                    int step;
                    // The separator between minimum and maximum depends on the UI culture, and
                    // step is how many characters past the separator's start the maximum begins: 4
                    // for English, 1 for the other listed cultures. An unlisted culture falls back
                    // to an empty separator with step 1.
                    switch (m_stringTable.GetCulture())
                    {
                        case PROFILE_CULTURE_JA:
                            separatorCode = PROFILE_ANALYSIS_JA;
                            step = 1;
                            break;
                        case PROFILE_CULTURE_EN:
                            separatorCode = PROFILE_ANALYSIS_EN;
                            step = 4;
                            break;
                        case PROFILE_CULTURE_KO:
                            separatorCode = PROFILE_ANALYSIS_KO;
                            step = 1;
                            break;
                        case PROFILE_CULTURE_ZH_CN:
                            separatorCode = PROFILE_ANALYSIS_ZH_CN;
                            step = 1;
                            break;
                        case PROFILE_CULTURE_ZH_HANT:
                            separatorCode = PROFILE_ANALYSIS_ZH_HANT;
                            step = 1;
                            break;
                        default:
                            separatorCode = "";
                            step = 1;
                            break;
                    }


                    // The first row whose key equals this channel's range code is parsed; a
                    // channel with no matching row keeps its previous unit and resolution, and for
                    // channel 0 the Y limits stay 0.
                    foreach (KeyValuePair<int, string> row in values)
                    {
                        if (iRange[iChIndex] == row.Key)
                        {
                            string szMax;
                            string szMin;
                            string szValue = row.Value;
                            int iStart;
                            int iEnd;
                            int iCenter;
                            // The text between the first "(" and the first ")" is split at the
                            // separator. With "(" at index 4, the separator at 11, ")" at 20 and
                            // step 1, the minimum is Substring(5, 6), indexes 5 to 10, and the
                            // maximum is Substring(12, 8), indexes 12 to 19.
                            iStart = szValue.IndexOf("(");
                            iEnd = szValue.IndexOf(")");
                            iCenter = szValue.IndexOf(separatorCode);
                            szMin = szValue.Substring(iStart + 1, iCenter - (iStart + 1));
                            szMax = szValue.Substring(iCenter + step, iEnd - (iCenter + step));

                            // A unit symbol in the maximum sets the channel's unit and is cut off
                            // the end before parsing: one character for the Celsius string, two
                            // for the Fahrenheit string. Channel 0 alone also sets the right axis
                            // unit and the symbol appended to the axis label format.
                            if (szMax.Contains(m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MONITOR_TEMP_C)))
                            {
                                m_engUnit_CHList[iChIndex] = ENG_UNIT.TEMP_C;
                                szMax = szMax.Substring(0, szMax.Length - 1);
                                if (iChIndex == 0)
                                {
                                    m_engUnit_Right = ENG_UNIT.TEMP_C;
                                    szChar = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MONITOR_TEMP_C);
                                }
                            }
                            else if (szMax.Contains(m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MONITOR_TEMP_F)))
                            {
                                m_engUnit_CHList[iChIndex] = ENG_UNIT.TEMP_F;
                                szMax = szMax.Substring(0, szMax.Length - 2);
                                if (iChIndex == 0)
                                {
                                    m_engUnit_Right = ENG_UNIT.TEMP_F;
                                    szChar = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_MONITOR_TEMP_F);
                                }
                            }

                            // A decimal point in the minimum gives the channel one decimal place
                            // of resolution; for channel 0 it also switches the right axis to one
                            // decimal place and adds ".0" to the label format. The maximum is not
                            // checked for a decimal point.
                            if (szMin.Contains("."))
                            {
                                //小数点有り
                                m_minInc_CHList[iChIndex] = MIN_INC.FIRST_PLACE;
                                if (iChIndex == 0)
                                {
                                    m_minInc_Right = MIN_INC.FIRST_PLACE;
                                    bPlusMinusZeroPointFlg = true;
                                }
                            }

                            // Channel 0 alone sets the axis limits; Double.Parse uses the current
                            // culture and receives the strings left after the unit symbol is
                            // removed.
                            if (iChIndex == 0)
                            {
                                dYaxisMin = Double.Parse(szMin);
                                dYaxisMax = Double.Parse(szMax);
                            }
                            // Stops at the first matching row, so each channel is parsed at most
                            // once.
                            break;
                        }
                    }
                }

                // Y軸最大値最小値設定
                chart.ChartAreas[0].AxisY2.Minimum = dYaxisMin;
                chart.ChartAreas[0].AxisY2.Maximum = dYaxisMax;

                // Y軸右側メモリ値の幅の設定
                if (0 > dYaxisMin)
                {
                    // When the minimum is negative, the spacing is based on the whole span. For
                    // -200 to 400 the span is 600, giving labels and major ticks every 60, grid
                    // lines every 30 and minor ticks every 6.
                    chart.ChartAreas[0].AxisY2.LabelStyle.Interval = (Math.Abs(dYaxisMin) + dYaxisMax) / 10d;
                    chart.ChartAreas[0].AxisY2.MajorTickMark.Interval = (Math.Abs(dYaxisMin) + dYaxisMax) / 10d;
                    chart.ChartAreas[0].AxisY2.MajorGrid.Interval = (Math.Abs(dYaxisMin) + dYaxisMax) / 20d;
                    chart.ChartAreas[0].AxisY2.MinorTickMark.Interval = (Math.Abs(dYaxisMin) + dYaxisMax) / 100d;
                }
                else
                {
                    // Otherwise the spacing uses the maximum alone, as if the axis began at 0:
                    // with a maximum of 1300, labels and major ticks fall every 130, grid lines
                    // every 65 and minor ticks every 13. A maximum of 0, as when no row matched,
                    // gives intervals of 0.
                    chart.ChartAreas[0].AxisY2.LabelStyle.Interval = dYaxisMax / 10d;
                    chart.ChartAreas[0].AxisY2.MajorTickMark.Interval = dYaxisMax / 10d;
                    chart.ChartAreas[0].AxisY2.MajorGrid.Interval = dYaxisMax / 20d;
                    chart.ChartAreas[0].AxisY2.MinorTickMark.Interval = dYaxisMax / 100d;
                }

                // Y軸右側メモリ値の書式設定
                string szYaxisRight_Format = "0";

                // The label format starts as the whole-number pattern "0", gains ".0" for one
                // decimal place and then the unit symbol, which a .NET custom format copies as
                // literal text; for a decimal Celsius channel 0 a value of 25 shows as 25.0
                // followed by the symbol.
                if (bPlusMinusZeroPointFlg)
                {
                    szYaxisRight_Format += ".0";
                }

                if (szChar != "")
                {
                    szYaxisRight_Format += szChar;
                }

                chart.ChartAreas[0].AxisY2.LabelStyle.Format = szYaxisRight_Format;
            }
            // ダミーデータ作成
            Series dummyData = new Series();
            // A placeholder series with DateTime X values is added so the axes have a value type
            // and range before real data arrives; it stays out of the legend.
            dummyData.IsVisibleInLegend = false;
            dummyData.Name = "DummySeries";
            dummyData.XAxisType = AxisType.Primary;
            dummyData.XValueType = ChartValueType.DateTime;

            // On the monitor kind it is a line on the secondary (right) Y axis whose limits were
            // just set; on any other kind it is a step line on the primary Y axis.
            if (ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR == Targetchart)
            {
                dummyData.YAxisType = AxisType.Secondary;
                dummyData.ChartType = SeriesChartType.Line;
            }
            else
            {
                dummyData.YAxisType = AxisType.Primary;
                dummyData.ChartType = SeriesChartType.StepLine;
            }

            // Points are then added through Series[0], which relies on the chart holding no series
            // before this call, so the placeholder just added sits at index 0.
            chart.Series.Add(dummyData);
            DataPoint dummyPoint = new DataPoint();
            dummyPoint.SetValueXY(m_ProtStart_DateTime, new object[] { 0 });
            // Both placeholder points are flagged empty, so nothing is drawn; they only give the
            // series values at the start time (Y 0) and one second later (Y 1).
            dummyPoint.IsEmpty = true;
            chart.Series[0].Points.Add(dummyPoint);

            DataPoint dummyPoint2 = new DataPoint();
            TimeSpan divSpan = new TimeSpan(0, 0, 1);
            dummyPoint2.SetValueXY(m_ProtStart_DateTime + divSpan, new object[] { 1 });
            dummyPoint2.IsEmpty = true;

            chart.Series[0].Points.Add(dummyPoint2);

            // バッファメモリのグラフ作成の場合は、初期ダミーの線グラフを追加しスケール設定をしておく
            if (ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR == Targetchart)
            {
                // The monitor kind gets a second placeholder at index 1 on the primary (left) Y
                // axis with the same two empty points; GetCHTargetForSamplingData starts its
                // series scan at index 2 to step over these two.
                Series dummyData2 = new Series();
                dummyData2.IsVisibleInLegend = false;
                dummyData2.Name = "DummySeries2";
                dummyData2.XAxisType = AxisType.Primary;
                dummyData2.XValueType = ChartValueType.DateTime;

                dummyData2.YAxisType = AxisType.Primary;
                dummyData2.ChartType = SeriesChartType.Line;

                chart.Series.Add(dummyData2);
                DataPoint dummyPoint3 = new DataPoint();

                DataPoint dummyPoint4 = new DataPoint();
                dummyPoint3.SetValueXY(m_ProtStart_DateTime, new object[] { 0 });
                dummyPoint3.IsEmpty = true;
                chart.Series[1].Points.Add(dummyPoint3);
                dummyPoint4.SetValueXY(m_ProtStart_DateTime + divSpan, new object[] { 1 });
                dummyPoint4.IsEmpty = true;

                chart.Series[1].Points.Add(dummyPoint4);
            }

            // Reaching this line returns true; the failed range read above is the only false
            // result.
            return true;
        }

        /// <summary>
        /// m_c1FlexGrid_ContorolOrder, m_c1FlexGrid_MonStatusの選択行でグラフ表示対象のCH値(配列の添字なのでCH-1)を返す
        /// </summary>
        /// <param name="GridData">選択行情報</param>
        private int GetCH(GRID_DATA GridData)
        {
            // Rows carry a 1-based channel number, so CH3 maps to index 2; numbers of 0 or below
            // clamp to index 0.
            int ch = GridData.iCH - 1;
            if (ch < 0)
            {
                // 左右のグリッドの場合は、常にCH1が対象
                ch = 0;
            }// モニタステータスグリッドの場合はGridData：iCHを使用する

            return ch;
        }

        /// <summary>
        /// 選択行のCHを文字列で返す(*は拡張情報であることを表す)
        /// </summary>
        /// <param name="GridData"></param>
        /// <param name="bAppendInfoFlg"></param>
        private string GetCHStr(GRID_DATA GridData, bool bAppendInfoFlg)
        {
            // The number is used as stored, so iCH 2 gives "CH2", or "*CH2" for an append-info
            // row.
            string szCH = "CH" + GridData.iCH.ToString();

            if (bAppendInfoFlg)
            {
                szCH = "*" + szCH;
            }

            return szCH;
        }

        /// <summary>
        /// 選択行がグラフで対応しているかを判定
        /// </summary>
        /// <param name="GridData"></param>
        /// <param name="bAppendChar"></param>
        private bool IsProtEnable(GRID_DATA GridData, bool bAppendChar)
        {
            // A row is plotted only if its parameter data asks for a graph, the item is one the
            // tool supports and it is not an append-info row; failing any one of these gives
            // false.
            bool bRet = GridData.ParamData.Dispgraph;

            // このツールで対応できない場合はグラフで目盛ることをしない
            if (!GridData.ParamData.IsSupportItem())
            {
                // 非対応
                bRet = false;
            }

            // 拡張型判定の場合は、プロットで引く対象にはしない
            // 上記以外だとAskの文字が入ってしまうために、バッファーメモリからの取得では
            // 拡張型かどうかの判定をしない（拡張フラグ+グラフ表示で判定する）
            if (bAppendChar)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// /BAND(上下限)かUPPEN(上限のみ)かの判定
        /// </summary>
        /// <param name="protkind"></param>
        private bool IsZoneAddFlg(PROTKIND protkind)
        {
            // True only for the four BAND kinds, which carry both upper and lower limits around
            // the target; UPPER kinds, NOMAL and _NotSupport give false.
            bool bZoneAdd = false;

            // ターゲットに対し偏差を引けるレンジかを判定する
            if (PROTKIND.BAND_AdjustSens == protkind ||
                PROTKIND.BAND_SetVal == protkind ||
                PROTKIND.BAND_Mon == protkind ||
                PROTKIND.BAND_SetValPercent == protkind )
            {
                bZoneAdd = true;
            }

            return bZoneAdd;
        }

        /// <summary>
        /// AlarmModeによるProtKindの取得。UPPERとBANDを判定する。
        /// </summary>
        /// <param name="eAlarmKind">Alarmモード</param>
        private PROTKIND GetProtKindForAlarm(ENUM_ID_ALARM_KIND eAlarmKind)
        {
            // Alarm kinds not listed in the switch stay _NotSupport. Input-value alarms map to
            // NOMAL, one-sided deviation alarms to UPPER_Mon, deviation bands and ranges to
            // BAND_Mon, and their target-value (SV) counterparts to UPPER_SetVal and BAND_SetVal.
            PROTKIND eRet = PROTKIND._NotSupport;

            // アラーム設定(モニタ)
            switch (eAlarmKind)
            {
                // ON/OFF　or 無効
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_INPUT_UPPER:	// 入力値上限値 (1波動動作中ON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_INPUT_LOWER:		// 入力値下限値 (1波動動作中ON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_WAIT_INPUT_UPPER:	// 入力値上限値 (1波動動作中OFF状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_WAIT_INPUT_LOWER:	// 入力値下限値 (1波動動作中OFF状態保持)
                    eRet = PROTKIND.NOMAL;
                    break;
                // モニタ上げ下げ
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_DEVIATION_UPPER:		// 偏差上側上限値		(1波動動作中ON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_DEVIATION_LOWER:		// 偏差下側上限値		(1波動動作中ON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_WAIT_DEVIATION_UPPER:		// 偏差上側上限値		(1波動動作中OFF→ON状態確認の時はON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_WAIT_DEVIATION_LOWER:		// 偏差下側上限値		(1波動動作中OFF→ON状態確認の時はON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_RE_WAIT_DEVIATION_UPPER:	// 偏差上側上限値		(1波動動作中OFF→ON状態確認の時はOFF状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_RE_WAIT_DEVIATION_LOWER:	// 偏差下側上限値		(1波動動作中OFF→ON状態確認の時はOFF状態保持)
                    eRet = PROTKIND.UPPER_Mon;
                    break;

                // モニタ帯
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_DEVIATION_UPLOWER:		// 偏差上下限値			(1波動動作中は ON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_RANGE:					// 範囲値				(1波動動作中は ON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_WAIT_DEVIATION_UPLOWER:		// 偏差上下限値			(1波動動作中OFF→ON状態確認の時はON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_RE_WAIT_DEVIATION_UPLOWER:	// 偏差上下限値			(1波動動作中OFF→ON状態確認の時はOFF状態保持)
                    eRet = PROTKIND.BAND_Mon;
                    break;

                // 目標値上げ下げ
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_DEVIATION_UPPER_SV:		// 目標値偏差上側上限値	(1波動動作中ON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_DEVIATION_LOWER_SV:		// 目標値偏差下側上限値	(1波動動作中ON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_WAIT_DEVIATION_UPPER_SV:		// 目標値偏差上側上限値	(1波動動作中OFF→ON状態確認の時はON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_WAIT_DEVIATION_LOWER_SV:	// 目標値偏差下側上限値	(1波動動作中OFF→ON状態確認の時はON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_RE_WAIT_DEVIATION_UPPER_SV:	// 目標値偏差上側上限値	(1波動動作中OFF→ON状態確認の時はOFF状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_RE_WAIT_DEVIATION_LOWER_SV:	// 目標値偏差下側上限値	(1波動動作中OFF→ON状態確認の時はOFF状態保持)
                    eRet = PROTKIND.UPPER_SetVal;
                    break;

                // 目標値帯
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_DEVIATION_UPLOWER_SV:		// 目標値偏差上下限値	(1波動動作中は ON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_RANGE_SV:					// 目標値範囲値			(1波動動作中は ON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_WAIT_DEVIATION_UPLOWER_SV:		// 目標値偏差上下限値	(1波動動作中OFF→ON状態確認の時はON状態保持)
                case ENUM_ID_ALARM_KIND.ID_ALARM_KIND_RE_WAIT_DEVIATION_UPLOWER_SV:	// 目標値偏差上下限値	(1波動動作中OFF→ON状態確認の時はOFF状態保持)
                    eRet = PROTKIND.BAND_SetVal;
                    break;
            }

            return eRet;
        }

        /// <summary>
        /// CHのRangeからInRange,EI,LowVoltのいずれかを返す
        /// </summary>
        /// <param name="iRangeCH"></param>
        private SPANTYPE GetSpanType(int iRangeCH, MODE_KIND sConditionMode)
        {
            // Control mode is checked first: any of the four EE/EI modes yields EI whatever the
            // range code. Otherwise range codes 46 and 47 yield LowVolt, and every other code
            // yields InRange.
            SPANTYPE eRet = SPANTYPE.InRange;
            // EI CHの場合
            if (MODE_KIND.NORMAL_EE == sConditionMode ||
                MODE_KIND.NORMAL_EI == sConditionMode ||
                MODE_KIND.HEAT_AND_COOL_EE == sConditionMode ||
                MODE_KIND.HEAT_AND_COOL_EI == sConditionMode)
            {
                eRet = SPANTYPE.EI;
            }
            else if (46 == iRangeCH ||
                     47 == iRangeCH)
            {
                eRet = SPANTYPE.LowVolt;
            }

            return eRet;
        }

        /// <summary>
        /// iCHと設定条件モードから制御モードを返す
        /// </summary>
        /// <param name="iCh"></param>
        /// <returns></returns>
        private short GetConditionMode(int iCh)
        {
            // Indexes 1 and below use the group 1 control mode and 2 and above group 2; GetRange
            // passes a 0-based index, so the first two channels read group 1 and later ones group
            // 2.
            short conditionMode = m_controlMode_GR1;
            if (1 < iCh)
            {
                conditionMode = m_controlMode_GR2;
            }

            return conditionMode;
        }

        /// <summary>モニタ画面から取得した値を元にプロットの種別を取得する</summary>
        /// <param name="GridData"></param>
        /// <param name="eRetProt"></param>
        /// <param name="bProted">プロト開始済みか否かの判定用(取得元の判定用)</param>
        private bool GetProtKind(GRID_DATA GridData, ref PROTKIND eRetProt, bool bProted = false)
        {
            // Each plot way maps to a kind; a way not listed leaves eRetProt as the caller passed
            // it and still returns true. Only the alarm way can return false.
            if (PROT_WAY.NORMAL == GridData.ParamData.ProtWay)
            {
                // 目標値
                eRetProt = PROTKIND.NOMAL;

                //  目標値割合値 target_percent
                if (INDEX.CP_P == GridData.ParamData.item ||
                    INDEX.CP_Ph == GridData.ParamData.item ||
                    INDEX.CP_Pc == GridData.ParamData.item ||
                    INDEX.L_SettingChgRate == GridData.ParamData.item)
                {
                    // For these four items the normal way is overridden to the percentage band
                    // kind.
                    eRetProt = PROTKIND.BAND_SetValPercent;
                }
            }
            else if (PROT_WAY.ADJUST_SENSITIVITY == GridData.ParamData.ProtWay)
            {
                // 偏差/目標値割合値 setting variable percent
                eRetProt = PROTKIND.BAND_AdjustSens;

                //  調整感度 adujust sensitivity
                if (INDEX.CP_AdjustSensitivity == GridData.ParamData.item)
                {
                    // Adjust-sensitivity rows default to BAND_AdjustSens, except the
                    // adjust-sensitivity item itself, which uses the percentage band kind.
                    eRetProt = PROTKIND.BAND_SetValPercent;
                }
            }
            else if (PROT_WAY.ROOP_DISCONNECT_DEAD_BAND == GridData.ParamData.ProtWay)
            {
                // 偏差 Setting-variable
                eRetProt = PROTKIND.BAND_SetVal;
            }
            else if (PROT_WAY.ALARM_DEADZONE == GridData.ParamData.ProtWay)
            {
                // 偏差/目標値割合値 setting variable percent
                eRetProt = PROTKIND.BAND_SetValPercent;
            }
            else if (PROT_WAY.ALARM == GridData.ParamData.ProtWay)
            {
                // 文字列取得(AL.Mon 1として文字列作成される）
                string key = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_LBL_ALARM_MON);
                // The alarm number is whatever remains of the parameter name after every
                // occurrence of the localized alarm label is removed, so the label followed by "2"
                // gives 2; short.Parse throws if anything non-numeric remains.
                short ASNo = short.Parse(GridData.ParamData.szParamName.Replace(key, ""));
                short iAlarmMode = 0;

                // After plotting has started the mode comes from cached trace data, 0 when no
                // entry matches; before that it is read from the unit, and a failed read returns
                // false with eRetProt unchanged.
                if (bProted)
                {
                    // プロット開始後
                    iAlarmMode = GetAlarmModeForSamplingData(GridData.iCH, ASNo);
                }
                else
                {
                    if (!m_handller.GetAlarmMode(GridData.iCH, ASNo, ref iAlarmMode))
                    {
                        // アラーム値設定取得失敗
                        return false;
                    }
                }

                // The raw mode number is cast to the alarm enum; a value with no case in
                // GetProtKindForAlarm becomes _NotSupport.
                eRetProt = GetProtKindForAlarm((ENUM_ID_ALARM_KIND)iAlarmMode);
            }

            return true;
        }

        /// <summary>
        /// アラームモード取得(プロット開始後はAL.Setの値はキャッシュから取得)
        /// </summary>
        /// <param name="iCh">CH値のインデックス</param>
        /// <param name="ASNo">AL.Set値のインデックス</param>
        private short GetAlarmModeForSamplingData(int iCh, short ASNo)
        {
            // Stays 0 when no trace entry matches.
            short iAlarmMode = 0;
            // アラームの文字列はAL.Mon1 or AL.Set1
            string szTarget = string.Format(m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_TSC_TARGET_PARAM_NAME_ALARM), ASNo);

            // 該当振る舞いのパラメータ名で走査
            for (int iIndex = 0; iIndex < m_BasicInfo.traceInfoList.Count; iIndex++)
            {
                // 「AL.Set1」を含む文字列か
                if (m_BasicInfo.traceInfoList[iIndex].ParamName.Contains(szTarget))
                {
                    // 該当CHのデータを取得(iCh-1)
                    iAlarmMode = (short)m_BasicInfo.traceInfoList[iIndex].Values[iCh - 1];
                    // The first trace entry whose name contains the formatted alarm text wins. iCh
                    // is a 1-based channel number here, so Values[iCh - 1] reads CH1 from index 0,
                    // and the value is cast to short.
                    break;
                }
            }
            return iAlarmMode;
        }

        /// <summary>
        /// 取得した目標値の読み込み（実際値）
        /// </summary>
        /// <param name="iPos">取得先のシークポジション</param>
        /// <param name="szTarget">取得する名称</param>
        /// <param name="sTargetVal">CHの目標値</param>
        private void GetCHTargetForSamplingData(int iPos, string szTarget, ref short[] sTargetVal)
        {
            // Looks for series named "*CH<n><name>", the starred form GetCHStr gives append-info
            // rows; channel index 0 with name X gives "*CH1X". The double Y value is cast to
            // short, dropping any fraction toward zero. Channels without such a series, or with
            // fewer than iPos + 1 points, keep what sTargetVal already held, so the array needs
            // four entries.
            for (int i = 0; i < ConstValuesCH.CH_MAX; i++)
            {
                //プロットする値の検索・設定
                string szSearchPoint = "*CH" + (i + 1).ToString() + szTarget;

                // Indexes 0 and 1 are skipped because InitChart places its two placeholder series
                // there on this chart.
                for (int j = 2; j < m_chart_BufferMemory.Series.Count; j++)
                {
                    //プロット対象かつシーク位置に値がある場合
                    if (szSearchPoint == m_chart_BufferMemory.Series[j].Name
                        && iPos < m_chart_BufferMemory.Series[j].Points.Count)
                    {
                        // プロットポイントの値取得
                        sTargetVal[i] = (short)m_chart_BufferMemory.Series[j].Points[iPos].YValues[0];

                        // Only the first series with the matching name is read for each channel.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 取得した入力値レンジの読み込み
        /// </summary>
        /// <param name="iCh">CH値のインデックス</param>
        /// <param name="iCHRange">取得したCHレンジ</param>
        private void GetCHInputForSamplingData(int iCh, ref int iCHRange)
        {
            // Reset first so a missing trace entry yields range code 0.
            iCHRange = 0;

            // DoubleSensor情報取得
            string szTarget = m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_TSC_TARGET_PARAM_NAME_DBSENSOR);

            // 該当振る舞いのパラメータ名で走査
            for (int iIndex = 0; iIndex < m_BasicInfo.traceInfoList.Count; iIndex++)
            {
                // 「DB.Sensor」を含む文字列か
                if (m_BasicInfo.traceInfoList[iIndex].ParamName.Contains(szTarget))
                {
                    // 該当CHのデータを取得
                    iCHRange = (int)m_BasicInfo.traceInfoList[iIndex].Values[iCh];
                    // Unlike GetAlarmModeForSamplingData, iCh indexes Values directly, so callers
                    // pass a 0-based channel index, as GetRange does.
                    break;
                }
            }

        }
        
        /// <summary>
        /// プロット種別から目標値を獲得する処理
        /// </summary>
        /// <param name="iCh">CH</param>
        /// <param name="protkind">プロット種別</param>
        /// <param name="sTargetVal">目標値 SV</param>
        /// <param name="bProted">プロト後かfalse</param>
        /// <param name="iPos">プロト後のみ有効</param>
        private bool GetTargetVal(int iCh, PROTKIND protkind, ref short sTargetVal, bool bProted = false, int iPos = 0)
        {
            bool bRet = true;

            // A fresh array starts as all zeros, so with cached data a channel without a matching
            // series yields 0, and kinds outside both branches, NOMAL and _NotSupport, also yield
            // 0 while returning true.
            short[] sTargetVals = new short[ConstValuesCH.CH_MAX];
            if (PROTKIND.BAND_Mon == protkind ||
                PROTKIND.UPPER_Mon == protkind)
            {
                // モニター値を取得
                if (bProted)
                {
                    // After plotting starts, monitor values come from the chart's starred series
                    // at point iPos instead of from the unit.
                    GetCHTargetForSamplingData(iPos, m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_TSC_TARGET_PARAM_NAME_MON), ref sTargetVals);
                }
                else
                {
                    // モニター値を取得
                    bRet = m_handller.GetCHTargetValMonitor(ref sTargetVals);
                }
            }
            else if (PROTKIND.BAND_SetVal == protkind ||
                     PROTKIND.UPPER_SetVal == protkind ||
                     PROTKIND.BAND_AdjustSens == protkind ||
                     PROTKIND.BAND_SetValPercent == protkind)
            {
                // 設定値を取得
                if (bProted)
                {
                    GetCHTargetForSamplingData(iPos, m_stringTable.GetString(Mileria.GXW3.Resource.StringTable.Managed.GXW3StringID.THTC_TSC_TARGET_PARAM_NAME_SV), ref sTargetVals);
                }
                else
                {
                    bRet = m_handller.GetCHTargetValSet(ref sTargetVals);
                }
            }
            else
            {
                // 何もしない
                bRet = true;
            }

            if (bRet)
            {
                // A failed live read skips this, leaving sTargetVal at its incoming value; iCh
                // indexes the array directly, so it is 0-based and must be below CH_MAX.
                sTargetVal = sTargetVals[iCh];
            }
            return bRet;
        }

        /// <summary>
        /// プロット種別用のレンジを取得する
        /// </summary>
        private bool GetRange(int iCh, PROTKIND protkind, GRID_DATA GridData, ref int[] range, bool bProted = false)
        {
            bool bRet = true;

            int iRange = 0;
            SPANTYPE eSpanType = SPANTYPE._NotSupport;
            // The control mode of the channel's group decides below whether the EI span type
            // applies.
            short sConditionMode = GetConditionMode(iCh);

            // 偏差/目標値割合値のみスケールを取得するために処理しない
            if (PROTKIND.BAND_SetValPercent != protkind)
            {
                // Only BAND_SetValPercent needs an input range. Every other kind returns true with
                // range untouched.
                return bRet;
            }

            // CHのRangeを取得
            if (bProted)
            {
                // バッファーメモリから同時書き込み要求イベントで取得したデータを取得する
                GetCHInputForSamplingData(iCh, ref iRange);
            }
            else
            {
                // Before plotting, the range code comes from GetCHRange, whose failure skips the
                // span lookup and returns false; after plotting, the cached value is used, which
                // cannot fail and gives 0 when absent.
                bRet = GetCHRange(iCh, ref iRange);
            }

            // Rangeを取得できない場合何もしない
            if (bRet)
            {
                // CHのRangeからInRange,EI,LowVoltのいずれかを返す
                eSpanType = GetSpanType(iRange, (MODE_KIND)sConditionMode);
            }

            // 入力値レンジの取得
            if (bRet)
            {
                // Each span type reads its limits from a different handler call, and only the
                // matching call fills range.
                if (SPANTYPE.InRange == eSpanType)
                {
                    // Only the InRange read passes the range code and control mode on; the LowVolt
                    // and EI reads need just the channel.
                    bRet = m_handller.GetInputRange(iCh, iRange, sConditionMode, ref range);
                }
                // 外部信号の取得
                else if (SPANTYPE.LowVolt == eSpanType)
                {
                    bRet = m_handller.GetLowVoltRange(iCh, ref range);
                }
                // EIの場合
                else if (SPANTYPE.EI == eSpanType)
                {
                    bRet = m_handller.GetExternalRange(iCh, ref range);
                }
                else
                {
                    bRet = true;
                }
            }

            // True with range filled by the chosen handler call, or false if the range code or
            // limit read failed.
            return bRet;
        }

        #endregion
    }
}
