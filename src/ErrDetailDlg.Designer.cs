namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.Common
{
    partial class ErrDetailDlg
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.m_groupBox_Error = new System.Windows.Forms.GroupBox();
            this.m_label_ErrorCode_Caption = new System.Windows.Forms.Label();
            this.m_label_ErrorCode = new System.Windows.Forms.Label();
            this.m_label_ErrorCause_Caption = new System.Windows.Forms.Label();
            this.m_textBox_ErrorCause = new System.Windows.Forms.TextBox();
            this.m_label_ErrorSolution_Caption = new System.Windows.Forms.Label();
            this.m_textBox_ErrorSolution = new System.Windows.Forms.TextBox();
            this.m_groupBox_Alarm = new System.Windows.Forms.GroupBox();
            this.m_label_AlarmCode_Caption = new System.Windows.Forms.Label();
            this.m_label_AlarmCode = new System.Windows.Forms.Label();
            this.m_label_AlarmCause_Caption = new System.Windows.Forms.Label();
            this.m_textBox_AlarmCause = new System.Windows.Forms.TextBox();
            this.m_label_AlarmSolution_Caption = new System.Windows.Forms.Label();
            this.m_textBox_AlarmSolution = new System.Windows.Forms.TextBox();
            this.m_button_Close = new System.Windows.Forms.Button();
            this.m_groupBox_Error.SuspendLayout();
            this.m_groupBox_Alarm.SuspendLayout();
            this.SuspendLayout();
            //
            // m_groupBox_Error
            //
            this.m_groupBox_Error.Controls.Add(this.m_label_ErrorCode_Caption);
            this.m_groupBox_Error.Controls.Add(this.m_label_ErrorCode);
            this.m_groupBox_Error.Controls.Add(this.m_label_ErrorCause_Caption);
            this.m_groupBox_Error.Controls.Add(this.m_textBox_ErrorCause);
            this.m_groupBox_Error.Controls.Add(this.m_label_ErrorSolution_Caption);
            this.m_groupBox_Error.Controls.Add(this.m_textBox_ErrorSolution);
            this.m_groupBox_Error.Location = new System.Drawing.Point(12, 12);
            this.m_groupBox_Error.Name = "m_groupBox_Error";
            this.m_groupBox_Error.Size = new System.Drawing.Size(436, 170);
            this.m_groupBox_Error.TabIndex = 1;
            this.m_groupBox_Error.TabStop = false;
            //
            // m_label_ErrorCode_Caption
            //
            this.m_label_ErrorCode_Caption.Location = new System.Drawing.Point(12, 24);
            this.m_label_ErrorCode_Caption.Name = "m_label_ErrorCode_Caption";
            this.m_label_ErrorCode_Caption.Size = new System.Drawing.Size(90, 18);
            this.m_label_ErrorCode_Caption.TabIndex = 0;
            //
            // m_label_ErrorCode
            //
            this.m_label_ErrorCode.Location = new System.Drawing.Point(108, 24);
            this.m_label_ErrorCode.Name = "m_label_ErrorCode";
            this.m_label_ErrorCode.Size = new System.Drawing.Size(120, 18);
            this.m_label_ErrorCode.TabIndex = 1;
            //
            // m_label_ErrorCause_Caption
            //
            this.m_label_ErrorCause_Caption.Location = new System.Drawing.Point(12, 50);
            this.m_label_ErrorCause_Caption.Name = "m_label_ErrorCause_Caption";
            this.m_label_ErrorCause_Caption.Size = new System.Drawing.Size(90, 18);
            this.m_label_ErrorCause_Caption.TabIndex = 2;
            //
            // m_textBox_ErrorCause
            //
            this.m_textBox_ErrorCause.Location = new System.Drawing.Point(108, 47);
            this.m_textBox_ErrorCause.Multiline = true;
            this.m_textBox_ErrorCause.Name = "m_textBox_ErrorCause";
            this.m_textBox_ErrorCause.ReadOnly = true;
            this.m_textBox_ErrorCause.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_textBox_ErrorCause.Size = new System.Drawing.Size(316, 54);
            this.m_textBox_ErrorCause.TabIndex = 3;
            //
            // m_label_ErrorSolution_Caption
            //
            this.m_label_ErrorSolution_Caption.Location = new System.Drawing.Point(12, 110);
            this.m_label_ErrorSolution_Caption.Name = "m_label_ErrorSolution_Caption";
            this.m_label_ErrorSolution_Caption.Size = new System.Drawing.Size(90, 18);
            this.m_label_ErrorSolution_Caption.TabIndex = 4;
            //
            // m_textBox_ErrorSolution
            //
            this.m_textBox_ErrorSolution.Location = new System.Drawing.Point(108, 107);
            this.m_textBox_ErrorSolution.Multiline = true;
            this.m_textBox_ErrorSolution.Name = "m_textBox_ErrorSolution";
            this.m_textBox_ErrorSolution.ReadOnly = true;
            this.m_textBox_ErrorSolution.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_textBox_ErrorSolution.Size = new System.Drawing.Size(316, 54);
            this.m_textBox_ErrorSolution.TabIndex = 5;
            //
            // m_groupBox_Alarm
            //
            this.m_groupBox_Alarm.Controls.Add(this.m_label_AlarmCode_Caption);
            this.m_groupBox_Alarm.Controls.Add(this.m_label_AlarmCode);
            this.m_groupBox_Alarm.Controls.Add(this.m_label_AlarmCause_Caption);
            this.m_groupBox_Alarm.Controls.Add(this.m_textBox_AlarmCause);
            this.m_groupBox_Alarm.Controls.Add(this.m_label_AlarmSolution_Caption);
            this.m_groupBox_Alarm.Controls.Add(this.m_textBox_AlarmSolution);
            this.m_groupBox_Alarm.Location = new System.Drawing.Point(12, 190);
            this.m_groupBox_Alarm.Name = "m_groupBox_Alarm";
            this.m_groupBox_Alarm.Size = new System.Drawing.Size(436, 170);
            this.m_groupBox_Alarm.TabIndex = 2;
            this.m_groupBox_Alarm.TabStop = false;
            //
            // m_label_AlarmCode_Caption
            //
            this.m_label_AlarmCode_Caption.Location = new System.Drawing.Point(12, 24);
            this.m_label_AlarmCode_Caption.Name = "m_label_AlarmCode_Caption";
            this.m_label_AlarmCode_Caption.Size = new System.Drawing.Size(90, 18);
            this.m_label_AlarmCode_Caption.TabIndex = 0;
            //
            // m_label_AlarmCode
            //
            this.m_label_AlarmCode.Location = new System.Drawing.Point(108, 24);
            this.m_label_AlarmCode.Name = "m_label_AlarmCode";
            this.m_label_AlarmCode.Size = new System.Drawing.Size(120, 18);
            this.m_label_AlarmCode.TabIndex = 1;
            //
            // m_label_AlarmCause_Caption
            //
            this.m_label_AlarmCause_Caption.Location = new System.Drawing.Point(12, 50);
            this.m_label_AlarmCause_Caption.Name = "m_label_AlarmCause_Caption";
            this.m_label_AlarmCause_Caption.Size = new System.Drawing.Size(90, 18);
            this.m_label_AlarmCause_Caption.TabIndex = 2;
            //
            // m_textBox_AlarmCause
            //
            this.m_textBox_AlarmCause.Location = new System.Drawing.Point(108, 47);
            this.m_textBox_AlarmCause.Multiline = true;
            this.m_textBox_AlarmCause.Name = "m_textBox_AlarmCause";
            this.m_textBox_AlarmCause.ReadOnly = true;
            this.m_textBox_AlarmCause.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_textBox_AlarmCause.Size = new System.Drawing.Size(316, 54);
            this.m_textBox_AlarmCause.TabIndex = 3;
            //
            // m_label_AlarmSolution_Caption
            //
            this.m_label_AlarmSolution_Caption.Location = new System.Drawing.Point(12, 110);
            this.m_label_AlarmSolution_Caption.Name = "m_label_AlarmSolution_Caption";
            this.m_label_AlarmSolution_Caption.Size = new System.Drawing.Size(90, 18);
            this.m_label_AlarmSolution_Caption.TabIndex = 4;
            //
            // m_textBox_AlarmSolution
            //
            this.m_textBox_AlarmSolution.Location = new System.Drawing.Point(108, 107);
            this.m_textBox_AlarmSolution.Multiline = true;
            this.m_textBox_AlarmSolution.Name = "m_textBox_AlarmSolution";
            this.m_textBox_AlarmSolution.ReadOnly = true;
            this.m_textBox_AlarmSolution.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_textBox_AlarmSolution.Size = new System.Drawing.Size(316, 54);
            this.m_textBox_AlarmSolution.TabIndex = 5;
            //
            // m_button_Close
            //
            this.m_button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_button_Close.Location = new System.Drawing.Point(373, 370);
            this.m_button_Close.Name = "m_button_Close";
            this.m_button_Close.Size = new System.Drawing.Size(75, 23);
            this.m_button_Close.TabIndex = 0;
            this.m_button_Close.UseVisualStyleBackColor = true;
            //
            // ErrDetailDlg
            //
            this.AcceptButton = this.m_button_Close;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_button_Close;
            this.ClientSize = new System.Drawing.Size(460, 405);
            this.Controls.Add(this.m_groupBox_Error);
            this.Controls.Add(this.m_groupBox_Alarm);
            this.Controls.Add(this.m_button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrDetailDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.m_groupBox_Error.ResumeLayout(false);
            this.m_groupBox_Error.PerformLayout();
            this.m_groupBox_Alarm.ResumeLayout(false);
            this.m_groupBox_Alarm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        // エラー
        private System.Windows.Forms.GroupBox m_groupBox_Error;
        private System.Windows.Forms.Label m_label_ErrorCode_Caption;
        private System.Windows.Forms.Label m_label_ErrorCode;
        private System.Windows.Forms.Label m_label_ErrorCause_Caption;
        private System.Windows.Forms.TextBox m_textBox_ErrorCause;
        private System.Windows.Forms.Label m_label_ErrorSolution_Caption;
        private System.Windows.Forms.TextBox m_textBox_ErrorSolution;
        // アラーム
        private System.Windows.Forms.GroupBox m_groupBox_Alarm;
        private System.Windows.Forms.Label m_label_AlarmCode_Caption;
        private System.Windows.Forms.Label m_label_AlarmCode;
        private System.Windows.Forms.Label m_label_AlarmCause_Caption;
        private System.Windows.Forms.TextBox m_textBox_AlarmCause;
        private System.Windows.Forms.Label m_label_AlarmSolution_Caption;
        private System.Windows.Forms.TextBox m_textBox_AlarmSolution;
        // 閉じる
        private System.Windows.Forms.Button m_button_Close;
    }
}
