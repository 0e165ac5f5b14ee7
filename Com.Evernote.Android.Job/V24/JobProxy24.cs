/*
 * Wraps the Java JobProxy24 class, which extends the JobProxy21 wrapper, so C# code can create it
 * or subclass it. Each public constructor starts from an empty base wrapper and then builds the
 * Java object in two steps: StartCreateInstance allocates it, SetHandle attaches it to this
 * wrapper, and FinishCreateInstance runs the Java constructor. A C# subclass gets an instance of
 * its own Java peer class, found from GetType(), instead of plain JobProxy24.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Evernote.Android.Job.V24 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.v24']/class[@name='JobProxy24']"
	[global::Android.Runtime.Register ("com/evernote/android/job/v24/JobProxy24", DoNotGenerateAcw=true)]
	public class JobProxy24 : global::Com.Evernote.Android.Job.V21.JobProxy21 {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evernote/android/job/v24/JobProxy24", typeof (JobProxy24));

		/// <summary>
		/// The new modifier hides the JobProxy21 field, so this class keeps its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evernote/android/job/v24/JobProxy24", ref java_class_handle);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JobProxy24); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object without creating a new one. Subclass
		/// wrappers also chain through it.
		/// </summary>
		protected JobProxy24 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.v24']/class[@name='JobProxy24']/constructor[@name='JobProxy24' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe JobProxy24 (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime already attached a Java object, for example when
			// Java created the instance itself, so nothing more is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);

				// For a C# subclass, the Java peer is created by type and signature, so Java-side
				// overrides reach the subclass. Because the handle is set before
				// FinishCreateInstance, the wrapper already owns it while the Java constructor
				// runs.
				if (GetType () != typeof (JobProxy24)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.v24']/class[@name='JobProxy24']/constructor[@name='JobProxy24' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe JobProxy24 (global::Android.Content.Context context, string logTag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Created after the Handle check, so an early return there allocates no string. On the
			// return inside the subclass branch, the finally block still deletes it.
			IntPtr native_logTag = JNIEnv.NewString (logTag);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_logTag);

				if (GetType () != typeof (JobProxy24)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_logTag);
			}
		}

	}
}
