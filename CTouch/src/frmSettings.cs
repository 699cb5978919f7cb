/*
 * Lets the user edit a table of command rows for one panel, then writes each row to that panel
 * over the LAN through a SYSAVEX.CTouch object. frmSettings_Load reads the KeyFunction table,
 * fills the type list and every overlay list from it, and copies the caller's grid into
 * dgvCommand. Each row pairs visible caption cells with hidden ID cells. dgvCommand_CellClick
 * either unlocks a cell for typing or lays a shared ComboBox, NumericUpDown, scroll bar or time
 * picker over it, and the matching handler writes the caption and ID cells of the current row.
 * dgvCommand_CellBeginEdit and dgvCommand_CellEndEdit strip and restore the "(caption)" part
 * around typed numbers, and dgvCommand_CellValueChanged copies changed cells to other rows while a
 * sync box is checked. btnSave_Click sends one command per row built from the ID cells, then
 * raises Settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SYSAVEX;

namespace CTouch
{
    public partial class frmSettings : Form
    {
        #region Event

        /// <summary>
        /// Raised after a save that wrote every row, passing the edited grid and the mode the
        /// dialog was opened with.
        /// </summary>
        public delegate void SettingsHandle(DataGridView dgv, string mode);
        /// <summary>
        /// Subscribers receive the form's own dgvCommand, not a new grid, so they read the edited
        /// rows straight from it, hidden ID columns such as colParameter3ID_High included. The
        /// second argument is the mode string given to the constructor.
        /// </summary>
        public event SettingsHandle Settings;

        #endregion

        #region Global Variables

        /// <summary>
        /// Holds the query text, which frmSettings_Load uses once to read the KeyFunction table.
        /// </summary>
        String sql = String.Empty;
        /// <summary>
        /// Holds the type text the colType editor showed when editing began. Type_ValueChanged
        /// compares each picked text with it to decide whether the row's parameters are reset, and
        /// it updates the field after a reset.
        /// </summary>
        String currentType = String.Empty;
        /// <summary>
        /// Set by the constructor. It is the fType whose rows fill the colType list, the type
        /// passed to GetKeyFunctionID in Type_ValueChanged, the text btnSave_Click matches to
        /// choose the CTouchType, and the second argument of Settings.
        /// </summary>
        String mode = String.Empty;
        Byte modeNo = 1;
        
        /// <summary>
        /// These two address the panel in every Write_Settings_Of_Specify_Command call. They are
        /// separate from each row's own colSubnetID and colDeviceID, which go into the command
        /// body.
        /// </summary>
        Byte currentSubnetID = 0;
        Byte currentDeviceID = 0;
        /// <summary>
        /// Starts true so that grid writes made before the rows are loaded never trigger the sync
        /// copy in dgvCommand_CellValueChanged.
        /// </summary>
        bool loading = true;

        /// <summary>
        /// The caller's grid. frmSettings_Load reads it to seed the rows and btnSave_Click reads
        /// only its row count. No code here writes its cells.
        /// </summary>
        DataGridView dgv;
        /// <summary>
        /// The whole KeyFunction table, loaded once in frmSettings_Load. Every list and every
        /// GetKeyFunctionID lookup filters this table with DataTable.Select rather than querying
        /// the database again.
        /// </summary>
        DataTable dtKeyFunction;
        
        #endregion

        #region Global Controls

        /// <summary>
        /// One scroll bar, one NumericUpDown and one picker are shared by every cell that needs
        /// them. Like the ComboBoxes below, each is moved over the clicked cell and hidden again in
        /// dgvCommand_CellLeave.
        /// </summary>
        HScrollBar scroll = new HScrollBar();
        /// <summary>
        /// dgvCommand_CellClick resets its Minimum and Maximum to 0 and 100 each time it opens,
        /// before any Value is assigned. numeric_ValueChanged and scroll_ValueChanged keep it in
        /// step with scroll.
        /// </summary>
        NumericUpDown numeric = new NumericUpDown();
        /// <summary>
        /// Used only for the running time in parameter 3 of types 19, 89 and 101. Its custom mm:ss
        /// format and ShowUpDown are set each time it opens, and date_ValueChanged splits its
        /// minutes and seconds into two bytes.
        /// </summary>
        DateTimePicker date = new DateTimePicker();        
        //Universal
        ComboBox cboPanelControl = new ComboBox();
        //ACPanel
        ComboBox cboACPower = new ComboBox();
        /// <summary>
        /// The cooling, heating, auto setpoint and dry temperature lists are filled by
        /// InitComboBoxByDefault with the same 86-entry temperature list. Their handlers store the
        /// list position as the ID, not the degree shown.
        /// </summary>
        ComboBox cboACCoolingSetpoint = new ComboBox();
        /// <summary>
        /// The fan speed and mode lists are filled from KeyFunction rows. Their handlers also store
        /// the list position rather than the row's fID, so the fType, fID order of the load query
        /// decides the stored value.
        /// </summary>
        ComboBox cboACFANSpeed = new ComboBox();
        ComboBox cboACMode = new ComboBox();
        ComboBox cboACHeatingSetpoint = new ComboBox();
        ComboBox cboACAutoSetpoint = new ComboBox();
        //CurtainPanel
        ComboBox cboUniversalSwitch = new ComboBox();
        /// <summary>
        /// Filled from the "Stop On Off" rows and opened over parameter 2 of type 92.
        /// </summary>
        ComboBox cboCurtainSwitch = new ComboBox();
        //Universal
        ComboBox cboSMSControl = new ComboBox();
        /// <summary>
        /// The IR receiver, panel key lock, LCD backlight, AC page lock and floor heating power
        /// lists are each filled separately from the "On Off" rows. They open over parameter 2 of
        /// Panel Control sub-functions 1, 2, 11, 12 and 20.
        /// </summary>
        ComboBox cboIRReceiver = new ComboBox();
        ComboBox cboLockKeyOfPanel = new ComboBox();
        ComboBox cboLCDBacklight = new ComboBox();
        ComboBox cboLockACPage = new ComboBox();
        /// <summary>
        /// Filled with the built-in temperature list, not from the table. It opens for Panel
        /// Control sub-function 19.
        /// </summary>
        ComboBox cboDryTemperature = new ComboBox();
        ComboBox cboFloorHeatingPower = new ComboBox();
        /// <summary>
        /// Filled from the "Floor Heating Mode" rows and opened for Panel Control sub-function 21.
        /// Its handler stores the entry's fID as the parameter 2 ID.
        /// </summary>
        ComboBox cboFloorHeatingMode = new ComboBox();
        //Others
        ComboBox cboSecurityModule = new ComboBox();
        //Audio & Zone-Audio 2
        ComboBox cboZoneAudio2 = new ComboBox();
        /// <summary>
        /// cboZoneAudio2 sets the Zone-Audio 2 sub-function in parameter 1. These five lists
        /// (source, play mode, play list or radio channel, play control, volume control) fill
        /// parameter 2 for sub-functions 1 to 5 in that order.
        /// </summary>
        ComboBox cboSourceControl = new ComboBox();
        ComboBox cboPlayMode = new ComboBox();
        ComboBox cboPlayListRadioChannel = new ComboBox();
        ComboBox cboPlayControl = new ComboBox();
        ComboBox cboVolumeControl = new ComboBox();
        /// <summary>
        /// Built in code with two step entries followed by 80 level entries. It opens over
        /// parameter 3 when the Zone-Audio 2 volume control entry ID is 1.
        /// </summary>
        ComboBox cboVOL = new ComboBox();
        /// <summary>
        /// Treble and bass each load the "Reduce/Raise VOL" rows. They open for volume control
        /// entries 2 and 3, and their handlers put the entry's fID in the high byte of parameter 3.
        /// </summary>
        ComboBox cboTREBLE = new ComboBox();
        ComboBox cboBASS = new ComboBox();
        
        #endregion
        
        /// <summary>
        /// Passed unchanged to every write in btnSave_Click.
        /// </summary>
        Byte roomNo = 0;
        /// <summary>
        /// Created together with the form. frmSettings_Load sets it up and subscribes to its
        /// DataArrival event, and btnSave_Click sends every row through it.
        /// </summary>
        SYSAVEX.CTouch com = new SYSAVEX.CTouch();
        
        /// <summary>
        /// dgv is the caller's grid that seeds the rows and gives the row count for the progress
        /// bar. subnetID, deviceID and roomNo address the panel being written. mode selects the
        /// type list and the CTouchType.
        /// </summary>
        public frmSettings(DataGridView dgv, string mode, Byte modeNo, Byte subnetID, Byte deviceID, Byte roomNo)
        {           
            // Builds the designer controls and wires their events. The fields assigned below are
            // first read in frmSettings_Load, after the constructor has finished.
            InitializeComponent();
            
            // Only the reference is kept. The rows are copied out of this grid in
            // frmSettings_Load.
            this.dgv = dgv;
            this.mode = mode;
            this.modeNo = modeNo;
            // These address the panel that btnSave_Click writes to. The subnet and device typed
            // into each row are a separate pair.
            this.currentSubnetID = subnetID;
            this.currentDeviceID = deviceID;
            this.roomNo = roomNo;
        }

        /// <summary>
        /// Doubles each single quote so the value stays one string literal inside a
        /// DataTable.Select filter, e.g. it's becomes it''s. Null is returned unchanged.
        /// </summary>
        private static String EscapeFilterValue(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs when the form is first shown. The order inside matters: com is set up first, the
        /// table is loaded before InitComboBox filters it, and the lists exist before the rows are
        /// copied and edited.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            // A failure in socket setup, the query or the row copy ends the load with a message.
            // The form stays open with whatever was filled up to that point.
            try
            {
                com.localIPAddress = "0.0.0.0";
                // Because com is set up before anything else here, an exception from InitSocket
                // also skips the table load, the list filling and the row copy.
                com.InitSocket(PortType.PT_LAN);

                // Responses from com reach com_DataArrival, which hands its work to the form's
                // thread.
                com.DataArrival += new SYSAVEX.Communication.DataArrivalHandler(com_DataArrival);

                // Rows come sorted by fType, then fID, and every list on this form is filled from
                // this table. The FAN speed, mode and setpoint handlers store list positions, so
                // this order feeds directly into the values written to the panel.
                sql = "SELECT * FROM KeyFunction ORDER BY fType, fID";
                // dtKeyFunction must be set here before InitComboBox runs, because every list and
                // every later ID lookup filters this table.
                dtKeyFunction = DB.ExecuteDataTable(sql, DB.ConnectType.ct_OLE);
                
                // InitComboBox catches its own errors and shows them, so a failure there does not
                // stop the row copy below.
                InitComboBox();

                // loading stays true while rows are filled, so dgvCommand_CellValueChanged ignores
                // these writes. The sync code reads colTypeID from every row, so it must stay off
                // until all rows are complete. If anything below throws, the reset after the loop
                // is skipped and sync stays off for the rest of the form's life.
                loading = true;
                // Clearing first makes dgvCommand hold exactly one row per row of dgv, however
                // often the load runs.
                dgvCommand.Rows.Clear();
                // Rows keep dgv's order. btnSave_Click takes each key index from the row's own
                // colSN value, not from its position.
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // A blank row is added first, and its cells are then filled through the last
                    // row index.
                    dgvCommand.Rows.Add(1);
                    
                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        // Each column of the caller's grid is named after the matching dgvCommand
                        // column plus an underscore suffix. Everything before the last underscore
                        // is the target name. LastIndexOf is needed because "colParameter3ID_High"
                        // itself contains an underscore: cutting at the first one would give
                        // "colParameter3ID", which does not exist. A caller column without "_", a
                        // name with no match here, or a null cell throws. The load then stops with
                        // a message, and the rows added so far stay.
                        dgvCommand.Rows[dgvCommand.Rows.Count - 1].Cells[col.Name.Substring(0, col.Name.LastIndexOf("_"))].Value = row.Cells[col.Name].Value.ToString();
                    }
                }
                loading = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void com_DataArrival(byte subnetID, byte deviceID, int deviceType, OperateCodeResponse ocr, int lengthOfAddtional, ref byte[] addtional)
        {
            // The empty catch below also covers the case where Invoke cannot run because the
            // form's handle is gone.
            try
            {
                // Invoke runs the switch on the thread that owns the form. An exception from it,
                // such as one raised once the form is gone, is dropped by the empty catch.
                this.Invoke((MethodInvoker)delegate
                {
                    switch (ocr)
                    {
                        default:
                            break;
                    }
                });
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills colType with the descriptions of the dialog's mode and fills every overlay list,
        /// either from one KeyFunction fType or from a list built in code. It must run after
        /// dtKeyFunction is loaded and before any click opens an overlay.
        /// </summary>
        private void InitComboBox()
        {
            try
            {
                DataRow[] drCBoItems = null;

                // The type list holds only rows whose fType equals the mode, so a type ID has
                // meaning only within one mode. GetKeyFunctionID must be given the same mode.
                drCBoItems = dtKeyFunction.Select("fType = '" + EscapeFilterValue(mode) + "'");

                // Cleared before refilling, so running this again does not add duplicate entries.
                colType.Items.Clear();
                // Entries keep the table's fType, fID order from the load query.
                foreach (DataRow dr in drCBoItems)
                {
                    // Only the description text goes into the list. Type_ValueChanged maps the
                    // picked text back to an fID through GetKeyFunctionID.
                    colType.Items.Add(dr["fDescription"].ToString());
                }

                // Several lists load the same "On Off" entries. Each control gets its own items,
                // so each keeps its own selection.
                InitComboBoxByDB(cboPanelControl, "Panel Control");
                InitComboBoxByDB(cboACPower, "On Off");
                // AC FAN Speed entries are stored by list position, so their order here decides
                // the value sent.
                InitComboBoxByDB(cboACFANSpeed, "AC FAN Speed");
                InitComboBoxByDB(cboACMode, "AC Mode");
                // The universal switch (type 88) and curtain switch (type 92) each get their own
                // list, from "On Off" and "Stop On Off".
                InitComboBoxByDB(cboUniversalSwitch, "On Off");
                InitComboBoxByDB(cboCurtainSwitch, "Stop On Off");
                // SMS Control rows feed parameter 1 of type 94, whose handler stores the entry
                // text with no caption.
                InitComboBoxByDB(cboSMSControl, "SMS Control");
                InitComboBoxByDB(cboIRReceiver, "On Off");
                InitComboBoxByDB(cboLockKeyOfPanel, "On Off");
                InitComboBoxByDB(cboLCDBacklight, "On Off");
                InitComboBoxByDB(cboLockACPage, "On Off");
                InitComboBoxByDB(cboFloorHeatingPower, "On Off");
                InitComboBoxByDB(cboFloorHeatingMode, "Floor Heating Mode");                              
                // Security Module rows feed parameter 2 of type 102.
                InitComboBoxByDB(cboSecurityModule, "Security Module");
                InitComboBoxByDB(cboSourceControl, "Source Control");
                InitComboBoxByDB(cboPlayMode, "Play Mode");
                InitComboBoxByDB(cboPlayListRadioChannel, "Play List/Radio Channel");
                InitComboBoxByDB(cboPlayControl, "Play Control");
                InitComboBoxByDB(cboVolumeControl, "Volume Control");
                // Zone-Audio 2 rows feed parameter 1 of type 103. The lists on the five lines
                // above feed its parameter 2.
                InitComboBoxByDB(cboZoneAudio2, "Zone-Audio 2");
                // Treble and bass share the "Reduce/Raise VOL" rows and differ only in the volume
                // control entry that opens them.
                InitComboBoxByDB(cboTREBLE, "Reduce/Raise VOL");
                InitComboBoxByDB(cboBASS, "Reduce/Raise VOL");
                // The setpoint and VOL lists are built in code rather than read from the table.
                InitComboBoxByDefault(cboACCoolingSetpoint);
                InitComboBoxByDefault(cboACHeatingSetpoint);
                InitComboBoxByDefault(cboACAutoSetpoint);
                InitComboBoxByDefault(cboDryTemperature);
                // cboVOL gets the 82-entry VOL list: two step entries, then 80 levels.
                InitComboBoxByDefault(cboVOL, "VOL");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Entries are the fDescription values of one fType. An empty result leaves the list empty,
        /// and the handlers then throw when they force index 0.
        /// </summary>
        private void InitComboBoxByDB(ComboBox cbo, String type)
        {
            // Each call has its own catch, so one failing fType shows an error and InitComboBox
            // still goes on to the next list.
            try
            {
                DataRow[] drCBoItems = null;

                drCBoItems = dtKeyFunction.Select("fType = '" + EscapeFilterValue(type) + "'");

                // Cleared first, so the list holds only this call's entries.
                cbo.Items.Clear();
                foreach (DataRow dr in drCBoItems)
                {
                    cbo.Items.Add(dr["fDescription"].ToString());
                }
            }
            catch (Exception ex)
            {
                // The list keeps the entries added before the error, and the handlers work with
                // that partial list.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A def value other than "Temperature" or "VOL" leaves the list untouched.
        /// </summary>
        private void InitComboBoxByDefault(ComboBox cbo, String def = "Temperature")
        {
            // Only the list built for the def value is cleared and refilled. Other lists are not
            // touched.
            try
            {
                switch (def)
                {
                    // The temperature list is shared by the cooling, heating and auto setpoint
                    // lists and the dry temperature list, which keep separate items and
                    // selections.
                    case "Temperature":
                        cbo.Items.Clear();
                        // Celsius entries 0C to 30C fill positions 0 to 30, so for these the list
                        // position equals the degree value. The setpoint handlers store the
                        // position as the parameter ID, so this order must not change.
                        for (int intTemperature = 0; intTemperature <= 30; intTemperature++)
                        {
                            cbo.Items.Add(intTemperature.ToString() + "C");
                        }
                        // Fahrenheit entries start at position 31 with 32F and end at position 85
                        // with 86F. Their stored ID is 31 + (degrees - 32), not the degree value.
                        // 31F is not listed, so the two ranges join without a gap in positions.
                        for (int intTemperature = 32; intTemperature <= 86; intTemperature++)
                        {
                            cbo.Items.Add(intTemperature.ToString() + "F");
                        }
                        break;
                    // Only cboVOL uses this branch.
                    case "VOL":
                        cbo.Items.Clear();
                        cbo.Items.Add("Reduce VOL");
                        cbo.Items.Add("Raise VOL");
                        // Positions 0 and 1 hold the Reduce and Raise steps. Positions 2 to 81 map
                        // intVOL 79 down to 0. cboVOL_SelectedIndexChanged turns a position back
                        // into intVOL, so the order of these items must stay as built here.
                        for (int intVOL = 79; intVOL >= 0; intVOL--)
                        {
                            // The percentage shown is (79 - intVOL) / 79 * 100, rounded. intVOL 79
                            // shows 0%, 40 shows 49% (39 / 79 = 0.4937), and 0 shows 100%.
                            cbo.Items.Add("VOL: " + Math.Round((79 - intVOL) / 79.0 * 100).ToString() + "%");
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid raises this each time a cell's editing control appears. Only the Type column
        /// hooks handlers. Other columns rely on dgvCommand_CellBeginEdit and
        /// dgvCommand_CellEndEdit.
        /// </summary>
        private void dgvCommand_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // CurrentCell is the cell whose editor is being shown, so this picks out edits of
                // the type column.
                if (dgvCommand.CurrentCell.OwningColumn.Name == "colType")
                {
                    // currentType records the type shown before the user picks, so
                    // Type_ValueChanged can tell a real change from the same text arriving again.
                    // The grid reuses one editing ComboBox, so each handler is removed before it
                    // is added to keep exactly one subscription however often editing starts. Both
                    // events are hooked. When both fire for one pick, the second call finds
                    // currentType already equal to the text and resets nothing.
                    currentType = (e.Control as ComboBox).Text;
                    (e.Control as ComboBox).SelectedIndexChanged -= new EventHandler(Type_ValueChanged);
                    (e.Control as ComboBox).SelectedIndexChanged += new EventHandler(Type_ValueChanged);
                    (e.Control as ComboBox).TextChanged -= new EventHandler(Type_ValueChanged);
                    (e.Control as ComboBox).TextChanged += new EventHandler(Type_ValueChanged);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the fID of the first row matching both type and description. It returns -1 when
        /// the table is empty, nothing matches, or the lookup throws (after showing the error).
        /// Callers store the result as text, so -1 becomes "-1" in an ID cell.
        /// </summary>
        public Int32 GetKeyFunctionID(String type, String description)
        {
            try
            {
                Int32 idx = -1;
                // On an empty table no filter is run, and the result is -1 as for a failed match.
                if (dtKeyFunction.Rows.Count > 0)
                {
                    // Both values are escaped, because descriptions such as "Play List/Radio
                    // Channel" are built into the filter text.
                    DataRow[] dr = dtKeyFunction.Select("fType = '" + EscapeFilterValue(type) + "' AND fDescription = '" + EscapeFilterValue(description) + "'");
                    // When several rows share the type and description, only the first one
                    // returned is used.
                    if (dr.Length > 0)
                    {
                        // fID is read through its text, so any numeric column type whose text is
                        // an integer works.
                        idx = Int32.Parse(dr[0]["fID"].ToString());
                    }
                    else
                    {
                        idx = -1;
                    }
                }
                else
                {
                    idx = -1;
                }
                return idx;
            }
            catch (Exception ex)
            {
                // The error is shown here, so a caller gets -1 after the message and goes on
                // storing it.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        /// <summary>
        /// Hooked to the grid's editing ComboBox for both SelectedIndexChanged and TextChanged.
        /// Every write below goes to CurrentRow, the row being edited, and raises
        /// dgvCommand_CellValueChanged, so with sync boxes checked the new type ID and defaults
        /// also spread to other rows. The colType cell itself is not written here.
        /// </summary>
        private void Type_ValueChanged(Object sender, EventArgs e)
        {
            try
            {
                // -1 stands for no match until GetKeyFunctionID returns.
                Int32 idx = -1;
                
                // Looks up the type ID among rows whose fType is this dialog's mode. Text that is
                // not an entry, such as a partly typed one, gives -1, and the row is left
                // untouched.
                idx = GetKeyFunctionID(mode, (sender as ComboBox).Text);

                if (idx != -1)
                {
                    // colTypeID is written even when the type text is unchanged, so it always
                    // follows the text shown.
                    dgvCommand.CurrentRow.Cells["colTypeID"].Value = idx.ToString();
                    // Parameters are reset only on a real change of type, so a repeated event for
                    // the same type keeps the user's parameters.
                    if (currentType != (sender as ComboBox).Text)
                    {
                        // Every parameter is first set to 255 / "N/A", the value used for an
                        // unused parameter. The cases below override only the parameters that a
                        // type uses, and types 0 and 3 use none.
                        dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter1"].Value = "N/A";
                        dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter2"].Value = "N/A";
                        dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter3"].Value = "N/A";

                        // A type not listed below keeps every parameter at 255 / "N/A" from the
                        // reset above.
                        switch (idx)
                        {
                            // Cases 0 and 3 repeat the reset above, so their rows end the same way
                            // as an unlisted type.
                            case 0:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "N/A";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "N/A";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "N/A";
                                break;
                            case 3:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "N/A";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "N/A";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "N/A";
                                break;
                            case 19:
                                // Type 19 keeps parameter 1 as a bare number with no "(...)"
                                // caption. dgvCommand_CellBeginEdit and dgvCommand_CellEndEdit
                                // treat it the same way.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "N/A";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "0";
                                // Running-time cells must keep the "m:s(" form, because
                                // dgvCommand_CellClick reads the part before the first "(" back
                                // into the time picker.
                                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "0:0(Running time(mm:ss))";
                                break;
                            case 85:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                // Display cells hold the value before "(" and a caption after it.
                                // The edit handlers split on the first "(" to recover the number,
                                // so the value part must match the hidden ID cell.
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1(Area no.)";
                                // Scene numbers start at 0 while area numbers start at 1, which
                                // matches the "N/A" defaults in dgvCommand_CellBeginEdit.
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0(Scene no.)";
                               
                                // Type 85 leaves parameter 3 at the 255 / "N/A" set above.
                                break;
                            case 86:
                                // Type 86 has the same layout as type 85, with a sequence number
                                // in parameter 2.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1(Area no.)";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0(Sequence no.)";
                                break;
                            case 88:
                                // Parameter 2 starts as "Off(Switch Status)" with ID 0. When its
                                // overlay opens, the text before "(" is matched against the On Off
                                // list and the handler rewrites the ID from the matched entry.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1(Switch no.)";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "Off(Switch Status)";
                                break;
                            case 89:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                // Channel, intensity and running time. The intensity caption has
                                // the same "N(Intensity %)" form that numeric_ValueChanged writes.
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1(Channel No.)";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0(Intensity %)";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "0:0(Running time(mm:ss))";
                                break;
                            case 92:
                                // Like type 88, but the status starts at "Stop" and is matched
                                // against the "Stop On Off" list.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1(Switch no.)";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "Stop(Switch Status)";
                                break;
                            case 94:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "0";
                                // List-chosen parameter 1 values for types 94 and 95 are stored as
                                // the plain entry text with no "(" caption, and are matched whole
                                // when the overlay opens.
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "Invalid";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                                // "1(No.)" is a typed number, which dgvCommand_CellEndEdit writes
                                // back with the same caption.
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1(No.)";
                                break;
                            case 95:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "0";
                                // Panel Control starts with parameter 1 "Invalid" and ID 0,
                                // matched against the Panel Control list when the overlay opens.
                                // Parameters 2 and 3 stay 255 / "N/A" until the sub-function
                                // handler sets them.
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "Invalid";
                                break;
                            case 100:
                                // Here 255 is a real setting, shown as "All areas", and not the
                                // unused marker.
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "255";
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "All areas";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                // dgvCommand_CellClick does not unlock parameter 1 for type 100,
                                // so "All areas" stays. Parameter 2 is a typed scene number.
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0(Scene no.)";
                                break;
                            case 101:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "255";
                                // Here too 255 is shown as a real setting, "All channels".
                                // Parameter 3 starts at a running time of 0:0.
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "All channels";
                                // For type 101 parameter 1 also stays locked. Parameter 2 uses the
                                // intensity editor and parameter 3 the time picker.
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0(Intensity %)";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "0";
                                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "0:0(Running time(mm:ss))";
                                break;
                            case 102:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                // Parameter 1 is a typed area number. "Vacation" with ID 1 is
                                // matched as a whole text against the Security Module list when
                                // that overlay opens.
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "1(Area no.)";
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "Vacation";
                                break;
                            case 103:
                                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = "1";
                                // ID 1 is the Zone-Audio 2 sub-function that
                                // cboZoneAudio2_SelectedIndexChanged handles with the Source
                                // Control list. Parameter 2 starts on the entry labelled "SD
                                // Card".
                                dgvCommand.CurrentRow.Cells["colParameter1"].Value = "Source Control";
                                // The overlay for parameter 2 of sub-function 1 matches "SD Card"
                                // as a whole text and rewrites the ID from the entry found.
                                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                                dgvCommand.CurrentRow.Cells["colParameter2"].Value = "SD Card";
                                break;
                            default:
                                break;
                        }
                        // Recorded only after the reset and defaults, so the next event carrying
                        // the same text skips them.
                        currentType = (sender as ComboBox).Text;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On each click this decides whether the clicked cell is typed into, locked, or covered by
        /// an overlay, based on the row's type ID and, for types 95 and 103, its parameter IDs. An
        /// overlay is laid over the cell and its handler runs at once, so the row is written even
        /// when the user picks nothing.
        /// </summary>
        private void dgvCommand_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks report row -1 and are ignored.
                if (e.RowIndex != -1)
                {
                    // IDs are parsed as bytes. A cell holding "-1" from a failed lookup, or any
                    // text outside 0 to 255, throws here, and the click only shows the error.
                    Byte typeID = Byte.Parse(dgvCommand.CurrentRow.Cells["colTypeID"].Value.ToString());
                    // The parameter IDs choose the sub-editor for types 95 and 103 below.
                    Byte parameter1ID = Byte.Parse(dgvCommand.CurrentRow.Cells["colParameter1ID"].Value.ToString());
                    Byte parameter2ID = Byte.Parse(dgvCommand.CurrentRow.Cells["colParameter2ID"].Value.ToString());

                    // Type 0 has no parameters, so every cell but the type itself is locked.
                    if (typeID == 0)
                    {
                        if (dgvCommand.CurrentCell.OwningColumn.Name != "colType")
                        {
                            // ReadOnly is set on the clicked cell itself and stays until the next
                            // click on that cell sets it again.
                            dgvCommand.CurrentCell.ReadOnly = true;
                        }
                    }
                    else
                    {
                        // For other types only the target subnet, device and type are open by
                        // default. Parameter cells are reopened below only where the type takes a
                        // typed number. List-based parameters get an overlay instead.
                        if ((dgvCommand.CurrentCell.OwningColumn.Name != "colSubnetID")
                            && (dgvCommand.CurrentCell.OwningColumn.Name != "colDeviceID")
                            && (dgvCommand.CurrentCell.OwningColumn.Name != "colType"))
                        {
                            dgvCommand.CurrentCell.ReadOnly = true;
                        }
                        else
                        {
                            // Subnet, device and type are reopened on every click, because an
                            // earlier click may have locked them while the row was type 0.
                            dgvCommand.CurrentCell.ReadOnly = false;
                        }
                    }
                    
                    // The rectangle is in dgvCommand's client coordinates, which is why every
                    // overlay is parented to dgvCommand. The Top + 1 keeps it inside the grid
                    // line.
                    Rectangle r = dgvCommand.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                    // Dispatch is by column, then by type. Columns other than the three parameter
                    // captions need nothing more.
                    switch (dgvCommand.CurrentCell.OwningColumn.Name)
                    {
                        case "colParameter1":
                            switch (typeID)
                            {
                                // Types 0 and 3 leave parameter 1 locked.
                                case 0:
                                    break;
                                case 3:
                                    break;
                                // Types 19, 85, 86, 88, 89, 92 and 102 take a typed parameter 1,
                                // which dgvCommand_CellBeginEdit strips to the number and
                                // dgvCommand_CellEndEdit writes back with its caption.
                                case 19:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                case 85:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                case 86:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                case 88:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                case 89:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                case 92:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                case 94:
                                    // The overlay is laid exactly over the cell. DropDownList
                                    // allows only list entries, so the stored text always comes
                                    // from the KeyFunction table.
                                    cboSMSControl.Top = r.Top + 1;
                                    cboSMSControl.Left = r.Left;
                                    cboSMSControl.Height = r.Height;
                                    cboSMSControl.Width = r.Width;
                                    cboSMSControl.Parent = dgvCommand;
                                    cboSMSControl.DropDownStyle = ComboBoxStyle.DropDownList;
                                    cboSMSControl.Visible = true;

                                    // "N/A" selects the first entry. Any other text is matched
                                    // against the entries, and if nothing ends up selected the
                                    // handler falls back to the first entry.
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        // If the handler is still attached from an earlier click,
                                        // this assignment already runs it once, before the
                                        // explicit call below.
                                        cboSMSControl.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        cboSMSControl.Text = dgvCommand.CurrentCell.Value.ToString();
                                    }
                                    // Removing before adding keeps exactly one subscription
                                    // however often the cell is clicked. The list object lives as
                                    // long as the form.
                                    cboSMSControl.SelectedIndexChanged -= new EventHandler(cboSMSControl_SelectedIndexChanged);
                                    cboSMSControl.SelectedIndexChanged += new EventHandler(cboSMSControl_SelectedIndexChanged);
                                    // Calling the handler at once writes the shown entry into the
                                    // row, so the caption and the hidden ID agree even if the user
                                    // closes the list without choosing.
                                    cboSMSControl_SelectedIndexChanged(cboSMSControl, null);
                                    break;
                                case 95:
                                    // Panel Control uses the same overlay steps with the
                                    // sub-function list. Its handler also shapes parameters 2 and
                                    // 3.
                                    cboPanelControl.Top = r.Top + 1;
                                    cboPanelControl.Left = r.Left;
                                    cboPanelControl.Height = r.Height;
                                    cboPanelControl.Width = r.Width;
                                    cboPanelControl.Parent = dgvCommand;
                                    cboPanelControl.DropDownStyle = ComboBoxStyle.DropDownList;
                                    cboPanelControl.Visible = true;

                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        cboPanelControl.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        cboPanelControl.Text = dgvCommand.CurrentCell.Value.ToString();
                                    }
                                    cboPanelControl.SelectedIndexChanged -= new EventHandler(cboPanelControl_SelectedIndexChanged);
                                    cboPanelControl.SelectedIndexChanged += new EventHandler(cboPanelControl_SelectedIndexChanged);
                                    // Running the handler at once also rewrites parameter 2 and,
                                    // for sub-function 0, parameter 3 to suit the sub-function
                                    // shown.
                                    cboPanelControl_SelectedIndexChanged(cboPanelControl, null);
                                    break;
                                // Parameter 1 of types 100 and 101 stays locked.
                                case 100:
                                    break;
                                case 101:
                                    break;
                                case 102:
                                    // Type 102's area number is typed.
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                case 103:
                                    // Zone-Audio 2 uses the same overlay steps with the
                                    // sub-function list, and its handler shapes parameters 2 and
                                    // 3.
                                    cboZoneAudio2.Top = r.Top + 1;
                                    cboZoneAudio2.Left = r.Left;
                                    cboZoneAudio2.Height = r.Height;
                                    cboZoneAudio2.Width = r.Width;
                                    cboZoneAudio2.Parent = dgvCommand;
                                    cboZoneAudio2.DropDownStyle = ComboBoxStyle.DropDownList;
                                    cboZoneAudio2.Visible = true;

                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        cboZoneAudio2.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        cboZoneAudio2.Text = dgvCommand.CurrentCell.Value.ToString();
                                    }
                                    cboZoneAudio2.SelectedIndexChanged -= new EventHandler(cboZoneAudio2_SelectedIndexChanged);
                                    cboZoneAudio2.SelectedIndexChanged += new EventHandler(cboZoneAudio2_SelectedIndexChanged);
                                    // Running the handler at once clears parameter 3 and refills
                                    // parameter 2 for the sub-function shown.
                                    cboZoneAudio2_SelectedIndexChanged(cboZoneAudio2, null);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case "colParameter2":
                            switch (typeID)
                            {
                                // Types 0 and 19 leave parameter 2 locked.
                                case 0:
                                    break;
                                case 19:
                                    break;
                                // Scene and sequence numbers for types 85 and 86 are typed.
                                case 85:
                                case 86:
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                case 88:
                                    // The universal switch overlay covers parameter 2 of type 88.
                                    cboUniversalSwitch.Top = r.Top + 1;
                                    cboUniversalSwitch.Left = r.Left;
                                    cboUniversalSwitch.Height = r.Height;
                                    cboUniversalSwitch.Width = r.Width;
                                    cboUniversalSwitch.Parent = dgvCommand;
                                    cboUniversalSwitch.DropDownStyle = ComboBoxStyle.DropDownList;
                                    cboUniversalSwitch.Visible = true;

                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        cboUniversalSwitch.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        // The cell reads like "On(Switch Status)", and only the
                                        // part before "(" is a list entry. Text without "(" makes
                                        // Substring throw, and only the error is shown.
                                        cboUniversalSwitch.Text = dgvCommand.CurrentCell.Value.ToString().Substring(0, dgvCommand.CurrentCell.Value.ToString().IndexOf("("));
                                    }
                                    cboUniversalSwitch.SelectedIndexChanged -= new EventHandler(cboUniversalSwitch_SelectedIndexChanged);
                                    cboUniversalSwitch.SelectedIndexChanged += new EventHandler(cboUniversalSwitch_SelectedIndexChanged);
                                    cboUniversalSwitch_SelectedIndexChanged(cboUniversalSwitch, null);
                                    break;
                                case 89:
                                    // The limits are set before Value is assigned below, so any
                                    // stored intensity from 0 to 100 is accepted.
                                    numeric.Minimum = 0;
                                    numeric.Maximum = 100;                                    
                                    numeric.Top = r.Top + 1;
                                    numeric.Left = r.Left;
                                    numeric.Height = r.Height;
                                    // The NumericUpDown takes the left third of the cell and the
                                    // scroll bar the right two thirds.
                                    numeric.Width = r.Width / 3;
                                    numeric.Parent = dgvCommand;
                                    numeric.Visible = true;

                                    scroll.Minimum = 0;
                                    // HScrollBar can only be dragged up to Maximum - LargeChange +
                                    // 1. With the default LargeChange of 10 that is 109 - 10 + 1 =
                                    // 100, which matches the 0 to 100 range of the NumericUpDown
                                    // beside it.
                                    scroll.Maximum = 109;
                                    scroll.Top = r.Top;
                                    scroll.Left = r.Left + r.Width / 3;
                                    scroll.Height = r.Height;
                                    scroll.Width = r.Width / 3 * 2;
                                    scroll.Parent = dgvCommand;
                                    scroll.Visible = true;

                                    // "N/A" appears when the row still holds the reset values.
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        // "N/A" opens the editor at 0.
                                        numeric.Value = 0;
                                        scroll.Value = 0;
                                    }
                                    else
                                    {
                                        String tmp = dgvCommand.CurrentCell.Value.ToString();
                                        // Keeps the number before "(", so "45(Intensity %)" gives
                                        // "45".
                                        tmp = tmp.Substring(0, tmp.IndexOf("("));
                                        // A stored intensity must be 0 to 100, because the
                                        // NumericUpDown throws for anything higher.
                                        numeric.Value = Int32.Parse(tmp);
                                        // If the handlers are still attached from an earlier
                                        // click, these two assignments already write the row. The
                                        // explicit call below covers the first click.
                                        scroll.Value = Int32.Parse(tmp);
                                    }
                                    // Both handlers are attached afresh each time, once each,
                                    // because the same two controls serve every intensity cell.
                                    numeric.ValueChanged -= new EventHandler(numeric_ValueChanged);
                                    numeric.ValueChanged += new EventHandler(numeric_ValueChanged);
                                    scroll.ValueChanged -= new EventHandler(scroll_ValueChanged);
                                    scroll.ValueChanged += new EventHandler(scroll_ValueChanged);
                                    // Writes the current number back to the row at once, which
                                    // also brings the scroll bar in line.
                                    numeric_ValueChanged(null, null);
                                    break;
                                case 92:
                                    // The curtain switch overlay covers parameter 2 of type 92.
                                    cboCurtainSwitch.Top = r.Top + 1;
                                    cboCurtainSwitch.Left = r.Left;
                                    cboCurtainSwitch.Height = r.Height;
                                    cboCurtainSwitch.Width = r.Width;
                                    cboCurtainSwitch.Parent = dgvCommand;
                                    cboCurtainSwitch.DropDownStyle = ComboBoxStyle.DropDownList;
                                    cboCurtainSwitch.Visible = true;

                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        cboCurtainSwitch.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        // Same caption rule as the universal switch: only the text
                                        // before "(" is matched against the list.
                                        cboCurtainSwitch.Text = dgvCommand.CurrentCell.Value.ToString().Substring(0, dgvCommand.CurrentCell.Value.ToString().IndexOf("("));
                                    }
                                    cboCurtainSwitch.SelectedIndexChanged -= new EventHandler(cboCurtainSwitch_SelectedIndexChanged);
                                    cboCurtainSwitch.SelectedIndexChanged += new EventHandler(cboCurtainSwitch_SelectedIndexChanged);
                                    cboCurtainSwitch_SelectedIndexChanged(cboCurtainSwitch, null);
                                    break;
                                case 94:
                                    // Type 94's parameter 2 is a typed number with a "(No.)"
                                    // caption.
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                case 95:
                                    // For Panel Control (type 95) the editor for parameter 2
                                    // depends on the sub-function in parameter 1. These cases must
                                    // match those in cboPanelControl_SelectedIndexChanged, which
                                    // fills parameter 2 when the sub-function changes.
                                    switch (parameter1ID)
                                    {
                                        // Sub-function 0 leaves parameter 2 locked at "N/A".
                                        case 0:
                                            break;
                                        case 1:
                                            // Sub-function 1 edits the IR receiver state with the
                                            // On Off list.
                                            cboIRReceiver.Top = r.Top + 1;
                                            cboIRReceiver.Left = r.Left;
                                            cboIRReceiver.Height = r.Height;
                                            cboIRReceiver.Width = r.Width;
                                            cboIRReceiver.Parent = dgvCommand;
                                            cboIRReceiver.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboIRReceiver.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboIRReceiver.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                // The IR receiver cell carries a "(Switch Status)"
                                                // caption, so only the entry text before "(" is
                                                // selected.
                                                cboIRReceiver.Text = tmp;
                                            }
                                            cboIRReceiver.SelectedIndexChanged -= new EventHandler(cboIRReceiver_SelectedIndexChanged);
                                            cboIRReceiver.SelectedIndexChanged += new EventHandler(cboIRReceiver_SelectedIndexChanged);
                                            cboIRReceiver_SelectedIndexChanged(cboIRReceiver, null);
                                            break;
                                        case 2:
                                            cboLockKeyOfPanel.Top = r.Top + 1;
                                            cboLockKeyOfPanel.Left = r.Left;
                                            cboLockKeyOfPanel.Height = r.Height;
                                            cboLockKeyOfPanel.Width = r.Width;
                                            cboLockKeyOfPanel.Parent = dgvCommand;
                                            cboLockKeyOfPanel.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboLockKeyOfPanel.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboLockKeyOfPanel.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                cboLockKeyOfPanel.Text = tmp;
                                            }
                                            cboLockKeyOfPanel.SelectedIndexChanged -= new EventHandler(cboLockKeyOfPanel_SelectedIndexChanged);
                                            cboLockKeyOfPanel.SelectedIndexChanged += new EventHandler(cboLockKeyOfPanel_SelectedIndexChanged);
                                            cboLockKeyOfPanel_SelectedIndexChanged(cboLockKeyOfPanel, null);
                                            break;
                                        case 3:
                                            cboACPower.Top = r.Top + 1;
                                            cboACPower.Left = r.Left;
                                            cboACPower.Height = r.Height;
                                            cboACPower.Width = r.Width;
                                            cboACPower.Parent = dgvCommand;
                                            cboACPower.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboACPower.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboACPower.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                cboACPower.Text = tmp;
                                            }
                                            cboACPower.SelectedIndexChanged -= new EventHandler(cboACPower_SelectedIndexChanged);
                                            cboACPower.SelectedIndexChanged += new EventHandler(cboACPower_SelectedIndexChanged);
                                            cboACPower_SelectedIndexChanged(cboACPower, null);
                                            break;
                                        case 4:
                                            // The setpoint overlays match the stripped text, such
                                            // as "25C" or "77F", against the 86-entry temperature
                                            // list.
                                            cboACCoolingSetpoint.Top = r.Top + 1;
                                            cboACCoolingSetpoint.Left = r.Left;
                                            cboACCoolingSetpoint.Height = r.Height;
                                            cboACCoolingSetpoint.Width = r.Width;
                                            cboACCoolingSetpoint.Parent = dgvCommand;
                                            cboACCoolingSetpoint.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboACCoolingSetpoint.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboACCoolingSetpoint.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                cboACCoolingSetpoint.Text = tmp;
                                            }
                                            cboACCoolingSetpoint.SelectedIndexChanged -= new EventHandler(cboACCoolingSetpoint_SelectedIndexChanged);
                                            cboACCoolingSetpoint.SelectedIndexChanged += new EventHandler(cboACCoolingSetpoint_SelectedIndexChanged);
                                            cboACCoolingSetpoint_SelectedIndexChanged(cboACCoolingSetpoint, null);
                                            break;
                                        case 5:
                                            // Fan speed text such as "High(FAN Speed)" is cut at
                                            // "(" before matching.
                                            cboACFANSpeed.Top = r.Top + 1;
                                            cboACFANSpeed.Left = r.Left;
                                            cboACFANSpeed.Height = r.Height;
                                            cboACFANSpeed.Width = r.Width;
                                            cboACFANSpeed.Parent = dgvCommand;
                                            cboACFANSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboACFANSpeed.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboACFANSpeed.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                cboACFANSpeed.Text = tmp;
                                            }
                                            cboACFANSpeed.SelectedIndexChanged -= new EventHandler(cboACFANSpeed_SelectedIndexChanged);
                                            cboACFANSpeed.SelectedIndexChanged += new EventHandler(cboACFANSpeed_SelectedIndexChanged);
                                            cboACFANSpeed_SelectedIndexChanged(cboACFANSpeed, null);
                                            break;
                                        case 6:
                                            // AC mode text is cut at "(" before matching, in the
                                            // same way.
                                            cboACMode.Top = r.Top + 1;
                                            cboACMode.Left = r.Left;
                                            cboACMode.Height = r.Height;
                                            cboACMode.Width = r.Width;
                                            cboACMode.Parent = dgvCommand;
                                            cboACMode.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboACMode.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboACMode.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                cboACMode.Text = tmp;
                                            }
                                            cboACMode.SelectedIndexChanged -= new EventHandler(cboACMode_SelectedIndexChanged);
                                            cboACMode.SelectedIndexChanged += new EventHandler(cboACMode_SelectedIndexChanged);
                                            cboACMode_SelectedIndexChanged(cboACMode, null);
                                            break;
                                        case 7:
                                            cboACHeatingSetpoint.Top = r.Top + 1;
                                            cboACHeatingSetpoint.Left = r.Left;
                                            cboACHeatingSetpoint.Height = r.Height;
                                            cboACHeatingSetpoint.Width = r.Width;
                                            cboACHeatingSetpoint.Parent = dgvCommand;
                                            cboACHeatingSetpoint.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboACHeatingSetpoint.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboACHeatingSetpoint.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                cboACHeatingSetpoint.Text = tmp;
                                            }
                                            cboACHeatingSetpoint.SelectedIndexChanged -= new EventHandler(cboACHeatingSetpoint_SelectedIndexChanged);
                                            cboACHeatingSetpoint.SelectedIndexChanged += new EventHandler(cboACHeatingSetpoint_SelectedIndexChanged);
                                            cboACHeatingSetpoint_SelectedIndexChanged(cboACHeatingSetpoint, null);
                                            break;
                                        case 8:
                                            cboACAutoSetpoint.Top = r.Top + 1;
                                            cboACAutoSetpoint.Left = r.Left;
                                            cboACAutoSetpoint.Height = r.Height;
                                            cboACAutoSetpoint.Width = r.Width;
                                            cboACAutoSetpoint.Parent = dgvCommand;
                                            cboACAutoSetpoint.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboACAutoSetpoint.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboACAutoSetpoint.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                cboACAutoSetpoint.Text = tmp;
                                            }
                                            cboACAutoSetpoint.SelectedIndexChanged -= new EventHandler(cboACAutoSetpoint_SelectedIndexChanged);
                                            cboACAutoSetpoint.SelectedIndexChanged += new EventHandler(cboACAutoSetpoint_SelectedIndexChanged);
                                            cboACAutoSetpoint_SelectedIndexChanged(cboACAutoSetpoint, null);
                                            break;
                                        case 9:
                                            // Sub-functions 9, 10, 15 to 18 and 22 take a typed
                                            // number, which dgvCommand_CellEndEdit stores as the
                                            // ID.
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        case 10:
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        case 11:
                                            cboLCDBacklight.Top = r.Top + 1;
                                            cboLCDBacklight.Left = r.Left;
                                            cboLCDBacklight.Height = r.Height;
                                            cboLCDBacklight.Width = r.Width;
                                            cboLCDBacklight.Parent = dgvCommand;
                                            cboLCDBacklight.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboLCDBacklight.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboLCDBacklight.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                cboLCDBacklight.Text = tmp;
                                            }
                                            cboLCDBacklight.SelectedIndexChanged -= new EventHandler(cboLCDBacklight_SelectedIndexChanged);
                                            cboLCDBacklight.SelectedIndexChanged += new EventHandler(cboLCDBacklight_SelectedIndexChanged);
                                            cboLCDBacklight_SelectedIndexChanged(cboLCDBacklight, null);
                                            break;
                                        case 12:
                                            cboLockACPage.Top = r.Top + 1;
                                            cboLockACPage.Left = r.Left;
                                            cboLockACPage.Height = r.Height;
                                            cboLockACPage.Width = r.Width;
                                            cboLockACPage.Parent = dgvCommand;
                                            cboLockACPage.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboLockACPage.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboLockACPage.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                cboLockACPage.Text = tmp;
                                            }
                                            cboLockACPage.SelectedIndexChanged -= new EventHandler(cboLockACPage_SelectedIndexChanged);
                                            cboLockACPage.SelectedIndexChanged += new EventHandler(cboLockACPage_SelectedIndexChanged);
                                            cboLockACPage_SelectedIndexChanged(cboLockACPage, null);
                                            break;
                                        case 13:
                                            // Sub-functions 13 and 14 reuse the 0 to 100 intensity
                                            // editor, so numeric_ValueChanged writes an
                                            // "(Intensity %)" caption into parameter 2.
                                            numeric.Minimum = 0;
                                            numeric.Maximum = 100;
                                            numeric.Top = r.Top + 1;
                                            numeric.Left = r.Left;
                                            numeric.Height = r.Height;
                                            numeric.Width = r.Width / 3;
                                            numeric.Parent = dgvCommand;
                                            numeric.Visible = true;

                                            scroll.Minimum = 0;
                                            // Same range rule as the type 89 editor: 109 - 10 + 1
                                            // = 100 is the highest value the user can drag to,
                                            // matching the NumericUpDown maximum.
                                            scroll.Maximum = 109;
                                            scroll.Top = r.Top;
                                            scroll.Left = r.Left + r.Width / 3;
                                            scroll.Height = r.Height;
                                            scroll.Width = r.Width / 3 * 2;
                                            scroll.Parent = dgvCommand;
                                            scroll.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                numeric.Value = 0;
                                                scroll.Value = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                numeric.Value = Int32.Parse(tmp);
                                                scroll.Value = Int32.Parse(tmp);
                                            }
                                            numeric.ValueChanged -= new EventHandler(numeric_ValueChanged);
                                            numeric.ValueChanged += new EventHandler(numeric_ValueChanged);
                                            scroll.ValueChanged -= new EventHandler(scroll_ValueChanged);
                                            scroll.ValueChanged += new EventHandler(scroll_ValueChanged);
                                            numeric_ValueChanged(null, null);
                                            break;
                                        case 14:
                                            numeric.Minimum = 0;
                                            numeric.Maximum = 100;
                                            numeric.Top = r.Top + 1;
                                            numeric.Left = r.Left;
                                            numeric.Height = r.Height;
                                            numeric.Width = r.Width / 3;
                                            numeric.Parent = dgvCommand;
                                            numeric.Visible = true;

                                            scroll.Minimum = 0;
                                            // Same range rule again: a Maximum of 109 with the
                                            // default LargeChange of 10 lets the bar reach exactly
                                            // 100.
                                            scroll.Maximum = 109;
                                            scroll.Top = r.Top;
                                            scroll.Left = r.Left + r.Width / 3;
                                            scroll.Height = r.Height;
                                            scroll.Width = r.Width / 3 * 2;
                                            scroll.Parent = dgvCommand;
                                            scroll.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                numeric.Value = 0;
                                                scroll.Value = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                numeric.Value = Int32.Parse(tmp);
                                                scroll.Value = Int32.Parse(tmp);
                                            }
                                            numeric.ValueChanged -= new EventHandler(numeric_ValueChanged);
                                            numeric.ValueChanged += new EventHandler(numeric_ValueChanged);
                                            scroll.ValueChanged -= new EventHandler(scroll_ValueChanged);
                                            scroll.ValueChanged += new EventHandler(scroll_ValueChanged);
                                            numeric_ValueChanged(null, null);
                                            break;
                                        // Sub-functions 15 to 18 only unlock the cell.
                                        // dgvCommand_CellEndEdit later stores the bare number in
                                        // both cells.
                                        case 15:
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        case 16:
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        case 17:
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        case 18:
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        case 19:
                                            // The dry temperature overlay uses the shared
                                            // temperature list and stores the list position.
                                            cboDryTemperature.Top = r.Top + 1;
                                            cboDryTemperature.Left = r.Left;
                                            cboDryTemperature.Height = r.Height;
                                            cboDryTemperature.Width = r.Width;
                                            cboDryTemperature.Parent = dgvCommand;
                                            cboDryTemperature.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboDryTemperature.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboDryTemperature.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                cboDryTemperature.Text = tmp;
                                            }
                                            cboDryTemperature.SelectedIndexChanged -= new EventHandler(cboDryTemperature_SelectedIndexChanged);
                                            cboDryTemperature.SelectedIndexChanged += new EventHandler(cboDryTemperature_SelectedIndexChanged);
                                            cboDryTemperature_SelectedIndexChanged(cboDryTemperature, null);
                                            break;
                                        case 20:
                                            // Floor heating power uses an On Off list with a
                                            // "(Switch Status)" caption.
                                            cboFloorHeatingPower.Top = r.Top + 1;
                                            cboFloorHeatingPower.Left = r.Left;
                                            cboFloorHeatingPower.Height = r.Height;
                                            cboFloorHeatingPower.Width = r.Width;
                                            cboFloorHeatingPower.Parent = dgvCommand;
                                            cboFloorHeatingPower.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboFloorHeatingPower.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboFloorHeatingPower.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                String tmp = dgvCommand.CurrentCell.Value.ToString();
                                                tmp = tmp.Substring(0, tmp.IndexOf("("));
                                                cboFloorHeatingPower.Text = tmp;
                                            }
                                            cboFloorHeatingPower.SelectedIndexChanged -= new EventHandler(cboFloorHeatingPower_SelectedIndexChanged);
                                            cboFloorHeatingPower.SelectedIndexChanged += new EventHandler(cboFloorHeatingPower_SelectedIndexChanged);
                                            cboFloorHeatingPower_SelectedIndexChanged(cboFloorHeatingPower, null);
                                            break;
                                        case 21:
                                            // Floor heating mode uses its own list from the table.
                                            cboFloorHeatingMode.Top = r.Top + 1;
                                            cboFloorHeatingMode.Left = r.Left;
                                            cboFloorHeatingMode.Height = r.Height;
                                            cboFloorHeatingMode.Width = r.Width;
                                            cboFloorHeatingMode.Parent = dgvCommand;
                                            cboFloorHeatingMode.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboFloorHeatingMode.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboFloorHeatingMode.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                // Floor heating mode cells carry no caption, so the
                                                // whole cell text is matched against the list.
                                                cboFloorHeatingMode.Text = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            cboFloorHeatingMode.SelectedIndexChanged -= new EventHandler(cboFloorHeatingMode_SelectedIndexChanged);
                                            cboFloorHeatingMode.SelectedIndexChanged += new EventHandler(cboFloorHeatingMode_SelectedIndexChanged);
                                            cboFloorHeatingMode_SelectedIndexChanged(cboFloorHeatingMode, null);
                                            break;
                                        case 22:
                                            // Sub-function 22 also takes a typed number.
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case 100:
                                    // Type 100's scene number is typed.
                                    dgvCommand.CurrentCell.ReadOnly = false;
                                    break;
                                case 101:
                                    // Type 101's intensity uses the same editor pair as type 89.
                                    numeric.Minimum = 0;
                                    numeric.Maximum = 100;
                                    numeric.Top = r.Top + 1;
                                    numeric.Left = r.Left;
                                    numeric.Height = r.Height;
                                    numeric.Width = r.Width / 3;
                                    numeric.Parent = dgvCommand;
                                    numeric.Visible = true;

                                    scroll.Minimum = 0;
                                    // Same range rule: 109 - 10 + 1 = 100, so the bar and the
                                    // NumericUpDown cover the same 0 to 100 span.
                                    scroll.Maximum = 109;
                                    scroll.Top = r.Top;
                                    scroll.Left = r.Left + r.Width / 3;
                                    scroll.Height = r.Height;
                                    scroll.Width = r.Width / 3 * 2;
                                    scroll.Parent = dgvCommand;
                                    scroll.Visible = true;

                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        numeric.Value = 0;
                                        scroll.Value = 0;
                                    }
                                    else
                                    {
                                        String tmp = dgvCommand.CurrentCell.Value.ToString();
                                        tmp = tmp.Substring(0, tmp.IndexOf("("));
                                        numeric.Value = Int32.Parse(tmp);
                                        scroll.Value = Int32.Parse(tmp);
                                    }
                                    numeric.ValueChanged -= new EventHandler(numeric_ValueChanged);
                                    numeric.ValueChanged += new EventHandler(numeric_ValueChanged);
                                    scroll.ValueChanged -= new EventHandler(scroll_ValueChanged);
                                    scroll.ValueChanged += new EventHandler(scroll_ValueChanged);
                                    numeric_ValueChanged(null, null);
                                    break;
                                case 102:
                                    // The Security Module overlay covers parameter 2 of type 102.
                                    cboSecurityModule.Top = r.Top + 1;
                                    cboSecurityModule.Left = r.Left;
                                    cboSecurityModule.Height = r.Height;
                                    cboSecurityModule.Width = r.Width;
                                    cboSecurityModule.Parent = dgvCommand;
                                    cboSecurityModule.DropDownStyle = ComboBoxStyle.DropDownList;
                                    cboSecurityModule.Visible = true;

                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        cboSecurityModule.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        // Security module cells carry no caption, so the whole
                                        // text is matched.
                                        cboSecurityModule.Text = dgvCommand.CurrentCell.Value.ToString();
                                    }
                                    cboSecurityModule.SelectedIndexChanged -= new EventHandler(cboSecurityModule_SelectedIndexChanged);
                                    cboSecurityModule.SelectedIndexChanged += new EventHandler(cboSecurityModule_SelectedIndexChanged);
                                    cboSecurityModule_SelectedIndexChanged(cboSecurityModule, null);
                                    break;
                                case 103:
                                    // For Zone-Audio 2 (type 103) the list for parameter 2 depends
                                    // on the sub-function in parameter 1. These cases must match
                                    // those in cboZoneAudio2_SelectedIndexChanged.
                                    switch (parameter1ID)
                                    {
                                        case 1:
                                            // The Zone-Audio 2 lists store their entries bare, so
                                            // here and in the four cases after it the whole cell
                                            // text is matched.
                                            cboSourceControl.Top = r.Top + 1;
                                            cboSourceControl.Left = r.Left;
                                            cboSourceControl.Height = r.Height;
                                            cboSourceControl.Width = r.Width;
                                            cboSourceControl.Parent = dgvCommand;
                                            cboSourceControl.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboSourceControl.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboSourceControl.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                // Text that matches no entry leaves nothing
                                                // selected, and the handler then falls back to the
                                                // first entry.
                                                cboSourceControl.Text = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            cboSourceControl.SelectedIndexChanged -= new EventHandler(cboSourceControl_SelectedIndexChanged);
                                            cboSourceControl.SelectedIndexChanged += new EventHandler(cboSourceControl_SelectedIndexChanged);
                                            cboSourceControl_SelectedIndexChanged(cboSourceControl, null);
                                            break;
                                        case 2:
                                            // Sub-function 2 edits the play mode.
                                            cboPlayMode.Top = r.Top + 1;
                                            cboPlayMode.Left = r.Left;
                                            cboPlayMode.Height = r.Height;
                                            cboPlayMode.Width = r.Width;
                                            cboPlayMode.Parent = dgvCommand;
                                            cboPlayMode.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboPlayMode.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboPlayMode.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                cboPlayMode.Text = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            cboPlayMode.SelectedIndexChanged -= new EventHandler(cboPlayMode_SelectedIndexChanged);
                                            cboPlayMode.SelectedIndexChanged += new EventHandler(cboPlayMode_SelectedIndexChanged);
                                            cboPlayMode_SelectedIndexChanged(cboPlayMode, null);
                                            break;
                                        case 3:
                                            cboPlayListRadioChannel.Top = r.Top + 1;
                                            cboPlayListRadioChannel.Left = r.Left;
                                            cboPlayListRadioChannel.Height = r.Height;
                                            cboPlayListRadioChannel.Width = r.Width;
                                            cboPlayListRadioChannel.Parent = dgvCommand;
                                            cboPlayListRadioChannel.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboPlayListRadioChannel.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboPlayListRadioChannel.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                cboPlayListRadioChannel.Text = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            cboPlayListRadioChannel.SelectedIndexChanged -= new EventHandler(cboPlayListRadioChannel_SelectedIndexChanged);
                                            cboPlayListRadioChannel.SelectedIndexChanged += new EventHandler(cboPlayListRadioChannel_SelectedIndexChanged);
                                            cboPlayListRadioChannel_SelectedIndexChanged(cboPlayListRadioChannel, null);
                                            break;
                                        case 4:
                                            // Sub-function 4 edits the play control entry.
                                            cboPlayControl.Top = r.Top + 1;
                                            cboPlayControl.Left = r.Left;
                                            cboPlayControl.Height = r.Height;
                                            cboPlayControl.Width = r.Width;
                                            cboPlayControl.Parent = dgvCommand;
                                            cboPlayControl.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboPlayControl.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboPlayControl.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                cboPlayControl.Text = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            cboPlayControl.SelectedIndexChanged -= new EventHandler(cboPlayControl_SelectedIndexChanged);
                                            cboPlayControl.SelectedIndexChanged += new EventHandler(cboPlayControl_SelectedIndexChanged);
                                            cboPlayControl_SelectedIndexChanged(cboPlayControl, null);
                                            break;
                                        case 5:
                                            // Sub-function 5 edits the volume control entry. That
                                            // entry decides which list parameter 3 opens.
                                            cboVolumeControl.Top = r.Top + 1;
                                            cboVolumeControl.Left = r.Left;
                                            cboVolumeControl.Height = r.Height;
                                            cboVolumeControl.Width = r.Width;
                                            cboVolumeControl.Parent = dgvCommand;
                                            cboVolumeControl.DropDownStyle = ComboBoxStyle.DropDownList;
                                            cboVolumeControl.Visible = true;

                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                cboVolumeControl.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                cboVolumeControl.Text = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            cboVolumeControl.SelectedIndexChanged -= new EventHandler(cboVolumeControl_SelectedIndexChanged);
                                            cboVolumeControl.SelectedIndexChanged += new EventHandler(cboVolumeControl_SelectedIndexChanged);
                                            cboVolumeControl_SelectedIndexChanged(cboVolumeControl, null);
                                            break;
                                        case 6:
                                            // Sub-function 6 takes a typed number in parameter 2,
                                            // which dgvCommand_CellEndEdit stores as the ID.
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case "colParameter3":
                            switch (typeID)
                            {
                                // Parameter 3 of type 0 stays locked.
                                case 0:
                                    break;
                                // Types 1 to 8 leave parameter 3 locked.
                                case 1:
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                    break;
                                case 19:
                                case 89:
                                case 101:
                                    // Types 19, 89 and 101 carry a running time in parameter 3,
                                    // edited with the minutes-and-seconds picker.
                                    date.Top = r.Top + 1;
                                    // The picker covers the whole cell, unlike the split intensity
                                    // editor.
                                    date.Left = r.Left;
                                    date.Height = r.Height;
                                    date.Width = r.Width;
                                    date.Parent = dgvCommand;
                                    // Format must be Custom for CustomFormat to take effect.
                                    date.Format = DateTimePickerFormat.Custom;
                                    // The custom "mm:ss" format with ShowUpDown gives a spin
                                    // control instead of a calendar, covering 0:00 to 59:59.
                                    date.CustomFormat = "mm:ss";
                                    date.ShowUpDown = true;
                                    date.Visible = true;

                                    // "N/A" is found in rows whose running time was never set.
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        // This parses as midnight of the current day. Only the
                                        // minute and second parts are used afterwards.
                                        date.Value = DateTime.Parse("00:00:00");
                                    }
                                    else
                                    {
                                        String tmp = dgvCommand.CurrentCell.Value.ToString();
                                        // The label holds "m:s(...)". Prefixing "00:" makes
                                        // DateTime.Parse read it as hours, minutes and seconds, so
                                        // "2:5(Running time(mm:ss))" becomes "00:2:5", which is
                                        // 00:02:05. IndexOf finds the first "(", so the nested
                                        // "(mm:ss)" is cut off with the rest.
                                        tmp = "00:" + tmp.Substring(0, tmp.IndexOf("("));
                                        date.Value = DateTime.Parse(tmp);
                                    }
                                    // The ValueChanged handler is detached and attached again so
                                    // it stays subscribed once.
                                    date.ValueChanged -= new EventHandler(date_ValueChanged);
                                    date.ValueChanged += new EventHandler(date_ValueChanged);
                                    // Writes the picker's time into the row at once, so both bytes
                                    // match the caption shown.
                                    date_ValueChanged(null, null);
                                    break;
                                case 103:
                                    // For Zone-Audio 2 the parameter 3 editor depends on the
                                    // sub-function and, for sub-functions 3 and 5, on the
                                    // parameter 2 entry ID.
                                    switch (parameter1ID)
                                    {
                                        // Source control and play mode take no parameter 3.
                                        case 1:
                                            break;
                                        case 2:
                                            break;
                                        case 3:
                                            // Play-list entries with IDs 3 and 6 take a typed item
                                            // number in parameter 3.
                                            if (parameter2ID == 3 || parameter2ID == 6)
                                                dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        // Play control takes no parameter 3.
                                        case 4:
                                            break;
                                        case 5:
                                            // Volume Control entries 1, 2 and 3 pick the VOL,
                                            // treble and bass lists for parameter 3.
                                            switch (parameter2ID)
                                            {
                                                case 1:
                                                    // Entry 1 opens the VOL list, whose handler sets
                                                    // both bytes from the list position.
                                                    cboVOL.Top = r.Top + 1;
                                                    cboVOL.Left = r.Left;
                                                    cboVOL.Height = r.Height;
                                                    cboVOL.Width = r.Width;
                                                    cboVOL.Parent = dgvCommand;
                                                    cboVOL.DropDownStyle = ComboBoxStyle.DropDownList;
                                                    cboVOL.Visible = true;

                                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                                    {
                                                        cboVOL.SelectedIndex = 0;
                                                    }
                                                    else
                                                    {
                                                        // The VOL cell holds the exact list text, such as
                                                        // "VOL: 49%", so it is selected by whole-text match.
                                                        cboVOL.Text = dgvCommand.CurrentCell.Value.ToString();
                                                    }
                                                    cboVOL.SelectedIndexChanged -= new EventHandler(cboVOL_SelectedIndexChanged);
                                                    cboVOL.SelectedIndexChanged += new EventHandler(cboVOL_SelectedIndexChanged);
                                                    cboVOL_SelectedIndexChanged(cboVOL, null);
                                                    break;
                                                case 2:
                                                    // Treble entries are matched as whole list text, in
                                                    // the same way as VOL.
                                                    cboTREBLE.Top = r.Top + 1;
                                                    cboTREBLE.Left = r.Left;
                                                    cboTREBLE.Height = r.Height;
                                                    cboTREBLE.Width = r.Width;
                                                    cboTREBLE.Parent = dgvCommand;
                                                    cboTREBLE.DropDownStyle = ComboBoxStyle.DropDownList;
                                                    cboTREBLE.Visible = true;

                                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                                    {
                                                        cboTREBLE.SelectedIndex = 0;
                                                    }
                                                    else
                                                    {
                                                        cboTREBLE.Text = dgvCommand.CurrentCell.Value.ToString();
                                                    }
                                                    cboTREBLE.SelectedIndexChanged -= new EventHandler(cboTREBLE_SelectedIndexChanged);
                                                    cboTREBLE.SelectedIndexChanged += new EventHandler(cboTREBLE_SelectedIndexChanged);
                                                    cboTREBLE_SelectedIndexChanged(cboTREBLE, null);
                                                    break;
                                                case 3:
                                                    // Bass uses the same steps as treble, on its own
                                                    // list.
                                                    cboBASS.Top = r.Top + 1;
                                                    cboBASS.Left = r.Left;
                                                    cboBASS.Height = r.Height;
                                                    cboBASS.Width = r.Width;
                                                    cboBASS.Parent = dgvCommand;
                                                    cboBASS.DropDownStyle = ComboBoxStyle.DropDownList;
                                                    cboBASS.Visible = true;

                                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                                    {
                                                        cboBASS.SelectedIndex = 0;
                                                    }
                                                    else
                                                    {
                                                        cboBASS.Text = dgvCommand.CurrentCell.Value.ToString();
                                                    }
                                                    cboBASS.SelectedIndexChanged -= new EventHandler(cboBASS_SelectedIndexChanged);
                                                    cboBASS.SelectedIndexChanged += new EventHandler(cboBASS_SelectedIndexChanged);
                                                    cboBASS_SelectedIndexChanged(cboBASS, null);
                                                    break;
                                                default:
                                                    break;
                                            }
                                            break;
                                        case 6:
                                            // Sub-function 6 takes a typed parameter 3, split into
                                            // two bytes by dgvCommand_CellEndEdit.
                                            dgvCommand.CurrentCell.ReadOnly = false;
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse failure in any ID cell, or caption text without "(", ends up here. An
                // overlay made visible before the failing line stays shown until the cell is left.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs whenever the current cell changes, including moves by keyboard.
        /// </summary>
        private void dgvCommand_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Every overlay is hidden when the current cell changes, because all value
                // handlers write to CurrentRow. An overlay left visible would edit whichever row
                // is current next. Any new overlay control must also be hidden here.
                scroll.Visible = false;
                numeric.Visible = false;
                date.Visible = false;
                cboPanelControl.Visible = false;
                cboACPower.Visible = false;
                cboACCoolingSetpoint.Visible = false;
                cboACFANSpeed.Visible = false;
                cboACMode.Visible = false;
                cboACHeatingSetpoint.Visible = false;
                cboACAutoSetpoint.Visible = false;
                cboUniversalSwitch.Visible = false;
                cboCurtainSwitch.Visible = false;
                cboSMSControl.Visible = false;
                cboIRReceiver.Visible = false;
                cboLockKeyOfPanel.Visible = false;
                cboLCDBacklight.Visible = false;
                cboLockACPage.Visible = false;
                cboDryTemperature.Visible = false;
                cboFloorHeatingPower.Visible = false;
                cboFloorHeatingMode.Visible = false;               
                cboSecurityModule.Visible = false;
                cboZoneAudio2.Visible = false;
                cboSourceControl.Visible = false;
                cboPlayMode.Visible = false;
                cboPlayListRadioChannel.Visible = false;
                cboPlayControl.Visible = false;
                cboVolumeControl.Visible = false;
                cboVOL.Visible = false;
                cboTREBLE.Visible = false;
                cboBASS.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// dgvCommand_CellClick also calls this with null arguments, so it reads numeric directly
        /// and never uses sender. It always writes parameter 2, which holds the intensity for types
        /// 89 and 101 and for Panel Control sub-functions 13 and 14.
        /// </summary>
        private void numeric_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Both the caption cell and the hidden ID are written. The caption keeps the
                // "N(Intensity %)" form that dgvCommand_CellClick parses.
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = numeric.Value.ToString() + "(Intensity %)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = numeric.Value.ToString();
                // Setting a scroll bar or NumericUpDown to the value it already holds raises no
                // ValueChanged, so the two handlers call each other at most once per change.
                scroll.Value = (Int32)numeric.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The scroll bar's version of numeric_ValueChanged. It writes the same two cells from
        /// scroll.Value.
        /// </summary>
        private void scroll_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = scroll.Value.ToString() + "(Intensity %)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = scroll.Value.ToString();
                // Values from 0 to 100 are the only ones the user can drag to. A value above 100
                // set in code would make the NumericUpDown throw.
                numeric.Value = scroll.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// dgvCommand_CellClick also calls this with null arguments, so it reads date directly.
        /// </summary>
        private void date_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The picker shows only minutes and seconds, so the hour is ignored and nTime
                // stays within 0 to 3599 seconds.
                Int32 nTime = date.Value.Minute * 60 + date.Value.Second;

                // Splits the seconds into two bytes, high byte first. 2:05 gives 125, so high 0
                // and low 125. 59:59 gives 3599, so high 14 (14 * 256 = 3584) and low 15.
                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = (nTime / 256).ToString();
                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = (nTime % 256).ToString();
                // The label keeps the "m:s(" prefix that dgvCommand_CellClick parses back. Minutes
                // and seconds are not zero-padded, e.g. "2:5(Running Time(mm:ss))".
                dgvCommand.CurrentRow.Cells["colParameter3"].Value = date.Value.Minute.ToString() + ":" + date.Value.Second.ToString() + "(Running Time(mm:ss))";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 1 of type 94. It is raised by the list and also called directly with a
        /// null EventArgs from dgvCommand_CellClick, so it works only from the sender's state.
        /// </summary>
        private void cboSMSControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A selection of -1, meaning the cell text matched no entry, falls back to the
                // first entry. On an empty list this assignment throws and the error is shown.
                // Setting the index raises SelectedIndexChanged again, so a subscribed handler
                // runs a nested pass before this one continues and writes the same values.
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                // SMS Control parameter 1 stores the fID of the chosen entry, or "-1" when the
                // text is not found.
                Int32 idx = GetKeyFunctionID("SMS Control", (sender as ComboBox).Text);
                // Stored without a caption, which matches the whole-text match used when the
                // overlay opens.
                dgvCommand.CurrentRow.Cells["colParameter1"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                 MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raised by the sub-function list and also called directly from dgvCommand_CellClick.
        /// Parameter 1 is written first, and the switch then fits parameter 2 to the new
        /// sub-function.
        /// </summary>
        private void cboPanelControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // idx holds the sub-function ID, nCollect a number parsed from parameter 2, and
                // strTemp the parameter 2 text for sub-functions 13 and 14.
                Int32 idx = -1;
                Int32 nCollect = -1;
                String strTemp = String.Empty;

                // Changing the sub-function rewrites parameter 2 to fit it by re-running the
                // handler of the list that belongs to that sub-function. Those lists keep their
                // last selection, so parameter 2 takes that entry even though its overlay is
                // hidden.
                idx = GetKeyFunctionID("Panel Control", (sender as ComboBox).Text);
                // Parameter 1 is written before the switch, so the sub-function text is stored
                // even when the lookup fails.
                dgvCommand.CurrentRow.Cells["colParameter1"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = idx.ToString();

                // An ID that is not listed, -1 from a failed lookup included, leaves parameters 2
                // and 3 as they are.
                switch (idx)
                {
                    // Sub-function 0 takes no further parameters, so parameters 2 and 3 are set to
                    // the unused marker.
                    case 0:
                        dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter2"].Value = "N/A";
                        dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "255";
                        dgvCommand.CurrentRow.Cells["colParameter3"].Value = "N/A";
                        break;
                    case 1:
                        // Sub-functions 1 to 8, 11, 12 and 19 to 21 reuse the same overlay lists
                        // that dgvCommand_CellClick opens for parameter 2. The two switches must
                        // list the same sub-functions.
                        cboIRReceiver_SelectedIndexChanged(cboIRReceiver, null);
                        break;
                    case 2:
                        cboLockKeyOfPanel_SelectedIndexChanged(cboLockKeyOfPanel, null);
                        break;
                    case 3:
                        cboACPower_SelectedIndexChanged(cboACPower, null);
                        break;
                    case 4:
                        cboACCoolingSetpoint_SelectedIndexChanged(cboACCoolingSetpoint, null);
                        break;
                    case 5:
                        cboACFANSpeed_SelectedIndexChanged(cboACFANSpeed, null);
                        break;
                    case 6:
                        cboACMode_SelectedIndexChanged(cboACMode, null);
                        break;
                    case 7:
                        cboACHeatingSetpoint_SelectedIndexChanged(cboACHeatingSetpoint, null);
                        break;
                    case 8:
                        cboACAutoSetpoint_SelectedIndexChanged(cboACAutoSetpoint, null);
                        break;
                    case 9:
                        // Keeps a number already in parameter 2. Text that does not parse, such as
                        // "On(Switch Status)", leaves nCollect at 0, so these sub-functions start
                        // from 0.
                        Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);
                        if (nCollect == -1)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0";
                        }
                        else
                        {
                            // A number already in parameter 2 is kept. For example "7" stays 7 in
                            // both cells.
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = nCollect.ToString();
                        }
                        break;
                    // Same handling as sub-function 9: a number is kept, and other text gives 0.
                    case 10:
                        Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);
                        if (nCollect == -1)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = nCollect.ToString();
                        }
                        break;
                    case 11:
                        cboLCDBacklight_SelectedIndexChanged(cboLCDBacklight, null);
                        break;
                    case 12:
                        cboLockACPage_SelectedIndexChanged(cboLockACPage, null);
                        break;
                    case 13:
                        // Keeps an existing intensity text and replaces any other text with
                        // "0(Intensity %)". For example "45(Intensity %)" gives ID "45".
                        strTemp = dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString();
                        if (strTemp.IndexOf("(Intensity %)") == -1)
                        {
                            strTemp = "0(Intensity %)";
                        }
                        dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = strTemp.Substring(0, strTemp.IndexOf("("));
                        dgvCommand.CurrentRow.Cells["colParameter2"].Value = strTemp;
                        break;
                    case 14:
                        // Same source text as sub-function 13, but the number is parsed and
                        // written back, so "07(Intensity %)" becomes "7(Intensity %)".
                        strTemp = dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString();
                        if (strTemp.IndexOf("(Intensity %)") == -1)
                        {
                            strTemp = "0(Intensity %)";
                        }
                        Int32.TryParse(strTemp.Substring(0, strTemp.IndexOf("(")), out nCollect);
                        if (nCollect == -1)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "0";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "0(Intensity %)";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = nCollect.ToString() + "(Intensity %)";
                        }
                        break;
                    case 15:
                        Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);
                        // Int32.TryParse sets nCollect to 0 when parsing fails. Unparsable text
                        // and 0 therefore both end up as 1, because these sub-functions start
                        // counting at 1.
                        if (nCollect == -1 || nCollect == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = nCollect.ToString();
                        }
                        break;
                    // Sub-functions 16 to 18 follow the same rule as 15.
                    case 16:
                        Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);
                        if (nCollect == -1 || nCollect == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = nCollect.ToString();
                        }
                        break;
                    case 17:
                        Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);
                        if (nCollect == -1 || nCollect == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = nCollect.ToString();
                        }
                        break;
                    case 18:
                        Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);
                        if (nCollect == -1 || nCollect == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = nCollect.ToString();
                        }
                        break;
                    // Sub-functions 19 to 21 rerun the dry temperature and floor heating handlers,
                    // so parameter 2 takes whatever entry those lists last held.
                    case 19:
                        cboDryTemperature_SelectedIndexChanged(cboDryTemperature, null);
                        break;
                    case 20:
                        cboFloorHeatingPower_SelectedIndexChanged(cboFloorHeatingPower, null);
                        break;
                    case 21:
                        cboFloorHeatingMode_SelectedIndexChanged(cboFloorHeatingMode, null);
                        break;
                    case 22:
                        Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);

                        // As for sub-functions 15 to 18, unparsable text or 0 becomes 1.
                        if (nCollect == -1 || nCollect == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = nCollect.ToString();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raised by the Zone-Audio 2 list and also called directly from dgvCommand_CellClick. It
        /// writes the sub-function into parameter 1, clears parameter 3, and then refills parameter
        /// 2, and for sub-function 6 parameter 3 as well.
        /// </summary>
        private void cboZoneAudio2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // As in the other list handlers, text with no match falls back to the first entry.
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 nCollect = -1;
                // idx is the fID of the chosen entry, and the switch below acts on IDs 1 to 6
                // only.
                Int32 idx = GetKeyFunctionID("Zone-Audio 2", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter1"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = idx.ToString();
                // Parameter 3 is cleared first. Only sub-function 6 fills it again below.
                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "255";
                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "255";
                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "N/A";

                switch (idx)
                {
                    case 1:
                        cboSourceControl_SelectedIndexChanged(cboSourceControl, null);
                        break;
                    case 2:
                        cboPlayMode_SelectedIndexChanged(cboPlayMode, null);
                        break;
                    case 3:
                        cboPlayListRadioChannel_SelectedIndexChanged(cboPlayListRadioChannel, null);
                        break;
                    case 4:
                        cboPlayControl_SelectedIndexChanged(cboPlayControl, null);
                        break;
                    case 5:
                        cboVolumeControl_SelectedIndexChanged(cboVolumeControl, null);
                        break;
                    case 6:
                        Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);

                        // A failed parse leaves nCollect at 0, so unparsable text and 0 both
                        // become 1.
                        if (nCollect == -1 || nCollect == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = "1";
                        }
                        else
                        {
                            // A number already typed into parameter 2 is kept.
                            dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                            dgvCommand.CurrentRow.Cells["colParameter2"].Value = nCollect.ToString();
                        }
                        Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter3"].Value.ToString(), out nCollect);

                        // Parameter 3 was just set to "N/A", so this parse yields 0 and parameter
                        // 3 starts at 1 (high 0, low 1).
                        if (nCollect == -1 || nCollect == 0)
                        {
                            dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "0";
                            dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "1";
                            dgvCommand.CurrentRow.Cells["colParameter3"].Value = "1";
                        }
                        else
                        {
                            dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = (nCollect * 256).ToString();
                            dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = (nCollect % 256).ToString();
                            dgvCommand.CurrentRow.Cells["colParameter3"].Value = nCollect.ToString();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 of type 88 from the On Off list. It is raised by the list and also
        /// called directly from dgvCommand_CellClick.
        /// </summary>
        private void cboUniversalSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                // On Off entries store their fID from the KeyFunction table, not their list
                // position.
                Int32 idx = GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                // Stored with the "(Switch Status)" caption so dgvCommand_CellClick can strip it
                // back to the list entry.
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 of type 92 from the "Stop On Off" list, in the same way as the
        /// universal switch.
        /// </summary>
        private void cboCurtainSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 idx = GetKeyFunctionID("Stop On Off", (sender as ComboBox).Text);
                // The curtain switch uses the "Stop On Off" list, and its fID becomes the ID.
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 1.
        /// cboPanelControl_SelectedIndexChanged also calls it directly when that sub-function is
        /// chosen.
        /// </summary>
        private void cboIRReceiver_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                // Looks the text up in the On Off rows, so the ID is that entry's fID.
                Int32 idx = GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 2, from the On Off list.
        /// </summary>
        private void cboLockKeyOfPanel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 idx = GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 3, from the On Off list.
        /// </summary>
        private void cboACPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 idx = GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 4 from the temperature list.
        /// </summary>
        private void cboACCoolingSetpoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                // dgvCommand_CellClick removes the "(Temperature)" caption again before matching
                // the list.
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Temperature)";
                // The stored ID is the position in the list, not the degree shown. Positions 0 to
                // 30 hold 0C to 30C, so "25C" stores 25. Positions 31 to 85 hold 32F to 86F, so
                // "50F" stores 31 + (50 - 32) = 49.
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = (sender as ComboBox).SelectedIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 5.
        /// </summary>
        private void cboACFANSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                // FAN speed stores the list position, not the fID. The list order from the
                // KeyFunction query (sorted by fType, then fID) therefore decides the value that
                // is sent.
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(FAN Speed)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = (sender as ComboBox).SelectedIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 6.
        /// </summary>
        private void cboACMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Mode)";
                // Mode also stores the list position, so the entry order loaded for "AC Mode"
                // decides the value that is sent.
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = (sender as ComboBox).SelectedIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 7.
        /// </summary>
        private void cboACHeatingSetpoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Temperature)";
                // The ID is the list position, as for the cooling setpoint: a Celsius entry stores
                // its own value, and a Fahrenheit entry stores 31 + (degrees - 32).
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = (sender as ComboBox).SelectedIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 8.
        /// </summary>
        private void cboACAutoSetpoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Temperature)";
                // The ID is the list position, as for the other setpoints. For example "20C"
                // stores 20 and "86F" stores 85.
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = (sender as ComboBox).SelectedIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 11, from the On Off list.
        /// </summary>
        private void cboLCDBacklight_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 idx = GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 12, from the On Off list.
        /// </summary>
        private void cboLockACPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 idx = GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 19.
        /// </summary>
        private void cboDryTemperature_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Temperature)";
                // The ID is the list position from the shared temperature list, so "30C" stores 30
                // and "32F" stores 31.
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = (sender as ComboBox).SelectedIndex.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 20, from the On Off list.
        /// </summary>
        private void cboFloorHeatingPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 idx = GetKeyFunctionID("On Off", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text + "(Switch Status)";
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Panel Control sub-function 21.
        /// </summary>
        private void cboFloorHeatingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 idx = GetKeyFunctionID("Floor Heating Mode", (sender as ComboBox).Text);
                // Floor heating mode is stored without a caption, and its ID is the fID of the
                // entry.
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 of type 102 from the Security Module list.
        /// </summary>
        private void cboSecurityModule_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 idx = GetKeyFunctionID("Security Module", (sender as ComboBox).Text);
                // The entry text is stored bare, and dgvCommand_CellClick matches it whole.
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Zone-Audio 2 sub-function 1.
        /// </summary>
        private void cboSourceControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                // The entry's fID becomes the parameter 2 ID. Parameter 3 keeps what
                // cboZoneAudio2_SelectedIndexChanged set.
                Int32 idx = GetKeyFunctionID("Source Control", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Zone-Audio 2 sub-function 2.
        /// </summary>
        private void cboPlayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 idx = GetKeyFunctionID("Play Mode", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Zone-Audio 2 sub-function 3, and resets parameter 3 to suit the
        /// chosen entry.
        /// </summary>
        private void cboPlayListRadioChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                // Receives the item number parsed from parameter 3.
                Int32 nIdx = -1;

                Int32 idx = GetKeyFunctionID("Play List/Radio Channel", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
                // Parameter 3 is cleared first, and only the entries checked below refill it.
                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "255";
                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "255";
                dgvCommand.CurrentRow.Cells["colParameter3"].Value = "N/A";

                // Entries with IDs 3 and 6 take an item number in parameter 3, and every other
                // entry leaves it at 255 / "N/A". The same pair of IDs is checked in
                // dgvCommand_CellClick and dgvCommand_CellEndEdit.
                if (idx == 3 || idx == 6)
                {
                    Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter3"].Value.ToString(), out nIdx);

                    // Parameter 3 was just set to "N/A", so the parse yields 0 and the item number
                    // starts at 1 (high 0, low 1).
                    if (nIdx == -1 || nIdx == 0)
                    {
                        dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = "0";
                        dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "1";
                        dgvCommand.CurrentRow.Cells["colParameter3"].Value = "1";
                    }
                    else
                    {
                        dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = (nIdx * 256).ToString();
                        dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = (nIdx % 256).ToString();
                        dgvCommand.CurrentRow.Cells["colParameter3"].Value = nIdx.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 2 for Zone-Audio 2 sub-function 4.
        /// </summary>
        private void cboPlayControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 idx = GetKeyFunctionID("Play Control", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only parameter 2 is written. The ID stored here decides, on the next click on parameter
        /// 3, whether the VOL, treble or bass list opens.
        /// </summary>
        private void cboVolumeControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 idx = GetKeyFunctionID("Volume Control", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter2"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = idx.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes both bytes and the caption of parameter 3 for volume control entry 1.
        /// </summary>
        private void cboVOL_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }
                
                // The list position, not the text, decides both bytes, so this depends on the item
                // order set in InitComboBoxByDefault.
                Int32 index = (sender as ComboBox).SelectedIndex;
                Int32 nHigh = 0;
                Int32 nLow = 0;

                //Reduce/Raise VOL for Audio
                if (index < 2)
                {
                    // Position 0 (Reduce VOL) gives high byte 1 and position 1 (Raise VOL) gives
                    // 2. The low byte stays 0 for both.
                    nHigh = index + 1;
                }
                else
                {
                    nHigh = 3;
                    // This reverses the list built in InitComboBoxByDefault. Position 2 ("VOL:
                    // 0%") gives low byte 79, position 41 ("VOL: 49%") gives 40, and position 81
                    // ("VOL: 100%") gives 0. The high byte is 3 for every level entry.
                    nLow = 79 - (index - 2);

                }

                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = nHigh.ToString();
                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = nLow.ToString();
                // The caption is the list text, which dgvCommand_CellClick selects again by exact
                // match.
                dgvCommand.CurrentRow.Cells["colParameter3"].Value = (sender as ComboBox).Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 3 for volume control entry 2.
        /// </summary>
        private void cboTREBLE_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                // Treble and bass use the Reduce/Raise VOL list. The entry's fID goes into the
                // high byte and the low byte is 0.
                Int32 idx = GetKeyFunctionID("Reduce/Raise VOL", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter3"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = idx.ToString();
                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "0";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes parameter 3 for volume control entry 3, with the same layout as treble.
        /// </summary>
        private void cboBASS_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as ComboBox).SelectedIndex == -1)
                {
                    (sender as ComboBox).SelectedIndex = 0;
                }

                Int32 idx = GetKeyFunctionID("Reduce/Raise VOL", (sender as ComboBox).Text);
                dgvCommand.CurrentRow.Cells["colParameter3"].Value = (sender as ComboBox).Text;
                dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = idx.ToString();
                dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = "0";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       
        /// <summary>
        /// Before a typed edit starts, the "(caption)" part is removed so the user edits just the
        /// number, and "N/A" becomes the first valid value. dgvCommand_CellEndEdit puts the caption
        /// back. For example "3(Area no.)" is edited as "3".
        /// </summary>
        private void dgvCommand_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1)
                {
                    string tmp = string.Empty;
                    // The IDs come from the row whose cell is about to be edited.
                    Byte typeID = Byte.Parse(dgvCommand.CurrentRow.Cells["colTypeID"].Value.ToString());
                    Byte parameter1ID = Byte.Parse(dgvCommand.CurrentRow.Cells["colParameter1ID"].Value.ToString());
                    // These parses throw if an ID cell holds "-1" or text outside 0 to 255. The
                    // cell is then edited with its caption still in place.
                    Byte parameter2ID = Byte.Parse(dgvCommand.CurrentRow.Cells["colParameter2ID"].Value.ToString());

                    switch (dgvCommand.CurrentCell.OwningColumn.Name)
                    {
                        case "colParameter1":
                            switch (typeID)
                            {
                                // Types whose parameter 1 is locked or chosen from a list need no
                                // change here.
                                case 0:
                                    break;
                                case 3:
                                    break;
                                case 19:
                                    // Type 19's parameter 1 has no caption, so only "N/A" needs
                                    // replacing.
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    break;
                                case 85:
                                    // Area, switch and channel numbers start at 1, so "N/A"
                                    // becomes "1".
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        // Writing the cell raises dgvCommand_CellValueChanged, so
                                        // with Sync Parameter1 checked the stripped number is also
                                        // copied to rows of the same type.
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmp = dgvCommand.CurrentCell.Value.ToString();
                                        // For "3(Area no.)" IndexOf gives 1 and Substring gives
                                        // "3". Text with no "(" throws, and the catch shows the
                                        // error.
                                        tmp = tmp.Substring(0, tmp.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmp;
                                    }
                                    break;
                                case 86:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmp = dgvCommand.CurrentCell.Value.ToString();
                                        tmp = tmp.Substring(0, tmp.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmp;
                                    }
                                    break;
                                case 88:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmp = dgvCommand.CurrentCell.Value.ToString();
                                        tmp = tmp.Substring(0, tmp.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmp;
                                    }
                                    break;
                                case 89:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmp = dgvCommand.CurrentCell.Value.ToString();
                                        tmp = tmp.Substring(0, tmp.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmp;
                                    }
                                    break;
                                case 92:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmp = dgvCommand.CurrentCell.Value.ToString();
                                        tmp = tmp.Substring(0, tmp.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmp;
                                    }
                                    break;
                                case 94:
                                    break;
                                case 95:
                                    break;
                                case 100:
                                    break;
                                case 101:
                                    break;
                                case 102:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmp = dgvCommand.CurrentCell.Value.ToString();
                                        tmp = tmp.Substring(0, tmp.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmp;
                                    }
                                    break;
                                case 103:
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case "colParameter2":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                case 19:
                                    break;
                                case 85:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        // Scene and sequence numbers start at 0, so "N/A" becomes
                                        // "0" here.
                                        dgvCommand.CurrentCell.Value = "0";
                                    }
                                    else
                                    {
                                        tmp = dgvCommand.CurrentCell.Value.ToString();
                                        tmp = tmp.Substring(0, tmp.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmp;
                                    }
                                    break;
                                case 86:
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "0";
                                    }
                                    else
                                    {
                                        tmp = dgvCommand.CurrentCell.Value.ToString();
                                        tmp = tmp.Substring(0, tmp.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmp;
                                    }
                                    break;
                                case 88:
                                    break;
                                case 89:
                                    break;
                                case 92:
                                    break;
                                case 94:
                                    // Type 94's number defaults to 1 when the cell holds "N/A".
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "1";
                                    }
                                    else
                                    {
                                        tmp = dgvCommand.CurrentCell.Value.ToString();
                                        tmp = tmp.Substring(0, tmp.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmp;
                                    }
                                    break;
                                case 95:
                                    break;
                                case 100:
                                    // Type 100's scene number defaults to 0 when the cell holds
                                    // "N/A".
                                    if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                    {
                                        dgvCommand.CurrentCell.Value = "0";
                                    }
                                    else
                                    {
                                        tmp = dgvCommand.CurrentCell.Value.ToString();
                                        tmp = tmp.Substring(0, tmp.IndexOf("("));
                                        dgvCommand.CurrentCell.Value = tmp;
                                    }
                                    break;
                                case 101:
                                    break;
                                case 102:
                                    break;
                                // Only sub-function 6 of Zone-Audio 2 is typed into parameter 2.
                                case 103:
                                    // Zone-Audio 2 sub-function 6 is edited as a bare number with
                                    // no caption.
                                    if (parameter1ID == 6)
                                    {
                                        if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                        {
                                            dgvCommand.CurrentCell.Value = "1";
                                        }
                                        else
                                        {
                                            dgvCommand.CurrentCell.Value = dgvCommand.CurrentCell.Value.ToString();
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case "colParameter3":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                case 95:
                                    switch (parameter1ID)
                                    {
                                        case 9:
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                dgvCommand.CurrentCell.Value = "0";
                                            }
                                            else
                                            {
                                                dgvCommand.CurrentCell.Value = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            break;
                                        case 10:
                                            if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                            {
                                                dgvCommand.CurrentCell.Value = "0";
                                            }
                                            else
                                            {
                                                dgvCommand.CurrentCell.Value = dgvCommand.CurrentCell.Value.ToString();
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case 103:
                                    // For Zone-Audio 2 sub-function 6, parameter 3 defaults to 1
                                    // when the cell holds "N/A".
                                    if (parameter1ID == 6)
                                    {
                                        if (dgvCommand.CurrentCell.Value.ToString() == "N/A")
                                        {
                                            dgvCommand.CurrentCell.Value = "1";
                                        }
                                        else
                                        {
                                            dgvCommand.CurrentCell.Value = dgvCommand.CurrentCell.Value.ToString();
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a typed edit, this parses the number again, puts the caption back, and writes the
        /// same number into the hidden ID cell that btnSave_Click sends.
        /// </summary>
        private void dgvCommand_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1)
                {
                    string tmp = string.Empty;
                    Byte typeID = Byte.Parse(dgvCommand.CurrentRow.Cells["colTypeID"].Value.ToString());
                    Byte parameter1ID = Byte.Parse(dgvCommand.CurrentRow.Cells["colParameter1ID"].Value.ToString());
                    // If any ID cell fails to parse as a byte, the handler stops here, and the
                    // typed text stays in the cell without its caption.
                    Byte parameter2ID = Byte.Parse(dgvCommand.CurrentRow.Cells["colParameter2ID"].Value.ToString());
                    // Int32.TryParse sets nCollect to 0 whenever it fails, so letters typed into a
                    // cell below are stored as 0.
                    Int32 nCollect = -1;
                    Int32 idx = 0;
                    Int32 tmpIdx = 0;

                    switch (dgvCommand.CurrentCell.OwningColumn.Name)
                    {
                        case "colParameter1":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                case 3:
                                    break;
                                case 19:
                                    // Reads the edited cell through CurrentRow. Typing 12 stores
                                    // "12" in the cell and in the ID.
                                    Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out nCollect);

                                    if (nCollect == -1)
                                    {
                                        nCollect = 1;   
                                    }
                                    // Type 19 keeps the number bare, matching its default of "1".
                                    dgvCommand.CurrentCell.Value = nCollect.ToString();
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = nCollect.ToString();
                                    break;
                                case 85:
                                    Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out nCollect);
                                    if (nCollect == -1)
                                    {
                                        nCollect = 1;
                                    }
                                    // The caption must follow the number so
                                    // dgvCommand_CellBeginEdit and dgvCommand_CellClick can split
                                    // on "(". For example, typing 4 stores "4(Area no.)" and ID
                                    // "4".
                                    dgvCommand.CurrentCell.Value = nCollect.ToString() +"(Area no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = nCollect.ToString();
                                    break;
                                case 86:
                                    // Type 86's parameter 1 gets the "(Area no.)" caption, as for
                                    // type 85.
                                    Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out nCollect);
                                    if (nCollect == -1)
                                    {
                                        nCollect = 1;
                                    }
                                    dgvCommand.CurrentCell.Value = nCollect.ToString() +"(Area no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = nCollect.ToString();
                                    break;
                                case 88:
                                    // Type 88's number gets the "(Switch no.)" caption.
                                    Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out nCollect);
                                    if (nCollect == -1)
                                    {
                                        nCollect = 1;
                                    }
                                    dgvCommand.CurrentCell.Value = nCollect.ToString() +"(Switch no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = nCollect.ToString();
                                    break;
                                case 89:
                                    // Type 89's number gets the "(Channel No.)" caption.
                                    Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out nCollect);
                                    if (nCollect == -1)
                                    {
                                        nCollect = 1;
                                    }
                                    dgvCommand.CurrentCell.Value = nCollect.ToString() +"(Channel No.)";
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = nCollect.ToString();
                                    break;
                                case 92:
                                    Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out nCollect);
                                    if (nCollect == -1)
                                    {
                                        nCollect = 1;
                                    }
                                    dgvCommand.CurrentCell.Value = nCollect.ToString() +"(Switch no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = nCollect.ToString();
                                    break;
                                case 94:
                                    break;
                                case 95:
                                    break;
                                case 100:
                                    break;
                                case 101:
                                    break;
                                case 102:
                                    // Type 102's area number gets the "(Area no.)" caption.
                                    Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter1"].Value.ToString(), out nCollect);
                                    if (nCollect == -1)
                                    {
                                        nCollect = 1;
                                    }
                                    dgvCommand.CurrentCell.Value = nCollect.ToString() + "(Area no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter1ID"].Value = nCollect.ToString();
                                    break;
                                case 103:
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case "colParameter2":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                case 19:
                                    break;
                                case 85:
                                    Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);

                                    if (nCollect == -1)
                                    {
                                        nCollect = 0;
                                    }
                                    // Scene numbers get their caption back. The ID holds the bare
                                    // number.
                                    dgvCommand.CurrentCell.Value = nCollect.ToString()+"(Scene no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                                    break;
                                case 86:
                                    // Type 86's parameter 2 gets the "(Sequence no.)" caption.
                                    Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);

                                    if (nCollect == -1)
                                    {
                                        nCollect = 0;
                                    }
                                    dgvCommand.CurrentCell.Value = nCollect.ToString()+"(Sequence no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                                    break;
                                case 88:
                                    break;
                                case 89:
                                    break;
                                case 92:
                                    break;
                                case 94:
                                    Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);
                                    if (nCollect == -1)
                                    {
                                        nCollect = 1;
                                    }
                                    // The "(No.)" caption matches the default written by
                                    // Type_ValueChanged for type 94.
                                    dgvCommand.CurrentCell.Value = nCollect.ToString()+"(No.)";
                                    dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                                    break;
                                case 95:            
                                    // Only the typed-number sub-functions of Panel Control are
                                    // parsed again here. List-based ones were already written by
                                    // their overlay handlers.
                                    if (parameter1ID == 9 || parameter1ID == 10 || parameter1ID == 15 || parameter1ID == 16 || parameter1ID == 17 || parameter1ID == 18 || parameter1ID == 22)
                                    {
                                        // Typing 5 for sub-function 15 stores "5" in both cells.
                                        // No caption is added, which matches how
                                        // cboPanelControl_SelectedIndexChanged writes these
                                        // values.
                                        Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);

                                        if (nCollect == -1)
                                        {
                                            nCollect = 1;   
                                        }
                                        dgvCommand.CurrentCell.Value = nCollect.ToString();
                                        dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                                    }
                                    break;
                                case 100:
                                    // Type 100's parameter 2 gets the "(Scene no.)" caption.
                                    Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);

                                    if (nCollect == -1)
                                    {
                                        nCollect = 0;
                                    }
                                    dgvCommand.CurrentCell.Value = nCollect.ToString()+"(Scene no.)";
                                    dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                                    break;
                                case 101:
                                    break;
                                case 102:
                                    break;
                                case 103:
                                    if (parameter1ID == 6)
                                    {
                                        Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter2"].Value.ToString(), out nCollect);

                                        if (nCollect == -1)
                                        {
                                            nCollect = 1;
                                        }
                                        // Zone-Audio 2 sub-function 6 stays a bare number, without
                                        // a caption.
                                        dgvCommand.CurrentCell.Value = nCollect.ToString();
                                        dgvCommand.CurrentRow.Cells["colParameter2ID"].Value = nCollect.ToString();
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case "colParameter3":
                            switch (typeID)
                            {
                                case 0:
                                    break;
                                case 103:
                                    // Parameter 3 is a 16-bit number split into two bytes, e.g.
                                    // 300 gives high 1 and low 44 (300 = 1 * 256 + 44). Both parts
                                    // must fit a byte at save, so a typed value outside 0 to 65535
                                    // is stored as 0.
                                    if ((parameter1ID == 3 && (parameter2ID == 3 || parameter2ID == 6)) || parameter1ID == 6)
                                    {
                                        // This covers play-list entries 3 and 6 of sub-function 3
                                        // and all of sub-function 6, the same cells that
                                        // dgvCommand_CellClick unlocks.
                                        Int32.TryParse(dgvCommand.CurrentRow.Cells["colParameter3"].Value.ToString(), out nCollect);
                                        
                                        if (nCollect < 0 || nCollect > 65535)
                                        {
                                            nCollect = 0;
                                        }
                                        else
                                        {
                                            idx = nCollect / 256;
                                            tmpIdx = nCollect % 256;
                                        }
                                        // idx and tmpIdx start at 0, and a failed parse gives
                                        // nCollect 0, so unparsable text stores high 0 and low 0.
                                        dgvCommand.CurrentRow.Cells["colParameter3ID_High"].Value = idx.ToString();
                                        dgvCommand.CurrentRow.Cells["colParameter3ID_Low"].Value = tmpIdx.ToString();
                                        // The caption becomes the bare parsed number, so "0300" is
                                        // written back as "300".
                                        dgvCommand.CurrentRow.Cells["colParameter3"].Value = nCollect.ToString();
                                    }
                                    break;                                
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends each row of dgvCommand to the panel in grid order, then raises Settings and
        /// reports success. The progress bar, cursor and disabled group give feedback while the
        /// rows are sent.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The bar is reset before it is shown. Its Maximum of 20 comes from the designer.
                prgCommand.Value = 0;
                prgCommand.Visible = true;
                this.Cursor = Cursors.WaitCursor;
                // The group holding the grid and buttons is disabled during the write so the rows
                // cannot change while they are sent.
                grpSettings.Enabled = false;

                // Modes not listed below keep SceneSwitch.
                CTouchType tmpType = CTouchType.SceneSwitch;
                // mode must equal one of these strings exactly, case included, because a string
                // switch compares ordinally.
                switch (mode)
                {
                    case "CT - Scene":
                        tmpType = CTouchType.SceneSwitch;
                        break;
                    case "CT - Light":
                        tmpType = CTouchType.BidirectionalSwitch;
                        break;
                    case "CT - AC":
                        tmpType = CTouchType.AC;
                        break;
                    case "CT - Curtain":
                        tmpType = CTouchType.Curtain;
                        break;
                    default:
                        break;
                }

                // i counts from 1, so the first row already moves the bar.
                Int32 i = 1;
                // Rows are sent in display order. A row that throws stops the loop, and the rows
                // after it are not sent.
                foreach (DataGridViewRow dr in dgvCommand.Rows)
                {
                    // This is integer division. With Maximum 20 and 6 rows the bar moves in steps
                    // of 3 and ends at 18. With more than 20 rows the step is 0. dgvCommand was
                    // filled one row per row of dgv, so the count here is not 0 while the loop
                    // body runs.
                    prgCommand.Value = prgCommand.Maximum / dgv.Rows.Count * i;
                    // Each row is sent as one command for key index SN - 1, so SN 1 is key 0. The
                    // panel is addressed by the subnet and device given to the constructor, while
                    // the row's own subnet and device go into the command. Every ID cell must hold
                    // 0 to 255: "N/A" or "-1" makes Byte.Parse throw and ends the write at that
                    // row, after the earlier rows have already been sent. An SN of 0 would wrap to
                    // 255 under the default unchecked cast.
                    com.Write_Settings_Of_Specify_Command(currentSubnetID,
                        currentDeviceID,
                        tmpType,
                        roomNo,
                        (Byte)((Int32.Parse(dr.Cells["colSN"].Value.ToString()) - 1)),
                        Byte.Parse(dr.Cells["colTypeID"].Value.ToString()),
                        Byte.Parse(dr.Cells["colSubnetID"].Value.ToString()),
                        Byte.Parse(dr.Cells["colDeviceID"].Value.ToString()),
                        Byte.Parse(dr.Cells["colParameter1ID"].Value.ToString()),
                        Byte.Parse(dr.Cells["colParameter2ID"].Value.ToString()),
                        Byte.Parse(dr.Cells["colParameter3ID_High"].Value.ToString()),
                        Byte.Parse(dr.Cells["colParameter3ID_Low"].Value.ToString()),
                        PortType.PT_LAN);
                    i++;
                }

                // The window is given back before Settings is raised and the success message is
                // shown.
                prgCommand.Visible = false;
                this.Cursor = Cursors.Default;
                grpSettings.Enabled = true;

                // Raised only after every row has been written, passing the edited grid and mode
                // so the owner can take the values back.
                if (Settings != null)
                {
                    Settings(dgvCommand, mode);
                }

                // Reached only when no row threw. Any exception skips to the catch, which gives
                // the window back and shows the error.
                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Repeats the restore from the end of the try, so a failed row leaves the form
                // enabled with a normal cursor.
                prgCommand.Visible = false;
                this.Cursor = Cursors.Default;
                grpSettings.Enabled = true;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Sync Settings

        /// <summary>
        /// A checked sync box turns red so an active copy-to-all-rows is visible.
        /// </summary>
        private void SyncCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                (sender as CheckBox).ForeColor = (sender as CheckBox).CheckState == CheckState.Checked ? Color.Red : Color.Black;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Also runs when a value is set in code, such as the overlay handlers' writes to ID cells,
        /// and not only after typed edits. Each case copies the source row's text into the same
        /// column of other rows.
        /// </summary>
        private void dgvCommand_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skipped while loading is true, which covers the initial filling of the rows.
                if (!loading)
                {
                    // e.RowIndex is the source row for every copy below.
                    switch (dgvCommand.Columns[e.ColumnIndex].Name)
                    {
                        case "colSubnetID":
                            if (chkSync_SubnetID.CheckState == CheckState.Checked)
                            {
                                // The copy reads the source value on each pass, so a null cell in
                                // the source row throws on the first row and nothing is copied.
                                for (Int32 i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    // The edited row's text is copied into every row, the source
                                    // row included.
                                    dgvCommand.Rows[i].Cells["colSubnetID"].Value = dgvCommand.Rows[e.RowIndex].Cells["colSubnetID"].Value.ToString();
                                }
                            }
                            break;
                        case "colDeviceID":
                            if (chkSync_DeviceID.CheckState == CheckState.Checked)
                            {
                                for (Int32 i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    dgvCommand.Rows[i].Cells["colDeviceID"].Value = dgvCommand.Rows[e.RowIndex].Cells["colDeviceID"].Value.ToString();
                                }
                            }
                            break;
                        // colTypeID and colType both follow the Sync Type box, so the hidden ID
                        // and the shown text spread together.
                        case "colTypeID":
                            if (chkSync_Type.CheckState == CheckState.Checked)
                            {
                                for (Int32 i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    dgvCommand.Rows[i].Cells["colTypeID"].Value = dgvCommand.Rows[e.RowIndex].Cells["colTypeID"].Value.ToString();
                                }
                            }
                            break; 
                        case "colType":
                            if (chkSync_Type.CheckState == CheckState.Checked)
                            {
                                for (Int32 i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    dgvCommand.Rows[i].Cells["colType"].Value = dgvCommand.Rows[e.RowIndex].Cells["colType"].Value.ToString();
                                }
                            }
                            break;
                        // The overlay and edit handlers write ID cells on the current row. With
                        // Sync Parameter1 checked, each such write is spread to every row as well,
                        // whatever its type.
                        case "colParameter1ID":
                            if (chkSync_Parameter1.CheckState == CheckState.Checked)
                            {
                                for (Int32 i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    dgvCommand.Rows[i].Cells["colParameter1ID"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter1ID"].Value.ToString();
                                }
                            }
                            break;
                        // Caption cells are copied only to rows whose colTypeID matches the edited
                        // row, since the meaning of a caption depends on the type. The ID cells
                        // are copied to every row.
                        case "colParameter1":
                            if (chkSync_Parameter1.CheckState == CheckState.Checked)
                            {
                                for (Int32 i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    //Sync with type
                                    if(dgvCommand.Rows[i].Cells["colTypeID"].Value.ToString() == dgvCommand.Rows[e.RowIndex].Cells["colTypeID"].Value.ToString())
                                        dgvCommand.Rows[i].Cells["colParameter1"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter1"].Value.ToString();
                                }
                            }
                            break;
                        case "colParameter2ID":
                            if (chkSync_Parameter2.CheckState == CheckState.Checked)
                            {
                                for (Int32 i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    dgvCommand.Rows[i].Cells["colParameter2ID"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter2ID"].Value.ToString();
                                }
                            }
                            break;
                        case "colParameter2":
                            if (chkSync_Parameter2.CheckState == CheckState.Checked)
                            {
                                for (Int32 i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    //Sync with type
                                    if (dgvCommand.Rows[i].Cells["colTypeID"].Value.ToString() == dgvCommand.Rows[e.RowIndex].Cells["colTypeID"].Value.ToString())
                                        dgvCommand.Rows[i].Cells["colParameter2"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter2"].Value.ToString();
                                }
                            }
                            break;
                        // Both bytes of parameter 3 follow the Sync Parameter3 box and go to every
                        // row.
                        case "colParameter3ID_High":
                            if (chkSync_Parameter3.CheckState == CheckState.Checked)
                            {
                                for (Int32 i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    dgvCommand.Rows[i].Cells["colParameter3ID_High"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter3ID_High"].Value.ToString();
                                }
                            }
                            break;
                        case "colParameter3ID_Low":
                            if (chkSync_Parameter3.CheckState == CheckState.Checked)
                            {
                                for (Int32 i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    dgvCommand.Rows[i].Cells["colParameter3ID_Low"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter3ID_Low"].Value.ToString();
                                }
                            }
                            break;
                        case "colParameter3":
                            if (chkSync_Parameter3.CheckState == CheckState.Checked)
                            {
                                for (Int32 i = 0; i < dgvCommand.Rows.Count; i++)
                                {
                                    //Sync with type
                                    if (dgvCommand.Rows[i].Cells["colTypeID"].Value.ToString() == dgvCommand.Rows[e.RowIndex].Cells["colTypeID"].Value.ToString())
                                        dgvCommand.Rows[i].Cells["colParameter3"].Value = dgvCommand.Rows[e.RowIndex].Cells["colParameter3"].Value.ToString();
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
