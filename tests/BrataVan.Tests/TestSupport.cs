using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BrataVan;
using Dapper;

namespace BrataVan.Tests
{
    /// <summary>
    /// The test database, loaded by test.sh from database/schema.sql and the sample data, served
    /// by the SQL Server stand-in.
    /// </summary>
    static class TestDb
    {
        public const string ConnectionString = "Data Source=127.0.0.1,14330;Initial Catalog=BrataVanTest;User ID=sa;Password=bratavan";

        public static readonly Guid CoolingFan = new Guid("4d000000-0000-4000-8000-000000000001");
        public static readonly Guid FeedPump = new Guid("4d000000-0000-4000-8000-000000000002");
        public static readonly Guid Gearbox = new Guid("4d000000-0000-4000-8000-000000000003");
        public static readonly Guid FanComponent = new Guid("c0000000-0000-4000-8000-000000000012");
        public static readonly Guid FanReportMay = new Guid("2e000000-0000-4000-8000-000000000012");
        public static readonly Guid FanEntryMay = new Guid("3c000000-0000-4000-8000-000000001212");

        /// <summary>Points the program's globals at the test database, as the main window does.</summary>
        public static void Use()
        {
            DBName.connectionString = ConnectionString;
            GlobalVariables.connection = new SqlConnection(ConnectionString);
            GlobalVariables.SortMachineTree = "MachineName";
            GlobalVariables.Theme = "Light";
        }

        public static T Scalar<T>(string sql, object param = null)
        {
            using (var connection = new SqlConnection(ConnectionString))
                return connection.ExecuteScalar<T>(sql, param);
        }

        public static int Execute(string sql, object param = null)
        {
            using (var connection = new SqlConnection(ConnectionString))
                return connection.Execute(sql, param);
        }
    }

    /// <summary>
    /// Answers the message boxes the program shows while it is in use: each one's text is kept,
    /// the handler (if any) sees it, and the box is closed with the given result.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer _timer = new Timer() { Interval = 50 };
        private readonly Func<string, DialogResult> _answer;

        public MessageBoxes(Func<string, DialogResult> answer = null)
        {
            _answer = answer ?? (text => DialogResult.OK);
            _timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name != "MessageBoxForm" || !form.Visible)
                        continue;
                    string text = Private.Get<string>(form, "msgbox_text");
                    Texts.Add(text);
                    DialogResult answer = _answer(text);
                    var buttons = Private.Get<Button[]>(form, "buttons");
                    buttons.First(b => b != null && b.Text.Replace("&", "") == answer.ToString()).PerformClick();
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    /// <summary>
    /// Reaches the private controls and handlers of a form, as the designer wires them.
    /// </summary>
    static class Private
    {
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Flags).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Flags).SetValue(target, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(Flags).First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try
            {
                return info.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    static class Dialogs
    {
        /// <summary>Drives the first visible form of type T (a dialog shown by a handler) once it opens.</summary>
        public static Timer Drive<T>(Action<T> drive, Func<T, bool> match = null) where T : Form
        {
            var timer = new Timer() { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                if (dialog == null) return;
                timer.Stop();
                drive(dialog);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers the next file dialog (Mono's own) with the given file.</summary>
        public static Timer ChooseFile(string path)
        {
            // Mono's dialog falls back to the Desktop folder and stops on a message when it is missing.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Desktop"));
            return Drive<Form>(f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            }, f => f.GetType().Name == "DialogForm");
        }
    }

    /// <summary>
    /// Opens the main window on the test database as Program.Main does, and lets its Shown
    /// handler run.
    /// </summary>
    static class MainWindow
    {
        public static frmMainNewUI Open(bool machineFromDatabaseTxt = true)
        {
            TestDb.Use();
            // Line 7 of database.txt names the machine; without it the first row of the table
            // opens, whose order is not fixed.
            if (machineFromDatabaseTxt && GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE == Guid.Empty)
                GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE = TestDb.CoolingFan;
            var form = new frmMainNewUI();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
