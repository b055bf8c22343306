using System;

namespace THOR_Offline_Monitor.Entities
{
    /// <summary>
    /// Holds one machine: its identifier, name, number, department name, picture path string, power
    /// and current with units, input speed with its unit, installation date, info, the
    /// lowercase-named type and IsoCat.
    /// </summary>
    public class Machine
    {
        public Guid MachineID { get; set; }
        public string MachineName { get; set; }
        public string DepName { get; set; }
        public string Picture { get; set; }
        public decimal Power { get; set; }
        public string PowerUnit { get; set; }
        public decimal Courant { get; set; }
        public DateTime InstallationDate { get; set; }
        public string Info { get; set; }
        public decimal InputSpeed { get; set; }
        public string MachineNumber { get; set; }
        public string type{ get; set; }
        public int IsoCat { get; set; }
        public string SpeedUnit { get; set; }
    }
}
