/*
 * Holds the signed-in user's details. The menu page uses nickName or empName for the greeting,
 * photoURL for the photo, and the allow flags to choose menu entries.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MitaVan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class userProfile
    {
        public string errInfo { get; set; }
        public string uLogId { get; set; }
        public int userId { get; set; }
        // Emp Info
        public int empId { get; set; }
        public string empCode { get; set; }
        public string empName { get; set; }
        /// <summary>
        /// A blank or whitespace-only nickName makes the greeting fall back to the first word of
        /// empName.
        /// </summary>
        public string nickName { get; set; }
        //Profile Photo
        public string photoURL { get; set; }
        public string photoString { get; set; }
        //GPS Tracking
        public bool isGPSTrackingAllowed { get; set; }

        public bool isMobileAttnAllowed { get; set; }

        public bool isWebcamAttnAllowed { get; set; }

        public string GeoTagSetting { get; set; }
    }
}
