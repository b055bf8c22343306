/*
 * Holds one machine component: its own and its machine's identifiers, name, number, point count,
 * an optional Courant, installation date, class, decimal x, y, z values and whether it is visible
 * in reports.
 */
using System;

namespace THOR_Offline_Monitor.Entities
{
    public class Component
    {
        public Guid ComponentID { get; set; }
        public string ComponentName { get; set; }
        public int ComponentNbPoints { get; set; }
        public string MachineName { get; set; }
        public Guid MachineID { get; set; }
        public decimal? Courant { get; set; }
        public DateTime InstallationDate { get; set; }
        public int ComponentClass { get; set; }
        public decimal x { get; set; }
        public decimal y { get; set; }
        public decimal z { get; set; }
        public string ComponentNumber { get; set; }
        public bool VisibleInReport { get; set; }
    }
}
