using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace SolveRix
{
    public class ArbImage
    {
        public static Bitmap resizeImage(int newWidth, int newHeight, String fileSource) {
            try
            {
                if (!File.Exists(fileSource))
                {
                    return null;
                }
                Size size;
                size = new Size();
                size.Height = newHeight;
                size.Width = newWidth;

                return resizeImage(new Bitmap(fileSource.Replace('\\', Path.DirectorySeparatorChar)), size, false);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2212", ex);
                return null;
            }
        }

        public static Bitmap resizeImage(Bitmap image, Size size, bool preserveAspectRatio)
        {
            try
            {
                if (image == null)
                {
                    return null;
                }

                int newWidth, newHeight;

                if (preserveAspectRatio)
                {
                    int originalWidth = image.Width;
                    int originalHeight = image.Height;

                    if (originalWidth == 0)
                    {
                        return null;
                    }
                    float percentWidth = (float)size.Width / (float)originalWidth;
                    float percentHeight = (float)size.Height / (float)originalHeight;
                    float percent = percentHeight < percentWidth ? percentHeight : percentWidth;
                    newWidth = (int)(originalWidth * percent);
                    newHeight = (int)(originalHeight * percent);
                }
                else
                {
                    newWidth = size.Width;
                    newHeight = size.Height;
                }

                Bitmap newImage = new Bitmap(newWidth, newHeight);
                using (Graphics graphicsHandle = Graphics.FromImage(newImage))
                {
                    graphicsHandle.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    graphicsHandle.DrawImage(image, 0, 0, newWidth, newHeight);
                }

                return newImage;
            }
            catch
            {
                return null;
            }

        }

        public static Bitmap resizeImage(Bitmap bmp, int widthMain)
        {
            try
            {
                if (bmp == null)
                {
                    return null;
                }

                if (bmp.Width == 0)
                {
                    return null;
                }

                if (bmp.Height == 0)
                {
                    return null;
                }

                if (bmp.Width < widthMain)
                {
                    return bmp;
                }

                int height = bmp.Height * widthMain / bmp.Width;
                if (bmp.Height < height)
                {
                    return bmp;
                }

                Bitmap newImage = new Bitmap(widthMain, height);
                using (Graphics graphicsHandle = Graphics.FromImage(newImage))
                {
                    graphicsHandle.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    graphicsHandle.DrawImage(bmp, 0, 0, widthMain, height);
                }
                return newImage;

            }
            catch
            {
                return null;
            }
        }

        public static bool saveImageJpg(Bitmap bmp, String file)
        {
            return saveImageJpg(bmp, file, true);
        }

        public static bool saveImageJpg(Bitmap bmp, String file, bool isMes)
        {
            try
            {
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
                EncoderParameters ep = new EncoderParameters(1);
                ImageCodecInfo[] ii = ImageCodecInfo.GetImageEncoders();
                ImageCodecInfo ici = null;

                foreach (var item in ii)
                {
                    if (item.MimeType == "image/jpeg")
                        ici = item;
                }

                ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 50L);



                // GDI+ under Mono opens no path with backslashes; on Windows this changes nothing.
                bmp.Save(file.Replace('\\', Path.DirectorySeparatorChar), ici, ep);

                return true;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2165", ex,file);
                if (isMes)
                {
                    MessageBox.Show("There was an error saving your photo" + "\n" + ex.Message);
                }
                return false;               
            }
        }

        public static void saveImage(Bitmap bmp, string fileName)
        {
            try
            {
                if (bmp != null)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "jpg files (*.jpg)|*.jpg|bmp files (*.bmp)|*.bmp|All files (*.*)|*.*";
                    saveFileDialog.FilterIndex = 1;
                    saveFileDialog.RestoreDirectory = true;
                    saveFileDialog.FileName = fileName;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string fName = saveFileDialog.FileName;                        
                        bmp.Save(fName, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2139", ex);               
            }
        }

        public static Bitmap loadImage(String filePath)
        {
            try
            {
                Bitmap bmp = new Bitmap(filePath.Replace('\\', Path.DirectorySeparatorChar));      

                Bitmap btmp = new Bitmap(bmp);
                bmp.Dispose();
                return btmp;                
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2139", ex);
                return null;
            }
        }

        public static Bitmap resizeImageAuto(String file, int maxSize)
        {
            FileInfo info = new FileInfo(file);
            Bitmap btmp=null;

            if (info.Length > maxSize)
            {
                Bitmap bimap = loadImage(file);
                String fileTemp = ArbFiles.getFileTempPath("image_size.jpg");
                int i = 0;
                while (info.Length > maxSize && i<100)
                {
                    Size size = new Size();
                    size.Height = bimap.Height - (bimap.Height * i / 100);
                    size.Width = bimap.Width - (bimap.Width * i / 100);
                    btmp = resizeImage(bimap, size, false);

                    if (File.Exists(fileTemp))
                    {
                        File.Delete(fileTemp);
                    }

                    ArbImage.saveImageJpg(btmp, fileTemp);

                    info = new FileInfo(fileTemp);
                    i = i + 5;
                }

                if (info.Length > maxSize)
                {
                    return null;
                } 
                else
                {
                    return btmp;
                }
            } 
            else
            {
                btmp = loadImage(file);
                return btmp;
            }

        }

    }
}
