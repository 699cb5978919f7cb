/*
 * Configures a panel over the LAN through one shared SYSAVEX.CTouch object. It can detect the
 * panel's subnet and device address, change that address, and read the commands stored under its
 * scene, light, AC and curtain keys. Click handlers only send requests. Replies come back through
 * com_DataArrival, which uses Invoke to run _OnDataArrival on the UI thread, and that method adds
 * the decoded rows to the grid of the matching tab. Form1_Load must run before any request: it
 * opens the socket, subscribes the reply handler and loads the KeyFunction table, which
 * GetKeyFunctionDesc and GetAddtionalDescription need to turn reply bytes into text.
 * Double-clicking a command grid opens frmSettings, and its Settings callback copies the edited
 * rows back into that grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CTouch
{
    public partial class Form1 : Form
    {
        #region Parameter
        /// <summary>
        /// Holds query text; only Form1_Load assigns it.
        /// </summary>
        private string sql = string.Empty;

        /// <summary>
        /// Single communication object shared by every handler: it sends each request and raises
        /// DataArrival for every reply.
        /// </summary>
        private SYSAVEX.CTouch com = new SYSAVEX.CTouch();

        /// <summary>
        /// Address taken from the last detect reply, used by btnSaveAddress_Click as the address to
        /// change from; btnDetectAddress_Click resets both to 0 before each detect.
        /// </summary>
        private byte subnetID_Old = 0;
        private byte deviceID_Old = 0;

        /// <summary>
        /// KeyFunction rows loaded once in Form1_Load; GetKeyFunctionDesc matches them on fType and
        /// fID, so this must be filled before any command reply is decoded.
        /// </summary>
        private DataTable dtKeyFunction;
        #endregion

        #region Constructor
        /// <summary>
        /// Only wires events here; the socket and database are opened in Form1_Load, so
        /// constructing the form does no I/O.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            this.Load += new EventHandler(Form1_Load);
            this.FormClosed += new FormClosedEventHandler(Form1_FormClosed);
            this.btnDetectAddress.Click += new EventHandler(btnDetectAddress_Click);
            this.btnSaveAddress.Click += new EventHandler(btnSaveAddress_Click);

            this.dgvSceneMode.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvSceneMode_CellMouseClick);
            this.btnScene_Read.Click += new EventHandler(btnScene_Read_Click);
            // All four command grids share one double-click handler, which picks the grid from the
            // selected tab, not from sender.
            this.dgvScene_Command.MouseDoubleClick += new MouseEventHandler(dgvCommand_MouseDoubleClick);

            this.dgvLight.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvLight_CellMouseClick);
            this.btnLight_Read.Click += new EventHandler(btnLight_Read_Click);
            this.dgvLight_Command.MouseDoubleClick += new MouseEventHandler(dgvCommand_MouseDoubleClick);

            this.dgvAC.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvAC_CellMouseClick);
            this.btnAC_Read.Click += new EventHandler(btnAC_Read_Click);
            this.dgvAC_Command.MouseDoubleClick += new MouseEventHandler(dgvCommand_MouseDoubleClick);
            
            this.dgvCurtain.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvCurtain_CellMouseClick);
            this.btnCurtain_Read.Click += new EventHandler(btnCurtain_Read_Click);
            this.dgvCurtain_Command.MouseDoubleClick += new MouseEventHandler(dgvCommand_MouseDoubleClick);
        }
        #endregion

        #region Button Events
        /// <summary>
        /// Reads commands From..To of the curtain key selected in the left grid. Each call only
        /// sends a request; rows appear later as _OnDataArrival handles the replies, so the grid is
        /// cleared first and refills as answers arrive. The zero-based row index is the key number
        /// sent: Room No.1 goes out as 0.
        /// </summary>
        private void btnCurtain_Read_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                dgvCurtain_Command.Rows.Clear();
                if (dgvCurtain.CurrentRow != null && dgvCurtain.CurrentRow.Index >= 0)
                {
                    // The loop is inclusive. The designer sets From 0 and To 1 and disables both
                    // boxes, so two requests go out, for commands 0 and 1.
                    for (int i = (int)nudCurtain_From.Value; i <= (int)nudCurtain_To.Value; i++)
                    {
                        // Pumps the message queue between requests, so replies Invoked onto this
                        // thread can be shown and the window keeps painting; it also lets other
                        // clicks run before the loop ends.
                        Application.DoEvents();
                        // The address boxes are parsed on every pass; a non-numeric entry or one
                        // above 255 throws, which ends the loop and goes to the catch below.
                        com.Read_Settings_Of_Specify_Command(byte.Parse(txtSubnetID.Text), byte.Parse(txtDeviceID.Text), SYSAVEX.CTouchType.Curtain, (byte)dgvCurtain.CurrentRow.Index, (byte)i, SYSAVEX.PortType.PT_LAN);
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch does not rethrow, so the wait cursor is still reset after the message.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same read as the curtain Read button, but for the clicked row. A header click gives
        /// RowIndex -1, which still clears the command grid but sends nothing.
        /// </summary>
        private void dgvCurtain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                dgvCurtain_Command.Rows.Clear();
                if (e.RowIndex >= 0)
                {
                    for (int i = (int)nudCurtain_From.Value; i <= (int)nudCurtain_To.Value; i++)
                    {
                        Application.DoEvents();
                        com.Read_Settings_Of_Specify_Command(byte.Parse(txtSubnetID.Text), byte.Parse(txtDeviceID.Text), SYSAVEX.CTouchType.Curtain, (byte)e.RowIndex, (byte)i, SYSAVEX.PortType.PT_LAN);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// AC version of the read, sent with CTouchType.AC; the designer range is 0 to 3 with both
        /// boxes disabled, so four requests go out.
        /// </summary>
        private void btnAC_Read_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                dgvAC_Command.Rows.Clear();
                if (dgvAC.CurrentRow != null && dgvAC.CurrentRow.Index >= 0)
                {
                    for (int i = (int)nudAC_From.Value; i <= (int)nudAC_To.Value; i++)
                    {
                        Application.DoEvents();
                        com.Read_Settings_Of_Specify_Command(byte.Parse(txtSubnetID.Text), byte.Parse(txtDeviceID.Text), SYSAVEX.CTouchType.AC, (byte)dgvAC.CurrentRow.Index, (byte)i, SYSAVEX.PortType.PT_LAN);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Reads the clicked AC row with the same From..To range; a header click only clears the
        /// grid.
        /// </summary>
        private void dgvAC_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                dgvAC_Command.Rows.Clear();
                if (e.RowIndex >= 0)
                {
                    for (int i = (int)nudAC_From.Value; i <= (int)nudAC_To.Value; i++)
                    {
                        Application.DoEvents();
                        com.Read_Settings_Of_Specify_Command(byte.Parse(txtSubnetID.Text), byte.Parse(txtDeviceID.Text), SYSAVEX.CTouchType.AC, (byte)e.RowIndex, (byte)i, SYSAVEX.PortType.PT_LAN);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Light version, sent with CTouchType.BidirectionalSwitch; the designer range 0 to 7 with
        /// both boxes disabled gives eight requests.
        /// </summary>
        private void btnLight_Read_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                dgvLight_Command.Rows.Clear();
                if (dgvLight.CurrentRow != null && dgvLight.CurrentRow.Index >= 0)
                {
                    for (int i = (int)nudLight_From.Value; i <= (int)nudLight_To.Value; i++)
                    {
                        Application.DoEvents();
                        com.Read_Settings_Of_Specify_Command(byte.Parse(txtSubnetID.Text), byte.Parse(txtDeviceID.Text), SYSAVEX.CTouchType.BidirectionalSwitch, (byte)dgvLight.CurrentRow.Index, (byte)i, SYSAVEX.PortType.PT_LAN);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Reads the clicked light row with the same range; a header click only clears the grid.
        /// </summary>
        private void dgvLight_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                dgvLight_Command.Rows.Clear();
                if (e.RowIndex >= 0)
                {
                    for (int i = (int)nudLight_From.Value; i <= (int)nudLight_To.Value; i++)
                    {
                        Application.DoEvents();
                        com.Read_Settings_Of_Specify_Command(byte.Parse(txtSubnetID.Text), byte.Parse(txtDeviceID.Text), SYSAVEX.CTouchType.BidirectionalSwitch, (byte)e.RowIndex, (byte)i, SYSAVEX.PortType.PT_LAN);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the command editor for the current tab. The mode strings built here must match
        /// those that Settings and GetAddtionalDescription switch on, and the text after "CT - "
        /// must match the suffix of the grid's column names.
        /// </summary>
        private void dgvCommand_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string mode = string.Empty;
            byte id = 0;
            DataGridView dgvCommand = null;

            // Tab indexes 0 to 3 follow the designer's tab order: Scene, Light, AC, Curtain.
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    mode = "CT - Scene";
                    dgvCommand = dgvScene_Command;
                    // The key number passed to the editor is the selected row's zero-based index,
                    // the same value the read requests send.
                    id = (byte)dgvSceneMode.CurrentRow.Index;
                    break;
                case 1:
                    mode = "CT - Light";
                    dgvCommand = dgvLight_Command;
                    id = (byte)dgvLight.CurrentRow.Index;
                    break;
                case 2:
                    mode = "CT - AC";
                    dgvCommand = dgvAC_Command;
                    id = (byte)dgvAC.CurrentRow.Index;
                    break;
                case 3:
                    mode = "CT - Curtain";
                    dgvCommand = dgvCurtain_Command;
                    id = (byte)dgvCurtain.CurrentRow.Index;
                    break;
            }

            // The editor opens only once at least one reply has added a row to the grid.
            if (dgvCommand.Rows.Count > 0)
            {
                try
                {
                    // The address is parsed before the editor is built, so a bad entry shows an
                    // error and no editor opens.
                    byte subnetID = byte.Parse(txtSubnetID.Text);
                    byte deviceID = byte.Parse(txtDeviceID.Text);
                    // The editor is modal. Edited rows come back through the Settings callback,
                    // which rebuilds this tab's grid. The closed editor is disposed.
                    frmSettings frm = new frmSettings(dgvCommand, mode, 1, subnetID, deviceID, id);
                    frm.Settings += new frmSettings.SettingsHandle(Settings);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Rebuilds the grid named by mode from the rows the editor returns. Cells are matched by
        /// column name plus a suffix: for mode "CT - Scene", an editor column named colSN is
        /// written to colSN_Scene. Every cell value is copied as a string.
        /// </summary>
        private void Settings(DataGridView dgv, string mode)
        {
            try
            {
                DataGridView dgvCommand = null;
                switch (mode)
                {
                    case "CT - Scene":
                        dgvCommand = dgvScene_Command;
                        break;
                    case "CT - Light":
                        dgvCommand = dgvLight_Command;
                        break;
                    case "CT - AC":
                        dgvCommand = dgvAC_Command;
                        break;
                    case "CT - Curtain":
                        dgvCommand = dgvCurtain_Command;
                        break;
                }
                // The grid is cleared before copying. A column name with no match, or a null cell
                // value, throws; the error is shown and the grid keeps only the rows copied so
                // far.
                dgvCommand.Rows.Clear();
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    // Appends one empty row; the inner loop then fills the last row.
                    dgvCommand.Rows.Add(1);
                    foreach (DataGridViewColumn dc in dgv.Columns)
                    {
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[dc.Name + "_" + mode.Replace("CT - ", "")].Value = dr.Cells[dc.Name].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Removes the reply handler added in Form1_Load, so com stops calling into the closed
        /// form.
        /// </summary>
        void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            com.DataArrival -= new SYSAVEX.Communication.DataArrivalHandler(com_DataArrival);
        }
        /// <summary>
        /// Scene version of the read, sent with CTouchType.SceneSwitch and the selected scene's
        /// index. Unlike the other tabs, both boxes stay enabled; To defaults to 2 with a maximum
        /// of 29, so by default commands 0 to 2 are read.
        /// </summary>
        void btnScene_Read_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                dgvScene_Command.Rows.Clear();
                if (dgvSceneMode.CurrentRow != null && dgvSceneMode.CurrentRow.Index >= 0)
                {
                    for (int i = (int)nudScene_From.Value; i <= (int)nudScene_To.Value; i++)
                    {
                        Application.DoEvents();
                        com.Read_Settings_Of_Specify_Command(byte.Parse(txtSubnetID.Text), byte.Parse(txtDeviceID.Text), SYSAVEX.CTouchType.SceneSwitch, (byte)dgvSceneMode.CurrentRow.Index, (byte)i, SYSAVEX.PortType.PT_LAN);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Reads the clicked scene row over the From..To range; a header click only clears the
        /// grid.
        /// </summary>
        void dgvSceneMode_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                dgvScene_Command.Rows.Clear();
                if (e.RowIndex >= 0)
                {
                    for (int i = (int)nudScene_From.Value; i <= (int)nudScene_To.Value; i++)
                    {
                        Application.DoEvents();
                        com.Read_Settings_Of_Specify_Command(byte.Parse(txtSubnetID.Text), byte.Parse(txtDeviceID.Text), SYSAVEX.CTouchType.SceneSwitch, (byte)e.RowIndex, (byte)i, SYSAVEX.PortType.PT_LAN);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only sends the request. The OCR_BASE_MODIFY_ADDRESS reply is ignored in _OnDataArrival,
        /// and subnetID_Old and deviceID_Old are not updated here.
        /// </summary>
        void btnSaveAddress_Click(object sender, EventArgs e)
        {
            // The address is changed from the last detected one to the values in the text boxes.
            // After a fresh detect with no reply, the old address is still 0.0. A non-numeric
            // entry, or one above 255, makes byte.Parse throw, and the error is shown.
            try
            {
                com.Modify_Address(subnetID_Old, deviceID_Old, byte.Parse(txtSubnetID.Text), byte.Parse(txtDeviceID.Text), SYSAVEX.PortType.PT_LAN);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Order matters here: the socket is opened and DataArrival subscribed before any request
        /// can be sent, and the key table is loaded before any reply is decoded.
        /// </summary>
        void Form1_Load(object sender, EventArgs e)
        {
            com.localIPAddress = "0.0.0.0";
            com.InitSocket(SYSAVEX.PortType.PT_LAN);
            com.DataArrival += new SYSAVEX.Communication.DataArrivalHandler(com_DataArrival);

            // Opens the OLE connection and loads the whole KeyFunction table once; all later
            // description lookups go against this in-memory copy.
            DB.Open(DB.ConnectType.ct_OLE);
            sql = "SELECT * FROM KeyFunction ORDER BY fType, fID";
            dtKeyFunction = DB.ExecuteDataTable(sql, DB.ConnectType.ct_OLE);

            #region Init Scene Mode
            // Five scene rows. A row's zero-based index is the key number the requests send, so
            // "Scene No.3" goes out as 2.
            for (int i = 1; i <= 5; i++)
            {
                dgvSceneMode.Rows.Add(1);
                dgvSceneMode[0, i - 1].Value = "Scene No." + i.ToString();
            }
            #endregion

            #region Init Light
            // Ten light rows, keys 0 to 9.
            for (int i = 1; i <= 10; i++)
            {
                dgvLight.Rows.Add(1);
                dgvLight[0, i - 1].Value = "Room No." + i.ToString();
            }
            #endregion

            #region Init AC
            // Ten AC rows, keys 0 to 9.
            for (int i = 1; i <= 10; i++)
            {
                dgvAC.Rows.Add(1);
                dgvAC[0, i - 1].Value = "Room No." + i.ToString();
            }
            #endregion

            #region Init Curtain
            // Ten curtain rows, keys 0 to 9.
            for (int i = 1; i <= 10; i++)
            {
                dgvCurtain.Rows.Add(1);
                dgvCurtain[0, i - 1].Value = "Room No." + i.ToString();
            }
            #endregion
        }

        /// <summary>
        /// Raised by com, possibly off the UI thread. Invoke runs _OnDataArrival on the UI thread
        /// and waits for it to finish. Replies that arrive while the window has no handle are
        /// dropped.
        /// </summary>
        void com_DataArrival(byte subnetID, byte deviceID, int deviceType, SYSAVEX.OperateCodeResponse ocr, int lengthOfAddtional, ref byte[] addtional)
        {
            if (this.IsHandleCreated)
            {
                this.Invoke(new SYSAVEX.Communication.DataArrivalHandler(_OnDataArrival), new object[] { subnetID, deviceID, deviceType, ocr, lengthOfAddtional, addtional });
            }
        }
        /// <summary>
        /// Dispatches each reply on its response code and updates the controls. It runs only on the
        /// UI thread, through Invoke.
        /// </summary>
        protected virtual void _OnDataArrival(byte subnetID, byte deviceID, int deviceType, SYSAVEX.OperateCodeResponse ocr, int lengthOfAddtional, ref byte[] addtional)
        {
            switch (ocr)
            {
                // In a detect reply, byte 0 is the subnet and byte 1 the device. They are kept as
                // the address to modify from, shown in the boxes, and Save Address is enabled.
                case SYSAVEX.OperateCodeResponse.OCR_BASE_DETECT_ADDRESS:
                    subnetID_Old = addtional[0];
                    deviceID_Old = addtional[1];
                    txtSubnetID.Text = addtional[0].ToString();
                    txtDeviceID.Text = addtional[1].ToString();
                    btnSaveAddress.Enabled = true;
                    break;
                // Replies to modify-address and write-command requests need no UI change and are
                // ignored.
                case SYSAVEX.OperateCodeResponse.OCR_BASE_MODIFY_ADDRESS:
                    break;
                case SYSAVEX.OperateCodeResponse.OCR_CTOUCH_READ_SETTINGS_OF_SPECIFY_COMMAND:
                    DataGridView dgvCommand = new DataGridView();
                    // The target grid is picked from the reply's key group (byte 0, the CTouchType
                    // that the request sent), whose values follow the tab order, so a reply that
                    // comes in after the user switches tabs still lands in its own tab's grid.
                    switch (addtional[0])
                    {
                        case 0:
                            dgvCommand = dgvScene_Command;
                            break;
                        case 1:
                            dgvCommand = dgvLight_Command;
                            break;
                        case 2:
                            dgvCommand = dgvAC_Command;
                            break;
                        case 3:
                            dgvCommand = dgvCurtain_Command;
                            break;
                    }

                    // Skips a reply whose SN is already in the grid, so a repeated answer adds no
                    // second row. SN is the command index plus one: byte 3 equal to 0 matches the
                    // row with SN "1".
                    bool isExist = false;
                    foreach (DataGridViewRow dgvr in dgvCommand.Rows)
                    {
                        if (byte.Parse(dgvr.Cells[0].Value.ToString()) == (byte)(addtional[3] + 1))
                        {
                            isExist = true;
                            break;
                        }
                    }
                    if (!isExist)
                    {
                        // Turns the raw bytes into the text shown in the Type and Parameter
                        // columns.
                        string type, parameter1, parameter2, parameter3;
                        // The byte layout this call relies on is: [0] key group, [3] command index
                        // (zero-based), [4] type, [5] subnet, [6] device, [7] parameter 1, [8]
                        // parameter 2, [9] and [10] parameter 3 high and low.
                        GetAddtionalDescription(addtional[0], addtional[4], addtional[7], addtional[8], addtional[9], addtional[10], out type, out parameter1, out parameter2, out parameter3);

                        // Cell indexes follow the designer's column order: SN, Subnet ID, Device
                        // ID, Type ID, Type, Parameter1 ID, Parameter1, Parameter2 ID, Parameter2,
                        // Parameter3 ID High, Parameter3 ID Low, Parameter3.
                        dgvCommand.Rows.Add(1);
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[0].Value = (addtional[3] + 1).ToString();
                        // For subnet, device and type, a byte of 0xFF is shown as 0; other values
                        // are shown as they are.
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[1].Value = (addtional[5] == 0xFF ? 0 : addtional[5]).ToString();
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[2].Value = (addtional[6] == 0xFF ? 0 : addtional[6]).ToString();
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[3].Value = (addtional[4] == 0xFF ? 0 : addtional[4]).ToString();
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[4].Value = type;
                        // The hidden ID columns hold the raw parameter bytes, and the visible
                        // columns next to them hold the decoded text; the editor receives both.
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[5].Value = addtional[7].ToString();
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[6].Value = parameter1;
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[7].Value = addtional[8].ToString();
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[8].Value = parameter2;
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[9].Value = addtional[9].ToString();
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[10].Value = addtional[10].ToString();
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[11].Value = parameter3;
                    }
                    break;
                case SYSAVEX.OperateCodeResponse.OCR_CTOUCH_WRITE_SETTINGS_OF_SPECIFY_COMMAND:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Returns fDescription of the first KeyFunction row whose fType equals type and whose fID
        /// equals id. For example ("On Off", 1) filters on "fType = 'On Off' AND fID = 1". It
        /// returns "N/A" when the table is empty or nothing matches.
        /// </summary>
        public string GetKeyFunctionDesc(string type, byte id)
        {
            string result = string.Empty;
            if (dtKeyFunction.Rows.Count > 0)
            {
                DataRow[] drs = dtKeyFunction.Select("fType = '" + type + "' AND fID = " + id);
                if (drs.Length > 0)
                {
                    result = drs[0]["fDescription"].ToString();
                }
                else
                {
                    result = "N/A";
                }
            }
            else
            {
                result = "N/A";
            }

            return result;
        }
        /// <summary>
        /// Decodes one command reply. The key group picks the mode string, which serves as the
        /// fType for the type lookup. The type byte then decides how the three parameter bytes are
        /// shown. Each parameter is "N/A" unless a case below sets it.
        /// </summary>
        private void GetAddtionalDescription(byte group_Byte, byte type_Byte, byte parameter1_Byte, byte parameter2_Byte, byte parameter3_High_Byte, byte parameter3_Low_Byte, out string type, out string parameter1, out string parameter2, out string parameter3)
        {
            try
            {
                string mode = string.Empty;
                switch (group_Byte)
                {
                    case 0:
                        mode = "CT - Scene";
                        break;
                    case 1:
                        mode = "CT - Light";
                        break;
                    case 2:
                        mode = "CT - AC";
                        break;
                    case 3:
                        mode = "CT - Curtain";
                        break;
                }


                // A type byte of 0 or 0xFF is looked up as type 3, so all three show the same
                // description.
                type = ((type_Byte == 0xFF || type_Byte == 0) ? GetKeyFunctionDesc(mode, 3) : GetKeyFunctionDesc(mode, type_Byte));
                parameter1 = "N/A";
                parameter2 = "N/A";
                parameter3 = "N/A";

                // Types 0 and 3 leave all parameters as "N/A". So does 0xFF and any type byte
                // without a case below.
                switch (type_Byte)
                {
                    case 3:
                    case 0:
                        break;
                    case 19:
                        parameter1 = parameter1_Byte.ToString();
                        parameter2 = "N/A";
                        // High*256+low is shown as minutes:seconds. High 1 and low 44 give 300,
                        // shown as "5:0"; the seconds are not zero-padded.
                        parameter3 = ((parameter3_High_Byte * 256 + parameter3_Low_Byte) / 60) + ":" + ((parameter3_High_Byte * 256 + parameter3_Low_Byte) % 60) + "(Running time(mm:ss))";
                        break;
                    case 85:
                        parameter1 = parameter1_Byte.ToString() + "(Area no.)";
                        parameter2 = parameter2_Byte.ToString() + "(Scene no.)";
                        break;
                    case 86:
                        parameter1 = parameter1_Byte.ToString() + "(Area no.)";
                        parameter2 = parameter2_Byte.ToString() + "(Sequence no.)";
                        break;
                    case 88:
                        parameter1 = parameter1_Byte.ToString() + "(Switch no.)";
                        // The status byte is described through the "On Off" lookup group.
                        parameter2 = GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                        break;
                    case 89:
                        parameter1 = parameter1_Byte.ToString() + "(Channel No.)";
                        parameter2 = parameter2_Byte.ToString() + "(Intensity %)";
                        parameter3 = ((parameter3_High_Byte * 256 + parameter3_Low_Byte) / 60) + ":" + ((parameter3_High_Byte * 256 + parameter3_Low_Byte) % 60) + "(Running time(mm:ss))";
                        break;
                    case 92:
                        parameter1 = parameter1_Byte.ToString() + "(Switch no.)";
                        parameter2 = GetKeyFunctionDesc("Stop On Off", parameter2_Byte) + "(Switch Status)";
                        break;
                    case 94:
                        parameter1 = GetKeyFunctionDesc("SMS Control", parameter1_Byte);
                        parameter2 = parameter2_Byte.ToString() + "(No.)";
                        break;
                    case 95:
                        parameter1 = GetKeyFunctionDesc("Panel Control", parameter1_Byte);
                        // The second parameter depends on the sub-function in parameter byte 1.
                        // Sub-function 0, and any value above 22, leaves it "N/A".
                        switch (parameter1_Byte)
                        {
                            case 0:
                                break;
                            case 1:
                                parameter2 = GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 2:
                                parameter2 = GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 3:
                                parameter2 = GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 4:
                                // Values 0 to 30 get a C suffix; any other value is shown plus one
                                // with an F suffix. So 24 gives "24C(Temperature)" and 67 gives
                                // "68F(Temperature)".
                                if (parameter2_Byte >= 0 && parameter2_Byte <= 30)
                                {
                                    parameter2 = parameter2_Byte.ToString() + "C(Temperature)";
                                }
                                else
                                {
                                    parameter2 = (parameter2_Byte + 1).ToString() + "F(Temperature)";
                                }
                                break;
                            case 5:
                                parameter2 = GetKeyFunctionDesc("AC FAN Speed", parameter2_Byte) + "(FAN speed)";
                                break;
                            case 6:
                                parameter2 = GetKeyFunctionDesc("AC Mode", parameter2_Byte) + "(Mode)";
                                break;
                            case 7:
                                if (parameter2_Byte >= 0 && parameter2_Byte <= 30)
                                {
                                    parameter2 = parameter2_Byte.ToString() + "C(Temperature)";
                                }
                                else
                                {
                                    parameter2 = (parameter2_Byte + 1).ToString() + "F(Temperature)";
                                }
                                break;
                            case 8:
                                if (parameter2_Byte >= 0 && parameter2_Byte <= 30)
                                {
                                    parameter2 = parameter2_Byte.ToString() + "C(Temperature)";
                                }
                                else
                                {
                                    parameter2 = (parameter2_Byte + 1).ToString() + "F(Temperature)";
                                }
                                break;
                            case 9:
                                parameter2 = parameter2_Byte.ToString();
                                break;
                            case 10:
                                parameter2 = parameter2_Byte.ToString();
                                break;
                            case 11:
                                parameter2 = GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 12:
                                parameter2 = GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 13:
                                parameter2 = parameter2_Byte.ToString() + "(Intensity %)";
                                break;
                            case 14:
                                parameter2 = parameter2_Byte.ToString() + "(Intensity %)";
                                break;
                            case 15:
                                parameter2 = parameter2_Byte.ToString();
                                // Sub-functions 15 to 18 use only the low byte of parameter 3,
                                // through the "Valid Invalid" lookup.
                                parameter3 = GetKeyFunctionDesc("Valid Invalid", parameter3_Low_Byte);
                                break;
                            case 16:
                                parameter2 = parameter2_Byte.ToString();
                                parameter3 = GetKeyFunctionDesc("Valid Invalid", parameter3_Low_Byte);
                                break;
                            case 17:
                                parameter2 = parameter2_Byte.ToString();
                                parameter3 = GetKeyFunctionDesc("Valid Invalid", parameter3_Low_Byte);
                                break;
                            case 18:
                                parameter2 = parameter2_Byte.ToString();
                                parameter3 = GetKeyFunctionDesc("Valid Invalid", parameter3_Low_Byte);
                                break;
                            case 19:
                                if (parameter2_Byte >= 0 && parameter2_Byte <= 30)
                                {
                                    parameter2 = parameter2_Byte.ToString() + "C(Temperature)";
                                }
                                else
                                {
                                    parameter2 = (parameter2_Byte + 1).ToString() + "F(Temperature)";
                                }
                                break;
                            case 20:
                                parameter2 = GetKeyFunctionDesc("On Off", parameter2_Byte) + "(Switch Status)";
                                break;
                            case 21:
                                parameter2 = GetKeyFunctionDesc("Floor Heating Mode", parameter2_Byte);
                                break;
                            case 22:
                                parameter2 = parameter2_Byte.ToString();
                                break;
                        }
                        break;
                    case 100:
                        // Types 100 and 101 ignore parameter byte 1 and show a fixed text instead.
                        parameter1 = "All areas";
                        parameter2 = parameter2_Byte.ToString() + "(Scene no.)";
                        break;
                    case 101:
                        parameter1 = "All Channels";
                        parameter2 = parameter2_Byte.ToString() + "(Intensity %)";
                        parameter3 = ((parameter3_High_Byte * 256 + parameter3_Low_Byte) / 60) + ":" + ((parameter3_High_Byte * 256 + parameter3_Low_Byte) % 60) + "(Running time(mm:ss))";
                        break;
                    case 102:
                        parameter1 = parameter1_Byte.ToString() + "(Area no.)";
                        // Parameter 2 is described through the "Security Module" lookup group.
                        parameter2 = GetKeyFunctionDesc("Security Module", parameter2_Byte);
                        break;
                    case 103:
                        parameter1 = GetKeyFunctionDesc("Zone-Audio 2", parameter1_Byte);
                        // The second and third parameters depend on the sub-function in parameter
                        // byte 1. Values outside 1 to 6 leave them "N/A".
                        switch (parameter1_Byte)
                        {
                            case 1:
                                parameter2 = GetKeyFunctionDesc("Source Control", parameter2_Byte);
                                break;
                            case 2:
                                parameter2 = GetKeyFunctionDesc("Play Mode", parameter2_Byte);
                                break;
                            case 3:
                                parameter2 = GetKeyFunctionDesc("Play List/Radio Channel", parameter2_Byte);
                                // Only sub-values 3 and 6 fill parameter 3, as a 16-bit number:
                                // high 0 and low 12 give "12".
                                switch (parameter2_Byte)
                                {
                                    case 1:
                                        break;
                                    case 2:
                                        break;
                                    case 3:
                                        parameter3 = (parameter3_High_Byte * 256 + parameter3_Low_Byte).ToString();
                                        break;
                                    case 4:
                                        break;
                                    case 5:
                                        break;
                                    case 6:
                                        parameter3 = (parameter3_High_Byte * 256 + parameter3_Low_Byte).ToString();
                                        break;
                                }
                                break;
                            case 4:
                                parameter2 = GetKeyFunctionDesc("Play Control", parameter2_Byte);
                                break;
                            case 5:
                                parameter2 = GetKeyFunctionDesc("Volume Control", parameter2_Byte);
                                switch (parameter2_Byte)
                                {
                                    case 1:
                                        // For volume sub-value 1, the high byte chooses the form.
                                        // Values 1 and 2 look up the high byte itself. Value 3
                                        // turns the low byte into a percentage, (79 - low) / 79 *
                                        // 100 rounded: low 0 gives 100%, 40 gives 49%, and 79
                                        // gives 0%.
                                        switch (parameter3_High_Byte)
                                        {
                                            case 1:
                                                parameter3 = GetKeyFunctionDesc("Reduce/Raise VOL", parameter3_High_Byte);
                                                break;
                                            case 2:
                                                parameter3 = GetKeyFunctionDesc("Reduce/Raise VOL", parameter3_High_Byte);
                                                break;
                                            case 3:
                                                parameter3 = "VOL: " + Math.Round(((79.0 - parameter3_Low_Byte) / 79.0 * 100)) + "%";
                                                break;
                                        }
                                        break;
                                    case 2:
                                        parameter3 = GetKeyFunctionDesc("Reduce/Raise VOL", parameter3_High_Byte);
                                        break;
                                    case 3:
                                        parameter3 = GetKeyFunctionDesc("Reduce/Raise VOL", parameter3_High_Byte);
                                        break;
                                }
                                break;
                            case 6:
                                parameter2 = parameter2_Byte.ToString();
                                // Parameter 3 is the 16-bit value high*256+low in decimal.
                                parameter3 = (parameter3_High_Byte * 256 + parameter3_Low_Byte).ToString();
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the lookups shows the type as "Invalid" and the parameters
                // as "N/A". The out parameters must be assigned on this path as well, before the
                // method returns.
                type = "Invalid";
                parameter1 = "N/A";
                parameter2 = "N/A";
                parameter3 = "N/A";
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the stored address before sending the detect. Any reply is handled in
        /// _OnDataArrival, which fills the address boxes and enables Save Address.
        /// </summary>
        private void btnDetectAddress_Click(object sender, EventArgs e)
        {
            subnetID_Old = 0;
            deviceID_Old = 0;
            com.Detect_Address(SYSAVEX.PortType.PT_LAN);
        }
    }
}
