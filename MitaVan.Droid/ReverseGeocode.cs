using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Locations;
using System.Net.NetworkInformation;
using Android.App;
using Android.OS;
using System.Net.Http;
using Xamarin.Forms;
using MitaVan.Droid;
using Plugin.Connectivity;
using Plugin.LatestVersion;
using Xamarin.Essentials;
using Android.Content.PM;

[assembly: Dependency(typeof(ReverseGeocode))]
namespace MitaVan.Droid
{
    public class ReverseGeocode : IReverseGeocode
    {
        public ReverseGeocode() { }

        public async Task<LocationAddress> ReverseGeoCodeLatLonAsync(double lat, double lon)
        {
            Geocoder geocoder = new Geocoder(Forms.Context);

            // Asks for at most one result; on some devices this throws when no geocoder service is
            // reachable, and the exception reaches the caller.
            var addresses = await geocoder.GetFromLocationAsync(lat, lon, 1);

            if (addresses.Any())
            {
                LocationAddress model = new LocationAddress();
                var address = addresses[0];

                model.Name = address.FeatureName;

                // MaxAddressLineIndex is the highest index, so a single line gives 0 and is
                // kept; an address with no lines gives -1 and leaves Address1 null.
                if (address.MaxAddressLineIndex >= 0)
                {
                    model.Address1 = address.GetAddressLine(0);
                }
                model.City = address.Locality;
                model.Province = address.AdminArea;
                model.ZipCode = address.PostalCode;
                model.Country = address.CountryCode;

                return model;
            }
            // Callers get null, not an empty model, when no address matches.
            return null;
        }

    }
}
