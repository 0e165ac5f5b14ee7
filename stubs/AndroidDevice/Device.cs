// The device stand-in: launches the activity marked as launcher as Android does, then prints its
// screen as text and takes the user's touches as typed commands (see Help below).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Firebase.JobDispatcher;
using StandIn;
using Xamarin.Forms;

namespace AndroidDevice
{
	public class Device
	{
		public const string Help = @"commands:
  type <view> <text>      type into an entry          tap <view>          tap a button or image
  toggle <view>           flip a switch               pick <view> <item>  pick an item
  date <view> <dd/MMM/yyyy>  set a date               select <list> <row> select a list row (from 0)
  menu                    open or close the menu      yes | no            answer the alert
  back                    the back button             gps <lat> <lon> | gps off | gps on
  network off | on        camera <picture file> | camera none | camera off
  finger match | miss     touch the fingerprint sensor
  timers                  fire the started timers     jobs                run the scheduled background jobs
  screen                  show the screen again       quit
A view is its name, or a button's text; a view in a list row is <list>[<row>].<name or text>.";

		readonly Dictionary<ListView, (object Source, List<Cell> Cells)> rows = new Dictionary<ListView, (object, List<Cell>)> ();
		int notificationsSeen, urisSeen;

		/// <summary>Sets up the phone's app folder and launches the launcher activity with no saved state.</summary>
		public static Android.App.Activity Launch (string appFolder)
		{
			Phone.AppFolder = appFolder;
			// The app's private files folder, where Environment.SpecialFolder.Personal points.
			Directory.CreateDirectory (Path.Combine (appFolder, "Documents"));
			Environment.SetEnvironmentVariable ("HOME", appFolder);
			// The culture is fixed to en-US whatever the machine's settings, where a phone formats
			// dates and numbers in the user's own locale.
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo ("en-US");
			var manifest = Path.Combine (AppContext.BaseDirectory, "Properties", "AndroidManifest.xml");
			if (File.Exists (manifest)) {
				var root = XDocument.Load (manifest).Root;
				Phone.PackageName = (string) root.Attribute ("package");
				Phone.VersionName = (string) root.Attribute (XName.Get ("versionName", "http://schemas.android.com/apk/res/android"));
			}
			Phone.Main.Enter ();
			var launcher = Assembly.Load ("MitaVan.Droid").GetTypes ()
				.Single (t => t.GetCustomAttribute<Android.App.ActivityAttribute> ()?.MainLauncher == true);
			var activity = (Android.App.Activity) Activator.CreateInstance (launcher);
			// Only OnCreate runs, with a null bundle as on a first launch; Android would go on to
			// call OnStart and OnResume, which this launch never calls.
			launcher.GetMethod ("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (activity, new object [] { null });
			Phone.Main.RunUntilIdle ();
			return activity;
		}

		public static void Main (string [] args)
		{
			string folder = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".mitavan-device");
			bool fresh = false;
			for (int i = 0; i < args.Length; i++) {
				switch (args [i]) {
				case "--fresh": fresh = true; break;
				case "--data": folder = args [++i]; break;
				case "--fingerprint": Phone.FingerprintHardware = Phone.FingerprintEnrolled = Phone.KeyguardSecure = true; break;
				case "--gps": var ll = args [++i].Split (','); Phone.Latitude = double.Parse (ll [0], CultureInfo.InvariantCulture); Phone.Longitude = double.Parse (ll [1], CultureInfo.InvariantCulture); break;
				case "--sdk": Phone.SdkInt = int.Parse (args [++i]); break;
				case "--offline": Phone.NetworkOn = false; break;
				}
			}
			if (fresh && Directory.Exists (folder))
				Directory.Delete (folder, true);
			Console.WriteLine (Help);
			Launch (folder);
			var device = new Device ();
			Console.Write (device.Screen ());
			string line;
			while (!Phone.Killed && (line = Console.ReadLine ()) != null) {
				if (line.Trim () == "quit")
					break;
				try {
					device.Run (line);
				} catch (Exception e) {
					Console.WriteLine ("! " + (e.InnerException ?? e).Message);
				}
				Phone.Main.RunUntilIdle ();
				Console.Write (device.Screen ());
			}
		}

