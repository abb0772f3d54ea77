/*
 * Hosts a stretched picture box that shows, replaces and stores an image tied to a GUID.
 * reloadImageGUID loads the file ArbFiles.getFileImage resolves for that GUID, or clears the box
 * when no such file exists, and remembers the loaded path in ImageLocation. saveImageGUID later
 * compares that remembered path with the box's current ImageLocation to decide whether a new
 * picture must be copied and stored. A click that reports an empty file name sets isDeleteImage,
 * which makes the next save remove the stored files and the Images row first. The database work
 * goes through Qry, so Qry must be set before saving.
 */
using static QuasaLin.ArbDBClass;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuasaLin
{
    public class ArbDBPictureBox : SolveRix.ArbPanel
    {
        /// <summary>
        /// Source of the connection used by saveImageGUID and deleteImageAll; while it is null
        /// those calls throw, and the exception is caught and logged there.
        /// </summary>
        private MiderexDBQry f_Qry = null;
        [DefaultValue(null)]
        public MiderexDBQry Qry
        {
            get { return f_Qry; }
            set { f_Qry = value; }
        }
        private SolveRix.ArbPictureBox pictureBox = new SolveRix.ArbPictureBox();

        /// <summary>
        /// Chooses the ArbDBImage routine saveImageGUID uses when auto-sizing is on: tpLogo uses
        /// copyLogo, tpGallery uses copyGallery, and every other value, tpCard included, uses
        /// copyCard.
        /// </summary>
        private TTypePicture f_TypePicture = ArbDBClass.TTypePicture.tpCard;
        [DefaultValue(TTypePicture.tpCard)]
        public TTypePicture TypePicture
        {
            get { return f_TypePicture; }
            set { f_TypePicture = value; }
        }

        private string f_GuidValue = "00000000-0000-0000-0000-000000000000";
        [DefaultValue("00000000-0000-0000-0000-000000000000")]
        public string GuidValue
        {
            get { return f_GuidValue; }
            set { f_GuidValue = value; }
        }

        /// <summary>
        /// isDeleteImage is set by the click handler and reset by reload and new; ImageLocation
        /// holds the path as last loaded, which is the baseline for detecting a changed picture.
        /// </summary>
        bool isDeleteImage = false;
        string ImageLocation = "";

        /// <summary>
        /// When non-empty, reloadImageGUID copies the passed guid into GuidValue; when empty,
        /// GuidValue keeps its previous value.
        /// </summary>
        private string f_FieldData = "";
        [DefaultValue("")]
        public string FieldData
        {
            get { return f_FieldData; }
            set { f_FieldData = value; }
        }

        private int f_IndexRead = 1000;

        [DefaultValue(1000)]
        public int IndexRead
        {
            get { return f_IndexRead; }
            set { f_IndexRead = value; }
        }

        public ArbDBPictureBox():
            base()
        {
            this.Width = 225;
            this.Height = 155;
            createSetting();
        }
        /// <summary>
        /// Fills the panel with the inner picture box and stretches the image to it; the
        /// OnClickImage subscription is what lets a clicked-away picture be marked for deletion.
        /// </summary>
        private void createSetting()
        {
            this.BackColor = Color.SteelBlue;
            this.Controls.Add(pictureBox);
            this.Location = new System.Drawing.Point(298, 68);
            this.Name = "panelPicture";
            this.Size = new System.Drawing.Size(225, 154);
            this.TabIndex = 8;
            this.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;

            pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox.IsChangeImage = false;
            pictureBox.Location = new System.Drawing.Point(0, 0);
            pictureBox.Name = "pictureBox";
            pictureBox.Size = new System.Drawing.Size(225, 154);
            pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox.TabIndex = 1;
            pictureBox.TabStop = false;
            pictureBox.OnClickImage += PictureBox_OnClickImage;
        }

        private void PictureBox_OnClickImage(object sender, EventArgs e, string fileName)
        {
            // Only the last click counts: an empty name sets the flag, any other name clears it.
            isDeleteImage = fileName.Equals("");
        }

        private bool CheckPicture()
        {
            // With no picture location set, saveImageGUID skips all file and database work and
            // still returns true.
            return pictureBox.ImageLocation != null;
        }

        public void newImageGUID()
        {
            try
            {
                isDeleteImage = false;
                pictureBox.Clear();
                ImageLocation = "";
                f_GuidValue = "00000000-0000-0000-0000-000000000000";
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1398", ex);
            }
        }
        public void reloadImageGUID(string guid)
        {
            // The same constant newImageGUID assigns leads to a reset instead of a file lookup.
            if (guid.Equals("00000000-0000-0000-0000-000000000000"))
                newImageGUID();
            else
                try
                {
                    // GuidValue is assigned before uppercasing, so it keeps the caller's casing
                    // while the file lookup uses the uppercase form.
                    if (!f_FieldData.Equals(""))
                        f_GuidValue = guid;
                    guid = guid.ToUpper();
                    isDeleteImage = false;
                    if (File.Exists(ArbFiles.getFileImage(guid)))
                    {
                        pictureBox.ImageLocation = ArbFiles.getFileImage(guid);
                        ImageLocation = pictureBox.ImageLocation;
                    }
                    else
                    {
                        pictureBox.Clear();
                        ImageLocation = "";
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("QuasaLin1399", ex);
                }
        }
        /// <summary>
        /// Returns true when nothing needed saving and after a completed save, false when an
        /// exception was caught.
        /// </summary>
        public bool saveImageGUID(string guid, SolveRix.ArbFormGeneral frm)
        {
            try
            {
                if (CheckPicture())
                {
                    guid = guid.ToUpper();
                    // Deletion runs before the change check, so clearing the picture removes the
                    // stored files and row even when no new picture was chosen.
                    if (isDeleteImage)
                        deleteImageAll(guid.ToUpper());
                    // Example: reload set ImageLocation to file X; picking Y makes the paths
                    // differ and triggers a copy, while leaving X untouched skips it.
                    if (ImageLocation != pictureBox.ImageLocation)
                    {
                        string fileNameNew = ArbFiles.getFileImagePath(guid.ToUpper());
                        // The raw picture goes to the logo path first; the image path is then
                        // emptied so the ArbDBImage routine writes a fresh file there.
                        copyLogo(guid);
                        if (File.Exists(fileNameNew))
                            File.Delete(fileNameNew);

                        if (ArbDBSetting.isAutoSizeImage)
                        {
                            if (f_TypePicture == TTypePicture.tpLogo)
                                ArbDBImage.copyLogo(f_Qry.getCon(), guid, pictureBox.ImageLocation, fileNameNew);
                            else if (f_TypePicture == TTypePicture.tpGallery)
                                ArbDBImage.copyGallery(f_Qry.getCon(), guid, pictureBox.ImageLocation, fileNameNew);
                            else
                                ArbDBImage.copyCard(f_Qry.getCon(), guid, pictureBox.ImageLocation, fileNameNew);
                        }
                        else
                            ArbDBImage.copyLocal(f_Qry.getCon(), guid, pictureBox.ImageLocation, fileNameNew);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // When a form is given and the message names a file held by another process, the
                // user gets a warning instead of a logged error.
                if (frm != null && (ex.Message.IndexOf("because it is being used by another process") > 0 ||
                    ex.Message.IndexOf("because it is being used by another process") > 0))
                {
                    frm.showWarning("The image cannot be copied, because it is being used by another process.");
                    return false;
                }

                ArbGlobal.addError("QuasaLin1402", ex);
                return false;
            }
        }
        /// <summary>
        /// Removes the image file, the logo file and the Images row for the GUID; errors are logged
        /// here and not rethrown, so saveImageGUID carries on.
        /// </summary>
        private void deleteImageAll(string uGuid)
        {
            try
            {
                string fileName = ArbFiles.getFileImagePath(uGuid);
                if (File.Exists(fileName))
                    File.Delete(fileName);

                File.Delete(fileName);
                fileName = ArbFiles.getFileLogoPath(uGuid);
                if (File.Exists(fileName))
                    File.Delete(fileName);

                f_Qry.getCon().execSQL("delete from Images where GUID = " + ArbDBConvert.quotedGuid(uGuid));
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1401", ex);
            }
        }
        private void copyLogo(string uGuid)
        {
            try
            {
                // The destination is deleted first because File.Copy without the overwrite flag
                // throws when the target exists.
                string fileLogo = ArbFiles.getFileLogoPath(uGuid.ToUpper());
                if (File.Exists(fileLogo))
                    File.Delete(fileLogo);

                File.Copy(pictureBox.ImageLocation, fileLogo);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1395", ex);
            }
        }
    }
}
