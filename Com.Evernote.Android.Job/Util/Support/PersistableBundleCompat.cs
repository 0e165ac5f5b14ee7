/*
 * Wraps an object of the job library's Java bundle class so that managed code can hold it. The
 * class declares no members of its own, so anything done with it goes through the Java.Lang.Object
 * base.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.Util.Support {

	/// <summary>
	/// Managed peer for the library's bundle of job extras, read from Job.Params and JobRequest.
	/// </summary>
	[global::Android.Runtime.Register ("com/evernote/android/job/util/support/PersistableBundleCompat", DoNotGenerateAcw=true)]
	public sealed partial class PersistableBundleCompat : global::Java.Lang.Object {
		/// <summary>
		/// The JNI binding is keyed on the Java class name. JniPeerMembers, ThresholdClass and
		/// ThresholdType all read it, so calls resolve against this class rather than a base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/util/support/PersistableBundleCompat", typeof (PersistableBundleCompat));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime builds this from a Java handle, and transfer says who owns that reference.
		/// </summary>
		internal PersistableBundleCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
