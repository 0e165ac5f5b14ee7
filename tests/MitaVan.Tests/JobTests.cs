/*
 * Drives the app end to end through the phone test base, one scenario per user feature. Each test
 * launches or signs in, sends user commands through Do, then checks the visible page, the local
 * SQLite database, and what the portal server and phone recorded. Every test starts from a fresh
 * app folder, a fresh portal and the default position set in the base constructor, so no state
 * carries between tests. Commands such as "menu", "select listView N", "jobs" and "timers" run in
 * order, and the main loop is drained after each one, so the asserts see the settled result.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using Firebase.JobDispatcher;
using StandIn;
using Xamarin.Forms;
using Xunit;

namespace MitaVan.Tests
{
	/// <summary>One test for each thing the app does for its user, run from the start as the user does it.</summary>
	public class JobTests : PhoneTest
	{
		[Fact]
		public void Start_FirstRunShowsProfilePageAndSchedulesBothJobs ()
		{
			// A first launch with no saved profile opens the profile page and must already have
			// scheduled both background jobs.
			Launch ();
			Assert.IsType<ProfilePage> (Top);
			Assert.Contains (FirebaseJobDispatcher.Scheduled, j => j.Tag == "main-job-tag" && j.Service.Name == "MainJob");
			Assert.Contains (AndroidJob.Requests, r => (string) r.F ["tag"] == "job_evernoteobs_tag" && (long) r.F ["interval"] == 900000);
			Assert.False (string.IsNullOrEmpty (App.IPAddress));
		}

		[Fact]
		public void Profile_SaveKeepsOneUserRowAndOpensLogin ()
		{
			Launch ();
			SaveProfile ();
			Assert.IsType<loginPage> (Top);
			var row = Db.Table<userInfo> ().Single ();
			Assert.Equal ((Portal.BaseUrl, "DemoClient", "asha", "asha@123", true), (row.appURL, row.clientName, row.userName, row.userPassword, row.rememberPWD));
			// A second launch reads the saved row and goes straight to login with the user name
			// filled in.
			Launch ();
			Assert.IsType<loginPage> (Top);
			Assert.Equal ("asha", ((Entry) V ("txtUsername")).Text);
		}

		[Fact]
		public void SignIn_OpensMenuPostsLoginLocationAndCountsEvents ()
		{
			SignIn (remember: false);
			Do ("menu");
			// Remember me was switched off, so the stored password is blanked after login while
			// the user row stays.
			Assert.Equal ("", Db.Table<userInfo> ().Single ().userPassword);
			Assert.Equal ("Hi, Asha", LabelText ("lblUserName"));
			// The address label shows the place for the default position set in the base
			// constructor.
			Assert.StartsWith ("Gateway of India", LabelText ("lblAddress"));
			Assert.Contains ("listView[3].Post Log", Device.Views ().Select (v => v.Name));
			Assert.Equal ("Login_Post", Portal.Locations.Single ().RecType);
			// The two seeded reminders give a count of 2, which also appears as the badge label on
			// menu row 5, Events.
			Assert.Equal (2, App.TodaysNotificationCount);
			Assert.Equal ("2", LabelText ("listView[5].2"));
		}

		[Fact]
		public void Menu_EventsOpensPortalPageAndAutoLoginSwitchIsStored ()
		{
			SignIn ();
			// Row 5 is Events for this user, and its page title carries the same reminder count.
			Do ("menu", "select listView 5");
			var web = (WebView) V ("webView");
			Assert.Equal ((WebNavigationResult.Success, "Event Reminders (2)"), (Forms.Loaded [web].Result, Forms.Loaded [web].Title));
			// Row 1 holds the Auto Login switch, and toggling it writes autoLogin to the user row.
			Do ("menu", "toggle listView[1].switch");
			Assert.True (Db.Table<userInfo> ().Single ().autoLogin);
		}

		[Fact]
		public void MyLocation_PostsAMovedLocationAndLogsIt ()
		{
			SignIn ();
			// The position is moved first because a post at the login position would be skipped as
			// unchanged, and Refresh picks up the new fix.
			Do ("menu", "select listView 2", "gps 19.0760 72.8777", "tap Refresh", "tap Post My Location");
			Assert.StartsWith ("Address posted as: Bandra Kurla Complex", Alert);
			// A latitude of 19.0760 is sent as "19.076", and the log stores the position as
			// latitude and longitude joined by a colon.
			Assert.Equal (("Manual_Post", "19.076"), (Portal.Locations.Last ().RecType, Portal.Locations.Last ().Latitude));
			Assert.Contains (Db.Table<gpsPostLog> ().ToList (), l => l.recType == "Manual_Post" && l.location == "19.076:72.8777");
		}

		[Fact]
		public void PunchTime_PostsAPunchAndListsTheDay ()
		{
			SignIn ();
			// German culture uses a comma as its decimal separator, yet the punch must still carry
			// "18.922" from the default 18.9220.
			CultureInfo.CurrentCulture = new CultureInfo ("de-DE");
			Do ("menu", "select listView 4", "tap Post My Location");
			Assert.StartsWith ("Punch time saved for Asha Rao", Alert);
			Do ("ok", "tap btnShowGeoLogs");
			Assert.Equal ("18.922", Portal.Punches.Single ().Latitude);
			Assert.Contains ("timelineListView[0].Punch", Device.Views ().Select (v => v.Name));
		}

		[Fact]
		public void WebcamAttendance_RegistersTheCameraPicture ()
		{
			var picture = Path.Combine (Folder, "face.jpg");
			Directory.CreateDirectory (Folder);
			File.WriteAllBytes (picture, new byte [] { 0xFF, 0xD8, 1, 2, 3, 0xFF, 0xD9 });
			Phone.CameraPicture = picture;
			SignIn ();
			Do ("menu", "select listView 6", "tap Register");
			Assert.Equal ("Attendance Registered.", Alert);
			Assert.Equal (File.ReadAllBytes (picture), Portal.Photos.Single ().Image);
		}

		[Fact]
		public void Logout_PostsLocationAndReturnsToLoginWithAutoLoginOff ()
		{
			SignIn ();
			// Moving first keeps the logout post from being skipped as unchanged. Row 8 is Logout,
			// and "yes" confirms it.
			Do ("menu", "select listView 2", "gps 19.0760 72.8777", "tap Refresh", "menu", "select listView 8", "yes");
			Assert.IsType<loginPage> (Top);
			Assert.Equal ("Logout_Post", Portal.Locations.Last ().RecType);
			var row = Db.Table<userInfo> ().Single ();
			// Logout clears autoLogin, rememberPWD and the stored password together.
			Assert.False (row.autoLogin || row.rememberPWD);
			Assert.Equal ("", row.userPassword);
		}

		[Fact]
		public void Exit_EndsTheApp ()
		{
			SignIn ();
			Do ("menu", "select listView 9", "yes");
			Assert.True (Phone.Killed);
		}

		[Fact]
		public void PostLog_ListsPostsAndViewMapOpensTheMap ()
		{
			SignIn ();
			Do ("menu", "select listView 3", "tap lstLogs[0].View Map");
			Assert.Contains ("lstLogs[0].Login_Post", Device.Views ().Select (v => v.Name));
			// The map address is built from the default position 18.922, 72.8347 of the first log
			// row.
			Assert.Equal ("http://maps.google.com/maps?q=18.922,72.8347", Phone.OpenedUris.Last ());
		}

		[Fact]
		public void AutoPost_TimerPostsTheLocation ()
		{
			SignIn ();
			// The latitude changes without a Refresh, so the timer must read a fresh position by
			// itself.
			Phone.Latitude = 28.6129;
			Do ("timers");
			Assert.Contains (Portal.Locations, l => l.RecType == "Auto_Post" && l.Latitude == "28.6129");
		}

		[Fact]
		public void BackgroundReminders_NotifyEachNewReminderOncePerDay ()
		{
			SignIn ();
			CultureInfo.CurrentCulture = new CultureInfo ("de-DE");
			Do ("jobs");
			// Titles are trimmed and sorted because the shown code fixes neither their padding nor
			// the order in which notifications arrive.
			Assert.Equal (new [] { "Birthday", "Training" }, Phone.Notifications.Select (n => n.Title.Trim ()).OrderBy (t => t));
			Assert.Equal (2, Db.Table<MitaVan.Notification.NotificationInfo> ().Count ());
			Phone.Notifications.Clear ();
			// The second run finds both reminders already stored for today and raises no
			// notification.
			Do ("jobs");
			Assert.Empty (Phone.Notifications);
			// The periodic job reports SUCCESS, while the dispatcher job finishes with False.
			Assert.Contains ("job_evernoteobs_tag: SUCCESS", AndroidJob.Results);
			Assert.Contains ("main-job-tag: False", FirebaseJobDispatcher.Finished);
		}

		[Fact]
		public void Fingerprint_DialogWaitsForAMatchingFinger ()
		{
			// All three fingerprint preconditions are set, and the row 7 switch turns on the
			// fingerprint prompt for the next launch.
			Phone.FingerprintHardware = Phone.FingerprintEnrolled = Phone.KeyguardSecure = true;
			SignIn ();
			Do ("menu", "toggle listView[7].switch");
			Launch ();
			Assert.Contains ("[fingerprint dialog]", Screen);
			// A finger that does not match leaves the dialog open, and only a match passes on to
			// login.
			Do ("finger miss");
			Assert.Contains ("[fingerprint dialog]", Screen);
			Do ("finger match");
			Assert.IsType<loginPage> (Top);
			Assert.DoesNotContain ("[fingerprint dialog]", Screen);
		}

		[Fact]
		public void Offline_StartShowsOfflinePageAndRetryOpensLogin ()
		{
			Phone.NetworkOn = false;
			Launch ();
			Assert.IsType<offlinePage> (Top);
			// Retry while still offline stays on the offline page. Once online it opens the
			// profile page, because no profile has been saved yet.
			Do ("tap Retry");
			Assert.IsType<offlinePage> (Top);
			Do ("network on", "tap Retry");
			Assert.IsType<ProfilePage> (Top);
		}

		[Fact]
		public void Help_OpensHelpAndBackReturnsToLogin ()
		{
			Launch ();
			SaveProfile ();
			// btnHelp is on the login page that opens after saving the profile.
			Do ("tap btnHelp");
			Assert.IsType<helpPage> (Top);
			Do ("tap btnBackToLogin");
			Assert.IsType<loginPage> (Top);
		}

		[Fact]
		public void VersionCheck_FailsQuietlyAgainstTheOutsideStore ()
		{
			Launch ();
			// The version check against the outside store fails without raising an alert or
			// opening any address.
			Assert.Null (Alert);
			Assert.Empty (Phone.OpenedUris);
		}
	}
}
