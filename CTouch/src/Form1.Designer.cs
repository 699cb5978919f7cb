namespace CTouch
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSaveAddress = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtSubnetID = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtDeviceID = new System.Windows.Forms.ToolStripTextBox();
            this.btnRefreshData = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDetectAddress = new System.Windows.Forms.ToolStripButton();
            this.dgvSceneMode = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvScene_Command = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudScene_From = new System.Windows.Forms.NumericUpDown();
            this.nudScene_To = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btnScene_Read = new System.Windows.Forms.Button();
            this.colSN_Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID_Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID_Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID_Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType_Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1ID_Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1_Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2ID_Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2_Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_High_Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_Low_Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3_Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnLight_Read = new System.Windows.Forms.Button();
            this.nudLight_To = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudLight_From = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.dgvLight_Command = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvLight = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSN_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1ID_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2ID_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_High_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_Low_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3_Light = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnAC_Read = new System.Windows.Forms.Button();
            this.nudAC_To = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nudAC_From = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.dgvAC_Command = new System.Windows.Forms.DataGridView();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dgvAC = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSN_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1ID_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2ID_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_High_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_Low_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3_AC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnCurtain_Read = new System.Windows.Forms.Button();
            this.nudCurtain_To = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nudCurtain_From = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.dgvCurtain_Command = new System.Windows.Forms.DataGridView();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.dgvCurtain = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSN_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1ID_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2ID_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_High_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_Low_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3_Curtain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSceneMode)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScene_Command)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudScene_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScene_To)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLight_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLight_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLight_Command)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLight)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAC_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAC_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAC_Command)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAC)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurtain_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurtain_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurtain_Command)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurtain)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.txtSubnetID,
            this.toolStripLabel2,
            this.txtDeviceID,
            this.toolStripSeparator1,
            this.btnDetectAddress,
            this.btnSaveAddress,
            this.toolStripSeparator2,
            this.btnRefreshData});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(919, 56);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSaveAddress
            // 
            this.btnSaveAddress.Enabled = false;
            this.btnSaveAddress.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAddress.Image")));
            this.btnSaveAddress.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveAddress.Name = "btnSaveAddress";
            this.btnSaveAddress.Size = new System.Drawing.Size(91, 53);
            this.btnSaveAddress.Text = "Save Address";
            this.btnSaveAddress.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 56);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(919, 335);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(911, 309);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Scene";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(911, 309);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Light";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(911, 309);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "AC";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.groupBox8);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(911, 309);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Curtain";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txtSubnetID
            // 
            this.txtSubnetID.Name = "txtSubnetID";
            this.txtSubnetID.Size = new System.Drawing.Size(100, 56);
            this.txtSubnetID.Text = "1";
            this.txtSubnetID.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 53);
            this.toolStripLabel1.Text = "Subnet ID:";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 56);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(66, 53);
            this.toolStripLabel2.Text = "Device ID:";
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new System.Drawing.Size(100, 56);
            this.txtDeviceID.Text = "222";
            this.txtDeviceID.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Enabled = false;
            this.btnRefreshData.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshData.Image")));
            this.btnRefreshData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size(87, 53);
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 56);
            // 
            // btnDetectAddress
            // 
            this.btnDetectAddress.Image = ((System.Drawing.Image)(resources.GetObject("btnDetectAddress.Image")));
            this.btnDetectAddress.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDetectAddress.Name = "btnDetectAddress";
            this.btnDetectAddress.Size = new System.Drawing.Size(101, 53);
            this.btnDetectAddress.Text = "Detect Address";
            this.btnDetectAddress.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // dgvSceneMode
            // 
            this.dgvSceneMode.AllowUserToAddRows = false;
            this.dgvSceneMode.AllowUserToDeleteRows = false;
            this.dgvSceneMode.AllowUserToResizeColumns = false;
            this.dgvSceneMode.AllowUserToResizeRows = false;
            this.dgvSceneMode.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSceneMode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSceneMode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dgvSceneMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSceneMode.Location = new System.Drawing.Point(3, 17);
            this.dgvSceneMode.MultiSelect = false;
            this.dgvSceneMode.Name = "dgvSceneMode";
            this.dgvSceneMode.ReadOnly = true;
            this.dgvSceneMode.RowHeadersVisible = false;
            this.dgvSceneMode.RowTemplate.Height = 23;
            this.dgvSceneMode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSceneMode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSceneMode.Size = new System.Drawing.Size(194, 277);
            this.dgvSceneMode.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Scene Mode";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvSceneMode);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 297);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Scene Mode";
            // 
            // dgvScene_Command
            // 
            this.dgvScene_Command.AllowUserToAddRows = false;
            this.dgvScene_Command.AllowUserToDeleteRows = false;
            this.dgvScene_Command.AllowUserToResizeRows = false;
            this.dgvScene_Command.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvScene_Command.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvScene_Command.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScene_Command.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSN_Scene,
            this.colSubnetID_Scene,
            this.colDeviceID_Scene,
            this.colTypeID_Scene,
            this.colType_Scene,
            this.colParameter1ID_Scene,
            this.colParameter1_Scene,
            this.colParameter2ID_Scene,
            this.colParameter2_Scene,
            this.colParameter3ID_High_Scene,
            this.colParameter3ID_Low_Scene,
            this.colParameter3_Scene});
            this.dgvScene_Command.Location = new System.Drawing.Point(3, 47);
            this.dgvScene_Command.MultiSelect = false;
            this.dgvScene_Command.Name = "dgvScene_Command";
            this.dgvScene_Command.ReadOnly = true;
            this.dgvScene_Command.RowHeadersVisible = false;
            this.dgvScene_Command.RowTemplate.Height = 23;
            this.dgvScene_Command.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScene_Command.Size = new System.Drawing.Size(687, 247);
            this.dgvScene_Command.TabIndex = 23;
            this.dgvScene_Command.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnScene_Read);
            this.groupBox2.Controls.Add(this.nudScene_To);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.nudScene_From);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.dgvScene_Command);
            this.groupBox2.Location = new System.Drawing.Point(212, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(693, 297);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Command";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "From:";
            // 
            // nudScene_From
            // 
            this.nudScene_From.Location = new System.Drawing.Point(47, 20);
            this.nudScene_From.Name = "nudScene_From";
            this.nudScene_From.Size = new System.Drawing.Size(120, 21);
            this.nudScene_From.TabIndex = 25;
            this.nudScene_From.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudScene_To
            // 
            this.nudScene_To.Location = new System.Drawing.Point(214, 20);
            this.nudScene_To.Maximum = new decimal(new int[] {
            29,
            0,
            0,
            0});
            this.nudScene_To.Name = "nudScene_To";
            this.nudScene_To.Size = new System.Drawing.Size(120, 21);
            this.nudScene_To.TabIndex = 27;
            this.nudScene_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudScene_To.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(173, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "To:";
            // 
            // btnScene_Read
            // 
            this.btnScene_Read.Location = new System.Drawing.Point(340, 18);
            this.btnScene_Read.Name = "btnScene_Read";
            this.btnScene_Read.Size = new System.Drawing.Size(75, 23);
            this.btnScene_Read.TabIndex = 28;
            this.btnScene_Read.Text = "Read";
            this.btnScene_Read.UseVisualStyleBackColor = true;
            // 
            // colSN_Scene
            // 
            this.colSN_Scene.FillWeight = 40F;
            this.colSN_Scene.HeaderText = "SN";
            this.colSN_Scene.Name = "colSN_Scene";
            this.colSN_Scene.ReadOnly = true;
            this.colSN_Scene.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetID_Scene
            // 
            this.colSubnetID_Scene.FillWeight = 60F;
            this.colSubnetID_Scene.HeaderText = "Subnet ID";
            this.colSubnetID_Scene.Name = "colSubnetID_Scene";
            this.colSubnetID_Scene.ReadOnly = true;
            this.colSubnetID_Scene.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID_Scene
            // 
            this.colDeviceID_Scene.FillWeight = 60F;
            this.colDeviceID_Scene.HeaderText = "Device ID";
            this.colDeviceID_Scene.Name = "colDeviceID_Scene";
            this.colDeviceID_Scene.ReadOnly = true;
            this.colDeviceID_Scene.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID_Scene
            // 
            this.colTypeID_Scene.HeaderText = "Type ID";
            this.colTypeID_Scene.Name = "colTypeID_Scene";
            this.colTypeID_Scene.ReadOnly = true;
            this.colTypeID_Scene.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeID_Scene.Visible = false;
            // 
            // colType_Scene
            // 
            this.colType_Scene.HeaderText = "Type";
            this.colType_Scene.Name = "colType_Scene";
            this.colType_Scene.ReadOnly = true;
            this.colType_Scene.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter1ID_Scene
            // 
            this.colParameter1ID_Scene.HeaderText = "Parameter1 ID";
            this.colParameter1ID_Scene.Name = "colParameter1ID_Scene";
            this.colParameter1ID_Scene.ReadOnly = true;
            this.colParameter1ID_Scene.Visible = false;
            // 
            // colParameter1_Scene
            // 
            this.colParameter1_Scene.HeaderText = "Parameter1";
            this.colParameter1_Scene.Name = "colParameter1_Scene";
            this.colParameter1_Scene.ReadOnly = true;
            this.colParameter1_Scene.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID_Scene
            // 
            this.colParameter2ID_Scene.HeaderText = "Parameter2 ID";
            this.colParameter2ID_Scene.Name = "colParameter2ID_Scene";
            this.colParameter2ID_Scene.ReadOnly = true;
            this.colParameter2ID_Scene.Visible = false;
            // 
            // colParameter2_Scene
            // 
            this.colParameter2_Scene.HeaderText = "Parameter2";
            this.colParameter2_Scene.Name = "colParameter2_Scene";
            this.colParameter2_Scene.ReadOnly = true;
            this.colParameter2_Scene.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High_Scene
            // 
            this.colParameter3ID_High_Scene.HeaderText = "Parameter3 ID High";
            this.colParameter3ID_High_Scene.Name = "colParameter3ID_High_Scene";
            this.colParameter3ID_High_Scene.ReadOnly = true;
            this.colParameter3ID_High_Scene.Visible = false;
            // 
            // colParameter3ID_Low_Scene
            // 
            this.colParameter3ID_Low_Scene.HeaderText = "Parameter3 ID Low";
            this.colParameter3ID_Low_Scene.Name = "colParameter3ID_Low_Scene";
            this.colParameter3ID_Low_Scene.ReadOnly = true;
            this.colParameter3ID_Low_Scene.Visible = false;
            // 
            // colParameter3_Scene
            // 
            this.colParameter3_Scene.HeaderText = "Parameter3";
            this.colParameter3_Scene.Name = "colParameter3_Scene";
            this.colParameter3_Scene.ReadOnly = true;
            this.colParameter3_Scene.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnLight_Read);
            this.groupBox3.Controls.Add(this.nudLight_To);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.nudLight_From);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.dgvLight_Command);
            this.groupBox3.Location = new System.Drawing.Point(212, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(693, 297);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Command";
            // 
            // btnLight_Read
            // 
            this.btnLight_Read.Location = new System.Drawing.Point(340, 18);
            this.btnLight_Read.Name = "btnLight_Read";
            this.btnLight_Read.Size = new System.Drawing.Size(75, 23);
            this.btnLight_Read.TabIndex = 28;
            this.btnLight_Read.Text = "Read";
            this.btnLight_Read.UseVisualStyleBackColor = true;
            // 
            // nudLight_To
            // 
            this.nudLight_To.Enabled = false;
            this.nudLight_To.Location = new System.Drawing.Point(214, 20);
            this.nudLight_To.Name = "nudLight_To";
            this.nudLight_To.Size = new System.Drawing.Size(120, 21);
            this.nudLight_To.TabIndex = 27;
            this.nudLight_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudLight_To.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(173, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 26;
            this.label3.Text = "To:";
            // 
            // nudLight_From
            // 
            this.nudLight_From.Enabled = false;
            this.nudLight_From.Location = new System.Drawing.Point(47, 20);
            this.nudLight_From.Name = "nudLight_From";
            this.nudLight_From.Size = new System.Drawing.Size(120, 21);
            this.nudLight_From.TabIndex = 25;
            this.nudLight_From.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "From:";
            // 
            // dgvLight_Command
            // 
            this.dgvLight_Command.AllowUserToAddRows = false;
            this.dgvLight_Command.AllowUserToDeleteRows = false;
            this.dgvLight_Command.AllowUserToResizeRows = false;
            this.dgvLight_Command.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLight_Command.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvLight_Command.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLight_Command.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSN_Light,
            this.colSubnetID_Light,
            this.colDeviceID_Light,
            this.colTypeID_Light,
            this.colType_Light,
            this.colParameter1ID_Light,
            this.colParameter1_Light,
            this.colParameter2ID_Light,
            this.colParameter2_Light,
            this.colParameter3ID_High_Light,
            this.colParameter3ID_Low_Light,
            this.colParameter3_Light});
            this.dgvLight_Command.Location = new System.Drawing.Point(3, 47);
            this.dgvLight_Command.MultiSelect = false;
            this.dgvLight_Command.Name = "dgvLight_Command";
            this.dgvLight_Command.ReadOnly = true;
            this.dgvLight_Command.RowHeadersVisible = false;
            this.dgvLight_Command.RowTemplate.Height = 23;
            this.dgvLight_Command.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLight_Command.Size = new System.Drawing.Size(687, 247);
            this.dgvLight_Command.TabIndex = 23;
            this.dgvLight_Command.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgvLight);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 297);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Light";
            // 
            // dgvLight
            // 
            this.dgvLight.AllowUserToAddRows = false;
            this.dgvLight.AllowUserToDeleteRows = false;
            this.dgvLight.AllowUserToResizeColumns = false;
            this.dgvLight.AllowUserToResizeRows = false;
            this.dgvLight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13});
            this.dgvLight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLight.Location = new System.Drawing.Point(3, 17);
            this.dgvLight.MultiSelect = false;
            this.dgvLight.Name = "dgvLight";
            this.dgvLight.ReadOnly = true;
            this.dgvLight.RowHeadersVisible = false;
            this.dgvLight.RowTemplate.Height = 23;
            this.dgvLight.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLight.Size = new System.Drawing.Size(194, 277);
            this.dgvLight.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "Room No";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // colSN_Light
            // 
            this.colSN_Light.FillWeight = 40F;
            this.colSN_Light.HeaderText = "SN";
            this.colSN_Light.Name = "colSN_Light";
            this.colSN_Light.ReadOnly = true;
            this.colSN_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetID_Light
            // 
            this.colSubnetID_Light.FillWeight = 60F;
            this.colSubnetID_Light.HeaderText = "Subnet ID";
            this.colSubnetID_Light.Name = "colSubnetID_Light";
            this.colSubnetID_Light.ReadOnly = true;
            this.colSubnetID_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID_Light
            // 
            this.colDeviceID_Light.FillWeight = 60F;
            this.colDeviceID_Light.HeaderText = "Device ID";
            this.colDeviceID_Light.Name = "colDeviceID_Light";
            this.colDeviceID_Light.ReadOnly = true;
            this.colDeviceID_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID_Light
            // 
            this.colTypeID_Light.HeaderText = "Type ID";
            this.colTypeID_Light.Name = "colTypeID_Light";
            this.colTypeID_Light.ReadOnly = true;
            this.colTypeID_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeID_Light.Visible = false;
            // 
            // colType_Light
            // 
            this.colType_Light.HeaderText = "Type";
            this.colType_Light.Name = "colType_Light";
            this.colType_Light.ReadOnly = true;
            this.colType_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter1ID_Light
            // 
            this.colParameter1ID_Light.HeaderText = "Parameter1 ID";
            this.colParameter1ID_Light.Name = "colParameter1ID_Light";
            this.colParameter1ID_Light.ReadOnly = true;
            this.colParameter1ID_Light.Visible = false;
            // 
            // colParameter1_Light
            // 
            this.colParameter1_Light.HeaderText = "Parameter1";
            this.colParameter1_Light.Name = "colParameter1_Light";
            this.colParameter1_Light.ReadOnly = true;
            this.colParameter1_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID_Light
            // 
            this.colParameter2ID_Light.HeaderText = "Parameter2 ID";
            this.colParameter2ID_Light.Name = "colParameter2ID_Light";
            this.colParameter2ID_Light.ReadOnly = true;
            this.colParameter2ID_Light.Visible = false;
            // 
            // colParameter2_Light
            // 
            this.colParameter2_Light.HeaderText = "Parameter2";
            this.colParameter2_Light.Name = "colParameter2_Light";
            this.colParameter2_Light.ReadOnly = true;
            this.colParameter2_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High_Light
            // 
            this.colParameter3ID_High_Light.HeaderText = "Parameter3 ID High";
            this.colParameter3ID_High_Light.Name = "colParameter3ID_High_Light";
            this.colParameter3ID_High_Light.ReadOnly = true;
            this.colParameter3ID_High_Light.Visible = false;
            // 
            // colParameter3ID_Low_Light
            // 
            this.colParameter3ID_Low_Light.HeaderText = "Parameter3 ID Low";
            this.colParameter3ID_Low_Light.Name = "colParameter3ID_Low_Light";
            this.colParameter3ID_Low_Light.ReadOnly = true;
            this.colParameter3ID_Low_Light.Visible = false;
            // 
            // colParameter3_Light
            // 
            this.colParameter3_Light.HeaderText = "Parameter3";
            this.colParameter3_Light.Name = "colParameter3_Light";
            this.colParameter3_Light.ReadOnly = true;
            this.colParameter3_Light.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnAC_Read);
            this.groupBox5.Controls.Add(this.nudAC_To);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.nudAC_From);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.dgvAC_Command);
            this.groupBox5.Location = new System.Drawing.Point(212, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(693, 297);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Command";
            // 
            // btnAC_Read
            // 
            this.btnAC_Read.Location = new System.Drawing.Point(340, 18);
            this.btnAC_Read.Name = "btnAC_Read";
            this.btnAC_Read.Size = new System.Drawing.Size(75, 23);
            this.btnAC_Read.TabIndex = 28;
            this.btnAC_Read.Text = "Read";
            this.btnAC_Read.UseVisualStyleBackColor = true;
            // 
            // nudAC_To
            // 
            this.nudAC_To.Enabled = false;
            this.nudAC_To.Location = new System.Drawing.Point(214, 20);
            this.nudAC_To.Name = "nudAC_To";
            this.nudAC_To.Size = new System.Drawing.Size(120, 21);
            this.nudAC_To.TabIndex = 27;
            this.nudAC_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudAC_To.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(173, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 26;
            this.label5.Text = "To:";
            // 
            // nudAC_From
            // 
            this.nudAC_From.Enabled = false;
            this.nudAC_From.Location = new System.Drawing.Point(47, 20);
            this.nudAC_From.Name = "nudAC_From";
            this.nudAC_From.Size = new System.Drawing.Size(120, 21);
            this.nudAC_From.TabIndex = 25;
            this.nudAC_From.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "From:";
            // 
            // dgvAC_Command
            // 
            this.dgvAC_Command.AllowUserToAddRows = false;
            this.dgvAC_Command.AllowUserToDeleteRows = false;
            this.dgvAC_Command.AllowUserToResizeRows = false;
            this.dgvAC_Command.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAC_Command.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvAC_Command.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAC_Command.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSN_AC,
            this.colSubnetID_AC,
            this.colDeviceID_AC,
            this.colTypeID_AC,
            this.colType_AC,
            this.colParameter1ID_AC,
            this.colParameter1_AC,
            this.colParameter2ID_AC,
            this.colParameter2_AC,
            this.colParameter3ID_High_AC,
            this.colParameter3ID_Low_AC,
            this.colParameter3_AC});
            this.dgvAC_Command.Location = new System.Drawing.Point(3, 47);
            this.dgvAC_Command.MultiSelect = false;
            this.dgvAC_Command.Name = "dgvAC_Command";
            this.dgvAC_Command.ReadOnly = true;
            this.dgvAC_Command.RowHeadersVisible = false;
            this.dgvAC_Command.RowTemplate.Height = 23;
            this.dgvAC_Command.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAC_Command.Size = new System.Drawing.Size(687, 247);
            this.dgvAC_Command.TabIndex = 23;
            this.dgvAC_Command.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dgvAC);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 297);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "AC";
            // 
            // dgvAC
            // 
            this.dgvAC.AllowUserToAddRows = false;
            this.dgvAC.AllowUserToDeleteRows = false;
            this.dgvAC.AllowUserToResizeColumns = false;
            this.dgvAC.AllowUserToResizeRows = false;
            this.dgvAC.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn14});
            this.dgvAC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAC.Location = new System.Drawing.Point(3, 17);
            this.dgvAC.MultiSelect = false;
            this.dgvAC.Name = "dgvAC";
            this.dgvAC.ReadOnly = true;
            this.dgvAC.RowHeadersVisible = false;
            this.dgvAC.RowTemplate.Height = 23;
            this.dgvAC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvAC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAC.Size = new System.Drawing.Size(194, 277);
            this.dgvAC.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "Room No";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // colSN_AC
            // 
            this.colSN_AC.FillWeight = 40F;
            this.colSN_AC.HeaderText = "SN";
            this.colSN_AC.Name = "colSN_AC";
            this.colSN_AC.ReadOnly = true;
            this.colSN_AC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetID_AC
            // 
            this.colSubnetID_AC.FillWeight = 60F;
            this.colSubnetID_AC.HeaderText = "Subnet ID";
            this.colSubnetID_AC.Name = "colSubnetID_AC";
            this.colSubnetID_AC.ReadOnly = true;
            this.colSubnetID_AC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID_AC
            // 
            this.colDeviceID_AC.FillWeight = 60F;
            this.colDeviceID_AC.HeaderText = "Device ID";
            this.colDeviceID_AC.Name = "colDeviceID_AC";
            this.colDeviceID_AC.ReadOnly = true;
            this.colDeviceID_AC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID_AC
            // 
            this.colTypeID_AC.HeaderText = "Type ID";
            this.colTypeID_AC.Name = "colTypeID_AC";
            this.colTypeID_AC.ReadOnly = true;
            this.colTypeID_AC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeID_AC.Visible = false;
            // 
            // colType_AC
            // 
            this.colType_AC.HeaderText = "Type";
            this.colType_AC.Name = "colType_AC";
            this.colType_AC.ReadOnly = true;
            this.colType_AC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter1ID_AC
            // 
            this.colParameter1ID_AC.HeaderText = "Parameter1 ID";
            this.colParameter1ID_AC.Name = "colParameter1ID_AC";
            this.colParameter1ID_AC.ReadOnly = true;
            this.colParameter1ID_AC.Visible = false;
            // 
            // colParameter1_AC
            // 
            this.colParameter1_AC.HeaderText = "Parameter1";
            this.colParameter1_AC.Name = "colParameter1_AC";
            this.colParameter1_AC.ReadOnly = true;
            this.colParameter1_AC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID_AC
            // 
            this.colParameter2ID_AC.HeaderText = "Parameter2 ID";
            this.colParameter2ID_AC.Name = "colParameter2ID_AC";
            this.colParameter2ID_AC.ReadOnly = true;
            this.colParameter2ID_AC.Visible = false;
            // 
            // colParameter2_AC
            // 
            this.colParameter2_AC.HeaderText = "Parameter2";
            this.colParameter2_AC.Name = "colParameter2_AC";
            this.colParameter2_AC.ReadOnly = true;
            this.colParameter2_AC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High_AC
            // 
            this.colParameter3ID_High_AC.HeaderText = "Parameter3 ID High";
            this.colParameter3ID_High_AC.Name = "colParameter3ID_High_AC";
            this.colParameter3ID_High_AC.ReadOnly = true;
            this.colParameter3ID_High_AC.Visible = false;
            // 
            // colParameter3ID_Low_AC
            // 
            this.colParameter3ID_Low_AC.HeaderText = "Parameter3 ID Low";
            this.colParameter3ID_Low_AC.Name = "colParameter3ID_Low_AC";
            this.colParameter3ID_Low_AC.ReadOnly = true;
            this.colParameter3ID_Low_AC.Visible = false;
            // 
            // colParameter3_AC
            // 
            this.colParameter3_AC.HeaderText = "Parameter3";
            this.colParameter3_AC.Name = "colParameter3_AC";
            this.colParameter3_AC.ReadOnly = true;
            this.colParameter3_AC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnCurtain_Read);
            this.groupBox7.Controls.Add(this.nudCurtain_To);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.nudCurtain_From);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.dgvCurtain_Command);
            this.groupBox7.Location = new System.Drawing.Point(212, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(693, 297);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Command";
            // 
            // btnCurtain_Read
            // 
            this.btnCurtain_Read.Location = new System.Drawing.Point(340, 18);
            this.btnCurtain_Read.Name = "btnCurtain_Read";
            this.btnCurtain_Read.Size = new System.Drawing.Size(75, 23);
            this.btnCurtain_Read.TabIndex = 28;
            this.btnCurtain_Read.Text = "Read";
            this.btnCurtain_Read.UseVisualStyleBackColor = true;
            // 
            // nudCurtain_To
            // 
            this.nudCurtain_To.Enabled = false;
            this.nudCurtain_To.Location = new System.Drawing.Point(214, 20);
            this.nudCurtain_To.Name = "nudCurtain_To";
            this.nudCurtain_To.Size = new System.Drawing.Size(120, 21);
            this.nudCurtain_To.TabIndex = 27;
            this.nudCurtain_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudCurtain_To.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(173, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 12);
            this.label7.TabIndex = 26;
            this.label7.Text = "To:";
            // 
            // nudCurtain_From
            // 
            this.nudCurtain_From.Enabled = false;
            this.nudCurtain_From.Location = new System.Drawing.Point(47, 20);
            this.nudCurtain_From.Name = "nudCurtain_From";
            this.nudCurtain_From.Size = new System.Drawing.Size(120, 21);
            this.nudCurtain_From.TabIndex = 25;
            this.nudCurtain_From.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "From:";
            // 
            // dgvCurtain_Command
            // 
            this.dgvCurtain_Command.AllowUserToAddRows = false;
            this.dgvCurtain_Command.AllowUserToDeleteRows = false;
            this.dgvCurtain_Command.AllowUserToResizeRows = false;
            this.dgvCurtain_Command.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCurtain_Command.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCurtain_Command.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCurtain_Command.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSN_Curtain,
            this.colSubnetID_Curtain,
            this.colDeviceID_Curtain,
            this.colTypeID_Curtain,
            this.colType_Curtain,
            this.colParameter1ID_Curtain,
            this.colParameter1_Curtain,
            this.colParameter2ID_Curtain,
            this.colParameter2_Curtain,
            this.colParameter3ID_High_Curtain,
            this.colParameter3ID_Low_Curtain,
            this.colParameter3_Curtain});
            this.dgvCurtain_Command.Location = new System.Drawing.Point(3, 47);
            this.dgvCurtain_Command.MultiSelect = false;
            this.dgvCurtain_Command.Name = "dgvCurtain_Command";
            this.dgvCurtain_Command.ReadOnly = true;
            this.dgvCurtain_Command.RowHeadersVisible = false;
            this.dgvCurtain_Command.RowTemplate.Height = 23;
            this.dgvCurtain_Command.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurtain_Command.Size = new System.Drawing.Size(687, 247);
            this.dgvCurtain_Command.TabIndex = 23;
            this.dgvCurtain_Command.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.dgvCurtain);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(200, 297);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Curtain";
            // 
            // dgvCurtain
            // 
            this.dgvCurtain.AllowUserToAddRows = false;
            this.dgvCurtain.AllowUserToDeleteRows = false;
            this.dgvCurtain.AllowUserToResizeColumns = false;
            this.dgvCurtain.AllowUserToResizeRows = false;
            this.dgvCurtain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCurtain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCurtain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15});
            this.dgvCurtain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCurtain.Location = new System.Drawing.Point(3, 17);
            this.dgvCurtain.MultiSelect = false;
            this.dgvCurtain.Name = "dgvCurtain";
            this.dgvCurtain.ReadOnly = true;
            this.dgvCurtain.RowHeadersVisible = false;
            this.dgvCurtain.RowTemplate.Height = 23;
            this.dgvCurtain.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvCurtain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurtain.Size = new System.Drawing.Size(194, 277);
            this.dgvCurtain.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "Room No";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // colSN_Curtain
            // 
            this.colSN_Curtain.FillWeight = 40F;
            this.colSN_Curtain.HeaderText = "SN";
            this.colSN_Curtain.Name = "colSN_Curtain";
            this.colSN_Curtain.ReadOnly = true;
            this.colSN_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetID_Curtain
            // 
            this.colSubnetID_Curtain.FillWeight = 60F;
            this.colSubnetID_Curtain.HeaderText = "Subnet ID";
            this.colSubnetID_Curtain.Name = "colSubnetID_Curtain";
            this.colSubnetID_Curtain.ReadOnly = true;
            this.colSubnetID_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID_Curtain
            // 
            this.colDeviceID_Curtain.FillWeight = 60F;
            this.colDeviceID_Curtain.HeaderText = "Device ID";
            this.colDeviceID_Curtain.Name = "colDeviceID_Curtain";
            this.colDeviceID_Curtain.ReadOnly = true;
            this.colDeviceID_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID_Curtain
            // 
            this.colTypeID_Curtain.HeaderText = "Type ID";
            this.colTypeID_Curtain.Name = "colTypeID_Curtain";
            this.colTypeID_Curtain.ReadOnly = true;
            this.colTypeID_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeID_Curtain.Visible = false;
            // 
            // colType_Curtain
            // 
            this.colType_Curtain.HeaderText = "Type";
            this.colType_Curtain.Name = "colType_Curtain";
            this.colType_Curtain.ReadOnly = true;
            this.colType_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter1ID_Curtain
            // 
            this.colParameter1ID_Curtain.HeaderText = "Parameter1 ID";
            this.colParameter1ID_Curtain.Name = "colParameter1ID_Curtain";
            this.colParameter1ID_Curtain.ReadOnly = true;
            this.colParameter1ID_Curtain.Visible = false;
            // 
            // colParameter1_Curtain
            // 
            this.colParameter1_Curtain.HeaderText = "Parameter1";
            this.colParameter1_Curtain.Name = "colParameter1_Curtain";
            this.colParameter1_Curtain.ReadOnly = true;
            this.colParameter1_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID_Curtain
            // 
            this.colParameter2ID_Curtain.HeaderText = "Parameter2 ID";
            this.colParameter2ID_Curtain.Name = "colParameter2ID_Curtain";
            this.colParameter2ID_Curtain.ReadOnly = true;
            this.colParameter2ID_Curtain.Visible = false;
            // 
            // colParameter2_Curtain
            // 
            this.colParameter2_Curtain.HeaderText = "Parameter2";
            this.colParameter2_Curtain.Name = "colParameter2_Curtain";
            this.colParameter2_Curtain.ReadOnly = true;
            this.colParameter2_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High_Curtain
            // 
            this.colParameter3ID_High_Curtain.HeaderText = "Parameter3 ID High";
            this.colParameter3ID_High_Curtain.Name = "colParameter3ID_High_Curtain";
            this.colParameter3ID_High_Curtain.ReadOnly = true;
            this.colParameter3ID_High_Curtain.Visible = false;
            // 
            // colParameter3ID_Low_Curtain
            // 
            this.colParameter3ID_Low_Curtain.HeaderText = "Parameter3 ID Low";
            this.colParameter3ID_Low_Curtain.Name = "colParameter3ID_Low_Curtain";
            this.colParameter3ID_Low_Curtain.ReadOnly = true;
            this.colParameter3ID_Low_Curtain.Visible = false;
            // 
            // colParameter3_Curtain
            // 
            this.colParameter3_Curtain.HeaderText = "Parameter3";
            this.colParameter3_Curtain.Name = "colParameter3_Curtain";
            this.colParameter3_Curtain.ReadOnly = true;
            this.colParameter3_Curtain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 391);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "C - Touch";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSceneMode)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScene_Command)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudScene_From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScene_To)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLight_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLight_From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLight_Command)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLight)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAC_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAC_From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAC_Command)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAC)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurtain_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurtain_From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurtain_Command)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurtain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSaveAddress;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtSubnetID;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtDeviceID;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnRefreshData;
        private System.Windows.Forms.ToolStripButton btnDetectAddress;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvScene_Command;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvSceneMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.Button btnScene_Read;
        private System.Windows.Forms.NumericUpDown nudScene_To;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudScene_From;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSN_Scene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID_Scene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID_Scene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID_Scene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType_Scene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1ID_Scene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1_Scene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2ID_Scene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2_Scene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_High_Scene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_Low_Scene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3_Scene;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnLight_Read;
        private System.Windows.Forms.NumericUpDown nudLight_To;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudLight_From;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgvLight_Command;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dgvLight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSN_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1ID_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2ID_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_High_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_Low_Light;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3_Light;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnAC_Read;
        private System.Windows.Forms.NumericUpDown nudAC_To;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudAC_From;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dgvAC_Command;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DataGridView dgvAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSN_AC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID_AC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID_AC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID_AC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType_AC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1ID_AC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1_AC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2ID_AC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2_AC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_High_AC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_Low_AC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3_AC;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnCurtain_Read;
        private System.Windows.Forms.NumericUpDown nudCurtain_To;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudCurtain_From;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dgvCurtain_Command;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.DataGridView dgvCurtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSN_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1ID_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2ID_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_High_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_Low_Curtain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3_Curtain;
    }
}
