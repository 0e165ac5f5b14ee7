/*
 * Checks the rules behind each feature, one class per area, on the same fresh-phone base as the
 * scenario tests. Some tests call methods directly and check the strings it returns instead of
 * tapping through pages. The two seeded users have different flags. The default user has GPS
 * tracking, punching and reminders, while the second user has none of these and sees a shorter
 * menu. Several tests rely on this for the row indexes they select.
 */
using System;
using System.Linq;
using StandIn;
using Xamarin.Forms;
using Xunit;

namespace MitaVan.Tests
{
	public class SoapRuleTests : PhoneTest
	{
		/// <summary>
		/// Builds the parameter array for get_Client_App_URL, with the client alias first and a
		/// null element after it.
		/// </summary>
		static serviceParam [] Alias (string alias) => new [] { new serviceParam { paramName = "clientAlias", paramValue = alias }, null };

		[Fact]
		public void CallWebService_ReturnsTheResultTextOrEmptyOrAZeroReplyOnFailure ()
		{
			var m = new methods ();
			// Success returns "1:" plus the client URL, and a refusal from the portal returns "0:"
			// with the portal's message. A page that is not the service yields empty text, and an
			// unreachable port yields "0:" with an error text.
			Assert.Equal ("1:" + Portal.BaseUrl + "/DemoClient", m.callWebService (Portal.BaseUrl + "/WebService/HRMWebservice.asmx", "get_Client_App_URL", Alias ("DemoClient")));
			Assert.Equal ("0:Client alias not found.", m.callWebService (Portal.BaseUrl + "/WebService/HRMWebservice.asmx", "get_Client_App_URL", Alias ("Nobody")));
			Assert.Equal ("", m.callWebService (Portal.BaseUrl + "/DemoClient/mobile/none.aspx", "get_Client_App_URL", Alias ("DemoClient")));
			Assert.StartsWith ("0:", m.callWebService ("http://127.0.0.1:9/WebService/HRMWebservice.asmx", "get_Client_App_URL", Alias ("DemoClient")));
		}
	}

	public class LoginRuleTests : PhoneTest
	{
		[Fact]
		public void WrongPasswordShowsThePortalsError ()
		{
			// The portal rejects the password, so the page stays on login, the portal's message is
			// shown, and isLoggedIn stays false.
			SignIn ("asha", "wrong");
			Assert.IsType<loginPage> (Top);
			Assert.Equal ("Invalid username or password. Please verify if details in the profile page are correct.", Alert);
			Assert.False (App.isLoggedIn);
		}

		[Fact]
		public void BlankFieldsAndOfflineAlertBeforeCallingThePortal ()
		{
			Launch ();
			SaveProfile ();
			// A whitespace password counts as blank. Both checks alert before any request is made,
			// so the portal records no location.
			Do ("type txtPassword  ", "tap btnLogin");
			Assert.Equal ("Username and Password cannot be left blank.", Alert);
			Do ("ok", "network off", "tap btnLogin");
			Assert.Equal ("It seems you are offline. Please enable internet and try again.", Alert);
			Assert.Empty (Portal.Locations);
		}

		[Fact]
		public void UserFlagsPickTheMenuRows ()
		{
			SignIn ("ravi", "ravi@123");
			Do ("menu");
			// Keeps the menu labels whose text does not start with a digit, which drops the count
			// badges.
			var rows = Device.Views ().Where (v => v.View is Label && v.Name.StartsWith ("listView[")).Select (v => ((Label) v.View).Text).Where (t => !char.IsDigit (t [0])).ToList ();
			// This user has no location, post log, punch, webcam or fingerprint rows, so row 4 is
			// Logout for them.
			Assert.Equal (new [] { "Home", "Auto Login", "Events", "Help", "Logout", "Exit" }, rows);
			Assert.Equal ("Hi, Ravi K", LabelText ("lblUserName"));
		}
	}

