/*
 * Exposes a Java job class to .NET and lets managed subclasses supply its behavior. Calls from
 * .NET reach Java through the shared _members lookup, keyed by JNI name-and-signature strings.
 * Calls from Java reach .NET through static n_ callbacks, which find the managed peer for the
 * incoming handle and invoke its virtual or abstract member. Each callback delegate is built
 * lazily by a Get...Handler method named in a Register attribute. A subclass must override
 * OnRunJob and return one of the Result values, and Params is a read-only view of the running
 * job's settings that is fetched from Java on each access.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Evernote.Android.Job.Util.Support;
using Java.Interop;
using Java.Lang;

namespace Com.Evernote.Android.Job {
	/// <summary>
	/// Register maps this type to the Java class name, and DoNotGenerateAcw means no Java wrapper
	/// class is emitted for Job itself because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/evernote/android/job/Job", DoNotGenerateAcw=true)]
	public abstract class Job : global::Java.Lang.Object {
		/// <summary>
		/// Method and field lookups for the Java class, shared by the members of Job; each JNI
		/// method ID is resolved from its name-and-signature string when that member is first used.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/Job", typeof (Job));
		
		/// <summary>
		/// Returns the Job lookup table; JobInvoker overrides this with its own table for the same
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java interface naming.")]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java class ends and managed subclasses
		/// begin, so calls on a subclass instance can be routed to the Java base body instead of
		/// back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether this
		/// wrapper takes over the reference passed in.
		/// </summary>
		protected Job (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-.NET callback; it stays null until
		/// GetIsRequirementBatteryNotLowMetHandler first runs.
		/// </summary>
		static Delegate cb_isRequirementBatteryNotLowMet;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request and reuses it afterwards; the Register
		/// attribute on the property names this method so the runtime can bind the Java method to
		/// it.
		/// </summary>
		static Delegate GetIsRequirementBatteryNotLowMetHandler ()
		{
			if (cb_isRequirementBatteryNotLowMet == null)
				cb_isRequirementBatteryNotLowMet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequirementBatteryNotLowMet);
			return cb_isRequirementBatteryNotLowMet;
		}

		static bool n_IsRequirementBatteryNotLowMet (IntPtr jnienv, IntPtr native__this)
		{
			// Recovers the managed peer for the Java object; DoNotTransfer because the handle
			// belongs to the JNI caller and must not be released here.
			global::Com.Evernote.Android.Job.Job __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a subclass override supplies the answer Java
			// receives.
			return __this.IsRequirementBatteryNotLowMet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Base getter calls the Java implementation; a subclass override replaces the value Java
		/// gets through n_IsRequirementBatteryNotLowMet.
		/// </summary>
		protected virtual unsafe bool IsRequirementBatteryNotLowMet {
			[global::Android.Runtime.Register ("isRequirementBatteryNotLowMet", "()Z", "GetIsRequirementBatteryNotLowMetHandler")]
			get {
				// JNI lookup key: the Java method name, a dot, then its signature; ()Z means no
				// arguments and a boolean result.
				const string __id = "isRequirementBatteryNotLowMet.()Z";
				try {
					// Virtual invocation: when this object is a managed subclass, the call is made
					// non-virtually on the Java class, so it runs the Java body rather than
					// re-entering the managed override and recursing.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazily built callback pattern as the battery requirement, here for the charging
		/// check.
		/// </summary>
		static Delegate cb_isRequirementChargingMet;
#pragma warning disable 0169
		static Delegate GetIsRequirementChargingMetHandler ()
		{
			if (cb_isRequirementChargingMet == null)
				cb_isRequirementChargingMet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequirementChargingMet);
			return cb_isRequirementChargingMet;
		}

		static bool n_IsRequirementChargingMet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evernote.Android.Job.Job __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRequirementChargingMet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable charging check; the base getter calls the Java implementation.
		/// </summary>
		protected virtual unsafe bool IsRequirementChargingMet {
			[global::Android.Runtime.Register ("isRequirementChargingMet", "()Z", "GetIsRequirementChargingMetHandler")]
			get {
				const string __id = "isRequirementChargingMet.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for the device-idle check, created on first request.
		/// </summary>
		static Delegate cb_isRequirementDeviceIdleMet;
#pragma warning disable 0169
		static Delegate GetIsRequirementDeviceIdleMetHandler ()
		{
			if (cb_isRequirementDeviceIdleMet == null)
				cb_isRequirementDeviceIdleMet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequirementDeviceIdleMet);
			return cb_isRequirementDeviceIdleMet;
		}

		static bool n_IsRequirementDeviceIdleMet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evernote.Android.Job.Job __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRequirementDeviceIdleMet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable device-idle check; Java reaches an override through
		/// n_IsRequirementDeviceIdleMet.
		/// </summary>
		protected virtual unsafe bool IsRequirementDeviceIdleMet {
			[global::Android.Runtime.Register ("isRequirementDeviceIdleMet", "()Z", "GetIsRequirementDeviceIdleMetHandler")]
			get {
				const string __id = "isRequirementDeviceIdleMet.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for the network-type check, created on first request.
		/// </summary>
		static Delegate cb_isRequirementNetworkTypeMet;
#pragma warning disable 0169
		static Delegate GetIsRequirementNetworkTypeMetHandler ()
		{
			if (cb_isRequirementNetworkTypeMet == null)
				cb_isRequirementNetworkTypeMet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequirementNetworkTypeMet);
			return cb_isRequirementNetworkTypeMet;
		}

		static bool n_IsRequirementNetworkTypeMet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evernote.Android.Job.Job __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRequirementNetworkTypeMet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable network-type check; the base getter asks the Java implementation.
		/// </summary>
		protected virtual unsafe bool IsRequirementNetworkTypeMet {
			[global::Android.Runtime.Register ("isRequirementNetworkTypeMet", "()Z", "GetIsRequirementNetworkTypeMetHandler")]
			get {
				const string __id = "isRequirementNetworkTypeMet.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for the storage check, created on first request.
		/// </summary>
		static Delegate cb_isRequirementStorageNotLowMet;
#pragma warning disable 0169
		static Delegate GetIsRequirementStorageNotLowMetHandler ()
		{
			if (cb_isRequirementStorageNotLowMet == null)
				cb_isRequirementStorageNotLowMet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequirementStorageNotLowMet);
			return cb_isRequirementStorageNotLowMet;
		}

		static bool n_IsRequirementStorageNotLowMet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evernote.Android.Job.Job __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRequirementStorageNotLowMet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable storage check; the base getter asks the Java implementation.
		/// </summary>
		protected virtual unsafe bool IsRequirementStorageNotLowMet {
			[global::Android.Runtime.Register ("isRequirementStorageNotLowMet", "()Z", "GetIsRequirementStorageNotLowMetHandler")]
			get {
				const string __id = "isRequirementStorageNotLowMet.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Creates a new Java object for this managed instance.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Job () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side created the object first and the runtime is
			// activating this peer for it, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() makes the runtime create the Java class matching the actual
				// managed subclass, not the abstract base.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the new local reference; TransferLocalRef hands ownership of it to this
				// wrapper.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object now bound to this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Asks the Java job to cancel; a non-virtual call, so the Java body of this class runs and
		/// no managed override exists to intercept it.
		/// </summary>
		[global::Android.Runtime.Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Context supplied by the Java job; the returned wrapper takes over the local reference.
		/// </summary>
		protected unsafe global::Android.Content.Context Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read from Java on each access and not cached, so it reflects a Cancel made since the
		/// last read.
		/// </summary>
		protected unsafe bool IsCanceled {
			[global::Android.Runtime.Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				const string __id = "isCanceled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Queried non-virtually from the Java class each time; it cannot be overridden from .NET.
		/// </summary>
		public unsafe bool IsFinished {
			[global::Android.Runtime.Register ("isFinished", "()Z", "GetIsFinishedHandler")]
			get {
				const string __id = "isFinished.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns a wrapper over the Java Params of this job; its values are read from Java when
		/// each property is accessed.
		/// </summary>
		[global::Android.Runtime.Register ("getParams", "()Lcom/evernote/android/job/Job$Params;", "")]
		protected unsafe global::Com.Evernote.Android.Job.Job.Params GetParams ()
		{
			const string __id = "getParams.()Lcom/evernote/android/job/Job$Params;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job.Params> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for the requirements check, created on first request.
		/// </summary>
		static Delegate cb_meetsRequirements;
#pragma warning disable 0169
		static Delegate GetMeetsRequirementsHandler ()
		{
			if (cb_meetsRequirements == null)
				cb_meetsRequirements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MeetsRequirements);
			return cb_meetsRequirements;
		}

		/// <summary>
		/// Java calls this to ask whether requirements are met, and the managed MeetsRequirements
		/// answers.
		/// </summary>
		static bool n_MeetsRequirements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evernote.Android.Job.Job __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeetsRequirements ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable from .NET; Java reaches an override through n_MeetsRequirements, and the
		/// base body calls the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("meetsRequirements", "()Z", "GetMeetsRequirementsHandler")]
		protected virtual unsafe bool MeetsRequirements ()
		{
			const string __id = "meetsRequirements.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onCancel; it is an Action because onCancel returns void.
		/// </summary>
		static Delegate cb_onCancel;
#pragma warning disable 0169
		static Delegate GetOnCancelHandler ()
		{
			if (cb_onCancel == null)
				cb_onCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancel);
			return cb_onCancel;
		}

		/// <summary>
		/// Forwards Java's onCancel notification to the managed OnCancel of the peer.
		/// </summary>
		static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evernote.Android.Job.Job __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Override to react to cancellation; the base body calls the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onCancel", "()V", "GetOnCancelHandler")]
		protected virtual unsafe void OnCancel ()
		{
			const string __id = "onCancel.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onReschedule, whose signature (I)V takes one int and returns
		/// nothing.
		/// </summary>
		static Delegate cb_onReschedule_I;
#pragma warning disable 0169
		static Delegate GetOnReschedule_IHandler ()
		{
			if (cb_onReschedule_I == null)
				cb_onReschedule_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReschedule_I);
			return cb_onReschedule_I;
		}

		/// <summary>
		/// newJobId arrives as a plain JNI int and is passed on unchanged.
		/// </summary>
		static void n_OnReschedule_I (IntPtr jnienv, IntPtr native__this, int newJobId)
		{
			global::Com.Evernote.Android.Job.Job __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReschedule (newJobId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable reschedule notification; the base body passes newJobId on to the Java
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onReschedule", "(I)V", "GetOnReschedule_IHandler")]
		protected virtual unsafe void OnReschedule (int newJobId)
		{
			const string __id = "onReschedule.(I)V";
			try {
				// One stack-allocated argument slot for newJobId; it exists only for the duration
				// of this call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (newJobId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onRunJob; it takes the peer and the Params handle and returns a
		/// Result handle.
		/// </summary>
		static Delegate cb_onRunJob_Lcom_evernote_android_job_Job_Params_;
#pragma warning disable 0169
		static Delegate GetOnRunJob_Lcom_evernote_android_job_Job_Params_Handler ()
		{
			if (cb_onRunJob_Lcom_evernote_android_job_Job_Params_ == null)
				cb_onRunJob_Lcom_evernote_android_job_Job_Params_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRunJob_Lcom_evernote_android_job_Job_Params_);
			return cb_onRunJob_Lcom_evernote_android_job_Job_Params_;
		}

		/// <summary>
		/// Entry point Java calls to run the job: wraps both handles without taking ownership,
		/// calls the managed OnRunJob and hands the Result back to Java.
		/// </summary>
		static IntPtr n_OnRunJob_Lcom_evernote_android_job_Job_Params_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			global::Com.Evernote.Android.Job.Job __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.Job.Params parameters = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job.Params> (native_parameters, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.Job.Result __ret = __this.OnRunJob (parameters);
			// Converts the managed Result into a local JNI reference that Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Must be overridden with the job's work, and the returned Result reports the outcome to
		/// Java; because Job is abstract, a Java job without its own managed type is wrapped as
		/// JobInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("onRunJob", "(Lcom/evernote/android/job/Job$Params;)Lcom/evernote/android/job/Job$Result;", "GetOnRunJob_Lcom_evernote_android_job_Job_Params_Handler")]
		protected abstract global::Com.Evernote.Android.Job.Job.Result OnRunJob (global::Com.Evernote.Android.Job.Job.Params parameters);

		/// <summary>
		/// Read-only view of a running job's settings; sealed with an internal constructor, so .NET
		/// code obtains instances only from Java, such as the OnRunJob argument or GetParams.
		/// </summary>
		[global::Android.Runtime.Register ("com/evernote/android/job/Job$Params", DoNotGenerateAcw=true)]
		public sealed class Params : global::Java.Lang.Object {
			/// <summary>
			/// Lookup table for the nested Java class; the $ in the name is how JNI writes a nested
			/// class.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/Job$Params", typeof (Params));
			
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java interface naming.")]
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Params (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Abstract invocations dispatch virtually on the Java object; each property below is
			/// fetched across JNI on every read, and ()J means a Java long mapped to long.
			/// </summary>
			public unsafe long BackoffMs {
				[global::Android.Runtime.Register ("getBackoffMs", "()J", "GetGetBackoffMsHandler")]
				get {
					const string __id = "getBackoffMs.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Wraps the Java enum value for the backoff policy; the wrapper takes over the local
			/// reference.
			/// </summary>
			public unsafe global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy BackoffPolicy {
				[global::Android.Runtime.Register ("getBackoffPolicy", "()Lcom/evernote/android/job/JobRequest$BackoffPolicy;", "GetGetBackoffPolicyHandler")]
				get {
					const string __id = "getBackoffPolicy.()Lcom/evernote/android/job/JobRequest$BackoffPolicy;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			public unsafe long EndMs {
				[global::Android.Runtime.Register ("getEndMs", "()J", "GetGetEndMsHandler")]
				get {
					const string __id = "getEndMs.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Persistable extras of the job, wrapped anew from a local reference on each read.
			/// </summary>
			public unsafe global::Com.Evernote.Android.Job.Util.Support.PersistableBundleCompat Extras {
				[global::Android.Runtime.Register ("getExtras", "()Lcom/evernote/android/job/util/support/PersistableBundleCompat;", "GetGetExtrasHandler")]
				get {
					const string __id = "getExtras.()Lcom/evernote/android/job/util/support/PersistableBundleCompat;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Util.Support.PersistableBundleCompat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			public unsafe int FailureCount {
				[global::Android.Runtime.Register ("getFailureCount", "()I", "GetGetFailureCountHandler")]
				get {
					const string __id = "getFailureCount.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public unsafe long FlexMs {
				[global::Android.Runtime.Register ("getFlexMs", "()J", "GetGetFlexMsHandler")]
				get {
					const string __id = "getFlexMs.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Job ID read from Java on each access.
			/// </summary>
			public unsafe int Id {
				[global::Android.Runtime.Register ("getId", "()I", "GetGetIdHandler")]
				get {
					const string __id = "getId.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public unsafe long IntervalMs {
				[global::Android.Runtime.Register ("getIntervalMs", "()J", "GetGetIntervalMsHandler")]
				get {
					const string __id = "getIntervalMs.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Boolean flags such as this one use ()Z, a Java boolean mapped to bool.
			/// </summary>
			public unsafe bool IsExact {
				[global::Android.Runtime.Register ("isExact", "()Z", "GetIsExactHandler")]
				get {
					const string __id = "isExact.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public unsafe bool IsPeriodic {
				[global::Android.Runtime.Register ("isPeriodic", "()Z", "GetIsPeriodicHandler")]
				get {
					const string __id = "isPeriodic.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public unsafe bool IsTransient {
				[global::Android.Runtime.Register ("isTransient", "()Z", "GetIsTransientHandler")]
				get {
					const string __id = "isTransient.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public unsafe long LastRun {
				[global::Android.Runtime.Register ("getLastRun", "()J", "GetGetLastRunHandler")]
				get {
					const string __id = "getLastRun.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Returns the network type the job requires, wrapped from a Java enum value.
			/// </summary>
			[global::Android.Runtime.Register ("requiredNetworkType", "()Lcom/evernote/android/job/JobRequest$NetworkType;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.NetworkType RequiredNetworkType ()
			{
				const string __id = "requiredNetworkType.()Lcom/evernote/android/job/JobRequest$NetworkType;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.NetworkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Boolean query read from Java on every call; the requires methods that follow use the
			/// same pattern.
			/// </summary>
			[global::Android.Runtime.Register ("requirementsEnforced", "()Z", "")]
			public unsafe bool RequirementsEnforced ()
			{
				const string __id = "requirementsEnforced.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("requiresBatteryNotLow", "()Z", "")]
			public unsafe bool RequiresBatteryNotLow ()
			{
				const string __id = "requiresBatteryNotLow.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("requiresCharging", "()Z", "")]
			public unsafe bool RequiresCharging ()
			{
				const string __id = "requiresCharging.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("requiresDeviceIdle", "()Z", "")]
			public unsafe bool RequiresDeviceIdle ()
			{
				const string __id = "requiresDeviceIdle.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("requiresStorageNotLow", "()Z", "")]
			public unsafe bool RequiresStorageNotLow ()
			{
				const string __id = "requiresStorageNotLow.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Android Bundle of transient extras, distinct from the persistable Extras, wrapped
			/// from a local reference.
			/// </summary>
			public unsafe global::Android.OS.Bundle TransientExtras {
				[global::Android.Runtime.Register ("getTransientExtras", "()Landroid/os/Bundle;", "GetGetTransientExtrasHandler")]
				get {
					const string __id = "getTransientExtras.()Landroid/os/Bundle;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			public unsafe long ScheduledAt {
				[global::Android.Runtime.Register ("getScheduledAt", "()J", "GetGetScheduledAtHandler")]
				get {
					const string __id = "getScheduledAt.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public unsafe long StartMs {
				[global::Android.Runtime.Register ("getStartMs", "()J", "GetGetStartMsHandler")]
				get {
					const string __id = "getStartMs.()J";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// JNIEnv.GetString converts the Java string into a .NET string and releases the local
			/// reference because of TransferLocalRef.
			/// </summary>
			public unsafe string Tag {
				[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
				get {
					const string __id = "getTag.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}

		/// <summary>
		/// Binds the Java enum of outcomes OnRunJob can return; it derives from Java.Lang.Enum.
		/// </summary>
		[global::Android.Runtime.Register ("com/evernote/android/job/Job$Result", DoNotGenerateAcw=true)]
		public sealed class Result : global::Java.Lang.Enum {

			/// <summary>
			/// Each access reads the Java static field FAILURE anew and wraps the reference
			/// obtained.
			/// </summary>
			[global::Android.Runtime.Register ("FAILURE")]
			public static global::Com.Evernote.Android.Job.Job.Result Failure {
				get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job.Result> (_members.StaticFields.GetObjectValue ("FAILURE.Lcom/evernote/android/job/Job$Result;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Reads the static field RESCHEDULE from Java on each access.
			/// </summary>
			[global::Android.Runtime.Register ("RESCHEDULE")]
			public static global::Com.Evernote.Android.Job.Job.Result Reschedule {
				get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job.Result> (_members.StaticFields.GetObjectValue ("RESCHEDULE.Lcom/evernote/android/job/Job$Result;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Reads the static field SUCCESS from Java on each access.
			/// </summary>
			[global::Android.Runtime.Register ("SUCCESS")]
			public static global::Com.Evernote.Android.Job.Job.Result Success {
				get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job.Result> (_members.StaticFields.GetObjectValue ("SUCCESS.Lcom/evernote/android/job/Job$Result;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Declared after the static properties but still initialized before any of them reads
			/// it, since a static field initializer runs before the class's static fields are first
			/// used.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/Job$Result", typeof (Result));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java interface naming.")]
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java enum value.
			/// </summary>
			internal Result (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Looks up the constant whose Java name equals strValue, so "SUCCESS" yields Success;
			/// Java's Enum.valueOf throws for an unknown name.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evernote/android/job/Job$Result;", "")]
			public static unsafe global::Com.Evernote.Android.Job.Job.Result ValueOf (string strValue)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/evernote/android/job/Job$Result;";
				// Java string made for the call and released in finally, so the local reference is
				// freed even when valueOf throws.
				IntPtr native_strValue = JNIEnv.NewString (strValue);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_strValue);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_strValue);
				}
			}

			/// <summary>
			/// Returns all the constants in Java declaration order, converted into a managed array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/evernote/android/job/Job$Result;", "")]
			public static unsafe global::Com.Evernote.Android.Job.Job.Result[] Values ()
			{
				const string __id = "values.()[Lcom/evernote/android/job/Job$Result;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Evernote.Android.Job.Job.Result[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evernote.Android.Job.Job.Result));
				} finally {
				}
			}
		}

	}
}
