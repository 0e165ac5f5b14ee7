/*
 * Exposes a Java daily-job class and its nested result enum to .NET through JNI, so managed code
 * can schedule such jobs and subclass them. Static methods pack builders, millisecond bounds and
 * callbacks into stack-allocated JNI argument arrays and invoke the Java statics through the
 * shared _members lookup table. When Java calls onRunDailyJob on a managed subclass, the call goes
 * through a lazily cached delegate to a static bridge. The bridge wraps the raw handles as managed
 * peers, runs the abstract OnRunDailyJob override, and returns its result as a local JNI handle.
 * OnRunJob is sealed and always runs the Java implementation non-virtually.
 */
using Android.Runtime;

using System;
using Java.Interop;

namespace Com.Evernote.Android.Job {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is generated for this binding type
	/// itself, because the Java class it maps onto already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/evernote/android/job/DailyJob", DoNotGenerateAcw=true)]
	public abstract class DailyJob : global::Com.Evernote.Android.Job.Job {

		/// <summary>
		/// Wraps a Java enum whose constants are Java objects, so each value is read through JNI
		/// rather than held as a managed constant.
		/// </summary>
		[global::Android.Runtime.Register ("com/evernote/android/job/DailyJob$DailyJobResult", DoNotGenerateAcw=true)]
		public sealed class DailyJobResult : Java.Lang.Enum {