	public class LocationRuleTests : PhoneTest
	{
		[Fact]
		public void PostsAreSkippedWhenUnchangedWithoutLocationOrSignedOut ()
		{
			// GPS is off during sign-in, so the login post is skipped too, and the single location
			// left at the end is the one manual post.
			Phone.GpsOn = false;
			SignIn ();
			var m = new methods ();
			Assert.Equal ("Record Skipped (Location data not found)", m.sendCurrentLocation ("Manual_Post").Result);
			Phone.GpsOn = true;
			// refreshLocationData (1) takes a fix from the restored GPS, which gives the default
			// position.
			m.refreshLocationData (1);
			Assert.Equal ("Address posted as: " + App.curAddress, m.sendCurrentLocation ("Manual_Post").Result);
			Assert.Contains ("Apollo Bandar", App.curAddress);
			// Posting the same position again is skipped as unchanged, and once isLoggedIn is
			// cleared the post is skipped for that reason instead.
			Assert.Equal ("Record Skipped (Location Unchanged)", m.sendCurrentLocation ("Manual_Post").Result);
			App.isLoggedIn = false;
			Assert.Equal ("Record Skipped (Not Logged-In)", m.sendCurrentLocation ("Manual_Post").Result);
			Assert.Single (Portal.Locations);
		}

		[Fact]
		public void UserWithoutGpsTrackingPostsNothing ()
		{
			SignIn ("ravi", "ravi@123");
			// The second user lacks GPS tracking, so every post is refused, the login post
			// included.
			Assert.Equal ("GPS Posting is not allowed", new methods ().sendCurrentLocation ("Manual_Post").Result);
			Assert.Empty (Portal.Locations);
		}

		[Fact]
		public void TheLogKeepsTheLastTenPosts ()
		{
			SignIn ();
			var m = new methods ();
			// Twelve manual posts at latitudes from 18.90 to 19.01 each differ from the one
			// before, so none is skipped. With the login post that makes 13 posts, and the log
			// keeps 10 of them, dropping the oldest, which is the login post.
			for (int i = 0; i < 12; i++) {
				Phone.Latitude = 18.9 + i / 100.0;
				m.refreshLocationData (1);
				m.sendCurrentLocation ("Manual_Post");
			}
			var logs = Db.Table<gpsPostLog> ().ToList ();
			Assert.Equal (10, logs.Count);
			Assert.DoesNotContain (logs, l => l.recType == "Login_Post");
		}
	}

	public class PunchRuleTests : PhoneTest
	{
		[Fact]
		public void NoLocationAlertsAndNothingIsSent ()
		{
			Phone.GpsOn = false;
			SignIn ();
			// "ok" dismisses the alert left after sign-in before the punch page is opened from row
			// 4.
			Do ("ok", "menu", "select listView 4", "tap Post My Location");
			Assert.Equal ("Please enable your location and try again.", Alert);
			Assert.Empty (Portal.Punches);
		}

		[Fact]
		public void AnEmployeeNotAllowedToPunchIsTold ()
		{
			SignIn ("ravi", "ravi@123");
			((MasterDetailPage) Application.Current.MainPage).Detail = new NavigationPage (new GeoLocation ());
			Do ("tap Post My Location");
			Assert.Equal ("Sorry, you are not allowed to punch time from mobile.", Alert);
		}

		[Fact]
		public void ADayWithoutPunchesSaysSo ()
		{
			SignIn ();
			// A date three days back, in the dd/MMM/yyyy form the date command takes, has no
			// punches in the seed data.
			Do ("menu", "select listView 4", "tap btnShowGeoLogs", "date SelectPunchDate " + DateTime.Today.AddDays (-3).ToString ("dd/MMM/yyyy"), "tap btnSearch");
			Assert.Equal ("No records found.", LabelText ("lblHeading"));
		}
	}

