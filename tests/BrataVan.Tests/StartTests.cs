/*
 * Tests how the program starts. The first test runs the report generator in-process on the test
 * database and checks that its main-window button shows the main window with three machine rows.
 * The second test launches the built program under mono, each time in a fresh copy of its output
 * folder with one startup input broken, and expects exit code 1. RunProgram makes the copy, points
 * line index 9 of database.txt at the test database, applies the change, presses Enter until the
 * program ends, and then deletes the copy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace BrataVan.Tests
{
    /// <summary>
    /// Starting the program itself: the report generator first, and the refusals, each of which
    /// shows its message and ends the program with exit code 1.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void ReportGeneratorStartedFirstOpensTheMainWindow()
        {
            TestDb.Use();
            // This fixes which machine the main window opens. The finally block puts back
            // Guid.Empty, because MainWindow.Open only fills in a machine when the value is still
            // empty.
            GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE = TestDb.CoolingFan;
            var main = new frmMainNewUI();
            var generator = new Reporting.ReportingV2(GlobalVariables.DatabaseTXTFileContent, GlobalVariables.connection.ConnectionString, main, true, GlobalVariables.AppSource);
            try
            {
                generator.Show();
                generator.Controls.Find("btnMainWindow", true).Cast<System.Windows.Forms.Button>().Single().PerformClick();
                // Lets the messages queued by the click run before main.Visible is checked.
                System.Windows.Forms.Application.DoEvents();
                Assert.True(main.Visible);
                Assert.Equal(3, Private.Get<System.Windows.Forms.DataGridView>(main, "dgMachineLists").Rows.Count);
            }
            finally
            {
                main.Dispose();
                generator.Dispose();
                GlobalVariables.DatabaseTXTFileContent.Line_6_MACHINE = Guid.Empty;
            }
        }

        /// <summary>
        /// Runs the program from a copy of its folder changed by prepare, presses Enter on each
        /// message it shows, and returns its exit code (-1 if it is still running after a minute, -2
        /// if it ended on an unhandled exception).
        /// </summary>
        private static int RunProgram(Action<string> prepare)
        {
            string dir = Path.Combine(Path.GetTempPath(), "bratavan-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                    File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
                string[] lines = File.ReadAllLines(Path.Combine(dir, "database.txt"));
                // Index 9, the tenth line, holds the connection string. It is rewritten before
                // prepare runs, so a prepare step can still replace it with a broken one.
                lines[9] = TestDb.ConnectionString;
                File.WriteAllLines(Path.Combine(dir, "database.txt"), lines);
                prepare(dir);

                var start = new ProcessStartInfo("mono", "BrataVan.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true };
                // Makes Mono look up file paths without regard to case, so file names written with
                // different casing still resolve.
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                using (var program = Process.Start(start))
                {
                    // Reading stderr asynchronously before waiting keeps a full pipe from blocking
                    // the child process.
                    var errors = program.StandardError.ReadToEndAsync();
                    // Waits at most 60 rounds of one second each. Every round that ends with the
                    // program still running sends Return to the focused window, closing any
                    // message box it shows.
                    for (int i = 0; i < 60 && !program.WaitForExit(1000); i++)
                        Process.Start("xdotool", "key Return").WaitForExit();
                    if (!program.HasExited)
                    {
                        program.Kill();
                        return -1;
                    }
                    // Returning -2 keeps a crash apart from a deliberate exit with code 1.
                    return errors.Result.Contains("Unhandled Exception") ? -2 : program.ExitCode;
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        private static void SetLine(string dir, int index, string text)
        {
            string[] lines = File.ReadAllLines(Path.Combine(dir, "database.txt"));
            lines[index] = text;
            File.WriteAllLines(Path.Combine(dir, "database.txt"), lines);
        }

        [Fact]
        public void StartIsRefusedWithoutItsFilesOrItsDatabase()
        {
            Assert.Equal(1, RunProgram(dir => File.Delete(Path.Combine(dir, "database.txt"))));
            Assert.Equal(1, RunProgram(dir => File.Delete(Path.Combine(dir, "Settings.json"))));
            // Replaces the second line of database.txt with a single space.
            Assert.Equal(1, RunProgram(dir => SetLine(dir, 1, " ")));
            // Replaces the whole file with just two lines, an empty one and a space.
            Assert.Equal(1, RunProgram(dir => File.WriteAllLines(Path.Combine(dir, "database.txt"), new[] { "", " " })));
            Assert.Equal(1, RunProgram(dir => SetLine(dir, 9, TestDb.ConnectionString.Replace("BrataVanTest", "NoSuchDatabase"))));
            Assert.Equal(1, RunProgram(dir => SetLine(dir, 9, TestDb.ConnectionString.Replace("BrataVanTest", "BrataVanEmpty"))));
        }
    }
}
