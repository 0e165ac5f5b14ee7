/*
 * Exposes a Java enum of scheduling APIs to C# by forwarding each member to its Java counterpart
 * through the shared JNI member table _members. The six static properties read the enum constants
 * from Java static fields. GetDefault, ValueOf and Values call Java static methods, while
 * InvalidateCachedProxy and IsSupported call instance methods on the peer object. Each call names
 * its Java member with a string made of the member name plus its JNI type signature. Each returned
 * local reference is handed to the managed wrapper with TransferLocalRef, so it is released once
 * wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job {
	/// <summary>
	/// Binds this type to the Java class by its JNI name, and DoNotGenerateAcw stops a Java wrapper
	/// class being produced for this managed type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evernote/android/job/JobApi", DoNotGenerateAcw=true)]
	public sealed class JobApi : global::Java.Lang.Enum
	{

		[global::Android.Runtime.RegisterAttribute ("GCM")]
		public static global::Com.Evernote.Android.Job.JobApi Gcm {
			get {
				// The id joins the Java field name GCM with the type descriptor
				// Lcom/evernote/android/job/JobApi;, so the lookup finds a static field of type
				// JobApi; the other constants follow the same pattern.
				const string __id = "GCM.Lcom/evernote/android/job/JobApi;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the fetched local reference to GetObject, which takes it
				// over, so no explicit delete follows.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobApi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("V_14")]
		public static global::Com.Evernote.Android.Job.JobApi V14 {
			get {
				const string __id = "V_14.Lcom/evernote/android/job/JobApi;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobApi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("V_19")]
		public static global::Com.Evernote.Android.Job.JobApi V19 {
			get {
				const string __id = "V_19.Lcom/evernote/android/job/JobApi;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobApi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("V_21")]
		public static global::Com.Evernote.Android.Job.JobApi V21 {
			get {
				const string __id = "V_21.Lcom/evernote/android/job/JobApi;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobApi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("V_24")]
		public static global::Com.Evernote.Android.Job.JobApi V24 {
			get {
				const string __id = "V_24.Lcom/evernote/android/job/JobApi;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobApi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("V_26")]
		public static global::Com.Evernote.Android.Job.JobApi V26 {
			get {
				const string __id = "V_26.Lcom/evernote/android/job/JobApi;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobApi> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw JNI class handle for the Java JobApi class, taken from the peer type held in
		/// _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Single per-type table that resolves Java fields and methods by their id strings; every
		/// member of this class routes through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/JobApi", typeof (JobApi));
		/// <summary>
		/// Wraps an existing Java object reference, and transfer decides who owns the reference
		/// that is passed in.
		/// </summary>
		internal JobApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("getDefault", "(Landroid/content/Context;)Lcom/evernote/android/job/JobApi;", "")]
		public static unsafe global::Com.Evernote.Android.Job.JobApi GetDefault (global::Android.Content.Context context)
		{
			const string __id = "getDefault.(Landroid/content/Context;)Lcom/evernote/android/job/JobApi;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference (IntPtr.Zero) instead of
			// failing on the managed side.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.RegisterAttribute ("invalidateCachedProxy", "()V", "")]
		public unsafe void InvalidateCachedProxy ()
		{
			const string __id = "invalidateCachedProxy.()V";
			// The method takes no arguments, so null stands in for the argument buffer, and the
			// call is dispatched on this object's Java instance.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("isSupported", "(Landroid/content/Context;)Z", "")]
		public unsafe bool IsSupported (global::Android.Content.Context context)
		{
			const string __id = "isSupported.(Landroid/content/Context;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/evernote/android/job/JobApi;", "")]
		public static unsafe global::Com.Evernote.Android.Job.JobApi ValueOf (string strValue)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evernote/android/job/JobApi;";
			// The managed string is copied into a new Java string local reference, which the
			// finally block deletes even when the Java call throws.
			IntPtr native_strValue = JNIEnv.NewString (strValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strValue);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_strValue);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/evernote/android/job/JobApi;", "")]
		public static unsafe global::Com.Evernote.Android.Job.JobApi[] Values ()
		{
			const string __id = "values.()[Lcom/evernote/android/job/JobApi;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the returned Java array into a managed JobApi array and takes over
			// the array's local reference.
			return (global::Com.Evernote.Android.Job.JobApi[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evernote.Android.Job.JobApi));
		}
	}
}
