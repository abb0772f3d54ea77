/********
 * 
 * ArbDBImage Control Class
 * 
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using SolveRix;
using System.Windows.Forms;

namespace QuasaLin
{
    /// <summary>summary>description of ArbDBImage</summary>
    public class ArbDBImage : ArbImage
    {
        /// <summary>
        /// Loads the source, shrinks it with resizeImage to fit a 400 by 400 box, writes it to
        /// fileTarget as JPEG, then stores the same bitmap for guid. The file is written first, so
        /// it remains on disk if the database step throws. Errors are logged and shown to the user.
        /// </summary>
        public static void copyCard(ArbConnection co, string guid, string fileSource, string fileTarget)
        {
            try
            {
                // ресайзинг фотографии
                Size maxSize = new Size();
                maxSize.Height = 400;
                maxSize.Width = 400;
                // new Bitmap throws if the source is missing or is not an image. That exception is
                // caught below like any other.
                Bitmap tmpImage = resizeImage(new Bitmap(fileSource), maxSize, false);
                // сохраняем фотографию в файл
                saveImageJpg(tmpImage, fileTarget);
                // сохраняем фотографию в базу
                saveImageSQL(co, guid, tmpImage);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(MiderexDBMes.Error1127, ex);
                MessageBox.Show("There was an error saving your photo\n" + ex.Message);
            }
        }

        /// <summary>
        /// Works the same way as copyCard, with a 500 wide by 250 high box. On failure it only logs
        /// the error and shows no message box.
        /// </summary>
        public static void copyLogo(ArbConnection co, string guid, string fileSource, string fileTarget)
        {
            try
            {
                // ресайзинг фотографии
                Size maxSize = new Size();
                maxSize.Height = 250;
                maxSize.Width = 500;
                Bitmap tmpImage = resizeImage(new Bitmap(fileSource), maxSize, false);
                // сохраняем фотографию в файл
                ArbDBImage.saveImageJpg(tmpImage, fileTarget);
                // сохраняем фотографию в базу
                ArbDBImage.saveImageSQL(co, guid, tmpImage);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(MiderexDBMes.Error1132, ex);
            }
        }

        /// <summary>
        /// Works the same way as copyCard, with an 800 wide by 400 high box.
        /// </summary>
        public static void copyGallery(ArbConnection co, string guid, string fileSource, string fileTarget)
        {
            try
            {
                // ресайзинг фотографии
                Size maxSize = new Size();
                maxSize.Height = 400;
                maxSize.Width = 800;
                Bitmap tmpImage = resizeImage(new Bitmap(fileSource), maxSize, false);
                // сохраняем фотографию в файл
                saveImageJpg(tmpImage, fileTarget);
                // сохраняем фотографию в базу
                saveImageSQL(co, guid, tmpImage);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(MiderexDBMes.Error1128, ex);
                MessageBox.Show("There was an error saving your photo\n" + ex.Message);
            }
        }

        /// <summary>
        /// Copies the file byte for byte, with no resizing and no database write. File.Copy without
        /// the overwrite flag throws if fileTarget already exists, and that case is reported
        /// through the catch.
        /// </summary>
        public static void copyLocal(ArbConnection co, string guid, string fileSource, string fileTarget)
        {
            try
            {
                File.Copy(fileSource, fileTarget);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(MiderexDBMes.Error1129, ex);
                MessageBox.Show("There was an error saving your photo\n" + ex.Message);
            }
        }

        /// <summary>
        /// Replaces the stored image for guid: the delete runs first, so one GUID keeps at most one
        /// row. A null bitmap writes nothing, and any failure is passed on to the caller.
        /// </summary>
        public static void saveImageSQL(ArbConnection co, string guid, Bitmap bmp)
        {
            try
            {
                // A null bitmap skips both the delete and the insert, so any existing row stays.
                // In the delete, the GUID is placed in the SQL text with each quote doubled, so a
                // value O'x becomes 'O''x'. The insert binds its values as parameters instead.
                if (bmp != null)
                {
                    // del image
                    co.execute("delete from " + 
                        "Images" + " where " + "GUID" + " = '" + (guid ?? "").Replace("'", "''") + "'");
                    // ins image
                    string sql = "insert into " + "Images" +
                        " (" + "GUID" + ", " + "Data" + ") values (@guid, @img)";
                    ArbDbStatement dbSt = co.compileStatement(sql);
                    dbSt.bindGuid("@guid", guid);
                    dbSt.bindBmp("@img", bmp);
                    dbSt.executeInsert();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Encodes the image as JPEG into memory. If Save throws, the error is logged and whatever
        /// bytes were written are returned, which can be an empty array.
        /// </summary>
        private static byte[] imageToStream(Bitmap image)
        {
            MemoryStream mStream = new MemoryStream();
            try
            {
                image.Save(mStream, ImageFormat.Jpeg);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(MiderexDBMes.Error1126, ex);
            }
            return mStream.ToArray();
        }
    }
}
