// Stand-in for the HR portal server: the SOAP methods of HRMWebservice.asmx that the app calls,
// and the mobile pages that its WebViews open. Users, flags and reminders come from a seed file;
// what the app sends (locations, punches, attendance photos) is kept in memory and returned.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Portal
{
	public class User
	{
		public string client { get; set; }
		public string userName { get; set; }
		public string password { get; set; }
		public int userId { get; set; }
		public int empId { get; set; }
		public string empCode { get; set; }
		public string empName { get; set; }
		public string nickName { get; set; }
		public string photoURL { get; set; }
		public bool isGPSTrackingAllowed { get; set; }
		public bool isMobileAttnAllowed { get; set; }
		public bool isWebcamAttnAllowed { get; set; }
		public string GeoTagSetting { get; set; }
		public bool showLogoutPage { get; set; }
	}

	public class Reminder
	{
		public string client { get; set; }
		public int userId { get; set; }
		public int daysFromToday { get; set; }
		public string title { get; set; }
		public string content { get; set; }
	}

	public class Seed
	{
		public List<string> clients { get; set; } = new List<string> ();
		public List<User> users { get; set; } = new List<User> ();
		public List<Reminder> reminders { get; set; } = new List<Reminder> ();
	}

	public class Location { public User User; public string Latitude, Longitude, Address, RecType; public DateTime At; }
	public class Punch { public User User; public string Latitude, Longitude, Address, IPAddress, PunchType, Remark; public DateTime At; }
	public class Photo { public User User; public byte [] Image; public string Remark, IPAddress, GeoLocation, Address; public DateTime At; }

	public class PortalServer : IDisposable
	{
		const string DateFormat = "dd/MMM/yyyy";
		readonly HttpListener listener = new HttpListener ();
		readonly Seed seed;
		readonly DateTime seededOn = DateTime.Now.Date;
		readonly Dictionary<string, User> sessions = new Dictionary<string, User> ();
		public readonly List<Location> Locations = new List<Location> ();
		public readonly List<Punch> Punches = new List<Punch> ();
		public readonly List<Photo> Photos = new List<Photo> ();
		public readonly List<string> SignedOut = new List<string> ();
		public string BaseUrl { get; }

		public PortalServer (int port, string seedFile)
		{
			seed = JsonSerializer.Deserialize<Seed> (File.ReadAllText (seedFile));
			BaseUrl = "http://localhost:" + port;
			listener.Prefixes.Add (BaseUrl + "/");
		}

		public void Start ()
		{
			listener.Start ();
			Task.Run (async () => {
				while (listener.IsListening) {
					HttpListenerContext context;
					try { context = await listener.GetContextAsync (); } catch { return; }
					_ = Task.Run (() => Serve (context));
				}
			});
		}

		public void Dispose () => listener.Close ();

		void Serve (HttpListenerContext context)
		{
			string body, type = "text/html; charset=utf-8";
			int status = 200;
			try {
				var path = context.Request.Url.AbsolutePath;
				if (path.EndsWith ("HRMWebservice.asmx", StringComparison.OrdinalIgnoreCase) && context.Request.HttpMethod == "POST") {
					using (var reader = new StreamReader (context.Request.InputStream))
						body = Soap (reader.ReadToEnd ());
					type = "text/xml; charset=utf-8";
				} else {
					body = Page (path, context.Request.QueryString);
					if (body == null) { status = 404; body = Html ("Not found", path); }
				}
			} catch (Exception e) {
				status = 500;
				body = Html ("Error", e.Message);
			}
			var bytes = Encoding.UTF8.GetBytes (body);
			context.Response.StatusCode = status;
			context.Response.ContentType = type;
			context.Response.OutputStream.Write (bytes, 0, bytes.Length);
			context.Response.Close ();
		}

		static string Html (string title, string text) => "<html><head><title>" + SecurityElement.Escape (title) + "</title></head><body><p>" + SecurityElement.Escape (text) + "</p></body></html>";

		/// <summary>Answers one SOAP call inside &lt;{method}Result&gt;, from the parameters the caller sent.</summary>
		public string Soap (string envelope)
		{
			XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
			var call = XDocument.Parse (envelope).Root.Element (soap + "Body").Elements ().First ();
			var p = call.Elements ().ToDictionary (e => e.Name.LocalName, e => e.Value, StringComparer.OrdinalIgnoreCase);
			string method = call.Name.LocalName, result;
			lock (seed) result = Answer (method, p);
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><" + method + "Response xmlns=\"http://tempuri.org/\"><" + method + "Result>"
				+ result + "</" + method + "Result></" + method + "Response></soap:Body></soap:Envelope>";
		}

		static string Get (Dictionary<string, string> p, string name) => p.TryGetValue (name, out var v) ? v.Trim () : "";
		static string Text (string s) => SecurityElement.Escape (s ?? "");

		User Find (string client, string userName) =>
			seed.users.FirstOrDefault (u => string.Equals (u.client, client, StringComparison.OrdinalIgnoreCase) && string.Equals (u.userName, userName, StringComparison.OrdinalIgnoreCase));

		User Employee (string client, Func<User, bool> match) =>
			seed.users.FirstOrDefault (u => string.Equals (u.client, client, StringComparison.OrdinalIgnoreCase) && match (u));

		string Answer (string method, Dictionary<string, string> p)
		{
			switch (method) {
			case "get_Client_App_URL": {
				var alias = seed.clients.FirstOrDefault (c => string.Equals (c, Get (p, "clientAlias"), StringComparison.OrdinalIgnoreCase));
				return alias == null ? "0:Client alias not found." : "1:" + Text (BaseUrl + "/" + alias);
			}
			case "Get_MobileApp_UserInfo_New": {
				var client = Get (p, "ClientAbbr");
				var user = Find (client, Get (p, "userName"));
				string password = null, error = "";
				try { password = Encoding.ASCII.GetString (Convert.FromBase64String (Get (p, "userPassword"))); } catch (FormatException) { }
				if (!seed.clients.Any (c => string.Equals (c, client, StringComparison.OrdinalIgnoreCase)))
					error = "Client alias not found. ";
				else if (user == null || password == null || user.password != password)
					error = "Invalid username or password. ";
				string token = "";
				if (error == "") {
					token = Guid.NewGuid ().ToString ("N");
					sessions [token] = user;
				}
				var u = error == "" ? user : new User ();
				return "<errInfo>" + Text (error) + "</errInfo><uLogId>" + (token == "" ? "" : "uLogId=" + token) + "</uLogId><userId>" + u.userId + "</userId><empId>" + u.empId
					+ "</empId><empCode>" + Text (u.empCode) + "</empCode><empName>" + Text (u.empName) + "</empName><nickName>" + Text (u.nickName) + "</nickName><photoURL>" + Text (u.photoURL)
					+ "</photoURL><photoString></photoString><isGPSTrackingAllowed>" + (u.isGPSTrackingAllowed ? "true" : "false") + "</isGPSTrackingAllowed><isMobileAttnAllowed>"
					+ (u.isMobileAttnAllowed ? "true" : "false") + "</isMobileAttnAllowed><isWebcamAttnAllowed>" + (u.isWebcamAttnAllowed ? "true" : "false") + "</isWebcamAttnAllowed><GeoTagSetting>"
					+ Text (u.GeoTagSetting ?? "0") + "</GeoTagSetting>";
			}
			case "saveMyLocation_New":
			case "saveMyLocation": {
				var user = Find (Get (p, "ClientAlias"), Get (p, "UserName"));
				if (user == null || user.password != Get (p, "Password"))
					return "0:Invalid user name or password.";
				if (!user.isGPSTrackingAllowed)
					return "0:GPS tracking is not allowed for this user.";
				if (!double.TryParse (Get (p, "Latitude"), NumberStyles.Float, CultureInfo.InvariantCulture, out _) || !double.TryParse (Get (p, "Longitude"), NumberStyles.Float, CultureInfo.InvariantCulture, out _))
					return "0:Invalid location.";
				Locations.Add (new Location { User = user, Latitude = Get (p, "Latitude"), Longitude = Get (p, "Longitude"), Address = Get (p, "Address"), RecType = method == "saveMyLocation" ? "" : Get (p, "RecType"), At = DateTime.Now });
				return "1:Location saved.";
			}
			case "show_Reg_Logout_to_Mobile_User": {
				var user = Find (Get (p, "clientAlias"), Get (p, "userName"));
				if (user == null || user.password != Get (p, "password"))
					return "0:Invalid user name or password.";
				return user.showLogoutPage ? "1:Show logout page." : "0:";
			}
			case "RefreshEventReminderList_ForMobile": {
				if (!DateTime.TryParseExact (Get (p, "MobileCurrentDate"), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
					return "0:Invalid date.";
				var list = Reminders (Get (p, "ClientAbbr"), date).Where (r => r.userId.ToString () == Get (p, "EmpId")).ToList ();
				if (list.Count == 0)
					return "0:No reminders for " + date.ToString (DateFormat, CultureInfo.InvariantCulture) + ".";
				return Text (string.Join ("|", list.Select (r => r.title + "," + r.content)));
			}
			case "GetPunchRecords": {
				DateTime.TryParseExact (Get (p, "Date"), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date);
				return string.Concat (Punches.Where (x => string.Equals (x.User.client, Get (p, "clientAlias"), StringComparison.OrdinalIgnoreCase) && x.User.empId.ToString () == Get (p, "EmpId") && x.At.Date == date)
					.Select (x => "<GeoPunchData><PunchDateTime>" + x.At.ToString ("dd/MMM/yyyy hh:mm tt", CultureInfo.InvariantCulture) + "</PunchDateTime><PunchType>" + Text (x.PunchType)
						+ "</PunchType><GeoAddress>" + Text (x.Address) + "</GeoAddress></GeoPunchData>"));
			}
			case "SavePunchTime": {
				var user = Employee (Get (p, "clientAlias"), u => u.empCode == Get (p, "EmpCode") && u.empId.ToString () == Get (p, "EmpId"));
				if (user == null)
					return "0:Employee not found.";
				if (!user.isMobileAttnAllowed)
					return "0";
				if (Get (p, "Latitude") == "" || Get (p, "Longitude") == "")
					return "0:Location is required to punch time.";
				var punch = new Punch { User = user, Latitude = Get (p, "Latitude"), Longitude = Get (p, "Longitude"), Address = Get (p, "Address"), IPAddress = Get (p, "IPAddress"), PunchType = Get (p, "PunchType"), Remark = Get (p, "Remark"), At = DateTime.Now };
				Punches.Add (punch);
				return "1:" + Text (punch.PunchType) + " time saved for " + Text (user.empName) + " on " + punch.At.ToString (DateFormat, CultureInfo.InvariantCulture) + ".";
			}
			case "RegisterMobileWebcamAttnData": {
				var user = Employee (Get (p, "clientAlias"), u => u.empCode == Get (p, "empCode"));
				if (user == null || user.userId.ToString () != Get (p, "userId"))
					return "0:Employee not found.";
				if (!user.isWebcamAttnAllowed)
					return "0:Webcam attendance is not allowed for this employee.";
				byte [] image;
				try { image = Convert.FromBase64String (Get (p, "strImageBase64String")); } catch (FormatException) { image = new byte [0]; }
				if (image.Length == 0)
					return "0:The photo could not be read.";
				Photos.Add (new Photo { User = user, Image = image, Remark = Get (p, "Remark"), IPAddress = Get (p, "IPAddress"), GeoLocation = Get (p, "geoLocation"), Address = Get (p, "physicalAddress"), At = DateTime.Now });
				return "1:Attendance registered.";
			}
			}
			return "0:Unknown method " + method + ".";
		}

		IEnumerable<Reminder> Reminders (string client, DateTime date) =>
			seed.reminders.Where (r => string.Equals (r.client, client, StringComparison.OrdinalIgnoreCase) && seededOn.AddDays (r.daysFromToday) == date.Date);

		/// <summary>The mobile pages, under a client's path: plain HTML with a title.</summary>
		string Page (string path, System.Collections.Specialized.NameValueCollection query)
		{
			var parts = path.Trim ('/').Split ('/');
			if (parts.Length < 2)
				return null;
			var client = seed.clients.FirstOrDefault (c => string.Equals (c, parts [0], StringComparison.OrdinalIgnoreCase));
			var page = string.Join ("/", parts.Skip (1));
			if (client == null)
				return null;
			lock (seed) {
				if (page.Equals ("mobile/default.aspx", StringComparison.OrdinalIgnoreCase)) {
					var token = query ["uLogId"] ?? "";
					if (!sessions.TryGetValue (token, out var user))
						return Html ("Session expired", "Please sign in again.");
					return Html ("Home - " + user.empName, user.empName + " (" + user.empCode + ") at " + query ["Lat"] + "," + query ["Lon"]);
				}
				if (page.Equals ("01_HomePage/EventReminder_Mobile.aspx", StringComparison.OrdinalIgnoreCase)) {
					var today = Reminders (client, DateTime.Now.Date).ToList ();
					return Html ("Event Reminders (" + today.Count + ")", string.Join ("; ", today.Select (r => r.title + ": " + r.content)));
				}
				if (page.Equals ("00_Common/Logout_mobile.aspx", StringComparison.OrdinalIgnoreCase)) {
					var position = query ["Lat"] + "," + query ["Lon"];
					foreach (var s in sessions.Where (s => s.Value.client == client).ToList ())
						sessions.Remove (s.Key);
					SignedOut.Add (client + " " + position);
					return Html ("Logged out", "Signed out at " + position);
				}
			}
			return null;
		}
	}

	public static class Program
	{
		public static void Main (string [] args)
		{
			int port = 5080;
			string seedFile = Path.Combine (AppContext.BaseDirectory, "seed.json");
			for (int i = 0; i + 1 < args.Length; i += 2) {
				if (args [i] == "--port") port = int.Parse (args [i + 1]);
				if (args [i] == "--seed") seedFile = args [i + 1];
			}
			using (var server = new PortalServer (port, seedFile)) {
				server.Start ();
				Console.WriteLine ("Portal stand-in listening on " + server.BaseUrl + " (seed " + seedFile + "); App URL for the profile page: " + server.BaseUrl);
				var done = new System.Threading.ManualResetEventSlim ();
				Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set (); };
				AppDomain.CurrentDomain.ProcessExit += (s, e) => done.Set ();
				done.Wait ();
			}
		}
	}
}
