using System;

namespace THOR_Offline_Monitor.Entities
{
    /// <summary>
    /// Holds a site's Guid identifier, name and address, spelled SiteAdress.
    /// </summary>
    public class Site
    {
        public Guid SiteID { get; set; }
        public string SiteName { get; set; }
        public string SiteAdress { get; set; }
    }
}