			[global::Android.Runtime.Register ("CANCEL")]
			public static global::Com.Evernote.Android.Job.DailyJob.DailyJobResult Cancel {
				get {
					// The field id is the constant's name, a dot, then its JNI type signature;
					// TransferLocalRef hands ownership of the returned local reference to
					// GetObject, so no separate delete is needed here.
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.DailyJob.DailyJobResult>(_members.StaticFields.GetObjectValue ("CANCEL.Lcom/evernote/android/job/DailyJob$DailyJobResult;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SUCCESS")]
			public static global::Com.Evernote.Android.Job.DailyJob.DailyJobResult Success {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.DailyJob.DailyJobResult>(_members.StaticFields.GetObjectValue ("SUCCESS.Lcom/evernote/android/job/DailyJob$DailyJobResult;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The `new` modifier hides the base class_ref; the value is the JNI class handle
			/// resolved by this type's own _members.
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
			/// Used when wrapping an existing Java reference; transfer decides whether the wrapper
			/// takes ownership of that reference.
			/// </summary>
			internal DailyJobResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='DailyJob.DailyJobResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evernote/android/job/DailyJob$DailyJobResult;", "")]
			public static unsafe global::Com.Evernote.Android.Job.DailyJob.DailyJobResult ValueOf (string strValue)
			{
				// The Java string is a local reference created here, and the finally block deletes
				// it even if the call throws.
				IntPtr native_strValue = JNIEnv.NewString (strValue);
				try {
					// One argument slot on the stack, valid only for the duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_strValue);
					// If no constant has the given name, the Java side throws, and the finally
					// block still deletes the string.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evernote/android/job/DailyJob$DailyJobResult;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.DailyJob.DailyJobResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
							JNIEnv.DeleteLocalRef (native_strValue);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='DailyJob.DailyJobResult']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/evernote/android/job/DailyJob$DailyJobResult;", "")]
			public static unsafe global::Com.Evernote.Android.Job.DailyJob.DailyJobResult[] Values ()
			{
				// values takes no arguments, so null is passed instead of an argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evernote/android/job/DailyJob$DailyJobResult;", null);
				// GetArray converts the returned Java array into a managed array of wrappers and
				// takes ownership of the local array reference.
				return (global::Com.Evernote.Android.Job.DailyJob.DailyJobResult[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evernote.Android.Job.DailyJob.DailyJobResult));
			}

			/// <summary>
			/// Caches the Java class plus field and method ids, keyed by "name.signature" strings
			/// such as the ones used above.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/DailyJob$DailyJobResult", typeof (DailyJobResult));
		}

		/// <summary>
		/// Holds the bridge delegate once created; the Register attribute on OnRunDailyJob names
		/// the getter below as its connector.
		/// </summary>
		static Delegate cb_onRunDailyJob_Lcom_evernote_android_job_Job_Params_;
#pragma warning disable 0169
		static Delegate GetOnRunDailyJob_Lcom_evernote_android_job_Job_Params_Handler ()
		{
			// There is no lock, so concurrent first calls may each build a delegate, and whichever
			// is stored last is kept.
			if (cb_onRunDailyJob_Lcom_evernote_android_job_Job_Params_ == null)
				cb_onRunDailyJob_Lcom_evernote_android_job_Job_Params_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRunDailyJob_Lcom_evernote_android_job_Job_Params_);
			return cb_onRunDailyJob_Lcom_evernote_android_job_Job_Params_;
		}

		static IntPtr n_OnRunDailyJob_Lcom_evernote_android_job_Job_Params_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			// DoNotTransfer is used because both handles belong to the calling JVM frame, and the
			// wrappers must not delete them.
			global::Com.Evernote.Android.Job.DailyJob __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.DailyJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.Job.Params parameters = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job.Params> (native_parameters, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the override's result; a null
			// result becomes IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.OnRunDailyJob (parameters));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='DailyJob']/method[@name='scheduleAsync' and count(parameter)=4 and parameter[1][@type='com.evernote.android.job.JobRequest.Builder'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='com.evernote.android.job.JobRequest.JobScheduledCallback']]"
		[global::Android.Runtime.Register ("scheduleAsync", "(Lcom/evernote/android/job/JobRequest$Builder;JJLcom/evernote/android/job/JobRequest$JobScheduledCallback;)V", "")]
		public static unsafe void ScheduleAsync (global::Com.Evernote.Android.Job.JobRequest.Builder baseBuilder, long startMs, long endMs, global::Com.Evernote.Android.Job.JobRequest.IJobScheduledCallback callback)
		{
			// Null builder or callback arguments are sent as IntPtr.Zero, which Java receives as
			// null; what Java does with that is decided there.
			const string __id = "scheduleAsync.(Lcom/evernote/android/job/JobRequest$Builder;JJLcom/evernote/android/job/JobRequest$JobScheduledCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((baseBuilder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseBuilder).Handle);
				// Both bounds cross as Java longs (the J entries in the signature) and are passed
				// through without any range check here.
				__args [1] = new JniArgumentValue (startMs);
				__args [2] = new JniArgumentValue (endMs);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='DailyJob']/method[@name='scheduleAsync' and count(parameter)=3 and parameter[1][@type='com.evernote.android.job.JobRequest.Builder'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("scheduleAsync", "(Lcom/evernote/android/job/JobRequest$Builder;JJ)V", "")]
		public static unsafe void ScheduleAsync (global::Com.Evernote.Android.Job.JobRequest.Builder baseBuilder, long startMs, long endMs)
		{
			// Same call as above without a completion callback, so the descriptor has three
			// parameters.
			const string __id = "scheduleAsync.(Lcom/evernote/android/job/JobRequest$Builder;JJ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((baseBuilder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseBuilder).Handle);
				__args [1] = new JniArgumentValue (startMs);
				__args [2] = new JniArgumentValue (endMs);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='DailyJob']/method[@name='schedule' and count(parameter)=3 and parameter[1][@type='com.evernote.android.job.JobRequest.Builder'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("schedule", "(Lcom/evernote/android/job/JobRequest$Builder;JJ)I", "")]
		public static unsafe int Schedule (global::Com.Evernote.Android.Job.JobRequest.Builder baseBuilder, long startMs, long endMs)
		{
			// Unlike ScheduleAsync, this returns the Java int result directly to the caller.
			const string __id = "schedule.(Lcom/evernote/android/job/JobRequest$Builder;JJ)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((baseBuilder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseBuilder).Handle);
				__args [1] = new JniArgumentValue (startMs);
				__args [2] = new JniArgumentValue (endMs);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='DailyJob']/method[@name='startNowOnce' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest.Builder']]"
		[global::Android.Runtime.Register ("startNowOnce", "(Lcom/evernote/android/job/JobRequest$Builder;)I", "")]
		public static unsafe int StartNowOnce (global::Com.Evernote.Android.Job.JobRequest.Builder baseBuilder)
		{
			// Takes only a builder; the Java int result is passed back unchanged.
			const string __id = "startNowOnce.(Lcom/evernote/android/job/JobRequest$Builder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseBuilder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseBuilder).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job']/class[@name='DailyJob']/constructor[@name='DailyJob' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DailyJob () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so Handle is normally zero; a nonzero
			// value means a Java instance is already attached and a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				// Passing the runtime type means a managed subclass gets a Java object of its own
				// generated wrapper class rather than a plain DailyJob. SetHandle must come before
				// FinishCreateInstance, which is given this and relies on the handle being set.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Called when the runtime wraps an existing Java object, for example while dispatching
		/// onRunDailyJob to a managed subclass.
		/// </summary>
		protected DailyJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='DailyJob']/method[@name='onRunDailyJob' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.Job.Params']]"
		[global::Android.Runtime.Register ("onRunDailyJob", "(Lcom/evernote/android/job/Job$Params;)Lcom/evernote/android/job/DailyJob$DailyJobResult;", "GetOnRunDailyJob_Lcom_evernote_android_job_Job_Params_Handler")]
		protected abstract global::Com.Evernote.Android.Job.DailyJob.DailyJobResult OnRunDailyJob (global::Com.Evernote.Android.Job.Job.Params parameters)
		;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='DailyJob']/method[@name='onRunJob' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.Job.Params']]"
		[global::Android.Runtime.Register ("onRunJob", "(Lcom/evernote/android/job/Job$Params;)Lcom/evernote/android/job/Job$Result;", "")]
		protected sealed override unsafe global::Com.Evernote.Android.Job.Job.Result OnRunJob (global::Com.Evernote.Android.Job.Job.Params parameters)
		{
			// Sealed so that subclasses put their work in OnRunDailyJob;
			// InvokeNonvirtualObjectMethod runs the Java onRunJob of DailyJob itself instead of
			// dispatching back to a managed override.
			const string __id = "onRunJob.(Lcom/evernote/android/job/Job$Params;)Lcom/evernote/android/job/Job$Result;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result arrives as a local reference, and the wrapper takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lookup table for the outer class, shared by the static calls, the constructor and
		/// OnRunJob.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/DailyJob", typeof (DailyJob));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes base-class JNI helpers resolve members against the
		/// Java DailyJob class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, gives the base Object this binding's Java class and managed
		/// type to compare against an instance's actual runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
