/*
 * Holds one saved login and its settings as a SQLite row; loginUser reads the client, user name
 * and password from it and writes UserId back.
 */
using System;

using SQLite;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MitaVan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public class userInfo
    {
        /// <summary>
        /// A new object has ID 0 until sqlite-net assigns the next key on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID
        {
            get;
            set;
        }
        public string appURL
        {
            get;
            set;
        }
        public string clientName
        {
            get;
            set;
        }
        public string userName
        {
            get;
            set;
        }
        /// <summary>
        /// Kept as entered; loginUser trims it and sends it as Base64 of its ASCII bytes.
        /// </summary>
        public string userPassword
        {
            get;
            set;
        }
        public bool rememberPWD
        {
            get;
            set;
        }
        public bool autoLogin
        {
            get;
            set;
        }
        /// <summary>
        /// Set by loginUser from the service's userId, and sent by getTodaysNotification as EmpId.
        /// </summary>
        public int UserId
        {
            get;
            set;
        }
        public bool EnabledFingerPrintSecurity
        {
            get;
            set;
        }
        public int GeoPunchDataInterval
        {
            get;
            set;
        }

        public string latitude
        {
            get;
            set;
        }
        public string longitude
        {
            get;
            set;
        }
        public string uLogId
        {
            get;
            set;
        }
        public bool isMobileAttnAllowed
        {
            get;
            set;
        }
        public bool isGPSTrackingAllowed
        {
            get;
            set;
        }

        /// <summary>
        /// The summary leaves out userPassword, both coordinates, uLogId and both permission flags.
        /// </summary>
        public override string ToString()
        {
            return String.Format("appURL : {0}, clientName : {1}, userName : {2}, rememberPWD : {3}, autoLogin : {4}, UserId : {5},EnabledFingerPrintSecurity : {6},GeoPunchDataInterval :{7}", appURL, clientName, userName, rememberPWD, autoLogin, UserId, EnabledFingerPrintSecurity, GeoPunchDataInterval);
        }
    }
}
