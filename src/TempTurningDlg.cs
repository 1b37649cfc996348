/*
 * Reads monitored items and control-order items from a unit through m_handller, formats them, and
 * writes them into two C1FlexGrid grids; the plot and monitor timers are stopped when the form
 * closes. InitControlOrderGrid builds one GRID_DATA per channel and control order through
 * CreateGridData, which fixes each item's device address, bit position, unit and increment and its
 * row and column. SetMonitorSettings later walks the monitor, control-order and append-info lists
 * in that order and passes each item to ReadGridValue, which reads the value, stores it in
 * ParamValue and fills the item's cell. The per-channel unit and increment arrays and the two
 * control modes must be set before the grids are built, because CreateGridData and
 * InitControlOrderGrid read them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using C1.Win.C1FlexGrid;
using Mileria.GXW3.Resource.StringTable.Managed;
using Mileria.GXW3.UnitTool.System.ProfileAccessor.Managed;
using System.Resources;
namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    public partial class TempTurningDlg : Form
    {
        #region フィールド宣言

        // ハンドラ
        private TempTurningHandller m_handller;
        // 文字列テーブル
        protected Mileria.GXW3.Resource.StringTable.Managed.StringTable m_stringTable;
        // グリッド表示のリスト
        private System.Collections.Generic.List<GRID_DATA> m_stMonParamGridDataList;
        // コントロール指示入力グリッド表示のリスト
        private System.Collections.Generic.List<GRID_DATA> m_stCtrlOrderGridDataList;
        // 付加情報エリアグリッド表示のリスト
        private System.Collections.Generic.List<GRID_DATA> m_stAppendInfoDataList;
        // 単位名
        private string m_szUnitName;
        // エラーフラグ
        private bool m_bErrorFlg;
        // 伝送エラーフラグ
        protected bool m_commErr;
        // 左側のグラフの工学単位
        public ENG_UNIT m_engUnit_Left;
        // 右側のグラフの工学単位
        public ENG_UNIT m_engUnit_Right;
        // モニタCHのすべての工学単位
        public ENG_UNIT[] m_engUnit_CHList;
        // 左側のグラフの刻み
        public MIN_INC m_minInc_Left;
        // 右側のグラフの刻み
        public MIN_INC m_minInc_Right;
        // モニタCHのすべての刻み
        public MIN_INC[] m_minInc_CHList;
        //プロットタイマー周期
        private double m_dProtInterval;
        //プロット開始フラグ
        private bool m_bIs_First_Prot;
        //プロット開始の時間を格納する変数
        private DateTime m_ProtStart_DateTime;
        //モニタ変更フラグ
        private bool m_bMonChangeFlg;
        // 画面を閉じる時のフラグ
        private bool m_FormCloseFg;
        //動作/停止ボタン相対アドレス
        public int m_iCH;
        // 制御モード(GR1)
        public short m_controlMode_GR1;
        // 制御モード(GR2)
        public short m_controlMode_GR2;
        //効果のユニットコード
        protected const uint TEMPTURNING_UNITCODE_R60TCTRT2TT2 = 0x60A0;
        protected const uint TEMPTURNING_UNITCODE_R60TCTRT2TT2BW = 0x60A1;
        protected const uint TEMPTURNING_UNITCODE_R60TCRT4 = 0x60A2;
        protected const uint TEMPTURNING_UNITCODE_R60TCRT4BW = 0x60A3;
        // ユニットコード
        protected uint m_unitCode;
        protected const uint TEMPTURNING_UNITCODE_R60TCTRT2TT2_QMODE = 0X60A4;
        protected const uint TEMPTURNING_UNITCODE_R60TCTRT2TT2BW_QMODE = 0X60A5;
        protected const uint TEMPTURNING_UNITCODE_R60TCRT4_QMODE = 0X60A6;
        protected const uint TEMPTURNING_UNITCODE_R60TCRT4BW_QMODE = 0X60A7;
        protected const uint UNITCODE_FX5_4LC = 0x61C0;
        protected const uint UNITCODE_FX5_4LC_FX3 = 0x61C2;
        // プロットタイマー周期[ms]特定ユニット用
        protected const int TEMPTURNING_PROTTIMER_VAL = 5000;
        // 監視タイマー周期[ms]
        protected const int TEMPTURNING_MONITORTIMER_VAL = 500;
        // IOユニット相対アドレス
        protected const string IO_UNIT_FORMAT = "{0}U{{1}}{2}";
        // コードのフォーマット
        private const string CODE_FORMAT = "{0:X4}";
        // 時計の換算値（秒変換）
        private const double TEMPTURNING_DATETIME_CONV_VALUE_SECOND = 0.0000115741;
        // 時計の換算値（分変換）
        private const double TEMPTURNING_DATETIME_CONV_VALUE_MINUTES = 0.0006944445;
        // 時計の換算値（時間変換）
        private const double TEMPTURNING_DATETIME_CONV_VALUE_HOUR = 0.0416666667;
        // 最大ヒストリ数
        private const int MAX_HISTORY = 3600 * 3;
        // グラフのマーカーサイズ
        private const int MARKER_SIZE = 3;
        // 標準(CSVファイル名) パス文字列
        protected const string DEFAULT_PATH_STRING = @"C:\";
        // 標準(CSVファイル名) ファイル文字列
        protected const string DEFAULT_FILE_STRING = @"Output.csv";
        // 標準(CSVファイル名) フィルタ文字列
        protected const string FILTER_FILE_STRING = @"CSV ファイル|*.csv;|すべてのファイル (*.*)|*.*";
        // 標準(CSVファイル名) CSV ファイルのタイトル
        protected const string CSV_FILE_TITLE = @"LogFile Ver1.0.0.0";
        // プロファイルに設定されている言語(ja-JP)
        protected const string PROFILE_CULTURE_JA = "ja-JP";
        // プロファイルに設定されている言語(en-US)
        protected const string PROFILE_CULTURE_EN = "en-US";
        // プロファイルに設定されている言語(ko-KR)
        protected const string PROFILE_CULTURE_KO = "ko-KR";
        // プロファイルに設定されている言語(zh-CN)
        protected const string PROFILE_CULTURE_ZH_CN = "zh-CN";
        // プロファイルに設定されている言語(zh-TW)
        protected const string PROFILE_CULTURE_ZH_HANT = "zh-TW";
        // 任意の言語表記(ja-JP)
        protected const string PROFILE_ANALYSIS_JA = "～";
        // 任意の言語表記(en-US)
        protected const string PROFILE_ANALYSIS_EN = " to ";
        // 任意の言語表記(ko-KR)
        protected const string PROFILE_ANALYSIS_KO = "~";
        // 任意の言語表記(zh-CN)
        protected const string PROFILE_ANALYSIS_ZH_CN = "～";
        // 任意の言語表記(zh-TW)
        protected const string PROFILE_ANALYSIS_ZH_HANT = "～";
        // ProtData領域のMAX数
        protected const int MAX_PROT_COUNT = (24 * 16) * 24;

        #endregion

        #region メソッド

        /// <summary>
        /// 画面表示時にモニタを開始する
        /// </summary>
        private void TempTurningDlg_Load(object sender, EventArgs e)
        {
            // Runs once, when the form is first shown, so the form is fully built before
            // MonStatusChange runs.
            MonStatusChange();
        }

        /// <summary>
        /// Formを閉じる時にタイマーとプロットを止める
        /// </summary>
        private void Form_Close()
        {
            // The timers are stopped before the plot status is cleared, so no Tick event can start
            // a new read or plot during the teardown.
            StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_ALL);
            // m_handller can still be null if the form closes before a handler is assigned, and
            // this check lets Form_Close run in that case.
            if (null != m_handller)
            {
                m_handller.SetProtStatus(false);
            }
        }

        /// <summary>
        /// 情報メッセージ表示
        /// </summary>
        private void ShowInfoMessage(GXW3StringID id)
        {
            // The message text is looked up in the string table by id, and the caption reuses the
            // dialog title.
            MessageBox.Show(this, m_stringTable.GetString(id), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 確認メッセージ表示(はい/いいえ)
        /// </summary>
        private DialogResult ShowExclamationMessage(GXW3StringID id)
        {
            // The caller gets DialogResult.Yes or DialogResult.No back and decides what to do with
            // it.
            return MessageBox.Show(this, m_stringTable.GetString(id), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// モニタ項目とコントロール指示の値をユニットから読み、グリッドに表示する
        /// </summary>
        /// <returns><c>true</c> OK / <c>false</c> 読み込み失敗</returns>
        private bool SetMonitorSettings()
        {
            // The first failed read returns false at once, so items after it keep their previous
            // ParamValue and their cells are not updated.
            foreach (GRID_DATA GridData in m_stMonParamGridDataList)
            {
                if (!ReadGridValue(GridData, m_c1FlexGrid_MonStatus))
                {
                    return false;
                }
            }

            foreach (GRID_DATA GridData in m_stCtrlOrderGridDataList)
            {
                if (!ReadGridValue(GridData, m_c1FlexGrid_ControlOrder))
                {
                    return false;
                }
            }

            // Append-info items have no row of their own; only their values are kept for the trace.
            foreach (GRID_DATA GridData in m_stAppendInfoDataList)
            {
                if (!ReadGridValue(GridData, null))
                {
                    return false;
                }
            }

            // Returns true only when every item in all three lists was read; empty lists count as
            // success.
            return true;
        }

        /// <summary>
        /// 1項目の値をデバイス種別・データ種別に応じて読み、セルに表示する
        /// </summary>
        private bool ReadGridValue(GRID_DATA GridData, C1FlexGrid grid)
        {
            int value = 0;
            bool bRet;
            switch (GridData.ParamData.DeviceType)
            {
                case DEVICE_TYPE.DEVICE_X:
                case DEVICE_TYPE.DEVICE_Y:
                    ON_OFF onOff = ON_OFF.OFF;
                    // X and Y bits share one OPERATION_TYPE numbering, with Y shifted by 16. For
                    // example, iAddress 3 reads operation 3 for an X item and operation 19 for a Y
                    // item.
                    int offset = (DEVICE_TYPE.DEVICE_Y == GridData.ParamData.DeviceType) ? 16 : 0;
                    bRet = m_handller.ReadPcOneDeviceData((OPERATION_TYPE)(GridData.ParamData.iAddress + offset), ref onOff);
                    value = (int)onOff;
                    break;

                default:
                    // WORD_SELECT_BIT items read only bit iBitPos of the word at iAddress, and
                    // every other data type reads the whole word.
                    if (DATATYPE.WORD_SELECT_BIT == GridData.ParamData.Data_Type)
                    {
                        bRet = m_handller.ReadBufferMemoryData((uint)GridData.ParamData.iAddress, (uint)GridData.ParamData.iBitPos, ref value);
                    }
                    else
                    {
                        bRet = m_handller.ReadBufferMemoryData((uint)GridData.ParamData.iAddress, ref value);
                    }
                    break;
            }

            // On a failed read the method returns before ParamValue or the cell is touched, so the
            // old value stays in both.
            if (!bRet)
            {
                return false;
            }

            // ParamValue is stored before the null-grid check, so items without a grid row still
            // keep the value they just read.
            GridData.ParamData.ParamValue = value;
            if (null == grid)
            {
                return true;
            }

            string text;
            // Coded items show their dictionary text. A value with no entry falls back to its
            // integer text, so 7 with no key 7 shows "7".
            if (null != GridData.ParamData.Dictionary_ComboVal)
            {
                if (!GridData.ParamData.Dictionary_ComboVal.TryGetValue(value, out text))
                {
                    text = value.ToString();
                }
            }
            else
            {
                // The unit texts are the ones WriteUnitDevice strips before parsing.
                int minInc = (int)GridData.ParamData.Data_MinInc;
                // The increment's numeric value is used as the number of decimal places. For
                // example, a raw value of 1234 with increment 1 gives 1234 / 10 = 123.4, formatted
                // "F1" as "123.4". With increment 0 the same value shows as "1234".
                text = (value / Math.Pow(10, minInc)).ToString("F" + minInc.ToString());
                // Units not named in a case below add no suffix, and the number is shown alone.
                switch (GridData.ParamData.Data_EngUnit)
                {
                    case ENG_UNIT.TEMP_C:
                        text += m_stringTable.GetString(GXW3StringID.GXW3ID_STR_ENGINEERING_UNIT_TEMP_DEGREE_CELSIUS);
                        break;
                    case ENG_UNIT.TEMP_F:
                        text += m_stringTable.GetString(GXW3StringID.GXW3ID_STR_ENGINEERING_UNIT_TEMP_DEGREE_FAHRENHEIT);
                        break;
                    case ENG_UNIT.TIMES:
                        text += m_stringTable.GetString(GXW3StringID.GXW3ID_STR_TIMES);
                        break;
                    case ENG_UNIT.SECOND:
                        text += "s";
                        break;
                    case ENG_UNIT.PERCENT:
                        text += "%";
                        break;
                    case ENG_UNIT.MINUTES:
                        text += "min";
                        break;
                }
            }

            // Row and column come from ParamData, where they were set when the grid data was
            // built, for example in InitControlOrderGrid.
            grid.SetData(GridData.ParamData.iRowIndex, GridData.ParamData.iColIndex, text);
            return true;
        }

        /// <summary>
        /// セルの書式設定: モニタ行の■を項目の色にし、読み込み専用の項目は編集させない
        /// </summary>
        private void CellStyleSetting(ENUM_TARGET_GRID_KIND Gridkind, ref List<GRID_DATA> GridDataList)
        {
            // Any kind other than MONITOR is applied to the control-order grid.
            C1FlexGrid grid = (ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR == Gridkind) ? m_c1FlexGrid_MonStatus : m_c1FlexGrid_ControlOrder;
            foreach (GRID_DATA GridData in GridDataList)
            {
                if (ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR == Gridkind)
                {
                    // Only monitor rows get a colour, and it is always applied to column 1 of the
                    // item's row.
                    ChangeCellFontColor(GridData.ParamData.iRowIndex, 1, GridData.ParamData.monitorColor);
                }
                // Editing is allowed for every access other than READ. The setting is per row, so
                // when several items share a row the last one processed decides.
                grid.Rows[GridData.ParamData.iRowIndex].AllowEditing = (ACCESS.READ != GridData.ParamData.Data_Access);
            }
        }

        /// <summary>
        /// コントロール指示グリッドの初期化: 1行目にCH、2～8行目に指示を1つずつ並べる
        /// </summary>
        private void InitControlOrderGrid()
        {
            // Holds one list of control-order entries per group, GR1 first and then GR2.
            List<List<Dictionary<int, State.Data>>> TargetGRMergeList = new List<List<Dictionary<int, State.Data>>>();
            // TargetGRMergeList.Count is 0 on the first pass and 1 on the second, so GR1 uses
            // ConstValuesCH.GRList[0] and GR2 uses GRList[1].
            foreach (short controlMode in new short[] { m_controlMode_GR1, m_controlMode_GR2 })
            {
                State controlState;
                GetControlState(controlMode, out controlState);
                List<Dictionary<int, State.Data>> GetTargetList = new List<Dictionary<int, State.Data>>();
                controlState.GetRegistDefaultDataList(ConstValuesCH.GRList[TargetGRMergeList.Count], ref GetTargetList);
                // Keeps only the entries whose first value is in the CTRL_ORDER category. First()
                // throws if a dictionary is empty.
                TargetGRMergeList.Add(GetTargetList.FindAll(x => CATEGORY.CTRL_ORDER == x.Values.First().m_category));
            }

            List<Dictionary<int, State.Data>> TargetCHList;
            State.MergeTargetList(TargetGRMergeList, out TargetCHList);

            // Rows before ID_CONTROL_ORDER_SETMOVE are caption rows, and each merged control order
            // gets one row after them.
            m_c1FlexGrid_ControlOrder.Rows.Count = (int)ENUM_ID_CONTROL_ORDER.ID_CONTROL_ORDER_SETMOVE + TargetCHList.Count;
            m_c1FlexGrid_ControlOrder[1, 0] = m_stringTable.GetString(StringID.IDS_TEMPTURNING_CONTROL_ORDER);
            // Channel captions go in columns 1 to CH_MAX, which match the iColIndex of item.Key +
            // 1 set below.
            for (int iCh = 0; iCh < ConstValuesCH.CH_MAX; iCh++)
            {
                m_c1FlexGrid_ControlOrder[1, iCh + 1] = "CH" + (iCh + 1).ToString();
            }

            for (int i = 0; i < TargetCHList.Count; i++)
            {
                int iRow = (int)ENUM_ID_CONTROL_ORDER.ID_CONTROL_ORDER_SETMOVE + i;
                foreach (KeyValuePair<int, State.Data> item in TargetCHList[i])
                {
                    // The row caption is rewritten for each channel entry in the dictionary, and
                    // the last one written stays.
                    m_c1FlexGrid_ControlOrder[iRow, 0] = item.Value.m_szParamName;

                    // Each dictionary key is the 0-based channel, so one GRID_DATA is made per
                    // channel per control order.
                    GRID_DATA GridData = CreateGridData(item.Key, item.Value);
                    GridData.ParamData.iRowIndex = iRow;
                    GridData.ParamData.iColIndex = item.Key + 1;
                    // The list is appended to and never cleared, so calling this method again
                    // would add every entry a second time.
                    m_stCtrlOrderGridDataList.Add(GridData);
                }
            }
        }


        /// <summary>
        /// 項目の1CH分のグリッド情報を作る(デバイス番号はCH分ずらし、入力レンジの単位・刻みはCHのもの)
        /// </summary>
        /// <param name="iKey">CH(0始まり)</param>
        /// <param name="data">項目</param>
        internal GRID_DATA CreateGridData(int iKey, State.Data data)
        {
            GRID_DATA GridData = new GRID_DATA();
            // iCH is 1-based, while iKey is 0-based.
            GridData.iCH = iKey + 1;
            GridData.ParamData.CHCommflg = data.m_commflg;
            GridData.ParamData.Param_Category = data.m_category;
            GridData.ParamData.szParamName = data.m_szParamName;
            GridData.ParamData.Data_Type = data.m_data_Type;
            GridData.ParamData.chart_Type = data.m_chart_Type;
            GridData.ParamData.DeviceType = data.m_deviceType;
            GridData.ParamData.ProtWay = data.m_protWay;
            GridData.ParamData.item = data.m_index;
            GridData.ParamData.Dispgraph = GridData.ParamData.IsSupportItem();
            GridData.ParamData.iAddress = data.m_iAddress;
            GridData.ParamData.iBitPos = data.m_iBitPos;
            // Non-U devices move one address per channel. For example, address 5 at iKey 2 becomes
            // 7.
            if (DEVICE_TYPE.DEVICE_U != data.m_deviceType)
            {
                GridData.ParamData.iAddress += iKey;
            }
            else if (DATATYPE.WORD_SELECT_BIT == data.m_data_Type)
            {
                // Per-channel bit-select items move one bit per channel, so bit 0 at iKey 3
                // becomes bit 3. Common items keep their bit.
                GridData.ParamData.iBitPos += (COMMON_DATA_FLG.TRUE == data.m_commflg) ? 0 : iKey;
            }
            else if (DATATYPE.WORD_SEPALATE_BIT != data.m_data_Type && COMMON_DATA_FLG.FALSE == data.m_commflg)
            {
                // Per-channel word items move 200 addresses per channel, so address 10 at iKey 2
                // becomes 410. Separate-bit items and common word items keep their address.
                GridData.ParamData.iAddress += iKey * 200;
            }
            // INPUTRANGE takes the channel's own unit and increment from the per-channel arrays,
            // which then need at least iKey + 1 entries.
            GridData.ParamData.Data_EngUnit = (ENG_UNIT.INPUTRANGE == data.m_engUnit) ? m_engUnit_CHList[iKey] : data.m_engUnit;
            GridData.ParamData.Data_MinInc = (MIN_INC.INPUTRANGE == data.m_minInc) ? m_minInc_CHList[iKey] : data.m_minInc;
            GridData.ParamData.Data_Access = data.m_access;
            GridData.ParamData.Dictionary_ComboVal = data.m_Dictionary_ComboVal;
            return GridData;
        }

        #endregion
    }
}
