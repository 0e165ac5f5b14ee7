using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Plugin.Connectivity;

namespace MitaVan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class homePage : ContentPage
    {
        public homePage (string finalURL)
		{
			InitializeComponent();

            if (!CrossConnectivity.Current.IsConnected)
            {
                DisplayAlert(App.appName, "It seems you are offline. Please enable internet and try again.", "OK");
                return;
            }

            this.Title = App.appName;

            wv.Source = finalURL;
            wv.Navigating += (sender, e) =>
            {
                if (wv.Source.ToString().ToLower().Contains("000_app_sign_out.aspx"))
                {
                    return;
                }
            };
        }
    }
}
