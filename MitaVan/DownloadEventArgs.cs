/*
 * A download's outcome: FileSaved, and Path, which stays empty unless saved.
 */
using System;

namespace MitaVan
{
	public class DownloadEventArgs : EventArgs
	{
		public bool FileSaved;
		public string Path = "";

		public DownloadEventArgs(bool fileSaved)
		{
			FileSaved = fileSaved;
		}
	}
}