		/// <summary>Carries out one command as the user's touch.</summary>
		public void Run (string line)
		{
			var words = line.Trim ().Split (' ', 2);
			var rest = words.Length > 1 ? words [1].Trim () : "";
			string Arg (int n) => rest.Split (' ', 2).ElementAtOrDefault (n) ?? "";
			switch (words [0]) {
			case "": case "screen": break;
			case "type": View<Entry> (Arg (0)).Text = Arg (1); break;
			case "tap":
				var v = Find (rest);
				if (v is Button b) {
					if (!b.IsEnabled) throw new InvalidOperationException (rest + " is disabled");
					((IButtonController) b).SendClicked ();
				} else {
					var tap = v.GestureRecognizers.OfType<TapGestureRecognizer> ().FirstOrDefault () ?? throw new InvalidOperationException (rest + " does not respond to a tap");
					tap.SendTapped (v);
				}
				break;
			case "toggle": var sw = View<Switch> (rest); sw.IsToggled = !sw.IsToggled; break;
			case "pick": View<Picker> (Arg (0)).SelectedItem = Arg (1); break;
			case "date": View<DatePicker> (Arg (0)).Date = DateTime.ParseExact (Arg (1), "dd/MMM/yyyy", CultureInfo.InvariantCulture); break;
			case "select":
				var list = View<ListView> (Arg (0));
				int row = int.Parse (Arg (1));
				list.NotifyRowTapped (0, row, Rows (list) [row]);
				break;
			case "menu": var md = Top () as MasterDetailPage ?? (Application.Current.MainPage as MasterDetailPage) ?? throw new InvalidOperationException ("no menu on this page"); md.IsPresented = !md.IsPresented; break;
			case "yes": case "ok": Answer (true); break;
			case "no": case "cancel": Answer (false); break;
			case "back":
				// When no page takes the back press, the app is marked closed and the command loop
				// in Main ends, much as Android finishes the launcher activity.
				if (!Shown ().SendBackButtonPressed ())
					Phone.Killed = true;
				break;
			case "gps":
				if (rest == "off") Phone.GpsOn = false;
				else if (rest == "on") Phone.GpsOn = true;
				else { Phone.GpsOn = true; Phone.Latitude = double.Parse (Arg (0), CultureInfo.InvariantCulture); Phone.Longitude = double.Parse (Arg (1), CultureInfo.InvariantCulture); }
				break;
			case "network": Phone.NetworkOn = rest == "on"; break;
			case "camera":
				if (rest == "off") Phone.HasCamera = false;
				else { Phone.HasCamera = true; Phone.CameraPicture = rest == "none" ? null : Path.GetFullPath (rest); }
				break;
			case "finger": Phone.TouchFingerprint (rest == "match"); break;
			case "timers": Forms.FireTimers (); break;
			case "jobs":
				FirebaseJobDispatcher.RunScheduled ();
				AndroidJob.RunScheduled ();
				break;
			default: throw new InvalidOperationException ("unknown command: " + words [0]);
			}
		}

		static void Answer (bool accept)
		{
			if (Forms.Alerts.Count == 0)
				throw new InvalidOperationException ("no alert is shown");
			Forms.Answer (accept);
		}

		/// <summary>The page on top: the menu when it is open, else the detail; a navigation page's current page.</summary>
		public static Page Top ()
		{
			Page page = Application.Current?.MainPage;
			while (true) {
				if (page is NavigationPage nav) page = nav.CurrentPage;
				else if (page is MasterDetailPage md) page = md.IsPresented ? md.Master : md.Detail;
				else return page;
			}
		}

		static Page Shown ()
		{
			Page page = Application.Current.MainPage;
			return page is MasterDetailPage md && !md.IsPresented ? md.Detail : page;
		}

		/// <summary>The views the user sees, each with the name a command gives it.</summary>
		public List<(string Name, View View)> Views ()
		{
			var page = Top ();
			var names = new Dictionary<Element, string> ();
			for (Element e = page; e != null; e = e.Parent)
				foreach (var f in e.GetType ().GetFields (BindingFlags.Instance | BindingFlags.NonPublic))
					if (f.GetValue (e) is Element el && !names.ContainsKey (el))
						names [el] = f.Name;
			var found = new List<(string, View)> ();
			void Walk (Element e, string prefix)
			{
				if (e is VisualElement ve && !ve.IsVisible)
					return;
				if (e is View view)
					found.Add ((prefix + (names.TryGetValue (view, out var n) ? n : view is Switch ? "switch" : Text (view) ?? view.GetType ().Name), view));
				if (e is ListView list) {
					var cells = Rows (list);
					for (int i = 0; i < cells.Count; i++)
						if (cells [i] is ViewCell vc) Walk (vc.View, prefix + (names.TryGetValue (list, out var ln) ? ln : "list") + "[" + i + "].");
					return;
				}
				foreach (var child in e.LogicalChildren)
					Walk (child, prefix);
			}
			Walk (page, "");
			return found;
		}

