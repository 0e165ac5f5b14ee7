/*
 * Blocks the app while offline: Retry re-checks connectivity and replaces the main page with a new
 * copy of this page or with the sign-in page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using Plugin.Connectivity;
namespace MitaVan
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class offlinePage : ContentPage
	{
		public offlinePage ()
		{
			InitializeComponent ();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        private void Retry_Clicked(object sender, EventArgs e)
        {
            if (CrossConnectivity.Current.IsConnected == false)
                Application.Current.MainPage = new offlinePage();
            else
                Application.Current.MainPage = new loginPage();
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the back press so this page stays.
            return true;
        }
    }
}
