/*
 * Shows a page titled with the app name and with its navigation bar hidden.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MitaVan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class exitPage : ContentPage
    {
        public exitPage()
        {
            InitializeComponent();

            this.Title = App.appName;
            NavigationPage.SetHasNavigationBar(this, false);
        }
    }
}
