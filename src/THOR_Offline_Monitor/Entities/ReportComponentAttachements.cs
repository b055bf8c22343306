using System;

namespace THOR_Offline_Monitor.Entities
{
    /// <summary>
    /// Holds one picture or file attached to a report component, linked by ReportComponentId. Point
    /// and Dir locate it, and ShowImageReport and OrderImage are optional display settings.
    /// </summary>
    public class ReportComponentAttachements : ICloneable
    {
        public Guid ReportComponentAttachmentId { get; set; }
        public Guid ReportComponentId { get; set; }
        public string Name { get; set; }
        public string Point { get; set; }
        public int Dir { get; set; }
        public string Type { get; set; }
        public string TypeDetails { get; set; }
        public string Annotation { get; set; }
        public byte[] Picture { get; set; }
        public bool? ShowImageReport { get; set; }
        public int? OrderImage { get; set; }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy, so the clone and the original share the same
            // Picture byte array.
            return this.MemberwiseClone();
        }
    }
}
