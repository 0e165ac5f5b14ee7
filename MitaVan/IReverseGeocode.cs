/*
 * Asynchronous contract turning a latitude and longitude pair into a LocationAddress.
 */
using System.Threading.Tasks;


namespace MitaVan
{
    public interface IReverseGeocode
    {
        Task<LocationAddress> ReverseGeoCodeLatLonAsync(double lat, double lon);
    }
}
