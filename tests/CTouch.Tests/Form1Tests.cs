using System;
using System.Windows.Forms;
using SYSAVEX;
using Xunit;

namespace CTouch.Tests
{
    public class Form1Tests
    {
        #region Address
        [Fact]
        public void Detect_Address_fills_the_boxes_with_the_panels_address()
        {
            using (Harness.StartPanel(3, 45))
            using (Form1 form = Harness.ShowMain())
            {
                ToolStripTextBox subnet = Harness.Get<ToolStripTextBox>(form, "txtSubnetID");
                ToolStripTextBox device = Harness.Get<ToolStripTextBox>(form, "txtDeviceID");

                Harness.Get<ToolStripButton>(form, "btnDetectAddress").PerformClick();

                Harness.WaitUntil(() => subnet.Text == "3" && device.Text == "45", "the detect reply");
                Assert.True(Harness.Get<ToolStripButton>(form, "btnSaveAddress").Enabled);
            }
        }

        [Fact]
        public void Save_Address_moves_the_panel_to_the_boxes_address()
        {
            using (Harness.StartPanel(1, 222))
            using (Form1 form = Harness.ShowMain())
            {
                ToolStripTextBox subnet = Harness.Get<ToolStripTextBox>(form, "txtSubnetID");
                ToolStripTextBox device = Harness.Get<ToolStripTextBox>(form, "txtDeviceID");
                ToolStripButton detect = Harness.Get<ToolStripButton>(form, "btnDetectAddress");
                ToolStripButton save = Harness.Get<ToolStripButton>(form, "btnSaveAddress");
                detect.PerformClick();
                // Save is only enabled once a detect reply has arrived, so the test waits for that
                // before it edits the boxes.
                Harness.WaitUntil(() => save.Enabled, "the detect reply");

                subnet.Text = "2";
                device.Text = "33";
                save.PerformClick();
                Application.DoEvents();
                subnet.Text = "0";
                device.Text = "0";
                detect.PerformClick();

                Harness.WaitUntil(() => subnet.Text == "2" && device.Text == "33", "the new address");
            }
        }
        #endregion

