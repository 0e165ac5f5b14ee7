/*
 * Shows the device's location, address and posting schedule from App. Each refresh asks a methods
 * instance to get a GPS fix, then the address for it, and copies the results into the labels. The
 * buttons refresh once, open a map at the shown coordinates, or post the location by hand.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Plugin.Connectivity;

namespace MitaVan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class myLocation : ContentPage
    {
        public myLocation ()
		{
			InitializeComponent ();

            this.Title = App.appName;

            // Runs three refresh passes while the page is built. Each pass overwrites the labels,
            // so the last reading is the one shown.
            refreshLocationData(3);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        private void refreshLocationData(int loopCount)
        {
            // The loop runs loopCount times: i goes from 0 to loopCount - 1, so 3 gives three
            // passes and 0 gives none.
            for(int i = 0; i <= loopCount - 1; i++)
            {
                methods m = new methods();

                m.getCurrentLocation();

                // Runs after getCurrentLocation, so the address comes from the coordinates just
                // fetched.
                m.getAddressFromLatLon();

                lblLat.Text = App.latitude;
                lblLon.Text = App.longitude;
                lblAddress.Text = App.curAddress;
                lblPostFrequency.Text = "Auto-posintg interval: every " + App.gpsPostIntervalInMin.ToString() + " min.";
                // This shows the time as, for example, "05/Mar/2024 3:07:09 PM"; the manual post
                // handler uses the default ToString format instead.
                lblLastSuccessPost.Text = "Last posted at: " + App.gps_lastPosted_on.ToString("dd/MMM/yyyy h:mm:ss tt");
            }
        }

        private void refresh_clicked(Object sender, EventArgs e)
        {
            try
            {
                refreshLocationData(1);
            }
            catch(Exception ex)
            {
                DisplayAlert("Error", ex.ToString(), "OK");
            }
        }

        private void ViewMap_clicked(Object sender, EventArgs e)
        {
            try
            {
                methods m = new methods();
                // The map uses the label text, so it opens at the coordinates last shown rather
                // than a fresh reading.
                m.viewMap(lblLat.Text, lblLon.Text);
            }
            catch(Exception ex)
            {
                DisplayAlert("Error", ex.ToString(), "OK");
            }
        }

        private async void PostMyLocation_clicked(Object sender, EventArgs e)
        {
            try
            {
                if (!CrossConnectivity.Current.IsConnected)
                {
                    DisplayAlert(App.appName, "It seems you are offline. Please enable internet and try again.", "OK");
                    return;
                }

                methods m = new methods();

                // Send current GPS data to the portal
                string responseString = await m.sendCurrentLocation("Manual_Post");
                // Whatever text the post returns is shown to the user as is.
                DisplayAlert(App.appName, responseString, "OK");

                lblPostFrequency.Text = "Auto-posintg interval: every " + App.gpsPostIntervalInMin.ToString() + " min.";
                // Re-reads App after the post, so the labels show any new interval or time it
                // stored.
                lblLastSuccessPost.Text = "Last posted at: " + App.gps_lastPosted_on.ToString();
            }
            catch (Exception ex)
            {
                DisplayAlert("Error", ex.ToString(), "OK");
            }
        }

        /// <summary>
        /// Consumes the hardware back button; leaving this page goes through the side menu.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }
    }
}
