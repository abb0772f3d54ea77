/*
 * Builds one PDF from bitmap page images stored as temporary files, one PDF page per image, then
 * deletes those images. For each id in guid, createFile reads files named DefPathTemp + id + "_" +
 * n for n = 1, 2, ... until the first missing n. It hands each bitmap to saveBitmapWriter, which
 * adds a page the size of the bitmap, draws the image and disposes the bitmap.
 */
using SolveRix;
using System.Windows.Forms;
using System.Drawing;

namespace ZenteRex
{
    public class MiderexPdf
    {
        //---------------------------------------------------------------------
        public static void createFile(string filePDF, string[] guid)
        //---------------------------------------------------------------------
        {
            // The existing target file is removed first, so when no page image is found the old
            // file is gone and nothing replaces it.
            if (System.IO.File.Exists(filePDF)) { System.IO.File.Delete(filePDF); }
            bool isPage = false;
            PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
            try
            {
                for (int p = 0; p < guid.Length; p++)
                {
                    int i = 1;
                    string newFilePage = ArbFiles.DefPathTemp + guid[p] + "_" + i.ToString();
                    // Numbering must be continuous: with id_1, id_2 and id_4 present, the loop
                    // stops at id_3, so id_4 is neither added nor deleted.
                    while (System.IO.File.Exists(newFilePage))
                    {
                        System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(newFilePage);
                        if (bmp != null) { isPage = true; saveBitmapWriter(ref bmp, document); }
                        i++; newFilePage = ArbFiles.DefPathTemp + guid[p] + "_" + i.ToString();
                    }
                }
                if (isPage) { document.Save(filePDF); }
                if (!isPage) { MessageBox.Show("Error"); }
            }
            finally { document.Close(); document.Dispose(); }
            // Cleanup runs only when no exception escapes the block above; a throw there leaves
            // the page files on disk.
            for (int p = 0; p < guid.Length; p++)
            {
                int i = 1; string newFilePage = ArbFiles.DefPathTemp + guid[p] + "_" + i.ToString();
                while (System.IO.File.Exists(newFilePage))
                {
                    System.IO.File.Delete(newFilePage); i++;
                    newFilePage = ArbFiles.DefPathTemp + guid[p] + "_" + i.ToString();
                }

            }
        }
        //---------------------------------------------------------------------
        public static void saveBitmapWriter(ref Bitmap bmp, PdfSharp.Pdf.PdfDocument document)
        //---------------------------------------------------------------------
        {

            if (bmp != null)
            {

                // set page to size of bitmap
                PdfSharp.Pdf.PdfPage pdfPage = document.AddPage();
                // Pixel counts are used as point sizes: an 850 by 1100 bitmap gives an 850 by 1100
                // point page, and the draw below fills it without scaling.
                pdfPage.Width = bmp.Width;
                pdfPage.Height = bmp.Height;

                // get graphics context
                PdfSharp.Drawing.XGraphics xGraphics = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfPage);
                // pour xgraphics.drawimage()
                System.IO.MemoryStream mem = new System.IO.MemoryStream();
                // on sauve temporairement l'image récupérée en tant que PNG
                bmp.Save(mem, System.Drawing.Imaging.ImageFormat.Png);

                PdfSharp.Drawing.XImage gfxImg = PdfSharp.Drawing.XImage.FromStream(mem);
                PdfSharp.Drawing.XRect rect = new PdfSharp.Drawing.XRect(0, 0 , bmp.Width, bmp.Height);
                xGraphics.DrawImage(gfxImg, rect, rect, PdfSharp.Drawing.XGraphicsUnit.Point);
                if (bmp != null) { bmp.Dispose(); }
                // Through ref, the caller's variable also becomes null, so the bitmap cannot be
                // used after this call.
                bmp = null;
            }
        }
    }
}
