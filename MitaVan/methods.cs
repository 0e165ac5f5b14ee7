/*
 * Talks to the client's HR web service over SOAP and keeps the app's shared location and login
 * state in App up to date. callWebService is the single transport: the service-calling methods
 * fill a serviceParam array, post it and read the reply, where "1:" starts a success and "0:" a
 * failure. getClientAppURL sets App.clientAppURL, which the other service calls build their
 * address from. loginUser then fills App.userData and App.UserProfile, which sendCurrentLocation,
 * check_If_Logout_Page_Is_To_Be_Shown and getTodaysNotification read. Location flows from
 * getCurrentLocation into App.latitude and App.longitude, then through getAddressFromLatLon into
 * App.curAddress, before sendCurrentLocation posts it and logs the outcome in SQLite.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using SQLite;

using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;

using Xamarin.Essentials;

using XamarinForms.SQLite.SQLite;

using Xamarin.Forms;

using Plugin.Media;

namespace MitaVan
{
    /// <summary>
    /// One named value for callWebService, which writes it as a child element of the method
    /// element.
    /// </summary>
    public class serviceParam
    {
        public string paramName;
        public string paramValue;
    }

    public class methods
    {
        


        //API Connections
        public string callWebService(string serviceUrl, string methodName, serviceParam[] methodParameters)
        {

            string strResult = "";
            string strParam = "";


            // STRING BUILDER TO STORE PARAMETERS
            foreach (var p in methodParameters)
            {
                // An entry that is null or has a blank name is left out, so a caller can switch a
                // parameter off without resizing its array, as sendCurrentLocation does for
                // RecType.
                if (p != null && p.paramName.Trim() != "")
                {
                    // XText.ToString escapes markup characters, so the value "a<b" goes out as
                    // "a&lt;b", and a null value becomes an empty element; names are inserted as
                    // given.
                    strParam = strParam + "<" + p.paramName + ">" + new XText(p.paramValue ?? "").ToString() + "</" + p.paramName + ">";
                }

            }

            using HttpClient httpClient = new HttpClient();
            // SET HEADER //
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("text/xml"));
            // The SOAPAction header names the operation in the same namespace as the xmlns put on
            // the method element in the envelope below.
            httpClient.DefaultRequestHeaders.Add("SOAPAction", "http://tempuri.org/" + methodName);


            string request = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">\n<soap:Body>\n<" + methodName + " xmlns=\"http://tempuri.org/\">" + strParam + "</" + methodName + "></soap:Body></soap:Envelope>";

            try
            {
                // Waiting on .Result makes the post and the read synchronous on the calling
                // thread; the HTTP status is not checked, only the body is read.
                var response = httpClient.PostAsync(serviceUrl, new StringContent(request, System.Text.Encoding.UTF8, "text/xml")).Result;
                var responseContent = response.Content;
                string webServicecallresult = responseContent.ReadAsStringAsync().Result;

                // A body without the <methodNameResult element, such as a SOAP fault, yields an
                // empty string, which callers treat as no answer.
                if (webServicecallresult.IndexOf("<" + methodName + "Result") > 0)
                {
                    // The 8 counts "<", "Result" and ">", so for "get_Client_App_URL" (18
                    // characters) the text starts 26 characters after the match, just past
                    // "<get_Client_App_URLResult>"; the opening tag must carry no attributes.
                    strResult = webServicecallresult.Substring(webServicecallresult.IndexOf("<" + methodName + "Result") + methodName.Length + 8);
                    // Everything up to the closing tag is returned as raw text, with any escaping
                    // inside it left as the service wrote it.
                    strResult = strResult.Substring(0, strResult.IndexOf("</" + methodName + "Result>"));

                
                }
                else {

                    strResult = "";


                }
            }
            catch (Exception ex)
            {
                // Network and parsing failures come back in the service's own failure form, "0:"
                // plus the exception message, so callers need only one check.
                strResult = "0:" + ex.Message;
            }


            return strResult;
        }

        //Cross Platform Location Sharing

        public async Task<string> sendCurrentLocation(string recType)     //recType is used to Specify recType in the AttendanceGPS_Log Table//
        {
            string strResult = "";

            //Applicable only when sharing GPS is allowed.
            if (!App.UserProfile.isGPSTrackingAllowed)
            {
                // Returning here skips both the post and the log, so no gpsPostLog row is written
                // while tracking is off.
                return "GPS Posting is not allowed";
            }
          

            // An empty recType marks an automatic post: it is relabelled Auto_Post and position
            // and address are refreshed three times (i = 0, 1, 2); other record types use whatever
            // App already holds.
            if (recType == "")
            {
                recType = "Auto_Post";

                for (int i = 0; i <= 2; i++)
                {
                    await getCurrentLocation();
                    await getAddressFromLatLon();
                }
            }
              
            
            // This "lat:lon" key is compared with App.lastAddressPosted so an unchanged position
            // is not posted twice, and it goes into the log row either way.
            string locationString =  App.latitude.Trim() + ":" + App.longitude.Trim();  


            
                if (App.isLoggedIn && App.latitude.Trim() != "" && App.longitude.Trim() != "" && App.lastAddressPosted != locationString)
            {
                // The readable address is followed by the platform and the device IP, in the form
                // address + " [Android {IP: ...}]".
                string addressFull = App.curAddress + " [" + (Device.OS == TargetPlatform.iOS ? "IOS" : "Android") + " {IP: " + App.IPAddress + "}]";

                string serviceMethodName = "saveMyLocation_New";

                // recType cannot be empty here, because an empty one was replaced with Auto_Post,
                // so the array gets its ninth slot for RecType.
                serviceParam[] param = new serviceParam[recType!=""? 9: 8];

                param[0] = new serviceParam();
                param[0].paramName = "ClientAlias";
                param[0].paramValue = App.userData.clientName;

                param[1] = new serviceParam();
                param[1].paramName = "UserName";
                param[1].paramValue = App.userData.userName;

                param[2] = new serviceParam();
                param[2].paramName = "Password";
                param[2].paramValue = App.userData.userPassword;

                param[3] = new serviceParam();
                param[3].paramName = "MobileNumber";
                param[3].paramValue = "";

                param[4] = new serviceParam();
                param[4].paramName = "Latitude";
                param[4].paramValue = App.latitude.Trim();

                param[5] = new serviceParam();
                param[5].paramName = "Longitude";
                param[5].paramValue = App.longitude.Trim();

                param[6] = new serviceParam();
                param[6].paramName = "Address";
                param[6].paramValue = addressFull;

                param[7] = new serviceParam();
                param[7].paramName = "IMEINumber";
                 param[7].paramValue = "";

                if (param.Length == 9)
                {
                    param[8] = new serviceParam();
                    param[8].paramName = "RecType";
                    param[8].paramValue = recType;
                }
                 

                // The loop runs at most twice: a second pass happens only when saveMyLocation_New
                // returns an empty reply, and every other outcome reaches the break.
                while (1 > 0)
                {

                    strResult =  callWebService(App.clientAppURL + "/WebServices/HRMWebservice.asmx", serviceMethodName, param);
                    // A reply starting with "1:" records the time and the posted key, so a later
                    // call with the same coordinates is skipped.
                    if (strResult.Trim() != "" && strResult.Substring(0, 2).ToUpper() == "1:")
                    {
                        strResult = "Address posted as: " + App.curAddress;
                        App.gps_lastPosted_on = DateTime.Now;
                        App.lastAddressPosted = locationString;
                    }
                    else
                    {
                        if (serviceMethodName == "saveMyLocation_New")
                        {
                            if (strResult.Trim() == "")
                            {
                                //try with old method
                                serviceMethodName = "saveMyLocation";
                                // Blanking the name makes callWebService leave RecType out, so the
                                // older method receives only the first eight parameters.
                                param[8].paramName = "";
                                continue;
                            }

                        }

                        // Replace removes every "0:" in the reply, not only the leading one,
                        // leaving the service's message or the exception text for the caller.
                        strResult = strResult.Replace("0:", "");
                        
                    }

                    break;
                }

            }else
            {
                // The reason is chosen in order: not logged in, then both coordinates empty,
                // otherwise an unchanged location.
                strResult = "Record Skipped (";
                if (!App.isLoggedIn)
                {
                    strResult = strResult + "Not Logged-In";
                } 
                else if ( App.latitude.Trim() == "" && App.longitude.Trim() == "") {
                    strResult = strResult + "Location data not found";
                }
                else
                {
                    strResult = strResult + "Location Unchanged";
                }
                strResult = strResult + ")";

            }

            // SAVE THIS RESULT IN DATABASE
            gpsPostLog info = new gpsPostLog();
            // Every call that got past the GPS check writes one row, whether the post succeeded,
            // failed or was skipped.
            info.entryDate = System.DateTime.Now;
            info.location = locationString;
            info.address = App.curAddress;
            info.status = strResult;
            info.recType = recType;
           


            try
            {
                SQLiteConnection _sqLiteConnection;
                // The connection comes from the platform's ISQLite implementation registered with
                // DependencyService.
                _sqLiteConnection = DependencyService.Get<ISQLite>().GetConnection();
                _sqLiteConnection.Insert(info);

                var tmp = _sqLiteConnection.Table<gpsPostLog>();
                // Trims by id: with newest recId 105 and gpsMaxLogRecords 100, row 5 is deleted if
                // it still exists. Each insert removes at most that one row, and a SQLite error
                // here does not change the returned message.
                long itms = tmp.Max(x => x.recId);
                var recToDelete = itms - App.gpsMaxLogRecords;

                if (tmp.FirstOrDefault(t => t.recId == recToDelete) != null)
                {
                    _sqLiteConnection.Delete<gpsPostLog>(recToDelete);
                }

            }
            catch (SQLiteException)
            {

            }


            return strResult;
        }

        public bool check_If_Logout_Page_Is_To_Be_Shown()
        {
            try
            {
                serviceParam[] param1 = new serviceParam[3];

                param1[0] = new serviceParam();
                param1[0].paramName = "clientAlias";
                param1[0].paramValue = App.userData.clientName;

                param1[1] = new serviceParam();
                param1[1].paramName = "userName";
                param1[1].paramValue = App.userData.userName;

                param1[2] = new serviceParam();
                param1[2].paramName = "password";
                param1[2].paramValue = App.userData.userPassword;

               string strError = callWebService(App.clientAppURL + "/WebServices/HRMWebservice.asmx", "show_Reg_Logout_to_Mobile_User", param1);

                // Only a reply starting with "1:" gives true; an empty or one-character reply
                // throws inside Substring and, like any other exception, gives false.
                if (strError.Substring(0, 2).ToUpper() == "1:")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception) {
                return false;
            }
        }


        public async Task refreshLocationData(int loopCount) {

            // Runs loopCount rounds of position then address; a loopCount of zero or less does
            // nothing.
            for (int i = 0; i <= loopCount - 1; i++)
            {

                await getCurrentLocation();
                await getAddressFromLatLon();
            }

        }



        public async Task getCurrentLocation() {

            try
            {
                var locator = CrossGeolocator.Current;

                // Waits up to ten seconds for a fix; on timeout or any other failure the exception
                // is swallowed and App.latitude and App.longitude keep their previous values.
                var position = await locator.GetPositionAsync(TimeSpan.FromSeconds(10));

                // Invariant culture keeps "." as the decimal separator, which getAddressFromLatLon
                // parses back with the same culture and loginUser puts into the page URL as is.
                App.latitude = position.Latitude.ToString(CultureInfo.InvariantCulture);
                App.longitude = position.Longitude.ToString(CultureInfo.InvariantCulture);
            }
            catch (System.Exception)
            {
            }

         }

        public async Task getAddressFromLatLon() {
            try
            {
                string fullAddress = "";

                // With no coordinates the address becomes empty; otherwise "lat:lon" is the
                // fallback whenever reverse geocoding returns null or throws.
                if (App.latitude.Trim() != "" && App.longitude.Trim() != "")
                {

                    fullAddress = App.latitude + ":" + App.longitude;

                    
                    try { 

                        var locationReturn_Latetude = Convert.ToDouble(App.latitude, CultureInfo.InvariantCulture);
                        var locationReturn_Longitude = Convert.ToDouble(App.longitude, CultureInfo.InvariantCulture);

                        // IReverseGeocode is resolved from DependencyService, so the lookup is
                        // platform code returning a LocationAddress.
                        var locationReturn = await DependencyService.Get<IReverseGeocode>().ReverseGeoCodeLatLonAsync(locationReturn_Latetude, locationReturn_Longitude);
                        if (locationReturn == null)
                        {
                            App.curAddress = fullAddress;
                            // Returning here sets App.curAddress itself and skips the assignment
                            // at the end.
                            return;
                        }

                        // Each non-blank part, trimmed, is followed by ", " in the order Name,
                        // Address1, City, Province, ZipCode, Country, with Address2 unused.
                        // Address1 "12 Park Road", City "Springfield" and Country "X" give "12
                        // Park Road, Springfield, X, ", trailing separator included.
                        fullAddress = ((locationReturn.Name ?? "").Trim() != "" ? (locationReturn.Name ?? "").Trim() + ", " : "") + ((locationReturn.Address1 ?? "").Trim() != "" ? (locationReturn.Address1 ?? "").Trim() + ", " : "") + ((locationReturn.City ?? "").Trim() != "" ? (locationReturn.City ?? "").Trim() + ", " : "") + ((locationReturn.Province ?? "").Trim() != "" ? (locationReturn.Province ?? "").Trim() + ", " : "") + ((locationReturn.ZipCode ?? "").Trim() != "" ? (locationReturn.ZipCode ?? "").Trim() + ", " : "") + ((locationReturn.Country ?? "").Trim() != "" ? (locationReturn.Country ?? "").Trim() + ", " : "");

                    }
                    catch (Exception)
                    {
                    }

                }

                App.curAddress = fullAddress;

            }
            catch
            {
                //ignored
            }
            



        }





        public void viewMap(string latitude, string longitude) {
        
            // The coordinates go into a maps query address unchanged and are opened through the
            // Forms platform's URI handler.
            Device.OpenUri(
                new Uri("http://maps.google.com/maps?q=" + latitude + "," + longitude));
        }

        public void GetIPAddress() {
            // The platform's IIpAddressManager supplies the address that sendCurrentLocation adds
            // to each posted address.
            App.IPAddress =   DependencyService.Get<IIpAddressManager>().GetIpAddress();
        }

        /// <summary>
        /// Returns true and fills App's login state only when the reply contains an errInfo element
        /// with blank text; otherwise strErr gets that error text or the raw reply.
        /// </summary>
        public bool loginUser(userInfo userData,ref string strErr) {
            

            serviceParam[] param = new serviceParam[3];

            param[0] = new serviceParam();
            param[0].paramName = "ClientAbbr";
            param[0].paramValue = userData.clientName.Trim(); 

            param[1] = new serviceParam();
            param[1].paramName = "userName";
            param[1].paramValue = userData.userName.Trim();

            param[2] = new serviceParam();
            param[2].paramName = "userPassword";

            // The password is trimmed and sent as Base64 of its ASCII bytes; characters outside
            // ASCII become "?" before encoding.
            param[2].paramValue = Convert.ToBase64String(System.Text.ASCIIEncoding.ASCII.GetBytes(userData.userPassword.Trim()));



            string result = callWebService(App.clientAppURL + "/WebServices/HRMWebservice.asmx", "Get_MobileApp_UserInfo_New", param);

            // A reply counts as user data only when it contains the text errInfo; anything else,
            // including "0:" failures and empty replies, is handed back as the error.
            if (result.IndexOf("errInfo") != -1)
            {
                //Get Data Into XML For User Validation//
                var xmlData = XDocument.Parse("<Get_MobileApp_UserInfoResult>" + result + "</Get_MobileApp_UserInfoResult>");

                userProfile info = new userProfile();


                // The added root lets the reply's sibling elements parse as one document, and
                // Descendants includes that root, so the loop reads the fields from it.
                foreach (XElement xe in xmlData.Descendants("Get_MobileApp_UserInfoResult"))
                {
                    // Every element read here must be present: a missing one makes Element return
                    // null and Value throw, and only GeoTagSetting falls back to "0".
                    // Convert.ToBoolean accepts "true" or "false" in any case.
                    info.errInfo = xe.Element("errInfo").Value;
                    info.uLogId = "&" + xe.Element("uLogId").Value;   //Always Put a Ampersand before this , as this value always get appended in API request.
                    info.userId = Convert.ToInt32(xe.Element("userId").Value);
                    info.empId = Convert.ToInt32(xe.Element("empId").Value);
                    info.empCode = xe.Element("empCode").Value;
                    info.empName = xe.Element("empName").Value;
                    info.nickName = xe.Element("nickName").Value;
                    info.photoURL = xe.Element("photoURL").Value;
                    info.photoString = xe.Element("photoString").Value;

                    info.isGPSTrackingAllowed = Convert.ToBoolean(xe.Element("isGPSTrackingAllowed").Value);
                    info.isMobileAttnAllowed = Convert.ToBoolean(xe.Element("isMobileAttnAllowed").Value);
                    info.isWebcamAttnAllowed = Convert.ToBoolean(xe.Element("isWebcamAttnAllowed").Value);
                    if (xe.Element("GeoTagSetting") != null){
                        info.GeoTagSetting = xe.Element("GeoTagSetting").Value;
                    }
                    else
                    {
                        info.GeoTagSetting = "0";
                    }

                    //set UserId - use for Test Notification
                    userData.UserId = Convert.ToInt32(xe.Element("userId").Value);
                }

                // userData.UserId was already set in the loop even when errInfo rejects the login,
                // but App is left unchanged on this path.
                if (info.errInfo.Trim() != "")
                {
                   
                    strErr = info.errInfo;
                    return false;
                }


                // From here the login is global: later service calls read credentials from
                // App.userData and permissions from App.UserProfile.
                App.isLoggedIn = true;
                App.UserProfile = info;
                App.userData = userData;

                //Set Show Or Hide GeoPosting Settings
                if (App.UserProfile.GeoTagSetting == "1") {
                    App.ShowGeoPostLocation = true;
                } else {
                    App.ShowGeoPostLocation = false;
                }


                //Set Main Page URL.
                App.finalURL = App.clientAppURL + "/mobile/default.aspx?cn=" + userData.clientName + "&mob=&imei=&tz=&mr=1&Lat=" + App.latitude + "&Lon=" + App.longitude + "" + App.UserProfile.uLogId;


                return true;
            }

            else {

                // strErr gets the raw reply: "0:" plus a message after a transport error, or empty
                // when no result element was found.
                strErr = result;
                
                return false;
            }

        }


        public string getTodaysNotification() {
            try
            {
                string strResult = "";

                serviceParam[] param1 = new serviceParam[4];

                param1[0] = new serviceParam();
                param1[0].paramName = "eventType";
                param1[0].paramValue = "refresh";

                param1[1] = new serviceParam();
                param1[1].paramName = "EmpId";
                // EmpId takes UserId, the userId value loginUser copied from the service reply.
                param1[1].paramValue = App.userData.UserId.ToString();

                //param2
                param1[2] = new serviceParam();
                param1[2].paramName = "ClientAbbr";
                param1[2].paramValue = App.userData.clientName;

                //param3
                param1[3] = new serviceParam();
                param1[3].paramName = "MobileCurrentDate";

                // Invariant culture gives two-digit day, English abbreviated month and four-digit
                // year separated by "/", whatever the phone's language.
                param1[3].paramValue = System.DateTime.Now.Date.ToString("dd/MMM/yyyy", CultureInfo.InvariantCulture);


                    //Create Table If not Exists
                    var _sqLiteConnection = DependencyService.Get<ISQLite>().GetConnection();
                // sqlite-net's CreateTable does not drop a table that already exists, so calling
                // it on every refresh keeps stored notifications.
                _sqLiteConnection.CreateTable<MitaVan.Notification.NotificationInfo>();

                strResult = callWebService(App.clientAppURL + "/WebServices/HRMWebservice.asmx", "RefreshEventReminderList_ForMobile", param1);




                //Get Total Count
                if (strResult.Trim() != "" && !strResult.StartsWith("0:"))
                {
                    // The count is the number of "|"-separated entries, so "a|b|c" gives 3; an
                    // empty or "0:" reply leaves the previous count.
                    App.TodaysNotificationCount = Convert.ToInt16(strResult.Split(new Char[] { '|' }).Length);
                }

                if (strResult.Trim() == "")
                {
                    // An empty reply becomes "0:", the same failure form as a transport error; any
                    // exception, including a count beyond Int16's range, also returns "0:".
                    strResult = "0:";
                }
                

                return strResult;

            }
            catch (Exception) {

                return "0:";
            }
        
        
        }

        public void getClientAppURL(string clientAlias,string appURL) {
            // Sets a default first: appURL "X" with alias "abc" gives "X/abc", and an empty alias
            // gives appURL alone, in which case no lookup is made.
            App.clientAppURL = appURL + (clientAlias == "" ? "" : "/" + clientAlias);
            string result = "";

            if (clientAlias != "") {



                serviceParam[] param = new serviceParam[1];

                param[0] = new serviceParam();
                param[0].paramName = "clientAlias";
                param[0].paramValue = clientAlias.Trim();


                try
                {
                    // The lookup posts to appURL itself, not to the default just set, under the
                    // WebService path.
                    result = callWebService(appURL.Trim() + "/WebService/HRMWebservice.asmx", "get_Client_App_URL", param);


                    // Only a "1:" reply replaces the default, with the text after those two
                    // characters.
                    if (result.Substring(0, 2).ToUpper() == "1:")
                    {
                        result = result.Substring(2);
                        App.clientAppURL = result;
                    }
                }
                catch (Exception)
                {
                    // Any failure, including a reply too short for Substring, leaves
                    // App.clientAppURL at the default set at the start.
                    result = appURL + (clientAlias == "" ? "" : "/" + clientAlias);
                }

               
            }


         
        }


    }



}
