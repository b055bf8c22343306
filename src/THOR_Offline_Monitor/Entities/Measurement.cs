using System;

namespace THOR_Offline_Monitor.Entities
{
    /// <summary>
    /// Holds one stored measurement: its date, path string and annotation. It is linked to machine,
    /// point and component by Guid and name, with direction and point number, plus
    /// CorrectionFactor, Speed and Fe as doubles.
    /// </summary>
    public class Measurement
    {
        public Guid MeasureID { get; set; }
        public int Dir { get; set; }
        public int PointNumber { get; set; }
        public string MachineName { get; set; }
        public Guid MachineID { get; set; }
        public DateTime MeasDate { get; set; }
        public string MeasPath { get; set; }
        public string Annotation { get; set; }
        public Guid PointID { get; set; }
        public double CorrectionFactor { get; set; }
        public Guid ComponentID { get; set; }
        public string PointName { get; set; }
        public string CompName { get; set; }
        public double Speed { get; set; }
        public double Fe { get; set; }
    }
}