		List<Cell> Rows (ListView list)
		{
			// Cells are rebuilt only when ItemsSource is a different object, so items added to or
			// removed from the same collection are not picked up here, while a device's ListView
			// follows such collection changes; each item also gets its own cell, where a device
			// creates cells only for the rows on screen and reuses them.
			if (!rows.TryGetValue (list, out var r) || !ReferenceEquals (r.Source, list.ItemsSource)) {
				var cells = new List<Cell> ();
				foreach (var item in list.ItemsSource ?? new object [0]) {
					var cell = (Cell) list.ItemTemplate.CreateContent ();
					cell.BindingContext = item;
					cell.Parent = list;
					cells.Add (cell);
				}
				rows [list] = r = (list.ItemsSource, cells);
			}
			return r.Cells;
		}

		View Find (string name) => Views ().Where (v => v.Name == name).Select (v => v.View).FirstOrDefault () ?? throw new InvalidOperationException ("no view named " + name + " on screen");

		T View<T> (string name) where T : View => Find (name) as T ?? throw new InvalidOperationException (name + " is not a " + typeof (T).Name);

		static string Text (View v)
		{
			switch (v) {
			case Button b: return b.Text;
			case Label l: return l.Text;
			case Entry e: return e.IsPassword && !string.IsNullOrEmpty (e.Text) ? new string ('*', e.Text.Length) : e.Text;
			case Switch s: return s.IsToggled ? "on" : "off";
			case Picker p: return p.SelectedItem?.ToString () ?? "(none)";
			case DatePicker d: return d.Date.ToString ("dd/MMM/yyyy");
			case Image i: return (i.Source as FileImageSource)?.File ?? (i.Source as UriImageSource)?.Uri?.ToString () ?? (i.Source == null ? "(no image)" : "(picture)");
			case ActivityIndicator a: return a.IsRunning ? "busy" : "idle";
			case WebView w: return Forms.Loaded.TryGetValue (w, out var p2) && p2.Url != null ? p2.Url + " -> " + p2.Result + ": " + p2.Title : "(loading " + (w.Source as UrlWebViewSource)?.Url + ")";
			}
			return null;
		}

		/// <summary>The screen as text: the page, its views, the alert waiting for an answer, new notifications and opened URIs.</summary>
		public string Screen ()
		{
			var s = new StringBuilder ("\n=========================================\n");
			if (Phone.Killed)
				return s.Append ("(the app is closed)\n").ToString ();
			if (Forms.Activity != null && Forms.Activity.ContentLayout != 0)
				s.Append ("[fingerprint dialog] Please place your finger on fingerprint scanner to unlock.\n");
			else {
				var page = Top ();
				s.Append ("PAGE ").Append (page?.GetType ().Name).Append (string.IsNullOrEmpty (page?.Title) ? "" : " \"" + page.Title + "\"")
					.Append (Application.Current.MainPage is MasterDetailPage ? "   (menu: type 'menu')" : "").Append ('\n');
				foreach (var (name, view) in Views ()) {
					if (view is Layout || view is ListView) continue;
					var text = Text (view);
					var kind = view.GetType ().Name;
					if (view is Entry e && string.IsNullOrEmpty (e.Text)) text = "(" + e.Placeholder + ")";
					s.Append ("  ").Append (name).Append (" [").Append (kind).Append (view.IsEnabled ? "" : ", disabled")
						.Append (view.GestureRecognizers.Count > 0 ? ", tappable" : "").Append ("]")
						.Append (text != null && name != text && !name.EndsWith ("." + text) ? ": " + text : "").Append ('\n');
				}
			}
			foreach (var a in Forms.Alerts.Take (1))
				s.Append ("ALERT ").Append (a.Title).Append (": ").Append (a.Message).Append ("   [").Append (a.Accept == null ? "ok" : "yes = " + a.Accept + ", no = " + a.Cancel).Append ("]\n");
			lock (Phone.Notifications) {
				foreach (var n in Phone.Notifications.Skip (notificationsSeen))
					s.Append ("NOTIFICATION ").Append (n).Append ('\n');
				notificationsSeen = Phone.Notifications.Count;
			}
			foreach (var u in Phone.OpenedUris.Skip (urisSeen))
				s.Append ("OPENED ").Append (u).Append ('\n');
			urisSeen = Phone.OpenedUris.Count;
			return s.Append ("> ").ToString ();
		}
	}
}
