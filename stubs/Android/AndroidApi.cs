// Stand-in for the Android framework members (Mono.Android) that the app and the job binding call,
// in their own namespaces. Answers come from the phone's state in StandIn.Phone.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using StandIn;

namespace Android.Annotation
{
	[AttributeUsage (AttributeTargets.All)]
	public class TargetApiAttribute : Attribute { public int Value { get; set; } }
}

namespace Android.OS
{
	public class Bundle : Java.Lang.Object { }
	/// <summary>
	/// In this stub, this has no Cancel and Authenticate ignores it; on Android, cancelling stops a
	/// pending fingerprint wait.
	/// </summary>
	public class CancellationSignal : Java.Lang.Object { }
	public class Handler : Java.Lang.Object { }

	public enum BuildVersionCodes { Kitkat = 19, KitkatWatch = 20, Lollipop = 21, M = 23, N = 24, O = 26, P = 28 }

	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => (BuildVersionCodes) Phone.SdkInt;
		}
	}

	public static class Process
	{
		public static int MyPid () => Environment.ProcessId;
		/// <summary>The app's process ends.</summary>
		public static void KillProcess (int pid) => Phone.Killed = true;
	}
}

namespace Android.Util
{
	public class SparseArray : Java.Lang.Object { }
}

namespace Android.Content
{
	public enum ActivityFlags { ClearTop = 0x04000000, NewTask = 0x10000000 }

	public abstract class Context : Java.Lang.Object
	{
		public const string FingerprintService = "fingerprint";
		public const string KeyguardService = "keyguard";
		public const string JobSchedulerService = "jobscheduler";
		public const string NotificationService = "notification";

