using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SolveRix;
using DorleVel;

namespace GalleVik
{
    /// <summary>
    /// Photo gallery of a saved bill or bond: the photos are files in the archive folder named
    /// after PhotoGUID with a running suffix (GUID_1, GUID_2, ...), as ArbFiles.getFileArchivePath
    /// hands them out. Photos can be added, opened and deleted.
    /// </summary>
    public class ArbFormGallery : ArbPluginForm
    {
        public string PhotoGUID = "00000000-0000-0000-0000-000000000000";

        private ListView listPhotos;
        private ImageList imagePhotos;
        private ArbPanel panelButtons;
        private ArbButton buttonAdd;
        private ArbButton buttonOpen;
        private ArbButton buttonDelete;
        private ArbButton buttonClose;

        public ArbFormGallery()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            reloadPhotos();
        }

        /// <summary>
        /// The photo files of PhotoGUID, in name order.
        /// </summary>
        public string[] getPhotos()
        {
            string folder = Path.GetDirectoryName(ArbFiles.getFileArchivePath(PhotoGUID.ToUpper()));
            if (!Directory.Exists(folder))
                return new string[0];
            string[] files = Directory.GetFiles(folder, PhotoGUID.ToUpper() + "_*");
            Array.Sort(files);
            return files;
        }

        private void reloadPhotos()
        {
            try
            {
                listPhotos.Items.Clear();
                foreach (Image image in imagePhotos.Images)
                    image.Dispose();
                imagePhotos.Images.Clear();
                foreach (string file in getPhotos())
                {
                    // The file is read into memory, so it stays free to be deleted.
                    using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(file)))
                    using (Image image = Image.FromStream(stream))
                    {
                        imagePhotos.Images.Add(new Bitmap(image, imagePhotos.ImageSize));
                    }
                    ListViewItem item = listPhotos.Items.Add(Path.GetFileName(file), imagePhotos.Images.Count - 1);
                    item.Tag = file;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik880", ex);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                    dialog.Multiselect = true;
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    foreach (string file in dialog.FileNames)
                        File.Copy(file, ArbFiles.getFileArchivePath(PhotoGUID.ToUpper()));
                }
                reloadPhotos();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik881", ex);
                showError(ex.Message);
            }
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (listPhotos.SelectedItems.Count == 0)
                {
                    showWarning("Please select the record");
                    return;
                }
                // The archive files have no extension, so the photo is opened from a copy that
                // has one.
                string file = (string)listPhotos.SelectedItems[0].Tag;
                string temp = ArbFiles.getFileTempPath(Path.GetFileName(file) + ".jpg");
                File.Copy(file, temp, true);
                Process.Start(temp);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik882", ex);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (listPhotos.SelectedItems.Count == 0)
                {
                    showWarning("Please select the record");
                    return;
                }
                if (!showQuestion("Do you want to delete the photo?"))
                    return;
                foreach (ListViewItem item in listPhotos.SelectedItems)
                    File.Delete((string)item.Tag);
                reloadPhotos();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik883", ex);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            listPhotos = new ListView();
            imagePhotos = new ImageList();
            panelButtons = new ArbPanel();
            buttonAdd = new ArbButton();
            buttonOpen = new ArbButton();
            buttonDelete = new ArbButton();
            buttonClose = new ArbButton();
            panelButtons.SuspendLayout();
            SuspendLayout();

            imagePhotos.ColorDepth = ColorDepth.Depth24Bit;
            imagePhotos.ImageSize = new Size(128, 96);

            listPhotos.Dock = DockStyle.Fill;
            listPhotos.LargeImageList = imagePhotos;
            listPhotos.Name = "listPhotos";
            listPhotos.TabIndex = 0;
            listPhotos.View = View.LargeIcon;
            listPhotos.DoubleClick += new EventHandler(buttonOpen_Click);

            panelButtons.Controls.Add(buttonAdd);
            panelButtons.Controls.Add(buttonOpen);
            panelButtons.Controls.Add(buttonDelete);
            panelButtons.Controls.Add(buttonClose);
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Name = "panelButtons";
            panelButtons.Size = new Size(560, 42);

            buttonAdd.Location = new Point(8, 7);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new Size(100, 28);
            buttonAdd.TabIndex = 1;
            buttonAdd.Text = "Add";
            buttonAdd.Click += new EventHandler(buttonAdd_Click);

            buttonOpen.Location = new Point(114, 7);
            buttonOpen.Name = "buttonOpen";
            buttonOpen.Size = new Size(100, 28);
            buttonOpen.TabIndex = 2;
            buttonOpen.Text = "Open";
            buttonOpen.Click += new EventHandler(buttonOpen_Click);

            buttonDelete.Location = new Point(220, 7);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new Size(100, 28);
            buttonDelete.TabIndex = 3;
            buttonDelete.Text = "Delete";
            buttonDelete.Click += new EventHandler(buttonDelete_Click);

            buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonClose.Location = new Point(452, 7);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new Size(100, 28);
            buttonClose.TabIndex = 4;
            buttonClose.Text = "Close";
            buttonClose.Click += new EventHandler(buttonClose_Click);

            ClientSize = new Size(560, 400);
            Controls.Add(listPhotos);
            Controls.Add(panelButtons);
            Name = "ArbFormGallery";
            Text = "Photo Gallery";
            panelButtons.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
