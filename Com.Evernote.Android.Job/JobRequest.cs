/*
 * Exposes the Java job-request classes of the com.evernote.android.job package to .NET by
 * forwarding each member through JNI. JobRequest reads a request's settings, Builder sets them and
 * produces a JobRequest, and the BackoffPolicy and NetworkType enums and the scheduled-callback
 * interface are wrapped alongside. Each wrapper class keeps one static JniPeerMembers object,
 * keyed by its Java class name, through which its fields and methods are found and invoked. Object
 * results come back as JNI local references, which GetObject, GetString or GetArray take over and
 * wrap. Builder setters return a Builder so calls chain into Build, and ScheduleAsync accepts an
 * IJobScheduledCallback whose onJobScheduled calls cross between Java and managed code through
 * IJobScheduledCallbackInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']"
	[global::Android.Runtime.Register ("com/evernote/android/job/JobRequest", DoNotGenerateAcw=true)]
	public sealed class JobRequest : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/field[@name='DEFAULT_BACKOFF_MS']"
		[global::Android.Runtime.Register ("DEFAULT_BACKOFF_MS")]
		public const long DefaultBackoffMs = (long) 30000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/field[@name='DEFAULT_BACKOFF_POLICY']"
		[global::Android.Runtime.Register ("DEFAULT_BACKOFF_POLICY")]
		public static global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy DefaultBackoffPolicy {
			// Reads the Java static field on every access, so nothing is cached on the managed
			// side. The text after the dot is the JNI type descriptor that lets the lookup find
			// the field, and TransferLocalRef hands the returned local reference to the wrapper,
			// which then owns and releases it.
			get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy> (_members.StaticFields.GetObjectValue ("DEFAULT_BACKOFF_POLICY.Lcom/evernote/android/job/JobRequest$BackoffPolicy;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/field[@name='DEFAULT_JOB_SCHEDULED_CALLBACK']"
		[global::Android.Runtime.Register ("DEFAULT_JOB_SCHEDULED_CALLBACK")]
		public static global::Com.Evernote.Android.Job.JobRequest.IJobScheduledCallback DefaultJobScheduledCallback {
			// Same per-access static-field read as DefaultBackoffPolicy, but typed as the
			// interface, so GetObject resolves it through the invoker type named in the
			// interface's Register attribute when no managed peer exists yet.
			get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.IJobScheduledCallback> (_members.StaticFields.GetObjectValue ("DEFAULT_JOB_SCHEDULED_CALLBACK.Lcom/evernote/android/job/JobRequest$JobScheduledCallback;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/field[@name='DEFAULT_NETWORK_TYPE']"
		[global::Android.Runtime.Register ("DEFAULT_NETWORK_TYPE")]
		public static global::Com.Evernote.Android.Job.JobRequest.NetworkType DefaultNetworkType {
			// Read from the Java static field on each call and wrapped as a NetworkType enum peer.
			get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.NetworkType> (_members.StaticFields.GetObjectValue ("DEFAULT_NETWORK_TYPE.Lcom/evernote/android/job/JobRequest$NetworkType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/field[@name='MIN_FLEX']"
		[global::Android.Runtime.Register ("MIN_FLEX")]
		public static long MinFlex {
			// Read at runtime from the Java class instead of being copied into a C# const, so it
			// reflects whatever the loaded Java class holds; the J suffix is the JNI descriptor
			// for a long.
			get { return _members.StaticFields.GetInt64Value ("MIN_FLEX.J"); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/field[@name='MIN_INTERVAL']"
		[global::Android.Runtime.Register ("MIN_INTERVAL")]
		public static long MinInterval {
			// Same uncached long static-field read as MinFlex.
			get { return _members.StaticFields.GetInt64Value ("MIN_INTERVAL.J"); }
		}

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved, for JNI calls that need
		/// the class rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member cache, so base Java.Lang.Object operations look
		/// members up against the JobRequest Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds; both come from _members, so they always describe the same pairing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once at type initialization and shared by every instance; all field reads and
		/// method calls in this class resolve their names and JNI signatures through it, and it
		/// keeps the resolved IDs for later calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/JobRequest", typeof (JobRequest));
		/// <summary>
		/// Wraps an existing Java object handle. transfer says whether the wrapper takes over the
		/// reference, as with TransferLocalRef for a reference a JNI call just returned, or leaves
		/// it with the caller, as with DoNotTransfer.
		/// </summary>
		internal JobRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='cancelAndEdit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelAndEdit", "()Lcom/evernote/android/job/JobRequest$Builder;", "")]
		public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder CancelAndEdit ()
		{
			// Dispatches cancelAndEdit virtually on this Java object with no argument block (null)
			// and wraps the Java builder it returns.
			return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("cancelAndEdit.()Lcom/evernote/android/job/JobRequest$Builder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getBackoffMs' and count(parameter)=0]"
		public unsafe long BackoffMs {
			[global::Android.Runtime.Register ("getBackoffMs", "()J", "GetGetBackoffMsHandler")]
			get {
				// A primitive long comes straight back from JNI, so unlike the object-returning
				// getters there is no reference to own or release.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getBackoffMs.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getBackoffPolicy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBackoffPolicy", "()Lcom/evernote/android/job/JobRequest$BackoffPolicy;", "")]
		public unsafe global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy GetBackoffPolicy ()
		{
			// Wraps the Java enum constant that getBackoffPolicy returns; the wrapper takes the
			// call's local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getBackoffPolicy.()Lcom/evernote/android/job/JobRequest$BackoffPolicy;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getEndMs' and count(parameter)=0]"
		public unsafe long EndMs {
			[global::Android.Runtime.Register ("getEndMs", "()J", "GetGetEndMsHandler")]
			get {
				// Read from the Java object on each access and never stored here, as with StartMs
				// and the other primitive getters.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getEndMs.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getExtras' and count(parameter)=0]"
		public unsafe global::Com.Evernote.Android.Job.Util.Support.PersistableBundleCompat Extras {
			[global::Android.Runtime.Register ("getExtras", "()Lcom/evernote/android/job/util/support/PersistableBundleCompat;", "GetGetExtrasHandler")]
			get {
				// A null Java result has a zero handle, which GetObject turns into a null managed
				// reference rather than an empty wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Util.Support.PersistableBundleCompat> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getExtras.()Lcom/evernote/android/job/util/support/PersistableBundleCompat;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getFailureCount' and count(parameter)=0]"
		public unsafe int FailureCount {
			[global::Android.Runtime.Register ("getFailureCount", "()I", "GetGetFailureCountHandler")]
			get {
				// Int32 result of getFailureCount, passed through unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getFailureCount.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getFlexMs' and count(parameter)=0]"
		public unsafe long FlexMs {
			[global::Android.Runtime.Register ("getFlexMs", "()J", "GetGetFlexMsHandler")]
			get {
				// Long result of getFlexMs, read on each access.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getFlexMs.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='hasRequirements' and count(parameter)=0]"
		public unsafe bool HasRequirements {
			[global::Android.Runtime.Register ("hasRequirements", "()Z", "GetHasRequirementsHandler")]
			get {
				// The JNI boolean result is converted to a .NET bool by the invoke helper.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasRequirements.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getIntervalMs' and count(parameter)=0]"
		public unsafe long IntervalMs {
			[global::Android.Runtime.Register ("getIntervalMs", "()J", "GetGetIntervalMsHandler")]
			get {
				// Long result of getIntervalMs with no conversion of units on the managed side.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getIntervalMs.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='isExact' and count(parameter)=0]"
		public unsafe bool IsExact {
			[global::Android.Runtime.Register ("isExact", "()Z", "GetIsExactHandler")]
			get {
				// Boolean flag read from Java each time; not cached, so it can differ between two
				// reads if the Java object changes.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isExact.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='isPeriodic' and count(parameter)=0]"
		public unsafe bool IsPeriodic {
			[global::Android.Runtime.Register ("isPeriodic", "()Z", "GetIsPeriodicHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isPeriodic.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='isTransient' and count(parameter)=0]"
		public unsafe bool IsTransient {
			[global::Android.Runtime.Register ("isTransient", "()Z", "GetIsTransientHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isTransient.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='isUpdateCurrent' and count(parameter)=0]"
		public unsafe bool IsUpdateCurrent {
			[global::Android.Runtime.Register ("isUpdateCurrent", "()Z", "GetIsUpdateCurrentHandler")]
			get {
				// Boolean read through the no-argument Java method with signature ()Z.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isUpdateCurrent.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getJobId' and count(parameter)=0]"
		public unsafe int JobId {
			[global::Android.Runtime.Register ("getJobId", "()I", "GetGetJobIdHandler")]
			get {
				// Int32 result of getJobId, read from the Java object on each access.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getJobId.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getLastRun' and count(parameter)=0]"
		public unsafe long LastRun {
			[global::Android.Runtime.Register ("getLastRun", "()J", "GetGetLastRunHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getLastRun.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getScheduledAt' and count(parameter)=0]"
		public unsafe long ScheduledAt {
			[global::Android.Runtime.Register ("getScheduledAt", "()J", "GetGetScheduledAtHandler")]
			get {
				// Long result of getScheduledAt, passed through unchanged.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getScheduledAt.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getStartMs' and count(parameter)=0]"
		public unsafe long StartMs {
			[global::Android.Runtime.Register ("getStartMs", "()J", "GetGetStartMsHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getStartMs.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getTag' and count(parameter)=0]"
		public unsafe string Tag {
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get {
				// JNIEnv.GetString copies the Java string into a .NET string and, with
				// TransferLocalRef, deletes the local reference afterwards; a null Java string
				// yields null.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTag.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='getTransientExtras' and count(parameter)=0]"
		public unsafe global::Android.OS.Bundle TransientExtras {
			[global::Android.Runtime.Register ("getTransientExtras", "()Landroid/os/Bundle;", "GetGetTransientExtrasHandler")]
			get {
				// Comes back as a plain Android Bundle rather than PersistableBundleCompat,
				// wrapped the same way as Extras.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTransientExtras.()Landroid/os/Bundle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='requiredNetworkType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requiredNetworkType", "()Lcom/evernote/android/job/JobRequest$NetworkType;", "")]
		public unsafe global::Com.Evernote.Android.Job.JobRequest.NetworkType RequiredNetworkType ()
		{
			// Exposed as a method taking no arguments; the enum constant Java returns is wrapped
			// as a NetworkType peer.
			return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.NetworkType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("requiredNetworkType.()Lcom/evernote/android/job/JobRequest$NetworkType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='requirementsEnforced' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requirementsEnforced", "()Z", "")]
		public unsafe bool RequirementsEnforced ()
		{
			// Each boolean requirement query from here through RequiresStorageNotLow forwards a
			// no-argument Java call with a Z result and returns the value without caching.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("requirementsEnforced.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='requiresBatteryNotLow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requiresBatteryNotLow", "()Z", "")]
		public unsafe bool RequiresBatteryNotLow ()
		{
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("requiresBatteryNotLow.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='requiresCharging' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requiresCharging", "()Z", "")]
		public unsafe bool RequiresCharging ()
		{
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("requiresCharging.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='requiresDeviceIdle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requiresDeviceIdle", "()Z", "")]
		public unsafe bool RequiresDeviceIdle ()
		{
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("requiresDeviceIdle.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='requiresStorageNotLow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requiresStorageNotLow", "()Z", "")]
		public unsafe bool RequiresStorageNotLow ()
		{
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("requiresStorageNotLow.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='schedule' and count(parameter)=0]"
		[global::Android.Runtime.Register ("schedule", "()I", "")]
		public unsafe int Schedule ()
		{
			// Runs the Java schedule call synchronously on the calling thread and returns its int
			// result unchanged.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("schedule.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='scheduleAsync' and count(parameter)=0]"
		[global::Android.Runtime.Register ("scheduleAsync", "()V", "")]
		public unsafe void ScheduleAsync ()
		{
			// Calls the parameterless Java overload; unlike Schedule it returns nothing to the
			// caller.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("scheduleAsync.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest']/method[@name='scheduleAsync' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest.JobScheduledCallback']]"
		[global::Android.Runtime.Register ("scheduleAsync", "(Lcom/evernote/android/job/JobRequest$JobScheduledCallback;)V", "")]
		public unsafe void ScheduleAsync (global::Com.Evernote.Android.Job.JobRequest.IJobScheduledCallback callback)
		{
			// One stack slot holds the callback handle; stackalloc keeps the argument block off
			// the managed heap, and it is freed when the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null callback is sent as a zero handle, which JNI treats as Java null. Otherwise
			// the callback is cast to Java.Lang.Object, so an implementation that is not a
			// Java.Lang.Object subclass throws InvalidCastException here, before Java is called.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// The full JNI signature selects the one-argument overload rather than the
			// parameterless scheduleAsync.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("scheduleAsync.(Lcom/evernote/android/job/JobRequest$JobScheduledCallback;)V", this, __args);
		}

		/// <summary>
		/// Binds the existing Java enum JobRequest$BackoffPolicy; DoNotGenerateAcw marks it as a
		/// binding to a Java class rather than a .NET type that Java must call into.
		/// </summary>
		[global::Android.Runtime.Register ("com/evernote/android/job/JobRequest$BackoffPolicy", DoNotGenerateAcw=true)]
		public sealed class BackoffPolicy : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.BackoffPolicy']/field[@name='EXPONENTIAL']"
			[global::Android.Runtime.Register ("EXPONENTIAL")]
			public static global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy Exponential {
				// Reads the EXPONENTIAL constant from the Java enum class on every access.
				get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy> (_members.StaticFields.GetObjectValue ("EXPONENTIAL.Lcom/evernote/android/job/JobRequest$BackoffPolicy;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.BackoffPolicy']/field[@name='LINEAR']"
			[global::Android.Runtime.Register ("LINEAR")]
			public static global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy Linear {
				// Same per-access lookup for the LINEAR constant.
				get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy> (_members.StaticFields.GetObjectValue ("LINEAR.Lcom/evernote/android/job/JobRequest$BackoffPolicy;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// The new modifier hides the base Java.Lang.Enum member of the same name, so this type
			/// reports the BackoffPolicy class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class member lookups at the BackoffPolicy cache rather than the
			/// Java.Lang.Enum one.
			/// </summary>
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
			/// Hides the base enum's member cache; keyed to JobRequest$BackoffPolicy, so static
			/// field and method lookups resolve on the nested Java class, named with the $
			/// separator as in the JVM.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/JobRequest$BackoffPolicy", typeof (BackoffPolicy));
			/// <summary>
			/// Wraps an existing enum constant reference; GetObject uses this constructor when no
			/// managed peer is found.
			/// </summary>
			internal BackoffPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.BackoffPolicy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evernote/android/job/JobRequest$BackoffPolicy;", "")]
			public static unsafe global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy ValueOf (string strValue)
			{
				// Converts the .NET name to a Java string local reference; the finally block
				// deletes it whether valueOf returns or throws.
				IntPtr native_strValue = JNIEnv.NewString (strValue);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_strValue);
					// A static call, so no instance is passed. The Java enum does the name lookup,
					// and Java's Enum.valueOf throws IllegalArgumentException for a name with no
					// constant, which arrives here as a managed Java exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evernote/android/job/JobRequest$BackoffPolicy;", __args);
					// The wrapper takes the returned enum reference, so the finally block below
					// releases only the argument string.
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_strValue);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.BackoffPolicy']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/evernote/android/job/JobRequest$BackoffPolicy;", "")]
			public static unsafe global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy[] Values ()
			{
				// JNIEnv.GetArray copies the Java array into a managed BackoffPolicy array,
				// wrapping each element, and TransferLocalRef releases the array's local
				// reference. Java's values() returns a new array on each call, so changing the
				// result does not affect later calls.
				return (global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evernote/android/job/JobRequest$BackoffPolicy;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy));
			}

		}

		/// <summary>
		/// Wraps the Java builder. Each setter forwards its values to Java and returns the builder
		/// Java hands back, so calls chain and end in Build.
		/// </summary>
		[global::Android.Runtime.Register ("com/evernote/android/job/JobRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class the Builder member cache, so base operations resolve against
			/// JobRequest$Builder.
			/// </summary>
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
			/// Hides the base member cache and is keyed to JobRequest$Builder; every setter below
			/// resolves its method ID through it.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/JobRequest$Builder", typeof (Builder));
			/// <summary>
			/// Wraps a Java builder that already exists, such as one returned by CancelAndEdit or
			/// by a setter.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/constructor[@name='JobRequest.Builder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string tag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached when the body runs, a Java peer already exists
				// for this object, so no second Java Builder is created.
				if (Handle != IntPtr.Zero)
					return;

				// The tag is marshalled to a Java string whose local reference is released in
				// finally, after the Java constructor has run or failed.
				IntPtr native_tag = JNIEnv.NewString (tag);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tag);
					// StartCreateInstance and FinishCreateInstance split creation so the handle
					// can be attached between them; passing GetType() lets the runtime use the
					// actual managed type when it chooses how to create the Java object.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
					// Attaching the handle before FinishCreateInstance means a managed callback
					// made during Java construction already finds this wrapper; TransferLocalRef
					// makes the new reference owned by this object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_tag);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='addExtras' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.util.support.PersistableBundleCompat']]"
			[global::Android.Runtime.Register ("addExtras", "(Lcom/evernote/android/job/util/support/PersistableBundleCompat;)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder AddExtras (global::Com.Evernote.Android.Job.Util.Support.PersistableBundleCompat extras)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle is passed as Java null, and nothing on the managed side rejects
				// it.
				__args [0] = new JniArgumentValue ((extras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				// The builder Java returns is wrapped and returned, so a chain continues on
				// whatever object Java handed back.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("addExtras.(Lcom/evernote/android/job/util/support/PersistableBundleCompat;)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/evernote/android/job/JobRequest;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest Build ()
			{
				// Wraps the Java JobRequest that build returns through JobRequest's internal
				// (IntPtr, JniHandleOwnership) constructor; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (_members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/evernote/android/job/JobRequest;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setBackoffCriteria' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.evernote.android.job.JobRequest.BackoffPolicy']]"
			[global::Android.Runtime.Register ("setBackoffCriteria", "(JLcom/evernote/android/job/JobRequest$BackoffPolicy;)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetBackoffCriteria (long backoffMs, global::Com.Evernote.Android.Job.JobRequest.BackoffPolicy backoffPolicy)
			{
				// Two slots in the order the signature declares: the long backoff in slot 0 and
				// the policy object in slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (backoffMs);
				// A null policy goes to Java as a zero handle; the choice of default, if any, is
				// left to Java.
				__args [1] = new JniArgumentValue ((backoffPolicy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backoffPolicy).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setBackoffCriteria.(JLcom/evernote/android/job/JobRequest$BackoffPolicy;)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setExact' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setExact", "(J)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetExact (long exactInMs)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long goes across as a JNI jlong with no conversion; exactInMs 60000 reaches
				// Java as 60000.
				__args [0] = new JniArgumentValue (exactInMs);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setExact.(J)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setExecutionWindow' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
			[global::Android.Runtime.Register ("setExecutionWindow", "(JJ)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetExecutionWindow (long startInMs, long endInMs)
			{
				// Slot order must match the (JJ) signature, startInMs first and endInMs second;
				// swapped arguments would reach Java reversed, since nothing here compares them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (startInMs);
				__args [1] = new JniArgumentValue (endInMs);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setExecutionWindow.(JJ)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setExtras' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.util.support.PersistableBundleCompat']]"
			[global::Android.Runtime.Register ("setExtras", "(Lcom/evernote/android/job/util/support/PersistableBundleCompat;)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetExtras (global::Com.Evernote.Android.Job.Util.Support.PersistableBundleCompat extras)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero-handle marshalling as AddExtras, but it calls setExtras, a
				// separate Java method.
				__args [0] = new JniArgumentValue ((extras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setExtras.(Lcom/evernote/android/job/util/support/PersistableBundleCompat;)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setPeriodic' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setPeriodic", "(J)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetPeriodic (long intervalMs)
			{
				// One-argument overload; the (J) signature keeps it apart from the
				// interval-and-flex overload below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (intervalMs);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setPeriodic.(J)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setPeriodic' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
			[global::Android.Runtime.Register ("setPeriodic", "(JJ)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetPeriodic (long intervalMs, long flexMs)
			{
				// Overload chosen by the (JJ) signature, with the interval in slot 0 and the flex
				// in slot 1. Neither value is checked against MinInterval or MinFlex on the
				// managed side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (intervalMs);
				__args [1] = new JniArgumentValue (flexMs);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setPeriodic.(JJ)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setRequiredNetworkType' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest.NetworkType']]"
			[global::Android.Runtime.Register ("setRequiredNetworkType", "(Lcom/evernote/android/job/JobRequest$NetworkType;)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetRequiredNetworkType (global::Com.Evernote.Android.Job.JobRequest.NetworkType networkType)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the chosen NetworkType constant's handle, or Java null when networkType
				// is null.
				__args [0] = new JniArgumentValue ((networkType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkType).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setRequiredNetworkType.(Lcom/evernote/android/job/JobRequest$NetworkType;)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setRequirementsEnforced' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setRequirementsEnforced", "(Z)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetRequirementsEnforced (bool enforced)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A .NET bool is packed as a JNI jboolean for the (Z) signature.
				__args [0] = new JniArgumentValue (enforced);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setRequirementsEnforced.(Z)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setRequiresBatteryNotLow' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setRequiresBatteryNotLow", "(Z)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetRequiresBatteryNotLow (bool requiresBatteryNotLow)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same single jboolean argument as SetRequirementsEnforced, sent to the battery
				// setter.
				__args [0] = new JniArgumentValue (requiresBatteryNotLow);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setRequiresBatteryNotLow.(Z)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setRequiresCharging' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setRequiresCharging", "(Z)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetRequiresCharging (bool requiresCharging)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Single jboolean argument for the charging requirement.
				__args [0] = new JniArgumentValue (requiresCharging);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setRequiresCharging.(Z)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setRequiresDeviceIdle' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setRequiresDeviceIdle", "(Z)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetRequiresDeviceIdle (bool requiresDeviceIdle)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Single jboolean argument for the device-idle requirement.
				__args [0] = new JniArgumentValue (requiresDeviceIdle);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setRequiresDeviceIdle.(Z)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setRequiresStorageNotLow' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setRequiresStorageNotLow", "(Z)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetRequiresStorageNotLow (bool requiresStorageNotLow)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Single jboolean argument for the storage requirement.
				__args [0] = new JniArgumentValue (requiresStorageNotLow);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setRequiresStorageNotLow.(Z)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setTransientExtras' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[global::Android.Runtime.Register ("setTransientExtras", "(Landroid/os/Bundle;)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetTransientExtras (global::Android.OS.Bundle extras)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Takes an Android Bundle rather than PersistableBundleCompat, matching
				// TransientExtras on JobRequest; null is sent as Java null.
				__args [0] = new JniArgumentValue ((extras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setTransientExtras.(Landroid/os/Bundle;)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='setUpdateCurrent' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setUpdateCurrent", "(Z)Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder SetUpdateCurrent (bool updateCurrent)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Single jboolean argument; whether an existing job is replaced is decided by Java
				// when the request is scheduled.
				__args [0] = new JniArgumentValue (updateCurrent);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setUpdateCurrent.(Z)Lcom/evernote/android/job/JobRequest$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.Builder']/method[@name='startNow' and count(parameter)=0]"
			[global::Android.Runtime.Register ("startNow", "()Lcom/evernote/android/job/JobRequest$Builder;", "")]
			public unsafe global::Com.Evernote.Android.Job.JobRequest.Builder StartNow ()
			{
				// Parameterless setter; like the others it returns the Java builder wrapped for
				// chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("startNow.()Lcom/evernote/android/job/JobRequest$Builder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evernote.android.job']/interface[@name='JobRequest.JobScheduledCallback']"
		[Register ("com/evernote/android/job/JobRequest$JobScheduledCallback", DoNotGenerateAcw=true)]
		public abstract class JobScheduledCallback : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/interface[@name='JobRequest.JobScheduledCallback']/field[@name='JOB_ID_ERROR']"
			[global::Android.Runtime.Register ("JOB_ID_ERROR")]
			public const int JobIdError = (int) -1;

			/// <summary>
			/// An internal constructor means code outside this assembly cannot derive from the
			/// class, and being abstract it cannot be created; it only carries the JobIdError
			/// constant.
			/// </summary>
			internal JobScheduledCallback ()
			{
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evernote.android.job']/interface[@name='JobRequest.JobScheduledCallback']"
		[global::Android.Runtime.Register ("com/evernote/android/job/JobRequest$JobScheduledCallback", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'JobScheduledCallback' type. This type will be removed in a future release.")]

		public abstract class JobScheduledCallbackConsts : JobScheduledCallback {

			/// <summary>
			/// A private constructor lets only code inside this type call it, so nothing outside
			/// can derive from or instantiate it; the constant is still reachable through the
			/// inherited JobIdError.
			/// </summary>
			private JobScheduledCallbackConsts ()
			{
			}
		}

		/// <summary>
		/// Managed proxy for a Java object that implements JobScheduledCallback but has no managed
		/// peer. Its OnJobScheduled forwards calls into Java, while its static n_ method carries
		/// Java calls into managed implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/evernote/android/job/JobRequest$JobScheduledCallback", DoNotGenerateAcw=true)]
		internal class IJobScheduledCallbackInvoker : global::Java.Lang.Object, IJobScheduledCallback {

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object, which may be any
			/// implementing class. It is made in the constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's own Java class, which Validate checks incoming handles against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the other wrappers, reports this object's runtime class rather than the
			/// interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Resolves a handle to an IJobScheduledCallback, reusing an existing managed peer if
			/// the runtime has one or otherwise wrapping it in this invoker.
			/// </summary>
			public static global::Com.Evernote.Android.Job.JobRequest.IJobScheduledCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.IJobScheduledCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs as the base constructor argument, so a handle whose object is not a
				// JobScheduledCallback is rejected with InvalidCastException before any wrapper
				// state exists.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.evernote.android.job.JobRequest.JobScheduledCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference and then zeroes it, so a second Dispose skips
				// the delete; the base class then releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate checks the handle first, then the base constructor takes it according to
			/// transfer.
			/// </summary>
			public IJobScheduledCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lasts only until the current
				// native frame ends, so it is promoted to a global reference for the life of the
				// invoker and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for Java-to-managed calls, kept in a static field so it stays reachable and
			/// is built only once.
			/// </summary>
			static Delegate cb_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_;
			/// <summary>
			/// Connector named in the Register attribute on IJobScheduledCallback.OnJobScheduled;
			/// the runtime calls it to get the delegate it registers as the native method.
			/// </summary>
			static Delegate GetOnJobScheduled_ILjava_lang_String_Ljava_lang_Exception_Handler ()
			{
				// Built lazily on first request. JNINativeWrapper.CreateDelegate wraps the static
				// method so a managed exception is handled at the JNI boundary instead of
				// unwinding into Java frames.
				if (cb_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_ == null)
					cb_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnJobScheduled_ILjava_lang_String_Ljava_lang_Exception_);
				return cb_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Entry point Java reaches with raw JNI values: the environment pointer, the Java
			/// this, the int job id, and references for the tag and the exception.
			/// </summary>
			static void n_OnJobScheduled_ILjava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, int jobId, IntPtr native_tag, IntPtr native_exception)
			{
				// DoNotTransfer throughout, because these references are JNI arguments owned by
				// the calling Java frame; taking ownership would delete them a second time.
				global::Com.Evernote.Android.Job.JobRequest.IJobScheduledCallback __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.IJobScheduledCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
				// A null Java exception arrives as a zero handle and becomes a null managed
				// Exception.
				global::Java.Lang.Exception exception = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_exception, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the managed implementation found for native__this.
				__this.OnJobScheduled (jobId, tag, exception);
			}

			/// <summary>
			/// Method ID, looked up once per invoker on the first OnJobScheduled call and reused
			/// after that.
			/// </summary>
			IntPtr id_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_;
			public unsafe void OnJobScheduled (int jobId, string tag, global::Java.Lang.Exception exception)
			{
				if (id_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onJobScheduled", "(ILjava/lang/String;Ljava/lang/Exception;)V");
				// The tag becomes a Java string local reference, deleted after the call.
				IntPtr native_tag = JNIEnv.NewString (tag);
				// Three JValue slots in signature order: job id, tag, exception.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (jobId);
				__args [1] = new JValue (native_tag);
				// A null exception is sent as Java null; otherwise it is cast to Throwable to
				// reach its handle.
				__args [2] = new JValue (exception == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				// CallVoidMethod dispatches virtually on the Java object, so the implementing
				// class's onJobScheduled runs.
				JNIEnv.CallVoidMethod (Handle,
					id_onJobScheduled_ILjava_lang_String_Ljava_lang_Exception_,
					__args);
				JNIEnv.DeleteLocalRef (native_tag);
			}

			/// <summary>
			/// Plain JniPeerMembers keyed to the interface class; it supplies java_class_ref for
			/// Validate, while the outgoing call uses JNIEnv with class_ref.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/evernote/android/job/JobRequest$JobScheduledCallback", typeof (IJobScheduledCallbackInvoker));
		}

		/// <summary>
		/// Binds the existing Java enum JobRequest$NetworkType the same way BackoffPolicy binds its
		/// enum.
		/// </summary>
		[global::Android.Runtime.Register ("com/evernote/android/job/JobRequest$NetworkType", DoNotGenerateAcw=true)]
		public sealed class NetworkType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.NetworkType']/field[@name='ANY']"
			[global::Android.Runtime.Register ("ANY")]
			public static global::Com.Evernote.Android.Job.JobRequest.NetworkType Any {
				// Like each constant getter in this enum, reads the Java static field on every
				// access and wraps the result.
				get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.NetworkType> (_members.StaticFields.GetObjectValue ("ANY.Lcom/evernote/android/job/JobRequest$NetworkType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.NetworkType']/field[@name='CONNECTED']"
			[global::Android.Runtime.Register ("CONNECTED")]
			public static global::Com.Evernote.Android.Job.JobRequest.NetworkType Connected {
				// Reads the CONNECTED constant.
				get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.NetworkType> (_members.StaticFields.GetObjectValue ("CONNECTED.Lcom/evernote/android/job/JobRequest$NetworkType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.NetworkType']/field[@name='METERED']"
			[global::Android.Runtime.Register ("METERED")]
			public static global::Com.Evernote.Android.Job.JobRequest.NetworkType Metered {
				// Reads the METERED constant.
				get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.NetworkType> (_members.StaticFields.GetObjectValue ("METERED.Lcom/evernote/android/job/JobRequest$NetworkType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.NetworkType']/field[@name='NOT_ROAMING']"
			[global::Android.Runtime.Register ("NOT_ROAMING")]
			public static global::Com.Evernote.Android.Job.JobRequest.NetworkType NotRoaming {
				// Reads the NOT_ROAMING constant; the Java field name keeps its underscore, while
				// the .NET property is NotRoaming.
				get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.NetworkType> (_members.StaticFields.GetObjectValue ("NOT_ROAMING.Lcom/evernote/android/job/JobRequest$NetworkType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.NetworkType']/field[@name='UNMETERED']"
			[global::Android.Runtime.Register ("UNMETERED")]
			public static global::Com.Evernote.Android.Job.JobRequest.NetworkType Unmetered {
				// Reads the UNMETERED constant.
				get { return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.NetworkType> (_members.StaticFields.GetObjectValue ("UNMETERED.Lcom/evernote/android/job/JobRequest$NetworkType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Hides the base enum member so this type reports the NetworkType class handle.
			/// </summary>
			internal static new IntPtr class_ref {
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
			/// Keyed to JobRequest$NetworkType, hiding the base enum's member cache as
			/// BackoffPolicy does.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/JobRequest$NetworkType", typeof (NetworkType));
			/// <summary>
			/// Wraps an existing NetworkType constant reference for GetObject.
			/// </summary>
			internal NetworkType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.NetworkType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evernote/android/job/JobRequest$NetworkType;", "")]
			public static unsafe global::Com.Evernote.Android.Job.JobRequest.NetworkType ValueOf (string strValue)
			{
				// Same marshalling as BackoffPolicy.ValueOf: the argument string is freed in
				// finally whether the lookup succeeds or throws.
				IntPtr native_strValue = JNIEnv.NewString (strValue);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_strValue);
					// Java's Enum.valueOf throws IllegalArgumentException for a name with no
					// matching constant.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evernote/android/job/JobRequest$NetworkType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest.NetworkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_strValue);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobRequest.NetworkType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/evernote/android/job/JobRequest$NetworkType;", "")]
			public static unsafe global::Com.Evernote.Android.Job.JobRequest.NetworkType[] Values ()
			{
				// Copies Java's array of NetworkType constants into a managed array; the array's
				// local reference is released once it is copied.
				return (global::Com.Evernote.Android.Job.JobRequest.NetworkType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evernote/android/job/JobRequest$NetworkType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evernote.Android.Job.JobRequest.NetworkType));
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evernote.android.job']/interface[@name='JobRequest.JobScheduledCallback']"
		[Register ("com/evernote/android/job/JobRequest$JobScheduledCallback", "", "Com.Evernote.Android.Job.JobRequest/IJobScheduledCallbackInvoker")]
		public interface IJobScheduledCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/interface[@name='JobRequest.JobScheduledCallback']/method[@name='onJobScheduled' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Exception']]"
			[Register ("onJobScheduled", "(ILjava/lang/String;Ljava/lang/Exception;)V", "GetOnJobScheduled_ILjava_lang_String_Ljava_lang_Exception_Handler:Com.Evernote.Android.Job.JobRequest/IJobScheduledCallbackInvoker, Android-Job")]
			void OnJobScheduled (int jobId, string tag, global::Java.Lang.Exception exception);
		}
	}
}
