// Stand-in: the phone's own state (network, GPS fix, camera, fingerprint reader, SDK level),
// its main-thread loop, and what it shows the user (notifications, opened URIs, alerts).
// The device program and tests set and read it; the Android and plugin stand-ins answer from it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace StandIn
{
	public class Posted
	{
		public int Id;
		public string Title, Text, Channel;
		public override string ToString () => $"[{Id}] {Title}: {Text}";
	}

	public static class Phone
	{
		public static string AppFolder = Path.Combine (Path.GetTempPath (), "mitavan-device");
		public static string PackageName = "com.MitaVan";
		public static string VersionName = "1.0";
		public static int SdkInt = 28;
		public static bool NetworkOn = true;
		public static bool GpsOn = true;
		public static double? Latitude, Longitude;
		public static bool HasCamera = true;
		public static string CameraPicture;
		public static bool FingerprintHardware, FingerprintEnrolled, KeyguardSecure;
		public static bool Killed;
		/// <summary>An app waits on the fingerprint sensor.</summary>
		public static bool FingerprintPending;
		public static readonly List<Posted> Notifications = new List<Posted> ();
		public static readonly List<string> OpenedUris = new List<string> ();
		/// <summary>Fires when the user touches the fingerprint sensor: true for an enrolled finger.</summary>
		public static event Action<bool> FingerTouched;

		public static void TouchFingerprint (bool match) => FingerTouched?.Invoke (match);

		/// <summary>The user's answer is awaited (an alert, the fingerprint dialog): the loop is idle.</summary>
		public static Func<bool> WaitingForUser = () => false;

		public static readonly MainLoop Main = new MainLoop ();
	}

	/// <summary>
	/// The app's main thread: work posted to it (Forms' BeginInvokeOnMainThread, timer callbacks,
	/// continuations of async handlers) runs in order on the thread that runs the loop.
	/// </summary>
	public class MainLoop : SynchronizationContext
	{
		readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();
		int pending;
		public Thread Thread;

		public override void Post (SendOrPostCallback d, object state) => queue.Add (() => d (state));
		public override void Send (SendOrPostCallback d, object state)
		{
			if (Thread.CurrentThread == Thread) d (state);
			else { var done = new ManualResetEventSlim (); Post (s => { try { d (s); } finally { done.Set (); } }, state); done.Wait (); }
		}
		public override void OperationStarted () => Interlocked.Increment (ref pending);
		public override void OperationCompleted () => Interlocked.Decrement (ref pending);
		public void Post (Action a) => queue.Add (a);

		/// <summary>Makes the calling thread the main thread.</summary>
		public void Enter ()
		{
			Thread = Thread.CurrentThread;
			SetSynchronizationContext (this);
		}

		/// <summary>
		/// Runs posted work until nothing is queued and no async handler is still running (or one
		/// waits for the user), or until the time is up.
		/// </summary>
		public void RunUntilIdle (int maxMs = 20000)
		{
			var until = DateTime.UtcNow.AddMilliseconds (maxMs);
			while (true) {
				if (queue.TryTake (out var a)) { Run (a); continue; }
				if (Volatile.Read (ref pending) <= 0 || Phone.WaitingForUser () || Phone.Killed) return;
				var left = until - DateTime.UtcNow;
				if (left <= TimeSpan.Zero) return;
				if (queue.TryTake (out a, left < TimeSpan.FromMilliseconds (100) ? left : TimeSpan.FromMilliseconds (100))) Run (a);
			}
		}

		static void Run (Action a)
		{
			try { a (); } catch (Exception e) { Console.Error.WriteLine ("main thread: " + e); }
		}
	}
}
