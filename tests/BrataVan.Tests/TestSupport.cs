using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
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
                    string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Texts.Add(text);
                    form.DialogResult = _answer(text);
                    form.Close();
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
