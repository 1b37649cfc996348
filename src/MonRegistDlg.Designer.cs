namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    partial class MonRegistDlg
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
            this.m_listView_Param = new System.Windows.Forms.ListView();
            this.m_columnHeader_Param = new System.Windows.Forms.ColumnHeader();
            this.m_columnHeader_Access = new System.Windows.Forms.ColumnHeader();
            this.m_button_OK = new System.Windows.Forms.Button();
            this.m_button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // m_listView_Param
            //
            this.m_listView_Param.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_listView_Param.CheckBoxes = true;
            this.m_listView_Param.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_columnHeader_Param,
            this.m_columnHeader_Access});
            this.m_listView_Param.FullRowSelect = true;
            this.m_listView_Param.GridLines = true;
            this.m_listView_Param.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_listView_Param.HideSelection = false;
            this.m_listView_Param.Location = new System.Drawing.Point(12, 12);
            this.m_listView_Param.MultiSelect = false;
            this.m_listView_Param.Name = "m_listView_Param";
            this.m_listView_Param.Size = new System.Drawing.Size(396, 400);
            this.m_listView_Param.TabIndex = 0;
            this.m_listView_Param.UseCompatibleStateImageBehavior = false;
            this.m_listView_Param.View = System.Windows.Forms.View.Details;
            //
            // m_columnHeader_Param
            //
            this.m_columnHeader_Param.Text = "設定項目";
            this.m_columnHeader_Param.Width = 300;
            //
            // m_columnHeader_Access
            //
            this.m_columnHeader_Access.Text = "R/W";
            this.m_columnHeader_Access.Width = 70;
            //
            // m_button_OK
            //
            this.m_button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_button_OK.Location = new System.Drawing.Point(252, 424);
            this.m_button_OK.Name = "m_button_OK";
            this.m_button_OK.Size = new System.Drawing.Size(75, 23);
            this.m_button_OK.TabIndex = 1;
            this.m_button_OK.Text = "OK";
            this.m_button_OK.UseVisualStyleBackColor = true;
            this.m_button_OK.Click += new System.EventHandler(this.m_button_OK_Click);
            //
            // m_button_Cancel
            //
            this.m_button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_button_Cancel.Location = new System.Drawing.Point(333, 424);
            this.m_button_Cancel.Name = "m_button_Cancel";
            this.m_button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.m_button_Cancel.TabIndex = 2;
            this.m_button_Cancel.Text = "キャンセル";
            this.m_button_Cancel.UseVisualStyleBackColor = true;
            //
            // MonRegistDlg
            //
            this.AcceptButton = this.m_button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_button_Cancel;
            this.ClientSize = new System.Drawing.Size(420, 459);
            this.Controls.Add(this.m_listView_Param);
            this.Controls.Add(this.m_button_OK);
            this.Controls.Add(this.m_button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MonRegistDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "モニタ登録";
            this.ResumeLayout(false);

        }

        #endregion

        // 登録可能項目のリスト(チェックありがモニタ対象)
        private System.Windows.Forms.ListView m_listView_Param;
        // 項目名の列
        private System.Windows.Forms.ColumnHeader m_columnHeader_Param;
        // アクセスの列
        private System.Windows.Forms.ColumnHeader m_columnHeader_Access;
        // OKボタン
        private System.Windows.Forms.Button m_button_OK;
        // キャンセルボタン
        private System.Windows.Forms.Button m_button_Cancel;
    }
}
