using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SolveRix
{
    /// <summary>
    /// A picture box that loads its image from a file without keeping the file open. With
    /// IsChangeImage a click lets the user pick another picture; IsMenu gives a menu to add,
    /// delete, open or save the picture.
    /// </summary>
    public class ArbPictureBox : PictureBox
    {
        public event ArbClass.EventPicture OnClickImage;

        private bool isChangeImage = true;
        private bool isMenu = true, isMenuAdd = true, isMenuDelete = true, isMenuOpen = true, isMenuSave = true;
        private ContextMenuStrip menuPicture;
        private ToolStripMenuItem menuAdd, menuDelete, menuOpen, menuSave;

        public ArbPictureBox()
        {
            CreateMenu();
        }

        #region Properites
        [DefaultValue(true)]
        public bool IsChangeImage
        {
            get { return isChangeImage; }
            set { isChangeImage = value; }
        }

        [DefaultValue(true)]
        public bool IsMenu
        {
            get { return isMenu; }
            set { isMenu = value; CreateMenu(); }
        }

        [DefaultValue(true)]
        public bool IsMenuAdd
        {
            get { return isMenuAdd; }
            set { isMenuAdd = value; CreateMenu(); }
        }

        [DefaultValue(true)]
        public bool IsMenuDelete
        {
            get { return isMenuDelete; }
            set { isMenuDelete = value; CreateMenu(); }
        }

        [DefaultValue(true)]
        public bool IsMenuOpen
        {
            get { return isMenuOpen; }
            set { isMenuOpen = value; CreateMenu(); }
        }

        [DefaultValue(true)]
        public bool IsMenuSave
        {
            get { return isMenuSave; }
            set { isMenuSave = value; CreateMenu(); }
        }
        #endregion

        #region Image
        /// <summary>Shows the picture of the file; a missing file leaves the box as it is.</summary>
        public void openImage(string file)
        {
            try
            {
                if (File.Exists(file))
                    LoadFile(file);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2308", ex);
            }
        }

        /// <summary>Loads a copy of the picture, so the file stays free; ImageLocation keeps its path.</summary>
        public void LoadFile(string file)
        {
            Bitmap bmp = ArbImage.loadImage(file);
            if (bmp != null)
            {
                Image = bmp;
                ImageLocation = file;
            }
        }

        public void Clear()
        {
            Image = null;
            ImageLocation = null;
        }

        /// <summary>Lets the user pick a picture and raises OnClickImage with its file.</summary>
        private void changeImage()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Image files (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files (*.*)|*.*";
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                LoadFile(dialog.FileName);
                if (OnClickImage != null)
                    OnClickImage(this, new EventArgs(), dialog.FileName);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            try
            {
                if (isChangeImage && e is MouseEventArgs && (e as MouseEventArgs).Button == MouseButtons.Left)
                    changeImage();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2309", ex);
            }
        }
        #endregion

        #region Menu
        private void CreateMenu()
        {
            if (this.ContextMenuStrip == null && isMenu)
            {
                menuPicture = new ContextMenuStrip();
                menuAdd = new ToolStripMenuItem();
                menuAdd.Click += delegate { changeImage(); };
                menuDelete = new ToolStripMenuItem();
                menuDelete.Image = global::SolveRix.Properties.Resources.delete_clipboard;
                menuDelete.Click += delegate {
                    Clear();
                    if (OnClickImage != null)
                        OnClickImage(this, new EventArgs(), "");
                };
                menuOpen = new ToolStripMenuItem();
                menuOpen.Click += delegate {
                    if (Image != null)
                    {
                        MiderexFormViewPicture f = new MiderexFormViewPicture();
                        f.ImagePicure = Image;
                        f.ShowDialog();
                    }
                };
                menuSave = new ToolStripMenuItem();
                menuSave.Click += delegate { ArbImage.saveImage(Image as Bitmap, Name); };
                menuPicture.Items.AddRange(new ToolStripItem[] { menuAdd, menuDelete, menuOpen, menuSave });
                this.ContextMenuStrip = menuPicture;
            }
            if (menuPicture != null && this.ContextMenuStrip == menuPicture)
            {
                menuAdd.Text = ArbGlobal.getLang("Add");
                menuAdd.Visible = isMenuAdd;
                menuDelete.Text = ArbGlobal.getLang("Delete");
                menuDelete.Visible = isMenuDelete;
                menuOpen.Text = ArbGlobal.getLang("Open");
                menuOpen.Visible = isMenuOpen;
                menuSave.Text = ArbGlobal.getLang("Save");
                menuSave.Visible = isMenuSave;
            }
            if (menuPicture != null && !isMenu && this.ContextMenuStrip == menuPicture)
                this.ContextMenuStrip = null;
        }
        #endregion
    }
}
