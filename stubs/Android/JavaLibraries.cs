// Stand-in for the Java side of the android-job library and for Firebase JobDispatcher: the
// members this program calls keep scheduled requests, and the phone runs them when asked.
using System;
using System.Collections.Generic;
using System.Linq;
using StandIn;

namespace StandIn
{
	/// <summary>android-job as the Java VM holds it: JobManager, JobRequest and its builder, the constants.</summary>
	public static class AndroidJob
	{
		const string P = "com/evernote/android/job/";
		static JObject manager;
		static int nextId;
		/// <summary>Scheduled requests, and the result of each job run.</summary>
		public static readonly List<JObject> Requests = new List<JObject> ();
		public static readonly List<string> Results = new List<string> ();

		static void M (string cls, string member, Func<JObject, object [], object> body) => JavaVM.Methods [P + cls + "|" + member] = body;

		static void Constants (string cls, params string [] names)
		{
			foreach (var n in names)
				JavaVM.StaticFields [P + cls + "|" + n + ".L" + P + cls + ";"] = () => JavaVM.New (P + cls, n);
		}

		internal static void Register ()
		{
			JavaVM.Super [P + "JobManager"] = "java/lang/Object";
			M ("JobManager", "create.(Landroid/content/Context;)L" + P + "JobManager;", (s, a) => {
				if (a [0] == null)
					throw new Java.Lang.IllegalArgumentException ("Context cannot be null");
				if (manager == null) {
					manager = JavaVM.New (P + "JobManager");
					manager.F ["creators"] = new List<JObject> ();
				}
				return manager;
			});
			M ("JobManager", "instance.()L" + P + "JobManager;", (s, a) => manager ?? throw new Java.Lang.IllegalStateException ("You need to call create() at least once to create the singleton"));
			M ("JobManager", "addJobCreator.(L" + P + "JobCreator;)V", (s, a) => { ((List<JObject>) s.F ["creators"]).Add ((JObject) a [0]); return null; });
			M ("JobManager", "cancel.(I)Z", (s, a) => { lock (Requests) return Requests.RemoveAll (r => (int) r.F ["id"] == (int) a [0]) > 0; });

			M ("JobRequest$Builder", "<init>.(Ljava/lang/String;)V", (s, a) => {
				var tag = ((JObject) a [0])?.Str;
				if (string.IsNullOrEmpty (tag))
					throw new Java.Lang.IllegalArgumentException ("tag can't be empty");
				s.F ["tag"] = tag;
				s.F ["interval"] = 0L;
				s.F ["network"] = "ANY";
				s.F ["updateCurrent"] = false;
				return null;
			});
			M ("JobRequest$Builder", "setRequiresDeviceIdle.(Z)L" + P + "JobRequest$Builder;", (s, a) => { s.F ["deviceIdle"] = a [0]; return s; });
			M ("JobRequest$Builder", "setRequiredNetworkType.(L" + P + "JobRequest$NetworkType;)L" + P + "JobRequest$Builder;", (s, a) => { s.F ["network"] = ((JObject) a [0]).Str; return s; });
			M ("JobRequest$Builder", "setPeriodic.(J)L" + P + "JobRequest$Builder;", (s, a) => {
				if ((long) a [0] < 15 * 60 * 1000)
					throw new Java.Lang.IllegalArgumentException ("intervalMs is out of range of [900000, " + long.MaxValue + "] (too low)");
				s.F ["interval"] = a [0];
				return s;
			});
			M ("JobRequest$Builder", "setUpdateCurrent.(Z)L" + P + "JobRequest$Builder;", (s, a) => { s.F ["updateCurrent"] = a [0]; return s; });
			M ("JobRequest$Builder", "build.()L" + P + "JobRequest;", (s, a) => {
				var r = JavaVM.New (P + "JobRequest");
				foreach (var f in s.F)
					r.F [f.Key] = f.Value;
				return r;
			});
			M ("JobRequest", "schedule.()I", (s, a) => {
				if (manager == null)
					throw new Java.Lang.IllegalStateException ("You need to call create() at least once to create the singleton");
				lock (Requests) {
					if ((bool) s.F ["updateCurrent"])
						Requests.RemoveAll (r => (string) r.F ["tag"] == (string) s.F ["tag"]);
					s.F ["id"] = ++nextId;
					Requests.Add (s);
				}
				return nextId;
			});
			M ("Job", "<init>.()V", (s, a) => null);
			Constants ("JobRequest$NetworkType", "ANY", "CONNECTED", "UNMETERED", "NOT_ROAMING", "METERED");
			Constants ("Job$Result", "SUCCESS", "FAILURE", "RESCHEDULE");
		}

