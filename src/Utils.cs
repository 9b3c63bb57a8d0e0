using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;

namespace Moosaic
{
    public static class Utils
    {
        /// <summary>
        /// Gets the image at a URL (http, https or file), read whole before it is returned
        /// </summary>
        public static Image GetImageFromUrl(string url)
        {
            using (WebClient client = new WebClient())
            {
                return Image.FromStream(new MemoryStream(client.DownloadData(url)));
            }
        }

        /// <summary>
        /// Opens a URL in the browser; on Unix through xdg-open, as Mono's shell execute of a URL fails there
        /// </summary>
        public static void OpenUrl(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", url);
            }
            else
            {
                Process.Start(url);
            }
        }
    }
}
