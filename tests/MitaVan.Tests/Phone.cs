using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Portal;
using StandIn;
using Xamarin.Forms;
using Xunit;

namespace MitaVan.Tests
{
	[CollectionDefinition ("phone", DisableParallelization = true)]
	public class PhoneCollection { }

	/// <summary>
	/// A new phone for each test: the portal stand-in on a free loopback port, an empty app folder,
	/// and MainActivity launched as the device program launches it.
	/// </summary>
	[Collection ("phone")]
	public abstract class PhoneTest : IDisposable
	{
		protected readonly PortalServer Portal;
		protected readonly AndroidDevice.Device Device = new AndroidDevice.Device ();
		protected readonly string Folder = Path.Combine (Path.GetTempPath (), "mitavan-test-" + Guid.NewGuid ().ToString ("N"));

		protected PhoneTest ()
		{
			var l = new TcpListener (IPAddress.Loopback, 0);
			l.Start ();
			int port = ((IPEndPoint) l.LocalEndpoint).Port;
			l.Stop ();
			Portal = new PortalServer (port, Path.Combine (AppContext.BaseDirectory, "seed.json"));
			Portal.Start ();
			while (Forms.Alerts.Count > 0)
				Forms.Answer (false);
			Phone.Main.RunUntilIdle (100);
			Forms.Timers.Clear ();
			Phone.Notifications.Clear ();
			Phone.OpenedUris.Clear ();
			Phone.NetworkOn = Phone.GpsOn = Phone.HasCamera = true;
			Phone.Killed = Phone.FingerprintHardware = Phone.FingerprintEnrolled = Phone.KeyguardSecure = Phone.FingerprintPending = false;
			Phone.CameraPicture = null;
			Phone.Latitude = 18.9220;
			Phone.Longitude = 72.8347;
		}

		protected void Launch () => AndroidDevice.Device.Launch (Folder);

		/// <summary>Types and taps as the user would, then lets the app's main loop settle.</summary>
		protected void Do (params string [] commands)
		{
			foreach (var c in commands) {
				Device.Run (c);
				Phone.Main.RunUntilIdle ();
			}
		}

		protected string Screen => Device.Screen ();
		protected View V (string name) => Device.Views ().First (v => v.Name == name).View;
		protected string LabelText (string name) => ((Label) V (name)).Text;
		protected SQLite.SQLiteConnection Db => new SQLite.SQLiteConnection (Path.Combine (Folder, "Documents", "MySQLiteDB.db3"), true);
		protected Page Top => AndroidDevice.Device.Top ();
		protected string Alert => Forms.Alerts.Count == 0 ? null : Forms.Alerts [0].Message;

		/// <summary>Saves the profile of a seeded user on the first-run page.</summary>
		protected void SaveProfile (string user = "asha", string password = "asha@123") =>
			Do ("type txtAppURL " + Portal.BaseUrl, "type txtUsername " + user, "type txtPassword " + password, "tap Save");

		/// <summary>From a first run to the menu page of a signed-in user.</summary>
		protected void SignIn (string user = "asha", string password = "asha@123", bool remember = true)
		{
			Launch ();
			SaveProfile (user, password);
			Do ("tap Refresh Location");
			while (Forms.Alerts.Count > 0)
				Do ("ok");
			if (!remember)
				Do ("toggle optRememberMe");
			Do ("tap btnLogin");
		}

		public void Dispose ()
		{
			Portal.Dispose ();
			try { Directory.Delete (Folder, true); } catch (IOException) { }
		}
	}
}
