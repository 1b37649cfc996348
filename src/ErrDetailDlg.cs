/*
 * Shows one error and one alarm in a fixed-size dialog, each as a hexadecimal code label with
 * read-only, vertically scrolling cause and solution boxes. The constructor sets the title and
 * every caption from the string table and leaves the details empty. Each setter then fills one
 * group on its own. A group whose setter is never called stays blank. The single Close button
 * returns Cancel and is both the accept and the cancel button, so Enter and Escape both close the
 * dialog.
 */
using System;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.Common
{
    /// <summary>
    /// エラー情報(エラーコード、原因、処置)
    /// </summary>
    public struct ST_ERROR_INFO
    {
        /// <summary>
        /// エラーコード
        /// </summary>
        public int iErrorCode;

        /// <summary>
        /// 原因
        /// </summary>
        public string szCause;

        /// <summary>
        /// 処置
        /// </summary>
        public string szSolution;
    }

    /// <summary>
    /// アラーム情報(アラームコード、原因、処置)
    /// </summary>
    public struct ST_ALARM_INFO
    {
        /// <summary>
        /// アラームコード
        /// </summary>
        public int iAlarmCode;

        /// <summary>
        /// 原因
        /// </summary>
        public string szCause;

        /// <summary>
        /// 処置
        /// </summary>
        public string szSolution;
    }

    /// <summary>
    /// エラー・アラーム詳細表示ダイアログ: エラーとアラームのコード、原因、処置を表示する
    /// </summary>
    public partial class ErrDetailDlg : Form
    {
        #region フィールド宣言

        // コードの表示形式(0x%04X)
        private const string CODE_FORMAT = "0x{0:X4}";

        // 文字列テーブル
        private StringTable m_stringTable;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ: 見出しを文字列テーブルから設定する。詳細は空のまま
        /// </summary>
        public ErrDetailDlg()
        {
            // InitializeComponent creates the controls, so it must run before any Text is assigned
            // below, or those fields would still be null.
            InitializeComponent();

            m_stringTable = StringTable.CreateStringTable<ErrDetailDlg>(this);

            this.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_FORM_TITLE);
            m_groupBox_Error.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_ERROR);
            m_groupBox_Alarm.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_ALARM);
            // The code, cause and solution captions use the same string ID in both groups, so the
            // groups are told apart only by their box titles.
            m_label_ErrorCode_Caption.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_CODE);
            m_label_AlarmCode_Caption.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_CODE);
            m_label_ErrorCause_Caption.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_CONTENTS);
            m_label_AlarmCause_Caption.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_CONTENTS);
            m_label_ErrorSolution_Caption.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_DESCRIPTION);
            m_label_AlarmSolution_Caption.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_DESCRIPTION);
            m_button_Close.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_CLOSE);
        }

        #endregion

        #region public関数

        /// <summary>
        /// エラーの詳細を表示する
        /// </summary>
        /// <param name="code">エラーコード(0x%04Xで表示)</param>
        /// <param name="cause">原因</param>
        /// <param name="solution">処置</param>
        public void SetShowErrorDetail(int code, string cause, string solution)
        {
            // X4 pads to at least four uppercase hex digits: 26 shows "0x001A", while 0x12345
            // keeps all five digits as "0x12345", and -1 shows "0xFFFFFFFF".
            m_label_ErrorCode.Text = string.Format(CODE_FORMAT, code);
            // Assigning Text replaces the old value, so a later call overwrites the previous error
            // detail rather than adding to it.
            m_textBox_ErrorCause.Text = cause;
            m_textBox_ErrorSolution.Text = solution;
        }

        /// <summary>
        /// アラームの詳細を表示する
        /// </summary>
        /// <param name="code">アラームコード(0x%04Xで表示)</param>
        /// <param name="cause">原因</param>
        /// <param name="solution">処置</param>
        public void SetShowAlarmDetail(int code, string cause, string solution)
        {
            // Uses the same padded hex format as the error code, so the two codes line up in
            // width.
            m_label_AlarmCode.Text = string.Format(CODE_FORMAT, code);
            m_textBox_AlarmCause.Text = cause;
            m_textBox_AlarmSolution.Text = solution;
        }

        #endregion
    }
}
