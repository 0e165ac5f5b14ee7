using SQLite;

namespace MitaVan
{
    /// <summary>
    /// Table mapped by SQLite-net; the ID is assigned on insert, so a new row is added on each
    /// insert unless ID is set and Update is used.
    /// </summary>
    public class userInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string appURL { get; set; }
        public string clientName { get; set; }
        public string latitude { get; set; }
        public string longitude { get; set; }
        public string userName { get; set; }
        public string userPassword { get; set; }
        public string uLogId { get; set; }
        public bool rememberPWD { get; set; }
        public bool autoLogin { get; set; }
        public bool isMobileAttnAllowed { get; set; }
        public bool isGPSTrackingAllowed { get; set; }

        /// <summary>
        /// The output includes userPassword, so anything that logs this string writes the password
        /// too.
        /// </summary>
        public override string ToString()
        {
            return string.Format("appURL : {0}, clientName : {1}, latitude : {2}, longitude : {3}, userName : {4}, userPassword : {5}, uLogId : {6}, rememberPWD : {7}, autoLogin : {8}, isMobileAttnAllowed : {9}, isGPSTrackingAllowed: {10}",
                appURL, clientName, latitude, longitude, userName, userPassword, uLogId, rememberPWD, autoLogin, isMobileAttnAllowed, isGPSTrackingAllowed);
        }
    }
}
