/*
 * Loads startup configuration into static fields that the rest of the program reads. A
 * database.txt and a Settings.json are each looked for in the executable's folder and then its
 * parent. Together they supply the theme, the machine-tree sort key, an SQL connection and the
 * positional fields of DatabaseTXT_Schema. LoadDatabaseTXTFileContent must run before anything
 * reads Theme, SortMachineTree, connection or DatabaseTXTFileContent; until then those fields keep
 * their initial values. A missing file or database name shows an error box and ends the process
 * with exit code 1, while DeleteImage removes a fixed set of image files from the Pictures folder
 * beside the executable.
 */
using JsonSettings;
using JsonSettings.Model;
using ReportApp.Model;
using Reporting;
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Data.SqlClient;

namespace BrataVan
{
    public static class GlobalVariables
    {
        #region Attribute

        /// <summary>
        /// Content of the database.txt file
        /// </summary>
        public static DatabaseTXT_Schema DatabaseTXTFileContent = new DatabaseTXT_Schema();

        /// <summary>
        /// instance of ReportingV2 to get access to the forms inside this Control Library
        /// </summary>
        public static ReportingV2 InstanceOfReportingV2 = null;

        /// <summary>
        /// Connection SQL
        /// </summary>
        public static SqlConnection connection = null;

        /// <summary>
        /// Theme To saveJSON File
        /// </summary>
        public static string Theme = "";

        /// <summary>
        /// SortBy in json File
        /// </summary>
        public static string SortMachineTree = "";

        /// <summary>
        /// Connection SQL
        /// </summary>
        public static string connectionString = "";

        /// <summary>
        /// Source of the application
        /// </summary>
        public static string AppSource = "";

        #endregion Attribute

        #region Method

