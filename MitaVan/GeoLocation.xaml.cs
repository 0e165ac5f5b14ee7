/*
 * Lets the user post their current position as a time punch and browse punch records for a chosen
 * day. The two top buttons switch between the post panel and the log panel. Showing the logs calls
 * GetPunchData, which queries the web service, turns the XML reply into GeoLogModal rows and binds
 * them to the list. Posting and refreshing read and show the static App location fields, so each
 * handler depends on whatever those fields hold at that moment.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MitaVan
{
    public partial class GeoLocation : ContentPage
    {
        /// <summary>
        /// Single helper instance used by every handler here for location lookups, web service
        /// calls and opening the map.
        /// </summary>
        methods hm = new methods();
        public GeoLocation()
        {
            InitializeComponent();
            Title = "Punch Time";
            // Preselects "Punch" so the PunchType sent by PostMyLocation_Clicked has a value
            // before the user touches the picker.
            cboEntryType.SelectedItem = "Punch";
            hm.getCurrentLocation();
            hm.getAddressFromLatLon();
            // Shows App.curAddress as it stands once both helper calls return; Refresh_Location
            // updates the label the same way later.
            lblAddress.Text = App.curAddress;
        }

        public void ShowPostLocation_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Only this handler and ShowGeoLogs_Clicked swap the blue and gray button colors
                // that mark the active panel; any exception is swallowed.
                PostLocationLayout.IsVisible = true;
                timelineListView.IsVisible = false;
                SearchArea.IsVisible = false;
                btnShowPostLocation.BackgroundColor = Color.Blue;
                btnShowGeoLogs.BackgroundColor = Color.Gray;
            }
            catch (Exception) { }
        }
        public void ShowGeoLogs_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The list's visibility is left to GetPunchData, which shows or hides it depending
                // on whether records came back.
                PostLocationLayout.IsVisible = false;
                SearchArea.IsVisible = true;
                btnShowPostLocation.BackgroundColor = Color.Gray;
                btnShowGeoLogs.BackgroundColor = Color.Blue;
                GetPunchData();
            }
            catch (Exception) { }
        }
        public void GetPunchData()
        {
            try
            {
                // Both fetch buttons are disabled while the call runs and re-enabled in the
                // finally block, even when the call or parsing throws; the empty catch then leaves
                // the list as it was.
                btnShowGeoLogs.IsEnabled = false;
                btnSearch.IsEnabled = false;
                // The date goes out as day, three-letter month abbreviation and four-digit year
                // separated by slashes; the invariant culture keeps the month name in English
                // whatever the device language.
                var myparam = new serviceParam[]
                {
                    new serviceParam{paramName="clientAlias", paramValue = App.userData.clientName },
                    new serviceParam{paramName="EmpId", paramValue = App.UserProfile.empId.ToString() },
                    new serviceParam{paramName="Date", paramValue = SelectPunchDate.Date.ToString("dd/MMM/yyyy", CultureInfo.InvariantCulture) }
                };

                String resData = hm.callWebService(App.clientAppURL + "/WebServices/HRMWebservice.asmx", "GetPunchRecords", myparam);

                // An empty reply means no records, so the heading shows a message and the list is
                // hidden and unbound.
                if (resData != "")
                {

                    // The reply is a run of sibling elements, so it is wrapped in a root to parse;
                    // Descendants skips that root even though it shares the GeoPunchData name, so
                    // each inner element becomes one row, and a missing child element yields null
                    // through the string cast.
                    var data = XDocument.Parse("<GeoPunchData>" + resData + "</GeoPunchData>").Descendants("GeoPunchData")
                        .Select(x => new GeoLogModal
                        {
                            Address = (String)x.Element("GeoAddress"),
                            PunchDateTime = (String)x.Element("PunchDateTime"),
                            PunchType = (String)x.Element("PunchType")
                        }).ToList();

                    List<GeoLogModal> liTime = new List<GeoLogModal>();
                    foreach (GeoLogModal li in data)
                    {
                        // Skip if PunchDateTime is null or blank.
                        if (li.PunchDateTime != null && li.PunchDateTime != "")
                        {
                            liTime.Add(li);
                        }
                    }

                    // Binding a new list replaces any earlier search result; IsLast is left false
                    // on every row.
                    timelineListView.ItemsSource = liTime;
                    lblHeading.IsVisible = false;
                    timelineListView.IsVisible = true;
                }
                else
                {
                    lblHeading.IsVisible = true;
                    lblHeading.Text = "No records found.";
                    timelineListView.IsVisible = false;
                    timelineListView.ItemsSource = null;
                }

            }
            catch (Exception)
            {
            }
            finally
            {
                btnShowGeoLogs.IsEnabled = true;
                btnSearch.IsEnabled = true;
            }
        }

        private void timelineListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Clearing the selection stops the tapped row staying highlighted and lets the same
            // row be tapped again.
            timelineListView.SelectedItem = null;
        }
        void OnSearchPunchData(object sender, EventArgs e)
        {
            GetPunchData();
        }


        public async void PostMyLocation_Clicked(object sender, EventArgs e)
        {
            // Without both coordinates nothing is sent, and the user is told to enable location
            // instead.
            if (App.latitude.Trim() == "" || App.longitude.Trim() == "")
            {
                await DisplayAlert(App.appName, "Please enable your location and try again.", "OK");
                return;
            }

            var myparam = new serviceParam[11]
            {
                new serviceParam{paramName="Latitude",
                    paramValue = App.latitude.Trim() },
                new serviceParam{paramName="Longitude",
                     paramValue = App.longitude.Trim() },
                new serviceParam{paramName="Address", paramValue = App.curAddress},
                new serviceParam{paramName="IPAddress", paramValue = App.IPAddress},
                new serviceParam{paramName="clientAlias", paramValue = App.userData.clientName},
                new serviceParam{paramName="PunchType", paramValue = cboEntryType.SelectedItem.ToString()},
                new serviceParam{paramName="EmpCode", paramValue = App.UserProfile.empCode},
                new serviceParam{paramName="EntryByUserId", paramValue = App.UserProfile.userId.ToString()},
                new serviceParam{paramName="Remark", paramValue = ""},
                new serviceParam{paramName="EmpId", paramValue = App.UserProfile.empId.ToString()},
                null
            };

            String resData = hm.callWebService(App.clientAppURL + "/WebServices/HRMWebservice.asmx", "SavePunchTime", myparam);

            // "1:" and "0:" replies carry the portal's message; a bare "0" means punching from
            // mobile is not allowed.
            if (resData.Contains("1:"))
            {
                // Contains matches anywhere, so "1:" is tested first and Replace strips every
                // occurrence; a reply of "1:Saved" shows "Saved".
                await DisplayAlert(App.appName, resData.Replace("1:", ""), "OK");
            }
            else if (resData.Contains("0:"))
            {
                await DisplayAlert(App.appName, resData.Replace("0:", ""), "OK");
            }
            else if (resData.Trim() == "0")
            {
                // Reached only when no "0:" appears, so a trimmed "0" alone gets the fixed refusal
                // text.
                await DisplayAlert(App.appName, "Sorry, you are not allowed to punch time from mobile.", "OK");
            }
            else
            {
                await DisplayAlert(App.appName, resData, "OK");
            }
        }

        private async void Refresh_Location(object sender, EventArgs e)
        {
            try
            {
                // The grid is dimmed and the activity row shown for a two-second pause before the
                // refresh; both are restored on success and in the catch.
                activityRow.IsVisible = true;
                MainGrid.Opacity = 0.5;
                await System.Threading.Tasks.Task.Delay(2000);

                hm.refreshLocationData(2);
                lblAddress.Text = App.curAddress;

                MainGrid.Opacity = 1.0;
                activityRow.IsVisible = false;
            }
            catch (Exception)
            {
                MainGrid.Opacity = 1.0;
                activityRow.IsVisible = false;
            }
        }

        private void ViewMap_clicked(object sender, EventArgs e)
        {
            try
            {
                // Any exception is shown with its full text; the alert task is not awaited, so the
                // handler returns at once.
                hm.viewMap(App.latitude, App.longitude);
            }
            catch (Exception ex)
            {
                DisplayAlert("Error", ex.ToString(), "OK");
            }
        }

        public void OnDateSelected(object sender, DateChangedEventArgs args)
        {

        }

        public void OnSwitchToggled(object sender, ToggledEventArgs args)
        {

        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the hardware back button does not
            // leave this page.
            return true;
        }
    }

    /// <summary>
    /// One row of the punch log list, filled from the GeoAddress, PunchDateTime and PunchType
    /// elements of the reply; IsLast is never set in this page.
    /// </summary>
    public class GeoLogModal
    {
        public string PunchDateTime { set; get; }
        public string PunchType { set; get; }
        public string Address { set; get; }
        public bool IsLast { set; get; }
    }
}
