using System;

namespace THOR_Offline_Monitor.Entities
{
    /// <summary>
    /// Pairs a plant's Guid identifier with its name.
    /// </summary>
    public class Plant
    {
        public Guid PlantID { get; set; }
        public string PlantName { get; set; }
    }
}