        #region Read
        /// <summary>
        /// Each case is a tab index and the number of key rows its grid is expected to show: 3, 8,
        /// 4 and 2 for tabs 0 to 3.
        /// </summary>
        [Theory]
        [InlineData(0, 3)]
        [InlineData(1, 8)]
        [InlineData(2, 4)]
        [InlineData(3, 2)]
        public void Read_fills_the_tabs_grid_with_its_own_keys(Int32 tab, Int32 keys)
        {
            using (Harness.StartPanel(1, 222))
            using (Form1 form = Harness.ShowMain())
            {
                SYSAVEX.CTouch com = new SYSAVEX.CTouch();
                com.localIPAddress = "127.0.0.1";
                com.InitSocket(PortType.PT_LAN);
                // Key 1 of row 2 in every group, each with its group's number as its area.
                foreach (CTouchType type in Enum.GetValues(typeof(CTouchType)))
                {
                    // Stores key 1 of row 2 in every group with type 85. Parameter 1 is 10 plus
                    // the group number, for example 12 for AC, so each tab shows only its own
                    // group's value.
                    com.Write_Settings_Of_Specify_Command(1, 222, type, 2, 1, 85, 1, 2, (Byte)(10 + type), 4, 0, 0, PortType.PT_LAN);
                }

                // Selects row 2 of the tab's list, clicks Read, and waits until the grid holds
                // that tab's number of keys.
                DataGridView grid = Harness.Read(form, tab, 2, keys);

                // Column 0 shows the key index plus one, so after sorting, the written key 1 is
                // row 1. The unwritten key 0 is row 0, and it shows as Invalid with N/A.
                grid.Sort(grid.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                Assert.Equal(new[] { "1", "0", "0", "Invalid", "N/A" }, Harness.Texts(grid.Rows[0], 0, 1, 2, 4, 6));
                Assert.Equal(new[] { "2", "1", "2", "Scene", (10 + tab) + "(Area no.)", "4(Scene no.)" }, Harness.Texts(grid.Rows[1], 0, 1, 2, 4, 6, 8));
            }
        }

        /// <summary>
        /// Each case gives the type byte, then parameter 1, parameter 2, and the high and low bytes
        /// of parameter 3, followed by the texts the grid must show. In the first case, 1 and 44
        /// make parameter 3 = 1*256+44 = 300, which is shown as 5:0.
        /// </summary>
        [Theory]
        [InlineData(new Byte[] { 89, 3, 50, 1, 44 }, "Single Channel", "3(Channel No.)", "50(Intensity %)", "5:0(Running time(mm:ss))")]
        [InlineData(new Byte[] { 95, 4, 30, 0, 0 }, "Panel Control", "AC Cooling Setpoint", "30C(Temperature)", "N/A")]
        [InlineData(new Byte[] { 95, 7, 31, 0, 0 }, "Panel Control", "AC Heating Setpoint", "32F(Temperature)", "N/A")]
        [InlineData(new Byte[] { 95, 21, 2, 0, 0 }, "Panel Control", "Floor Heating Mode", "Day", "N/A")]
        [InlineData(new Byte[] { 95, 22, 9, 0, 0 }, "Panel Control", "Go to Page", "9", "N/A")]
        [InlineData(new Byte[] { 103, 5, 1, 3, 40 }, "Zone-Audio 2", "Volume Control", "VOL", "VOL: 49%")]
        [InlineData(new Byte[] { 103, 5, 2, 2, 0 }, "Zone-Audio 2", "Volume Control", "Treble", "Raise VOL")]
        [InlineData(new Byte[] { 103, 5, 3, 1, 0 }, "Zone-Audio 2", "Volume Control", "Bass", "Reduce VOL")]
        [InlineData(new Byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, "Invalid", "N/A", "N/A", "N/A")]
        public void A_reply_is_shown_with_its_texts(Byte[] bytes, String type, String parameter1, String parameter2, String parameter3)
        {
            using (Form1Probe form = Harness.ShowMain())
            {
                // These are a key reply's eleven bytes: group 0, row 0, reserved 0, key 4, the
                // type, target subnet 0xFF, target device 0xFF and the four parameter bytes. Key 4
                // is shown as 5 in column 0, and both target cells are expected to show 0.
                form.Reply(0, 0, 0, 4, bytes[0], 0xFF, 0xFF, bytes[1], bytes[2], bytes[3], bytes[4]);

                DataGridViewRow row = Harness.Get<DataGridView>(form, "dgvScene_Command").Rows[0];
                Assert.Equal(new[] { "5", "0", "0", type, parameter1, parameter2, parameter3 }, Harness.Texts(row, 0, 1, 2, 4, 6, 8, 11));
            }
        }

        [Fact]
        public void A_repeated_reply_adds_no_second_row()
        {
            using (Form1Probe form = Harness.ShowMain())
            {
                // Two replies for key 1, then one for key 2. The grid keeps one row per key, and
                // key 1's row still shows the first reply's type 85 as Scene.
                form.Reply(0, 0, 0, 1, 85, 1, 2, 3, 4, 0, 0);
                form.Reply(0, 0, 0, 1, 86, 1, 2, 3, 4, 0, 0);
                form.Reply(0, 0, 0, 2, 86, 1, 2, 3, 4, 0, 0);

                DataGridView grid = Harness.Get<DataGridView>(form, "dgvScene_Command");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("Scene", grid.Rows[0].Cells[4].Value);
            }
        }

        [Fact]
        public void A_lookup_that_matches_nothing_gives_NA()
        {
            using (Form1 form = Harness.ShowMain())
            {
                // Looks up a number in a named list. Both a number missing from the list and a
                // list name that matches nothing give N/A.
                Assert.Equal("On", form.GetKeyFunctionDesc("On Off", 1));
                Assert.Equal("N/A", form.GetKeyFunctionDesc("On Off", 7));
                Assert.Equal("N/A", form.GetKeyFunctionDesc("No Such List", 1));
            }
        }
        #endregion
    }
}
