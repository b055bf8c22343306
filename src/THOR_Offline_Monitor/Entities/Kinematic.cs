using System;

namespace THOR_Offline_Monitor.Entities
{
    /// <summary>
    /// Holds a machine's kinematic data: F0, two named bearings with four decimal values each,
    /// GMF1/GMF2, Fpc1/Fpc2 and a units string. It is linked to a machine by MachineID and to a
    /// point by the property spelled PoinID, unlike PointID elsewhere.
    /// </summary>
    public class Kinematic
    {
        public Guid KinID { get; set; }
        public string MachineName { get; set; }
        public Guid MachineID { get; set; }
        public decimal F0 { get; set; }
        public string Bear1 { get; set; }
        public decimal BPFO1 { get; set; }
        public decimal BPFI1 { get; set; }
        public decimal BSF1 { get; set; }
        public decimal FTF1 { get; set; }
        public string Bear2 { get; set; }
        public decimal BPFO2 { get; set; }
        public decimal BPFI2 { get; set; }
        public decimal BSF2 { get; set; }
        public decimal FTF2 { get; set; }
        public decimal GMF1 { get; set; }
        public decimal GMF2 { get; set; }
        public decimal Fpc1 { get; set; }
        public decimal Fpc2 { get; set; }
        public Guid PoinID { get; set; }
        public string Units { get; set; }
    }
}
