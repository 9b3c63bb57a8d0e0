namespace Moosaic
{
    partial class MoosaicForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoosaicForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.abortToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.userToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.userToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.FlickrLoadToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.goRightToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.goLeftToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.editGridToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flickrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadFlickrImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moosaicOnTheWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previewWebBrowser = new System.Windows.Forms.WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abortToolStripButton,
            this.userToolStripLabel,
            this.userToolStripTextBox,
            this.FlickrLoadToolStripButton,
            this.goRightToolStripButton,
            this.goLeftToolStripButton,
            this.editGridToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(344, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // abortToolStripButton
            // 
            this.abortToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.abortToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("abortToolStripButton.Image")));
            this.abortToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.abortToolStripButton.Name = "abortToolStripButton";
            this.abortToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.abortToolStripButton.Text = "Abort";
            // 
            // userToolStripLabel
            // 
            this.userToolStripLabel.Name = "userToolStripLabel";
            this.userToolStripLabel.Size = new System.Drawing.Size(56, 22);
            this.userToolStripLabel.Text = "Flickr User";
            // 
            // userToolStripTextBox
            // 
            this.userToolStripTextBox.Name = "userToolStripTextBox";
            this.userToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // FlickrLoadToolStripButton
            // 
            this.FlickrLoadToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FlickrLoadToolStripButton.Image = global::Moosaic.Properties.Resources.folder_open_24;
            this.FlickrLoadToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FlickrLoadToolStripButton.Name = "FlickrLoadToolStripButton";
            this.FlickrLoadToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.FlickrLoadToolStripButton.Text = "Load Flickr Images";
            this.FlickrLoadToolStripButton.Click += new System.EventHandler(this.FlickrLoadToolStripButton_Click);
            // 
            // goRightToolStripButton
            // 
            this.goRightToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.goRightToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.goRightToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("goRightToolStripButton.Image")));
            this.goRightToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.goRightToolStripButton.Name = "goRightToolStripButton";
            this.goRightToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.goRightToolStripButton.Text = "Next Flickr Image";
            this.goRightToolStripButton.Click += new System.EventHandler(this.goRightToolStripButton_Click);
            // 
            // goLeftToolStripButton
            // 
            this.goLeftToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.goLeftToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.goLeftToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("goLeftToolStripButton.Image")));
            this.goLeftToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.goLeftToolStripButton.Name = "goLeftToolStripButton";
            this.goLeftToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.goLeftToolStripButton.Text = "Previous Flickr Image";
            this.goLeftToolStripButton.Click += new System.EventHandler(this.goLeftToolStripButton_Click);
            // 
            // editGridToolStripButton
            // 
            this.editGridToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editGridToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("editGridToolStripButton.Image")));
            this.editGridToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editGridToolStripButton.Name = "editGridToolStripButton";
            this.editGridToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.editGridToolStripButton.Text = "Edit Grid";
            this.editGridToolStripButton.Click += new System.EventHandler(this.editGridToolStripButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.flickrToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(344, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadFileToolStripMenuItem,
            this.createGridToolStripMenuItem,
            this.cancelToolStripMenuItem,
            this.doneToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadFileToolStripMenuItem
            // 
            this.loadFileToolStripMenuItem.Name = "loadFileToolStripMenuItem";
            this.loadFileToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.loadFileToolStripMenuItem.Text = "Load File";
            // 
            // createGridToolStripMenuItem
            // 
            this.createGridToolStripMenuItem.Name = "createGridToolStripMenuItem";
            this.createGridToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.createGridToolStripMenuItem.Text = "Create Grid";
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            // 
            // doneToolStripMenuItem
            // 
            this.doneToolStripMenuItem.Name = "doneToolStripMenuItem";
            this.doneToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.doneToolStripMenuItem.Text = "Done";
            // 
            // flickrToolStripMenuItem
            // 
            this.flickrToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadFlickrImagesToolStripMenuItem,
            this.nextImageToolStripMenuItem,
            this.previousImageToolStripMenuItem});
            this.flickrToolStripMenuItem.Name = "flickrToolStripMenuItem";
            this.flickrToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.flickrToolStripMenuItem.Text = "Flickr";
            // 
            // loadFlickrImagesToolStripMenuItem
            // 
            this.loadFlickrImagesToolStripMenuItem.Image = global::Moosaic.Properties.Resources.folder_open_24;
            this.loadFlickrImagesToolStripMenuItem.Name = "loadFlickrImagesToolStripMenuItem";
            this.loadFlickrImagesToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.loadFlickrImagesToolStripMenuItem.Text = "Load Flickr Images";
            this.loadFlickrImagesToolStripMenuItem.Click += new System.EventHandler(this.loadFlickrImagesToolStripMenuItem_Click);
            // 
            // nextImageToolStripMenuItem
            // 
            this.nextImageToolStripMenuItem.Image = global::Moosaic.Properties.Resources.arrow_forward_24;
            this.nextImageToolStripMenuItem.Name = "nextImageToolStripMenuItem";
            this.nextImageToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.nextImageToolStripMenuItem.Text = "Next Image";
            this.nextImageToolStripMenuItem.Click += new System.EventHandler(this.nextImageToolStripMenuItem_Click);
            // 
            // previousImageToolStripMenuItem
            // 
            this.previousImageToolStripMenuItem.Image = global::Moosaic.Properties.Resources.arrow_back_24;
            this.previousImageToolStripMenuItem.Name = "previousImageToolStripMenuItem";
            this.previousImageToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.previousImageToolStripMenuItem.Text = "Previous Image";
            this.previousImageToolStripMenuItem.Click += new System.EventHandler(this.previousImageToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moosaicOnTheWebToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // moosaicOnTheWebToolStripMenuItem
            // 
            this.moosaicOnTheWebToolStripMenuItem.Name = "moosaicOnTheWebToolStripMenuItem";
            this.moosaicOnTheWebToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.moosaicOnTheWebToolStripMenuItem.Text = "Moosaic on the web";
            this.moosaicOnTheWebToolStripMenuItem.Click += new System.EventHandler(this.moosaicOnTheWebToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // previewWebBrowser
            // 
            this.previewWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.previewWebBrowser.Location = new System.Drawing.Point(2, 54);
            this.previewWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.previewWebBrowser.Name = "previewWebBrowser";
            this.previewWebBrowser.ScrollBarsEnabled = false;
            this.previewWebBrowser.Size = new System.Drawing.Size(341, 188);
            this.previewWebBrowser.TabIndex = 3;
            // 
            // MoosaicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 242);
            this.Controls.Add(this.previewWebBrowser);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MoosaicForm";
            this.Text = "Moosaic";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel userToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox userToolStripTextBox;
        private System.Windows.Forms.ToolStripButton abortToolStripButton;
        private System.Windows.Forms.ToolStripButton FlickrLoadToolStripButton;
        private System.Windows.Forms.ToolStripButton goRightToolStripButton;
        private System.Windows.Forms.ToolStripButton goLeftToolStripButton;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripButton editGridToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createGridToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem doneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flickrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFlickrImagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nextImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem previousImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moosaicOnTheWebToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.WebBrowser previewWebBrowser;
    }
}
