/*
 * Exposes a Java job manager to C# through JNI. Each property and method looks up its Java method
 * ID on first use, keeps it in a static field, and forwards the call on this wrapper's Handle.
 * Create and Instance are the exceptions: they call static methods on the class reference. Because
 * the only constructor is internal and just wraps an existing reference, callers get a JobManager
 * from Create or Instance and then use its members to schedule, look up and cancel jobs and to
 * register job creators. String arguments become temporary Java strings that are released after
 * each call. Returned objects and sets are wrapped over local references that the wrapper takes
 * over.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Evernote.Android.Job {
	/// <summary>
	/// Binds this sealed wrapper to the named Java class. DoNotGenerateAcw means no Java callable
	/// wrapper is built for it, so the existing Java class is used as it is.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evernote/android/job/JobManager", DoNotGenerateAcw=true)]
	public sealed class JobManager : Java.Lang.Object {
		/// <summary>
		/// Peer-member table for the Java.Interop runtime, handed out through JniPeerMembers. The
		/// calls in this class go through JNIEnv directly rather than through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evernote/android/job/JobManager", typeof (JobManager));

		/// <summary>
		/// Stays zero until class_ref first runs. FindClass fills it through the ref argument, and
		/// later reads reuse that handle. The new modifier hides the inherited field of the same
		/// name, so each binding class keeps its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Every method-ID lookup and static call below depends on this class handle, so
				// this resolution comes first in each member.
				return JNIEnv.FindClass ("com/evernote/android/job/JobManager", ref java_class_handle);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and which
		/// C# type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JobManager); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, such as the one returned
		/// by Create or Instance. The transfer value says whether this wrapper takes over the
		/// reference.
		/// </summary>
		internal JobManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr GetImmediateThresholdClass () {
			return class_ref;
		}

		/// <summary>
		/// Zero until AllJobRequests is first read. After that the stored ID is reused, and every
		/// other id_ field in this class follows the same lazy pattern.
		/// </summary>
		static IntPtr id_getAllJobRequests;
		public unsafe global::System.Collections.Generic.ICollection<JobRequest> AllJobRequests {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='getAllJobRequests' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAllJobRequests", "()Ljava/util/Set;", "GetGetAllJobRequestsHandler")]
			get {
				if (id_getAllJobRequests == IntPtr.Zero)
					id_getAllJobRequests = JNIEnv.GetMethodID (class_ref, "getAllJobRequests", "()Ljava/util/Set;");
				try {
					// The returned Java Set is wrapped as a JavaSet, which implements ICollection.
					// TransferLocalRef hands the local reference to that wrapper, so nothing here
					// has to delete it.
					return global::Android.Runtime.JavaSet<JobRequest>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllJobRequests), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getAllJobResults;
		public unsafe global::Android.Util.SparseArray AllJobResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='getAllJobResults' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAllJobResults", "()Landroid/util/SparseArray;", "GetGetAllJobResultsHandler")]
			get {
				if (id_getAllJobResults == IntPtr.Zero)
					id_getAllJobResults = JNIEnv.GetMethodID (class_ref, "getAllJobResults", "()Landroid/util/SparseArray;");
				try {
					// Comes back as the untyped Android SparseArray keyed by int, so callers have
					// to cast the values they read from it.
					return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (JNIEnv.CallObjectMethod  (Handle, id_getAllJobResults), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getAllJobs;
		public unsafe global::System.Collections.Generic.ICollection<Job> AllJobs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='getAllJobs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAllJobs", "()Ljava/util/Set;", "GetGetAllJobsHandler")]
			get {
				if (id_getAllJobs == IntPtr.Zero)
					id_getAllJobs = JNIEnv.GetMethodID (class_ref, "getAllJobs", "()Ljava/util/Set;");
				try {
					// Same pattern as AllJobRequests, but the set elements are wrapped as Job
					// rather than JobRequest.
					return global::Android.Runtime.JavaSet<Job>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllJobs), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_addJobCreator_Lcom_evernote_android_job_JobCreator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='addJobCreator' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobCreator']]"
		[global::Android.Runtime.Register ("addJobCreator", "(Lcom/evernote/android/job/JobCreator;)V", "")]
		public unsafe void AddJobCreator (global::Com.Evernote.Android.Job.IJobCreator jobCreator)
		{
			if (id_addJobCreator_Lcom_evernote_android_job_JobCreator_ == IntPtr.Zero)
				id_addJobCreator_Lcom_evernote_android_job_JobCreator_ = JNIEnv.GetMethodID (class_ref, "addJobCreator", "(Lcom/evernote/android/job/JobCreator;)V");
			try {
				// The one-slot argument block lives on the stack only for this call.
				// JValue(jobCreator) passes the creator's Java handle, so the creator has to be a
				// Java-backed object.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (jobCreator);
				JNIEnv.CallVoidMethod (Handle, id_addJobCreator_Lcom_evernote_android_job_JobCreator_, __args);
			} finally {
			}
		}

		static IntPtr id_cancel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("cancel", "(I)Z", "")]
		public unsafe bool Cancel (int jobId)
		{
			if (id_cancel_I == IntPtr.Zero)
				id_cancel_I = JNIEnv.GetMethodID (class_ref, "cancel", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (jobId);
				// Returns the Java method's boolean result unchanged; nothing on the C# side
				// checks jobId.
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_cancel_I, __args);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_cancelAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='cancelAll' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelAll", "()I", "")]
		public unsafe int CancelAll ()
		{
			if (id_cancelAll == IntPtr.Zero)
				id_cancelAll = JNIEnv.GetMethodID (class_ref, "cancelAll", "()I");
			try {
				// Takes no arguments, so no argument block is built. The Java int result is
				// returned unchanged.
				int __ret = JNIEnv.CallIntMethod  (Handle, id_cancelAll);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_cancelAllForTag_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='cancelAllForTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("cancelAllForTag", "(Ljava/lang/String;)I", "")]
		public unsafe int CancelAllForTag (string tag)
		{
			if (id_cancelAllForTag_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelAllForTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelAllForTag", "(Ljava/lang/String;)I");
			// NewString creates a local Java string reference. The finally block deletes it, so it
			// is released on the normal return and also when the Java call throws.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_tag);
				// The result is read into __ret before the finally block runs, so deleting
				// native_tag cannot affect the returned value.
				int __ret = JNIEnv.CallIntMethod  (Handle, id_cancelAllForTag_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		static IntPtr id_create_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("create", "(Landroid/content/Context;)Lcom/evernote/android/job/JobManager;", "")]
		public static unsafe global::Com.Evernote.Android.Job.JobManager Create (global::Android.Content.Context context)
		{
			// Static methods need GetStaticMethodID and a call on class_ref rather than on Handle,
			// because no JobManager wrapper exists yet.
			if (id_create_Landroid_content_Context_ == IntPtr.Zero)
				id_create_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/content/Context;)Lcom/evernote/android/job/JobManager;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// GetObject returns the C# wrapper already registered for that Java object if
				// there is one. Otherwise it builds a new one through the internal constructor.
				global::Com.Evernote.Android.Job.JobManager __ret = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_getAllJobRequestsForTag_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='getAllJobRequestsForTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAllJobRequestsForTag", "(Ljava/lang/String;)Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Evernote.Android.Job.JobRequest> GetAllJobRequestsForTag (string tag)
		{
			if (id_getAllJobRequestsForTag_Ljava_lang_String_ == IntPtr.Zero)
				id_getAllJobRequestsForTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAllJobRequestsForTag", "(Ljava/lang/String;)Ljava/util/Set;");
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_tag);
				// Same flow as CancelAllForTag: the tag string is released in the finally block
				// after its set has been wrapped.
				global::System.Collections.Generic.ICollection<global::Com.Evernote.Android.Job.JobRequest> __ret = global::Android.Runtime.JavaSet<global::Com.Evernote.Android.Job.JobRequest>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllJobRequestsForTag_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		static IntPtr id_getAllJobsForTag_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='getAllJobsForTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAllJobsForTag", "(Ljava/lang/String;)Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Evernote.Android.Job.Job> GetAllJobsForTag (string tag)
		{
			if (id_getAllJobsForTag_Ljava_lang_String_ == IntPtr.Zero)
				id_getAllJobsForTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAllJobsForTag", "(Ljava/lang/String;)Ljava/util/Set;");
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_tag);
				// Like GetAllJobRequestsForTag, but the wrapped set holds Job elements.
				global::System.Collections.Generic.ICollection<global::Com.Evernote.Android.Job.Job> __ret = global::Android.Runtime.JavaSet<global::Com.Evernote.Android.Job.Job>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllJobsForTag_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		static IntPtr id_getJob_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='getJob' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getJob", "(I)Lcom/evernote/android/job/Job;", "")]
		public unsafe global::Com.Evernote.Android.Job.Job GetJob (int jobId)
		{
			if (id_getJob_I == IntPtr.Zero)
				id_getJob_I = JNIEnv.GetMethodID (class_ref, "getJob", "(I)Lcom/evernote/android/job/Job;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (jobId);
				// If the Java call returns no object, the handle is zero and GetObject yields
				// null, so callers should check the result.
				global::Com.Evernote.Android.Job.Job __ret = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job> (JNIEnv.CallObjectMethod  (Handle, id_getJob_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_getJobRequest_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='getJobRequest' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getJobRequest", "(I)Lcom/evernote/android/job/JobRequest;", "")]
		public unsafe global::Com.Evernote.Android.Job.JobRequest GetJobRequest (int jobId)
		{
			if (id_getJobRequest_I == IntPtr.Zero)
				id_getJobRequest_I = JNIEnv.GetMethodID (class_ref, "getJobRequest", "(I)Lcom/evernote/android/job/JobRequest;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (jobId);
				// Same lookup as GetJob, but the result is wrapped as a JobRequest; a zero handle
				// gives null here too.
				global::Com.Evernote.Android.Job.JobRequest __ret = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (JNIEnv.CallObjectMethod  (Handle, id_getJobRequest_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_instance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='instance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("instance", "()Lcom/evernote/android/job/JobManager;", "")]
		public static unsafe global::Com.Evernote.Android.Job.JobManager Instance ()
		{
			if (id_instance == IntPtr.Zero)
				id_instance = JNIEnv.GetStaticMethodID (class_ref, "instance", "()Lcom/evernote/android/job/JobManager;");
			try {
				// Unlike Create, this takes no context, so it passes no arguments to the static
				// call.
				global::Com.Evernote.Android.Job.JobManager __ret = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_instance), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_removeJobCreator_Lcom_evernote_android_job_JobCreator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='removeJobCreator' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobCreator']]"
		[global::Android.Runtime.Register ("removeJobCreator", "(Lcom/evernote/android/job/JobCreator;)V", "")]
		public unsafe void RemoveJobCreator (global::Com.Evernote.Android.Job.IJobCreator jobCreator)
		{
			if (id_removeJobCreator_Lcom_evernote_android_job_JobCreator_ == IntPtr.Zero)
				id_removeJobCreator_Lcom_evernote_android_job_JobCreator_ = JNIEnv.GetMethodID (class_ref, "removeJobCreator", "(Lcom/evernote/android/job/JobCreator;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the creator's Java handle in the same way as AddJobCreator. The same C#
				// wrapper therefore reaches Java as the same object.
				__args [0] = new JValue (jobCreator);
				JNIEnv.CallVoidMethod (Handle, id_removeJobCreator_Lcom_evernote_android_job_JobCreator_, __args);
			} finally {
			}
		}

		static IntPtr id_schedule_Lcom_evernote_android_job_JobRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobManager']/method[@name='schedule' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[global::Android.Runtime.Register ("schedule", "(Lcom/evernote/android/job/JobRequest;)V", "")]
		public unsafe void Schedule (global::Com.Evernote.Android.Job.JobRequest request)
		{
			if (id_schedule_Lcom_evernote_android_job_JobRequest_ == IntPtr.Zero)
				id_schedule_Lcom_evernote_android_job_JobRequest_ = JNIEnv.GetMethodID (class_ref, "schedule", "(Lcom/evernote/android/job/JobRequest;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The request's Java handle is passed as the only argument, and the Java method
				// returns nothing.
				__args [0] = new JValue (request);
				JNIEnv.CallVoidMethod (Handle, id_schedule_Lcom_evernote_android_job_JobRequest_, __args);
			} finally {
			}
		}

	}
}
