/*
 * Logs the user out by clearing the logged-in and auto-login flags, saving the user record to
 * SQLite and loading the server logout page in a web view with the latest coordinates as query
 * parameters. On iOS it loads App.finalURL first and switches to the logout page when a
 * "NewHomePage_Mobile" URL finishes loading.
 */
using System;
using Xamarin.Forms;
using SQLite;
using XamarinForms.SQLite.SQLite;

namespace MitaVan
{
    public partial class logoutPage : ContentPage {
        readonly SQLiteConnection _sqLiteConnection;
        string tempUrl = "";

        public logoutPage()
		{
            InitializeComponent();
            Title = App.appName;



            webView.IsVisible = false;

            lblWait.IsVisible = true;

           

            try
			{
				App.isLoggedIn = false;
				App.userData.autoLogin = false;
				_sqLiteConnection = DependencyService.Get<ISQLite>().GetConnection();
				_sqLiteConnection.Update(App.userData);
				// Unless the remember-password flag is set, the stored password for this user's
				// row is blanked after the record update.
				if (!App.userData.rememberPWD)
					_sqLiteConnection.Execute("UPDATE userInfo SET userPassword='' WHERE ID=?;", App.userData.ID);

                //get Latest position
                methods mf = new methods();

                mf.getCurrentLocation();
                mf.getAddressFromLatLon();


                // Uses whatever App.latitude and App.longitude hold after the two calls above. For
                // example, latitude 12.5 and longitude 77.1 give "?Lat=12.5&Lon=77.1".
                string strParam = "?Lat=" + App.latitude + "&Lon=" + App.longitude;
				var webpage = App.clientAppURL + "/00_Common/Logout_mobile.aspx" + strParam;
                

                if (Device.OS == TargetPlatform.iOS) {

                    tempUrl = webpage;
                    webView.Source = App.finalURL;
                } else {


                    webView.Source = webpage;
              
                }
			}
			catch (SQLiteException e)
			{
				DisplayAlert("Error", e.Message, "OK");
			}
	     }


        private void WebPageLoad_Finished(object sender, WebNavigatedEventArgs e) {


            if (Device.OS == TargetPlatform.iOS) {

                if (e.Url.Contains("NewHomePage_Mobile")) {
                    webView.Source = tempUrl;
                }
                else
                {
                    lblWait.IsVisible = false;
                    webView.IsVisible = true;
                }


          
            } else {
                lblWait.IsVisible = false;
                webView.IsVisible = true;
            }
        }

        protected override bool OnBackButtonPressed() {
            return true;
        }
    }
}
