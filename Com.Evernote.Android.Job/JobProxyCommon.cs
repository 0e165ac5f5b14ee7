/*
 * Lets managed code call the Java nested class JobProxy$Common: its constructor, its instance
 * methods, and a set of static helpers. Each member packs its arguments into a stack-allocated
 * JniArgumentValue array and identifies the Java target by a string of the form name.signature. It
 * then dispatches through the shared _members table: static methods through StaticMethods, and
 * instance methods through InstanceMethods against this object's handle. Object results arrive as
 * JNI local references, and ownership passes to the returned managed wrapper. The static helpers
 * take a JobRequest and return a Java long or int. The instance members act on the Java object
 * that the three-argument constructor creates.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']"
	[global::Android.Runtime.Register ("com/evernote/android/job/JobProxy$Common", DoNotGenerateAcw=true)]
	public sealed class JobProxyCommon : global::Java.Lang.Object {

		/// <summary>
		/// This hides the inherited member of the same name and returns the JobProxy$Common class
		/// handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class is sealed, so the threshold is always JobProxy$Common itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This wraps an existing Java instance without running a Java constructor. The runtime
		/// uses this form when Java hands back an object of this class.
		/// </summary>
		internal JobProxyCommon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This table resolves and caches the class, constructor and method IDs for every call in
		/// this file, keyed by the id strings below.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evernote/android/job/JobProxy$Common", typeof (JobProxyCommon));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/constructor[@name='JobProxy.Common' and count(parameter)=3 and parameter[1][@type='android.app.Service'] and parameter[2][@type='com.evernote.android.job.util.JobCat'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/app/Service;Lcom/evernote/android/job/util/JobCat;I)V", "")]
		public unsafe JobProxyCommon (global::Android.App.Service service, global::Com.Evernote.Android.Job.Util.JobCat cat, int jobId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor passes IntPtr.Zero, so this returns early only if a handle was
			// already attached. That prevents a second Java object being created for one peer.
			if (Handle != IntPtr.Zero)
				return;

			// The signature selects the Java constructor taking Service, JobCat and int. V is the
			// void return that JNI constructors always have.
			const string __id = "(Landroid/app/Service;Lcom/evernote/android/job/util/JobCat;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null service or cat is passed to Java as a null reference. The job id is passed as
			// a JNI int.
			__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
			__args [1] = new JniArgumentValue ((cat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cat).Handle);
			__args [2] = new JniArgumentValue (jobId);
			// Creation is split around SetHandle so that the peer owns the new reference before
			// creation finishes. The order must stay start, SetHandle, finish.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// TransferLocalRef hands the local reference to this object, which manages it from
			// here on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This receives the same argument array as the start call, so both calls see identical
			// values.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='completeWakefulIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("completeWakefulIntent", "(Landroid/content/Intent;)Z", "")]
		public static unsafe bool CompleteWakefulIntent (global::Android.Content.Intent intent)
		{
			// This static call takes an Intent. The Z at the end of the signature means it returns
			// a Java boolean.
			const string __id = "completeWakefulIntent.(Landroid/content/Intent;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			// Static calls go through StaticMethods and need no instance handle.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='executeJobRequest' and count(parameter)=2 and parameter[1][@type='com.evernote.android.job.JobRequest'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("executeJobRequest", "(Lcom/evernote/android/job/JobRequest;Landroid/os/Bundle;)Lcom/evernote/android/job/Job$Result;", "")]
		public unsafe global::Com.Evernote.Android.Job.Job.Result ExecuteJobRequest (global::Com.Evernote.Android.Job.JobRequest request, global::Android.OS.Bundle transientExtras)
		{
			// The return type Job$Result is the nested Java class that maps to Job.Result in
			// managed code.
			const string __id = "executeJobRequest.(Lcom/evernote/android/job/JobRequest;Landroid/os/Bundle;)Lcom/evernote/android/job/Job$Result;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// A null transientExtras bundle is passed as a Java null, like the request argument.
			__args [1] = new JniArgumentValue ((transientExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transientExtras).Handle);
			// This is an instance call: the Java method runs on this object's handle through
			// virtual dispatch.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned local reference is handed to the managed wrapper, which takes ownership
			// of it.
			return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Job.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='getAverageDelayMs' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[Register ("getAverageDelayMs", "(Lcom/evernote/android/job/JobRequest;)J", "")]
		public static unsafe long GetAverageDelayMs (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// The J in the signature marks a Java long return, which reaches managed code as a
			// 64-bit long.
			const string __id = "getAverageDelayMs.(Lcom/evernote/android/job/JobRequest;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='getAverageDelayMsSupportFlex' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[Register ("getAverageDelayMsSupportFlex", "(Lcom/evernote/android/job/JobRequest;)J", "")]
		public static unsafe long GetAverageDelayMsSupportFlex (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// This follows the same static long-returning pattern as GetAverageDelayMs, but calls
			// the Java method whose name ends in SupportFlex.
			const string __id = "getAverageDelayMsSupportFlex.(Lcom/evernote/android/job/JobRequest;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='getEndMs' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[Register ("getEndMs", "(Lcom/evernote/android/job/JobRequest;)J", "")]
		public static unsafe long GetEndMs (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// Java getEndMs has two overloads. This one-argument form selects the signature ending
			// (…JobRequest;)J.
			const string __id = "getEndMs.(Lcom/evernote/android/job/JobRequest;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='getEndMs' and count(parameter)=2 and parameter[1][@type='com.evernote.android.job.JobRequest'] and parameter[2][@type='boolean']]"
		[Register ("getEndMs", "(Lcom/evernote/android/job/JobRequest;Z)J", "")]
		public static unsafe long GetEndMs (global::Com.Evernote.Android.Job.JobRequest request, bool shiftEnd)
		{
			// The two-argument getEndMs is a separate Java method, selected by the added Z in its
			// signature. The string must match it exactly, or the lookup fails.
			const string __id = "getEndMs.(Lcom/evernote/android/job/JobRequest;Z)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// shiftEnd is passed as a JNI boolean in second position, matching the order in the
			// signature.
			__args [1] = new JniArgumentValue (shiftEnd);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='getEndMsSupportFlex' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[Register ("getEndMsSupportFlex", "(Lcom/evernote/android/job/JobRequest;)J", "")]
		public static unsafe long GetEndMsSupportFlex (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// This is another static long helper, for the SupportFlex end value, with the same
			// one-request shape.
			const string __id = "getEndMsSupportFlex.(Lcom/evernote/android/job/JobRequest;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='getPendingRequest' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("getPendingRequest", "(ZZ)Lcom/evernote/android/job/JobRequest;", "")]
		public unsafe global::Com.Evernote.Android.Job.JobRequest GetPendingRequest (bool cleanUpOrphanedJob, bool markStarting)
		{
			// "(ZZ)" means two booleans: cleanUpOrphanedJob first, then markStarting. Swapping the
			// order in the array would swap their meaning in Java.
			const string __id = "getPendingRequest.(ZZ)Lcom/evernote/android/job/JobRequest;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (cleanUpOrphanedJob);
			__args [1] = new JniArgumentValue (markStarting);
			// This runs on this instance and returns a JobRequest reference. It is wrapped with
			// ownership transferred, like ExecuteJobRequest.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.JobRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='getRescheduleCount' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[Register ("getRescheduleCount", "(Lcom/evernote/android/job/JobRequest;)I", "")]
		public static unsafe int GetRescheduleCount (global::Com.Evernote.Android.Job.JobRequest request)
		{
			const string __id = "getRescheduleCount.(Lcom/evernote/android/job/JobRequest;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='getStartMs' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[Register ("getStartMs", "(Lcom/evernote/android/job/JobRequest;)J", "")]
		public static unsafe long GetStartMs (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// This returns a Java long computed on the Java side from the request. This method and
			// GetStartMsSupportFlex follow the same pattern as the end-value helpers.
			const string __id = "getStartMs.(Lcom/evernote/android/job/JobRequest;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='getStartMsSupportFlex' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[Register ("getStartMsSupportFlex", "(Lcom/evernote/android/job/JobRequest;)J", "")]
		public static unsafe long GetStartMsSupportFlex (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// This is the SupportFlex counterpart of GetStartMs. Only the method name in the id
			// string differs.
			const string __id = "getStartMsSupportFlex.(Lcom/evernote/android/job/JobRequest;)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='markStarting' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.JobRequest']]"
		[Register ("markStarting", "(Lcom/evernote/android/job/JobRequest;)V", "")]
		public unsafe void MarkStarting (global::Com.Evernote.Android.Job.JobRequest request)
		{
			// This is an instance call with a void return, so nothing is read back from Java.
			const string __id = "markStarting.(Lcom/evernote/android/job/JobRequest;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job']/class[@name='JobProxy.Common']/method[@name='startWakefulService' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("startWakefulService", "(Landroid/content/Context;Landroid/content/Intent;)Landroid/content/ComponentName;", "")]
		public static unsafe global::Android.Content.ComponentName StartWakefulService (global::Android.Content.Context context, global::Android.Content.Intent intent)
		{
			// This static call takes a Context and an Intent and returns a ComponentName object,
			// so it uses InvokeObjectMethod.
			const string __id = "startWakefulService.(Landroid/content/Context;Landroid/content/Intent;)Landroid/content/ComponentName;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The ComponentName wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
