using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CTouch.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: starts the panel stand-in on the tests'
    /// configured port, reaches the designer's controls, raises their events and pumps messages.
    /// </summary>
    static class Harness
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static PanelStub.PanelDevice StartPanel(byte subnetID, byte deviceID)
        {
            return new PanelStub.PanelDevice(Int32.Parse(ConfigurationManager.AppSettings["PanelPort"]), subnetID, deviceID);
        }

        public static T Get<T>(object owner, String name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a control's protected On... method, as the window system would.</summary>
        public static void Raise(Control control, String method, EventArgs e)
        {
            for (Type t = control.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, Any | BindingFlags.DeclaredOnly, null, new Type[] { e.GetType() }, null);
                if (m != null)
                {
                    m.Invoke(control, new object[] { e });
                    return;
                }
            }
            throw new MissingMethodException(control.GetType().Name, method);
        }

        public static void WaitUntil(Func<bool> done, String what)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(sw.ElapsedMilliseconds < 5000, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static Form1Probe ShowMain()
        {
            Form1Probe form = new Form1Probe();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Each tab's scene or room list, its command grid and its Read button, by tab index.</summary>
        public static readonly String[] Lists = { "dgvSceneMode", "dgvLight", "dgvAC", "dgvCurtain" };
        public static readonly String[] Grids = { "dgvScene_Command", "dgvLight_Command", "dgvAC_Command", "dgvCurtain_Command" };
        public static readonly String[] Buttons = { "btnScene_Read", "btnLight_Read", "btnAC_Read", "btnCurtain_Read" };

        /// <summary>Selects a tab and one of its scene or room rows, then clicks its Read.</summary>
        public static DataGridView Read(Form1 form, Int32 tab, Int32 row, Int32 expectedRows)
        {
            Get<TabControl>(form, "tabControl1").SelectedIndex = tab;
            DataGridView list = Get<DataGridView>(form, Lists[tab]);
            list.CurrentCell = list[0, row];
            DataGridView grid = Get<DataGridView>(form, Grids[tab]);
            Get<Button>(form, Buttons[tab]).PerformClick();
            WaitUntil(() => grid.Rows.Count == expectedRows, expectedRows + " rows");
            return grid;
        }

        public static String[] Texts(DataGridViewRow row, params Int32[] cells)
        {
            return cells.Select(c => Convert.ToString(row.Cells[c].Value)).ToArray();
        }

        public static String[] Texts(DataGridViewRow row, params String[] cells)
        {
            return cells.Select(c => Convert.ToString(row.Cells[c].Value)).ToArray();
        }
    }

    /// <summary>
    /// The main window, with a way in for a reply as the communication layer hands it on.
    /// </summary>
    class Form1Probe : Form1
    {
        public void Reply(params Byte[] addtional)
        {
            _OnDataArrival(1, 222, 0, SYSAVEX.OperateCodeResponse.OCR_CTOUCH_READ_SETTINGS_OF_SPECIFY_COMMAND, addtional.Length, ref addtional);
        }
    }

    /// <summary>
    /// Works a modal window from timers while it runs: one answers every message box (keeping
    /// its caption and text), the other runs the steps one after another, each until it returns
    /// true. Two timers, as a busy timer does not tick again until its handler returns.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<String> Messages = new List<String>();
        public Exception Error;
        private readonly Queue<Func<bool>> steps;
        private readonly System.Windows.Forms.Timer boxTimer = new System.Windows.Forms.Timer();
        private readonly System.Windows.Forms.Timer stepTimer = new System.Windows.Forms.Timer();
        private readonly Stopwatch clock = Stopwatch.StartNew();

        public Dialogs(params Func<bool>[] steps)
        {
            this.steps = new Queue<Func<bool>>(steps);
            boxTimer.Interval = 50;
            boxTimer.Tick += AnswerBoxes;
            boxTimer.Start();
            stepTimer.Interval = 50;
            stepTimer.Tick += RunStep;
            stepTimer.Start();
        }

        private void AnswerBoxes(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
            {
                Messages.Add(box.Text + ": " + Harness.Get<String>(box, "msgbox_text"));
                box.Close();
            }
        }

        private void RunStep(object sender, EventArgs e)
        {
            try
            {
                if (steps.Count > 0 && clock.ElapsedMilliseconds > 15000)
                {
                    throw new TimeoutException("steps left: " + steps.Count);
                }
                if (steps.Count > 0 && steps.Peek()())
                {
                    steps.Dequeue();
                }
            }
            catch (Exception ex)
            {
                Error = ex;
                steps.Clear();
                foreach (Form f in Application.OpenForms.OfType<frmSettings>().ToArray())
                {
                    f.Close();
                }
            }
        }

        public void Dispose()
        {
            boxTimer.Dispose();
            stepTimer.Dispose();
            if (Error != null)
            {
                throw new Exception("a dialog step failed", Error);
            }
        }
    }
}
