using System;

namespace THOR_Offline_Monitor.Entities
{
    /// <summary>
    /// Holds one measurement point on a component and machine: its name, number, display order and
    /// visibility. It also holds Fe and speed settings, shaft, gear and pulley counts, decimal Z1,
    /// Z2 and L, analysis and triax configuration, and grease settings, all plain properties with
    /// no behaviour.
    /// </summary>
    public class Point
    {
        public Guid PointID { get; set; }
        public string PointName { get; set; }
        public int PointNumber { get; set; }
        public string MachineName { get; set; }
        public Guid MachineID { get; set; }
        public double Fe { get; set; }
        public string RotSpeedUnit { get; set; }
        public string AnalysisConfig { get; set; }
        public decimal SpeedRatio { get; set; }
        public Guid ComponentID { get; set; }
        public int Shaft { get; set; }
        public int Gears1 { get; set; }
        public int Gears2 { get; set; }
        public int Pulley1 { get; set; }
        public int Pulley2 { get; set; }
        public decimal Z1 { get; set; }
        public decimal Z2 { get; set; }
        public int ShaftNumber { get; set; }
        public decimal L { get; set; }
        public int PointsOrder { get; set; }
        public int Visibility { get; set; }
        public int TriaxConfig { get; set; }
        public int Grease { get; set; }
        public string GreaseType { get; set; }

    }
}
