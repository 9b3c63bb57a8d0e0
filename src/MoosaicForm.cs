/*
 * Runs a small Flickr photo browser with a path into a grid editor. Construction exits if no
 * network is available, then authenticates the user and, only on success, loads that user's
 * photos, newest taken first. Authentication either checks a token saved in Settings or runs the
 * frob flow in the browser and saves the new token. Every photo change goes through the pictureNo
 * setter. It bounds-checks the index, copies the photo's URLs and metadata into fields, shows the
 * small image in the embedded browser, and enables or disables the previous/next controls. Toolbar
 * buttons and menu items share the same handlers, and the grid action hands the original-size
 * image and the Flickr session to a modal GridForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FlickrNet;

namespace Moosaic
{
    public partial class MoosaicForm : Form
    {
        /// <summary>
        /// Created by SetupUser or AuthoriseUser; doGetPictures and doMakeGrid use it, so one of
        /// those must have succeeded first.
        /// </summary>
        Flickr flickr = null ;
        string userName = string.Empty;
        private string tempFrob;
        private FoundUser user;
        /// <summary>
        /// These result fields are filled together by setPicture; resultPhotoID stays null until a
        /// photo has been shown, which doMakeGrid uses as its guard.
        /// </summary>
        private string resultPhotoWebUrl = null;
        private string previewPhotoUrl = null;
        private string resultPhotoUrl = null;
        private string resultInkAnnotateUrl = null;
        private string resultPhotoID = null;
        private string resultTitle = null;
        private string resultLargePhotoUrl = null;
        private PhotoSearchOptions userSearch;
        private Photos usersPhotos; 

        public MoosaicForm()
        {
            InitializeComponent();
            if (!new Microsoft.VisualBasic.Devices.Network().IsAvailable)
            {
                MessageBox.Show("No network connection.", "Flickr Moosaic");
                Environment.Exit(0);
            }
            // Photos are loaded only after authentication succeeds; otherwise the form opens with
            // an empty preview.
            if (SetupUser())
            {
                doGetPictures();
            }
        }

        /// <summary>
        /// Returns true when flickr holds an authenticated session and the user text box holds that
        /// user's name.
        /// </summary>
        public bool SetupUser()
        {
            // See if there is a Frob and Token
            if ( Settings.FlickrAuthToken == string.Empty )
            {
                // No previous authentication, so start one

                return AuthoriseUser();
            }
            else
            {
                // ok have a Token, so see if it is valid
                try
                {
                    flickr = new Flickr(Settings.FlickrAPIKey, Settings.SharedSecret, Settings.FlickrAuthToken);

                    // The token check throws FlickrException when Flickr rejects the stored token,
                    // which is reported and turned into false.
                    Auth auth = flickr.AuthCheckToken(Settings.FlickrAuthToken);
                    userToolStripTextBox.Text = auth.User.Username;
                    return true;
                }
                catch (FlickrException exception)
                {
                    MessageBox.Show("You have not been authenticated : " + exception.Message, "Flickr User Authentication");
                    return false;
                }
            }
        }

        private void doGetPictures()
        {
            try
            {
                // The lookup uses whatever name is in the text box, so typing another user's name
                // and reloading browses that user's photos with the same session.
                user = flickr.PeopleFindByUsername(userToolStripTextBox.Text);
                userName = userToolStripTextBox.Text;
            }
            catch (FlickrException e)
            {
                MessageBox.Show(e.Message);
                return;
            }
            userSearch = new PhotoSearchOptions();
            userSearch.UserId = user.UserId;
            userSearch.SortOrder = PhotoSearchSortOrder.DateTakenDesc;
            usersPhotos = flickr.PhotosSearch(userSearch);
            // Assigning 0 always runs the setter, so the first photo of the new search is
            // displayed and the arrows reset. If the search found no photos, the setter returns
            // early and the previous display stays.
            pictureNo = 0;
        }

        /// <summary>
        /// Frob flow: get a frob, open the write-level authorisation page, wait for the user to
        /// confirm, then exchange the same frob for a token.
        /// </summary>
        public bool AuthoriseUser()
        {
            if (MessageBox.Show("This is the first time you have used the plugin. You need to be authenticated at Flickr. Press OK to start this process.", "Flickr Authorisation",
                 MessageBoxButtons.OK) != DialogResult.OK)
            {
                return false;
            }


            // intialise the object with the API and Shared Secret
            flickr = new Flickr(Settings.FlickrAPIKey , Settings.SharedSecret );

            // Kept in a field because the later AuthGetToken call must use the frob the user
            // authorised.
            tempFrob = flickr.AuthGetFrob();
            string authUrl = flickr.AuthCalcUrl(tempFrob, AuthLevel.Write );
            Utils.OpenUrl(authUrl);

            if (MessageBox.Show("You will now be directed to an authentication page. \r\nPress OK when you have authorised your user", "Flickr Authorisation",
                  MessageBoxButtons.OK) != DialogResult.OK)
            {
                return false;
            }
            else
            {

                try
                {
                    // Get an authentication token if one is not already set
                    Auth auth = flickr.AuthGetToken(tempFrob);
                    MessageBox.Show("You have been authenticated successfully", "Flickr User " + auth.User.Username);

                    // Store the authentication token for future use
                    Settings.FlickrAuthToken = auth.Token;
                    Settings.FlickrUserName = auth.User.Username;

                    // Setting the token on the existing instance authenticates its later calls
                    // without creating a new Flickr object.
                    flickr.ApiToken = auth.Token;

                    userToolStripTextBox.Text = auth.User.Username;
                    return true;
                }
                catch (FlickrException exception)
                {
                    MessageBox.Show("You have not been authenticated : " + exception.Message, "Flickr User Authentication");
                    return false;
                }
            }
        }



        private void UpdatePhotoDisplay()   
        {
            previewWebBrowser.Url = new Uri(previewPhotoUrl);
        }

        /// <summary>
        /// The small URL feeds the preview, the medium URL the result fields, and the original URL
        /// the grid editor.
        /// </summary>
        private void setPicture(Photo photo)
        {
                     
            previewPhotoUrl = photo.SmallUrl;
            resultPhotoUrl = photo.MediumUrl;
            resultInkAnnotateUrl = photo.MediumUrl;
            resultPhotoID = photo.PhotoId;
            resultTitle = photo.Title;
            resultPhotoWebUrl = photo.WebUrl;
            resultLargePhotoUrl = photo.OriginalUrl;
          
            UpdatePhotoDisplay();
        }

        private int pictureNoVal = 0;
        /// <summary>
        /// The setter silently ignores indices below 0 or at or beyond the smaller of PhotosPerPage
        /// and the collection count. Example: with 3 photos at index 2, next asks for 3, which is
        /// ignored; the right arrow was already disabled because 2 &lt; 2 is false.
        /// </summary>
        private int pictureNo
        {
            get { return pictureNoVal; }
            set
            {
                if (value < 0) return;
                if (value >= usersPhotos.PhotosPerPage || value >= usersPhotos.PhotoCollection.Count) return;

                setPicture(usersPhotos.PhotoCollection[value]); 
                // The index is stored only after setPicture, so the stored index always names the
                // photo on display.
                pictureNoVal = value;
                setLeftMove(pictureNoVal > 0);
                setRightMove(pictureNoVal < usersPhotos.PhotoCollection.Count - 1);

            }
        }

        /// <summary>
        /// Moves go through the property, so its bounds check and arrow updates apply to every
        /// navigation path.
        /// </summary>
        private void doLeftMove()
        {
            pictureNo--;
        }
        private void doRightMove()
        {
            pictureNo++;
        }

        /// <summary>
        /// Keeps the toolbar arrow and its menu item in the same enabled state.
        /// </summary>
        private void setLeftMove(bool isEnabled)
        {
            this.goLeftToolStripButton.Enabled = isEnabled;
            this.previousImageToolStripMenuItem.Enabled = isEnabled;
        }

        private void setRightMove(bool isEnabled)
        {
            this.goRightToolStripButton.Enabled = isEnabled;
            this.nextImageToolStripMenuItem.Enabled = isEnabled;
        }

        private void goRightToolStripButton_Click(object sender, EventArgs e)
        {
            doRightMove();
        }

        private void goLeftToolStripButton_Click(object sender, EventArgs e)
        {
            doLeftMove();
        }

        private void doHomepage()
        {
            Utils.OpenUrl("http://www.sample-author.example/moosaic/");
        }

        /// <summary>
        /// Does nothing until a photo has been selected. It downloads the original-size image and
        /// opens the grid editor modally, passing the title, a moosaic folder under the temp
        /// directory, the Flickr session and the current user name.
        /// </summary>
        private void doMakeGrid()
        {

            if (resultPhotoID == null) return;

            Image resultImage = Utils.GetImageFromUrl(resultLargePhotoUrl);
            GridForm DrawForm = new GridForm((Bitmap)resultImage, resultTitle, Settings.TempFileDir + "\\moosaic", flickr,userToolStripTextBox.Text);
            DrawForm.ShowDialog();

        }
              

        /// <summary>
        /// The toolbar button and the Flickr menu item both reload through doGetPictures.
        /// </summary>
        private void FlickrLoadToolStripButton_Click(object sender, EventArgs e)
        {
            doGetPictures();
        }

        private void editGridToolStripButton_Click(object sender, EventArgs e)
        {
            doMakeGrid();
        }

        private void loadFlickrImagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            doGetPictures();
        }

        private void nextImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            doRightMove(); 
        }

        private void previousImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            doLeftMove();
        }

        private void moosaicOnTheWebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            doHomepage();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The title carries the version taken from Settings.
            MessageBox.Show("By the hand of Alex Sample","Moosaic Version "+Settings.VersionValue);
        }



    }
}   
