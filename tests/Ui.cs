using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Soltator.CentralStation.Tests
{
    /// <summary>
    /// Test helpers: closes the message boxes the forms show (Mono shows them as forms) and
    /// records their texts, drives controls by name, and reads the database.
    /// </summary>
    static class Ui
    {
        public static List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.Yes;
        [ThreadStatic] static Timer closer;

        public static void Start()
        {
            // Drains the quit message an expiry check's Application.Exit() leaves, which would
            // otherwise end the next message box before it is seen.
            Application.DoEvents();
            // Closes the database connections that earlier tests' forms left behind here, not
            // on the finalizer thread in the middle of this test.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Messages.Clear();
            Answer = DialogResult.Yes;
            if (closer != null) return;
            closer = new Timer();
            closer.Interval = 50;
            closer.Tick += delegate
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    MessageBoxButtons b = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    f.DialogResult = b == MessageBoxButtons.OK ? DialogResult.OK : Answer;
                }
            };
            closer.Start();
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        public static T Show<T>(T form) where T : Form
        {
            Start();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(Control form, string name) where T : Control
        {
            Control[] found = form.Controls.Find(name, true);
            if (found.Length == 0)
            {
                FieldInfo f = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                return (T)f.GetValue(form);
            }
            return (T)found[0];
        }

        /// <summary>
        /// Makes the row whose column holds value the current, selected row, as a click would.
        /// </summary>
        public static void Select(DataGridView grid, string column, object value)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (Convert.ToString(row.Cells[column].Value) == Convert.ToString(value))
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Visible) { grid.CurrentCell = cell; break; }
                    }
                    row.Selected = true;
                    Application.DoEvents();
                    return;
                }
            }
            throw new Exception(value + " not in " + grid.Name);
        }

        public static void Select(Control form, string grid, string column, object value)
        {
            Select(Get<DataGridView>(form, grid), column, value);
        }

        /// <summary>Calls a form's own handler (a private method) with empty event arguments.</summary>
        public static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { form, EventArgs.Empty });
            Application.DoEvents();
        }

        public static void Click(Control form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        public static object Scalar(string sql)
        {
            using (OdbcConnection con = new OdbcConnection("Dsn=dsnspcsdb;uid=spcsdbu;pwd=<password>"))
            {
                con.Open();
                return new OdbcCommand(sql, con).ExecuteScalar();
            }
        }

        public static void Exec(string sql)
        {
            using (OdbcConnection con = new OdbcConnection("Dsn=dsnspcsdb;uid=spcsdbu;pwd=<password>"))
            {
                con.Open();
                new OdbcCommand(sql, con).ExecuteNonQuery();
            }
        }
    }
}
