using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CTouch.Tests
{
    public class SettingsTests
    {
        #region Helpers
        /// <summary>
        /// Double-clicks the tab's command grid, runs the actions in the editor that opens, then
        /// closes it; gives back the message boxes it showed.
        /// </summary>
        private static List<String> Edit(Form1 form, Int32 tab, params Action<frmSettings, DataGridView>[] actions)
        {
            // Captured by the step lambdas and set by the first step, so every later action sees
            // the open editor and its grid.
            frmSettings frm = null;
            DataGridView dgv = null;
            List<Func<bool>> steps = new List<Func<bool>>();
            // Polls until the editor is open with rows in its command grid. Dialogs moves to the
            // next step only when this one returns true.
            steps.Add(() =>
            {
                frm = Application.OpenForms.OfType<frmSettings>().FirstOrDefault();
                dgv = frm == null ? null : Harness.Get<DataGridView>(frm, "dgvCommand");
                // Under Mono the first combo cell edit of a form makes the form's BindingContext,
                // whose rebinding ends that edit at once; make it before the first edit.
                return dgv != null && dgv.Rows.Count > 0 && frm.BindingContext != null;
            });
            foreach (Action<frmSettings, DataGridView> action in actions)
            {
                // Each action runs exactly once and always counts as done.
                steps.Add(() => { action(frm, dgv); return true; });
            }
            // Closing the editor lets the double-click below return.
            steps.Add(() => { frm.Close(); return true; });

            // Selects the first row of the tab's scene or room list, so the editor opens for that
            // row.
            Get(form, Harness.Lists[tab]).CurrentCell = Get(form, Harness.Lists[tab])[0, 0];
            // The timers have to be running before the double-click, because the test thread does
            // not come back from it until the editor closes.
            Dialogs dialogs = new Dialogs(steps.ToArray());
            using (dialogs)
            {
                // Disposing Dialogs stops its timers and rethrows any exception a step caught, so
                // a failed assertion inside an action fails the test.
                Harness.Raise(Get(form, Harness.Grids[tab]), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
            }
            // Holds one "caption: text" entry per message box, in the order the boxes appeared.
            return dialogs.Messages;
        }

        private static DataGridView Get(Form form, String name)
        {
            return Harness.Get<DataGridView>(form, name);
        }

        private static void SetType(DataGridView dgv, Int32 row, String text)
        {
            Click(dgv, row, "colType");
            // BeginEdit puts a combo box into the cell; selecting the item and ending the edit
            // commits that text as the row's type.
            Assert.True(dgv.BeginEdit(true), "the type takes no choice");
            ((ComboBox)dgv.EditingControl).SelectedItem = text;
            dgv.EndEdit();
        }

        private static void Click(DataGridView dgv, Int32 row, String column)
        {
            dgv.CurrentCell = dgv[column, row];
            // Setting CurrentCell does not raise the grid's cell-click event, so OnCellClick is
            // called for it, as a mouse click would.
            Harness.Raise(dgv, "OnCellClick", new DataGridViewCellEventArgs(dgv.Columns[column].Index, row));
        }

        private static void Type(DataGridView dgv, Int32 row, String column, String text)
        {
            Click(dgv, row, column);
            Assert.True(dgv.BeginEdit(true), column + " takes no typing");
            // The text goes into the editing control and is committed to the cell by EndEdit.
            dgv.EditingControl.Text = text;
            dgv.EndEdit();
        }

        private static String[] Cells(DataGridView dgv, Int32 row, params String[] columns)
        {
            return Harness.Texts(dgv.Rows[row], columns);
        }
        #endregion

        #region Jobs
        [Theory]
        [InlineData(0, 3)]
        [InlineData(1, 8)]
        [InlineData(2, 4)]
        [InlineData(3, 2)]
        public void Save_writes_the_edited_rows_and_Read_gives_them_back(Int32 tab, Int32 keys)
        {
            using (Harness.StartPanel(1, 222))
            using (Form1 form = Harness.ShowMain())
            {
                Harness.Read(form, tab, 0, keys);

                List<String> messages = Edit(form, tab, (frm, dgv) =>
                {
                    // Finds the row whose serial cell shows 2, wherever that row sits in the
                    // editor's grid.
                    Int32 row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["colSN"].Value.ToString() == "2").Index;
                    SetType(dgv, row, "Universal Switch");
                    Type(dgv, row, "colParameter1", "5");
                    Type(dgv, row, "colSubnetID", "3");
                    Click(dgv, row, "colParameter2");
                    // Clicking parameter 2 of a Universal Switch row is expected to show this
                    // list; choosing On fills the cell.
                    ComboBox list = Harness.Get<ComboBox>(frm, "cboUniversalSwitch");
                    Assert.True(list.Visible);
                    list.SelectedItem = "On";
                    Harness.Get<Button>(frm, "btnSave").PerformClick();
                });

                // Exactly one box is expected: the save's "Successfully!" information box.
                Assert.Equal(new[] { "Information: Successfully!" }, messages);
                String[] expected = { "2", "3", "0", "Universal Switch", "5(Switch no.)", "On(Switch Status)" };
                DataGridView grid = Get(form, Harness.Grids[tab]);
                Assert.Equal(expected, Harness.Texts(grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "2"), 0, 1, 2, 4, 6, 8));

                grid = Harness.Read(form, tab, 0, keys);
                Assert.Equal(expected, Harness.Texts(grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "2"), 0, 1, 2, 4, 6, 8));
            }
        }
        #endregion

        #region Rules
        [Fact]
        public void A_type_change_resets_the_parameters_to_the_types_defaults()
        {
            using (Form1Probe form = Harness.ShowMain())
            {
                // One row of type 85 (Scene) with parameters 4 and 6. Choosing Single Channel must
                // replace every ID and text with type 89's defaults, leaving no 4 or 6 behind.
                form.Reply(0, 0, 0, 0, 85, 1, 2, 4, 6, 0, 0);

                Edit(form, 0, (frm, dgv) =>
                {
                    SetType(dgv, 0, "Single Channel");
                    Assert.Equal(new[] { "89", "1", "1(Channel No.)", "0", "0(Intensity %)", "0", "0", "0:0(Running time(mm:ss))" },
                        Cells(dgv, 0, "colTypeID", "colParameter1ID", "colParameter1", "colParameter2ID", "colParameter2", "colParameter3ID_High", "colParameter3ID_Low", "colParameter3"));
                });
            }
        }

        [Fact]
        public void Parameter_3_is_split_into_high_and_low_bytes()
        {
            using (Form1Probe form = Harness.ShowMain())
            {
                // Row 0 is type 89 and row 1 is type 103, and both carry parameter 3 as high 0 and
                // low 0 or 1.
                form.Reply(0, 0, 0, 0, 89, 1, 2, 1, 0, 0, 0);
                form.Reply(0, 0, 0, 1, 103, 1, 2, 3, 3, 0, 1);

                Edit(form, 0, (frm, dgv) =>
                {
                    // A running time from the minutes-and-seconds picker: 5:00 is 300 seconds.
                    Click(dgv, 0, "colParameter3");
                    DateTimePicker date = Harness.Get<DateTimePicker>(frm, "date");
                    // The picker reads this value as 5:00, and 300 = 1*256+44, so the high cell
                    // must be 1 and the low cell 44.
                    date.Value = DateTime.Today.AddMinutes(5);
                    Assert.Equal(new[] { "1", "44" }, Cells(dgv, 0, "colParameter3ID_High", "colParameter3ID_Low"));

                    // A typed list number.
                    Type(dgv, 1, "colParameter3", "300");
                    // The typed 300 is split the same way into 1 and 44, and the cell keeps the
                    // number as it was typed.
                    Assert.Equal(new[] { "1", "44", "300" }, Cells(dgv, 1, "colParameter3ID_High", "colParameter3ID_Low", "colParameter3"));
                });
            }
        }

        [Fact]
        public void Sync_copies_an_edit_to_the_other_rows()
        {
            using (Form1Probe form = Harness.ShowMain())
            {
                // Two rows of type 85 and one of type 88, with parameter 1 values of 1, 2 and 3.
                form.Reply(0, 0, 0, 0, 85, 1, 2, 1, 0, 0, 0);
                form.Reply(0, 0, 0, 1, 85, 1, 2, 2, 0, 0, 0);
                form.Reply(0, 0, 0, 2, 88, 1, 2, 3, 0, 0, 0);

                Edit(form, 0, (frm, dgv) =>
                {
                    // With this box checked, an edit of parameter 1 in one row also reaches the
                    // other rows.
                    Harness.Get<CheckBox>(frm, "chkSync_Parameter1").Checked = true;
                    Type(dgv, 0, "colParameter1", "9");

                    // The ID goes to every row, the text only to rows of the same type.
                    Assert.Equal(new[] { "9", "9(Area no.)" }, Cells(dgv, 1, "colParameter1ID", "colParameter1"));
                    // Row 2's type 88 differs from row 0's 85, so only its ID changes to 9 and its
                    // text keeps 3(Switch no.).
                    Assert.Equal(new[] { "9", "3(Switch no.)" }, Cells(dgv, 2, "colParameter1ID", "colParameter1"));
                });
            }
        }

        [Fact]
        public void An_ID_cell_holding_NA_stops_the_save_with_an_error()
        {
            using (Form1Probe form = Harness.ShowMain())
            {
                form.Reply(0, 0, 0, 0, 85, 1, 2, 1, 0, 0, 0);

                List<String> messages = Edit(form, 0, (frm, dgv) =>
                {
                    // N/A in an ID cell is not a number, so the save is expected to stop with a
                    // single box captioned Error.
                    Type(dgv, 0, "colSubnetID", "N/A");
                    Harness.Get<Button>(frm, "btnSave").PerformClick();
                    // The window is given back: grid and buttons usable, no progress or wait cursor.
                    Assert.True(Harness.Get<GroupBox>(frm, "grpSettings").Enabled);
                    Assert.False(Harness.Get<ProgressBar>(frm, "prgCommand").Visible);
                    Assert.Equal(Cursors.Default, frm.Cursor);
                });

                Assert.Single(messages);
                Assert.StartsWith("Error: ", messages[0]);
                // The main grid's subnet cell for key 0 still holds 1 from the reply; the failed
                // save did not change it.
                Assert.Equal("1", Get(form, "dgvScene_Command")[1, 0].Value);
            }
        }

        [Fact]
        public void Clicking_a_read_rows_cells_keeps_its_panel_control_values()
        {
            using (Form1Probe form = Harness.ShowMain())
            {
                // Three panel control rows with parameter 1 of 14, 21 and 22 and parameter 2 of
                // 45, 2 and 9. Clicking their cells must leave those parameter 2 values in place
                // rather than resetting them to defaults.
                form.Reply(0, 0, 0, 0, 95, 1, 2, 14, 45, 0, 0);
                form.Reply(0, 0, 0, 1, 95, 1, 2, 21, 2, 0, 0);
                form.Reply(0, 0, 0, 2, 95, 1, 2, 22, 9, 0, 0);

                Edit(form, 0, (frm, dgv) =>
                {
                    Click(dgv, 0, "colParameter1");
                    Assert.Equal(new[] { "45", "45(Intensity %)" }, Cells(dgv, 0, "colParameter2ID", "colParameter2"));
                    Click(dgv, 1, "colParameter2");
                    Assert.Equal(new[] { "2", "Day" }, Cells(dgv, 1, "colParameter2ID", "colParameter2"));
                    Click(dgv, 2, "colParameter1");
                    Assert.Equal(new[] { "9", "9" }, Cells(dgv, 2, "colParameter2ID", "colParameter2"));
                });
            }
        }
        #endregion
    }
}
