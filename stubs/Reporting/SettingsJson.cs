// Stand-in for the maker's settings helpers that ship with its report-generator library:
// only the members this program calls, written from its callers.
using System;
using System.IO;
using Newtonsoft.Json;

namespace JsonSettings
{
    /// <summary>
    /// Reads a JSON settings file into T.
    /// </summary>
    public class SettingsJson<T>
    {
        private string _fileName;

        public SettingsJson(string fileName)
        {
            _fileName = fileName;
        }

        public T GetJsonSettings()
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(_fileName));
        }
    }
}

namespace JsonSettings.Model
{
    /// <summary>
    /// The lines of database.txt: the database name, then the optional site, plant, route,
    /// department, machine, point and measurement.
    /// </summary>
    public class DatabaseTXT_Schema
    {
        public string Line_1_DBNAME { get; set; }
        public string Line_2_SITE { get; set; }
        public string Line_3_PLANT { get; set; }
        public string Line_4_ROUTE { get; set; }
        public string Line_5_DEPT { get; set; }
        public Guid Line_6_MACHINE { get; set; }
        public string Line_7_POINT { get; set; }
        public string Line_8_MEASUREMENT { get; set; }
    }
}

namespace ReportApp.Model
{
    /// <summary>
    /// The contents of Settings.json.
    /// </summary>
    public class ReportSettings
    {
        public string Theme { get; set; }
        public string MachineTreeSorting { get; set; }
    }
}
