using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job {

	/// <summary>
	/// Builds the job for a scheduled request's tag, or returns null for a tag it does not know.
	/// JobManager asks each added creator in turn.
	/// </summary>
	[Register ("com/evernote/android/job/JobCreator", "", "Com.Evernote.Android.Job.IJobCreatorInvoker")]
	public partial interface IJobCreator : IJavaObject {

		[Register ("create", "(Ljava/lang/String;)Lcom/evernote/android/job/Job;", "GetCreate_Ljava_lang_String_Handler:Com.Evernote.Android.Job.IJobCreatorInvoker, Com.Evernote.Android.Job")]
		global::Com.Evernote.Android.Job.Job Create (string tag);
	}

	[global::Android.Runtime.Register ("com/evernote/android/job/JobCreator", DoNotGenerateAcw=true)]
	internal partial class IJobCreatorInvoker : global::Java.Lang.Object, IJobCreator {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/JobCreator", typeof (IJobCreatorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IJobCreator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJobCreator> (handle, transfer);
		}

		public IJobCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_create_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector that a managed creator's callable wrapper registers, so the Java side's
		/// create call reaches the managed Create.
		/// </summary>
		static Delegate GetCreate_Ljava_lang_String_Handler ()
		{
			if (cb_create_Ljava_lang_String_ == null)
				cb_create_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Create_Ljava_lang_String_);
			return cb_create_Ljava_lang_String_;
		}

		/// <summary>
		/// The tag stays owned by Java; the returned job goes back as its Java handle, or null
		/// when the creator knows no job for the tag.
		/// </summary>
		static IntPtr n_Create_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.IJobCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (tag));
			return __ret;
		}
#pragma warning restore 0169

		public unsafe global::Com.Evernote.Android.Job.Job Create (string tag)
		{
			const string __id = "create.(Ljava/lang/String;)Lcom/evernote/android/job/Job;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}
	}
}
