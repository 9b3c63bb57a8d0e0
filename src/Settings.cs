using System.IO;

namespace Moosaic
{
    /// <summary>
    /// The program's settings as the forms use them; what they set is saved for the next run
    /// </summary>
    public static class Settings
    {
        private static Properties.Settings Default
        {
            get { return Properties.Settings.Default; }
        }

        public static string FlickrAPIKey
        {
            get { return Default.FlickrAPIKey; }
        }

        public static string SharedSecret
        {
            get { return Default.SharedSecret; }
        }

        public static string FlickrAuthToken
        {
            get { return Default.FlickrAuthToken; }
            set
            {
                Default.FlickrAuthToken = value;
                Default.Save();
            }
        }

        public static string FlickrUserName
        {
            set
            {
                Default.FlickrUserName = value;
                Default.Save();
            }
        }

        public static int MosaicNumber
        {
            get { return Default.MosaicNumber; }
            set
            {
                Default.MosaicNumber = value;
                Default.Save();
            }
        }

        /// <summary>
        /// The system temp folder, with its trailing separator
        /// </summary>
        public static string TempFileDir
        {
            get { return Path.GetTempPath(); }
        }

        public static string VersionValue
        {
            get { return typeof(Settings).Assembly.GetName().Version.ToString(); }
        }
    }
}
