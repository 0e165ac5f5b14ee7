/*
 * Concrete wrapper used when a Java job object must be handled from .NET without a managed
 * subclass of its own; its OnRunJob calls the Java object's own onRunJob.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job {

	[global::Android.Runtime.Register ("com/evernote/android/job/Job", DoNotGenerateAcw=true)]
	internal class JobInvoker : global::Com.Evernote.Android.Job.Job {

		public JobInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A separate lookup table for the same Java class, typed as JobInvoker.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/evernote/android/job/Job", typeof (JobInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("onRunJob", "(Lcom/evernote/android/job/Job$Params;)Lcom/evernote/android/job/Job$Result;", "GetOnRunJob_Lcom_evernote_android_job_Job_Params_Handler")]
		protected override unsafe global::Com.Evernote.Android.Job.Job.Result OnRunJob (global::Com.Evernote.Android.Job.Job.Params parameters)
		{
			const string __id = "onRunJob.(Lcom/evernote/android/job/Job$Params;)Lcom/evernote/android/job/Job$Result;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null parameters is passed to Java as a null reference rather than
				// dereferenced.
				__args [0] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : parameters.Handle);
				// Abstract invocation dispatches virtually, so the Java object's own onRunJob
				// runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
