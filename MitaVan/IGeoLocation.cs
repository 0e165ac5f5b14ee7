/*
 * Single-method contract whose implementer starts a location service.
 */
namespace MitaVan
{
    public interface IGeoLocation
    {
        void StartLocationService();
    }
}
