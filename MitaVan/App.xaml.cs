/*
 * Holds app-wide settings and session state in static properties and chooses the first page at
 * start-up. The constructor resets those properties to defaults. On iOS it then builds a sign-in
 * page only to run getUserInfo. If userData then has fingerprint security enabled, it shows a
 * blank page while ValidateFIngerprint prompts. Every other platform, and any exception on the iOS
 * path, goes straight to the sign-in page. ValidateFIngerprint can finish after the constructor
 * has returned and sets MainPage itself.
 */
using System;
using Xamarin.Forms;
using MitaVan;
using SQLite;
using Xamarin.Forms.Xaml;
using System.Net;
using System.Net.Http;
using Plugin.Connectivity;
namespace MitaVan
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class App : Application
	{
         public static string appName { get; set; }

        public static short gpsUpdateIntervalInMin { get; set; }
        public static short gpsPostIntervalInMin { get; set; }
        public static short gpsMaxLogRecords { get; set; }

        public static string clientAppURL { get; set; }
        public static string finalURL { get; set; }
        
        public static string IPAddress { get; set; }

        public static string latitude { get; set; }
        public static string longitude { get; set; }
        public static string curAddress { get; set; }

        public static string lastAddressPosted { get; set; }
                
        public static Boolean isSuperuser { get; set; }

        public static  Boolean isLoggedIn { get; set; }

        public static DateTime gps_lastPosted_on { get; set; }

        /// <summary>
        /// Replaced with a new userInfo in the constructor before the iOS path reads
        /// EnabledFingerPrintSecurity from it.
        /// </summary>
        public static userInfo userData { get; set; }
        public static userProfile UserProfile { get; set; }

        public static short TodaysNotificationCount { get; set; }

        public static String TodaysNotificationStr { get; set; }

        public static Boolean isFingerPrintSupported { get; set; }
        public static Boolean isFingerPrintRegistered { get; set; }
        public static Boolean ShowGeoPostLocation { get; set; }

        public static int GeoPostingInterval { get; set; }

        public App()
		{
			InitializeComponent();

            // These are statics shared by the whole process, so each App construction overwrites
            // whatever values they held before.
            ShowGeoPostLocation = false;
            GeoPostingInterval = 0;
            isSuperuser = false;

            //default polling intervals.
            gpsUpdateIntervalInMin = 5;
            gpsPostIntervalInMin = 30;
            gpsMaxLogRecords = 10;

            appName = "HRMantra";

            isLoggedIn = false;
            gps_lastPosted_on = DateTime.Now;
            lastAddressPosted = "";
            finalURL = "";
            userData = new userInfo();

            methods ag = new methods();
            ag.GetIPAddress();
            // Coordinates start as empty strings rather than null.
            latitude = ""; longitude = "";

            // Only iOS checks for fingerprint security; other platforms open the sign-in page
            // directly.
            if (Device.OS == TargetPlatform.iOS)
            {
                try
                {
                    // This loginPage instance is only used to call getUserInfo and is never shown;
                    // the page assigned below is a separate instance.
                    loginPage lg = new loginPage();
                    lg.getUserInfo();

                    if (userData.EnabledFingerPrintSecurity)
                    {
                        // Not awaited: a blank page holds the window until the fingerprint
                        // prompt ends and the sign-in page is assigned.
                        MainPage = new ContentPage();
                        ValidateFIngerprint();
                    }
                    else
                        MainPage = new loginPage();

                }
                catch (Exception ex2)
                {
                    // Any exception while reading user info or choosing the page falls back to the
                    // plain sign-in page, so start-up still ends with a usable page.
                    MainPage = new loginPage();
                }
            }

            else
                MainPage = new loginPage();
        }

        /// <summary>
        /// Shows the sign-in screen after a successful scan, or when the device has no fingerprint
        /// support, the scan ends in an error, or the fingerprint API fails.
        /// </summary>
        public async void ValidateFIngerprint()
        {
            try
            {
                // With no usable scanner the prompt is skipped entirely.
                if (await Plugin.Fingerprint.CrossFingerprint.Current.IsAvailableAsync())
                {

                    Plugin.Fingerprint.Abstractions.FingerprintAuthenticationResult result;
                    // The prompt repeats only after a cancelled or failed scan.
                    do
                    {
                        result = await Plugin.Fingerprint.CrossFingerprint.Current.AuthenticateAsync("Please place your finger on fingerprint scanner to unlock.");
                        // Returning here avoids building a second sign-in page at the assignment
                        // after the loop.
                        if(result.Authenticated == true)
                        {
                            MainPage = new loginPage();
                            return;
                        }

                    } while (result.Status == Plugin.Fingerprint.Abstractions.FingerprintAuthenticationResultStatus.Canceled ||
                           result.Status == Plugin.Fingerprint.Abstractions.FingerprintAuthenticationResultStatus.Failed
                          && result.Status != Plugin.Fingerprint.Abstractions.FingerprintAuthenticationResultStatus.NotAvailable);
              
                        // Reached when the last status is neither Canceled nor Failed.
                        MainPage = new loginPage();
                }
                else
                {
                    MainPage = new loginPage();
                }
            }
            catch (Exception)
            {
                // Because the method is async void, an exception here would not reach the
                // constructor. Catching it keeps the blank placeholder from staying on screen.
                MainPage = new loginPage();
            }
        }

        protected override void OnStart ()
		{
			// Handle when your app starts
		}

		protected override void OnSleep ()
		{
			// Handle when your app sleeps
		}

		protected override void OnResume ()
		{
			// Handle when your app resumes
		}
	}
}
