using System;

namespace THOR_Offline_Monitor.Entities
{
    /// <summary>
    /// Holds one machine report: site, plant and department names with their Guids, the Status and
    /// Rating colour names, free-text sections from Abstract to Action, a date, picture bytes and a
    /// path. Its per-component parts are ReportComponents rows sharing ReportID.
    /// </summary>
    public class Report
    {
        public Guid ReportID { get; set; }
        public string MachineName { get; set; }
        public Guid MachineID { get; set; }
        public string Site { get; set; }
        public string Plant { get; set; }
        public string Department { get; set; }
        public string Status { get; set; }
        public string Rating { get; set; }
        public string Abstract { get; set; }
        public string Observation { get; set; }
        public string Diagnostic { get; set; }
        public string Recommendation { get; set; }
        public string Action { get; set; }
        public DateTime Date { get; set; }
        public byte[] Picture { get; set; }
        public string Path { get; set; }
        public Guid SiteID { get; set; }
        public Guid PlantID { get; set; }
        public Guid DepID { get; set; }
    }
}
