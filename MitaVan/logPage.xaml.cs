/*
 * Lists the locally stored GPS post log and opens a map for any entry's coordinates. The
 * constructor opens the SQLite connection through the dependency service and fills the list at
 * once. The refresh button re-reads the gpsPostLog table through refreshData. Each row's button
 * passes a "lat:lon" string that viewMap splits and hands to methods.viewMap.
 */
using System;
using System.Linq;
using SQLite;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamarinForms.SQLite.SQLite;

namespace MitaVan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class logPage : ContentPage
    {
        private readonly SQLiteConnection _sqLiteConnection;

        public logPage()
        {
            InitializeComponent();
            Title = "Post Log";
            try
            {
                _sqLiteConnection = DependencyService.Get<ISQLite>().GetConnection();
                _sqLiteConnection.CreateTable<userInfo>();
            }
            catch (SQLiteException ex)
            {
                DisplayAlert("Error", ex.Message, "OK");
            }

            refreshData();
        }

        private void Refresh_clicked(object sender, EventArgs e)
        {
            try
            {
                refreshData();
            }
            catch (Exception ex)
            {
                DisplayAlert("Error", ex.ToString(), "OK");
            }
        }

        private void refreshData()
        {
            // The whole table is loaded and bound in one step, so each refresh replaces the list
            // contents rather than appending to them.
            var infoTable = _sqLiteConnection.Table<gpsPostLog>().ToList();
            lstLogs.ItemsSource = infoTable;
        }

        void viewMap(object Sender, EventArgs args)
        {
            try
            {
                string addr = ((Xamarin.Forms.Button)Sender).CommandParameter.ToString();
                // A colon must appear after the first character; "12.9:77.6" becomes "12.9" and
                // "77.6", while an empty value or ":77.6" is ignored without any alert.
                if (addr.Trim() != "" && addr.IndexOf(":") > 0)
                {
                    string[] latlon = addr.Split(':');
                    methods hm = new methods();
                    hm.viewMap(latlon[0], latlon[1]);
                }
            } catch(Exception ex)
            {
                DisplayAlert("Error", ex.ToString(), "OK");
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the hardware back press, so this page cannot be left that
            // way.
            return true;
        }

    }

}