	public class WebcamRuleTests : PhoneTest
	{
		[Fact]
		public void NoPhotoAndNoCameraAlert ()
		{
			SignIn ();
			Do ("menu", "select listView 6", "tap Register");
			Assert.Equal ("Please take a photo.", Alert);
			// Register without a photo raises an alert. With the camera off, Take Photo raises an
			// alert titled "No Camera", and nothing is uploaded.
			Do ("ok", "camera off", "tap Take Photo");
			Assert.Equal ("No Camera", Forms.Alerts [0].Title);
			Assert.Empty (Portal.Photos);
		}
	}

	public class ReminderRuleTests : PhoneTest
	{
		[Fact]
		public void AReminderStoredOnAnotherDayIsDroppedAndNotifiedAgain ()
		{
			SignIn ();
			// A reminder row dated yesterday does not count as already notified, so the job
			// deletes it and notifies the Birthday reminder again.
			var yesterday = DateTime.Now.Date.AddDays (-1).ToString ("dd/MMM/yyyy");
			Db.Insert (new MitaVan.Notification.NotificationInfo { UserId = 101, MainHeading = "Birthday", Content = "Wish Ravi a happy birthday", EventDate = yesterday });
			Do ("jobs");
			Assert.Contains (Phone.Notifications, n => n.Title == "Birthday");
			Assert.DoesNotContain (Db.Table<MitaVan.Notification.NotificationInfo> ().ToList (), n => n.EventDate == yesterday);
		}

		[Fact]
		public void AUserWithoutRemindersIsNotNotified ()
		{
			SignIn ("ravi", "ravi@123");
			Do ("jobs");
			Assert.Empty (Phone.Notifications);
		}
	}

	public class LogoutRuleTests : PhoneTest
	{
		[Fact]
		public void APortalLogoutPageLeavesOnlyExitInTheMenu ()
		{
			SignIn ("ravi", "ravi@123", false);
			// For this user row 4 is Logout. Confirming it loads the portal logout page, clears
			// the password and makes the portal record one sign-out.
			Do ("menu", "select listView 4", "yes");
			Assert.Equal ("", Db.Table<userInfo> ().Single ().userPassword);
			var web = (WebView) V ("webView");
			Assert.Equal ("Logged out", Forms.Loaded [web].Title);
			Assert.Single (Portal.SignedOut);
			Do ("menu");
			// After logout only Exit remains in the menu, as row 0.
			Assert.Equal (new [] { "listView[0].Exit" }, Device.Views ().Where (v => v.Name.StartsWith ("listView[") && v.View is Label).Select (v => v.Name));
		}

		[Fact]
		public void OfflineLogoutAndHomeAlert ()
		{
			SignIn ();
			// Row 8 is Logout for the default user. Offline, it raises an alert and the master
			// page stays.
			Do ("network off", "menu", "select listView 8");
			Assert.Equal ("It seems you are offline. Please enable internet and try again.", Alert);
			Assert.IsType<MasterPage> (Application.Current.MainPage);
		}
	}

	public class ProfileRuleTests : PhoneTest
	{
		[Fact]
		public void ABlankCompulsoryFieldAlertsAndCancelAndEyeWork ()
		{
			Launch ();
			// The password is left blank, so Save raises an alert.
			Do ("type txtAppURL " + Portal.BaseUrl, "type txtUsername asha", "tap Save");
			Assert.Equal ("Please fill in all the compulsory (*) fields.", Alert);
			// The eye turns password masking off.
			Do ("ok", "type txtPassword asha@123", "tap eye");
			Assert.False (((Entry) V ("txtPassword")).IsPassword);
			// Cancel on the profile page discards the typed user name and returns to login.
			Do ("tap Save", "tap btnProfile", "type txtUsername ravi", "tap btnCancel");
			Assert.Equal ("asha", Db.Table<userInfo> ().Single ().userName);
			Assert.IsType<loginPage> (Top);
		}
	}
}
