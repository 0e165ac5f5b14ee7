// Stand-ins for the plugin APIs that the app calls (Xam.Plugin.Connectivity, Geolocator, Media,
// Fingerprint, Permissions, LatestVersion, ImageCircle) and for Xamarin.Essentials'
// VersionTracking, whose package throws on net10.0. Called members only; each answers from the
// phone's state in StandIn.Phone.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using StandIn;

namespace Plugin.Connectivity
{
	public class ConnectivityImplementation
	{
		/// <summary>The machine's network is up and the phone's network is on.</summary>
		public bool IsConnected => Phone.NetworkOn && NetworkInterface.GetAllNetworkInterfaces ().Any (i => i.OperationalStatus == OperationalStatus.Up || i.OperationalStatus == OperationalStatus.Unknown);
	}

	public static class CrossConnectivity
	{
		public static ConnectivityImplementation Current { get; } = new ConnectivityImplementation ();
	}
}

namespace Plugin.Geolocator.Abstractions
{
	public class Position
	{
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}

namespace Plugin.Geolocator
{
	using Plugin.Geolocator.Abstractions;

	public class GeolocatorImplementation
	{
		/// <summary>
		/// Always true here, while the plugin reports whether the device has any location provider.
		/// </summary>
		public bool IsGeolocationAvailable => true;
		public bool IsGeolocationEnabled => Phone.GpsOn;

		/// <summary>The phone's GPS fix; fails as the plugin does when location is off or there is no fix yet.</summary>
		public Task<Position> GetPositionAsync (TimeSpan? timeout = null)
		{
			// The timeout argument is ignored: without a fix the task fails at once instead of
			// after the timeout.
			if (!Phone.GpsOn)
				return Task.FromException<Position> (new InvalidOperationException ("A geolocation error occured: PositionUnavailable"));
			if (Phone.Latitude == null || Phone.Longitude == null)
				return Task.FromException<Position> (new TaskCanceledException ());
			return Task.FromResult (new Position { Latitude = Phone.Latitude.Value, Longitude = Phone.Longitude.Value });
		}
	}

	public static class CrossGeolocator
	{
		public static GeolocatorImplementation Current { get; } = new GeolocatorImplementation ();
	}
}

namespace Plugin.Media.Abstractions
{
	public enum PhotoSize { Small, Medium, Large, Full, Custom, MaxWidthHeight }

	public class StoreCameraMediaOptions
	{
		public string Directory { get; set; }
		public string Name { get; set; }
		public PhotoSize PhotoSize { get; set; }
		public int CompressionQuality { get; set; }
	}

	public class MediaFile : IDisposable
	{
		public MediaFile (string path) { Path = path; }
		public string Path { get; }
		public Stream GetStream () => File.OpenRead (Path);
		public void Dispose () { }
	}
}

namespace Plugin.Media
{
	using Plugin.Media.Abstractions;

	public class MediaImplementation
	{
		public Task<bool> Initialize () => Task.FromResult (true);
		public bool IsCameraAvailable => Phone.HasCamera;
		public bool IsTakePhotoSupported => Phone.HasCamera;

		/// <summary>The camera's picture saved under the app's Pictures folder; null when the user takes none.</summary>
		public Task<MediaFile> TakePhotoAsync (StoreCameraMediaOptions options)
		{
			if (Phone.CameraPicture == null)
				return Task.FromResult<MediaFile> (null);
			// The picture is copied unchanged; PhotoSize and CompressionQuality are ignored, where
			// the plugin resizes and recompresses the photo.
			var dir = Path.Combine (Phone.AppFolder, "Pictures", options.Directory ?? "");
			Directory.CreateDirectory (dir);
			var path = Path.Combine (dir, options.Name ?? Path.GetFileName (Phone.CameraPicture));
			File.Copy (Phone.CameraPicture, path, true);
			return Task.FromResult (new MediaFile (path));
		}
	}

	public static class CrossMedia
	{
		public static MediaImplementation Current { get; } = new MediaImplementation ();
	}
}

namespace Plugin.Fingerprint.Abstractions
{
	public enum FingerprintAuthenticationResultStatus { Unknown, Succeeded, FallbackRequested, Failed, Canceled, TooManyAttempts, UnknownError, NotAvailable, Denied }

	public class FingerprintAuthenticationResult
	{
		public bool Authenticated => Status == FingerprintAuthenticationResultStatus.Succeeded;
		public FingerprintAuthenticationResultStatus Status { get; set; }
	}
}

namespace Plugin.Fingerprint
{
	using Plugin.Fingerprint.Abstractions;

	public class FingerprintImplementation
	{
		public Task<bool> IsAvailableAsync (bool allowAlternativeAuthentication = false) => Task.FromResult (Phone.FingerprintHardware && Phone.FingerprintEnrolled);

		/// <summary>Waits for one touch on the sensor.</summary>
		public Task<FingerprintAuthenticationResult> AuthenticateAsync (string reason)
		{
			if (!Phone.FingerprintHardware || !Phone.FingerprintEnrolled)
				return Task.FromResult (new FingerprintAuthenticationResult { Status = FingerprintAuthenticationResultStatus.NotAvailable });
			var done = new TaskCompletionSource<FingerprintAuthenticationResult> ();
			Action<bool> touched = null;
			touched = match => {
				Phone.FingerTouched -= touched;
				Phone.FingerprintPending = false;
				done.SetResult (new FingerprintAuthenticationResult { Status = match ? FingerprintAuthenticationResultStatus.Succeeded : FingerprintAuthenticationResultStatus.Failed });
			};
			Phone.FingerTouched += touched;
			Phone.FingerprintPending = true;
			return done.Task;
		}
	}

	public static class CrossFingerprint
	{
		public static FingerprintImplementation Current { get; } = new FingerprintImplementation ();
	}
}

namespace Plugin.Permissions
{
	public class PermissionsImplementation
	{
		public static PermissionsImplementation Current { get; } = new PermissionsImplementation ();
		/// <summary>
		/// Empty here; in the plugin this call completes the pending permission requests.
		/// </summary>
		public void OnRequestPermissionsResult (int requestCode, string [] permissions, Android.Content.PM.Permission [] grantResults) { }
	}
}

namespace Plugin.LatestVersion
{
	public class LatestVersionImplementation
	{
		/// <summary>Opens the app's page in the store.</summary>
		public Task OpenAppInStore ()
		{
			Phone.OpenedUris.Add ("market://details?id=" + Phone.PackageName);
			return Task.CompletedTask;
		}
	}

	public static class CrossLatestVersion
	{
		public static LatestVersionImplementation Current { get; } = new LatestVersionImplementation ();
	}
}

namespace ImageCircle.Forms.Plugin.Abstractions
{
	/// <summary>
	/// A plain Image: the plugin's circular clipping and its border and fill properties are absent.
	/// </summary>
	public class CircleImage : Xamarin.Forms.Image { }
}

namespace Xamarin.Essentials
{
	public static class VersionTracking
	{
		/// <summary>
		/// Records nothing, unlike Xamarin.Essentials, which stores the version history in
		/// preferences.
		/// </summary>
		public static void Track () { }
		public static string CurrentVersion => Phone.VersionName;
	}
}
