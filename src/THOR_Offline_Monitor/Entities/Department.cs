using System;

namespace THOR_Offline_Monitor.Entities
{
    /// <summary>
    /// Pairs a department's Guid identifier with its name.
    /// </summary>
    public class Department
    {
        public Guid DepId { get; set; }
        public string DepName { get; set; }
    }
}
