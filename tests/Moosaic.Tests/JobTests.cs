/*
 * Drives the program's windows end to end from xUnit: each test builds the main form, clicks its
 * menus and toolbar, and checks the photo shown, the saved settings and the files written. The
 * constructor fills a fresh per-instance folder with photos, points FLICKR_STORE at it, swaps in a
 * logging script as the browser and saves a newly issued token; Dispose removes the folder.
 * Answering is the core: it runs a step while a timer answers each window the step shows, in the
 * order the answers are given, and records message box texts. Part, Click, Mouse and Preview reach
 * controls and private state by name and reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FlickrNet;
using Xunit;

namespace Moosaic.Tests
{
    /// <summary>
    /// One test a job of the program, run as a user runs it, on photos in a Flickr store of the test's own
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// Setting DialogResult on a modal window closes it with OK, so this answers any message
        /// box or dialog that only needs dismissing.
        /// </summary>
        private static readonly Action<Form> Ok = box => box.DialogResult = DialogResult.OK;

        /// <summary>
        /// A new GUID per instance; xUnit makes one instance per test, so no test sees another's
        /// photos, logs or uploads.
        /// </summary>
        private readonly string store = Path.Combine(Path.GetTempPath(), "moosaic-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string user = Environment.UserName;
        private readonly string browserLog;
        /// <summary>
        /// Each message box answered adds "title: text" here, in the order shown; tests compare the
        /// list whole, so an unexpected box fails them.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public JobTests()
        {
            // Points FLICKR_STORE at this test's folder before any Flickr call below is made.
            Environment.SetEnvironmentVariable("FLICKR_STORE", store);
            // The hours set the file times, so newest first the order is new.png, middle.png,
            // old.png; the browsing tests rely on it.
            AddPhoto(user, "old.png", 3);
            AddPhoto(user, "middle.png", 2);
            AddPhoto(user, "new.png", 1);
            // A second user with one photo, for loading someone else's photos by name.
            AddPhoto("alice", "cat.png", 1);
            browserLog = Path.Combine(store, "browser.log");
            string browser = Path.Combine(store, "browser.sh");
            // A shell script that appends its first argument to browser.log; WaitForBrowser reads
            // it back.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + browserLog + "'\n");
            // Waits for chmod, so the script is executable before any test opens a link.
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            Flickr flickr = new Flickr(Settings.FlickrAPIKey, Settings.SharedSecret);
            // Trades a frob for a token and stores it through Settings, which saves it; tests that
            // start from it see a user already signed in.
            Settings.FlickrAuthToken = flickr.AuthGetToken(flickr.AuthGetFrob()).Token;
        }

        public void Dispose()
        {
            // Recursive, so photos, uploaded tiles and browser files all go.
            Directory.Delete(store, true);
        }

        [Fact]
        public void Start_OpensTheMainWindowWithItsMenusAndToolbar()
        {
            // Main blocks in Application.Run until the main window closes, so the checks run
            // inside the answer, which then closes the window to let Main return.
            Answering(() => typeof(MoosaicForm).Assembly.EntryPoint.Invoke(null, null), main =>
            {
                Assert.Equal("Moosaic", main.Text);
                Assert.Equal(new[] { "File", "Flickr", "Help" }, Part<MenuStrip>(main, "menuStrip1").Items.Cast<ToolStripItem>().Select(item => item.Text));
                Assert.Equal(new[] { "Abort", "Flickr User", user, "Load Flickr Images", "Next Flickr Image", "Previous Flickr Image", "Edit Grid" },
                    Part<ToolStrip>(main, "toolStrip1").Items.Cast<ToolStripItem>().Select(item => item.Text));
                main.Close();
            });
            Assert.Empty(messages);
        }

        [Fact]
        public void FirstSignIn_SavesTheTokenAndLoadsTheUsersPhotos()
        {
            // An empty token makes the start a first sign-in; three dialogs follow, each dismissed
            // with OK.
            Settings.FlickrAuthToken = string.Empty;
            using (MoosaicForm form = Start(Ok, Ok, Ok))
            {
                Assert.Equal(3, messages.Count);
                Assert.Contains("This is the first time", messages[0]);
                Assert.Contains("You will now be directed to an authentication page", messages[1]);
                Assert.Equal("Flickr User " + user + ": You have been authenticated successfully", messages[2]);
                Assert.StartsWith(Path.Combine(store, "auth-"), WaitForBrowser());
                // Reload rereads the saved settings, proving the token and user name were written
                // out, not just held in memory.
                Properties.Settings.Default.Reload();
                // Checking the token needs no key or secret here; its user must be the signed-in
                // one.
                Assert.Equal(user, new Flickr("", "").AuthCheckToken(Settings.FlickrAuthToken).User.Username);
                Assert.Equal(user, Properties.Settings.Default.FlickrUserName);
                Assert.Equal(user, Part<ToolStripItem>(form, "userToolStripTextBox").Text);
                Assert.Equal(PhotoUrl(user, "new.png"), Preview(form));
            }
        }

        [Fact]
        public void LaterStart_ChecksTheSavedToken_AndRefusesAMadeUpOne()
        {
            // Start with no answers fails on any window, so a saved token must sign in silently.
            using (MoosaicForm form = Start())
            {
                Assert.Equal(user, Part<ToolStripItem>(form, "userToolStripTextBox").Text);
                Assert.Equal(PhotoUrl(user, "new.png"), Preview(form));
            }
            Settings.FlickrAuthToken = "made-up";
            using (MoosaicForm form = Start(Ok))
            {
                // The rejected token gives exactly one message and leaves no user and no photo.
                Assert.Equal(new[] { "Flickr User Authentication: You have not been authenticated : Invalid auth token" }, messages);
                Assert.Equal("", Part<ToolStripItem>(form, "userToolStripTextBox").Text);
                Assert.Null(Preview(form));
            }
        }

        [Fact]
        public void LoadPhotos_OfTheUserNamedInTheToolbarBox_AndNotOfAnUnknownOne()
        {
            using (MoosaicForm form = Start())
            {
                Part<ToolStripItem>(form, "userToolStripTextBox").Text = "alice";
                // The button loads the user named in the box, not the signed-in one.
                Click(form, "FlickrLoadToolStripButton")();
                Assert.Equal(PhotoUrl("alice", "cat.png"), Preview(form));

                Part<ToolStripItem>(form, "userToolStripTextBox").Text = "nobody";
                // The menu item does the same; an unknown name gives a message with an empty title
                // and keeps the earlier photo.
                Answering(Click(form, "loadFlickrImagesToolStripMenuItem"), Ok);
                Assert.Equal(new[] { ": User not found" }, messages);
                Assert.Equal(PhotoUrl("alice", "cat.png"), Preview(form));
            }
        }

        [Fact]
        public void Browse_NextAndPrevious_AreDisabledAtTheEnds()
        {
            using (MoosaicForm form = Start())
            {
                ToolStripItem next = Part<ToolStripItem>(form, "goRightToolStripButton");
                ToolStripItem previous = Part<ToolStripItem>(form, "goLeftToolStripButton");
                Assert.False(previous.Enabled);
                // Button and menu item step the same list: two steps go from new.png to old.png,
                // the last, which disables both Next controls.
                next.PerformClick();
                Click(form, "nextImageToolStripMenuItem")();
                Assert.Equal(PhotoUrl(user, "old.png"), Preview(form));
                Assert.False(next.Enabled);
                Assert.False(Part<ToolStripItem>(form, "nextImageToolStripMenuItem").Enabled);
                // One step back reaches the middle photo, with both directions open.
                Click(form, "previousImageToolStripMenuItem")();
                Assert.Equal(PhotoUrl(user, "middle.png"), Preview(form));
                Assert.True(next.Enabled);
                Assert.True(previous.Enabled);
            }
        }

        [Fact]
        public void EditGrid_OpensTheGridOnTheCurrentPhoto_WithItsTileCountsAndHandles()
        {
            using (MoosaicForm form = Start())
            {
                // Edit Grid opens a GridForm modally, so its checks run inside the answer, which
                // must close it.
                Answering(Click(form, "editGridToolStripButton"), Answer<GridForm>(grid =>
                {
                    Assert.Equal("Moosaic Grid", grid.Text);
                    PictureBox picture = Part<PictureBox>(grid, "gridPictureBox");
                    Assert.Equal(new Size(600, 400), picture.Size);
                    ToolStripItem label = Part<ToolStripItem>(grid, "gridInfoLabel");
                    // The default count; the second width gives 8, and the first width and height
                    // give 1, with the singular "tile".
                    Assert.Equal("16 tiles", label.Text);
                    Part<ToolStripComboBox>(grid, "widthToolStripComboBox").SelectedIndex = 1;
                    Assert.Equal("8 tiles", label.Text);
                    Part<ToolStripComboBox>(grid, "widthToolStripComboBox").SelectedIndex = 0;
                    Part<ToolStripComboBox>(grid, "heightToolStripComboBox").SelectedIndex = 0;
                    Assert.Equal("1 tile", label.Text);

                    // Pressing at the top-left corner grabs it; moving drags it, and a point
                    // outside the picture is clamped to 0,0.
                    Mouse(picture, "MouseDown", 0, 0);
                    Mouse(picture, "MouseMove", 100, 50);
                    Assert.Equal(new Point(100, 50), new Point(grid.GridX, grid.GridY));
                    Mouse(picture, "MouseMove", -500, -500);
                    Assert.Equal(new Point(0, 0), new Point(grid.GridX, grid.GridY));
                    Mouse(picture, "MouseUp", -500, -500);

                    // Pressing at 599,399, the last pixel of the 600 by 400 picture, grabs the
                    // bottom-right corner; moves past it clamp to 599,399.
                    Mouse(picture, "MouseDown", 599, 399);
                    Mouse(picture, "MouseMove", 500, 300);
                    Assert.Equal(new Point(500, 300), new Point(grid.GridBX, grid.GridBY));
                    Mouse(picture, "MouseMove", 900, 700);
                    Assert.Equal(new Point(599, 399), new Point(grid.GridBX, grid.GridBY));
                    grid.Close();
                }));
            }
        }

        [Fact]
        public void EditGrid_WithNoPhotoLoaded_OpensNothing()
        {
            foreach (string photo in Directory.GetFiles(Path.Combine(store, user)))
            {
                File.Delete(photo);
            }
            using (MoosaicForm form = Start())
            {
                // No answers, so any window Edit Grid opened would fail the test.
                Answering(Click(form, "editGridToolStripButton"));
                Assert.Empty(messages);
            }
        }

        [Fact]
        public void SaveGrid_UploadsEachTileTaggedAsOneMosaic_AfterTheUserSeesThePreview()
        {
            // Read before the upload; a finished upload must raise it by one.
            int mosaic = Settings.MosaicNumber;
            string tag = user + "Mosaic" + mosaic;
            string folder = Path.Combine(store, user);
            using (MoosaicForm form = Start())
            {
                // Answers in order: the grid, the first preview (cancelled), the second
                // (uploaded), then the message box.
                Answering(Click(form, "editGridToolStripButton"),
                    Answer<GridForm>(grid =>
                    {
                        // Second width with first height gives two tiles, named 00 and 10 below.
                        Part<ToolStripComboBox>(grid, "widthToolStripComboBox").SelectedIndex = 1;
                        Part<ToolStripComboBox>(grid, "heightToolStripComboBox").SelectedIndex = 0;
                        Part<ToolStripItem>(grid, "saveToolStripButton").PerformClick();
                        Assert.Empty(Directory.GetFiles(folder, "*.txt"));
                        Part<ToolStripItem>(grid, "saveToolStripButton").PerformClick();

                        PictureBox picture = Part<PictureBox>(grid, "gridPictureBox");
                        // Dragging the bottom-right corner onto the top-left leaves a grid too
                        // small, so the third save shows a message box instead of a preview.
                        Mouse(picture, "MouseDown", 599, 399);
                        Mouse(picture, "MouseMove", 0, 0);
                        Part<ToolStripItem>(grid, "saveToolStripButton").PerformClick();
                        grid.Close();
                    }),
                    Answer<PreviewForm>(preview => Part<Button>(preview, "cancelButton").PerformClick()),
                    Answer<PreviewForm>(preview =>
                    {
                        // 898 wide is the two 449-pixel tiles side by side.
                        Assert.Equal(new Size(898, 180), preview.Image.Size);
                        Part<Button>(preview, "uploadButton").PerformClick();
                    }),
                    Ok);
                Assert.Equal(new[] { "Moosaic Grid: The grid is too small to cut into tiles." }, messages);

                // Each uploaded tile gets a .txt beside its image; sorting by its first line, the
                // title, puts tile 00 before 10.
                string[] tiles = Directory.GetFiles(folder, "*.txt").OrderBy(about => File.ReadAllLines(about)[0]).ToArray();
                // The lines are title, description, tags and access.
                Assert.Equal(new[] { "new : 00", "Moosaic tile 00 with tag " + tag, tag, "public=False family=True friend=True" }, File.ReadAllLines(tiles[0]));
                Assert.Equal(new[] { "new : 10", "Moosaic tile 10 with tag " + tag, tag, "public=False family=True friend=True" }, File.ReadAllLines(tiles[1]));
                // The image path is the .txt path without its four-character extension.
                using (Image tile = Image.FromFile(tiles[1].Substring(0, tiles[1].Length - 4)))
                {
                    Assert.Equal(new Size(449, 180), tile.Size);
                }
                Properties.Settings.Default.Reload();
                Assert.Equal(mosaic + 1, Settings.MosaicNumber);

                // Loading again shows tile 10, so uploads join the user's photos.
                Click(form, "FlickrLoadToolStripButton")();
                Assert.Equal(new Uri(tiles[1].Substring(0, tiles[1].Length - 4)).AbsoluteUri, Preview(form));
            }
        }

        [Fact]
        public void Homepage_OpensInTheBrowser()
        {
            using (MoosaicForm form = Start())
            {
                Click(form, "moosaicOnTheWebToolStripMenuItem")();
                Assert.Equal("http://www.sample-author.example/moosaic/", WaitForBrowser());
            }
        }

        [Fact]
        public void About_ShowsTheAuthorTitledWithTheVersion()
        {
            using (MoosaicForm form = Start())
            {
                Answering(Click(form, "aboutToolStripMenuItem"), Ok);
                Assert.Equal(new[] { "Moosaic Version 1.0.0.0: By the hand of Alex Sample" }, messages);
            }
        }

        private void AddPhoto(string userName, string name, int hoursAgo)
        {
            string path = Path.Combine(store, userName, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Blank pictures; only their size and file times matter.
            using (Bitmap photo = new Bitmap(900, 600))
            {
                photo.Save(path);
            }
            File.SetLastWriteTimeUtc(path, DateTime.UtcNow.AddHours(-hoursAgo));
        }

        private string PhotoUrl(string userName, string name)
        {
            return new Uri(Path.Combine(store, userName, name)).AbsoluteUri;
        }

        private string WaitForBrowser()
        {
            // Polls up to 100 times at 100 ms, about ten seconds, as the script runs in its own
            // process; if the log never appears, reading it throws and fails the test.
            for (int i = 0; i < 100 && !File.Exists(browserLog); i++)
            {
                Thread.Sleep(100);
            }
            return File.ReadAllText(browserLog).Trim();
        }

        private MoosaicForm Start(params Action<Form>[] answers)
        {
            MoosaicForm form = null;
            // Built inside Answering, as sign-in dialogs appear while the form is constructed.
            Answering(() => form = new MoosaicForm(), answers);
            return form;
        }

        private static string Preview(Form form)
        {
            // Reads the form's private previewPhotoUrl; null when no photo is shown.
            return (string)typeof(MoosaicForm).GetField("previewPhotoUrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static T Part<T>(Control root, string name) where T : class
        {
            // Tool strip items are not controls, so Controls.Find misses them; this gathers items
            // of the root's own strips plus one level of their drop-down items.
            IEnumerable<ToolStripItem> items = root.Controls.OfType<ToolStrip>().SelectMany(strip => strip.Items.Cast<ToolStripItem>());
            items = items.Concat(items.OfType<ToolStripDropDownItem>().SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>()));
            // The object cast lets ?? join a Control and a ToolStripItem; an unknown name gives
            // null.
            return (T)((object)root.Controls.Find(name, true).FirstOrDefault() ?? items.FirstOrDefault(item => item.Name == name));
        }

        private static Action Click(Control root, string name)
        {
            // Lookup and click are deferred, so the action can be handed to Answering and run
            // while its timer is live.
            return () => Part<ToolStripItem>(root, name).PerformClick();
        }

        private static void Mouse(Control control, string what, int x, int y)
        {
            // Calls the protected OnMouseDown, OnMouseMove or OnMouseUp, so the control's handlers
            // run as for a left button at x, y, with no real mouse.
            typeof(Control).GetMethod("On" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        private static Action<Form> Answer<T>(Action<T> answer) where T : Form
        {
            // IsType fails the test if a window of another type appears, and hands the answer the
            // typed form.
            return form => answer(Assert.IsType<T>(form));
        }

        /// <summary>
        /// Runs an action while a WinForms timer answers each window that it shows, in turn: a modal window
        /// blocks the test's thread. The text of each message box is kept; a window with no answer left fails the test.
        /// </summary>
        private void Answering(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            // Windows answered and still visible, so a later tick does not answer one twice.
            HashSet<Form> answered = new HashSet<Form>();
            Exception failure = null;
            // A WinForms timer ticks through the message loop that a modal window runs while
            // action is blocked in it.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(open => open.Visible && !answered.Contains(open)).ToList())
                    {
                        answered.Add(form);
                        // A window hidden and shown again, as a reused dialog, counts as new.
                        form.VisibleChanged += delegate { answered.Remove(form); };
                        // Only message boxes have this private field; other windows add no
                        // message.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            messages.Add(form.Text + ": " + text.GetValue(form));
                        }
                        // Once answers run out, any further window gets one that throws, recorded
                        // as the failure below.
                        Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : unexpected => throw new InvalidOperationException("Nothing answers " + unexpected.Text);
                        // Posted to run after the tick returns, so an answer may itself open modal
                        // windows that later ticks answer.
                        form.BeginInvoke((MethodInvoker)delegate
                        {
                            try
                            {
                                answer(form);
                            }
                            catch (Exception e)
                            {
                                // Only the first failure is kept; closing the window ends its
                                // modal loop, so the test thread returns instead of hanging.
                                failure = failure ?? e;
                                form.Close();
                            }
                        });
                    }
                };
                timer.Start();
                action();
            }
            // Failures inside answers are raised here, where xUnit sees them.
            Assert.Null(failure);
            // An answer left over means an expected window never appeared.
            Assert.Empty(queue);
        }
    }
}
