/*
 * Edits one signed 16-bit correction value for each of four channels. The caller passes the
 * current values to SetValues, shows the dialog, and after OK reads GetValues. The OK handler
 * parses each box in channel order. The first bad box shows a message, gets focus, and returns
 * without setting DialogResult, so the dialog stays open. Cancel leaves the stored result
 * untouched.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// センサー補正ダイアログ: CHごとのセンサー補正値(ユニットのワードの値)を表示・編集する
    /// </summary>
    /// <remarks>
    /// OKで全CHの値が数値なら<see cref="GetValues"/>に入れてDialogResult.OKで閉じる。
    /// 数値でない値があればメッセージを表示し、ダイアログは開いたまま。
    /// </remarks>
    public partial class SensorCompDlg : Form
    {
        #region フィールド宣言

        // 文字列テーブル
        private StringTable m_stringTable;
        // CHごとの入力欄(CH1から順)
        private TextBox[] m_textBoxes;
        // OKで決まった補正値(CH1から順)。OKされるまではnull
        private short[] m_values;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ: 見出しを文字列テーブルから設定する
        /// </summary>
        public SensorCompDlg()
        {
            InitializeComponent();

            m_stringTable = StringTable.CreateStringTable<SensorCompDlg>(this);

            // The array order defines the channel index: box i is channel i+1 for labels,
            // SetValues and the OK handler alike.
            m_textBoxes = new TextBox[] { m_textBox_CH1, m_textBox_CH2, m_textBox_CH3, m_textBox_CH4 };
            Label[] labels = { m_label_CH1, m_label_CH2, m_label_CH3, m_label_CH4 };
            string chText = m_stringTable.GetString(StringID.IDS_TEMPTURNING_MONPARAM_CH);
            for (int i = 0; i < labels.Length; i++)
            {
                // Channel numbers are 1-based, so i = 0 gives the caption followed by "1".
                labels[i].Text = chText + (i + 1).ToString(CultureInfo.InvariantCulture);
            }

            this.Text = m_stringTable.GetString(GXW3StringID.THTC_MENU_OPTION_SENSOR);
            m_button_OK.Text = m_stringTable.GetString(StringID.IDS_TEMPTURNING_OK);
            m_button_Cancel.Text = m_stringTable.GetString(StringID.IDS_TEMPTURNING_CANCEL);
        }

        #endregion

        #region public関数

        /// <summary>
        /// ユニットから読んだ補正値を入力欄に設定する
        /// </summary>
        /// <param name="values">CH1から順の補正値</param>
        public void SetValues(short[] values)
        {
            // Only the shorter length is copied. With three values, CH1–CH3 are filled and CH4
            // keeps its text; extra values beyond four are ignored.
            for (int i = 0; i < m_textBoxes.Length && i < values.Length; i++)
            {
                m_textBoxes[i].Text = values[i].ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// OKで決まった補正値
        /// </summary>
        /// <returns>CH1から順の補正値。OKされていなければnull</returns>
        public short[] GetValues()
        {
            // The stored array itself is returned; it stays null until an OK in which all four
            // boxes parsed.
            return m_values;
        }

        #endregion

        #region イベント

        /// <summary>
        /// OK: 全CHの値が数値ならそれを結果にして閉じる。数値でない値があればメッセージを表示し、
        /// その入力欄を選んで開いたままにする
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">パラメータ</param>
        private void m_button_OK_Click(object sender, EventArgs e)
        {
            // The values are built in a local array, so a failed OK leaves any earlier result in
            // m_values unchanged.
            short[] values = new short[m_textBoxes.Length];
            for (int i = 0; i < m_textBoxes.Length; i++)
            {
                // NumberStyles.Integer allows surrounding white space and a leading sign only. For
                // example, "1.5" fails, and so does "40000" because it is outside -32768..32767.
                if (!short.TryParse(m_textBoxes[i].Text.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out values[i]))
                {
                    MessageBox.Show(this, m_stringTable.GetString(StringID.IDS_TEMPTURNING_INVALID_INPUT_VALUE_MESSAGE), this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Focusing and selecting the offending box lets the user retype it directly.
                    m_textBoxes[i].Focus();
                    m_textBoxes[i].SelectAll();
                    return;
                }
            }

            m_values = values;
            // The result is stored before DialogResult is set, so it is already in place when the
            // modal dialog closes with OK.
            this.DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
