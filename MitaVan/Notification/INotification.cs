/*
 * Contract that takes a heading and content and returns a string.
 */
namespace MitaVan.Notification
{
    public interface INotification
    {
        string GetNotification(string MainHeading, string Content);
    }
}
