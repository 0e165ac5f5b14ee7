/*
 * Builds the side menu and swaps the detail page shown beside it. The constructor reads the
 * signed-in user from App to fill the greeting, photo and address. populateMenuList then builds
 * the entries from App permission flags and wires OnItemSelected, which maps each entry's menuName
 * to a page or an action. Home, Events and logout call methods.loginUser again before showing a
 * page, and a plain logout writes to the local SQLite userInfo table through the connection held
 * since construction. OnAppearing starts one repeating timer that refreshes the address label, and
 * the switch handlers save the auto-login and fingerprint choices straight to userInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using ImageCircle.Forms.Plugin.Abstractions;
using SQLite;
using XamarinForms.SQLite.SQLite;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using Plugin.Connectivity;

namespace MitaVan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasterPage : MasterDetailPage
    {
        /// <summary>
        /// Obtained once in the constructor and used only by the logout branch; the two switch
        /// handlers open their own connections.
        /// </summary>
        SQLiteConnection _sqLiteConnection;
        /// <summary>
        /// Set by populateMenuList from the fingerprint plugin and read while the same method
        /// decides whether to add the Fingerprint entry.
        /// </summary>
        bool ShowFingerprintForIOS;
        /// <summary>
        /// Starts true and is not changed in this class, so the Logout entry depends only on
        /// App.userData.autoLogin.
        /// </summary>
        bool ShowLogout = true;
        /// <summary>
        /// Guards OnAppearing so that returning to this page does not start a second location
        /// timer.
        /// </summary>
        bool isLocationTimerStarted;

        public MasterPage ()
		{
			InitializeComponent();
            try
            {
                _sqLiteConnection = DependencyService.Get<ISQLite>().GetConnection();
            }
            catch(SQLiteException ex)
            {
                // The constructor carries on after this alert, so the menu and greeting are still
                // built.
                DisplayAlert("Error", ex.Message, "OK");
            }
            // This method is async void and is not awaited. On iOS the menu list is assigned only
            // after the fingerprint checks finish, so the constructor may complete first.
            populateMenuList();

            //For Desktops make it visible always
            if (Device.RuntimePlatform == Device.UWP)
            {
                // Split keeps the menu docked beside the detail page instead of sliding over it.
                MasterBehavior = MasterBehavior.Split;
            }

            this.Title = App.appName;

            //****Set user name*******************************
            string full_name = "";
            // Without a nickname, the first whitespace-separated word of empName is used. For
            // example, empName "A B" gives "Hi, A"; an empty empName splits into one empty word
            // and gives "Hi, ".
            if (App.UserProfile.nickName.Trim() == "")
            {
                string[] nameArr = App.UserProfile.empName.Split();
                if (nameArr.Length > 0)
                {
                    full_name = nameArr[0];
                }
            }
            lblUserName.Text = "Hi" + ((App.UserProfile.nickName.Trim() == "") ? ", " + full_name : ", " + App.UserProfile.nickName.Trim());

            //***Set profile Photo**********************************
            string imgPath = App.UserProfile.photoURL;
            // A null or empty photoURL hides the image rather than loading a bare base URL.
            if (imgPath != null && imgPath != "")
            {
                if (App.userData.clientName != "")
                {
                    // No separator is added between clientName and photoURL, so the result is
                    // clientAppURL + "/clients/" + clientName + photoURL exactly as stored.
                    imgPath = App.clientAppURL + "/clients/" + App.userData.clientName + imgPath;
                }
                else
                {
                    imgPath = App.clientAppURL + imgPath;
                }
                imgProfile.Source = imgPath;
            }
            else
            {
                imgProfile.IsVisible = false;
            }

            //*****Set Location on side menu******************************
            lblAddress.Text = App.curAddress;


            // The first detail page is the same home page that the Home menu item reloads after
            // logging in again.
            this.Detail = new NavigationPage(new homePage(App.finalURL));

            // Starts with the menu closed so the home page is what the user sees.
            IsPresented = false;
        }

        /// <summary>
        /// async void because it awaits the error dialog; the base call comes first so normal
        /// appearing behaviour still runs.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (isLocationTimerStarted)
                return;
            // Set before StartTimer, so a timer that failed to start is not retried on later
            // appearances.
            isLocationTimerStarted = true;
            try
            {
                // Device.StartTimer repeats the callback for as long as it returns true. For
                // example, gpsUpdateIntervalInMin 5 refreshes the address every five minutes for
                // the life of the app.
                Device.StartTimer(TimeSpan.FromMinutes(App.gpsUpdateIntervalInMin),
                                    () =>
                                    {
                                        // The refresh writes to lblAddress, so it is queued on the
                                        // UI thread.
                                        Device.BeginInvokeOnMainThread(() =>
                                        {
                                        refreshLocationData(1);
                                        });
                                        return true;
                                    });

            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", ex.ToString(), "OK");
            }
        }

        /// <summary>
        /// methods.refreshLocationData updates the shared App location state, and the label then
        /// takes App.curAddress from it. loopCount is passed straight through.
        /// </summary>
        private void refreshLocationData(int loopCount)
        {
            methods m = new methods();
            m.refreshLocationData(loopCount);
            lblAddress.Text = App.curAddress;
        }

        private async void populateMenuList()
        {
            // On iOS, availability is asked first with true and then with false. The entry is
            // shown if either call reports it available.
            if (Device.OS == TargetPlatform.iOS)
            {
                var isIOS_10_1 = await CrossFingerprint.Current.IsAvailableAsync(true);
                if (isIOS_10_1 == true)
                {
                    ShowFingerprintForIOS = true;
                }
                else
                {
                    var isIOS_71 = await CrossFingerprint.Current.IsAvailableAsync(false);
                    if (isIOS_71 == true)
                    {
                        ShowFingerprintForIOS = true;
                    }
                    else
                    {
                        ShowFingerprintForIOS = false;
                    }
                }
            }


            List<MenuItems> menuItems = new List<MenuItems>();

            // The order of Add calls here is the order the entries appear in the menu.
            MenuItems itm_Home = new MenuItems("mnuHome", "Home", "home_new.png");
            menuItems.Add(itm_Home);

            // The extra arguments include App.userData.autoLogin, so this entry is built from the
            // stored auto-login setting.
            MenuItems itm_DisableLogin = new MenuItems("mnuDisableLogin", "Auto Login", "autologin.png", false, 0, false, false, App.userData.autoLogin, true);
            menuItems.Add(itm_DisableLogin);

            // Location and Post Log appear together, for users allowed GPS tracking or for
            // superusers.
            if (App.UserProfile.isGPSTrackingAllowed || App.isSuperuser)
            {
                MenuItems itm_MyLocation = new MenuItems("mnuMyLocation", "My Location", "location_new.png");
                menuItems.Add(itm_MyLocation);

                MenuItems itm_ShowLog = new MenuItems("mnuShowLog", "Post Log", "log_new.png");
                menuItems.Add(itm_ShowLog);
            }

            if (App.ShowGeoPostLocation || App.isSuperuser)
            {
                MenuItems itm_PunchTime = new MenuItems("mnuGeoLocation", "Punch Time", "geoMap_new.png");
                menuItems.Add(itm_PunchTime);
            }

            // App.TodaysNotificationCount is passed in with this entry, so the number reflects the
            // count at the time the menu was built.
            MenuItems itm_Notification = new MenuItems("mnuViewNotification", "Events", "notification_new", true, App.TodaysNotificationCount);
            menuItems.Add(itm_Notification);

            if (App.UserProfile.isWebcamAttnAllowed || App.isSuperuser)
            {
                MenuItems itm_Attendance = new MenuItems("mnuWebcamAttn", "Webcam Attendance", "webcam_new.png");
                menuItems.Add(itm_Attendance);
            }

            // Non-iOS devices rely on App.isFingerPrintSupported, while iOS uses the plugin check
            // above. The user's EnabledFingerPrintSecurity choice is passed into the entry.
            if (App.isFingerPrintSupported || (Device.OS == TargetPlatform.iOS && ShowFingerprintForIOS))
            {
                MenuItems itm_FingerPrint = new MenuItems("mnuFingerPrint", "Fingerprint", "fingerPrint.png", false, 0, true, App.userData.EnabledFingerPrintSecurity);
                menuItems.Add(itm_FingerPrint);
            }

            MenuItems itm_Help = new MenuItems("mnuHelp", "Help", "help_new.png");
            menuItems.Add(itm_Help);

            // Logout is left out while auto-login is on. OnToggledAutoLogin does not rebuild this
            // list, so a change takes effect only when the menu is built again.
            if (!App.userData.autoLogin && ShowLogout)
            {
                MenuItems itm_Logout = new MenuItems("mnuLogout", "Logout", "logout_new.png");
                menuItems.Add(itm_Logout);
            }

            // No Exit entry on iOS; the iOS logout path also empties the menu instead of offering
            // Exit.
            if (Device.OS != TargetPlatform.iOS)
            {
                MenuItems itm_Exit = new MenuItems("mnuExit", "Exit", "exit_new.png");
                menuItems.Add(itm_Exit);
            }

            listView.ItemsSource = menuItems;

            // Subscribed once here. The logout branch removes the handler before adding it again
            // so it never fires twice.
            listView.ItemSelected += OnItemSelected;
        }

        /// <summary>
        /// Dispatches on menuName, so every string here must match the names given in
        /// populateMenuList. Entries with no matching branch only clear the selection.
        /// </summary>
        async void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as MenuItems;
            if (item != null)
            {
                if (item.menuName == "mnuHome")
                {
                    // When offline, the selection is cleared before the early return so the same
                    // entry can be tapped again.
                    if (!CrossConnectivity.Current.IsConnected)
                    {
                        DisplayAlert(App.appName, "It seems you are offline. Please enable internet and try again.", "OK");
                        listView.SelectedItem = null;
                        return;
                    }

                    methods m = new methods();
                    string responseString = "";
                    // The session is refreshed before the home page is rebuilt. On failure,
                    // responseString carries the message shown to the user, and the current detail
                    // page stays.
                    bool loginSuccess = m.loginUser(App.userData, ref responseString);
                    if (loginSuccess)
                    {
                        Detail = new NavigationPage(new homePage(App.finalURL));
                    }
                    else
                    {
                        DisplayAlert(App.appName, responseString, "OK");
                    }
                    IsPresented = false;
                }
                else if (item.menuName == "mnuDisableLogin")
                {
                    // Selecting the row only closes the menu; the stored value changes through
                    // OnToggledAutoLogin.
                    IsPresented = false;
                }
                else if (item.menuName == "mnuMyLocation")
                {
                    Detail = new NavigationPage(new myLocation());
                    IsPresented = false;
                }
                else if (item.menuName == "mnuGeoLocation")
                {
                    Detail = new NavigationPage(new GeoLocation());
                    IsPresented = false;
                }
                else if (item.menuName == "mnuWebcamAttn")
                {
                    Detail = new NavigationPage(new WebcamAttn());
                    IsPresented = false;
                }
                else if (item.menuName == "mnuLogout")
                {
                    if (!CrossConnectivity.Current.IsConnected)
                    {
                        DisplayAlert(App.appName, "It seems you are offline. Please enable internet and try again.", "OK");
                        listView.SelectedItem = null;
                        return;
                    }

                    // Nothing is changed unless the user answers Yes. The menu is closed either
                    // way.
                    var answer = await DisplayAlert(App.appName, "Are you sure, you want to logout?", "Yes", "No");
                    if (answer)
                    {
                        try
                        {
                            methods m = new methods();

                            // Post Location
                            await m.sendCurrentLocation("Logout_Post");

                            // Get Logout Page Info from the Portal
                            bool showLogoutPage = m.check_If_Logout_Page_Is_To_Be_Shown();
                            // When a logout page is configured, the user stays logged in and sees
                            // that page. The local credentials are cleared only in the else
                            // branch.
                            if (showLogoutPage)
                            {
                                // If the logout page html info is not null then show that page
                                string responseString = "";
                                bool loginSuccess = m.loginUser(App.userData, ref responseString);
                                if (loginSuccess)
                                {
                                    Detail = new NavigationPage(new logoutPage());
                                }
                                else
                                {
                                    DisplayAlert(App.appName, responseString, "OK");
                                }

                                // After the logout page, iOS gets an empty menu and other
                                // platforms get only Exit.
                                if (Device.OS == TargetPlatform.iOS)
                                {
                                    listView.ItemsSource = null;
                                }
                                else
                                {
                                    List<MenuItems> menuItems = new List<MenuItems>();

                                    MenuItems itm_Exit = new MenuItems("mnuExit", "Exit", "exit.png");
                                    menuItems.Add(itm_Exit);

                                    listView.ItemsSource = menuItems;

                                    // Removing the handler first keeps exactly one subscription,
                                    // whether or not it was already attached.
                                    listView.ItemSelected -= OnItemSelected;
                                    listView.ItemSelected += OnItemSelected;
                                }
                            }
                            else
                            {
                                // Else logout the user
                                App.isLoggedIn = false;
                                // These flags are cleared in memory first so that the Update below
                                // writes them to the row.
                                App.userData.autoLogin = false;
                                App.userData.rememberPWD = false;
                                _sqLiteConnection.Update(App.userData);
                                // Runs after Update so any value Update wrote to userPassword ends
                                // up as an empty string. The row is matched by ID, while the
                                // toggle handlers match by UserId.
                                _sqLiteConnection.Execute("UPDATE userInfo SET userPassword='' WHERE ID=?;", App.userData.ID);
                                // Replacing MainPage drops this whole menu and detail stack and
                                // returns to sign-in.
                                Application.Current.MainPage = new loginPage();
                            }
                        }
                        catch (Exception ex)
                        {
                            await DisplayAlert("Error", ex.ToString(), "OK");
                        }
                    }
                    IsPresented = false;
                }
                else if (item.menuName == "mnuViewNotification")
                {
                    if (!CrossConnectivity.Current.IsConnected)
                    {
                        DisplayAlert(App.appName, "It seems you are offline. Please enable internet and try again.", "OK");
                        listView.SelectedItem = null;
                        return;
                    }

                    methods m = new methods();
                    string responseString = "";
                    bool loginSuccess = m.loginUser(App.userData, ref responseString);
                    if (loginSuccess)
                    {
                        // A "/" is added only when clientAppURL does not already end with one. For
                        // example, a base ending in "/app" gives "/app/01_HomePage/...", and one
                        // ending in "/app/" is used as is.
                        Detail = new NavigationPage(new homePage(App.clientAppURL + ((App.clientAppURL.Substring(App.clientAppURL.Length - 1) == "/") ? "" : "/") + "01_HomePage/EventReminder_Mobile.aspx"));
                    }
                    else
                    {
                        DisplayAlert(App.appName, responseString, "OK");
                    }
                    IsPresented = false;
                }
                else if (item.menuName == "mnuHelp")
                {
                    Detail = new NavigationPage(new helpPage());
                    IsPresented = false;
                }
                else if (item.menuName == "mnuFingerPrint")
                {
                    // Like Auto Login, selecting the row only closes the menu; the switch itself
                    // drives OnToggled.
                    IsPresented = false;
                }
                else if (item.menuName == "mnuExit")
                {
                    var answer = await DisplayAlert(App.appName, "Are you sure, you want to exit?", "Yes", "No");
                    if (answer)
                    {
                        try
                        {
                            var iIpAdressManager = DependencyService.Get<IIpAddressManager>();
                            // Closing is left to the platform service. Any exception is ignored
                            // and the app simply stays open.
                            iIpAdressManager.Close_App();
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
                else if (item.menuName == "mnuShowLog")
                {
                    Detail = new NavigationPage(new logPage());
                    IsPresented = false;
                }

                // Clearing the selection lets the same row be chosen again. It raises ItemSelected
                // once more with a null item, which the null check above ignores.
                listView.SelectedItem = null;
            }
        }

        /// <summary>
        /// Returning true consumes the hardware back button, so it does nothing on this page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        /// <summary>
        /// Saves the fingerprint switch to userInfo by UserId. Off iOS, with no fingerprint
        /// registered, the value is forced to false. Turning the switch on then shows a prompt and
        /// flips it back, which raises Toggled again with IsToggled false; that second pass saves
        /// false again without a prompt.
        /// </summary>
        void OnToggled(object sender, ToggledEventArgs e)
        {
            {
                try
                {
                    // Fingurprint 
                    if (Device.OS == TargetPlatform.iOS)
                    {
                        App.userData.EnabledFingerPrintSecurity = ((Switch)sender).IsToggled;
                        ISQLite db = DependencyService.Get<ISQLite>();
                        SQLiteConnection conn = db.GetConnection();
                        conn.Execute("UPDATE userInfo SET EnabledFingerPrintSecurity=? WHERE UserId=?;", App.userData.EnabledFingerPrintSecurity, App.userData.UserId);
                    }
                    else
                    {
                        if (App.isFingerPrintRegistered == false)
                        {
                            App.userData.EnabledFingerPrintSecurity = false;
                            ISQLite sqlite = DependencyService.Get<ISQLite>();
                            SQLiteConnection connection = sqlite.GetConnection();
                            connection.Execute("UPDATE userInfo SET EnabledFingerPrintSecurity=? WHERE UserId=?;", App.userData.EnabledFingerPrintSecurity, App.userData.UserId);
                            // The original toggle value is read after the save, and the alert
                            // appears only when the user tried to turn the switch on.
                            if (((Switch)sender).IsToggled == true)
                            {
                                DisplayAlert(App.appName, "Kindly enable fingerprint security for your device and register atleast one fingerprint.", "OK");
                                ((Switch)sender).IsToggled = false;
                            }
                            return;
                        }
                        App.userData.EnabledFingerPrintSecurity = ((Switch)sender).IsToggled;
                        ISQLite db = DependencyService.Get<ISQLite>();
                        SQLiteConnection conn = db.GetConnection();
                        conn.Execute("UPDATE userInfo SET EnabledFingerPrintSecurity=? WHERE UserId=?;", App.userData.EnabledFingerPrintSecurity, App.userData.UserId);
                    }
                }
                catch(Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Writes the switch state to userInfo by UserId and updates App.userData.autoLogin, which
        /// the menu and logout paths read. Errors leave the stored value unchanged without notice.
        /// </summary>
        void OnToggledAutoLogin(object sender, ToggledEventArgs e)
        {
            {
                try
                {
                    // Auto login
                    App.userData.autoLogin = ((Switch)sender).IsToggled;
                    ISQLite db = DependencyService.Get<ISQLite>();
                    SQLiteConnection conn = db.GetConnection();
                    conn.Execute("UPDATE userInfo SET autoLogin=? WHERE UserId=?;", ((Switch)sender).IsToggled, App.userData.UserId);
                    conn.Close();
                }
                catch (Exception ex)
                {

                }
            }
        }
    }
}
