/*
 * Holds the display data for one menu entry: a key name, shown text and an image name, plus flags
 * that mark it as a notification, fingerprint or auto-login entry with that entry's count or
 * toggle state.
 */
using System;
using System.IO;

using System.Net.Http;
using Xamarin.Forms;
using Plugin.Geolocator;
using Xamarin.Essentials;
using System.Net.Http.Headers;
using Plugin.Permissions;
using Plugin.Geolocator.Abstractions;

namespace MitaVan
{
	public class MenuItems
	{
		/// <summary>
		/// Only the three strings are required, so the optional values default to false or zero for
		/// plain entries; IsToggledFinger and IsToggledAutoLogin come before IsAutoLoginMenu in the
		/// argument order.
		/// </summary>
		public MenuItems(string mnuName, string mnuText, string imgName, 
			bool IsNotificationMenu = false, int TodayNotificationCount = 0,
		bool IsFingerPrintMenu = false, bool IsToggledFinger = false, bool IsToggledAutoLogin = false, bool IsAutoLoginMenu = false)
		{
			menuName = mnuName;
			menuText = mnuText;
			imageName = imgName;
			this.IsNotificationMenu = IsNotificationMenu;
			this.TodayNotificationCount = TodayNotificationCount;
			this.IsFingerPrintMenu = IsFingerPrintMenu;
			this.IsToggledFinger = IsToggledFinger;
			this.IsAutoLoginMenu = IsAutoLoginMenu;
			this.IsToggledAutoLogin = IsToggledAutoLogin;
		}

		public string menuName { set; get; }
		public string menuText { set; get; }
		public string imageName { set; get; }
		public bool IsNotificationMenu { set; get; }
		public int TodayNotificationCount { set; get; }
		public bool IsFingerPrintMenu { set; get; }
		public bool IsToggledFinger { set; get; }
		public bool IsAutoLoginMenu { set; get; }
		public bool IsToggledAutoLogin { set; get; }
	}
}
