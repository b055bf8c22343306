/*
 * Holds one intervention on a component: its identifiers, open and close dates, type, responsible
 * party, details and summary.
 */
using System;

namespace BrataVan.Entities
{
    public class Intervention
    {
		public Guid ID { get; set; }
		public Guid ComponentID { get; set; }
		public DateTime DateOpened { get; set; }
		public DateTime DateClosed { get; set; }
		public string InterventionType { get; set; }
		public string Responsible { get; set; }
		public string Details { get; set; }
		public string Summary { get; set; }
	}
}
