using System;

namespace THOR_Offline_Monitor.Entities
{
    /// <summary>
    /// Holds one component's section of a report, linked by ReportID and CompID. ctrAlarm changes
    /// its Rating to a colour name and saves it, and displays its status, date, ShowDate and
    /// CountPicture.
    /// </summary>
    public class ReportComponents
    {
        public Guid ReportComponentId { get; set; }
        public Guid ReportID { get; set; }
        public Guid CompID { get; set; }
        public string CompName { get; set; }
        public string Status { get; set; }
        public string Rating { get; set; }
        public string Observation { get; set; }
        public string Diagnostic { get; set; }
        public string Recommendation { get; set; }
        public string Action { get; set; }
        public DateTime Date { get; set; }
        public byte[] Picture { get; set; }
        public bool ShowDate { get; set; }
        public int CountPicture { get; set; }
    }
}
