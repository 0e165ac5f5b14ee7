/*
 * Lets the user edit the one login profile (app URL, client alias, username, password) kept in a
 * local SQLite userInfo table. The constructor opens the connection, makes sure the table exists,
 * and fills the fields from the row with key 1. If the table is empty, it fills default URL and
 * client values and hides Cancel instead. Saving checks the required fields, replaces the table's
 * contents with one row, publishes it to App.userData and returns to the login page. Cancel
 * returns to the login page without writing anything.
 */
using System;
using Xamarin.Forms;
using ImageCircle.Forms.Plugin.Abstractions;
using XamarinForms.SQLite;
using SQLite;


namespace MitaVan
{
	public partial class ProfilePage : ContentPage
	{
		bool rememberPwd;
		bool autoLogin;
		/// <summary>
		/// Set once in the constructor and reused by Save_Clicked for the drop, create and insert
		/// steps.
		/// </summary>
		private readonly SQLiteConnection _sqLiteConnection;
		public ProfilePage()
		{
			InitializeComponent();
			Title = "Edit Profile";

			try
			{
				_sqLiteConnection = DependencyService.Get<XamarinForms.SQLite.SQLite.ISQLite>().GetConnection();
				_sqLiteConnection.CreateTable<userInfo>();
			}
			catch (SQLiteException ex)
			{
				this.DisplayAlert("Error", ex.Message, "OK");
			}
			if (_sqLiteConnection.ExecuteScalar<int>("SELECT Count(*) FROM userInfo") > 0)
			{
				// Save_Clicked always writes the record with ID 1, so this key fetches the single
				// stored profile.
				userInfo u = _sqLiteConnection.Get<userInfo>(1);
				this.txtAppURL.Text = u.appURL;
				this.txtClientAlias.Text = u.clientName;
				this.txtUsername.Text = u.userName;
				if (u.rememberPWD)
				{
					this.txtPassword.Text = u.userPassword;
				}
				else
				{
					this.txtPassword.Text = "";
				}
				// Kept in fields so a save carries the stored flags forward; the page has no
				// control that changes them.
				this.rememberPwd = u.rememberPWD;
				this.autoLogin = u.autoLogin;
				this.btnCancel.IsVisible = true;
			}
			else
			{
				this.txtAppURL.Text = "https://www.hrportal.example";
				this.txtClientAlias.Text = "DemoClient";
				this.txtUsername.Text = "";
				this.txtPassword.Text = "";
				this.btnCancel.IsVisible = false;
			}


		}

		void ShowPassword_Tapped(object sender, EventArgs e)
		{
			if (txtPassword.IsPassword)
			{
				txtPassword.IsPassword = false;
				eye.Source = "HidePass.png";
			}
			else
			{
				txtPassword.IsPassword = true;
				eye.Source = "ShowPass.png";
			}

		}

		void Save_Clicked(object sender, EventArgs e)
		{
			try
			{
				if ((this.txtAppURL.Text.Trim() == "") ||
					(this.txtUsername.Text.Trim() == "") ||
					(this.txtPassword.Text.Trim() == "")
					)
				{
					this.DisplayAlert(App.appName, "Please fill in all the compulsory (*) fields.", "OK");
					return;
				}

				var uInfo = new userInfo()
				{
					ID = 1,
					appURL = this.txtAppURL.Text.Trim(),
					clientName = this.txtClientAlias.Text.Trim(),
					userName = this.txtUsername.Text.Trim(),
					userPassword = this.txtPassword.Text.Trim(),
					rememberPWD = this.rememberPwd,
					autoLogin = this.autoLogin
				};

				// The check above already rejects a blank password, so every record saved from
				// here has rememberPWD set to true.
				if(uInfo.userPassword.Trim()!="")
				{
					uInfo.rememberPWD = true;
				}

				// Dropping and recreating the table leaves exactly one row after the insert, so a
				// second save cannot fail on a duplicate ID 1.
				_sqLiteConnection.DropTable<userInfo>();
				_sqLiteConnection.CreateTable<userInfo>();
				_sqLiteConnection.Insert(uInfo);

				App.userData = uInfo;

				// The root page is replaced, not pushed, so there is no back navigation to this
				// page.
				Application.Current.MainPage = new loginPage();


			}
			catch (SQLiteException ex)
			{
				this.DisplayAlert("Error", ex.Message, "OK");
			}
		}

		void Cancel_Clicked(object sender, EventArgs e)
		{
			Application.Current.MainPage = new loginPage();
		}
	}
}
