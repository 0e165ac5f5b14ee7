/*
 * Lets managed code and Java share the Java JobProxy interface in both directions. IJobProxy is
 * the managed contract. IJobProxyInvoker wraps a Java object that implements it, so each managed
 * call goes through JNI to the Java method of the same lowerCamelCase name. The static n_ methods
 * carry calls the other way: when Java calls into a managed implementation, the Get…Handler method
 * supplies a cached delegate that finds the managed peer and calls the interface member. The
 * invoker holds a global reference to the wrapped object's runtime class, resolves one method ID
 * per method on its first call, and releases the class reference on Dispose.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evernote.android.job']/interface[@name='JobProxy']"
	[global::Android.Runtime.Register ("com/evernote/android/job/JobProxy", DoNotGenerateAcw=true)]
	public interface IJobProxy : IJavaObject {
		/// <summary>
		/// The invoker passes the job id through unchanged as a JNI int. It passes a null
		/// JobRequest to Java as a null reference, so any null check happens on the Java side.
		/// </summary>
		void Cancel (int jobId);
		bool IsPlatformJobScheduled (Com.Evernote.Android.Job.JobRequest request);
		void PlantOneOff (Com.Evernote.Android.Job.JobRequest request);
		void PlantPeriodic (Com.Evernote.Android.Job.JobRequest request);
		void PlantPeriodicFlexSupport (Com.Evernote.Android.Job.JobRequest request);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evernote.android.job']/interface[@name='JobProxy']"
	[global::Android.Runtime.Register ("com/evernote/android/job/JobProxy", DoNotGenerateAcw=true)]
	internal class IJobProxyInvoker : global::Java.Lang.Object, IJobProxy {

		/// <summary>
		/// This binds the JNI class name of the interface to this invoker type. java_class_ref
		/// reads its class handle, which Validate uses for the instance check.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/evernote/android/job/JobProxy", typeof (IJobProxyInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime uses this table to find Java members for this peer.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This returns the wrapped object's concrete class, not the interface class, so lookups
		/// resolve against the implementing Java type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the global reference to the wrapped object's runtime class. The constructor sets
		/// it and Dispose clears it to zero. Every GetMethodID call below depends on it being live.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// This returns the existing managed peer for the handle, or a new wrapper. transfer
		/// decides whether the wrapper takes ownership of the JNI reference.
		/// </summary>
		public static IJobProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJobProxy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base-constructor argument, so a handle whose object does not
			// implement JobProxy is rejected before the peer is set up. The error message names
			// the Java class actually found.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.evernote.android.job.JobProxy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard makes a repeat Dispose harmless. After the first call class_ref is zero
			// and no second DeleteGlobalRef is issued.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated before the base constructor stores it. The constructor body then
		/// caches the object's class.
		/// </summary>
		public IJobProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting the class reference to a global one lets it outlive this call, because the
			// method-ID lookups in later calls need it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed right away so it does not occupy a slot in the JNI
			// local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_cancel_I;
#pragma warning disable 0169
		/// <summary>
		/// This creates the delegate once and stores it in the static field. Every later request
		/// returns the same instance, which the runtime registers as the native body of Java's
		/// cancel(I)V.
		/// </summary>
		static Delegate GetCancel_IHandler ()
		{
			if (cb_cancel_I == null)
				cb_cancel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Cancel_I);
			return cb_cancel_I;
		}

		/// <summary>
		/// Java enters managed code here. DoNotTransfer leaves ownership of native__this with the
		/// JNI call, so the lookup does not free it.
		/// </summary>
		static void n_Cancel_I (IntPtr jnienv, IntPtr native__this, int jobId)
		{
			global::Com.Evernote.Android.Job.IJobProxy __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.IJobProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (jobId);
		}
#pragma warning restore 0169

		IntPtr id_cancel_I;
		/// <summary>
		/// This calls Java's cancel on the wrapped object.
		/// </summary>
		public unsafe void Cancel (int jobId)
		{
			// The method ID is looked up once per invoker and then reused. "(I)V" means one int
			// argument and a void return.
			if (id_cancel_I == IntPtr.Zero)
				id_cancel_I = JNIEnv.GetMethodID (class_ref, "cancel", "(I)V");
			// The single argument lives on the stack for the duration of this call only, with no
			// heap allocation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (jobId);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel_I, __args);
		}

		static Delegate cb_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_;
#pragma warning disable 0169
		/// <summary>
		/// This is the same lazy, cached delegate scheme as GetCancel_IHandler, for
		/// isPlatformJobScheduled.
		/// </summary>
		static Delegate GetIsPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_ == null)
				cb_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_);
			return cb_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// Java enters managed code here. Both the receiver and the JobRequest argument are wrapped
		/// without taking ownership of their references. The managed boolean result goes back to
		/// Java as the JNI return value.
		/// </summary>
		static bool n_IsPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.IJobProxy __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.IJobProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPlatformJobScheduled (request);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_;
		/// <summary>
		/// This asks the wrapped Java object whether the request is scheduled on the platform and
		/// returns its boolean answer.
		/// </summary>
		public unsafe bool IsPlatformJobScheduled (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// The trailing Z in the signature marks a boolean return. The ID is cached per
			// instance, like the others.
			if (id_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_ == IntPtr.Zero)
				id_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_ = JNIEnv.GetMethodID (class_ref, "isPlatformJobScheduled", "(Lcom/evernote/android/job/JobRequest;)Z");
			JValue* __args = stackalloc JValue [1];
			// A managed null becomes IntPtr.Zero, which Java receives as null. Otherwise the
			// request's own JNI handle is passed.
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isPlatformJobScheduled_Lcom_evernote_android_job_JobRequest_, __args);
			return __ret;
		}

		static Delegate cb_plantOneOff_Lcom_evernote_android_job_JobRequest_;
#pragma warning disable 0169
		/// <summary>
		/// This is the lazy delegate for plantOneOff. It follows the same pattern as the other
		/// handlers.
		/// </summary>
		static Delegate GetPlantOneOff_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_plantOneOff_Lcom_evernote_android_job_JobRequest_ == null)
				cb_plantOneOff_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlantOneOff_Lcom_evernote_android_job_JobRequest_);
			return cb_plantOneOff_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// Java enters managed code here and calls PlantOneOff on the managed implementation. The
		/// references stay owned by the caller.
		/// </summary>
		static void n_PlantOneOff_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.IJobProxy __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.IJobProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.PlantOneOff (request);
		}
#pragma warning restore 0169

		IntPtr id_plantOneOff_Lcom_evernote_android_job_JobRequest_;
		/// <summary>
		/// This forwards to Java's plantOneOff on the wrapped object and returns once the call
		/// completes.
		/// </summary>
		public unsafe void PlantOneOff (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// "(Lcom/evernote/android/job/JobRequest;)V" means one JobRequest argument and no
			// return value. The three plant methods share this shape and differ only by name.
			if (id_plantOneOff_Lcom_evernote_android_job_JobRequest_ == IntPtr.Zero)
				id_plantOneOff_Lcom_evernote_android_job_JobRequest_ = JNIEnv.GetMethodID (class_ref, "plantOneOff", "(Lcom/evernote/android/job/JobRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_plantOneOff_Lcom_evernote_android_job_JobRequest_, __args);
		}

		static Delegate cb_plantPeriodic_Lcom_evernote_android_job_JobRequest_;
#pragma warning disable 0169
		/// <summary>
		/// This is the cached delegate for the periodic variant. Its Action signature matches the
		/// plantOneOff handler.
		/// </summary>
		static Delegate GetPlantPeriodic_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_plantPeriodic_Lcom_evernote_android_job_JobRequest_ == null)
				cb_plantPeriodic_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlantPeriodic_Lcom_evernote_android_job_JobRequest_);
			return cb_plantPeriodic_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// Java enters managed code here and calls PlantPeriodic on the managed implementation,
		/// with no ownership transfer.
		/// </summary>
		static void n_PlantPeriodic_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.IJobProxy __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.IJobProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.PlantPeriodic (request);
		}
#pragma warning restore 0169

		IntPtr id_plantPeriodic_Lcom_evernote_android_job_JobRequest_;
		/// <summary>
		/// This forwards to Java's plantPeriodic. The steps are the same as PlantOneOff, but with a
		/// separate cached method ID.
		/// </summary>
		public unsafe void PlantPeriodic (global::Com.Evernote.Android.Job.JobRequest request)
		{
			if (id_plantPeriodic_Lcom_evernote_android_job_JobRequest_ == IntPtr.Zero)
				id_plantPeriodic_Lcom_evernote_android_job_JobRequest_ = JNIEnv.GetMethodID (class_ref, "plantPeriodic", "(Lcom/evernote/android/job/JobRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_plantPeriodic_Lcom_evernote_android_job_JobRequest_, __args);
		}

		static Delegate cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_;
#pragma warning disable 0169
		/// <summary>
		/// This is the cached delegate for plantPeriodicFlexSupport and completes the set of five
		/// handlers.
		/// </summary>
		static Delegate GetPlantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_Handler ()
		{
			if (cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_ == null)
				cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PlantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_);
			return cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_;
		}

		/// <summary>
		/// Java enters managed code here and calls PlantPeriodicFlexSupport on the managed
		/// implementation.
		/// </summary>
		static void n_PlantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.IJobProxy __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.IJobProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.JobRequest request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.PlantPeriodicFlexSupport (request);
		}
#pragma warning restore 0169

		IntPtr id_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_;
		/// <summary>
		/// This forwards to Java's plantPeriodicFlexSupport. It uses the last of the five method-ID
		/// fields, each filled on its first use.
		/// </summary>
		public unsafe void PlantPeriodicFlexSupport (global::Com.Evernote.Android.Job.JobRequest request)
		{
			if (id_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_ == IntPtr.Zero)
				id_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_ = JNIEnv.GetMethodID (class_ref, "plantPeriodicFlexSupport", "(Lcom/evernote/android/job/JobRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_plantPeriodicFlexSupport_Lcom_evernote_android_job_JobRequest_, __args);
		}
	}
}
