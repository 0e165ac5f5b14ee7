using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MitaVan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class helpPage : ContentPage
    {
        public helpPage()
        {
            InitializeComponent();

            this.Title = App.appName;
            NavigationPage.SetHasNavigationBar(this, false);

            string url = "http://portal.example/01_SignIn_Mobile_Setup/MobileAppHelp.aspx?";
            string urlparams = "";
            if (Device.OS == TargetPlatform.iOS)
            {
                urlparams = "isriOS=1";
            }    
            else
            {
                urlparams = "isriOS=0";
            }
            

            url = url + urlparams;

            wv.Source = url;
        }
    }
}
