using Android.Content;
using Android.Hardware.Fingerprints;
using Android.OS;

namespace MitaVan.Droid.FingerPrint
{
    /// <summary>
    /// Listens to the fingerprint sensor while the start-up dialog is shown: a match shows the
    /// app again, a miss leaves the dialog up for another try.
    /// </summary>
    public class FingeprintHandler : FingerprintManager.AuthenticationCallback
    {
        private readonly Context mainActivity;

        public FingeprintHandler(Context mainActivity)
        {
            this.mainActivity = mainActivity;
        }

        public void StartAuthentication(FingerprintManager manager, FingerprintManager.CryptoObject cryptoObject)
        {
            CancellationSignal cancellationSignal = new CancellationSignal();
            manager.Authenticate(cryptoObject, cancellationSignal, 0, this, null);
        }

        public override void OnAuthenticationSucceeded(FingerprintManager.AuthenticationResult result)
        {
            ((MainActivity)mainActivity).ShowApp();
        }

        public override void OnAuthenticationFailed()
        {
        }
    }
}
