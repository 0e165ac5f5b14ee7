/*
 * Loads a given address in a web view that stays hidden behind a wait label until navigation
 * finishes. On iOS, when the address differs from App.finalURL, that page loads first. The
 * requested address follows once a URL containing "NewHomePage_Mobile" finishes loading, with
 * IsCalledForHomePage and tempURL carrying this from the constructor to the navigated handler. PDF
 * links open outside the app, and iOS download results are reported in an alert.
 */
using System;
using Xamarin.Forms;

using Plugin.Connectivity;

namespace MitaVan
{
    public partial class homePage : ContentPage {
        private IDownloader downloader = DependencyService.Get<IDownloader>();
        string tempURL = "";
        bool IsCalledForHomePage = true;

        public homePage (string strAppURL)
		{
            downloader.OnFileDownloaded += OnFileDownloaded;
            InitializeComponent();

            // When offline, the constructor returns before any source or title is set, so the web
            // view is left without content.
            if (!CrossConnectivity.Current.IsConnected)
            {
                DisplayAlert(App.appName, "It seems you are offline. Please enable internet and try again.", "OK");
                return;
            }

            Title = App.appName;

            tempURL = strAppURL;

            //If App is opened on IOS device then


            if (Device.OS == TargetPlatform.iOS) {
                if (strAppURL == App.finalURL) {
                    webView.Source = strAppURL;
                    IsCalledForHomePage = true;
                } else {
                    IsCalledForHomePage = false;
                    webView.Source = App.finalURL;
                }
            } else {
                webView.Source = strAppURL;
            }

            
            webView.IsVisible = false;

            lblWait.IsVisible = true;
               
        }


        public void WebPageLoad_Finished(object sender, WebNavigatedEventArgs e) {


            if (Device.OS == TargetPlatform.iOS) {

                // After finalURL loads, this swaps in the requested address. That second load
                // raises this handler again, and a URL without the marker then reveals the view.
                if (e.Url.Contains("NewHomePage_Mobile") && (!IsCalledForHomePage)) {
                    webView.Source = tempURL;
                } else {

                    lblWait.IsVisible = false;
                    webView.IsVisible = true;
                }

            } else {
                webView.IsVisible = true;
                lblWait.IsVisible = false;
            }
        }

        protected override void OnAppearing() {
            base.OnAppearing();
        }

        protected override bool OnBackButtonPressed() {
            return true;

        }

        private void OnFileDownloaded(object sender, DownloadEventArgs e) {
            if (Device.OS == TargetPlatform.iOS) {
                if (e.FileSaved) {
                    DisplayAlert(App.appName, "File Saved Successfully at \"HRMDownloads\" folder", "Ok");
                } else {
                    DisplayAlert(App.appName, "Error while saving the file", "ok ");

                }

            
            }
           
        }

        /// <summary>
        /// Any URL containing ".pdf" anywhere is handed to the system, and the navigation inside
        /// the web view is cancelled.
        /// </summary>
        protected void webOnNavigating(object sender, WebNavigatingEventArgs e) {
            if (e.Url.Contains(".pdf"))
            {
                Device.OpenUri(new Uri(e.Url));
                e.Cancel = true;
                return;
            }
        }
    }
}
