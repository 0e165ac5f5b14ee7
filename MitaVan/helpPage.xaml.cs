/*
 * Shows the help page in a web view and offers a way back to login by replacing the app's root
 * page. That button is hidden once a user is logged in.
 */
using System;
using Xamarin.Forms;

namespace MitaVan
{
    public partial class helpPage : ContentPage {
        
        public helpPage()
		{
            NavigationPage.SetHasNavigationBar(this, true);

            InitializeComponent();
            Title = App.appName;

            


            //If Users are Logged-In then hide the back to login button.
			if (App.isLoggedIn) {
				btnBackToLogin.IsVisible = false;
			}
		}


		protected override async void OnAppearing() {
			base.OnAppearing();

			try {
				webView.Source = "https://www.hrsuite.example/Library/MobileHelp_New.html";
			} catch (Exception e) {
				await DisplayAlert("Error", e.ToString(), "OK");
			}
		}

		private void btnBack_Clicked(object sender, EventArgs e) {
			Application.Current.MainPage = new NavigationPage(new loginPage());
		}

		protected override bool OnBackButtonPressed() {
			// Returning true marks the hardware back press as handled, so it does not leave this
			// page.
			return true;
		}
	}
}