        /// <summary>
        /// Reads both files and fills the static fields. appSource is stored only after both file
        /// checks pass, so a run that exits early leaves AppSource empty.
        /// </summary>
        public static void LoadDatabaseTXTFileContent(string appSource = "")
        {


            // Paths come from Application.StartupPath, the folder of the running executable, not
            // from the working directory, so starting the program from elsewhere finds the same
            // files.
            var ProcessDirectory = new DirectoryInfo(Application.StartupPath);
            FileInfo databaseFile = new FileInfo(ProcessDirectory.FullName + "\\database.txt");
            FileInfo settingsFile = new FileInfo(ProcessDirectory.FullName + "\\Settings.json");

            // A database.txt missing beside the program is looked for in the parent folder.
            if (databaseFile.Exists == false)
            {
                // For example, a program in ...\bin looks for ...\bin\database.txt first, then
                // ...\database.txt.
                databaseFile = new FileInfo(ProcessDirectory.Parent.FullName + "\\database.txt");
                if (databaseFile.Exists == false)
                {
                    MessageBox.Show("Couldn't find a database.txt file either in the parent folder, nor in the current folder.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Exit code 1 marks a failed start, and nothing past this point runs.
                    Environment.Exit(1);
                    return;
                }
            }



            // Settings.json too is looked for beside the program, then in the parent folder.
            if (settingsFile.Exists == false)
            {
                settingsFile = new FileInfo(ProcessDirectory.Parent.FullName + "\\Settings.json");
                if (settingsFile.Exists == false)
                {
                    MessageBox.Show("Couldn't find a Settings.json file either in the parent folder, nor in the current folder.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(1);
                    return;
                }
            }




            AppSource = appSource;

            // The file is opened where the existence check found it.
            SettingsJson<ReportSettings> setJson = new SettingsJson<ReportSettings>(settingsFile.FullName);

            // A null or empty value from the settings is replaced just below: the sort key becomes
            // "MachineName" and the theme becomes "Light".
            Theme = setJson.GetJsonSettings().Theme;
            SortMachineTree = setJson.GetJsonSettings().MachineTreeSorting;
            if (string.IsNullOrEmpty(SortMachineTree)) SortMachineTree = "MachineName";

            if (string.IsNullOrEmpty(Theme))
                Theme = "Light";


            // The whole file is read as UTF-8 lines, and a line's position, not a key, decides
            // which field it fills.
            string[] lines = File.ReadAllLines(databaseFile.FullName, Encoding.UTF8);

            if (lines.Length > 0)
            {

                // Line 10 of database.txt (index 9) is used as the connection string; a shorter
                // file gives an empty one, and the checks below still run.
                connection = new SqlConnection(lines.Length > 9 ? lines[9] : "");

                if (lines.Length > 1 && !string.IsNullOrWhiteSpace(lines[1]))
                    DatabaseTXTFileContent.Line_1_DBNAME = lines[1];
                else
                {
                    MessageBox.Show("You must write the DataBase's Name in the second line of the file database.txt." +
                                                Environment.NewLine + Environment.NewLine + databaseFile.FullName, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(1);
                    return ;
                }

                if (lines.Length > 2 && !string.IsNullOrWhiteSpace(lines[2]))
                    DatabaseTXTFileContent.Line_2_SITE = lines[2];

                if (lines.Length > 3 && !string.IsNullOrWhiteSpace(lines[3]))
                    DatabaseTXTFileContent.Line_3_PLANT = lines[3];

                if (lines.Length > 4 && !string.IsNullOrWhiteSpace(lines[4]))
                    DatabaseTXTFileContent.Line_4_ROUTE = lines[4];

                if (lines.Length > 5 && !string.IsNullOrWhiteSpace(lines[5]))
                    DatabaseTXTFileContent.Line_5_DEPT = lines[5];

                // Index 6 is parsed as a Guid. Text not in a GUID format makes the constructor
                // throw, and since nothing here catches it, the fields for indexes 7 and 8 are
                // then not set.
                if (lines.Length > 6 && !string.IsNullOrWhiteSpace(lines[6]))
                    DatabaseTXTFileContent.Line_6_MACHINE = new Guid(lines[6]);

                if (lines.Length > 7 && !string.IsNullOrWhiteSpace(lines[7]))
                    DatabaseTXTFileContent.Line_7_POINT = lines[7];

                if (lines.Length > 8 && !string.IsNullOrWhiteSpace(lines[8]))
                    DatabaseTXTFileContent.Line_8_MEASUREMENT = lines[8];

                
            }
            else
            {
                // An empty file has no database name either.
                MessageBox.Show("You must write the DataBase's Name in the second line of the file database.txt." +
                                            Environment.NewLine + Environment.NewLine + databaseFile.FullName, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Deletes seven fixed file names, each only if it exists, so calling it twice or with none
        /// present does nothing.
        /// </summary>
        public static void DeleteImage()
        {
            var ProcessDirectory = new DirectoryInfo(Application.StartupPath);
            // The trailing backslash makes DirectoryName return the Pictures folder itself
            // (...\Pictures\ gives ...\Pictures), which each Path.Combine below builds on.
            FileInfo pictures = new FileInfo(ProcessDirectory.FullName + "\\Pictures\\");

            // File.Exists returns false when the Pictures folder is absent, so no Delete runs.
            // Delete on a path whose folder is missing would throw DirectoryNotFoundException.
            if (File.Exists(Path.Combine(pictures.DirectoryName, "15340 RECALLOR 2012.jpg")))
                File.Delete(Path.Combine(pictures.DirectoryName, "15340 RECALLOR 2012.jpg"));
            if (File.Exists(Path.Combine(pictures.DirectoryName, "15340 RECALLOR 2012.png")))
                File.Delete(Path.Combine(pictures.DirectoryName, "15340 RECALLOR 2012.png"));
            if (File.Exists(Path.Combine(pictures.DirectoryName, "15340 RECALLOR 2012-Moteur.jpg")))
                File.Delete(Path.Combine(pictures.DirectoryName, "15340 RECALLOR 2012-Moteur.jpg"));
            if (File.Exists(Path.Combine(pictures.DirectoryName, "21900 2014.JPG")))
                File.Delete(Path.Combine(pictures.DirectoryName, "21900 2014.JPG"));
            if (File.Exists(Path.Combine(pictures.DirectoryName, "FAN 15340.jpg")))
                File.Delete(Path.Combine(pictures.DirectoryName, "FAN 15340.jpg"));
            if (File.Exists(Path.Combine(pictures.DirectoryName, "FAN 15340-MOTOR.jpg")))
                File.Delete(Path.Combine(pictures.DirectoryName, "FAN 15340-MOTOR.jpg"));
            if (File.Exists(Path.Combine(pictures.DirectoryName, "FAN 15340-MOTOR.png")))
                File.Delete(Path.Combine(pictures.DirectoryName, "FAN 15340-MOTOR.png"));
        }

        #endregion Method
    }
}
