namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    partial class SensorCompDlg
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
            this.m_label_CH1 = new System.Windows.Forms.Label();
            this.m_textBox_CH1 = new System.Windows.Forms.TextBox();
            this.m_label_CH2 = new System.Windows.Forms.Label();
            this.m_textBox_CH2 = new System.Windows.Forms.TextBox();
            this.m_label_CH3 = new System.Windows.Forms.Label();
            this.m_textBox_CH3 = new System.Windows.Forms.TextBox();
            this.m_label_CH4 = new System.Windows.Forms.Label();
            this.m_textBox_CH4 = new System.Windows.Forms.TextBox();
            this.m_button_OK = new System.Windows.Forms.Button();
            this.m_button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // m_label_CH1
            //
            this.m_label_CH1.Location = new System.Drawing.Point(12, 18);
            this.m_label_CH1.Name = "m_label_CH1";
            this.m_label_CH1.Size = new System.Drawing.Size(70, 18);
            this.m_label_CH1.TabIndex = 0;
            //
            // m_textBox_CH1
            //
            this.m_textBox_CH1.Location = new System.Drawing.Point(88, 15);
            this.m_textBox_CH1.Name = "m_textBox_CH1";
            this.m_textBox_CH1.Size = new System.Drawing.Size(90, 19);
            this.m_textBox_CH1.TabIndex = 1;
            this.m_textBox_CH1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // m_label_CH2
            //
            this.m_label_CH2.Location = new System.Drawing.Point(12, 45);
            this.m_label_CH2.Name = "m_label_CH2";
            this.m_label_CH2.Size = new System.Drawing.Size(70, 18);
            this.m_label_CH2.TabIndex = 2;
            //
            // m_textBox_CH2
            //
            this.m_textBox_CH2.Location = new System.Drawing.Point(88, 42);
            this.m_textBox_CH2.Name = "m_textBox_CH2";
            this.m_textBox_CH2.Size = new System.Drawing.Size(90, 19);
            this.m_textBox_CH2.TabIndex = 3;
            this.m_textBox_CH2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // m_label_CH3
            //
            this.m_label_CH3.Location = new System.Drawing.Point(12, 72);
            this.m_label_CH3.Name = "m_label_CH3";
            this.m_label_CH3.Size = new System.Drawing.Size(70, 18);
            this.m_label_CH3.TabIndex = 4;
            //
            // m_textBox_CH3
            //
            this.m_textBox_CH3.Location = new System.Drawing.Point(88, 69);
            this.m_textBox_CH3.Name = "m_textBox_CH3";
            this.m_textBox_CH3.Size = new System.Drawing.Size(90, 19);
            this.m_textBox_CH3.TabIndex = 5;
            this.m_textBox_CH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // m_label_CH4
            //
            this.m_label_CH4.Location = new System.Drawing.Point(12, 99);
            this.m_label_CH4.Name = "m_label_CH4";
            this.m_label_CH4.Size = new System.Drawing.Size(70, 18);
            this.m_label_CH4.TabIndex = 6;
            //
            // m_textBox_CH4
            //
            this.m_textBox_CH4.Location = new System.Drawing.Point(88, 96);
            this.m_textBox_CH4.Name = "m_textBox_CH4";
            this.m_textBox_CH4.Size = new System.Drawing.Size(90, 19);
            this.m_textBox_CH4.TabIndex = 7;
            this.m_textBox_CH4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // m_button_OK
            //
            this.m_button_OK.Location = new System.Drawing.Point(22, 128);
            this.m_button_OK.Name = "m_button_OK";
            this.m_button_OK.Size = new System.Drawing.Size(75, 23);
            this.m_button_OK.TabIndex = 8;
            this.m_button_OK.UseVisualStyleBackColor = true;
            this.m_button_OK.Click += new System.EventHandler(this.m_button_OK_Click);
            //
            // m_button_Cancel
            //
            this.m_button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_button_Cancel.Location = new System.Drawing.Point(103, 128);
            this.m_button_Cancel.Name = "m_button_Cancel";
            this.m_button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.m_button_Cancel.TabIndex = 9;
            this.m_button_Cancel.UseVisualStyleBackColor = true;
            //
            // SensorCompDlg
            //
            this.AcceptButton = this.m_button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_button_Cancel;
            this.ClientSize = new System.Drawing.Size(190, 163);
            this.Controls.Add(this.m_label_CH1);
            this.Controls.Add(this.m_textBox_CH1);
            this.Controls.Add(this.m_label_CH2);
            this.Controls.Add(this.m_textBox_CH2);
            this.Controls.Add(this.m_label_CH3);
            this.Controls.Add(this.m_textBox_CH3);
            this.Controls.Add(this.m_label_CH4);
            this.Controls.Add(this.m_textBox_CH4);
            this.Controls.Add(this.m_button_OK);
            this.Controls.Add(this.m_button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SensorCompDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        // CHごとのセンサー補正値
        private System.Windows.Forms.Label m_label_CH1;
        private System.Windows.Forms.TextBox m_textBox_CH1;
        private System.Windows.Forms.Label m_label_CH2;
        private System.Windows.Forms.TextBox m_textBox_CH2;
        private System.Windows.Forms.Label m_label_CH3;
        private System.Windows.Forms.TextBox m_textBox_CH3;
        private System.Windows.Forms.Label m_label_CH4;
        private System.Windows.Forms.TextBox m_textBox_CH4;
        // OK / キャンセル
        private System.Windows.Forms.Button m_button_OK;
        private System.Windows.Forms.Button m_button_Cancel;
    }
}
