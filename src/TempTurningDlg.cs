using System;
using System.Collections.Generic;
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
        /// <summary>
        /// Each BW code is the code just before it plus 1, such as 0x60A0 to 0x60A1.
        /// </summary>
        protected const uint TEMPTURNING_UNITCODE_R60TCTRT2TT2BW = 0x60A1;
        /// <summary>
        /// This code starts the second pair of plain codes, 0x60A2 and 0x60A3, in the same order as
        /// the first pair.
        /// </summary>
        protected const uint TEMPTURNING_UNITCODE_R60TCRT4 = 0x60A2;
        protected const uint TEMPTURNING_UNITCODE_R60TCRT4BW = 0x60A3;
        // ユニットコード
        protected uint m_unitCode;
        /// <summary>
        /// Each QMODE code is its plain counterpart plus 4, in the same order: 0x60A0 pairs with
        /// 0x60A4, up to 0x60A3 with 0x60A7. The plain codes fill 0x60A0–0x60A3 and the QMODE codes
        /// fill 0x60A4–0x60A7.
        /// </summary>
        protected const uint TEMPTURNING_UNITCODE_R60TCTRT2TT2_QMODE = 0X60A4;
        protected const uint TEMPTURNING_UNITCODE_R60TCTRT2TT2BW_QMODE = 0X60A5;
        protected const uint TEMPTURNING_UNITCODE_R60TCRT4_QMODE = 0X60A6;
        protected const uint TEMPTURNING_UNITCODE_R60TCRT4BW_QMODE = 0X60A7;
        /// <summary>
        /// These two codes sit apart from the 0x60A0–0x60A7 block. Like the others they are uint,
        /// so they compare directly with m_unitCode. CODE_FORMAT prints them as four upper-case hex
        /// digits, such as "61C0".
        /// </summary>
        protected const uint UNITCODE_FX5_4LC = 0x61C0;
        /// <summary>
        /// This value is 0x61C0 plus 2. No constant here uses 0x61C1.
        /// </summary>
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
        // モニター点数/CH（固定値）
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
    }
}
