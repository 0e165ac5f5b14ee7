/*
 * Registers one Java package with the type manager so that Java class names under it can be
 * resolved to managed types. The lookup callback fills a table of Java-to-managed name pairs and
 * passes it to Lookup, which returns null for a name with no entry and otherwise resolves the
 * managed name through Type.GetType.
 */
using System;
using Android.Runtime;

namespace Java.Interop
{
	class __TypeRegistrations
	{
		static string[] package_com_evernote_android_job_mappings;
		
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new [] {
					"com/evernote/android/job",
				},
				new Converter<string, Type>[] {
					lookup_com_evernote_android_job_package,
				}
			);
		}
		
		static Type Lookup(string[] mappings, string javaType)
		{
			var e = TypeManager.LookupTypeMapping (mappings, javaType);
			if (e == null)
				return null;
			return Type.GetType (e);
		}
		
		static Type lookup_com_evernote_android_job_package (string klass)
		{
			// The table is built on the first lookup only, and later lookups reuse it.
			if (package_com_evernote_android_job_mappings == null) {
				package_com_evernote_android_job_mappings = new string[]{
					"com/evernote/android/job/JobCreator$AddJobCreatorReceiver:Com.Evernote.Android.Job.JobCreatorAddJobCreatorReceiver",
					"com/evernote/android/job/JobProxy$Common:Com.Evernote.Android.Job.JobProxyCommon",
				};
			}
			return Lookup (package_com_evernote_android_job_mappings, klass);
		}
	}
}
