/*
 * Signs the user in with credentials kept in a SQLite userInfo table and keeps location data
 * current around the login. Construction prepares the tables, emptying the GPS post log, and
 * switches to an offline page when there is no connection. OnAppearing loads the stored profile
 * through getUserInfo, polls for a location fix and, when auto-login is set, calls DoLogin after a
 * delay; the login button also reaches DoLogin. A successful DoLogin starts a periodic
 * location-posting timer, rewrites the userInfo and userProfile tables, posts the login location
 * and replaces the main page with MasterPage.
 */
using System;
using SQLite;
using Xamarin.Forms;
using Plugin.Connectivity;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Xamarin.Forms.Xaml;
using XamarinForms.SQLite.SQLite;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;

namespace MitaVan
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class loginPage : ContentPage
    {
        private readonly SQLiteConnection _sqLiteConnection;
        public bool activityRow_IsVisible;
        /// <summary>
        /// Assigned by getUserInfo in both of its branches; DoLogin copies the form fields into it
        /// and stores it.
        /// </summary>
        userInfo userData;
        private enum RedirectToPage
        {
            HomePage = 1,
            WebcamPage = 2,
            PostLocation = 3
        }
        /// <summary>
        /// Set in OnAppearing when the stored profile has autoLogin on, and then triggers a single
        /// DoLogin call at the end of that method.
        /// </summary>
        bool isAutoLoginEnabled = false;
        methods hm = new methods();

        public loginPage()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            App.isLoggedIn = false;
            try
            {
                InitializeComponent();
                _sqLiteConnection = DependencyService.Get<ISQLite>().GetConnection();
                _sqLiteConnection.CreateTable<userInfo>();
                // Dropping and recreating gpsPostLog empties the post log that logPage shows each
                // time a login page is built.
                _sqLiteConnection.DropTable<gpsPostLog>();
                _sqLiteConnection.CreateTable<gpsPostLog>();

                VersionTracking.Track();
                GettingAddrIndication.IsVisible = true;
                var currentVersion = VersionTracking.CurrentVersion;
                lblVersion.Text = "Version " + currentVersion;

            }
            catch (SQLiteException ex)
            {
                DisplayAlert("Error", ex.Message, "OK");
            }

            // Without a connection the main page is swapped for offlinePage on the UI thread; the
            // return only ends the constructor, which has already initialised the page.
            if (!CrossConnectivity.Current.IsConnected)
            {
                Device.BeginInvokeOnMainThread(() => Application.Current.MainPage = new offlinePage());
                return;
            }

        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // When no profile row exists, getUserInfo switches to ProfilePage but still assigns
            // userData with autoLogin false, so the code below runs without auto-login.
            getUserInfo();
            if (userData.autoLogin == true)
            {
                isAutoLoginEnabled = true;
                // The form is locked only when both fields were filled from storage; if either is
                // blank, DoLogin still runs below and reports the blank fields.
                if (txtUsername.Text.Trim() != "" && txtPassword.Text.Trim() != "")
                {
                    btnLogin.Text = "Please Wait...";
                    btnLogin.TextColor = Color.White;
                    btnLogin.IsEnabled = false;
                    btnHelp.IsEnabled = false;
                    btnProfile.IsEnabled = false;
                    txtUsername.IsEnabled = false;
                    txtPassword.IsEnabled = false;
                    loginBody.Opacity = 0.5;
                    activityRow.IsVisible = true;
                }
            }            

            // failover attempt to get current location details
            if (App.latitude.ToString() == "" || App.longitude.ToString() == "" || App.curAddress.ToString() == "")
            {
                int count = 0;
                // Polls every two seconds until latitude, longitude and address are all non-empty,
                // at which point returning false stops the timer. The refresh is queued onto the
                // main thread, so the check after it can see values from the previous tick and the
                // timer may run one extra time.
                Device.StartTimer(TimeSpan.FromSeconds(2), (() =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        refreshLocationData(1);
                    });

                    count++;
                    if (App.latitude.ToString() == "" || App.longitude.ToString() == "" || App.curAddress.ToString() == "")
                        return true;
                    else
                        return false;
                }));

            }


            try
            {
                // A missing or disabled geolocation service hides the pending-address indicator;
                // any exception from the plugin is swallowed so the page still appears.
                var locator = CrossGeolocator.Current;
                if (!locator.IsGeolocationEnabled || !locator.IsGeolocationAvailable)
                {
                    GettingAddrIndication.IsVisible = false;
                    lblAddress.Text = "Location not found.";
                }
            }
            catch (Exception) { }

            // With geolocation enabled the three-second wait lets the location poll above run
            // before DoLogin checks App.latitude and App.longitude.
            if (isAutoLoginEnabled == true && App.isLoggedIn == false)
            {
                if (CrossGeolocator.Current.IsGeolocationEnabled)
                    await Task.Delay(3000);
                DoLogin();
            }

        }

        void ViewMap_clicked(object sender, EventArgs e)
        {
            try
            {
                hm.viewMap(App.latitude,App.longitude);
            }
            catch (Exception ex)
            {
                DisplayAlert("Error", ex.ToString(), "OK");
            }
        }

        void ShowPassword_Tapped(object sender, EventArgs e)
        {
            // The icon shows the opposite of the current state: HidePass.png while the text is
            // visible, ShowPass.png while it is masked.
            if (txtPassword.IsPassword == true)
            {
                txtPassword.IsPassword = false;
                eye.Source = "HidePass.png";
            }
            else
            {
                txtPassword.IsPassword = true;
                eye.Source = "ShowPass.png";
            }
        }

        protected async void Login_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The busy state is shown before the two-second delay; DoLogin is synchronous, so
                // the form is re-enabled as soon as it returns, whether or not the login
                // succeeded.
                btnLogin.IsEnabled = false;
                loginBody.Opacity=0.5;
                activityRow.IsVisible = true;
                await Task.Delay(2000);
                DoLogin();
                btnLogin.IsEnabled = true;
                loginBody.Opacity = 1;
                activityRow.IsVisible = false;
            }
            catch (SQLiteException ex)
            {
                DisplayAlert("Error", ex.Message, "OK");
            }
        }

        public void getUserInfo()
        {
            // A stored profile exists only when the table has rows; row ID 1 is read as that
            // profile.
            if (_sqLiteConnection.ExecuteScalar<int>("SELECT Count(*) FROM userInfo") > 0)
            {
                userData = _sqLiteConnection.Get<userInfo>(1);
                // App.userData is updated field by field here, not replaced by the loaded object.
                App.GeoPostingInterval = userData.GeoPunchDataInterval;
                App.userData.EnabledFingerPrintSecurity = userData.EnabledFingerPrintSecurity;
                hm.getClientAppURL(userData.clientName.Trim(), userData.appURL.Trim());
            }
            else
            {
                // Defaults are built in memory only; nothing is written to the database until a
                // login succeeds.
                userData = new userInfo();
                userData.appURL = "https://portal.example";
                userData.clientName = "DemoClient";
                userData.userName = "";
                userData.userPassword = "";
                userData.rememberPWD = false;
                userData.autoLogin = false;
                txtUsername.Text = "";
                txtPassword.Text = "";
                Application.Current.MainPage = new ProfilePage();
                return;

            }

            txtUsername.Text = userData.userName;
            // The saved password is restored only when remember-password was on; otherwise the
            // field starts empty.
            if (userData.rememberPWD == true)
            {
                txtPassword.Text = userData.userPassword;
            }
            else
            {
                txtPassword.Text = "";
            }
            optRememberMe.IsToggled = userData.rememberPWD;
            App.userData.autoLogin = userData.autoLogin;
        }

        /// <summary>
        /// Checks connectivity, the stored App URL and the form fields in that order, returning
        /// after an alert on the first failure; then methods.loginUser fills msgstr, which prefixes
        /// the failure alert.
        /// </summary>
        private void DoLogin()
        {
            if (!CrossConnectivity.Current.IsConnected)
            {
                DisplayAlert(App.appName, "It seems you are offline. Please enable internet and try again.", "OK");
                // Only the auto-login path restores the form here; after a manual click
                // Login_Clicked restores it.
                if (userData.autoLogin == true)
                {
                    btnLogin.IsEnabled = true;
                    loginBody.Opacity = 1;
                    activityRow.IsVisible = false;
                    btnLogin.Text = "Login";
                }
                return;
            }
            if (userData.appURL.Trim() == "")
            {
                DisplayAlert(App.appName, "Please specify App URL in profile page.", "OK");
                return;
            }

            if (txtUsername.Text.Trim() == "" || txtPassword.Text.Trim() == "")
            {
                DisplayAlert(App.appName, "Username and Password cannot be left blank.", "OK");
                return;
            }
            userData.userName = txtUsername.Text.Trim();
            userData.userPassword = txtPassword.Text.Trim();
            userData.rememberPWD = optRememberMe.IsToggled;
            // Auto-login forces remember-password on, because OnAppearing locks the form for
            // auto-login only when the password was restored from storage.
            if (userData.autoLogin == true)
                userData.rememberPWD = true;

            string msgstr = "";
            if (hm.loginUser(userData, ref msgstr) == true)
            {
                userData.GeoPunchDataInterval = App.GeoPostingInterval;

                // The timer posts the current location on the main thread every
                // App.gpsPostIntervalInMin minutes; with a value of 5 it ticks at 5, 10, 15
                // minutes after login.
                Device.StartTimer(TimeSpan.FromMinutes(App.gpsPostIntervalInMin), (() =>
                {
                    // A later sign-in has its own timer.
                    if (App.userData != userData)
                        return false;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        hm.sendCurrentLocation("");
                    });
                    return true;
                }));

                if (userData.clientName.ToUpper() == "DEMOCLIENT")
                {
                    // The client and admin names are compared case-insensitively, but "360" must
                    // match exactly.
                    if (userData.userName.ToUpper() == "ADMINUSER" || userData.userName == "360")
                        App.isSuperuser = true;
                }

                // Dropping and recreating the table leaves this profile as its only row.
                _sqLiteConnection.DropTable<userInfo>();
                _sqLiteConnection.CreateTable<userInfo>();
                _sqLiteConnection.Insert(userData);
                // The password is inserted and then blanked in storage when not remembered;
                // userData still holds it in memory.
                if (!userData.rememberPWD)
                    _sqLiteConnection.Execute("UPDATE userInfo SET userPassword='' WHERE ID=?;", userData.ID);

                // The userProfile table is rebuilt the same way, so it holds only App.UserProfile.
                _sqLiteConnection.DropTable<userProfile>();
                _sqLiteConnection.CreateTable<userProfile>();
                _sqLiteConnection.Insert(App.UserProfile);

                // One non-empty coordinate is enough to post; when both are empty and geolocation
                // is off the user is alerted, but the login still goes on to MasterPage.
                if (App.latitude.Trim() != "" || App.longitude.Trim() != "")
                    hm.sendCurrentLocation("Login_Post");
                else
                {
                    var locator = CrossGeolocator.Current;
                    if (!locator.IsGeolocationEnabled || !locator.IsGeolocationAvailable)
                    {
                        DisplayAlert("Location not found", "Please verify that location is enabled and allowed for MitaVan.", "OK");
                    }
                }

                hm.getTodaysNotification();
                Application.Current.MainPage = new MasterPage();


            }
            else
            {
                // The failure path re-enables every control that the auto-login lock disabled,
                // letting the user correct the details and retry.
                DisplayAlert(App.appName, msgstr + "Please verify if details in the profile page are correct.", "OK");
                btnLogin.Text = "Login";
                btnLogin.IsEnabled = true;
                btnHelp.IsEnabled = true;
                btnProfile.IsEnabled = true;
                txtUsername.IsEnabled = true;
                txtPassword.IsEnabled = true;

                if (userData.autoLogin == true)
                {
                    btnLogin.IsEnabled = true;
                    loginBody.Opacity = 1;
                    activityRow.IsVisible = false;
                    btnLogin.Text = "Login";
                }
            }

        }

        /// <summary>
        /// Delegates to methods.refreshLocationData and then copies App's coordinates to the
        /// labels; the address label and indicator change only once an address is present.
        /// </summary>
        private void refreshLocationData(int loopCount)
        {
            hm.refreshLocationData(loopCount);
            lblLat.Text = App.latitude;
            lblLon.Text = App.longitude;
            if (App.curAddress.Trim() != "")
            {
                lblAddress.Text = App.curAddress;
                GettingAddrIndication.IsVisible = false;
            }

        }
        private void Refresh_Location(object sender, EventArgs e)
        {
            try 
            {
                // After the refresh, an empty latitude, longitude or address triggers a prompt to
                // check location permissions.
                refreshLocationData(2);
                if (App.latitude.ToString() == "" || App.longitude.ToString() == "" || App.curAddress.ToString() == "")
                {
                    DisplayAlert("Location not found", "Please verify that location is enabled and allowed for MitaVan & then retry.", "OK");
                }
            }
            catch (Exception ex)
            {
                DisplayAlert("Error", ex.ToString(), "OK");
            }
        }

        private void help_Clicked(object sender, EventArgs e)
        {
                Application.Current.MainPage = new NavigationPage(new helpPage());
        }

        private void profile_Clicked(object sender, EventArgs e)
        {
           Application.Current.MainPage = new NavigationPage(new ProfilePage());
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the hardware back press, so the login screen cannot be
            // dismissed that way.
            return true;
        }

    }
}
