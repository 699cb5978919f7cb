namespace CTouch
{
    partial class frmSettings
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
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.prgCommand = new System.Windows.Forms.ProgressBar();
            this.dgvCommand = new System.Windows.Forms.DataGridView();
            this.chkSync_SubnetID = new System.Windows.Forms.CheckBox();
            this.chkSync_DeviceID = new System.Windows.Forms.CheckBox();
            this.chkSync_Type = new System.Windows.Forms.CheckBox();
            this.chkSync_Parameter1 = new System.Windows.Forms.CheckBox();
            this.chkSync_Parameter2 = new System.Windows.Forms.CheckBox();
            this.chkSync_Parameter3 = new System.Windows.Forms.CheckBox();
            this.colSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colParameter1ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_High = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3ID_Low = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParameter3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(807, 474);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 21);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(888, 474);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.TabIndex = 25;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.prgCommand);
            this.grpSettings.Controls.Add(this.dgvCommand);
            this.grpSettings.Controls.Add(this.btnExit);
            this.grpSettings.Controls.Add(this.btnSave);
            this.grpSettings.Location = new System.Drawing.Point(12, 11);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(969, 500);
            this.grpSettings.TabIndex = 1;
            this.grpSettings.TabStop = false;
            // 
            // prgCommand
            // 
            this.prgCommand.Location = new System.Drawing.Point(6, 474);
            this.prgCommand.Maximum = 20;
            this.prgCommand.Name = "prgCommand";
            this.prgCommand.Size = new System.Drawing.Size(795, 21);
            this.prgCommand.TabIndex = 27;
            this.prgCommand.Value = 1;
            this.prgCommand.Visible = false;
            // 
            // dgvCommand
            // 
            this.dgvCommand.AllowUserToAddRows = false;
            this.dgvCommand.AllowUserToDeleteRows = false;
            this.dgvCommand.AllowUserToResizeRows = false;
            this.dgvCommand.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCommand.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCommand.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCommand.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSN,
            this.colSubnetID,
            this.colDeviceID,
            this.colTypeID,
            this.colType,
            this.colParameter1ID,
            this.colParameter1,
            this.colParameter2ID,
            this.colParameter2,
            this.colParameter3ID_High,
            this.colParameter3ID_Low,
            this.colParameter3});
            this.dgvCommand.Location = new System.Drawing.Point(6, 22);
            this.dgvCommand.MultiSelect = false;
            this.dgvCommand.Name = "dgvCommand";
            this.dgvCommand.RowHeadersVisible = false;
            this.dgvCommand.RowTemplate.Height = 23;
            this.dgvCommand.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCommand.Size = new System.Drawing.Size(957, 446);
            this.dgvCommand.TabIndex = 26;
            this.dgvCommand.TabStop = false;
            this.dgvCommand.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvCommand_CellBeginEdit);
            this.dgvCommand.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommand_CellClick);
            this.dgvCommand.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommand_CellEndEdit);
            this.dgvCommand.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommand_CellLeave);
            this.dgvCommand.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCommand_CellValueChanged);
            this.dgvCommand.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvCommand_EditingControlShowing);
            // 
            // chkSync_SubnetID
            // 
            this.chkSync_SubnetID.AutoSize = true;
            this.chkSync_SubnetID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSync_SubnetID.Location = new System.Drawing.Point(32, 9);
            this.chkSync_SubnetID.Name = "chkSync_SubnetID";
            this.chkSync_SubnetID.Size = new System.Drawing.Size(108, 16);
            this.chkSync_SubnetID.TabIndex = 28;
            this.chkSync_SubnetID.Text = "Sync Subnet ID";
            this.chkSync_SubnetID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSync_SubnetID.UseVisualStyleBackColor = true;
            this.chkSync_SubnetID.CheckedChanged += new System.EventHandler(this.SyncCheckedChanged);
            // 
            // chkSync_DeviceID
            // 
            this.chkSync_DeviceID.AutoSize = true;
            this.chkSync_DeviceID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSync_DeviceID.Location = new System.Drawing.Point(139, 9);
            this.chkSync_DeviceID.Name = "chkSync_DeviceID";
            this.chkSync_DeviceID.Size = new System.Drawing.Size(108, 16);
            this.chkSync_DeviceID.TabIndex = 29;
            this.chkSync_DeviceID.Text = "Sync Device ID";
            this.chkSync_DeviceID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSync_DeviceID.UseVisualStyleBackColor = true;
            this.chkSync_DeviceID.CheckedChanged += new System.EventHandler(this.SyncCheckedChanged);
            // 
            // chkSync_Type
            // 
            this.chkSync_Type.AutoSize = true;
            this.chkSync_Type.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSync_Type.Location = new System.Drawing.Point(246, 9);
            this.chkSync_Type.Name = "chkSync_Type";
            this.chkSync_Type.Size = new System.Drawing.Size(78, 16);
            this.chkSync_Type.TabIndex = 30;
            this.chkSync_Type.Text = "Sync Type";
            this.chkSync_Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSync_Type.UseVisualStyleBackColor = true;
            this.chkSync_Type.CheckedChanged += new System.EventHandler(this.SyncCheckedChanged);
            // 
            // chkSync_Parameter1
            // 
            this.chkSync_Parameter1.AutoSize = true;
            this.chkSync_Parameter1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSync_Parameter1.Location = new System.Drawing.Point(329, 9);
            this.chkSync_Parameter1.Name = "chkSync_Parameter1";
            this.chkSync_Parameter1.Size = new System.Drawing.Size(114, 16);
            this.chkSync_Parameter1.TabIndex = 31;
            this.chkSync_Parameter1.Text = "Sync Parameter1";
            this.chkSync_Parameter1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSync_Parameter1.UseVisualStyleBackColor = true;
            this.chkSync_Parameter1.CheckedChanged += new System.EventHandler(this.SyncCheckedChanged);
            // 
            // chkSync_Parameter2
            // 
            this.chkSync_Parameter2.AutoSize = true;
            this.chkSync_Parameter2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSync_Parameter2.Location = new System.Drawing.Point(442, 9);
            this.chkSync_Parameter2.Name = "chkSync_Parameter2";
            this.chkSync_Parameter2.Size = new System.Drawing.Size(114, 16);
            this.chkSync_Parameter2.TabIndex = 32;
            this.chkSync_Parameter2.Text = "Sync Parameter2";
            this.chkSync_Parameter2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSync_Parameter2.UseVisualStyleBackColor = true;
            this.chkSync_Parameter2.CheckedChanged += new System.EventHandler(this.SyncCheckedChanged);
            // 
            // chkSync_Parameter3
            // 
            this.chkSync_Parameter3.AutoSize = true;
            this.chkSync_Parameter3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSync_Parameter3.Location = new System.Drawing.Point(555, 9);
            this.chkSync_Parameter3.Name = "chkSync_Parameter3";
            this.chkSync_Parameter3.Size = new System.Drawing.Size(114, 16);
            this.chkSync_Parameter3.TabIndex = 33;
            this.chkSync_Parameter3.Text = "Sync Parameter3";
            this.chkSync_Parameter3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSync_Parameter3.UseVisualStyleBackColor = true;
            this.chkSync_Parameter3.CheckedChanged += new System.EventHandler(this.SyncCheckedChanged);
            // 
            // colSN
            // 
            this.colSN.FillWeight = 20F;
            this.colSN.HeaderText = "SN";
            this.colSN.Name = "colSN";
            this.colSN.ReadOnly = true;
            this.colSN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubnetID
            // 
            this.colSubnetID.FillWeight = 40F;
            this.colSubnetID.HeaderText = "Subnet ID";
            this.colSubnetID.Name = "colSubnetID";
            this.colSubnetID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDeviceID
            // 
            this.colDeviceID.FillWeight = 40F;
            this.colDeviceID.HeaderText = "Device ID";
            this.colDeviceID.Name = "colDeviceID";
            this.colDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTypeID
            // 
            this.colTypeID.HeaderText = "Type ID";
            this.colTypeID.Name = "colTypeID";
            this.colTypeID.ReadOnly = true;
            this.colTypeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeID.Visible = false;
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colParameter1ID
            // 
            this.colParameter1ID.HeaderText = "Parameter1 ID";
            this.colParameter1ID.Name = "colParameter1ID";
            this.colParameter1ID.ReadOnly = true;
            this.colParameter1ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameter1ID.Visible = false;
            // 
            // colParameter1
            // 
            this.colParameter1.HeaderText = "Parameter1";
            this.colParameter1.Name = "colParameter1";
            this.colParameter1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter2ID
            // 
            this.colParameter2ID.HeaderText = "Parameter2 ID";
            this.colParameter2ID.Name = "colParameter2ID";
            this.colParameter2ID.ReadOnly = true;
            this.colParameter2ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameter2ID.Visible = false;
            // 
            // colParameter2
            // 
            this.colParameter2.HeaderText = "Parameter2";
            this.colParameter2.Name = "colParameter2";
            this.colParameter2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParameter3ID_High
            // 
            this.colParameter3ID_High.HeaderText = "Parameter3 ID High";
            this.colParameter3ID_High.Name = "colParameter3ID_High";
            this.colParameter3ID_High.ReadOnly = true;
            this.colParameter3ID_High.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameter3ID_High.Visible = false;
            // 
            // colParameter3ID_Low
            // 
            this.colParameter3ID_Low.HeaderText = "Parameter3 ID Low";
            this.colParameter3ID_Low.Name = "colParameter3ID_Low";
            this.colParameter3ID_Low.ReadOnly = true;
            this.colParameter3ID_Low.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParameter3ID_Low.Visible = false;
            // 
            // colParameter3
            // 
            this.colParameter3.HeaderText = "Parameter3";
            this.colParameter3.Name = "colParameter3";
            this.colParameter3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(993, 522);
            this.Controls.Add(this.chkSync_Parameter3);
            this.Controls.Add(this.chkSync_Parameter2);
            this.Controls.Add(this.chkSync_Parameter1);
            this.Controls.Add(this.chkSync_Type);
            this.Controls.Add(this.chkSync_DeviceID);
            this.Controls.Add(this.chkSync_SubnetID);
            this.Controls.Add(this.grpSettings);
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Command Function";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.grpSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCommand)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.ProgressBar prgCommand;
        private System.Windows.Forms.DataGridView dgvCommand;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkSync_SubnetID;
        private System.Windows.Forms.CheckBox chkSync_DeviceID;
        private System.Windows.Forms.CheckBox chkSync_Type;
        private System.Windows.Forms.CheckBox chkSync_Parameter1;
        private System.Windows.Forms.CheckBox chkSync_Parameter2;
        private System.Windows.Forms.CheckBox chkSync_Parameter3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubnetID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeID;
        private System.Windows.Forms.DataGridViewComboBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_High;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3ID_Low;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter3;
    }
}
