// Stand-in for the Xamarin.Forms Android platform (Forms.Init, FormsAppCompatActivity): platform
// services on the phone's main loop, timers on real time, alerts held for the user's answer,
// WebViews that navigate as a browser would, and the phone's network (loopback only).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using StandIn;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static Android.Content.Context Context { get; private set; }
		public static bool IsInitialized { get; private set; }

		/// <summary>Timers the app started with Device.StartTimer and that still run.</summary>
		public static readonly List<FormsTimer> Timers = new List<FormsTimer> ();
		/// <summary>Alerts that wait for the user's answer, oldest first.</summary>
		public static readonly List<AlertArguments> Alerts = new List<AlertArguments> ();
		/// <summary>What each WebView last loaded: its address, the result and the page's title.</summary>
		public static readonly Dictionary<WebView, (string Url, WebNavigationResult Result, string Title)> Loaded = new Dictionary<WebView, (string, WebNavigationResult, string)> ();

		public static void Init (Android.Content.Context activity, Android.OS.Bundle bundle)
		{
			Context = activity;
			if (IsInitialized)
				return;
			IsInitialized = true;
			HttpClient.DefaultProxy = new PhoneProxy ();
			Device.PlatformServices = new PlatformServices ();
			Device.SetIdiom (TargetIdiom.Phone);
			DependencyService.Register<SystemResources> ();
			Phone.WaitingForUser = () => Alerts.Count > 0 || Phone.FingerprintPending;
			MessagingCenter.Subscribe<Page, AlertArguments> (Alerts, Page.AlertSignalName, (page, args) => Alerts.Add (args));
		}

		/// <summary>Answers the oldest alert as the user would: true for its accept button.</summary>
		public static void Answer (bool accept)
		{
			var a = Alerts [0];
			Alerts.RemoveAt (0);
			a.SetResult (accept);
		}

		/// <summary>Runs each started timer once, as if its interval had passed.</summary>
		public static void FireTimers ()
		{
			foreach (var t in Timers.ToList ())
				t.Tick ();
		}

		/// <summary>The activity that shows the Forms app.</summary>
		public static global::Android.App.Activity Activity { get; private set; }
		static readonly HashSet<Element> shown = new HashSet<Element> ();

		internal static void Show (Application app, global::Android.App.Activity activity)
		{
			Activity = activity;
			Appear (app.MainPage, app);
			if (!shown.Add (app))
				return;
			app.PropertyChanging += (s, e) => { if (e.PropertyName == nameof (Application.MainPage)) app.MainPage?.SendDisappearing (); };
			app.PropertyChanged += (s, e) => { if (e.PropertyName == nameof (Application.MainPage)) Appear (app.MainPage, app); };
		}

		static readonly System.Reflection.PropertyInfo platformEnabled = typeof (VisualElement).GetProperty ("IsPlatformEnabled", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

		/// <summary>
		/// A page appears once its view is on screen: not while another layout covers the Forms
		/// app. Pages added later (a menu's detail, a pushed page) appear when they are added.
		/// </summary>
		static void Appear (Page page, Application app)
		{
			if (page == null)
				return;
			if (shown.Add (page)) {
				page.DescendantAdded += (s, e) => { Watch (e.Element); if (e.Element is Page p) Appear (p, app); };
				page.DescendantRemoved += (s, e) => (e.Element as Page)?.SendDisappearing ();
				foreach (var e in page.Descendants ())
					Watch (e);
				Watch (page);
			}
			Phone.Main.Post (() => {
				if (Activity.ContentLayout != 0 || (page != app.MainPage && !app.MainPage.Descendants ().Contains (page)))
					return;
				page.SendAppearing ();
				foreach (var p in page.Descendants ().OfType<Page> ())
					p.SendAppearing ();
			});
		}

		/// <summary>An element on screen has its native view: it may show alerts and take input.</summary>
		static void Watch (Element e)
		{
			if (e is VisualElement ve)
				platformEnabled.SetValue (ve, true);
			if (!(e is WebView wv) || Loaded.ContainsKey (wv))
				return;
			Loaded [wv] = (null, WebNavigationResult.Cancel, null);
			wv.PropertyChanged += (s, a) => { if (a.PropertyName == WebView.SourceProperty.PropertyName) Navigate (wv); };
			Navigate (wv);
		}

		static void Navigate (WebView wv)
		{
			var source = wv.Source as UrlWebViewSource;
			if (source?.Url == null)
				return;
			var url = source.Url;
			var navigating = new WebNavigatingEventArgs (WebNavigationEvent.NewPage, source, url);
			wv.SendNavigating (navigating);
			if (navigating.Cancel)
				return;
			Phone.Main.OperationStarted ();
			Task.Run (async () => {
				var result = WebNavigationResult.Success;
				string title = null;
				try {
					using (var client = new HttpClient ()) {
						var html = await client.GetStringAsync (url);
						var m = Regex.Match (html, "<title>(.*?)</title>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
						title = m.Success ? WebUtility.HtmlDecode (m.Groups [1].Value.Trim ()) : "";
					}
				} catch (Exception e) {
					result = WebNavigationResult.Failure;
					title = e.Message;
				}
				Phone.Main.Post (() => {
					Loaded [wv] = (url, result, title);
					wv.SendNavigated (new WebNavigatedEventArgs (WebNavigationEvent.NewPage, source, url, result));
				});
				Phone.Main.OperationCompleted ();
			});
		}
	}

	public class FormsTimer
	{
		internal Func<bool> Callback;
		internal Timer Timer;
		public TimeSpan Interval { get; internal set; }

		public void Tick ()
		{
			if (!Forms.Timers.Contains (this))
				return;
			bool again;
			try { again = Callback (); } catch (Exception e) { Console.Error.WriteLine ("timer: " + e); again = false; }
			if (!again) {
				Timer.Dispose ();
				Forms.Timers.Remove (this);
			}
		}
	}

	/// <summary>The phone's network: only this machine, and nothing at all when switched off.</summary>
	class PhoneProxy : IWebProxy
	{
		static readonly Uri closed = new Uri ("http://127.0.0.1:9/");
		public ICredentials Credentials { get; set; }
		public Uri GetProxy (Uri destination) => IsBypassed (destination) ? destination : closed;
		public bool IsBypassed (Uri host) => Phone.NetworkOn && host.IsLoopback;
	}

	class SystemResources : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources () => new ResourceDictionary ();
	}

	class PlatformServices : IPlatformServices
	{
		public bool IsInvokeRequired => Thread.CurrentThread != Phone.Main.Thread;
		public OSAppTheme RequestedTheme => OSAppTheme.Light;
		public string RuntimePlatform => Device.Android;

		public void BeginInvokeOnMainThread (Action action) => Phone.Main.Post (action);
		public Ticker CreateTicker () => new PhoneTicker ();
		public Assembly [] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();
		public string GetHash (string input) => GetMD5Hash (input);
		public string GetMD5Hash (string input) => Convert.ToHexString (MD5.HashData (Encoding.UTF8.GetBytes (input)));
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes) => 14;
		public Color GetNamedColor (string name) => Color.Default;
		public async Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken)
		{
			using (var client = new HttpClient ())
				return new MemoryStream (await client.GetByteArrayAsync (uri, cancellationToken));
		}
		public IIsolatedStorageFile GetUserStoreForApplication () => new AppStorage ();
		public void OpenUriAction (Uri uri) => Phone.OpenedUris.Add (uri.ToString ());
		public void QuitApplication () => Phone.Killed = true;
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest (new Size (100, 20));

		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			var t = new FormsTimer { Callback = callback, Interval = interval };
			t.Timer = new Timer (_ => Phone.Main.Post (t.Tick), null, interval, interval);
			Forms.Timers.Add (t);
		}
	}

	/// <summary>The app's own storage, in a folder of the phone's app folder (Forms caches images there).</summary>
	class AppStorage : IIsolatedStorageFile
	{
		static string Full (string path) => Path.Combine (Phone.AppFolder, "cache", path);
		public Task CreateDirectoryAsync (string path) { Directory.CreateDirectory (Full (path)); return Task.CompletedTask; }
		public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (Full (path)));
		public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (Full (path)));
		public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult (new DateTimeOffset (File.GetLastWriteTime (Full (path))));
		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) => Task.FromResult<Stream> (File.Open (Full (path), mode, access));
		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream> (File.Open (Full (path), mode, access, share));
	}

	class PhoneTicker : Ticker
	{
		Timer timer;
		protected override void EnableTimer () => timer = new Timer (_ => Phone.Main.Post (() => SendSignals ()), null, 16, 16);
		protected override void DisableTimer () => timer?.Dispose ();
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : global::Android.App.Activity
	{
		public static int TabLayoutResource { get; set; }
		public static int ToolbarResource { get; set; }

		protected virtual void OnCreate (global::Android.OS.Bundle savedInstanceState) { }

		protected virtual void OnNewIntent (global::Android.Content.Intent intent) { }

		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, global::Android.Content.PM.Permission [] grantResults) { }

		/// <summary>Shows the Forms application as this activity's content.</summary>
		protected void LoadApplication (Application application)
		{
			ContentLayout = 0;
			Forms.Show (application, this);
		}
	}
}
