/*
 * Two-method contract: return an IP address string and close the app.
 */
namespace MitaVan
{
    public interface IIpAddressManager
    {
        string GetIpAddress();
        void Close_App();
    }
}
