namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.Common
{
    partial class MonSettingDlg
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
            this.m_groupBox_Vertical = new System.Windows.Forms.GroupBox();
            this.m_textBox_MinVal_Left = new System.Windows.Forms.TextBox();
            this.m_label_Range_Left = new System.Windows.Forms.Label();
            this.m_textBox_MaxVal_Left = new System.Windows.Forms.TextBox();
            this.m_label_Unit_Left = new System.Windows.Forms.Label();
            this.m_textBox_MinVal_Right = new System.Windows.Forms.TextBox();
            this.m_label_Range_Right = new System.Windows.Forms.Label();
            this.m_textBox_MaxVal_Right = new System.Windows.Forms.TextBox();
            this.m_label_Unit_Right = new System.Windows.Forms.Label();
            this.m_groupBox_Cross = new System.Windows.Forms.GroupBox();
            this.m_label_XAxis_Interval = new System.Windows.Forms.Label();
            this.m_textBox_XAxis_Interval = new System.Windows.Forms.TextBox();
            this.m_groupBox_Logging = new System.Windows.Forms.GroupBox();
            this.m_label_ProtInterval = new System.Windows.Forms.Label();
            this.m_textBox_ProtInterval = new System.Windows.Forms.TextBox();
            this.m_label_Second = new System.Windows.Forms.Label();
            this.m_button_OK = new System.Windows.Forms.Button();
            this.m_button_Cancel = new System.Windows.Forms.Button();
            this.m_groupBox_Vertical.SuspendLayout();
            this.m_groupBox_Cross.SuspendLayout();
            this.m_groupBox_Logging.SuspendLayout();
            this.SuspendLayout();
            //
            // m_groupBox_Vertical
            //
            this.m_groupBox_Vertical.Controls.Add(this.m_textBox_MinVal_Left);
            this.m_groupBox_Vertical.Controls.Add(this.m_label_Range_Left);
            this.m_groupBox_Vertical.Controls.Add(this.m_textBox_MaxVal_Left);
            this.m_groupBox_Vertical.Controls.Add(this.m_label_Unit_Left);
            this.m_groupBox_Vertical.Controls.Add(this.m_textBox_MinVal_Right);
            this.m_groupBox_Vertical.Controls.Add(this.m_label_Range_Right);
            this.m_groupBox_Vertical.Controls.Add(this.m_textBox_MaxVal_Right);
            this.m_groupBox_Vertical.Controls.Add(this.m_label_Unit_Right);
            this.m_groupBox_Vertical.Location = new System.Drawing.Point(12, 12);
            this.m_groupBox_Vertical.Name = "m_groupBox_Vertical";
            this.m_groupBox_Vertical.Size = new System.Drawing.Size(306, 82);
            this.m_groupBox_Vertical.TabIndex = 0;
            this.m_groupBox_Vertical.TabStop = false;
            //
            // m_textBox_MinVal_Left
            //
            this.m_textBox_MinVal_Left.Location = new System.Drawing.Point(12, 22);
            this.m_textBox_MinVal_Left.Name = "m_textBox_MinVal_Left";
            this.m_textBox_MinVal_Left.Size = new System.Drawing.Size(90, 19);
            this.m_textBox_MinVal_Left.TabIndex = 0;
            this.m_textBox_MinVal_Left.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // m_label_Range_Left
            //
            this.m_label_Range_Left.Location = new System.Drawing.Point(104, 25);
            this.m_label_Range_Left.Name = "m_label_Range_Left";
            this.m_label_Range_Left.Size = new System.Drawing.Size(20, 18);
            this.m_label_Range_Left.TabIndex = 1;
            this.m_label_Range_Left.Text = "~";
            this.m_label_Range_Left.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // m_textBox_MaxVal_Left
            //
            this.m_textBox_MaxVal_Left.Location = new System.Drawing.Point(126, 22);
            this.m_textBox_MaxVal_Left.Name = "m_textBox_MaxVal_Left";
            this.m_textBox_MaxVal_Left.Size = new System.Drawing.Size(90, 19);
            this.m_textBox_MaxVal_Left.TabIndex = 2;
            this.m_textBox_MaxVal_Left.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // m_label_Unit_Left
            //
            this.m_label_Unit_Left.Location = new System.Drawing.Point(222, 25);
            this.m_label_Unit_Left.Name = "m_label_Unit_Left";
            this.m_label_Unit_Left.Size = new System.Drawing.Size(74, 18);
            this.m_label_Unit_Left.TabIndex = 3;
            //
            // m_textBox_MinVal_Right
            //
            this.m_textBox_MinVal_Right.Location = new System.Drawing.Point(12, 50);
            this.m_textBox_MinVal_Right.Name = "m_textBox_MinVal_Right";
            this.m_textBox_MinVal_Right.Size = new System.Drawing.Size(90, 19);
            this.m_textBox_MinVal_Right.TabIndex = 4;
            this.m_textBox_MinVal_Right.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // m_label_Range_Right
            //
            this.m_label_Range_Right.Location = new System.Drawing.Point(104, 53);
            this.m_label_Range_Right.Name = "m_label_Range_Right";
            this.m_label_Range_Right.Size = new System.Drawing.Size(20, 18);
            this.m_label_Range_Right.TabIndex = 5;
            this.m_label_Range_Right.Text = "~";
            this.m_label_Range_Right.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // m_textBox_MaxVal_Right
            //
            this.m_textBox_MaxVal_Right.Location = new System.Drawing.Point(126, 50);
            this.m_textBox_MaxVal_Right.Name = "m_textBox_MaxVal_Right";
            this.m_textBox_MaxVal_Right.Size = new System.Drawing.Size(90, 19);
            this.m_textBox_MaxVal_Right.TabIndex = 6;
            this.m_textBox_MaxVal_Right.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // m_label_Unit_Right
            //
            this.m_label_Unit_Right.Location = new System.Drawing.Point(222, 53);
            this.m_label_Unit_Right.Name = "m_label_Unit_Right";
            this.m_label_Unit_Right.Size = new System.Drawing.Size(74, 18);
            this.m_label_Unit_Right.TabIndex = 7;
            //
            // m_groupBox_Cross
            //
            this.m_groupBox_Cross.Controls.Add(this.m_label_XAxis_Interval);
            this.m_groupBox_Cross.Controls.Add(this.m_textBox_XAxis_Interval);
            this.m_groupBox_Cross.Location = new System.Drawing.Point(12, 102);
            this.m_groupBox_Cross.Name = "m_groupBox_Cross";
            this.m_groupBox_Cross.Size = new System.Drawing.Size(306, 54);
            this.m_groupBox_Cross.TabIndex = 1;
            this.m_groupBox_Cross.TabStop = false;
            //
            // m_label_XAxis_Interval
            //
            this.m_label_XAxis_Interval.Location = new System.Drawing.Point(12, 25);
            this.m_label_XAxis_Interval.Name = "m_label_XAxis_Interval";
            this.m_label_XAxis_Interval.Size = new System.Drawing.Size(108, 18);
            this.m_label_XAxis_Interval.TabIndex = 0;
            //
            // m_textBox_XAxis_Interval
            //
            this.m_textBox_XAxis_Interval.Location = new System.Drawing.Point(126, 22);
            this.m_textBox_XAxis_Interval.Name = "m_textBox_XAxis_Interval";
            this.m_textBox_XAxis_Interval.Size = new System.Drawing.Size(90, 19);
            this.m_textBox_XAxis_Interval.TabIndex = 1;
            this.m_textBox_XAxis_Interval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // m_groupBox_Logging
            //
            this.m_groupBox_Logging.Controls.Add(this.m_label_ProtInterval);
            this.m_groupBox_Logging.Controls.Add(this.m_textBox_ProtInterval);
            this.m_groupBox_Logging.Controls.Add(this.m_label_Second);
            this.m_groupBox_Logging.Location = new System.Drawing.Point(12, 164);
            this.m_groupBox_Logging.Name = "m_groupBox_Logging";
            this.m_groupBox_Logging.Size = new System.Drawing.Size(306, 54);
            this.m_groupBox_Logging.TabIndex = 2;
            this.m_groupBox_Logging.TabStop = false;
            //
            // m_label_ProtInterval
            //
            this.m_label_ProtInterval.Location = new System.Drawing.Point(12, 25);
            this.m_label_ProtInterval.Name = "m_label_ProtInterval";
            this.m_label_ProtInterval.Size = new System.Drawing.Size(108, 18);
            this.m_label_ProtInterval.TabIndex = 0;
            //
            // m_textBox_ProtInterval
            //
            this.m_textBox_ProtInterval.Location = new System.Drawing.Point(126, 22);
            this.m_textBox_ProtInterval.Name = "m_textBox_ProtInterval";
            this.m_textBox_ProtInterval.Size = new System.Drawing.Size(90, 19);
            this.m_textBox_ProtInterval.TabIndex = 1;
            this.m_textBox_ProtInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // m_label_Second
            //
            this.m_label_Second.Location = new System.Drawing.Point(222, 25);
            this.m_label_Second.Name = "m_label_Second";
            this.m_label_Second.Size = new System.Drawing.Size(74, 18);
            this.m_label_Second.TabIndex = 2;
            //
            // m_button_OK
            //
            this.m_button_OK.Location = new System.Drawing.Point(162, 228);
            this.m_button_OK.Name = "m_button_OK";
            this.m_button_OK.Size = new System.Drawing.Size(75, 23);
            this.m_button_OK.TabIndex = 3;
            this.m_button_OK.UseVisualStyleBackColor = true;
            this.m_button_OK.Click += new System.EventHandler(this.m_button_OK_Click);
            //
            // m_button_Cancel
            //
            this.m_button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_button_Cancel.Location = new System.Drawing.Point(243, 228);
            this.m_button_Cancel.Name = "m_button_Cancel";
            this.m_button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.m_button_Cancel.TabIndex = 4;
            this.m_button_Cancel.UseVisualStyleBackColor = true;
            //
            // MonSettingDlg
            //
            this.AcceptButton = this.m_button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_button_Cancel;
            this.ClientSize = new System.Drawing.Size(330, 263);
            this.Controls.Add(this.m_groupBox_Vertical);
            this.Controls.Add(this.m_groupBox_Cross);
            this.Controls.Add(this.m_groupBox_Logging);
            this.Controls.Add(this.m_button_OK);
            this.Controls.Add(this.m_button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MonSettingDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.m_groupBox_Vertical.ResumeLayout(false);
            this.m_groupBox_Vertical.PerformLayout();
            this.m_groupBox_Cross.ResumeLayout(false);
            this.m_groupBox_Cross.PerformLayout();
            this.m_groupBox_Logging.ResumeLayout(false);
            this.m_groupBox_Logging.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        // 縦軸設定(1行目が左軸、2行目が右軸)
        private System.Windows.Forms.GroupBox m_groupBox_Vertical;
        private System.Windows.Forms.TextBox m_textBox_MinVal_Left;
        private System.Windows.Forms.Label m_label_Range_Left;
        private System.Windows.Forms.TextBox m_textBox_MaxVal_Left;
        private System.Windows.Forms.Label m_label_Unit_Left;
        private System.Windows.Forms.TextBox m_textBox_MinVal_Right;
        private System.Windows.Forms.Label m_label_Range_Right;
        private System.Windows.Forms.TextBox m_textBox_MaxVal_Right;
        private System.Windows.Forms.Label m_label_Unit_Right;
        // 横軸設定
        private System.Windows.Forms.GroupBox m_groupBox_Cross;
        private System.Windows.Forms.Label m_label_XAxis_Interval;
        private System.Windows.Forms.TextBox m_textBox_XAxis_Interval;
        // プロット設定
        private System.Windows.Forms.GroupBox m_groupBox_Logging;
        private System.Windows.Forms.Label m_label_ProtInterval;
        private System.Windows.Forms.TextBox m_textBox_ProtInterval;
        private System.Windows.Forms.Label m_label_Second;
        // OK / キャンセル
        private System.Windows.Forms.Button m_button_OK;
        private System.Windows.Forms.Button m_button_Cancel;
    }
}
