/*
 * Provides a Firebase JobDispatcher service that does the same reminder refresh as EvernoteJobs,
 * plus the shared SOAP helpers both jobs use. OnStartJob reads the stored user, resolves the
 * service address through getClientAppURL, and posts the refresh request through callWebService.
 * It then stores each reminder that is new for today and gathers them in
 * App.TodaysNotificationStr. Once the loop ends, ShowNotification parses that string back into
 * entries and posts one notification each. callWebService builds the SOAP envelope by hand and
 * returns the text inside the method's Result element, an empty string, or "0:" followed by an
 * exception message.
 */
namespace MitaVan.Droid.Notification
{
    using System;
    using System.Globalization;
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Support.V4.App;
    using Firebase.JobDispatcher;
    using SQLite;
    using System.IO;
    using Plugin.Connectivity;
    using MitaVan.Notification;

    /// <summary>
    /// The explicit service name lets the dispatcher start this class by a fixed name.
    /// </summary>
    [Service(Name = "com.MitaVan.MainJob", Enabled = true)]
    class MainJob : JobService
    {
            /// <summary>
            /// All work runs synchronously inside this call, including blocking network requests,
            /// and the job is marked finished before the method returns.
            /// </summary>
            public override bool OnStartJob(IJobParameters jobParameters)
        {
            try
            {
                if (CrossConnectivity.Current.IsConnected)
                {
                    using SQLiteConnection conn = GetConnection();
                    int recCount = conn.ExecuteScalar<int>("SELECT Count(*) FROM userInfo");
                    if (recCount > 0)
                    {
                        // This reads the row with primary key 1, whatever other rows the count
                        // includes.
                        userInfo user = conn.Get<userInfo>(1);
                        AndroidAppData._notificationUserData = user;
                        getClientAppURL(user.clientName.Trim(), user.appURL.Trim());
                    }

                    serviceParam[] methodParameters = new serviceParam[4];
                    methodParameters[0] = new serviceParam(); methodParameters[0].paramName = "eventType"; methodParameters[0].paramValue = "refresh";
                    methodParameters[1] = new serviceParam(); methodParameters[1].paramName = "EmpId"; methodParameters[1].paramValue = AndroidAppData._notificationUserData.UserId.ToString();
                    methodParameters[2] = new serviceParam(); methodParameters[2].paramName = "ClientAbbr"; methodParameters[2].paramValue = AndroidAppData._notificationUserData.clientName;
                    // The portal reads the date as English "dd/MMM/yyyy" text, whatever the device
                    // culture; the stored EventDate rows below keep the device culture's text.
                    methodParameters[3] = new serviceParam(); methodParameters[3].paramName = "MobileCurrentDate"; methodParameters[3].paramValue = DateTime.Now.Date.ToString("dd/MMM/yyyy", CultureInfo.InvariantCulture);

                    // Reset before the call so ShowNotification only sees reminders inserted in
                    // this run.
                    App.TodaysNotificationStr = "";
                    string result = callWebService(AndroidAppData._notificationUserData.appURL + "/WebServices/HRMWebservice.asmx",
                        "RefreshEventReminderList_ForMobile", methodParameters);

                    // callWebService marks exceptions with a "0:" prefix, so a reply starting with
                    // "0:" skips the whole update.
                    if (!result.StartsWith("0:"))
                    {
                        string notifyTitle = "", notifyContent = "";
                        string[] reminders = result.Split('|');
                        if (reminders.Length > 0)
                        {
                            for (int i = 0; i < reminders.Length; i++)
                            {
                                // Ids run 1000, 2000, 3000 by position in the reply, but
                                // ShowNotification assigns its own ids.
                                int notificationId = ((i + 1) * 1000);
                                string[] reminder = reminders[i].Split(',');

                                notifyTitle = reminder[0];
                                notifyContent = reminder[1];

                                // The prune runs once per reminder and removes every row whose
                                // date text is not today's in the device culture.
                                conn.Execute("DELETE FROM NotificationInfo WHERE EventDate!='" + DateTime.Now.Date.ToString("dd/MMM/yyyy") + "'");

                                int storedCount = conn.ExecuteScalar<int>("SELECT Count(*) FROM NotificationInfo Where UserId=? and MainHeading=? and Content=? and EventDate=?",
                                   AndroidAppData._notificationUserData.UserId, notifyTitle, notifyContent,
                                   DateTime.Now.Date.ToString("dd/MMM/yyyy"));

                                // A matching row for today means the reminder was already handled,
                                // so it is neither stored nor collected again.
                                if (storedCount == 0)
                                {
                                    NotificationInfo alert = new NotificationInfo();
                                    alert.MainHeading = notifyTitle;
                                    alert.Content = notifyContent;
                                    alert.EventDate = DateTime.Now.Date.ToString("dd/MMM/yyyy");
                                    alert.UserId = AndroidAppData._notificationUserData.UserId;
                                    alert.IsDelivered = true;
                                    conn.Insert(alert);

                                    // Two new reminders A,B and C,D build the string "A,B, |
                                    // C,D,".
                                    if (App.TodaysNotificationStr.Trim() == "")
                                        App.TodaysNotificationStr = notifyTitle + "," + notifyContent + ",";
                                    else
                                        App.TodaysNotificationStr = App.TodaysNotificationStr + " | " + notifyTitle + "," + notifyContent + ",";
                                }
                            }
                            // This is called even when nothing was new. In that case the empty
                            // string splits into one entry with no content, the index read throws,
                            // and ShowNotification's catch leaves nothing posted.
                            ShowNotification();
                        }
                    }
                    conn.Close();
                }
            }
            catch (Exception)
            {
            }
            // Passing false asks the dispatcher not to reschedule this run.
            JobFinished(jobParameters, false);
            return true;
        }