		public virtual string PackageName => Phone.PackageName;
		public virtual PM.PackageManager PackageManager { get; } = new PM.PackageManager ();

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			// This stub knows only four service names and returns null for any other, while
			// Android serves many further managers.
			switch (name) {
			case FingerprintService: return new Android.Hardware.Fingerprints.FingerprintManager ();
			case KeyguardService: return new Android.App.KeyguardManager ();
			case JobSchedulerService: return new Android.App.Job.JobScheduler ();
			case NotificationService: return new Android.App.NotificationManager ();
			}
			return null;
		}
	}

	public class ContextWrapper : Context { }

	public class ComponentName : Java.Lang.Object { }

	public class Intent : Java.Lang.Object
	{
		public ActivityFlags Flags { get; private set; }
		public string Package { get; set; }
		public Intent () { }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }
	public enum LaunchMode { Multiple, SingleTop, SingleTask, SingleInstance }
	public enum Permission { Denied = -1, Granted = 0 }

	public class PackageInfo : Java.Lang.Object
	{
		public long LastUpdateTime { get; set; }
		public string VersionName { get; set; }
	}

	public class PackageManager : Java.Lang.Object
	{
		/// <summary>
		/// This stub always returns an intent; Android returns null when the package is not
		/// installed or has no launcher activity.
		/// </summary>
		public Android.Content.Intent GetLaunchIntentForPackage (string packageName) => new Android.Content.Intent { Package = packageName };

		/// <summary>
		/// This stub ignores packageName and flags and dates the last update by this assembly's
		/// file; Android throws NameNotFoundException for an unknown package.
		/// </summary>
		public PackageInfo GetPackageInfo (string packageName, int flags)
		{
			var installed = System.IO.File.GetLastWriteTimeUtc (typeof (PackageManager).Assembly.Location);
			return new PackageInfo { VersionName = Phone.VersionName, LastUpdateTime = new DateTimeOffset (installed).ToUnixTimeMilliseconds () };
		}
	}
}

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public string Name { get; set; }
		public bool Enabled { get; set; }
	}

	public class Application : Android.Content.ContextWrapper
	{
		public static Android.Content.Context Context { get; } = new Application ();
	}

	public class Activity : Android.Content.ContextWrapper
	{
		/// <summary>The layout set with SetContentView; 0 while the Forms app is shown.</summary>
		public int ContentLayout { get; protected set; }

		public virtual void SetContentView (int layoutResID) => ContentLayout = layoutResID;

		/// <summary>Finishes this task's activities: the app leaves the screen.</summary>
		public void FinishAffinity () => Phone.Killed = true;
	}

	public class Service : Android.Content.ContextWrapper { }

	public class AlarmManager : Java.Lang.Object { }

	public class KeyguardManager : Java.Lang.Object
	{
		public bool IsKeyguardSecure => Phone.KeyguardSecure;
	}

	[Flags]
	public enum PendingIntentFlags { UpdateCurrent = 0x08000000 }

	public class PendingIntent : Java.Lang.Object
	{
		public Android.Content.Intent Intent { get; private set; }
		public static PendingIntent GetActivity (Android.Content.Context context, int requestCode, Android.Content.Intent intent, PendingIntentFlags flags) => new PendingIntent { Intent = intent };
	}

	public enum NotificationImportance { None = 0, Min = 1, Low = 2, Default = 3, High = 4 }
	public enum NotificationPriority { Min = -2, Low = -1, Default = 0, High = 1, Max = 2 }

	public class Notification : Java.Lang.Object
	{
		public string ChannelId, Title, Text;
		public PendingIntent ContentIntent;
	}

	public class NotificationChannel : Java.Lang.Object
	{
		public string Id { get; }
		public NotificationChannel (string id, string name, NotificationImportance importance) { Id = id; }
		public void SetShowBadge (bool showBadge) { }
	}

	public class NotificationManager : Java.Lang.Object
	{
		/// <summary>
		/// This does nothing in this stub, and Notify posts to any channel id; from Android 8, a
		/// notification on a channel never created is not shown.
		/// </summary>
		public void CreateNotificationChannel (NotificationChannel channel) { }

		/// <summary>Posts to the phone's notification list; the same id replaces the earlier one.</summary>
		public void Notify (int id, Notification notification)
		{
			lock (Phone.Notifications) {
				Phone.Notifications.RemoveAll (n => n.Id == id);
				Phone.Notifications.Add (new Posted { Id = id, Title = notification.Title, Text = notification.Text, Channel = notification.ChannelId });
			}
		}
	}
}

namespace Android.App.Job
{
	public class JobInfo : Java.Lang.Object
	{
		public int Id { get; set; }
		public class Builder : Java.Lang.Object { }
	}

	public class JobScheduler : Java.Lang.Object
	{
		/// <summary>Jobs scheduled with the platform's own scheduler: this app schedules none there.</summary>
		public IList<JobInfo> AllPendingJobs => new List<JobInfo> ();
	}
}

namespace Android.Support.V4.App
{
	using Android.App;

	public class NotificationCompat : Java.Lang.Object
	{
		public const int DefaultSound = 1;
		public const int DefaultVibrate = 2;
		public const int PriorityHigh = 1;

		public class Builder : Java.Lang.Object
		{
			readonly Notification n = new Notification ();
			public Builder (Android.Content.Context context, string channelId) { n.ChannelId = channelId; }
			public Builder SetAutoCancel (bool autoCancel) => this;
			public Builder SetContentTitle (string title) { n.Title = title; return this; }
			public Builder SetContentText (string text) { n.Text = text; return this; }
			public Builder SetSmallIcon (int icon) => this;
			public Builder SetContentIntent (PendingIntent intent) { n.ContentIntent = intent; return this; }
			public Builder SetDefaults (int defaults) => this;
			public Builder SetPriority (int priority) => this;
			public Notification Build () => n;
		}
	}

	public class NotificationManagerCompat : Java.Lang.Object
	{
		public static NotificationManagerCompat From (Android.Content.Context context) => new NotificationManagerCompat ();
		public void Notify (int id, Notification notification) => new NotificationManager ().Notify (id, notification);
	}
}