		/// <summary>
		/// Runs every scheduled request as the library does when its time comes: the added creators
		/// are asked for the job by tag, its onRunJob gets the request's params, and a periodic
		/// request stays scheduled.
		/// </summary>
		public static void RunScheduled ()
		{
			List<JObject> due;
			lock (Requests) due = Requests.ToList ();
			foreach (var request in due) {
				var tag = (string) request.F ["tag"];
				foreach (var creator in manager == null ? new List<JObject> () : ((List<JObject>) manager.F ["creators"]).ToList ()) {
					var job = (JObject) JavaVM.Call (creator.Handle, "create.(Ljava/lang/String;)L" + P + "Job;", new object [] { JavaVM.New ("java/lang/String", tag) });
					if (job == null)
						continue;
					var parameters = JavaVM.New (P + "Job$Params");
					parameters.F ["id"] = request.F ["id"];
					parameters.F ["tag"] = tag;
					var result = (JObject) JavaVM.Call (job.Handle, "onRunJob.(L" + P + "Job$Params;)L" + P + "Job$Result;", new object [] { parameters });
					lock (Results) Results.Add (tag + ": " + (result?.Str ?? "null"));
					if ((long) request.F ["interval"] == 0)
						lock (Requests) Requests.Remove (request);
					break;
				}
			}
		}
	}
}

namespace Firebase.JobDispatcher
{
	public interface IDriver { }

	public class GooglePlayDriver : Java.Lang.Object, IDriver
	{
		/// <summary>
		/// The context is ignored here; the real GooglePlayDriver uses it to reach Google Play
		/// services, which run the jobs.
		/// </summary>
		public GooglePlayDriver (Android.Content.Context context) { }
	}

	public class JobTrigger : Java.Lang.Object
	{
		public int WindowStart { get; internal set; }
		public int WindowEnd { get; internal set; }
	}

	public static class Trigger
	{
		public static JobTrigger ExecutionWindow (int windowStart, int windowEnd) => new JobTrigger { WindowStart = windowStart, WindowEnd = windowEnd };
	}

	public static class Lifetime
	{
		public const int UntilNextBoot = 1;
		public const int Forever = 2;
	}

	public interface IJobParameters
	{
		string Tag { get; }
	}

	class JobParameters : Java.Lang.Object, IJobParameters
	{
		public string Tag { get; set; }
	}

	public class Job : Java.Lang.Object
	{
		public string Tag { get; internal set; }
		public Type Service { get; internal set; }
		public int Lifetime { get; internal set; }
		public bool Recurring { get; internal set; }
		public bool ReplaceCurrent { get; internal set; }
		public JobTrigger Trigger { get; internal set; }

		public class Builder : Java.Lang.Object
		{
			readonly Job job = new Job ();
			public Builder SetService<T> (string tag) where T : JobService { job.Service = typeof (T); job.Tag = tag; return this; }
			public Builder SetLifetime (int lifetime) { job.Lifetime = lifetime; return this; }
			public Builder SetRecurring (bool recurring) { job.Recurring = recurring; return this; }
			public Builder SetReplaceCurrent (bool replaceCurrent) { job.ReplaceCurrent = replaceCurrent; return this; }
			public Builder SetTrigger (JobTrigger trigger) { job.Trigger = trigger; return this; }
			/// <summary>
			/// Returns the one Job this builder fills, with no checks; the library's Build
			/// validates the job through the dispatcher's validator and throws when it is invalid.
			/// </summary>
			public Job Build () => job;
		}
	}

	public class FirebaseJobDispatcher : Java.Lang.Object
	{
		/// <summary>Kept jobs by tag, and each finished run as "tag: needsReschedule".</summary>
		public static readonly List<Job> Scheduled = new List<Job> ();
		public static readonly List<string> Finished = new List<string> ();

		/// <summary>
		/// The driver is ignored; the real dispatcher hands every schedule and cancel request to
		/// its driver.
		/// </summary>
		public FirebaseJobDispatcher (IDriver driver) { }

		public Job.Builder NewJobBuilder () => new Job.Builder ();

		public void MustSchedule (Job job)
		{
			// Never fails here; the real MustSchedule throws when the driver reports that
			// scheduling did not succeed.
			lock (Scheduled) {
				var current = Scheduled.FindIndex (j => j.Tag == job.Tag);
				if (current < 0)
					Scheduled.Add (job);
				else if (job.ReplaceCurrent)
					Scheduled [current] = job;
			}
		}

		/// <summary>Runs each kept job as the driver does when its window opens: a new service of its type gets OnStartJob.</summary>
		public static void RunScheduled ()
		{
			List<Job> due;
			lock (Scheduled) due = Scheduled.ToList ();
			foreach (var job in due) {
				var service = (JobService) Activator.CreateInstance (job.Service, true);
				service.OnStartJob (new JobParameters { Tag = job.Tag });
				if (!job.Recurring)
					lock (Scheduled) Scheduled.Remove (job);
			}
		}
	}

	public abstract class JobService : Android.App.Service
	{
		public abstract bool OnStartJob (IJobParameters job);
		public abstract bool OnStopJob (IJobParameters job);

		public void JobFinished (IJobParameters job, bool needsReschedule)
		{
			// Only records the finished run; the real JobFinished tells the dispatcher the job is
			// done, and a true needsReschedule makes it schedule the job again.
			lock (FirebaseJobDispatcher.Finished) FirebaseJobDispatcher.Finished.Add (job.Tag + ": " + needsReschedule);
		}
	}
}
