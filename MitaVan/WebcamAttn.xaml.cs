/*
 * Records an attendance entry with a photo. Building the page shows the employee code and IP
 * address, starts the location calls and opens the camera right away. Each successful capture
 * stores the picture as Base64 in imageString. Register sends that string, along with the remark
 * and values read from App, to the RegisterMobileWebcamAttnData method of the client's
 * HRMWebservice.asmx. A reply containing "1:" counts as success.
 */
using System;
using Xamarin.Forms;
using ImageCircle.Forms.Plugin.Abstractions;
using System.Net;
using System.IO;
using XamarinForms.SQLite;
using SQLite;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;

namespace MitaVan
{
	public partial class WebcamAttn : ContentPage
	{
		/// <summary>
		/// Rebuilt on every capture; imageString holds the Base64 photo bytes that Register sends.
		/// </summary>
		string imageFileName = "";
		string imageString = "";

		public WebcamAttn()
		{
			InitializeComponent();
			Title = App.appName;
			this.txtEmpCode.Text = App.UserProfile.empCode;
			this.lblIpAddress.Text = "IP: " + App.IPAddress;

			// Registration later reads App.latitude, App.longitude and App.curAddress for its
			// geoLocation and physicalAddress values.
			var fn = new methods();
			fn.getCurrentLocation();
			fn.getAddressFromLatLon();

			takePhoto();
		}

		void cboEntryType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Choosing an entry type overwrites the remark with that choice, replacing anything
			// typed earlier.
			this.txtRemark.Text = this.cboEntryType.SelectedItem.ToString();
		}

		void btnTakePhoto_Clicked(object sender, EventArgs e)
		{
			takePhoto();
		}

		void btnRegister_Clicked(object sender, EventArgs e)
		{
			try
			{
				// Checked first, so no web call is attempted while offline.
				if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
				{
					this.DisplayAlert(App.appName, "It seems you are offline. Please enable internet and try again.", "OK");
					return;
				}

				// Source is assigned only after a successful capture, so this blocks registration
				// until a photo exists.
				if (this.imageControl.Source == null)
				{
					this.DisplayAlert(App.appName, "Please take a photo.", "OK");
					return;
				}

				var fn = new methods();
				// geoLocation is sent as latitude and longitude joined by a colon.
				var fParams = new serviceParam[]
				{
					new serviceParam() {paramName="clientAlias", paramValue=App.userData.clientName},
					new serviceParam() { paramName="empCode", paramValue=this.txtEmpCode.Text},
					new serviceParam() { paramName="userId", paramValue=App.UserProfile.userId.ToString()},
					new serviceParam() { paramName="strImageBase64String", paramValue=imageString},
					new serviceParam() { paramName="Remark", paramValue=(this.txtRemark.Text??"").Trim()},
					new serviceParam() { paramName="IPAddress", paramValue=App.IPAddress},
					new serviceParam() { paramName="geoLocation", paramValue=App.latitude + ":" + App.longitude },
					new serviceParam() { paramName="physicalAddress", paramValue=App.curAddress}

				};
				var r = fn.callWebService(App.clientAppURL + @"/WebServices/HRMWebservice.asmx",
					"RegisterMobileWebcamAttnData", fParams);

				// "1:" anywhere in the reply counts as success; any other reply is shown to the
				// user inside the error text.
				if (r.IndexOf("1:") != -1)
				{
					this.DisplayAlert(App.appName, "Attendance Registered.", "OK");
				}
				else
				{
					this.DisplayAlert(App.appName, "Attendance could not be registered. Error: " + r, "OK");
				}
			}
			catch (Exception ex)
			{
				this.DisplayAlert(App.appName, ex.Message, "OK");
			}
		}

		async void takePhoto()
		{
			// The name joins the user name with day, month, two-digit year and 12-hour time, for
			// example MobileAttn_name_070324_030509.jpg.
			imageFileName = "MobileAttn_" + App.userData.userName + "_" + DateTime.Now.ToString("ddMMyy_hhmmss") + ".jpg";

			// Must complete before the availability checks below read the camera state.
			await CrossMedia.Current.Initialize();

			if (!CrossMedia.Current.IsCameraAvailable)
			{
				await DisplayAlert("No Camera", ":( No camera avaialble. Please enable it and try again.", "OK");
				return;
			}

			if (!CrossMedia.Current.IsTakePhotoSupported)
			{
				await DisplayAlert("No Camera", ":( No camera avaialble. Please enable it and try again.", "OK");
				return;
			}

			System.IO.Stream stream;
			System.IO.BinaryReader reader;

			try
			{
				var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
				{
					Directory = "attnImages",
					Name = imageFileName,
					PhotoSize = PhotoSize.Small,
					CompressionQuality = 92
				});

				// A null result means the camera was closed without a photo; the previous image
				// and imageString stay as they were.
				if (file == null)
					return;

				stream = file.GetStream();
				reader = new BinaryReader(stream); 

				// Reads the whole photo in one call, so its length must fit in an int.
				imageString = System.Convert.ToBase64String(reader.ReadBytes((int)stream.Length));
				reader.Dispose();

				// The factory opens a fresh stream for the image control and then disposes the
				// media file; the Base64 copy has already been taken.
				imageControl.Source = ImageSource.FromStream(() =>
				{
					var imStream = file.GetStream();
					file.Dispose();
					return imStream;
				});
			}
			catch (Exception exImg)
			{
				// Any capture failure shows this prompt and puts the exception text in the IP
				// label.
				await DisplayAlert("Error Taking Photo", "Please allow camera access and try again.", "OK");
				this.lblIpAddress.Text = exImg.Message;
				return;
			}
		}

		/// <summary>
		/// Returning true swallows the hardware back button, so the page cannot be left that way.
		/// </summary>
		protected override bool OnBackButtonPressed() { return true; }
	}
}