namespace Android.Hardware.Fingerprints
{
	public class FingerprintManager : Java.Lang.Object
	{
		public bool IsHardwareDetected => Phone.FingerprintHardware;
		public bool HasEnrolledFingerprints => Phone.FingerprintHardware && Phone.FingerprintEnrolled;

		public class CryptoObject : Java.Lang.Object
		{
			public Javax.Crypto.Cipher Cipher { get; }
			public CryptoObject (Javax.Crypto.Cipher cipher) { Cipher = cipher; }
		}

		public class AuthenticationResult : Java.Lang.Object
		{
			public CryptoObject CryptoObject { get; internal set; }
		}

		public abstract class AuthenticationCallback : Java.Lang.Object
		{
			public virtual void OnAuthenticationSucceeded (AuthenticationResult result) { }
			public virtual void OnAuthenticationFailed () { }
		}

		/// <summary>Waits for a touch on the sensor: an enrolled finger succeeds and ends the wait, another fails and waits on.</summary>
		public void Authenticate (CryptoObject crypto, Android.OS.CancellationSignal cancel, int flags, AuthenticationCallback callback, Android.OS.Handler handler)
		{
			// This stub ignores cancel, flags and handler, posts callbacks to the phone's main
			// loop and never reports an error, so failed touches wait on; Android locks the sensor
			// out after repeated failures.
			Action<bool> touched = null;
			touched = match => Phone.Main.Post (() => {
				if (!match) { callback.OnAuthenticationFailed (); return; }
				Phone.FingerTouched -= touched;
				Phone.FingerprintPending = false;
				callback.OnAuthenticationSucceeded (new AuthenticationResult { CryptoObject = crypto });
			});
			Phone.FingerTouched += touched;
			Phone.FingerprintPending = true;
		}
	}
}

namespace Android.Security.Keystore
{
	[Flags]
	public enum KeyStorePurpose { Encrypt = 1, Decrypt = 2 }

	public static class KeyProperties
	{
		public const string KeyAlgorithmAes = "AES";
		public const string BlockModeCbc = "CBC";
		public const string EncryptionPaddingPkcs7 = "PKCS7Padding";
	}

	public class KeyGenParameterSpec : Java.Lang.Object, Java.Security.Spec.IAlgorithmParameterSpec
	{
		public string KeystoreAlias { get; private set; }

		public class Builder : Java.Lang.Object
		{
			readonly KeyGenParameterSpec spec = new KeyGenParameterSpec ();
			public Builder (string keystoreAlias, KeyStorePurpose purposes) { spec.KeystoreAlias = keystoreAlias; }
			/// <summary>
			/// This stub ignores block modes, paddings and the authentication flag; on Android, a
			/// key requiring authentication is unusable until the user authenticates.
			/// </summary>
			public Builder SetBlockModes (params string [] blockModes) => this;
			public Builder SetUserAuthenticationRequired (bool required) => this;
			public Builder SetEncryptionPaddings (params string [] paddings) => this;
			public KeyGenParameterSpec Build () => spec;
		}
	}
}

namespace Java.Security.Spec
{
	public interface IAlgorithmParameterSpec { }
}

namespace Java.Security
{
	public interface IKey { string Algorithm { get; } }

	public class InvalidKeyException : Java.Lang.Exception { public InvalidKeyException (string message) : base (message) { } }

	/// <summary>The phone's key store: keys by alias, as plain objects.</summary>
	public class KeyStore : Java.Lang.Object
	{
		/// <summary>
		/// In this stub, keys live only in this static dictionary for the process's life; Android's
		/// key store keeps them across restarts.
		/// </summary>
		internal static readonly Dictionary<string, IKey> Keys = new Dictionary<string, IKey> ();
		public interface ILoadStoreParameter { }
		public static KeyStore GetInstance (string type) => new KeyStore ();
		public void Load (ILoadStoreParameter param) { }
		public IKey GetKey (string alias, char [] password) => Keys.TryGetValue (alias, out var k) ? k : null;
	}
}

