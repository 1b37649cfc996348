/*
 * Collects the monitor chart settings. The caller loads the current values with SetChartVal, shows
 * the dialog, then reads the public fields back. The OK handler parses every box with the current
 * culture and checks the groups in a fixed order: vertical axes, horizontal interval, plot
 * interval. It stops at the first failure through ShowInputError, so the result fields are written
 * only when every input passes. The decimal-point flags come from the raw text, not from the
 * parsed numbers. The units are only displayed in labels and are never edited here.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.Common
{
    /// <summary>
    /// モニタ画面設定ダイアログ: 左右の縦軸の上下限、横軸の目盛間隔、プロット間隔を入力する
    /// </summary>
    /// <remarks>
    /// OKでは常にDialogResult.OKで閉じる。入力が不正なときはメッセージを表示してm_Errflgを立て、
    /// 結果のフィールドは変えない(呼び出し元はm_Errflgを見て何も反映しない)。
    /// </remarks>
    public partial class MonSettingDlg : Form
    {
        #region フィールド宣言

        // 縦軸(左)の上限
        public double m_MaxVal_Left;
        // 縦軸(左)の下限
        public double m_MinVal_Left;
        // 縦軸(右)の上限
        public double m_MaxVal_Right;
        // 縦軸(右)の下限
        public double m_MinVal_Right;
        // 縦軸(左)の上下限が小数点付きで入力された
        public bool m_bminInc_Left;
        // 縦軸(右)の上下限が小数点付きで入力された
        public bool m_bminInc_Right;
        // 縦軸(左)の単位
        public string m_engUnit_Left = string.Empty;
        // 縦軸(右)の単位
        public string m_engUnit_Right = string.Empty;
        // 横軸の目盛間隔
        public double m_XAxis_Interval;
        // プロット間隔[s]
        public double m_ProtInterval;
        // 入力エラーフラグ(OKで入力が不正だった)
        public bool m_Errflg;

        // 文字列テーブル
        private StringTable m_stringTable;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ: 見出しを文字列テーブルから設定する
        /// </summary>
        public MonSettingDlg()
        {
            // InitializeComponent creates the controls, so it must run before any caption below is
            // assigned.
            InitializeComponent();

            // The table is kept in a field because ShowInputError also reads messages from it
            // after construction.
            m_stringTable = StringTable.CreateStringTable<MonSettingDlg>(this);

            this.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_FORM_TITLE);
            m_groupBox_Vertical.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_VERTICAL_AXIS_SETTING);
            m_groupBox_Cross.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_CROSS_AXIS_SETTING);
            m_label_XAxis_Interval.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_SCALE_INTERVAL);
            m_groupBox_Logging.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_LOGGING_SETTING);
            m_label_ProtInterval.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_LOGGING_INTERVAL);
            m_label_Second.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_SECOND);
            m_button_OK.Text = m_stringTable.GetString(StringID.IDS_TEMPTURNING_OK);
            m_button_Cancel.Text = m_stringTable.GetString(StringID.IDS_TEMPTURNING_CANCEL);
        }

        #endregion

        #region public関数

        /// <summary>
        /// 現在のグラフ設定をフィールドと入力欄に設定する
        /// </summary>
        /// <param name="xInterval">横軸の目盛間隔</param>
        /// <param name="leftMin">縦軸(左)の下限</param>
        /// <param name="leftMax">縦軸(左)の上限</param>
        /// <param name="rightMin">縦軸(右)の下限</param>
        /// <param name="rightMax">縦軸(右)の上限</param>
        /// <param name="leftUnit">縦軸(左)の単位</param>
        /// <param name="rightUnit">縦軸(右)の単位</param>
        /// <param name="protIntervalSeconds">プロット間隔[s]</param>
        public void SetChartVal(double xInterval, double leftMin, double leftMax, double rightMin, double rightMax,
                                string leftUnit, string rightUnit, double protIntervalSeconds)
        {
            // The fields are set as well as the boxes, so after Cancel or a rejected OK they still
            // hold the values passed in; the m_bminInc flags are not touched here.
            m_XAxis_Interval = xInterval;
            m_MinVal_Left = leftMin;
            m_MaxVal_Left = leftMax;
            m_MinVal_Right = rightMin;
            m_MaxVal_Right = rightMax;
            m_engUnit_Left = leftUnit;
            m_engUnit_Right = rightUnit;
            m_ProtInterval = protIntervalSeconds;

            // FormatValue and TryParseValue use the same culture, so a displayed value parses back
            // unchanged; for example, 12.5 shows as "12,5" under a comma-decimal culture and reads
            // back as 12.5.
            m_textBox_MinVal_Left.Text = FormatValue(leftMin);
            m_textBox_MaxVal_Left.Text = FormatValue(leftMax);
            m_textBox_MinVal_Right.Text = FormatValue(rightMin);
            m_textBox_MaxVal_Right.Text = FormatValue(rightMax);
            m_label_Unit_Left.Text = m_engUnit_Left;
            m_label_Unit_Right.Text = m_engUnit_Right;
            m_textBox_XAxis_Interval.Text = FormatValue(xInterval);
            m_textBox_ProtInterval.Text = FormatValue(protIntervalSeconds);
        }

        #endregion

        #region イベント

        /// <summary>
        /// OK: 入力をチェックし、正しければ結果のフィールドに設定する。不正ならメッセージを表示して
        /// m_Errflgを立てる。どちらもDialogResult.OKで閉じる
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void m_button_OK_Click(object sender, EventArgs e)
        {
            // This is set before any check, so every return below, including the error returns,
            // still closes the dialog with OK.
            this.DialogResult = DialogResult.OK;

            double minLeft;
            double maxLeft;
            double minRight;
            double maxRight;
            double xInterval;
            double protInterval;

            // 縦軸の上下限: 数値でなければ縦軸の入力エラー、上限が下限より小さければ上下限エラー
            if (!TryParseValue(m_textBox_MinVal_Left.Text, out minLeft) || !TryParseValue(m_textBox_MaxVal_Left.Text, out maxLeft) ||
                !TryParseValue(m_textBox_MinVal_Right.Text, out minRight) || !TryParseValue(m_textBox_MaxVal_Right.Text, out maxRight))
            {
                // The || chain short-circuits, so parsing stops at the first non-numeric box, and
                // any of the four gives this same message.
                ShowInputError(StringID.IDS_MONDLGSETTING_INPUT_ERR_VARTICAL);
                return;
            }
            // Each axis is checked on its own and equal bounds pass; for example, min 0 and max 0
            // is accepted, while min 5 and max 3 is rejected.
            if (maxLeft < minLeft || maxRight < minRight)
            {
                ShowInputError(StringID.IDS_MONDLGSETTING_INPUT_ERR_UPPER_LOWER);
                return;
            }

            // 横軸の目盛間隔: 0より大きい数値
            if (!TryParseValue(m_textBox_XAxis_Interval.Text, out xInterval) || 0 >= xInterval)
            {
                // A number that parses but is zero or negative also lands here; for example, "0"
                // parses but fails 0 >= xInterval.
                ShowInputError(StringID.IDS_MONDLGSETTING_INPUT_ERR_TIME_AXIS);
                return;
            }

            // プロット間隔: 0より大きい数値
            if (!TryParseValue(m_textBox_ProtInterval.Text, out protInterval) || 0 >= protInterval)
            {
                // This follows the same rule as the horizontal interval: the plot interval in
                // seconds must parse and be above zero.
                ShowInputError(StringID.IDS_MONDLGSETTING_INPUT_ERR_LOGGING);
                return;
            }

            // This point is reached only after all checks pass, so the six values are committed
            // together or not at all.
            m_MinVal_Left = minLeft;
            m_MaxVal_Left = maxLeft;
            m_MinVal_Right = minRight;
            m_MaxVal_Right = maxRight;
            // The flag depends on the text, not the value; for example, "10.0" sets it although
            // the value is whole, and a separator in either bound of an axis is enough.
            m_bminInc_Left = HasDecimalPoint(m_textBox_MinVal_Left.Text) || HasDecimalPoint(m_textBox_MaxVal_Left.Text);
            m_bminInc_Right = HasDecimalPoint(m_textBox_MinVal_Right.Text) || HasDecimalPoint(m_textBox_MaxVal_Right.Text);
            m_XAxis_Interval = xInterval;
            m_ProtInterval = protInterval;
            // This is the only place the flag is cleared; every failure path sets it through
            // ShowInputError.
            m_Errflg = false;
        }

        #endregion

        #region private関数

        /// <summary>
        /// 入力エラーのメッセージを表示し、エラーフラグを立てる
        /// </summary>
        /// <param name="id">メッセージの文字列ID</param>
        private void ShowInputError(GXW3StringID id)
        {
            // The flag is set before the modal message box. When the handler returns afterwards,
            // the form still closes because DialogResult is already OK.
            m_Errflg = true;
            MessageBox.Show(this, m_stringTable.GetString(id), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 入力欄の文字列を数値にする(現在のカルチャ、前後の空白は無視)
        /// </summary>
        /// <param name="text">入力欄の文字列</param>
        /// <param name="value">数値</param>
        /// <returns><c>true</c> 数値 / <c>false</c> 不正</returns>
        private static bool TryParseValue(string text, out double value)
        {
            // NumberStyles.Float allows surrounding white space, a leading sign, a decimal point
            // and an exponent, but no group separators; for example, "1e3" gives 1000, while
            // "1,000" fails under a culture whose group separator is a comma.
            return double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out value);
        }

        /// <summary>
        /// 入力欄の文字列に小数点がある
        /// </summary>
        /// <param name="text">入力欄の文字列</param>
        private static bool HasDecimalPoint(string text)
        {
            // This is an ordinal search for the culture's separator string; for example, with "."
            // as the separator, "2.50" gives true and "-5" gives false.
            return 0 <= text.IndexOf(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, StringComparison.Ordinal);
        }

        /// <summary>
        /// 数値を入力欄の文字列にする(現在のカルチャ)
        /// </summary>
        /// <param name="value">数値</param>
        private static string FormatValue(double value)
        {
            // The current culture is used to match TryParseValue, so text written here is accepted
            // again by the OK handler.
            return value.ToString(CultureInfo.CurrentCulture);
        }

        #endregion
    }
}
