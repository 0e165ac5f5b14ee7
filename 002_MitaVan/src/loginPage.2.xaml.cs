using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using System.Net.Http;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using Plugin.Connectivity;

namespace MitaVan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class loginPage : ContentPage
    {
        public loginPage ()
		{
			InitializeComponent ();
            this.Title = App.appName;
		}

        private void icoSettings_clicked(Object sender, EventArgs e)
        {
            Navigation.PushAsync(new appSettings());
        }

        private async void btn_clicked(Object sender, EventArgs e)
        {
            string URLnotToBeChangedInNormalCircumstances = "http://portal.example/DE_Clients/loginauth.aspx?casetype=1&returnpage=mobile%2earead";
            string defaultClientName = "";

            if(!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
            {
                DisplayAlert(App.appName, "It seems you are offline. Please enable internet and try again.", "OK");
                return;
            }

            if (txtAppURL.Text.Trim() == "")
            {
                DisplayAlert(App.appName, "Enter App URL", "OK");
                return;
            }
            else if (txtUserName.Text.Trim() == "")
            {
                DisplayAlert(App.appName, "Enter Username", "OK");
                txtUserName.Focus();
                return;
            }
            else if (txtUserPWD.Text.Trim() == "")
            {
                DisplayAlert(App.appName, "Enter Password", "OK");
                txtUserPWD.Focus();
                return;
            }

            try
            {
                loader.IsVisible = true;
                loader.IsRunning = true;

                btnLogin.Text = "Login";

                App.isLoggedIn = false;

                methods m = new methods();

                string finalURL = m.finalClientURL(txtAppURL.Text.Trim());
                App.finalURL = finalURL;

                if (checkauthurl.IsToggled)
                {
                    var handler = new HttpClientHandler();
                    handler.AllowAutoRedirect = false;
                    var httpClient = new HttpClient(handler);

                    var url = URLnotToBeChangedInNormalCircumstances;

                    var response = await httpClient.GetAsync(url);

                    if (response.StatusCode.ToString() == "Redirect")
                    {
                        Xamarin.Forms.Device.OpenUri(new Uri(response.Headers.Location.ToString()));

                        loader.IsVisible = false;
                        loader.IsRunning = false;
                        btnLogin.Text = "Login";
                        return;
                    }
                }

                if (App.userData.ID == 0)
                {
                    // Insert
                    userInfo u = new userInfo();
                    u.appURL = txtAppURL.Text.Trim();
                    u.clientName = "";
                    if (u.appURL.IndexOf("/", 8) != -1)
                    {
                        string webSiteBase = u.appURL.Substring(0, u.appURL.IndexOf("/", 8));
                        if (webSiteBase != "" && webSiteBase.ToLower() != "http://" && webSiteBase.ToLower() != "https://")
                        {
                            defaultClientName = u.appURL.Substring(u.appURL.IndexOf("/", 8) + 9);
                            u.appURL = webSiteBase;

                            if (defaultClientName.ToLower().EndsWith("/deserver_dev"))
                            {
                                u.clientName = defaultClientName.ToLower().Replace("/deserver_dev", "");
                            }
                        }
                    }
                    u.userName = txtUserName.Text.Trim();
                    u.rememberPWD = checkPWD.IsToggled;
                    u.userPassword = (checkPWD.IsToggled ? txtUserPWD.Text.Trim() : "");
                    u.autoLogin = checkAutoLogin.IsToggled;
                    App.userData = u;
                }
                else
                {
                    // Update
                    App.userData.appURL = txtAppURL.Text.Trim();
                    App.userData.clientName = "";
                    if (App.userData.appURL.IndexOf("/", 8) != -1)
                    {
                        string webSiteBase = App.userData.appURL.Substring(0, App.userData.appURL.IndexOf("/", 8));
                        if (webSiteBase != "" && webSiteBase.ToLower() != "http://" && webSiteBase.ToLower() != "https://")
                        {
                            defaultClientName = App.userData.appURL.Substring(App.userData.appURL.IndexOf("/", 8) + 9);
                            App.userData.appURL = webSiteBase;

                            if (defaultClientName.ToLower().EndsWith("/deserver_dev"))
                            {
                                App.userData.clientName = defaultClientName.ToLower().Replace("/deserver_dev", "");
                            }
                        }
                    }
                    App.userData.userName = txtUserName.Text.Trim();
                    App.userData.rememberPWD = checkPWD.IsToggled;
                    App.userData.userPassword = (checkPWD.IsToggled ? txtUserPWD.Text.Trim() : "");
                    App.userData.autoLogin = checkAutoLogin.IsToggled;
                }

                //Check if GPS is enabled
                var locator = CrossGeolocator.Current;
                if (!locator.IsGeolocationEnabled)
                {
                    var answer = await DisplayAlert(App.appName, "GPS is not enabled. This App requires GPS to be turned on. Would you like to enable GPS?", "Yes", "No");
                    if (answer)
                    {
                        DependencyService.Get<XamarinForms.SQLite.SQLite.ISQLite>().GetConnection().Insert(App.userData);
                        DependencyService.Get<IGPSManager>().GoTogps_setting();
                    }
                    loader.IsVisible = false;
                    loader.IsRunning = false;
                    btnLogin.Text = "Login";
                    return;
                }
                else
                {
                    // Set global properties
                    App.defaultClientNameFromUrlLogin = defaultClientName;
                    methods me = new methods();
                    string launchResponseString = "";

                    bool launchSuccess = me.launchAppUsingLoginCredentials(App.userData, ref launchResponseString);
                    if (launchSuccess)
                    {
                        // Login the user

                        // Check if this user already exists on this device or not
                        var existingUser = DependencyService.Get<XamarinForms.SQLite.SQLite.ISQLite>().GetConnection().Query<userInfo>("select * from userInfo where userName = ?", txtUserName.Text.Trim());
                        if (existingUser.Count > 0)
                        {
                            int userId = existingUser[0].UserId;
                            m.clearPastLeavesData(userId);
                            m.clearPastNotificationData(userId);
                            m.clearAllGPSDataFromDB(userId);
                            bool EnabledFingerPrintSecurity = existingUser[0].EnabledFingerPrintSecurity;
                            int GeoPunchDataInterval = existingUser[0].GeoPunchDataInterval;
                            DependencyService.Get<XamarinForms.SQLite.SQLite.ISQLite>().GetConnection().Execute("Delete from userInfo where userName = ?", txtUserName.Text.Trim());
                            App.userData.UserId = userId;
                            App.userData.EnabledFingerPrintSecurity = EnabledFingerPrintSecurity;
                            App.userData.GeoPunchDataInterval = GeoPunchDataInterval;
                        }
                        else
                        {
                            // Set default for finger print security for new user login
                            App.userData.EnabledFingerPrintSecurity = true;
                        }

                        // Set CommonDataURL in app settings to be used for commondataset and leave balance query
                        App.CommonDataURL = ((m.getUserLoginWrapperResult(App.userData)).result).ToString();

                        // Save User Info in local DB for future use
                        DependencyService.Get<XamarinForms.SQLite.SQLite.ISQLite>().GetConnection().Insert(App.userData);

                        //Set user profile for the current user
                        string isFingerPrintAvailable = "";
                        if (Device.OS == TargetPlatform.iOS)
                        {
                            isFingerPrintAvailable = "YES";
                        }
                        else
                        {
                            if (App.isFingerPrintSupported == true && App.isFingerPrintRegistered == true && App.userData.EnabledFingerPrintSecurity == true)
                            {
                                isFingerPrintAvailable = "YES";
                            }
                            else
                            {
                                isFingerPrintAvailable = "NO";
                            }
                        }
                        string wrapResult = me.getUserKeyWrapperResult(App.CommonDataURL, isFingerPrintAvailable);
                        App.UserProfile = me.getUserProfile(App.CommonDataURL);
                        me.getAppSwitches_and_leaveBalance();

                        me.setBiometrix();

                        // Set Current Location
                        me.refreshLocationData(3);

                        // Send current GPS data to the portal using local minimum time loop
                        Device.StartTimer(TimeSpan.FromMinutes(App.gpsUpdateIntervalInMin),
                                            () =>
                                            {
                                                Device.BeginInvokeOnMainThread(() =>
                                                {
                                                    try
                                                    {
                                                        me.refreshLocationData(3);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        DisplayAlert("Error", ex.ToString(), "OK");
                                                    }
                                                });
                                                return true;
                                            });

                    // Erase old credentails if auto login or remember password not selected
                    if (checkAutoLogin.IsToggled == false && checkPWD.IsToggled == false)
                    {
                        txtUserName.Text = "";
                        txtUserPWD.Text = "";
                    }

                    // Login or Fingerprint registration
                    if (Device.OS == TargetPlatform.iOS)
                    {
                        bool showFingerprintForIOS = false;
                        if (Device.OS == TargetPlatform.iOS)
                        {
                            try
                            {
                                var isIOS_10_1 = await CrossFingerprint.Current.IsAvailableAsync(true);
                                if (isIOS_10_1 == true)
                                {
                                    showFingerprintForIOS = true;
                                }
                                else
                                {
                                    var isIOS_71 = await CrossFingerprint.Current.IsAvailableAsync(false);
                                    if (isIOS_71 == true)
                                    {
                                        showFingerprintForIOS = true;
                                    }
                                    else
                                    {
                                        showFingerprintForIOS = false;
                                    }
                                }
                            }
                            catch
                            {
                                showFingerprintForIOS = false;
                            }
                        }

                        if (showFingerprintForIOS == false && (App.userData.rememberPWD || App.userData.autoLogin))
                        {
                            try
                            {
                                loader.IsVisible = false;
                                loader.IsRunning = false;
                                btnLogin.Text = "Login";

                                Application.Current.MainPage = new MasterPage();
                            }
                            catch (Exception ex)
                            {
                                DisplayAlert("APP ERROR", ex.ToString(), "OK");
                            }
                        }
                        else
                        {
                            if (App.userData.EnabledFingerPrintSecurity == true)
                            {
                                try
                                {
                                    bool isAvailable = await CrossFingerprint.Current.IsAvailableAsync(true);
                                    if (isAvailable == false)
                                    {
                                        isAvailable = await CrossFingerprint.Current.IsAvailableAsync(false);
                                    }

                                    if (isAvailable == true)
                                    {
                                        var authResult = await CrossFingerprint.Current.AuthenticateAsync("");
                                        if (authResult.Authenticated == true)
                                        {
                                            loader.IsVisible = false;
                                            loader.IsRunning = false;
                                            btnLogin.Text = "Login";

                                            Application.Current.MainPage = new MasterPage();
                                        }
                                        else
                                        {
                                            loader.IsVisible = false;
                                            loader.IsRunning = false;
                                            btnLogin.Text = "Login";

                                            // Clear GPS log of user if use this but is unable to authenticate
                                            int userId1 = 0;
                                            var existingUser1 = DependencyService.Get<XamarinForms.SQLite.SQLite.ISQLite>().GetConnection().Query<userInfo>("select * from userInfo where userName = ?", App.userData.userName);
                                            if (existingUser1.Count > 0)
                                            {
                                                userId1 = existingUser1[0].UserId;
                                                m.clearAllGPSDataFromDB(userId1);
                                                DependencyService.Get<XamarinForms.SQLite.SQLite.ISQLite>().GetConnection().Execute("Delete from userInfo where UserId = " + userId1.ToString());
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                    loader.IsVisible = false;
                                    loader.IsRunning = false;
                                    btnLogin.Text = "Login";
                                }
                            }
                            else
                            {
                                loader.IsVisible = false;
                                loader.IsRunning = false;
                                btnLogin.Text = "Login";

                                Application.Current.MainPage = new MasterPage();
                            }
                        }
                    }
                    else
                    {
                        if (App.userData.EnabledFingerPrintSecurity == false)
                        {
                            loader.IsVisible = false;
                            loader.IsRunning = false;
                            btnLogin.Text = "Login";

                            Application.Current.MainPage = new MasterPage();
                        }
                        else if (App.isFingerPrintSupported == false)
                        {
                            loader.IsVisible = false;
                            loader.IsRunning = false;
                            btnLogin.Text = "Login";

                            Application.Current.MainPage = new MasterPage();
                        }
                        else
                        {
                            if (App.isFingerPrintRegistered == true)
                            {
                                Task<FingerprintAuthenticationResult> thread = Task<FingerprintAuthenticationResult>.Run(() =>
                                {
                                    return DependencyService.Get<IFingerPrintManager>().IFM_AuthenticateAsync();
                                });

                                thread.ContinueWith(async (x) =>
                                {
                                    FingerprintAuthenticationResult r = x.Result;
                                    loader.IsVisible = false;
                                    loader.IsRunning = false;
                                    btnLogin.Text = "Login";

                                    if (r.Authenticated == true)
                                    {
                                        Application.Current.MainPage = new MasterPage();
                                    }
                                    else
                                    {
                                        // Clear GPS log of user if use this but is unable to authenticate
                                        int userId1 = 0;
                                        var existingUser1 = DependencyService.Get<XamarinForms.SQLite.SQLite.ISQLite>().GetConnection().Query<userInfo>("select * from userInfo where userName = ?", App.userData.userName);
                                        if (existingUser1.Count > 0)
                                        {
                                            userId1 = existingUser1[0].UserId;
                                            m.clearAllGPSDataFromDB(userId1);
                                            DependencyService.Get<XamarinForms.SQLite.SQLite.ISQLite>().GetConnection().Execute("Delete from userInfo where UserId = " + userId1.ToString());
                                        }
                                    }
                                });

                            }
                            else
                            {
                                loader.IsVisible = false;
                                loader.IsRunning = false;
                                btnLogin.Text = "Login";

                                Application.Current.MainPage = new MasterPage();
                            }
                        }
                    }
                }
                else
                {
                    // Clear GPS log of user if use this but is unable to authenticate
                    int userId1 = 0;
                    var existingUser1 = DependencyService.Get<XamarinForms.SQLite.SQLite.ISQLite>().GetConnection().Query<userInfo>("select * from userInfo where userName = ?", txtUserName.Text);
                    if (existingUser1.Count > 0)
                    {
                        userId1 = existingUser1[0].UserId;
                        m.clearAllGPSDataFromDB(userId1);
                        DependencyService.Get<XamarinForms.SQLite.SQLite.ISQLite>().GetConnection().Execute("Delete from userInfo where UserId = " + userId1.ToString());
                    }

                    loader.IsVisible = false;
                    loader.IsRunning = false;
                    btnLogin.Text = "Login";

                    App.isLoggedIn = false;
                    await DisplayAlert(App.appName, launchResponseString, "OK");
                    return;
                }
                }
            }
            catch(Exception ex)
            {
                loader.IsVisible = false;
                loader.IsRunning = false;
                btnLogin.Text = "Login";

                DisplayAlert(App.appName, ex.ToString(), "OK");
            }
        }
    }
}