        public override bool OnStopJob(IJobParameters jobParameters)
        {
            // Returning false means a run that the system stops is not retried.
            return false;
        }

        /// <summary>
        /// Opens a new connection to the same database file as EvernoteJobs, and the caller
        /// disposes of it.
        /// </summary>
        public SQLiteConnection GetConnection()
        {
            var fileName = "MySQLiteDB.db3";
            var documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); // Documents folder
            var path = Path.Combine(documentsPath, fileName);
            var db = new SQLiteConnection(path, true);
            return db;
        }

        public void ShowNotification()
        {
            try
            {
                string notifyTitle = "", notifyContent = "";
                // Splitting "A,B, | C,D," gives "A,B, " and " C,D,", so later titles keep a
                // leading space, and the trailing comma only adds an ignored empty field.
                string[] reminders = App.TodaysNotificationStr.Split('|');
                if (reminders.Length > 0)
                {
                    for (int i = 0; i < reminders.Length; i++)
                    {
                        // These ids follow the order of this run's new reminders, so the first new
                        // one always reuses 1000 and replaces any notification already shown under
                        // that id.
                        int notificationId = ((i + 1) * 1000);
                        string[] reminder = reminders[i].Split(',');

                        notifyTitle = reminder[0];
                        notifyContent = reminder[1];

                        NotificationManager notificationManager = null;
                        // From Android O on, notifications need a channel. Registering the
                        // "MitaVan" id again on each pass leaves the existing channel in place.
                        if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.O)
                        {
                            // Create a new notification channel and set up notify channel
                            NotificationChannel channel = new NotificationChannel("MitaVan", "MitaVan", NotificationImportance.Default);
                            channel.SetShowBadge(true);
                            // Create notification manager and give the channel to the manager
                            notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
                            notificationManager.CreateNotificationChannel(channel);
                        }

                        // The tap intent opens the app's launch activity, and ClearTop brings an
                        // existing instance forward instead of stacking a new one.
                        var intent = PackageManager.GetLaunchIntentForPackage(PackageName);
                        intent.AddFlags(ActivityFlags.ClearTop);
                        // Request code 0 with UpdateCurrent makes every notification share one
                        // PendingIntent.
                        PendingIntent pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.UpdateCurrent);

                        // Instantiate the builder and set notification elements, including pending intent:
                        Android.Support.V4.App.NotificationCompat.Builder builder = new Android.Support.V4.App.NotificationCompat.Builder(this, "MitaVan")
                            .SetAutoCancel(true)
                            .SetContentTitle(notifyTitle)
                            .SetSmallIcon(Resource.Drawable.logo)
                            .SetContentText(notifyContent)
                            .SetContentIntent(pendingIntent)
                            .SetDefaults(NotificationCompat.DefaultSound | NotificationCompat.DefaultVibrate)
                            .SetPriority((int)NotificationPriority.High);

                        // Build the notification:
                        if (notificationManager != null && Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.O)
                        {
                            // On O and later the platform manager that registered the channel
                            // posts the notification. Older versions fall through to the compat
                            // manager.
                            notificationManager.Notify(notificationId, builder.Build());
                        }
                        else
                        {
                            // Get the notification manager:
                            NotificationManagerCompat notificationManager1 = NotificationManagerCompat.From(this);

                            // Publish the notification:
                            notificationManager1.Notify(notificationId, builder.Build());
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wraps the parameters in a SOAP 1.1 envelope, posts it in a blocking call, and cuts the
        /// method's Result element out of the reply text.
        /// </summary>
        public static string callWebService(string serviceUrl, string methodName, serviceParam[] methodParameters)
        {
            string str = "";

            string inputParameters = "";
            foreach (serviceParam parameter in methodParameters)
            {
                // Null entries and blank names are left out of the request body, and each value is
                // inserted as raw text between its tags.
                if (parameter != null && parameter.paramName.Trim() != "")
                {
                    inputParameters = inputParameters + "<" + parameter.paramName + ">" + parameter.paramValue + "</" + parameter.paramName + ">";
                }
            }

            using var httpClient = new System.Net.Http.HttpClient();
            httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("text/xml"));
            // The SOAPAction header and the body's xmlns both use the tempuri namespace joined
            // with the method name, and the service must match this.
            httpClient.DefaultRequestHeaders.Add("SOAPAction", "http://tempuri.org/" + methodName);

            string xmlsoap = @"<?xml version=""1.0"" encoding=""utf-8""?>
<soap:Envelope xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:soap=""http://schemas.xmlsoap.org/soap/envelope/"">
<soap:Body>
<" + methodName + " xmlns=\"http://tempuri.org/\">" + inputParameters + "</" + methodName + "></soap:Body></soap:Envelope>";
            try
            {
                var httpResponse = httpClient.PostAsync(serviceUrl, new System.Net.Http.StringContent(xmlsoap, System.Text.Encoding.UTF8, "text/xml")).Result;
                string _resultString = httpResponse.Content.ReadAsStringAsync().Result;

                // A reply without the Result tag, or with it at index 0, gives an empty string
                // rather than an error.
                if (_resultString.IndexOf("<" + methodName + "Result") > 0)
                {
                    // The skip counts "<", the name, "Result" and ">", so the name plus 8
                    // characters. For get_Client_App_URL this skips 26 characters, which assumes
                    // the opening tag has no attributes.
                    str = _resultString.Substring(_resultString.IndexOf("<" + methodName + "Result") + methodName.Length + 8);
                    str = str.Substring(0, str.IndexOf("</" + methodName + "Result>"));
                }
                else
                {
                    str = "";
                }
            }
            catch (Exception err)
            {
                // Exceptions never leave this method. Callers detect them by the "0:" prefix.
                str = "0:" + err.Message;
            }


            return str;
        }

        /// <summary>
        /// Sets the shared appURL to a default first, then replaces it only when the lookup service
        /// replies with a "1:" prefix.
        /// </summary>
        public static void getClientAppURL(string clientAlias, string appURL)
        {
            // An appURL of X with alias abc gives X/abc, and an empty alias leaves X unchanged.
            AndroidAppData._notificationUserData.appURL = appURL + (clientAlias == "" ? "" : ("/" + clientAlias)); //Default
            string result = "";
            if (clientAlias != "")
            {
                serviceParam[] methodParameters1 = new serviceParam[1];
                methodParameters1[0] = new serviceParam(); methodParameters1[0].paramName = "clientAlias"; methodParameters1[0].paramValue = clientAlias.Trim();

                try
                {
                    result = MainJob.callWebService(appURL.Trim() + "/WebService/HRMWebservice.asmx", "get_Client_App_URL", methodParameters1);
                    // An empty reply has fewer than two characters, so Substring throws and the
                    // catch keeps the default address.
                    if (result.Substring(0, 2).ToUpper() == "1:")
                    {
                        // Only the leading "1:" is cut off.
                        result = result.Substring(2);
                        AndroidAppData._notificationUserData.appURL = result;
                    }
                }
                catch (Exception)
                {
                    // This only sets the local result, so the appURL set at the top stays in
                    // effect.
                    result = appURL + (clientAlias == "" ? "" : ("/" + clientAlias));
                }
            }
        }
    }
}
