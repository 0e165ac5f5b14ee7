/*
 * Wraps the Java JobProxy26 class on top of the JobProxy24 wrapper and follows the same
 * construction pattern. Every base constructor in the chain is called with a zero handle, so no
 * Java object exists until this class creates one. It then allocates the Java object, attaches its
 * handle with SetHandle, and only then runs the Java constructor. When this is a C# subclass, the
 * allocation targets the subclass's own Java peer rather than plain JobProxy26.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Evernote.Android.Job.V26 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.v26']/class[@name='JobProxy26']"
	[global::Android.Runtime.Register ("com/evernote/android/job/v26/JobProxy26", DoNotGenerateAcw=true)]
	public class JobProxy26 : global::Com.Evernote.Android.Job.V24.JobProxy24 {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evernote/android/job/v26/JobProxy26", typeof (JobProxy26));

		/// <summary>
		/// Hides the JobProxy24 field, so class_ref here resolves JobProxy26 and not its parent.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evernote/android/job/v26/JobProxy26", ref java_class_handle);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JobProxy26); }
		}

		/// <summary>
		/// Passes an existing reference up to JobProxy24's protected constructor. Nothing is
		/// allocated on the Java side.
		/// </summary>
		protected JobProxy26 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.v26']/class[@name='JobProxy26']/constructor[@name='JobProxy26' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe JobProxy26 (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java object is already attached, so a second Java object is
			// never created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);

				// Calls from a C# subclass take this branch, and the Java peer class is chosen
				// from GetType() together with the constructor signature. Plain JobProxy26 instead
				// uses the cached constructor ID on class_ref.
				if (GetType () != typeof (JobProxy26)) {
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
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.v26']/class[@name='JobProxy26']/constructor[@name='JobProxy26' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe JobProxy26 (global::Android.Content.Context context, string logTag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The log tag travels as a local Java string. Because the finally block deletes it, it
			// is released on the subclass early return, on the normal path and when construction
			// throws.
			IntPtr native_logTag = JNIEnv.NewString (logTag);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_logTag);

				if (GetType () != typeof (JobProxy26)) {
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
