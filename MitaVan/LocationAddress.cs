/*
 * A postal address: name, two address lines, province, city, zip code and country, all settable
 * strings.
 */
namespace MitaVan
{
	public class LocationAddress
	{
		public LocationAddress() { }

		public string Name { get; set; }
		public string Address1 { get; set; }
		public string Address2 { get; set; }
		public string Province { get; set; }
		public string City { get; set; }
		public string ZipCode { get; set; }
		public string Country { get; set; }
	}
}
