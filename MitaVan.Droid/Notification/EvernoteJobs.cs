/*
 * Runs as a periodic background job that, when the device has a connection, fetches today's event
 * reminders from the HRM SOAP service and turns each one into a phone notification. OnRunJob loads
 * the stored user from the local SQLite database and lets MainJob.getClientAppURL resolve the
 * service address. It then calls the refresh method through MainJob.callWebService and parses the
 * reply as "title,content" entries joined by "|". New reminders are recorded in NotificationInfo
 * so that a later run on the same day does not post them again. ScheduleJob registers the
 * 15-minute schedule, and MyJobCreator maps the job tag back to a new EvernoteJobs instance.
 */
using Android.OS;
using Android.Util;
using Com.Evernote.Android.Job;
using Com.Evernote.Android.Job.Util;
using MitaVan.Notification;
using Plugin.Connectivity;
using SQLite;
using System;
using System.Globalization;
using System.IO;

namespace MitaVan.Droid.Notification
{
    /// <summary>
    /// The android-job library creates this job through MyJobCreator whenever a request built with
    /// TAG falls due.
    /// </summary>
    public class EvernoteJobs : Com.Evernote.Android.Job.Job
    {
        /// <summary>
        /// ScheduleJob and MyJobCreator.Create must use this same string, or scheduled runs will
        /// not find this job.
        /// </summary>
        public const string TAG = "job_evernoteobs_tag";

        /// <summary>
        /// Every path returns Success, including being offline and any exception the empty catch
        /// swallows, so the library never sees a failed run.
        /// </summary>
        protected override Job.Result OnRunJob(Job.Params parameters)
        {
            try
            {
                if (CrossConnectivity.Current.IsConnected)
                {
                    using SQLiteConnection conn = GetConnection();
                    int recCount = conn.ExecuteScalar<int>("SELECT Count(*) FROM userInfo");
                    if (recCount > 0)
                    {
                        // The count only shows that the table is not empty, but Get reads the row
                        // whose primary key is 1.
                        userInfo user = conn.Get<userInfo>(1);
                        AndroidAppData._notificationUserData = user;
                        // This overwrites appURL on the shared user object, so the refresh call
                        // below goes to the resolved address.
                        MainJob.getClientAppURL(user.clientName.Trim(), user.appURL.Trim());
                    }

                    serviceParam[] methodParameters = new serviceParam[4];
                    methodParameters[0] = new serviceParam(); methodParameters[0].paramName = "eventType"; methodParameters[0].paramValue = "refresh";
                    methodParameters[1] = new serviceParam(); methodParameters[1].paramName = "EmpId"; methodParameters[1].paramValue = AndroidAppData._notificationUserData.UserId.ToString();
                    methodParameters[2] = new serviceParam(); methodParameters[2].paramName = "ClientAbbr"; methodParameters[2].paramValue = AndroidAppData._notificationUserData.clientName;
                    methodParameters[3] = new serviceParam(); methodParameters[3].paramName = "MobileCurrentDate"; methodParameters[3].paramValue = DateTime.Now.Date.ToString("dd/MMM/yyyy", CultureInfo.InvariantCulture);

                    // Cleared first so the string only collects reminders inserted during this
                    // run.
                    App.TodaysNotificationStr = "";
                    string result = MainJob.callWebService(AndroidAppData._notificationUserData.appURL + "/WebServices/HRMWebservice.asmx",
                        "RefreshEventReminderList_ForMobile", methodParameters);

                    // Same reply rules as MainJob: a leading "0:" skips the update, and a malformed
                    // entry ends the run.
                    if (!result.StartsWith("0:"))
                    {
                        string notifyTitle = "", notifyContent = "";
                        string[] reminders = result.Split('|');
                        if (reminders.Length > 0)
                        {
                            for (int i = 0; i < reminders.Length; i++)
                            {
                                // The first reminder gets id 1000, the second 2000, and so on, so
                                // a later post at the same position replaces the earlier
                                // notification.
                                int notificationId = ((i + 1) * 1000);
                                string[] reminder = reminders[i].Split(',');

                                notifyTitle = reminder[0];
                                notifyContent = reminder[1];

                                // Any row whose EventDate text differs from today's is pruned, and
                                // the text uses the device culture, unlike the invariant date sent
                                // to the service.
                                conn.Execute("DELETE FROM NotificationInfo WHERE EventDate!='" + DateTime.Now.Date.ToString("dd/MMM/yyyy") + "'");

                                int storedCount = conn.ExecuteScalar<int>("SELECT Count(*) FROM NotificationInfo Where UserId=? and MainHeading=? and Content=? and EventDate=?",
                                   AndroidAppData._notificationUserData.UserId, notifyTitle, notifyContent,
                                   DateTime.Now.Date.ToString("dd/MMM/yyyy"));

                                // A reminder already stored for this user, heading, content and
                                // day gives a count of 1, so a repeat run posts nothing for it.
                                if (storedCount == 0)
                                {
                                    NotificationInfo alert = new NotificationInfo();
                                    alert.MainHeading = notifyTitle;
                                    alert.Content = notifyContent;
                                    alert.EventDate = DateTime.Now.Date.ToString("dd/MMM/yyyy");
                                    alert.UserId = AndroidAppData._notificationUserData.UserId;
                                    alert.IsDelivered = true;
                                    conn.Insert(alert);
                                    if (App.TodaysNotificationStr.Trim() == "")
                                        App.TodaysNotificationStr = notifyTitle + "," + notifyContent + ",";
                                    else
                                        App.TodaysNotificationStr = App.TodaysNotificationStr + " | " + notifyTitle + "," + notifyContent + ",";

                                    // Each new reminder is posted as soon as it is stored, under
                                    // its position-based id.
                                    MainActivity.getInstance().CreateNotificationChannel(notifyTitle, notifyContent, notificationId);
                                }
                            }
                        }
                    }
                    conn.Close();
                }
            }
            catch (Exception)
            {
            }
            return Job.Result.Success;
        }

        public static void ScheduleJob(Bundle bundle)
        {
            // 900000 ms is 15 × 60 × 1000. UpdateCurrent replaces a pending request with the same
            // tag instead of adding a second one.
            new JobRequest.Builder(EvernoteJobs.TAG)
                .SetRequiresDeviceIdle(false)
                .SetRequiredNetworkType(JobRequest.NetworkType.Any)
                .SetPeriodic(900000) //Evry 15 min
                .SetUpdateCurrent(true)
                .Build()
                .Schedule();
        }

        private void CancelJob(int jobId)
        {
            JobManager.Instance().Cancel(jobId);
        }

        /// <summary>
        /// Opens a new connection to the app's database file in the Personal folder on every call,
        /// and callers dispose of it through using. The second argument of the sqlite-net
        /// constructor stores DateTime values as ticks.
        /// </summary>
        public SQLiteConnection GetConnection()
        {
            var fileName = "MySQLiteDB.db3";
            var documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); // Documents folder
            var path = Path.Combine(documentsPath, fileName);
            var db = new SQLiteConnection(path, true);
            return db;
        }
    }

    public class MyJobCreator : Java.Lang.Object, IJobCreator
    {
        /// <summary>
        /// Only TAG yields a job, and any other tag returns null.
        /// </summary>
        public Com.Evernote.Android.Job.Job Create(string tag)
        {
            switch (tag)
            {
                case EvernoteJobs.TAG:
                    return new EvernoteJobs();

                default:
                    return null;
            }
        }
    }
}
