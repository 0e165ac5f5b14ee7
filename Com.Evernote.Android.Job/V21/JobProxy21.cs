/*
 * Exposes the Java JobProxy21 class to managed code and lets managed subclasses override its
 * scheduling steps. Outgoing calls go through _members, which resolves each Java method, field or
 * constructor by a name-plus-signature string, invokes it over JNI and wraps object results in
 * managed peers. Incoming calls arrive through the static n_* callbacks. Each Get*Handler, named
 * in a Register attribute, builds and caches a delegate that the runtime registers for the
 * matching Java method, so Java code calling that method on an instance backed by a managed
 * subclass reaches the C# override. The mCat and mContext fields live only on the Java instance
 * and are read and written there on each access.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.V21 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']"
	[global::Android.Runtime.Register ("com/evernote/android/job/v21/JobProxy21", DoNotGenerateAcw=true)]
	public class JobProxy21 : global::Java.Lang.Object, global::Com.Evernote.Android.Job.IJobProxy {
		/// <summary>
		/// Holds the delegate for the Java-to-managed cancel callback. It stays null until
		/// GetCancel_IHandler first runs, and that same delegate is returned on every later call.
		/// </summary>
		static System.Delegate cb_cancel_I;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name as the connector in Cancel's Register attribute, so it is looked up
		/// by name rather than called directly in this class. The null check means the delegate is
		/// built only on the first request. JNINativeWrapper.CreateDelegate wraps n_Cancel_I with
		/// the runtime's handling for managed exceptions, so an exception does not unwind through
		/// JNI frames.
		/// </summary>
		static Delegate GetCancel_IHandler ()
		{
			if (cb_cancel_I == null)
				cb_cancel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Cancel_I);
			return cb_cancel_I;
		}

		/// <summary>
		/// Entry point when Java calls cancel(int) on a Java object backed by a managed subclass.
		/// native__this is resolved to the existing managed peer. DoNotTransfer leaves the JNI
		/// reference owned by the Java caller, so nothing here deletes it. jobId arrives as a plain
		/// int and is passed on unchanged.
		/// </summary>
		static void n_Cancel_I (IntPtr jnienv, IntPtr native__this, int jobId)
		{
			global::Com.Evernote.Android.Job.V21.JobProxy21 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (jobId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for convertNetworkType. It is filled lazily by the handler
		/// below, in the same way as the cancel delegate.
		/// </summary>
		static System.Delegate cb_convertNetworkType_Lcom_evernote_android_job_JobRequest_NetworkType_;
#pragma warning disable 0169
		static Delegate GetConvertNetworkType_Lcom_evernote_android_job_JobRequest_NetworkType_Handler ()
		{
			if (cb_convertNetworkType_Lcom_evernote_android_job_JobRequest_NetworkType_ == null)
				cb_convertNetworkType_Lcom_evernote_android_job_JobRequest_NetworkType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ConvertNetworkType_Lcom_evernote_android_job_JobRequest_NetworkType_);
			return cb_convertNetworkType_Lcom_evernote_android_job_JobRequest_NetworkType_;
		}

		/// <summary>
		/// Both native__this and the NetworkType argument are wrapped without taking ownership of
		/// their references. The int produced by the managed ConvertNetworkType goes straight back
		/// to Java with no conversion, because a JNI int maps directly to a C# int.
		/// </summary>
		static int n_ConvertNetworkType_Lcom_evernote_android_job_JobRequest_NetworkType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkType)
		{
			global::Com.Evernote.Android.Job.V21.JobProxy21 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the native__this lookup, this one omits jnienv. A zero native_networkType
			// yields a null networkType, which the override receives as it is.
			global::Com.Evernote.Android.Job.JobRequest.NetworkType networkType = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.NetworkType> (native_networkType, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ConvertNetworkType (networkType);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for createBaseBuilder, built on first request.
		/// </summary>
		static System.Delegate cb_createBaseBuilder_Lcom_evernote_android_job_JobRequest_Z;
#pragma warning disable 0169
		static Delegate GetCreateBaseBuilder_Lcom_evernote_android_job_JobRequest_ZHandler ()
		{
			if (cb_createBaseBuilder_Lcom_evernote_android_job_JobRequest_Z == null)
				cb_createBaseBuilder_Lcom_evernote_android_job_JobRequest_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateBaseBuilder_Lcom_evernote_android_job_JobRequest_Z);
			return cb_createBaseBuilder_Lcom_evernote_android_job_JobRequest_Z;
		}

		/// <summary>
		/// This callback returns an object to Java, so the managed JobInfo.Builder result is
		/// converted with JNIEnv.ToLocalJniHandle. That call gives Java a new local reference,
		/// which the Java caller then owns. A null builder from the override becomes IntPtr.Zero,
		/// which Java sees as null.
		/// </summary>
		static IntPtr n_CreateBaseBuilder_Lcom_evernote_android_job_JobRequest_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, bool allowPersisting)
		{
			global::Com.Evernote.Android.Job.V21.JobProxy21 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// allowPersisting arrives already marshaled as a C# bool and is forwarded untouched
			// together with the wrapped request.
			global::Android.App.Job.JobInfo.Builder __ret = __this.CreateBaseBuilder (request, allowPersisting);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for createBuilderOneOff.
		/// </summary>
		static System.Delegate cb_createBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJ;
#pragma warning disable 0169
		static Delegate GetCreateBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJHandler ()
		{
			if (cb_createBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJ == null)
				cb_createBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, long, IntPtr>) n_CreateBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJ);
			return cb_createBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJ;
		}

		/// <summary>
		/// Same shape as the base-builder callback. The builder argument is wrapped, and startMs
		/// and endMs stay raw longs. No check of the two times happens here: a call with startMs
		/// 60000 and endMs 120000 reaches the override with exactly those values.
		/// </summary>
		static IntPtr n_CreateBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, long startMs, long endMs)
		{
			global::Com.Evernote.Android.Job.V21.JobProxy21 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Job.JobInfo.Builder builder = global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Job.JobInfo.Builder __ret = __this.CreateBuilderOneOff (builder, startMs, endMs);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for createBuilderPeriodic.
		/// </summary>
		static System.Delegate cb_createBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJ;
#pragma warning disable 0169
		static Delegate GetCreateBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJHandler ()
		{
			if (cb_createBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJ == null)
				cb_createBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, long, IntPtr>) n_CreateBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJ);
			return cb_createBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJ;
		}

		/// <summary>
		/// Mirrors the one-off callback, except that the two longs are intervalMs and flexMs. As
		/// there, the returned builder goes back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_CreateBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, long intervalMs, long flexMs)
		{
			global::Com.Evernote.Android.Job.V21.JobProxy21 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Job.JobInfo.Builder builder = global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Job.JobInfo.Builder __ret = __this.CreateBuilderPeriodic (builder, intervalMs, flexMs);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for isJobInfoScheduled.
		/// </summary>
		static System.Delegate cb_isJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_JobRequest_;
#pragma warning disable 0169
		static Delegate GetIsJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_isJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_JobRequest_ == null)
				cb_isJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_JobRequest_);
			return cb_isJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// Wraps two arguments, a platform JobInfo and a JobRequest, and returns the override's
		/// bool directly. A JNI boolean needs no handle, so there is nothing to release.
		/// </summary>
		static bool n_IsJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.V21.JobProxy21 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Job.JobInfo info = global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsJobInfoScheduled (info, request);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for isPlatformJobScheduled.
		/// </summary>
		static System.Delegate cb_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_;
#pragma warning disable 0169
		static Delegate GetIsPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_ == null)
				cb_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_);
			return cb_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// Single-argument form of the bool check; only the JobRequest is wrapped.
		/// </summary>
		static bool n_IsPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.V21.JobProxy21 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPlatformJobScheduled (request);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for plantOneOff.
		/// </summary>
		static System.Delegate cb_plantOneOff_Lcom_evernote_android_job_JobRequest_;
#pragma warning disable 0169
		static Delegate GetPlantOneOff_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_plantOneOff_Lcom_evernote_android_job_JobRequest_ == null)
				cb_plantOneOff_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlantOneOff_Lcom_evernote_android_job_JobRequest_);
			return cb_plantOneOff_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// Void callback: the managed PlantOneOff runs for its side effects and nothing is returned
		/// to Java.
		/// </summary>
		static void n_PlantOneOff_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.V21.JobProxy21 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.PlantOneOff (request);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for plantPeriodic.
		/// </summary>
		static System.Delegate cb_plantPeriodic_Lcom_evernote_android_job_JobRequest_;
#pragma warning disable 0169
		static Delegate GetPlantPeriodic_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_plantPeriodic_Lcom_evernote_android_job_JobRequest_ == null)
				cb_plantPeriodic_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlantPeriodic_Lcom_evernote_android_job_JobRequest_);
			return cb_plantPeriodic_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// Same void pattern as the one-off callback, routed to PlantPeriodic.
		/// </summary>
		static void n_PlantPeriodic_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.V21.JobProxy21 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.PlantPeriodic (request);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for plantPeriodicFlexSupport.
		/// </summary>
		static System.Delegate cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_;
#pragma warning disable 0169
		static Delegate GetPlantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_ == null)
				cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_);
			return cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// Same void pattern again, routed to PlantPeriodicFlexSupport.
		/// </summary>
		static void n_PlantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.V21.JobProxy21 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.PlantPeriodicFlexSupport (request);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setTransientBundle.
		/// </summary>
		static System.Delegate cb_setTransientBundle_Lcom_evernote_android_job_JobRequest_Landroid_app_job_JobInfo_Builder_;
#pragma warning disable 0169
		static Delegate GetSetTransientBundle_Lcom_evernote_android_job_JobRequest_Landroid_app_job_JobInfo_Builder_Handler ()
		{
			if (cb_setTransientBundle_Lcom_evernote_android_job_JobRequest_Landroid_app_job_JobInfo_Builder_ == null)
				cb_setTransientBundle_Lcom_evernote_android_job_JobRequest_Landroid_app_job_JobInfo_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTransientBundle_Lcom_evernote_android_job_JobRequest_Landroid_app_job_JobInfo_Builder_);
			return cb_setTransientBundle_Lcom_evernote_android_job_JobRequest_Landroid_app_job_JobInfo_Builder_;
		}

		/// <summary>
		/// Takes a request and an existing builder and returns whatever builder the override hands
		/// back, whether the same object or another one. The result is turned into a new local
		/// reference before it crosses back to Java.
		/// </summary>
		static IntPtr n_SetTransientBundle_Lcom_evernote_android_job_JobRequest_Landroid_app_job_JobInfo_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_builder)
		{
			global::Com.Evernote.Android.Job.V21.JobProxy21 __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Job.JobInfo.Builder builder = global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Job.JobInfo.Builder __ret = __this.SetTransientBundle (request, builder);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridges the Java field mCat of type JobCat. There is no managed backing field, so every
		/// get and set goes to the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("mCat")]
		protected Com.Evernote.Android.Job.Util.JobCat MCat {
			get {
				// The field key is the Java field name, a dot, and its JNI type descriptor.
				// _members uses this key to resolve the field ID.
				const string __id = "mCat.Lcom/evernote/android/job/util/JobCat;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference returned by GetObjectValue to the
				// wrapper lookup, which releases it. The getter therefore leaves no local
				// reference behind, and a Java null gives a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Util.JobCat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCat.Lcom/evernote/android/job/util/JobCat;";
				// A null value becomes IntPtr.Zero, which writes Java null into the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The temporary local reference is deleted even if SetValue throws. This keeps
					// the JNI local reference table from filling up when the setter runs many
					// times within one native frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same read-through and write-through pattern as MCat, applied to the Java field mContext
		/// of type Context.
		/// </summary>
		[global::Android.Runtime.Register ("mContext")]
		protected global::Android.Content.Context MContext {
			get {
				const string __id = "mContext.Landroid/content/Context;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mContext.Landroid/content/Context;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java JobProxy21 class, taken from _members. The new modifier hides the
		/// inherited class_ref, so code using this type gets JobProxy21's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's _members makes every InstanceMethods, InstanceFields and
		/// StaticMethods call here resolve against JobProxy21 rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this identifies the Java class this binding stands for. The
		/// base class compares that class against an instance's runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members. An instance whose GetType() differs from this
		/// type is treated as a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected JobProxy21 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class JNI member table keyed by the Java class name. Every field access, method call
		/// and constructor call in this class goes through it, and it also fixes the managed type
		/// that virtual dispatch compares against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/v21/JobProxy21", typeof (global::Com.Evernote.Android.Job.V21.JobProxy21));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/constructor[@name='JobProxy21' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe JobProxy21 (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists for this instance, as when Java
			// code constructed it and the runtime then built the managed peer. Returning early
			// avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			// One JNI argument slot on the stack, matching the single Context parameter in the
			// signature string.
			var __args = stackalloc JniArgumentValue [1];
			// A null context is passed as IntPtr.Zero, so the Java constructor receives null; no
			// check is made here.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() rather than the declared type lets a managed subclass create an
			// instance of its own Java class, so its overrides stay reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The new object's local reference is adopted as this wrapper's handle between the
			// start and finish steps, so FinishCreateInstance completes construction on this
			// wrapper's Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/constructor[@name='JobProxy21' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		protected unsafe JobProxy21 (global::Android.Content.Context context, string logTag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor, for objects that Java already
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// logTag is converted to a Java string local reference up front. The try/finally
			// deletes it once the constructor call returns or throws.
			IntPtr native_logTag = JNIEnv.NewString (logTag);
			try {
				const string __id = "(Landroid/content/Context;Ljava/lang/String;)V";
				// Two stack slots: the Context handle first, then the string, in the order of the
				// signature.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_logTag);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_logTag);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='getJobScheduler' and count(parameter)=0]"
		protected unsafe global::Android.App.Job.JobScheduler JobScheduler {
			// The empty connector string means the getter cannot be overridden from C#.
			// InvokeNonvirtualObjectMethod runs JobProxy21's Java getJobScheduler even on a
			// subclass instance. Each read calls into Java and wraps the result, with nothing
			// cached on the managed side.
			[Register ("getJobScheduler", "()Landroid/app/job/JobScheduler;", "GetGetJobSchedulerHandler")]
			get {
				const string __id = "getJobScheduler.()Landroid/app/job/JobScheduler;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.App.Job.JobScheduler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("cancel", "(I)V", "GetCancel_IHandler")]
		public virtual unsafe void Cancel (int jobId)
		{
			// The id is the Java method name, a dot and its JNI descriptor; (I)V means one int
			// argument and no result.
			const string __id = "cancel.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (jobId);
			// For a plain JobProxy21 this is a normal virtual JNI call. For a managed subclass the
			// Java method is called nonvirtually, so a base.Cancel from an override runs the Java
			// code instead of reentering n_Cancel_I and looping.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='convertNetworkType' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest.NetworkType']]"
		[Register ("convertNetworkType", "(Lcom/evernote/android/job/JobRequest$NetworkType;)I", "GetConvertNetworkType_Lcom_evernote_android_job_JobRequest_NetworkType_Handler")]
		protected virtual unsafe int ConvertNetworkType (global::Com.Evernote.Android.Job.JobRequest.NetworkType networkType)
		{
			// This is protected and virtual, so a subclass may override it, and Java reaches that
			// override through n_ConvertNetworkType.
			const string __id = "convertNetworkType.(Lcom/evernote/android/job/JobRequest$NetworkType;)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (networkType == null ? IntPtr.Zero : ((global::Java.Lang.Object) networkType).Handle);
			// The Java int result is returned unchanged. No mapping from NetworkType to int
			// happens on the managed side.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='createBaseBuilder' and count(parameter)=2 and parameter[1][@type='com.evernote.android.job.JobRequest'] and parameter[2][@type='boolean']]"
		[Register ("createBaseBuilder", "(Lcom/evernote/android/job/JobRequest;Z)Landroid/app/job/JobInfo$Builder;", "GetCreateBaseBuilder_Lcom_evernote_android_job_JobRequest_ZHandler")]
		protected virtual unsafe global::Android.App.Job.JobInfo.Builder CreateBaseBuilder (global::Com.Evernote.Android.Job.JobRequest request, bool allowPersisting)
		{
			const string __id = "createBaseBuilder.(Lcom/evernote/android/job/JobRequest;Z)Landroid/app/job/JobInfo$Builder;";
			var __args = stackalloc JniArgumentValue [2];
			// A null request is sent as Java null, and allowPersisting is marshaled as a JNI
			// boolean.
			__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JniArgumentValue (allowPersisting);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned builder is wrapped with TransferLocalRef, so the call's local reference
			// is released by the wrapper lookup. A Java null result gives a null builder.
			return global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='createBuilderOneOff' and count(parameter)=3 and parameter[1][@type='android.app.job.JobInfo.Builder'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("createBuilderOneOff", "(Landroid/app/job/JobInfo$Builder;JJ)Landroid/app/job/JobInfo$Builder;", "GetCreateBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJHandler")]
		protected virtual unsafe global::Android.App.Job.JobInfo.Builder CreateBuilderOneOff (global::Android.App.Job.JobInfo.Builder builder, long startMs, long endMs)
		{
			const string __id = "createBuilderOneOff.(Landroid/app/job/JobInfo$Builder;JJ)Landroid/app/job/JobInfo$Builder;";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// startMs and endMs go to Java as longs with no validation or unit change here.
			__args [1] = new JniArgumentValue (startMs);
			__args [2] = new JniArgumentValue (endMs);
			// The virtual-or-nonvirtual choice works as in Cancel, so base calls from a managed
			// override of CreateBuilderOneOff reach the Java implementation.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='createBuilderPeriodic' and count(parameter)=3 and parameter[1][@type='android.app.job.JobInfo.Builder'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("createBuilderPeriodic", "(Landroid/app/job/JobInfo$Builder;JJ)Landroid/app/job/JobInfo$Builder;", "GetCreateBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJHandler")]
		protected virtual unsafe global::Android.App.Job.JobInfo.Builder CreateBuilderPeriodic (global::Android.App.Job.JobInfo.Builder builder, long intervalMs, long flexMs)
		{
			const string __id = "createBuilderPeriodic.(Landroid/app/job/JobInfo$Builder;JJ)Landroid/app/job/JobInfo$Builder;";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			// intervalMs and flexMs are likewise passed through untouched; for example, 900000 and
			// 300000 reach Java as those same longs.
			__args [1] = new JniArgumentValue (intervalMs);
			__args [2] = new JniArgumentValue (flexMs);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='isJobInfoScheduled' and count(parameter)=2 and parameter[1][@type='android.app.job.JobInfo'] and parameter[2][@type='com.evernote.android.job.JobRequest']]"
		[Register ("isJobInfoScheduled", "(Landroid/app/job/JobInfo;Lcom/evernote/android/job/JobRequest;)Z", "GetIsJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_JobRequest_Handler")]
		protected virtual unsafe bool IsJobInfoScheduled (global::Android.App.Job.JobInfo info, global::Com.Evernote.Android.Job.JobRequest request)
		{
			const string __id = "isJobInfoScheduled.(Landroid/app/job/JobInfo;Lcom/evernote/android/job/JobRequest;)Z";
			var __args = stackalloc JniArgumentValue [2];
			// Either argument may be null and is then sent as a zero handle.
			__args [0] = new JniArgumentValue (info == null ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
			__args [1] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// The boolean result comes back directly, with no reference to free.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='isPlatformJobScheduled' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[Register ("isPlatformJobScheduled", "(Lcom/evernote/android/job/JobRequest;)Z", "GetIsPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_Handler")]
		public virtual unsafe bool IsPlatformJobScheduled (global::Com.Evernote.Android.Job.JobRequest request)
		{
			const string __id = "isPlatformJobScheduled.(Lcom/evernote/android/job/JobRequest;)Z";
			var __args = stackalloc JniArgumentValue [1];
			// This method is public and virtual, so calls from managed code use the same
			// virtual-or-nonvirtual choice as Cancel.
			__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='plantOneOff' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[Register ("plantOneOff", "(Lcom/evernote/android/job/JobRequest;)V", "GetPlantOneOff_Lcom_evernote_android_job_JobRequest_Handler")]
		public virtual unsafe void PlantOneOff (global::Com.Evernote.Android.Job.JobRequest request)
		{
			const string __id = "plantOneOff.(Lcom/evernote/android/job/JobRequest;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Void call with one object argument; a null request reaches Java as null.
			__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='plantPeriodic' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[Register ("plantPeriodic", "(Lcom/evernote/android/job/JobRequest;)V", "GetPlantPeriodic_Lcom_evernote_android_job_JobRequest_Handler")]
		public virtual unsafe void PlantPeriodic (global::Com.Evernote.Android.Job.JobRequest request)
		{
			const string __id = "plantPeriodic.(Lcom/evernote/android/job/JobRequest;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Same single-argument void call, targeting plantPeriodic.
			__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='plantPeriodicFlexSupport' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[Register ("plantPeriodicFlexSupport", "(Lcom/evernote/android/job/JobRequest;)V", "GetPlantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_Handler")]
		public virtual unsafe void PlantPeriodicFlexSupport (global::Com.Evernote.Android.Job.JobRequest request)
		{
			const string __id = "plantPeriodicFlexSupport.(Lcom/evernote/android/job/JobRequest;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Same single-argument void call, targeting plantPeriodicFlexSupport.
			__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='schedule' and count(parameter)=1 and parameter[1][@type='android.app.job.JobInfo']]"
		[Register ("schedule", "(Landroid/app/job/JobInfo;)I", "")]
		protected unsafe int Schedule (global::Android.App.Job.JobInfo jobInfo)
		{
			// Registered with an empty connector, so Schedule cannot be overridden from C#.
			// InvokeNonvirtualInt32Method runs JobProxy21's Java schedule even on a subclass
			// instance and returns its int unchanged.
			const string __id = "schedule.(Landroid/app/job/JobInfo;)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (jobInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) jobInfo).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='scheduleResultToString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("scheduleResultToString", "(I)Ljava/lang/String;", "")]
		protected static unsafe string ScheduleResultToString (int scheduleResult)
		{
			// This is a static member, so it goes through _members.StaticMethods with no instance.
			// It takes an int and returns the Java method's string.
			const string __id = "scheduleResultToString.(I)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (scheduleResult);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// JNIEnv.GetString copies the Java string into a managed string and, with
			// TransferLocalRef, deletes the local reference. A Java null gives a null string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.v21']/class[@name='JobProxy21']/method[@name='setTransientBundle' and count(parameter)=2 and parameter[1][@type='com.evernote.android.job.JobRequest'] and parameter[2][@type='android.app.job.JobInfo.Builder']]"
		[Register ("setTransientBundle", "(Lcom/evernote/android/job/JobRequest;Landroid/app/job/JobInfo$Builder;)Landroid/app/job/JobInfo$Builder;", "GetSetTransientBundle_Lcom_evernote_android_job_JobRequest_Landroid_app_job_JobInfo_Builder_Handler")]
		protected virtual unsafe global::Android.App.Job.JobInfo.Builder SetTransientBundle (global::Com.Evernote.Android.Job.JobRequest request, global::Android.App.Job.JobInfo.Builder builder)
		{
			const string __id = "setTransientBundle.(Lcom/evernote/android/job/JobRequest;Landroid/app/job/JobInfo$Builder;)Landroid/app/job/JobInfo$Builder;";
			var __args = stackalloc JniArgumentValue [2];
			// Both objects are passed as handles, and a null becomes Java null.
			__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The builder returned by Java is wrapped the same way as in CreateBaseBuilder, and
			// may be a different object from the one passed in.
			return global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
