namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    partial class TempTurningDlg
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
            if (disposing)
            {
                // icon解放
                if (m_Icon != null)
                {
                    m_Icon.Dispose();
                    m_Icon = null;
                }
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TempTurningDlg));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.m_menuStrip_MainMenu = new System.Windows.Forms.MenuStrip();
            this.MenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_MonDlgSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_MonRegist = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Operation = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_ProtStart = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_ProtStop = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Option = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Sensor = new System.Windows.Forms.ToolStripMenuItem();
            this.m_timer_Monitor = new System.Windows.Forms.Timer(this.components);
            this.m_c1FlexGrid_MonStatus = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.m_contextMenuStrip_ForC1FlexGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_ContextMenuItem_MonRegist = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ContextMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ContextMenuItem_ColorChange = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ContextMenuItem_ViewControl = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ContextMenuItem_OnView = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ContextMenuItem_OffView = new System.Windows.Forms.ToolStripMenuItem();
            this.m_chart_BufferMemory = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.m_chart_IOSignal = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.m_hScrollBar_ForChart = new System.Windows.Forms.HScrollBar();
            this.m_groupBox_MonStatus = new System.Windows.Forms.GroupBox();
            this.m_label_ProtStatus = new System.Windows.Forms.Label();
            this.m_button_ProtStatus = new System.Windows.Forms.Button();
            this.m_button_TraceClear = new System.Windows.Forms.Button();
            this.m_label_TargetUnit = new System.Windows.Forms.Label();
            this.m_label_UnitName = new System.Windows.Forms.Label();
            this.m_button_ErrorClear = new System.Windows.Forms.Button();
            this.m_button_ErrDetailDisp = new System.Windows.Forms.Button();
            this.m_label_ErrorCode = new System.Windows.Forms.Label();
            this.m_dateTimePicker_DateTime = new System.Windows.Forms.DateTimePicker();
            this.m_label_DateTime = new System.Windows.Forms.Label();
            this.m_label_AlarmCode_Summary = new System.Windows.Forms.Label();
            this.m_label_ErrorCode_Summary = new System.Windows.Forms.Label();
            this.m_splitContainer_Left = new System.Windows.Forms.SplitContainer();
            this.m_label_AlarmCode = new System.Windows.Forms.Label();
            this.m_splitContainer_Right = new System.Windows.Forms.SplitContainer();
            this.m_c1FlexGrid_ControlOrder = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.m_timer_Prot = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.m_label_Guidance = new System.Windows.Forms.Label();
            this.m_menuStrip_MainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_c1FlexGrid_MonStatus)).BeginInit();
            this.m_contextMenuStrip_ForC1FlexGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chart_BufferMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chart_IOSignal)).BeginInit();
            this.m_groupBox_MonStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_splitContainer_Left)).BeginInit();
            this.m_splitContainer_Left.Panel1.SuspendLayout();
            this.m_splitContainer_Left.Panel2.SuspendLayout();
            this.m_splitContainer_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_splitContainer_Right)).BeginInit();
            this.m_splitContainer_Right.Panel1.SuspendLayout();
            this.m_splitContainer_Right.Panel2.SuspendLayout();
            this.m_splitContainer_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_c1FlexGrid_ControlOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_menuStrip_MainMenu
            // 
            this.m_menuStrip_MainMenu.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.m_menuStrip_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_File,
            this.MenuItem_Setting,
            this.MenuItem_Operation,
            this.MenuItem_Option});
            this.m_menuStrip_MainMenu.Location = new System.Drawing.Point(0, 0);
            this.m_menuStrip_MainMenu.Name = "m_menuStrip_MainMenu";
            this.m_menuStrip_MainMenu.Size = new System.Drawing.Size(1078, 26);
            this.m_menuStrip_MainMenu.TabIndex = 0;
            this.m_menuStrip_MainMenu.Text = "menuStrip1";
            // 
            // MenuItem_File
            // 
            this.MenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Open,
            this.MenuItem_Save,
            this.MenuItem_Close});
            this.MenuItem_File.Name = "MenuItem_File";
            this.MenuItem_File.Size = new System.Drawing.Size(85, 22);
            this.MenuItem_File.Text = "ファイル(&F)";
            // 
            // MenuItem_Open
            // 
            this.MenuItem_Open.Name = "MenuItem_Open";
            this.MenuItem_Open.Size = new System.Drawing.Size(131, 22);
            this.MenuItem_Open.Text = "開く(O)...";
            this.MenuItem_Open.Click += new System.EventHandler(this.MenuItem_Open_Click);
            // 
            // MenuItem_Save
            // 
            this.MenuItem_Save.Name = "MenuItem_Save";
            this.MenuItem_Save.Size = new System.Drawing.Size(131, 22);
            this.MenuItem_Save.Text = "保存(S)...";
            this.MenuItem_Save.Click += new System.EventHandler(this.MenuItem_Save_Click);
            // 
            // MenuItem_Close
            // 
            this.MenuItem_Close.Name = "MenuItem_Close";
            this.MenuItem_Close.Size = new System.Drawing.Size(131, 22);
            this.MenuItem_Close.Text = "終了(&C)";
            this.MenuItem_Close.Click += new System.EventHandler(this.MenuItem_Close_Click);
            // 
            // MenuItem_Setting
            // 
            this.MenuItem_Setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_MonDlgSetting,
            this.MenuItem_MonRegist});
            this.MenuItem_Setting.Name = "MenuItem_Setting";
            this.MenuItem_Setting.Size = new System.Drawing.Size(62, 22);
            this.MenuItem_Setting.Text = "設定(&S)";
            // 
            // MenuItem_MonDlgSetting
            // 
            this.MenuItem_MonDlgSetting.Name = "MenuItem_MonDlgSetting";
            this.MenuItem_MonDlgSetting.Size = new System.Drawing.Size(190, 22);
            this.MenuItem_MonDlgSetting.Text = "モニタ画面設定(&S)...";
            this.MenuItem_MonDlgSetting.Click += new System.EventHandler(this.MenuItem_MonDlgSetting_Click);
            // 
            // MenuItem_MonRegist
            // 
            this.MenuItem_MonRegist.Name = "MenuItem_MonRegist";
            this.MenuItem_MonRegist.Size = new System.Drawing.Size(190, 22);
            this.MenuItem_MonRegist.Text = "モニタ登録(&R)...";
            this.MenuItem_MonRegist.Click += new System.EventHandler(this.MenuItem_MonRegist_Click);
            // 
            // MenuItem_Operation
            // 
            this.MenuItem_Operation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_ProtStart,
            this.MenuItem_ProtStop});
            this.MenuItem_Operation.Name = "MenuItem_Operation";
            this.MenuItem_Operation.Size = new System.Drawing.Size(63, 22);
            this.MenuItem_Operation.Text = "操作(&O)";
            // 
            // MenuItem_ProtStart
            // 
            this.MenuItem_ProtStart.Name = "MenuItem_ProtStart";
            this.MenuItem_ProtStart.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_ProtStart.Text = "プロット開始(S)";
            this.MenuItem_ProtStart.Click += new System.EventHandler(this.MenuItem_ProtStart_Click);
            // 
            // MenuItem_ProtStop
            // 
            this.MenuItem_ProtStop.Name = "MenuItem_ProtStop";
            this.MenuItem_ProtStop.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_ProtStop.Text = "プロット停止(&T)";
            this.MenuItem_ProtStop.Click += new System.EventHandler(this.MenuItem_ProtStop_Click);
            // 
            // MenuItem_Option
            // 
            this.MenuItem_Option.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Sensor});
            this.MenuItem_Option.Name = "MenuItem_Option";
            this.MenuItem_Option.Size = new System.Drawing.Size(97, 22);
            this.MenuItem_Option.Text = "オプション(&P)";
            // 
            // MenuItem_Sensor
            // 
            this.MenuItem_Sensor.Name = "MenuItem_Sensor";
            this.MenuItem_Sensor.Size = new System.Drawing.Size(166, 22);
            this.MenuItem_Sensor.Text = "センサ補正(S)...";
            this.MenuItem_Sensor.Click += new System.EventHandler(this.MenuItem_Sensor_Click);
            // 
            // m_timer_Monitor
            // 
            this.m_timer_Monitor.Tick += new System.EventHandler(this.m_timer_Monitor_Tick);
            // 
            // m_c1FlexGrid_MonStatus
            // 
            this.m_c1FlexGrid_MonStatus.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.m_c1FlexGrid_MonStatus.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.m_c1FlexGrid_MonStatus.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.m_c1FlexGrid_MonStatus.ColumnInfo = resources.GetString("m_c1FlexGrid_MonStatus.ColumnInfo");
            this.m_c1FlexGrid_MonStatus.ContextMenuStrip = this.m_contextMenuStrip_ForC1FlexGrid;
            this.m_c1FlexGrid_MonStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_c1FlexGrid_MonStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_c1FlexGrid_MonStatus.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.m_c1FlexGrid_MonStatus.EditOptions = C1.Win.C1FlexGrid.EditFlags.DropdownButtonWhenValidationError | C1.Win.C1FlexGrid.EditFlags.AllowInvalidValues;
            this.m_c1FlexGrid_MonStatus.ExtendLastCol = true;
            this.m_c1FlexGrid_MonStatus.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.m_c1FlexGrid_MonStatus.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.m_c1FlexGrid_MonStatus.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.m_c1FlexGrid_MonStatus.Location = new System.Drawing.Point(0, 0);
            this.m_c1FlexGrid_MonStatus.Name = "m_c1FlexGrid_MonStatus";
            this.m_c1FlexGrid_MonStatus.Rows.Count = 1;
            this.m_c1FlexGrid_MonStatus.Rows.DefaultSize = 18;
            this.m_c1FlexGrid_MonStatus.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.ShowScrollTips;
            this.m_c1FlexGrid_MonStatus.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.m_c1FlexGrid_MonStatus.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.m_c1FlexGrid_MonStatus.Size = new System.Drawing.Size(489, 285);
            this.m_c1FlexGrid_MonStatus.StyleInfo = resources.GetString("m_c1FlexGrid_MonStatus.StyleInfo");
            this.m_c1FlexGrid_MonStatus.TabIndex = 0;
            this.m_c1FlexGrid_MonStatus.Tree.Column = 0;
            this.m_c1FlexGrid_MonStatus.Tree.LineColor = System.Drawing.Color.DarkBlue;
            this.m_c1FlexGrid_MonStatus.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.SimpleLeaf;
            this.m_c1FlexGrid_MonStatus.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.m_c1FlexGrid_MonStatus_BeforeEdit);
            this.m_c1FlexGrid_MonStatus.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.m_c1FlexGrid_MonStatus_AfterEdit);
            this.m_c1FlexGrid_MonStatus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_c1FlexGrid_MonStatus_MouseDown);
            // 
            // m_contextMenuStrip_ForC1FlexGrid
            // 
            this.m_contextMenuStrip_ForC1FlexGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_ContextMenuItem_MonRegist,
            this.m_ContextMenuItem_Delete,
            this.m_ContextMenuItem_ColorChange,
            this.m_ContextMenuItem_ViewControl});
            this.m_contextMenuStrip_ForC1FlexGrid.Name = "contextMenuStrip1";
            this.m_contextMenuStrip_ForC1FlexGrid.Size = new System.Drawing.Size(137, 92);
            // 
            // m_ContextMenuItem_MonRegist
            // 
            this.m_ContextMenuItem_MonRegist.Name = "m_ContextMenuItem_MonRegist";
            this.m_ContextMenuItem_MonRegist.Size = new System.Drawing.Size(136, 22);
            this.m_ContextMenuItem_MonRegist.Text = "モニタ登録";
            this.m_ContextMenuItem_MonRegist.Click += new System.EventHandler(this.m_ContextMenuItem_MonRegist_Click);
            // 
            // m_ContextMenuItem_Delete
            // 
            this.m_ContextMenuItem_Delete.Name = "m_ContextMenuItem_Delete";
            this.m_ContextMenuItem_Delete.Size = new System.Drawing.Size(136, 22);
            this.m_ContextMenuItem_Delete.Text = "削除";
            this.m_ContextMenuItem_Delete.Click += new System.EventHandler(this.m_ContextMenuItem_Delete_Click);
            // 
            // m_ContextMenuItem_ColorChange
            // 
            this.m_ContextMenuItem_ColorChange.Name = "m_ContextMenuItem_ColorChange";
            this.m_ContextMenuItem_ColorChange.Size = new System.Drawing.Size(136, 22);
            this.m_ContextMenuItem_ColorChange.Text = "色変更";
            this.m_ContextMenuItem_ColorChange.Click += new System.EventHandler(this.m_ContextMenuItem_ColorChange_Click);
            // 
            // m_ContextMenuItem_ViewControl
            // 
            this.m_ContextMenuItem_ViewControl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_ContextMenuItem_OnView,
            this.m_ContextMenuItem_OffView});
            this.m_ContextMenuItem_ViewControl.Name = "m_ContextMenuItem_ViewControl";
            this.m_ContextMenuItem_ViewControl.Size = new System.Drawing.Size(136, 22);
            this.m_ContextMenuItem_ViewControl.Text = "表示";
            // 
            // m_ContextMenuItem_OnView
            // 
            this.m_ContextMenuItem_OnView.Name = "m_ContextMenuItem_OnView";
            this.m_ContextMenuItem_OnView.Size = new System.Drawing.Size(112, 22);
            this.m_ContextMenuItem_OnView.Text = "表示";
            this.m_ContextMenuItem_OnView.Click += new System.EventHandler(this.m_ContextMenuItem_OnView_Click);
            // 
            // m_ContextMenuItem_OffView
            // 
            this.m_ContextMenuItem_OffView.Name = "m_ContextMenuItem_OffView";
            this.m_ContextMenuItem_OffView.Size = new System.Drawing.Size(112, 22);
            this.m_ContextMenuItem_OffView.Text = "非表示";
            this.m_ContextMenuItem_OffView.Click += new System.EventHandler(this.m_ContextMenuItem_OffView_Click);
            // 
            // m_chart_BufferMemory
            // 
            this.m_chart_BufferMemory.AntiAliasing = System.Windows.Forms.DataVisualization.Charting.AntiAliasingStyles.None;
            this.m_chart_BufferMemory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.m_chart_BufferMemory.BorderlineColor = System.Drawing.Color.Empty;
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisX.Interval = 20D;
            chartArea1.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.LabelAutoFitMaxFontSize = 7;
            chartArea1.AxisX.LabelAutoFitMinFontSize = 7;
            chartArea1.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)(((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartArea1.AxisX.LabelStyle.Interval = 20D;
            chartArea1.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisX.LineWidth = 0;
            chartArea1.AxisX.MajorGrid.Interval = 20D;
            chartArea1.AxisX.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisX.MajorTickMark.Interval = 20D;
            chartArea1.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisX.MajorTickMark.Size = 4F;
            chartArea1.AxisX.Maximum = 42107.125D;
            chartArea1.AxisX.Minimum = 42107D;
            chartArea1.AxisX.MinorGrid.Enabled = true;
            chartArea1.AxisX.MinorGrid.Interval = 5D;
            chartArea1.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisX.MinorTickMark.Enabled = true;
            chartArea1.AxisX.MinorTickMark.Interval = 5D;
            chartArea1.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisX.MinorTickMark.Size = 2F;
            chartArea1.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea1.AxisX.ScaleView.MinSize = 5D;
            chartArea1.AxisX.ScaleView.MinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScaleView.Position = 42107D;
            chartArea1.AxisX.ScaleView.Size = 120D;
            chartArea1.AxisX.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScaleView.SmallScrollMinSize = 5D;
            chartArea1.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScaleView.SmallScrollSize = 20D;
            chartArea1.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScaleView.Zoomable = false;
            chartArea1.AxisX.ScrollBar.BackColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.ScrollBar.ButtonColor = System.Drawing.SystemColors.ScrollBar;
            chartArea1.AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartArea1.AxisX.ScrollBar.Enabled = false;
            chartArea1.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea1.AxisX.ScrollBar.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.ScrollBar.Size = 15D;
            chartArea1.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisX2.Interval = 20D;
            chartArea1.AxisX2.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY.Interval = 10D;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelAutoFitMaxFontSize = 7;
            chartArea1.AxisY.LabelAutoFitMinFontSize = 7;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY.LabelStyle.Format = "0％";
            chartArea1.AxisY.LabelStyle.Interval = 10D;
            chartArea1.AxisY.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisY.LineWidth = 2;
            chartArea1.AxisY.MajorGrid.Interval = 5D;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisY.MajorTickMark.Interval = 10D;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisY.MajorTickMark.Size = 4F;
            chartArea1.AxisY.Maximum = 100D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisY.MinorTickMark.Enabled = true;
            chartArea1.AxisY.MinorTickMark.Interval = 1D;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisY.MinorTickMark.Size = 2F;
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea1.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY2.Interval = 20D;
            chartArea1.AxisY2.IsLabelAutoFit = false;
            chartArea1.AxisY2.LabelAutoFitMaxFontSize = 7;
            chartArea1.AxisY2.LabelAutoFitMinFontSize = 7;
            chartArea1.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            chartArea1.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea1.AxisY2.LabelStyle.Format = "0.0℃";
            chartArea1.AxisY2.LabelStyle.Interval = 60D;
            chartArea1.AxisY2.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisY2.LineWidth = 2;
            chartArea1.AxisY2.MajorGrid.Interval = 30D;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisY2.MajorTickMark.Interval = 60D;
            chartArea1.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisY2.MajorTickMark.Size = 4F;
            chartArea1.AxisY2.Maximum = 300D;
            chartArea1.AxisY2.Minimum = -300D;
            chartArea1.AxisY2.MinorGrid.Interval = 5D;
            chartArea1.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisY2.MinorTickMark.Enabled = true;
            chartArea1.AxisY2.MinorTickMark.Interval = 5D;
            chartArea1.AxisY2.MinorTickMark.LineColor = System.Drawing.Color.Green;
            chartArea1.AxisY2.MinorTickMark.Size = 2F;
            chartArea1.AxisY2.TitleForeColor = System.Drawing.Color.White;
            chartArea1.BackColor = System.Drawing.Color.Black;
            chartArea1.CursorX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.LineColor = System.Drawing.Color.White;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 96F;
            chartArea1.InnerPlotPosition.Width = 83F;
            chartArea1.InnerPlotPosition.X = 10F;
            chartArea1.Name = "ChartArea_Monitor";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 94F;
            chartArea1.Position.Width = 93F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 3F;
            this.m_chart_BufferMemory.ChartAreas.Add(chartArea1);
            this.m_chart_BufferMemory.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.m_chart_BufferMemory.Legends.Add(legend1);
            this.m_chart_BufferMemory.Location = new System.Drawing.Point(0, 0);
            this.m_chart_BufferMemory.Name = "m_chart_BufferMemory";
            this.m_chart_BufferMemory.Size = new System.Drawing.Size(1053, 526);
            this.m_chart_BufferMemory.TabIndex = 0;
            this.m_chart_BufferMemory.TabStop = false;
            this.m_chart_BufferMemory.Text = "chart2";
            this.m_chart_BufferMemory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_chart_BufferMemory_MouseDown);
            // 
            // m_chart_IOSignal
            // 
            this.m_chart_IOSignal.AntiAliasing = System.Windows.Forms.DataVisualization.Charting.AntiAliasingStyles.None;
            this.m_chart_IOSignal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.m_chart_IOSignal.BorderlineColor = System.Drawing.Color.Empty;
            chartArea2.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea2.AxisX.Interval = 20D;
            chartArea2.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.LabelAutoFitMaxFontSize = 7;
            chartArea2.AxisX.LabelAutoFitMinFontSize = 7;
            chartArea2.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)(((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea2.AxisX.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartArea2.AxisX.LabelStyle.Interval = 20D;
            chartArea2.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.LineColor = System.Drawing.Color.Green;
            chartArea2.AxisX.MajorGrid.Interval = 20D;
            chartArea2.AxisX.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.Green;
            chartArea2.AxisX.MajorTickMark.Interval = 20D;
            chartArea2.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Green;
            chartArea2.AxisX.MajorTickMark.Size = 4F;
            chartArea2.AxisX.Maximum = 42037.125D;
            chartArea2.AxisX.Minimum = 42037D;
            chartArea2.AxisX.MinorGrid.Enabled = true;
            chartArea2.AxisX.MinorGrid.Interval = 5D;
            chartArea2.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.MinorGrid.LineColor = System.Drawing.Color.Green;
            chartArea2.AxisX.MinorTickMark.Enabled = true;
            chartArea2.AxisX.MinorTickMark.Interval = 5D;
            chartArea2.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Green;
            chartArea2.AxisX.MinorTickMark.Size = 2F;
            chartArea2.AxisX.ScaleBreakStyle.LineColor = System.Drawing.Color.Empty;
            chartArea2.AxisX.ScaleView.MinSize = 5D;
            chartArea2.AxisX.ScaleView.MinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.ScaleView.Position = 42037D;
            chartArea2.AxisX.ScaleView.Size = 120D;
            chartArea2.AxisX.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.ScaleView.SmallScrollMinSize = 5D;
            chartArea2.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.ScaleView.SmallScrollSize = 20D;
            chartArea2.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.ScaleView.Zoomable = false;
            chartArea2.AxisX.ScrollBar.BackColor = System.Drawing.Color.DarkGray;
            chartArea2.AxisX.ScrollBar.ButtonColor = System.Drawing.SystemColors.ScrollBar;
            chartArea2.AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartArea2.AxisX.ScrollBar.Enabled = false;
            chartArea2.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea2.AxisX.ScrollBar.LineColor = System.Drawing.Color.Gray;
            chartArea2.AxisX.ScrollBar.Size = 15D;
            chartArea2.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea2.AxisY.Interval = 1D;
            chartArea2.AxisY.IntervalOffset = 0.3D;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.AxisY.LineColor = System.Drawing.Color.Green;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.Green;
            chartArea2.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Green;
            chartArea2.AxisY.MajorTickMark.Size = 2F;
            chartArea2.AxisY.Maximum = 1.3D;
            chartArea2.AxisY.Minimum = -0.3D;
            chartArea2.AxisY.MinorGrid.Enabled = true;
            chartArea2.AxisY.MinorGrid.Interval = 5D;
            chartArea2.AxisY.MinorGrid.LineColor = System.Drawing.Color.Green;
            chartArea2.AxisY.MinorTickMark.Interval = 1D;
            chartArea2.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Green;
            chartArea2.AxisY.MinorTickMark.Size = 2F;
            chartArea2.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea2.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.White;
            chartArea2.BackColor = System.Drawing.Color.Black;
            chartArea2.InnerPlotPosition.Auto = false;
            chartArea2.InnerPlotPosition.Height = 80F;
            chartArea2.InnerPlotPosition.Width = 83F;
            chartArea2.InnerPlotPosition.X = 10F;
            chartArea2.Name = "ChartArea_CtrlOrder";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 94F;
            chartArea2.Position.Width = 93F;
            chartArea2.Position.X = 3F;
            chartArea2.Position.Y = 3F;
            this.m_chart_IOSignal.ChartAreas.Add(chartArea2);
            this.m_chart_IOSignal.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Name = "Legend1";
            this.m_chart_IOSignal.Legends.Add(legend2);
            this.m_chart_IOSignal.Location = new System.Drawing.Point(0, 0);
            this.m_chart_IOSignal.Name = "m_chart_IOSignal";
            this.m_chart_IOSignal.Size = new System.Drawing.Size(1053, 63);
            this.m_chart_IOSignal.TabIndex = 0;
            this.m_chart_IOSignal.TabStop = false;
            this.m_chart_IOSignal.Text = "chart2";
            // 
            // m_hScrollBar_ForChart
            // 
            this.m_hScrollBar_ForChart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_hScrollBar_ForChart.LargeChange = 20;
            this.m_hScrollBar_ForChart.Location = new System.Drawing.Point(0, 63);
            this.m_hScrollBar_ForChart.Maximum = 10620;
            this.m_hScrollBar_ForChart.Name = "m_hScrollBar_ForChart";
            this.m_hScrollBar_ForChart.Size = new System.Drawing.Size(1053, 18);
            this.m_hScrollBar_ForChart.SmallChange = 5;
            this.m_hScrollBar_ForChart.TabIndex = 1;
            this.m_hScrollBar_ForChart.TabStop = true;
            this.m_hScrollBar_ForChart.ValueChanged += new System.EventHandler(this.m_hScrollBar_ForChart_ValueChanged);
            // 
            // m_groupBox_MonStatus
            // 
            this.m_groupBox_MonStatus.BackColor = System.Drawing.SystemColors.Control;
            this.m_groupBox_MonStatus.Controls.Add(this.m_label_ProtStatus);
            this.m_groupBox_MonStatus.Controls.Add(this.m_button_ProtStatus);
            this.m_groupBox_MonStatus.Controls.Add(this.m_button_TraceClear);
            this.m_groupBox_MonStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_groupBox_MonStatus.Location = new System.Drawing.Point(185, 37);
            this.m_groupBox_MonStatus.Name = "m_groupBox_MonStatus";
            this.m_groupBox_MonStatus.Size = new System.Drawing.Size(359, 45);
            this.m_groupBox_MonStatus.TabIndex = 0;
            this.m_groupBox_MonStatus.TabStop = false;
            // 
            // m_label_ProtStatus
            // 
            this.m_label_ProtStatus.BackColor = System.Drawing.SystemColors.Control;
            this.m_label_ProtStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_label_ProtStatus.ForeColor = System.Drawing.Color.Black;
            this.m_label_ProtStatus.Location = new System.Drawing.Point(6, 15);
            this.m_label_ProtStatus.Name = "m_label_ProtStatus";
            this.m_label_ProtStatus.Size = new System.Drawing.Size(103, 23);
            this.m_label_ProtStatus.TabIndex = 0;
            this.m_label_ProtStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_button_ProtStatus
            // 
            this.m_button_ProtStatus.ForeColor = System.Drawing.Color.Black;
            this.m_button_ProtStatus.Location = new System.Drawing.Point(118, 15);
            this.m_button_ProtStatus.Name = "m_button_ProtStatus";
            this.m_button_ProtStatus.Size = new System.Drawing.Size(116, 23);
            this.m_button_ProtStatus.TabIndex = 1;
            this.m_button_ProtStatus.UseVisualStyleBackColor = true;
            this.m_button_ProtStatus.Click += new System.EventHandler(this.m_button_Prot_Click);
            // 
            // m_button_TraceClear
            // 
            this.m_button_TraceClear.ForeColor = System.Drawing.Color.Black;
            this.m_button_TraceClear.Location = new System.Drawing.Point(239, 16);
            this.m_button_TraceClear.Name = "m_button_TraceClear";
            this.m_button_TraceClear.Size = new System.Drawing.Size(116, 23);
            this.m_button_TraceClear.TabIndex = 1;
            this.m_button_TraceClear.UseVisualStyleBackColor = true;
            this.m_button_TraceClear.Click += new System.EventHandler(this.m_button_TraceClear_Click);
            // 
            // m_label_TargetUnit
            // 
            this.m_label_TargetUnit.AutoSize = true;
            this.m_label_TargetUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_label_TargetUnit.Location = new System.Drawing.Point(12, 37);
            this.m_label_TargetUnit.Name = "m_label_TargetUnit";
            this.m_label_TargetUnit.Size = new System.Drawing.Size(63, 12);
            this.m_label_TargetUnit.TabIndex = 0;
            this.m_label_TargetUnit.Text = "対象ユニット";
            // 
            // m_label_UnitName
            // 
            this.m_label_UnitName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_label_UnitName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_label_UnitName.Location = new System.Drawing.Point(11, 55);
            this.m_label_UnitName.Name = "m_label_UnitName";
            this.m_label_UnitName.Size = new System.Drawing.Size(168, 23);
            this.m_label_UnitName.TabIndex = 0;
            this.m_label_UnitName.Text = "R60TCTRT2TT2";
            this.m_label_UnitName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_button_ErrorClear
            // 
            this.m_button_ErrorClear.Location = new System.Drawing.Point(784, 55);
            this.m_button_ErrorClear.Name = "m_button_ErrorClear";
            this.m_button_ErrorClear.Size = new System.Drawing.Size(129, 23);
            this.m_button_ErrorClear.TabIndex = 2;
            this.m_button_ErrorClear.Text = "エラークリア(&C)";
            this.m_button_ErrorClear.UseVisualStyleBackColor = true;
            this.m_button_ErrorClear.Click += new System.EventHandler(this.m_button_ErrorClear_Click);
            // 
            // m_button_ErrDetailDisp
            // 
            this.m_button_ErrDetailDisp.Location = new System.Drawing.Point(784, 28);
            this.m_button_ErrDetailDisp.Name = "m_button_ErrDetailDisp";
            this.m_button_ErrDetailDisp.Size = new System.Drawing.Size(129, 23);
            this.m_button_ErrDetailDisp.TabIndex = 1;
            this.m_button_ErrDetailDisp.Text = "詳細表示(&D)";
            this.m_button_ErrDetailDisp.UseVisualStyleBackColor = true;
            this.m_button_ErrDetailDisp.Click += new System.EventHandler(this.m_button_ErrDetailDisp_Click);
            // 
            // m_label_ErrorCode
            // 
            this.m_label_ErrorCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_label_ErrorCode.Location = new System.Drawing.Point(550, 55);
            this.m_label_ErrorCode.Name = "m_label_ErrorCode";
            this.m_label_ErrorCode.Size = new System.Drawing.Size(110, 23);
            this.m_label_ErrorCode.TabIndex = 0;
            this.m_label_ErrorCode.Text = "---";
            this.m_label_ErrorCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_dateTimePicker_DateTime
            // 
            this.m_dateTimePicker_DateTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.m_dateTimePicker_DateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_dateTimePicker_DateTime.Location = new System.Drawing.Point(919, 58);
            this.m_dateTimePicker_DateTime.Name = "m_dateTimePicker_DateTime";
            this.m_dateTimePicker_DateTime.ShowUpDown = true;
            this.m_dateTimePicker_DateTime.Size = new System.Drawing.Size(145, 19);
            this.m_dateTimePicker_DateTime.TabIndex = 1;
            // 
            // m_label_DateTime
            // 
            this.m_label_DateTime.AutoSize = true;
            this.m_label_DateTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_label_DateTime.Location = new System.Drawing.Point(919, 33);
            this.m_label_DateTime.Name = "m_label_DateTime";
            this.m_label_DateTime.Size = new System.Drawing.Size(29, 12);
            this.m_label_DateTime.TabIndex = 6;
            this.m_label_DateTime.Text = "時刻";
            // 
            // m_label_AlarmCode_Summary
            // 
            this.m_label_AlarmCode_Summary.AutoSize = true;
            this.m_label_AlarmCode_Summary.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_label_AlarmCode_Summary.Location = new System.Drawing.Point(668, 33);
            this.m_label_AlarmCode_Summary.Name = "m_label_AlarmCode_Summary";
            this.m_label_AlarmCode_Summary.Size = new System.Drawing.Size(113, 12);
            this.m_label_AlarmCode_Summary.TabIndex = 4;
            this.m_label_AlarmCode_Summary.Text = "アラームコード(16進数)";
            // 
            // m_label_ErrorCode_Summary
            // 
            this.m_label_ErrorCode_Summary.AutoSize = true;
            this.m_label_ErrorCode_Summary.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_label_ErrorCode_Summary.Location = new System.Drawing.Point(548, 33);
            this.m_label_ErrorCode_Summary.Name = "m_label_ErrorCode_Summary";
            this.m_label_ErrorCode_Summary.Size = new System.Drawing.Size(103, 12);
            this.m_label_ErrorCode_Summary.TabIndex = 5;
            this.m_label_ErrorCode_Summary.Text = "エラーコード(16進数)";
            // 
            // m_splitContainer_Left
            // 
            this.m_splitContainer_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_splitContainer_Left.Location = new System.Drawing.Point(0, 0);
            this.m_splitContainer_Left.Name = "m_splitContainer_Left";
            this.m_splitContainer_Left.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // m_splitContainer_Left.Panel1
            // 
            this.m_splitContainer_Left.Panel1.Controls.Add(this.m_chart_BufferMemory);
            // 
            // m_splitContainer_Left.Panel2
            // 
            this.m_splitContainer_Left.Panel2.Controls.Add(this.m_chart_IOSignal);
            this.m_splitContainer_Left.Panel2.Controls.Add(this.m_hScrollBar_ForChart);
            this.m_splitContainer_Left.Size = new System.Drawing.Size(1053, 611);
            this.m_splitContainer_Left.SplitterDistance = 526;
            this.m_splitContainer_Left.TabIndex = 3;
            this.m_splitContainer_Left.TabStop = false;
            // 
            // m_label_AlarmCode
            // 
            this.m_label_AlarmCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_label_AlarmCode.Location = new System.Drawing.Point(668, 55);
            this.m_label_AlarmCode.Name = "m_label_AlarmCode";
            this.m_label_AlarmCode.Size = new System.Drawing.Size(110, 23);
            this.m_label_AlarmCode.TabIndex = 0;
            this.m_label_AlarmCode.Text = "---";
            this.m_label_AlarmCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_splitContainer_Right
            // 
            this.m_splitContainer_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_splitContainer_Right.Location = new System.Drawing.Point(0, 0);
            this.m_splitContainer_Right.Name = "m_splitContainer_Right";
            // 
            // m_splitContainer_Right.Panel1
            // 
            this.m_splitContainer_Right.Panel1.Controls.Add(this.m_c1FlexGrid_MonStatus);
            // 
            // m_splitContainer_Right.Panel2
            // 
            this.m_splitContainer_Right.Panel2.Controls.Add(this.m_c1FlexGrid_ControlOrder);
            this.m_splitContainer_Right.Size = new System.Drawing.Size(1053, 285);
            this.m_splitContainer_Right.SplitterDistance = 489;
            this.m_splitContainer_Right.TabIndex = 0;
            this.m_splitContainer_Right.TabStop = false;
            // 
            // m_c1FlexGrid_ControlOrder
            // 
            this.m_c1FlexGrid_ControlOrder.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.m_c1FlexGrid_ControlOrder.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.m_c1FlexGrid_ControlOrder.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.m_c1FlexGrid_ControlOrder.ColumnInfo = resources.GetString("m_c1FlexGrid_ControlOrder.ColumnInfo");
            this.m_c1FlexGrid_ControlOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_c1FlexGrid_ControlOrder.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.m_c1FlexGrid_ControlOrder.EditOptions = C1.Win.C1FlexGrid.EditFlags.DropdownButtonWhenValidationError | C1.Win.C1FlexGrid.EditFlags.AllowInvalidValues;
            this.m_c1FlexGrid_ControlOrder.ExtendLastCol = true;
            this.m_c1FlexGrid_ControlOrder.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.m_c1FlexGrid_ControlOrder.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.m_c1FlexGrid_ControlOrder.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.m_c1FlexGrid_ControlOrder.Location = new System.Drawing.Point(0, 0);
            this.m_c1FlexGrid_ControlOrder.Name = "m_c1FlexGrid_ControlOrder";
            this.m_c1FlexGrid_ControlOrder.Rows.Count = 1;
            this.m_c1FlexGrid_ControlOrder.Rows.DefaultSize = 18;
            this.m_c1FlexGrid_ControlOrder.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.ShowScrollTips;
            this.m_c1FlexGrid_ControlOrder.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.m_c1FlexGrid_ControlOrder.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.m_c1FlexGrid_ControlOrder.Size = new System.Drawing.Size(560, 285);
            this.m_c1FlexGrid_ControlOrder.StyleInfo = resources.GetString("m_c1FlexGrid_ControlOrder.StyleInfo");
            this.m_c1FlexGrid_ControlOrder.TabIndex = 0;
            this.m_c1FlexGrid_ControlOrder.Tree.Column = 0;
            this.m_c1FlexGrid_ControlOrder.Tree.LineColor = System.Drawing.Color.DarkBlue;
            this.m_c1FlexGrid_ControlOrder.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.SimpleLeaf;
            this.m_c1FlexGrid_ControlOrder.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.m_c1FlexGrid_ControlOrder_BeforeEdit);
            this.m_c1FlexGrid_ControlOrder.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.m_c1FlexGrid_ControlOrder_AfterEdit);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ControlOrder.ico");
            this.imageList1.Images.SetKeyName(1, "MonitorItem.ico");
            // 
            // m_timer_Prot
            // 
            this.m_timer_Prot.Tick += new System.EventHandler(this.m_timer_Prot_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(11, 88);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.m_splitContainer_Left);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.m_splitContainer_Right);
            this.splitContainer1.Size = new System.Drawing.Size(1053, 900);
            this.splitContainer1.SplitterDistance = 611;
            this.splitContainer1.TabIndex = 7;
            // 
            // m_label_Guidance
            // 
            this.m_label_Guidance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_label_Guidance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_label_Guidance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_label_Guidance.Location = new System.Drawing.Point(11, 991);
            this.m_label_Guidance.Name = "m_label_Guidance";
            this.m_label_Guidance.Size = new System.Drawing.Size(1053, 30);
            this.m_label_Guidance.TabIndex = 1;
            this.m_label_Guidance.Text = "※トレース可能な点数は3K点までです。";
            // 
            // TempTurningDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1078, 1030);
            this.Controls.Add(this.m_label_Guidance);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.m_menuStrip_MainMenu);
            this.Controls.Add(this.m_label_TargetUnit);
            this.Controls.Add(this.m_label_UnitName);
            this.Controls.Add(this.m_label_DateTime);
            this.Controls.Add(this.m_dateTimePicker_DateTime);
            this.Controls.Add(this.m_groupBox_MonStatus);
            this.Controls.Add(this.m_label_ErrorCode);
            this.Controls.Add(this.m_label_ErrorCode_Summary);
            this.Controls.Add(this.m_button_ErrDetailDisp);
            this.Controls.Add(this.m_label_AlarmCode);
            this.Controls.Add(this.m_label_AlarmCode_Summary);
            this.Controls.Add(this.m_button_ErrorClear);
            this.MainMenuStrip = this.m_menuStrip_MainMenu;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TempTurningDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "温度調節設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TempTurningDlg_FormClosing);
            this.Load += new System.EventHandler(this.TempTurningDlg_Load);
            this.m_menuStrip_MainMenu.ResumeLayout(false);
            this.m_menuStrip_MainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_c1FlexGrid_MonStatus)).EndInit();
            this.m_contextMenuStrip_ForC1FlexGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_chart_BufferMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chart_IOSignal)).EndInit();
            this.m_groupBox_MonStatus.ResumeLayout(false);
            this.m_splitContainer_Left.Panel1.ResumeLayout(false);
            this.m_splitContainer_Left.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_splitContainer_Left)).EndInit();
            this.m_splitContainer_Left.ResumeLayout(false);
            this.m_splitContainer_Right.Panel1.ResumeLayout(false);
            this.m_splitContainer_Right.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_splitContainer_Right)).EndInit();
            this.m_splitContainer_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_c1FlexGrid_ControlOrder)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        // ダイアログのアイコン
        private System.Drawing.Icon m_Icon;
    }
}
