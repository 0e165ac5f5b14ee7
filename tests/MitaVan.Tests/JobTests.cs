using System.Linq;
using Firebase.JobDispatcher;
using StandIn;
using Xamarin.Forms;
using Xunit;

namespace MitaVan.Tests
{
	/// <summary>One test for each job in the plan, run from the start as the user does it.</summary>
	public class JobTests : PhoneTest
	{
		[Fact]
		public void Start_FirstRunShowsProfilePageAndSchedulesBothJobs ()
		{
			Launch ();
			Assert.IsType<ProfilePage> (Top);
			Assert.Contains (FirebaseJobDispatcher.Scheduled, j => j.Tag == "main-job-tag" && j.Service.Name == "MainJob");
			Assert.Contains (AndroidJob.Requests, r => (string) r.F ["tag"] == "job_evernoteobs_tag" && (long) r.F ["interval"] == 900000);
			Assert.False (string.IsNullOrEmpty (App.IPAddress));
		}
	}
}
