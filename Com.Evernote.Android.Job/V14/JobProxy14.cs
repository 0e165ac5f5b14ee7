/*
 * Exposes a Java job-proxy class to managed code through JNI and lets managed subclasses override
 * its virtual methods. For managed-to-Java calls, each method packs its arguments into a stack
 * array of JniArgumentValue, passing a null object as IntPtr.Zero. It then asks the shared static
 * _members table to invoke the Java method named by a "name.signature" key. For Java-to-managed
 * calls, each Register attribute names a Get...Handler method, which lazily builds and caches a
 * delegate over a static n_ function. That function recovers the managed instance from the Java
 * this pointer, unwraps the arguments, calls the virtual member and turns any object result back
 * into a local JNI handle. Two protected properties read and write Java instance fields through
 * the same _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.V14 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']"
	[global::Android.Runtime.Register ("com/evernote/android/job/v14/JobProxy14", DoNotGenerateAcw=true)]
	public class JobProxy14 : global::Java.Lang.Object, global::Com.Evernote.Android.Job.IJobProxy {
		/// <summary>
		/// Each cb_ field caches the delegate for one Java-to-managed callback. It stays null until
		/// its Get...Handler runs, and it is static because its n_ target is static, so one
		/// delegate serves every instance.
		/// </summary>
		static Delegate cb_getAlarmManager;
		static Delegate cb_cancel_I;
		static Delegate cb_createPendingIntentFlags_Z;
		/// <summary>
		/// The three getPendingIntent overloads need separate slots, because a handler is bound to
		/// one JNI signature, not to a method name; the suffix after the Java name encodes that
		/// signature's parameters.
		/// </summary>
		static Delegate cb_getPendingIntent_Lcom_evernote_android_job_JobRequest_Z;
		static Delegate cb_getPendingIntent_Lcom_evernote_android_job_JobRequest_I;
		static Delegate cb_getPendingIntent_IZLandroid_os_Bundle_I;
		static Delegate cb_getTriggerAtMillis_Lcom_evernote_android_job_JobRequest_;
		/// <summary>
		/// Slot for the Java getType callback, which reaches the GetType(bool) overload, not
		/// object.GetType.
		/// </summary>
		static Delegate cb_getType_Z;
		static Delegate cb_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_;
		static Delegate cb_plantOneOff_Lcom_evernote_android_job_JobRequest_;
		static Delegate cb_plantOneOffExact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_;
		static Delegate cb_plantOneOffFlexSupport_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_;
		static Delegate cb_plantOneOffInexact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_;
		static Delegate cb_plantPeriodic_Lcom_evernote_android_job_JobRequest_;
		static Delegate cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_;
#pragma warning disable 0169
		// This field is assigned by native code: .Lcom/evernote/android/job/util/JobCat;
		[global::Android.Runtime.Register ("mCat")]
		protected global::Com.Evernote.Android.Job.Util.JobCat MCat {
			// Reads the Java field by its "name.descriptor" key. GetObjectValue yields a new local
			// reference, and TransferLocalRef hands it to the returned wrapper to release, so the
			// getter needs no delete of its own.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Util.JobCat> (_members.InstanceFields.GetObjectValue ("mCat.Lcom/evernote/android/job/util/JobCat;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing goes through a temporary local reference that must be freed whatever
			// SetValue does.
			set {
				// Creates a fresh local JNI reference to the managed value's Java object; this
				// method owns it.
				IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The key must match the Java field name and type descriptor exactly, or the
					// field lookup fails.
					_members.InstanceFields.SetValue ("mCat.Lcom/evernote/android/job/util/JobCat;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					// Freed in finally so a throwing SetValue does not leave the local reference
					// behind; repeated sets on one thread would otherwise accumulate them.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// This field is assigned by native code: .Landroid/content/Context;
		[global::Android.Runtime.Register ("mContext")]
		protected global::Android.Content.Context MContext {
			// Same pattern as MCat. The local reference returned by the field read is owned by the
			// new wrapper from this point on.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("mContext.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Local reference created here and released in the finally below.
				IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The descriptor after the dot names the Java type the field is declared with;
					// a mismatch fails the lookup, not the assignment.
					_members.InstanceFields.SetValue ("mContext.Landroid/content/Context;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					// Released after SetValue has copied the reference into the field, so the Java
					// field keeps its value.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw jclass handle for this Java class, taken from the shared member table; it stays
		/// valid as long as _members holds its peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Returns the handle without adding a reference, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table that every field access, constructor
		/// and method call in this class goes through.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base object which Java class and managed
		/// type this binding stands for. An instance whose runtime type differs from these is
		/// treated as a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that _members was built for, which is JobProxy14 itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object, for example by GetObject in the n_
		/// callbacks. The transfer value says whether the wrapper takes over the given reference or
		/// only borrows it.
		/// </summary>
		protected JobProxy14 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/constructor[@name='JobProxy14' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe JobProxy14 (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for instance when the Java
			// side created it and is now activating this managed peer. Going on would create a
			// second Java instance, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// One stack slot for the single Context argument. Stack memory is enough because the
			// JNI calls below finish before the constructor returns.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context becomes a null jobject; the Java constructor decides how to treat it.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// GetType() here is object.GetType, not the protected GetType(bool) overload. For a
			// managed subclass, this makes StartCreateInstance create the subclass's Java
			// counterpart rather than the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The wrapper takes ownership of the new reference before FinishCreateInstance runs
			// the Java constructor. A Java constructor that calls overridden methods can then find
			// this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must get the same signature and argument array as StartCreateInstance, so both steps
			// address the same constructor.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/constructor[@name='JobProxy14' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		protected unsafe JobProxy14 (global::Android.Content.Context context, string logTag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the public constructor. It returns before the Java string exists, so
			// nothing needs releasing on that path.
			if (Handle != IntPtr.Zero)
				return;

			// Converts logTag to a Java string as a local reference owned by this constructor.
			IntPtr native_logTag = global::Android.Runtime.JNIEnv.NewString (logTag);
			try {
				// Two slots, in the order of the JNI signature: the Context first, then the
				// String.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_logTag);
				// As in the other constructor, the runtime type picks which Java class is
				// instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor reads native_logTag during this call, so the string must
				// still be alive here.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// Released only after both creation steps, and in finally so a failure in either
				// step does not leak it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_logTag);
			}
		}

		/// <summary>
		/// Connector named in the Register attribute on AlarmManager. The runtime calls it when
		/// wiring a managed subclass's override to the Java method, and the delegate is built once
		/// and then reused.
		/// </summary>
		static Delegate GetGetAlarmManagerHandler ()
		{
			// Lazy creation without locking. Two threads may each build a delegate, but they are
			// equivalent, and whichever write lands last is kept.
			if (cb_getAlarmManager == null)
				cb_getAlarmManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlarmManager);
			// Returning the cached delegate keeps it reachable, so the native side can keep
			// calling it.
			return cb_getAlarmManager;
		}

		/// <summary>
		/// Runs when Java calls getAlarmManager on an object backed by a managed subclass.
		/// </summary>
		static IntPtr n_GetAlarmManager (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame; the lookup returns
			// the existing managed peer and does not take the reference.
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so an override supplies the value, and returns it as a
			// new local reference that JNI takes over as the native method's result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AlarmManager);
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector for cancel(int), bound by name in the Register attribute on Cancel.
		/// </summary>
		static Delegate GetCancel_IHandler ()
		{
			// Action because the Java method returns void; the trailing int is the jobId
			// parameter.
			if (cb_cancel_I == null)
				cb_cancel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Cancel_I);
			return cb_cancel_I;
		}

		/// <summary>
		/// A jint arrives as a C# int unchanged, so no conversion is needed before the virtual
		/// call.
		/// </summary>
		static void n_Cancel_I (IntPtr jnienv, IntPtr native__this, int jobId)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of Cancel is what runs.
			__this.Cancel (jobId);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for createPendingIntentFlags(boolean), which returns an int.
		/// </summary>
		static Delegate GetCreatePendingIntentFlags_ZHandler ()
		{
			if (cb_createPendingIntentFlags_Z == null)
				cb_createPendingIntentFlags_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_CreatePendingIntentFlags_Z);
			return cb_createPendingIntentFlags_Z;
		}

		/// <summary>
		/// The jboolean arrives already marshalled to a C# bool, and the int result needs no
		/// conversion going back.
		/// </summary>
		static int n_CreatePendingIntentFlags_Z (IntPtr jnienv, IntPtr native__this, bool repeating)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreatePendingIntentFlags (repeating);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for the getPendingIntent overload that takes a request and a boolean.
		/// </summary>
		static Delegate GetGetPendingIntent_Lcom_evernote_android_job_JobRequest_ZHandler ()
		{
			if (cb_getPendingIntent_Lcom_evernote_android_job_JobRequest_Z == null)
				cb_getPendingIntent_Lcom_evernote_android_job_JobRequest_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetPendingIntent_Lcom_evernote_android_job_JobRequest_Z);
			return cb_getPendingIntent_Lcom_evernote_android_job_JobRequest_Z;
		}

		/// <summary>
		/// Unwraps the request, calls the matching managed overload and converts the returned
		/// PendingIntent to a local handle for Java.
		/// </summary>
		static IntPtr n_GetPendingIntent_Lcom_evernote_android_job_JobRequest_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, bool repeating)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The request reference is borrowed from the call, hence DoNotTransfer; the wrapper
			// must not delete it.
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks GetPendingIntent(JobRequest, bool) because repeating is a
			// bool, which keeps this callback from reaching the int-flags overload.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetPendingIntent (request, repeating));
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for the getPendingIntent overload that takes a request and int flags.
		/// </summary>
		static Delegate GetGetPendingIntent_Lcom_evernote_android_job_JobRequest_IHandler ()
		{
			if (cb_getPendingIntent_Lcom_evernote_android_job_JobRequest_I == null)
				cb_getPendingIntent_Lcom_evernote_android_job_JobRequest_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetPendingIntent_Lcom_evernote_android_job_JobRequest_I);
			return cb_getPendingIntent_Lcom_evernote_android_job_JobRequest_I;
		}

		/// <summary>
		/// Mirrors the boolean overload; only the second parameter's JNI type differs.
		/// </summary>
		static IntPtr n_GetPendingIntent_Lcom_evernote_android_job_JobRequest_I (IntPtr jnienv, IntPtr native__this, IntPtr native_request, int flags)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// The int argument selects GetPendingIntent(JobRequest, int).
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetPendingIntent (request, flags));
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for the four-argument getPendingIntent: job id, exact flag, extras Bundle and
		/// flags.
		/// </summary>
		static Delegate GetGetPendingIntent_IZLandroid_os_Bundle_IHandler ()
		{
			if (cb_getPendingIntent_IZLandroid_os_Bundle_I == null)
				cb_getPendingIntent_IZLandroid_os_Bundle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, IntPtr, int, IntPtr>) n_GetPendingIntent_IZLandroid_os_Bundle_I);
			return cb_getPendingIntent_IZLandroid_os_Bundle_I;
		}

		/// <summary>
		/// Only transientExtras needs unwrapping; the int and bool arguments arrive as plain
		/// values.
		/// </summary>
		static IntPtr n_GetPendingIntent_IZLandroid_os_Bundle_I (IntPtr jnienv, IntPtr native__this, int jobId, bool exact, IntPtr native_transientExtras, int flags)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle reference is borrowed from the Java caller, so it is not transferred.
			global::Android.OS.Bundle transientExtras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_transientExtras, JniHandleOwnership.DoNotTransfer);
			// Arguments are passed in the Java parameter order, so swapping jobId and flags would
			// not be caught by the compiler.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetPendingIntent (jobId, exact, transientExtras, flags));
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for getTriggerAtMillis, which returns a Java long.
		/// </summary>
		static Delegate GetGetTriggerAtMillis_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_getTriggerAtMillis_Lcom_evernote_android_job_JobRequest_ == null)
				cb_getTriggerAtMillis_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetTriggerAtMillis_Lcom_evernote_android_job_JobRequest_);
			return cb_getTriggerAtMillis_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// A jlong maps to the 64-bit C# long, so the result crosses back without truncation.
		/// </summary>
		static long n_GetTriggerAtMillis_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			return __this.GetTriggerAtMillis (request);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for getType(boolean).
		/// </summary>
		static Delegate GetGetType_ZHandler ()
		{
			if (cb_getType_Z == null)
				cb_getType_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_GetType_Z);
			return cb_getType_Z;
		}

		/// <summary>
		/// Explicitly calls the one-argument overload. A bare GetType() here would mean
		/// object.GetType instead.
		/// </summary>
		static int n_GetType_Z (IntPtr jnienv, IntPtr native__this, bool wakeup)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetType (wakeup);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for isPlatformJobScheduled.
		/// </summary>
		static Delegate GetIsPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_ == null)
				cb_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_);
			return cb_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// The managed bool result is marshalled back to Java as a jboolean.
		/// </summary>
		static bool n_IsPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			return __this.IsPlatformJobScheduled (request);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for plantOneOff.
		/// </summary>
		static Delegate GetPlantOneOff_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_plantOneOff_Lcom_evernote_android_job_JobRequest_ == null)
				cb_plantOneOff_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlantOneOff_Lcom_evernote_android_job_JobRequest_);
			return cb_plantOneOff_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// Void callback: unwraps the request and forwards it to the virtual PlantOneOff.
		/// </summary>
		static void n_PlantOneOff_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.PlantOneOff (request);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for plantOneOffExact, whose three object parameters each need unwrapping.
		/// </summary>
		static Delegate GetPlantOneOffExact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_plantOneOffExact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ == null)
				cb_plantOneOffExact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PlantOneOffExact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_);
			return cb_plantOneOffExact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Each of the three handles is borrowed from the call frame and wrapped with DoNotTransfer
		/// before the virtual call.
		/// </summary>
		static void n_PlantOneOffExact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_alarmManager, IntPtr native_pendingIntent)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// The AlarmManager and PendingIntent wrappers reuse existing managed peers when one is
			// registered for the handle.
			global::Android.App.AlarmManager alarmManager = global::Java.Lang.Object.GetObject<global::Android.App.AlarmManager> (native_alarmManager, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent pendingIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_pendingIntent, JniHandleOwnership.DoNotTransfer);
			__this.PlantOneOffExact (request, alarmManager, pendingIntent);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for plantOneOffFlexSupport; same parameter shape as the exact variant.
		/// </summary>
		static Delegate GetPlantOneOffFlexSupport_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_plantOneOffFlexSupport_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ == null)
				cb_plantOneOffFlexSupport_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PlantOneOffFlexSupport_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_);
			return cb_plantOneOffFlexSupport_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// The same three-object unwrapping as the exact variant, forwarding to
		/// PlantOneOffFlexSupport.
		/// </summary>
		static void n_PlantOneOffFlexSupport_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_alarmManager, IntPtr native_pendingIntent)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.App.AlarmManager alarmManager = global::Java.Lang.Object.GetObject<global::Android.App.AlarmManager> (native_alarmManager, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent pendingIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_pendingIntent, JniHandleOwnership.DoNotTransfer);
			__this.PlantOneOffFlexSupport (request, alarmManager, pendingIntent);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for plantOneOffInexact; same parameter shape as the other one-off variants.
		/// </summary>
		static Delegate GetPlantOneOffInexact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_plantOneOffInexact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ == null)
				cb_plantOneOffInexact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PlantOneOffInexact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_);
			return cb_plantOneOffInexact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Forwards to PlantOneOffInexact once the request, AlarmManager and PendingIntent are
		/// wrapped.
		/// </summary>
		static void n_PlantOneOffInexact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_alarmManager, IntPtr native_pendingIntent)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.App.AlarmManager alarmManager = global::Java.Lang.Object.GetObject<global::Android.App.AlarmManager> (native_alarmManager, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent pendingIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_pendingIntent, JniHandleOwnership.DoNotTransfer);
			__this.PlantOneOffInexact (request, alarmManager, pendingIntent);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for plantPeriodic.
		/// </summary>
		static Delegate GetPlantPeriodic_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_plantPeriodic_Lcom_evernote_android_job_JobRequest_ == null)
				cb_plantPeriodic_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlantPeriodic_Lcom_evernote_android_job_JobRequest_);
			return cb_plantPeriodic_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// Unwraps the request and forwards it to the virtual PlantPeriodic.
		/// </summary>
		static void n_PlantPeriodic_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.PlantPeriodic (request);
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for plantPeriodicFlexSupport.
		/// </summary>
		static Delegate GetPlantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_ == null)
				cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_);
			return cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// Same single-request shape as the plantPeriodic callback.
		/// </summary>
		static void n_PlantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.V14.JobProxy14 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V14.JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.PlantPeriodicFlexSupport (request);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='getAlarmManager' and count(parameter)=0]"
		protected virtual unsafe global::Android.App.AlarmManager AlarmManager {
			// The Register attribute sits on the getter because the Java side is the method
			// getAlarmManager().
			[global::Android.Runtime.Register ("getAlarmManager", "()Landroid/app/AlarmManager;", "GetGetAlarmManagerHandler")]
			get {
				// __id is "javaName.signature". _members resolves and caches the method ID by this
				// key, so the text must match the Java declaration exactly.
				const string __id = "getAlarmManager.()Landroid/app/AlarmManager;";
				// Null argument pointer because the method takes no parameters. For a managed
				// subclass, _members uses the threshold type to call this class's Java
				// implementation instead of dispatching back into the managed override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef: the returned wrapper takes over the local reference from the
				// call.
				return global::Java.Lang.Object.GetObject<global::Android.App.AlarmManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("cancel", "(I)V", "GetCancel_IHandler")]
		public virtual unsafe void Cancel (int jobId)
		{
			// Signature (I)V means one int parameter and no result.
			const string __id = "cancel.(I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// jobId is passed as a jint value, with no handle involved.
			__args [0] = new JniArgumentValue (jobId);
			// Void invocation; any Java exception surfaces as a managed exception from this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='createPendingIntentFlags' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("createPendingIntentFlags", "(Z)I", "GetCreatePendingIntentFlags_ZHandler")]
		protected virtual unsafe int CreatePendingIntentFlags (bool repeating)
		{
			const string __id = "createPendingIntentFlags.(Z)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (repeating);
			// The int comes back directly, with no wrapper or reference to manage.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='getPendingIntent' and count(parameter)=2 and parameter[1][@type='com.evernote.android.job.JobRequest'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("getPendingIntent", "(Lcom/evernote/android/job/JobRequest;Z)Landroid/app/PendingIntent;", "GetGetPendingIntent_Lcom_evernote_android_job_JobRequest_ZHandler")]
		protected virtual unsafe global::Android.App.PendingIntent GetPendingIntent (global::Com.Evernote.Android.Job.JobRequest request, bool repeating)
		{
			// This key differs from the other two getPendingIntent overloads only in its
			// signature, which is what selects the Java overload.
			const string __id = "getPendingIntent.(Lcom/evernote/android/job/JobRequest;Z)Landroid/app/PendingIntent;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null request is sent as a null jobject rather than being rejected here.
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JniArgumentValue (repeating);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned PendingIntent and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='getPendingIntent' and count(parameter)=2 and parameter[1][@type='com.evernote.android.job.JobRequest'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getPendingIntent", "(Lcom/evernote/android/job/JobRequest;I)Landroid/app/PendingIntent;", "GetGetPendingIntent_Lcom_evernote_android_job_JobRequest_IHandler")]
		protected virtual unsafe global::Android.App.PendingIntent GetPendingIntent (global::Com.Evernote.Android.Job.JobRequest request, int flags)
		{
			const string __id = "getPendingIntent.(Lcom/evernote/android/job/JobRequest;I)Landroid/app/PendingIntent;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// flags is passed unchanged as a jint.
			__args [1] = new JniArgumentValue (flags);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Same ownership handling as the boolean overload.
			return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='getPendingIntent' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='android.os.Bundle'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("getPendingIntent", "(IZLandroid/os/Bundle;I)Landroid/app/PendingIntent;", "GetGetPendingIntent_IZLandroid_os_Bundle_IHandler")]
		protected virtual unsafe global::Android.App.PendingIntent GetPendingIntent (int jobId, bool exact, global::Android.OS.Bundle transientExtras, int flags)
		{
			// Four parameters, in Java order: int, boolean, Bundle, int.
			const string __id = "getPendingIntent.(IZLandroid/os/Bundle;I)Landroid/app/PendingIntent;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			// Slot order must follow the signature, because JNI reads the array positionally.
			__args [0] = new JniArgumentValue (jobId);
			__args [1] = new JniArgumentValue (exact);
			// A null transientExtras is passed on as a null jobject.
			__args [2] = new JniArgumentValue ((transientExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transientExtras).Handle);
			__args [3] = new JniArgumentValue (flags);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result wrapper owns the local reference returned by the call.
			return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='getTriggerAtMillis' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[global::Android.Runtime.Register ("getTriggerAtMillis", "(Lcom/evernote/android/job/JobRequest;)J", "GetGetTriggerAtMillis_Lcom_evernote_android_job_JobRequest_Handler")]
		protected virtual unsafe long GetTriggerAtMillis (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// J in the signature is a Java long.
			const string __id = "getTriggerAtMillis.(Lcom/evernote/android/job/JobRequest;)J";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// Int64 invocation, matching the J return type.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='getType' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getType", "(Z)I", "GetGetType_ZHandler")]
		protected virtual unsafe int GetType (bool wakeup)
		{
			// This overloads object.GetType() rather than hiding it. Calls with no argument, such
			// as those in the constructors, still reach object.GetType.
			const string __id = "getType.(Z)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (wakeup);
			// Returns the Java int result unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='isPlatformJobScheduled' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[global::Android.Runtime.Register ("isPlatformJobScheduled", "(Lcom/evernote/android/job/JobRequest;)Z", "GetIsPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_Handler")]
		public virtual unsafe bool IsPlatformJobScheduled (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// Z return type: the Java boolean result comes back as a C# bool.
			const string __id = "isPlatformJobScheduled.(Lcom/evernote/android/job/JobRequest;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The request handle is borrowed for the call only; no reference is created or
			// released.
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='plantOneOff' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[global::Android.Runtime.Register ("plantOneOff", "(Lcom/evernote/android/job/JobRequest;)V", "GetPlantOneOff_Lcom_evernote_android_job_JobRequest_Handler")]
		public virtual unsafe void PlantOneOff (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// Void method taking a single request.
			const string __id = "plantOneOff.(Lcom/evernote/android/job/JobRequest;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// Dispatch follows the same virtual versus non-virtual rule as the other invocations.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='plantOneOffExact' and count(parameter)=3 and parameter[1][@type='com.evernote.android.job.JobRequest'] and parameter[2][@type='android.app.AlarmManager'] and parameter[3][@type='android.app.PendingIntent']]"
		[global::Android.Runtime.Register ("plantOneOffExact", "(Lcom/evernote/android/job/JobRequest;Landroid/app/AlarmManager;Landroid/app/PendingIntent;)V", "GetPlantOneOffExact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_Handler")]
		protected virtual unsafe void PlantOneOffExact (global::Com.Evernote.Android.Job.JobRequest request, global::Android.App.AlarmManager alarmManager, global::Android.App.PendingIntent pendingIntent)
		{
			// All three object parameters appear in the signature in the order the slots are
			// filled below.
			const string __id = "plantOneOffExact.(Lcom/evernote/android/job/JobRequest;Landroid/app/AlarmManager;Landroid/app/PendingIntent;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// Each object argument becomes its handle, or a null jobject when the managed value is
			// null.
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JniArgumentValue ((alarmManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) alarmManager).Handle);
			__args [2] = new JniArgumentValue ((pendingIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pendingIntent).Handle);
			// Nothing is returned, so no reference ownership needs handling afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='plantOneOffFlexSupport' and count(parameter)=3 and parameter[1][@type='com.evernote.android.job.JobRequest'] and parameter[2][@type='android.app.AlarmManager'] and parameter[3][@type='android.app.PendingIntent']]"
		[global::Android.Runtime.Register ("plantOneOffFlexSupport", "(Lcom/evernote/android/job/JobRequest;Landroid/app/AlarmManager;Landroid/app/PendingIntent;)V", "GetPlantOneOffFlexSupport_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_Handler")]
		protected virtual unsafe void PlantOneOffFlexSupport (global::Com.Evernote.Android.Job.JobRequest request, global::Android.App.AlarmManager alarmManager, global::Android.App.PendingIntent pendingIntent)
		{
			// Same parameter shape as plantOneOffExact; only the method name in the key differs.
			const string __id = "plantOneOffFlexSupport.(Lcom/evernote/android/job/JobRequest;Landroid/app/AlarmManager;Landroid/app/PendingIntent;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// Arguments are filled in signature order: request, AlarmManager, PendingIntent.
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JniArgumentValue ((alarmManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) alarmManager).Handle);
			__args [2] = new JniArgumentValue ((pendingIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pendingIntent).Handle);
			// A Java exception thrown during the call surfaces here as a managed exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='plantOneOffInexact' and count(parameter)=3 and parameter[1][@type='com.evernote.android.job.JobRequest'] and parameter[2][@type='android.app.AlarmManager'] and parameter[3][@type='android.app.PendingIntent']]"
		[global::Android.Runtime.Register ("plantOneOffInexact", "(Lcom/evernote/android/job/JobRequest;Landroid/app/AlarmManager;Landroid/app/PendingIntent;)V", "GetPlantOneOffInexact_Lcom_evernote_android_job_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_Handler")]
		protected virtual unsafe void PlantOneOffInexact (global::Com.Evernote.Android.Job.JobRequest request, global::Android.App.AlarmManager alarmManager, global::Android.App.PendingIntent pendingIntent)
		{
			// Third one-off variant with the same three-object signature.
			const string __id = "plantOneOffInexact.(Lcom/evernote/android/job/JobRequest;Landroid/app/AlarmManager;Landroid/app/PendingIntent;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// Same null-to-zero handle mapping as the other object parameters.
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JniArgumentValue ((alarmManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) alarmManager).Handle);
			__args [2] = new JniArgumentValue ((pendingIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pendingIntent).Handle);
			// Void invocation through the shared member table.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='plantPeriodic' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[global::Android.Runtime.Register ("plantPeriodic", "(Lcom/evernote/android/job/JobRequest;)V", "GetPlantPeriodic_Lcom_evernote_android_job_JobRequest_Handler")]
		public virtual unsafe void PlantPeriodic (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// Single-request void method, like plantOneOff.
			const string __id = "plantPeriodic.(Lcom/evernote/android/job/JobRequest;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// Invoked virtually unless this instance is a managed subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v14']/class[@name='JobProxy14']/method[@name='plantPeriodicFlexSupport' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[global::Android.Runtime.Register ("plantPeriodicFlexSupport", "(Lcom/evernote/android/job/JobRequest;)V", "GetPlantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_Handler")]
		public virtual unsafe void PlantPeriodicFlexSupport (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// Same shape as plantPeriodic under a different Java name.
			const string __id = "plantPeriodicFlexSupport.(Lcom/evernote/android/job/JobRequest;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// Final invocation; the stack-allocated argument array is released when the method
			// returns.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Static table keyed by the Java class name and this managed type. Every constructor,
		/// field access and method call above looks up its JNI IDs here, and it is initialized
		/// before it is first read.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evernote/android/job/v14/JobProxy14", typeof (JobProxy14));
	}
}
