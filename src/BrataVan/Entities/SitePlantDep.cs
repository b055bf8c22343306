/*
 * Pairs a department name with its plant and site names.
 */
namespace BrataVan.Entities
{
    public class SitePlantDep
    {
        public string DepName { get; set; }
        public string PlantName { get; set; }
        public string SiteName { get; set; }
    }
}
