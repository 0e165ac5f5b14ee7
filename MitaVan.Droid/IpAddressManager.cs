using System;
using System.Linq;
using System.Net.Sockets;

using Android.Content.PM;
using System.Net;
using Android.Content;
using MitaVan.Droid;
using System.Diagnostics;
using Xamarin.Forms;

[assembly: Dependency(typeof(IpAddressManager))]
namespace MitaVan.Droid
{
    public class IpAddressManager : IIpAddressManager
    {
        public string GetIpAddress()
        {
            IPAddress[] ipAddresses = Dns.GetHostAddresses(Dns.GetHostName());
            if (ipAddresses != null)
            {
                // Prefers an IPv4 address that is not loopback, else the first one listed; null
                // when there is none.
                var address = ipAddresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a)) ?? ipAddresses.FirstOrDefault();
                return address?.ToString();
            }

            return null;
        }

        public void Close_App()
        {
            try
            {
                // With a fingerprint lock in use only the activity stack is finished; otherwise
                // the whole process is killed.
                if (App.isFingerPrintSupported == true && App.isFingerPrintRegistered == true)
                {
                    Android.App.Activity activity = (Android.App.Activity)Forms.Context;
                    activity.FinishAffinity();
                }
                else
                {
                    Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
