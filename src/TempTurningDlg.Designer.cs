namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    partial class TempTurningDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.MenuStrip m_menuStrip_MainMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_File;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Open;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Save;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Close;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Setting;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Operation;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_ProtStart;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_ProtStop;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Option;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Sensor;
        private System.Windows.Forms.Timer m_timer_Monitor;
        private System.Windows.Forms.DataVisualization.Charting.Chart m_chart_BufferMemory;
        private System.Windows.Forms.ContextMenuStrip m_contextMenuStrip_ForC1FlexGrid;
        private System.Windows.Forms.ToolStripMenuItem m_ContextMenuItem_MonRegist;
        private System.Windows.Forms.ToolStripMenuItem m_ContextMenuItem_Delete;
        private System.Windows.Forms.ToolStripMenuItem m_ContextMenuItem_ColorChange;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_MonDlgSetting;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_MonRegist;
        private System.Windows.Forms.DataVisualization.Charting.Chart m_chart_IOSignal;
        private System.Windows.Forms.HScrollBar m_hScrollBar_ForChart;
        private System.Windows.Forms.GroupBox m_groupBox_MonStatus;
        private System.Windows.Forms.Button m_button_ProtStatus;
        private System.Windows.Forms.Label m_label_ProtStatus;
        private System.Windows.Forms.Label m_label_TargetUnit;
        private System.Windows.Forms.Label m_label_UnitName;
        private System.Windows.Forms.Button m_button_ErrorClear;
        private System.Windows.Forms.Button m_button_ErrDetailDisp;
        private System.Windows.Forms.Label m_label_ErrorCode;
        private System.Windows.Forms.SplitContainer m_splitContainer_Left;
        private System.Windows.Forms.SplitContainer m_splitContainer_Right;
        private System.Windows.Forms.DateTimePicker m_dateTimePicker_DateTime;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem m_ContextMenuItem_ViewControl;
        private System.Windows.Forms.ToolStripMenuItem m_ContextMenuItem_OnView;
        private System.Windows.Forms.ToolStripMenuItem m_ContextMenuItem_OffView;
        private System.Windows.Forms.Label m_label_AlarmCode;
        private System.Windows.Forms.Label m_label_AlarmCode_Summary;
        private System.Windows.Forms.Label m_label_ErrorCode_Summary;
        private System.Windows.Forms.Label m_label_DateTime;
        private System.Windows.Forms.Timer m_timer_Prot;
        private System.Windows.Forms.Button m_button_TraceClear;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public C1.Win.C1FlexGrid.C1FlexGrid m_c1FlexGrid_MonStatus;
        public C1.Win.C1FlexGrid.C1FlexGrid m_c1FlexGrid_ControlOrder;
        private System.Windows.Forms.Label m_label_Guidance;
    }
}
