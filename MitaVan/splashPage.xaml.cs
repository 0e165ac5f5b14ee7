/*
 * Splash screen with a blue background and no navigation bar that, once it appears, replaces
 * itself as the main page with the sign-in page wrapped in a NavigationPage.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace MitaVan
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class splashPage : ContentPage
	{
        

        public splashPage ()
		{

            InitializeComponent ();
            
            NavigationPage.SetHasNavigationBar(this, false);

            this.BackgroundColor = Color.FromHex("#429de3");
          
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();

            Application.Current.MainPage = new NavigationPage(new loginPage());
        }
	}
}
