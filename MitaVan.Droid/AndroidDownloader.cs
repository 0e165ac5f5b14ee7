/*
 * Downloads the file at a URL into a named folder under the app's personal folder. When the
 * download finishes, it raises OnFileDownloaded with the outcome, whether the download succeeded
 * or not. The method is async void, so callers learn the result only through the event.
 */
using System;
using System.IO;
using System.Net.Http;
using MitaVan.Droid;
using Xamarin.Forms;

[assembly: Dependency(typeof(AndroidDownloader))]
namespace MitaVan.Droid
{
    /// <summary>
    /// Saves a file from the portal into a folder of the app's own storage and reports the
    /// outcome through OnFileDownloaded.
    /// </summary>
    public class AndroidDownloader : IDownloader
    {
        public event EventHandler<DownloadEventArgs> OnFileDownloaded;

        public async void DownloadFile(string url, string folder)
        {
            // Starts as a failure, so any exception leaves FileSaved false and Path empty.
            DownloadEventArgs result = new DownloadEventArgs(false);
            try
            {
                string pathToNewFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), folder);
                Directory.CreateDirectory(pathToNewFolder);
                string pathToNewFile = Path.Combine(pathToNewFolder, Path.GetFileName(new Uri(url).LocalPath));
                using (HttpClient client = new HttpClient())
                {
                    File.WriteAllBytes(pathToNewFile, await client.GetByteArrayAsync(url));
                }
                result = new DownloadEventArgs(true) { Path = pathToNewFile };
            }
            catch (Exception)
            {
            }
            OnFileDownloaded?.Invoke(this, result);
        }
    }
}
