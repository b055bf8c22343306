/*
 * Holds one bearing record linked to a measurement point by PointID, with two named bearings,
 * Bear1 and Bear2, each carrying four decimal values, plus F0. It has no behaviour.
 */
using System;

namespace THOR_Offline_Monitor.Entities
{
    public class Bearing
    {
        public Guid BearingID { get; set; }
        public Guid PointID { get; set; }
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
        public decimal F0 { get; set; }

    }
}
