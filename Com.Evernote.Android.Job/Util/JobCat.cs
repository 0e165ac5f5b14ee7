/*
 * Wraps a Java JobCat object so managed code can hold it, with every JNI lookup going through one
 * shared peer-members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.Util {

	/// <summary>
	/// Managed peer for the library's logger class; the proxies hold it in their mCat field.
	/// </summary>
	[global::Android.Runtime.Register ("com/evernote/android/job/util/JobCat", DoNotGenerateAcw=true)]
	public partial class JobCat : global::Java.Lang.Object {
		/// <summary>
		/// One table for all instances; new hides the base class's table, so lookups resolve
		/// against this Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/util/JobCat", typeof (JobCat));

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
		/// Runs when an existing Java object is surfaced to managed code.
		/// </summary>
		protected JobCat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