namespace Javax.Crypto
{
	using Java.Security;

	public enum CipherMode { EncryptMode = 1, DecryptMode = 2 }

	public interface ISecretKey : IKey { }

	class SecretKey : Java.Lang.Object, ISecretKey { public string Algorithm { get; set; } }

	public class Cipher : Java.Lang.Object
	{
		public string Transformation { get; private set; }
		public IKey Key { get; private set; }
		public static Cipher GetInstance (string transformation) => new Cipher { Transformation = transformation };
		public void Init (CipherMode mode, IKey key)
		{
			Key = key ?? throw new InvalidKeyException ("no key");
		}
	}

	public class KeyGenerator : Java.Lang.Object
	{
		string algorithm, alias;
		public static KeyGenerator GetInstance (string algorithm, string provider) => new KeyGenerator { algorithm = algorithm };
		public void Init (Java.Security.Spec.IAlgorithmParameterSpec spec) => alias = ((Android.Security.Keystore.KeyGenParameterSpec) spec).KeystoreAlias;
		public ISecretKey GenerateKey ()
		{
			var key = new SecretKey { Algorithm = algorithm };
			KeyStore.Keys [alias] = key;
			return key;
		}
	}
}

namespace Android.Locations
{
	public class Address : Java.Lang.Object
	{
		internal List<string> Lines = new List<string> ();
		public string FeatureName { get; set; }
		public string Locality { get; set; }
		public string AdminArea { get; set; }
		public string PostalCode { get; set; }
		public string CountryCode { get; set; }
		public int MaxAddressLineIndex => Lines.Count - 1;
		public string GetAddressLine (int index) => Lines [index];
	}

	/// <summary>Reverse geocoding from a small table of places kept with the stand-in: the nearest one.</summary>
	public class Geocoder : Java.Lang.Object
	{
		static readonly string [] places = {
			"18.9220|72.8347|Gateway of India|Apollo Bandar, Colaba, Mumbai, Maharashtra 400001, India|Mumbai|Maharashtra|400001|IN",
			"19.0760|72.8777|Bandra Kurla Complex|Bandra Kurla Complex, Bandra East, Mumbai, Maharashtra 400051, India|Mumbai|Maharashtra|400051|IN",
			"18.5204|73.8567|Shaniwar Wada|Shaniwar Peth, Pune, Maharashtra 411030, India|Pune|Maharashtra|411030|IN",
			"28.6129|77.2295|India Gate|Rajpath, New Delhi, Delhi 110001, India|New Delhi|Delhi|110001|IN",
			"51.5079|-0.0877|London Bridge|London Bridge, London SE1 9RA, UK|London|England|SE1 9RA|GB",
		};

		public Geocoder (Android.Content.Context context) { }

		public Task<IList<Address>> GetFromLocationAsync (double latitude, double longitude, int maxResults)
		{
			if (!Phone.NetworkOn)
				throw new Java.IO.IOException ("Service not Available");
			// In this stub, every call returns up to maxResults of the five table places, nearest
			// by squared degree difference however far away; Android's geocoder can return an
			// empty list.
			var found = places.Select (p => p.Split ('|'))
				.OrderBy (p => Math.Pow (double.Parse (p [0], System.Globalization.CultureInfo.InvariantCulture) - latitude, 2) + Math.Pow (double.Parse (p [1], System.Globalization.CultureInfo.InvariantCulture) - longitude, 2))
				.Take (maxResults)
				.Select (p => new Address { FeatureName = p [2], Lines = { p [3] }, Locality = p [4], AdminArea = p [5], PostalCode = p [6], CountryCode = p [7] });
			return Task.FromResult<IList<Address>> (found.ToList ());
		}
	}
}

namespace Java.IO
{
	public class IOException : Java.Lang.Exception { public IOException (string message) : base (message) { } }
}
