// Stand-in for the FlickrNet library and Flickr's service, which can't be reached from here:
// only the members that Moosaic calls. Flickr is kept in a folder on this machine, the one named
// by FLICKR_STORE, else FlickrStore under the local application data. A user is a sub-folder named
// by the user name; a photo is an image file in it, with its title, description, tags and privacy
// in "<file>.txt" beside it (a photo put there by hand has none: its title is its file name).
// Sign-in is a plain stand-in: the frobs live in this Flickr, the tokens in the store's tokens.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FlickrNet
{
    public enum AuthLevel { Write }

    public enum PhotoSearchSortOrder { None, DateTakenDesc }

    public class FlickrException : Exception
    {
        public FlickrException(string message) : base(message) { }
    }

    public class FoundUser
    {
        public string UserId { get; set; }
        public string Username { get; set; }
    }

    public class Auth
    {
        public string Token { get; set; }
        public FoundUser User { get; set; }
    }

    public class Photo
    {
        public string PhotoId { get; set; }
        public string Title { get; set; }
        public string SmallUrl { get; set; }
        public string MediumUrl { get; set; }
        public string OriginalUrl { get; set; }
        public string WebUrl { get; set; }
    }

    public class Photos
    {
        public List<Photo> PhotoCollection { get; set; }
        public int PhotosPerPage { get; set; }
    }

    public class PhotoSearchOptions
    {
        public string UserId { get; set; }
        public PhotoSearchSortOrder SortOrder { get; set; }
    }

    public class Flickr
    {
        private static readonly string[] imageExtensions = { ".jpg", ".jpeg", ".png", ".gif", ".bmp" };
        private readonly HashSet<string> frobs = new HashSet<string>();

        /// <summary>
        /// The API key and shared secret are ignored here, whereas FlickrNet keeps them to sign
        /// each call it makes to Flickr.
        /// </summary>
        public Flickr(string apiKey, string sharedSecret)
        {
        }

        public Flickr(string apiKey, string sharedSecret, string token)
        {
            ApiToken = token;
        }

        public string ApiToken { get; set; }

        private static string Store
        {
            get
            {
                string store = Environment.GetEnvironmentVariable("FLICKR_STORE");
                if (string.IsNullOrEmpty(store))
                {
                    store = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FlickrStore");
                }
                Directory.CreateDirectory(store);
                return store;
            }
        }

        private static string TokensFile
        {
            get { return Path.Combine(Store, "tokens.txt"); }
        }

        /// <summary>
        /// The frob is made up locally and is known only to this instance, whereas FlickrNet asks
        /// Flickr's auth.getFrob service for one.
        /// </summary>
        public string AuthGetFrob()
        {
            string frob = Guid.NewGuid().ToString("N");
            frobs.Add(frob);
            return frob;
        }

        /// <summary>
        /// Writes a local page and returns its file URL, whereas FlickrNet returns a signed link to
        /// Flickr's authorization page.
        /// </summary>
        public string AuthCalcUrl(string frob, AuthLevel authLevel)
        {
            string page = Path.Combine(Store, "auth-" + frob + ".html");
            File.WriteAllText(page, "<html><body>Moosaic asks for " + authLevel + " access to the photos of " + Environment.UserName
                + ". Go back to Moosaic and press OK.</body></html>");
            return new Uri(page).AbsoluteUri;
        }

        public Auth AuthGetToken(string frob)
        {
            if (!frobs.Remove(frob))
            {
                throw new FlickrException("Invalid frob");
            }
            string userName = Environment.UserName;
            Directory.CreateDirectory(Path.Combine(Store, userName));
            string token = Guid.NewGuid().ToString("N");
            File.AppendAllText(TokensFile, token + "\t" + userName + Environment.NewLine);
            return AuthCheckToken(token);
        }

        public Auth AuthCheckToken(string token)
        {
            string userName = UserOfToken(token);
            return new Auth { Token = token, User = new FoundUser { UserId = userName, Username = userName } };
        }

        private static string UserOfToken(string token)
        {
            if (File.Exists(TokensFile))
            {
                foreach (string line in File.ReadAllLines(TokensFile))
                {
                    string[] parts = line.Split('\t');
                    if (parts[0] == token)
                    {
                        return parts[1];
                    }
                }
            }
            throw new FlickrException("Invalid auth token");
        }

        public FoundUser PeopleFindByUsername(string username)
        {
            if (string.IsNullOrEmpty(username) || !Directory.Exists(Path.Combine(Store, username)))
            {
                throw new FlickrException("User not found");
            }
            return new FoundUser { UserId = username, Username = username };
        }

        public Photos PhotosSearch(PhotoSearchOptions options)
        {
            IEnumerable<FileInfo> files = new DirectoryInfo(Path.Combine(Store, options.UserId)).GetFiles()
                .Where(file => imageExtensions.Contains(file.Extension.ToLowerInvariant()));
            if (options.SortOrder == PhotoSearchSortOrder.DateTakenDesc)
            {
                files = files.OrderByDescending(file => file.LastWriteTimeUtc);
            }
            // Pages are fixed at 100 and only the first is returned, and every size's URL points
            // at the file itself, unlike Flickr's separately sized images.
            Photos photos = new Photos { PhotosPerPage = 100, PhotoCollection = new List<Photo>() };
            foreach (FileInfo file in files.Take(photos.PhotosPerPage))
            {
                string url = new Uri(file.FullName).AbsoluteUri;
                string about = file.FullName + ".txt";
                photos.PhotoCollection.Add(new Photo
                {
                    PhotoId = file.Name,
                    Title = File.Exists(about) ? File.ReadAllLines(about)[0] : Path.GetFileNameWithoutExtension(file.Name),
                    SmallUrl = url,
                    MediumUrl = url,
                    OriginalUrl = url,
                    WebUrl = url
                });
            }
            return photos;
        }

        /// <summary>
        /// Copies the file into the token's user folder instead of uploading it, and the privacy
        /// flags are only written to the side file.
        /// </summary>
        public string UploadPicture(string filename, string title, string description, string tags, bool isPublic, bool isFamily, bool isFriend)
        {
            string photoId = Guid.NewGuid().ToString("N") + Path.GetExtension(filename);
            string path = Path.Combine(Store, UserOfToken(ApiToken), photoId);
            File.Copy(filename, path);
            File.WriteAllLines(path + ".txt", new[] { title, description, tags,
                "public=" + isPublic + " family=" + isFamily + " friend=" + isFriend });
            return photoId;
        }
    }
}
