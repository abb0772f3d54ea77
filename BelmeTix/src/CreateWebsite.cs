/*
 * Builds a static HTML menu site from database groups and materials and returns a QR image of the
 * site address. export cleans up the output folder and server URL, recreates the folder from
 * templates, and splits the copied index.html into five sections with getWeb. It fills one group
 * section per group, with addMaterials filling one snippet per material, then writes the page,
 * opens it and calls createQR. The fields are set at the start of export and read later by
 * createQR, addMaterials and setFileInfo, so those helpers only work after export has set them.
 * When separate files are requested, each material also gets its own HTML page and QR image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;
using MiderexQRCoder;

namespace BelmeTix
{
    internal class CreateWebsite
    {
        /// <summary>
        /// Read by addMaterials to decide whether each material also gets its own info page.
        /// </summary>
        private bool isExportingSeparateFiles;
        /// <summary>
        /// Output folder ending in a backslash; createQR writes under its qr subfolder and
        /// setFileInfo writes one page per material into it.
        /// </summary>
        private string pathWeb;
        private string serverWebsite;
        /// <summary>
        /// When true, setFileInfo passes the material's image to createQR as the QR logo; otherwise
        /// the logo is null.
        /// </summary>
        private bool isIncludeImageQrPOS;

        /// <summary>
        /// Returns the QR bitmap of the site URL, or null when pathWebsite is empty, when QR
        /// creation fails, or when any step throws. priceWebsite indexes ArbPluginConst.itemsPrice
        /// to choose the price column, and isMatrialWeight adds an IsWeb=1 filter to the group and
        /// material queries.
        /// </summary>
        public Bitmap export(ArbPluginForm a,
            ArbConnection con,
            string pathWebsite,
            int priceWebsite,
            string serverWebsite,
            bool isMatrialWeight,
            bool isExportingSeparateFiles,
            bool isIncludeImageQrPOS)
        {
            Bitmap res;

            try
            {
                // Stored first because the helpers called later read these fields instead of
                // taking them as parameters.
                this.isExportingSeparateFiles = isExportingSeparateFiles;
                this.isIncludeImageQrPOS = isIncludeImageQrPOS;

                string path = pathWebsite;
                // An empty path means nothing is exported and no files are touched.
                if (path.Equals(""))
                {
                    res = null;
                }
                else
                {
                    // Adds a trailing backslash so file names can be appended, e.g. "C:\web"
                    // becomes "C:\web\"; the empty check above keeps Substring in range.
                    if (path.Substring(path.Length - 1, 1) != "\\")
                    {
                        path = path + "\\";
                    }

                    pathWeb = path;

                    // With no server given, the local machine's IP address is used instead.
                    if (serverWebsite.Equals(""))
                    {
                        serverWebsite = ArbNetwork.getLocalIPAddress(false);
                    }

                    if (serverWebsite.ToLower().IndexOf("http") < 0)
                    {
                        serverWebsite = "http://" + serverWebsite;
                    }

                    if (serverWebsite.Substring(serverWebsite.Length - 1, 1) != "/")
                    {
                        serverWebsite = serverWebsite + "/";
                    }

                    this.serverWebsite = serverWebsite;

                    string fileIndex = path + "index.html";

                    // The whole output folder is deleted and then refilled from the menu template,
                    // so files left by earlier exports, such as images and QR codes, are gone; the
                    // copy has to come after the delete.
                    ArbDirectory.DirectoryDelete(path);
                    ArbDirectory.DirectoryCopy(ArbFiles.PathTemplateMenu, path, true, true);

                    if (isExportingSeparateFiles)
                    {
                        // The info template folder's contents are added to the output only when
                        // per-material pages are written.
                        ArbDirectory.DirectoryCopy(ArbFiles.PathTemplateInfo, path, true, false);
                    }

                    // The freshly copied index.html serves as the template, and the filled page
                    // later overwrites this same file.
                    ClassPOS.WebsitePage web = getWeb(fileIndex);

                    string head = web.head;
                    // Replace substitutes every occurrence of each token in the head section.
                    head = head.Replace("company_name", ArbGlobal.companyInfo.Name);
                    head = head.Replace("menu_name", a.getLang("Menu"));
                    head = head.Replace("services_name", a.getLang("Services"));
                    head = head.Replace("contact_name", a.getLang("Contact"));
                    head = head.Replace("reservation_name", a.getLang("Reservation"));

                    string text = head;

                    // The surrounding spaces keep this fragment apart when it is spliced into both
                    // WHERE clauses below.
                    string strMatWeight = "";
                    if (isMatrialWeight)
                    {
                        strMatWeight = " and (IsWeb=1) ";
                    }

                    // Selects groups visible in general and on POS that hold at least one material
                    // passing the same filters, ordered by Ord, so groups with no matching
                    // material are left out.
                    string sql = " select GUID, Name, LatinName, Notes from Groups ";
                    sql = sql + " Where (IsView=1 and IsViewPos=1 " + strMatWeight + ") ";
                    sql = sql + " and GUID in (select GroupGUID from Materials Where (IsView=1 and IsViewPos=1 " + strMatWeight + ")) ";
                    sql += " order by Ord ";

                    ArbDbCursor queryG = con.rawQuery(sql);
                    queryG.moveToFirst();
                    while (!queryG.isAfterLast())
                    {
                        // The name column comes from ArbDBGlobal.getFieldName rather than a fixed
                        // column name.
                        string name = queryG.getStr(ArbDBGlobal.getFieldName());
                        string notes = queryG.getStr("Notes");
                        string guid = queryG.getGuid("GUID");

                        // Each group emits its groupStart section, then its material snippets,
                        // then its groupEnd section, in query order.
                        string group = web.groupStart;
                        group = group.Replace("group_name", name);
                        group = group.Replace("group_notes", notes);

                        text = text + group;
                        // The images folder inside the output is passed so that material images
                        // are copied next to the page.
                        text = text + addMaterials(con, guid, web.material, path + "images\\", priceWebsite, isMatrialWeight);
                        text = text + web.groupEnd;
                        queryG.moveToNext();
                    }

                    string foot = web.footer;
                    foot = foot.Replace("company_name", ArbGlobal.companyInfo.Name);
                    // Stamps the footer with the time of this export.
                    foot = foot.Replace("update_date", ArbFormat.dateTimeF(DateTime.Now));
                    foot = foot.Replace("designed_by_name", a.getLang("Designed by"));
                    foot = foot.Replace("all_rights_reserved_name", a.getLang("All Rights Reserved"));
                    foot = foot.Replace("obbevex_accounting_name", a.getLang("Obbevex Accounting"));

                    text = text + foot;

                    if (System.IO.File.Exists(fileIndex))
                    {
                        System.IO.File.Delete(fileIndex);
                    }

                    // Writes the page as UTF-8; the second argument, false, means any existing
                    // content is replaced rather than appended to.
                    System.IO.StreamWriter writer = new System.IO.StreamWriter(fileIndex, false, Encoding.UTF8);
                    writer.WriteLine(text);
                    writer.Close();

                    // Success is reported before the QR is built, so a QR failure still shows
                    // success while export returns null.
                    a.showInfo("Export Success");

                    ArbGlobal.openExe(fileIndex);

                    // The QR encodes the base URL with the company image from reloadInfoCompany as
                    // its logo, and createQR saves it as qr\index.jpg.
                    res = createQR(serverWebsite, "index", ArbDBGlobal.reloadInfoCompany());
                }
            }
            catch (Exception ex)
            {
                // Database, file and template errors all end here; the error is logged, shown to
                // the user, and null is returned.
                ArbGlobal.addError("BelmeTix002", ex);
                a.showError(ex.Message);

                res = null;
            }

            return res;

        }

        /// <summary>
        /// Builds a QR image of the text qr with an optional logo and saves it as a JPEG named
        /// after fileName under pathWeb's qr folder. Returns the bitmap, or null when generation
        /// gives null or throws; saving is skipped for a null image.
        /// </summary>
        private Bitmap createQR(string qr, string fileName, Bitmap logo)
        {
            Bitmap res;
            try
            {
                Bitmap map = MiderexQR.getQR(qr, logo);
                // Materials with the same name map to the same QR file path.
                String fileNameQr = pathWeb + "qr\\" + ArbFiles.correctFileTitle(fileName) + ".jpg";
                if (map != null)
                {
                    ArbImage.saveImageJpg(map, fileNameQr);
                }

                res = map;
            }
            catch (Exception exception)
            {
                ArbGlobal.addError("BelmeTix944", exception);
                res = null;
            }

            return res;
        }

        private string addMaterials(ArbConnection con, string groupGUID, string material, string path, int priceWebsite, bool isMatrialWeight)
        {
            // priceWebsite must be a valid index into itemsPrice; otherwise the exception reaches
            // export's catch.
            string priceStr = ArbPluginConst.itemsPrice[priceWebsite];

            // Accumulates one filled snippet per row, each followed by a newline; stays empty when
            // the procedure returns no rows.
            string res = "";

            string dateUse = ArbConvert.getDateDefault().ToString();

            // The arguments follow the procedure's parameter order: store, date, exchange flag,
            // include-quantity flag, group GUID, weight flag.
            string sql = "exec proShopMaterials " + ArbDBConvert.quotedGuid(Setting.defStoresShop) + ", ";
            sql = sql + ArbDBConvert.quotedDateTime(dateUse) + ", ";
            sql = sql + ArbDBConvert.quotedBool(Setting.isExchangeMaterialsPOS) + ", ";
            sql = sql + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS) + ", ";
            sql = sql + ArbDBConvert.quotedGuid(groupGUID) + ", ";
            sql = sql + ArbDBConvert.quotedBool(isMatrialWeight);

            ArbDbCursor queryM = con.rawQuery(sql);
            queryM.moveToFirst();
            while (!queryM.isAfterLast())
            {
                string name = queryM.getStr(ArbDBGlobal.getFieldName());
                string notes = queryM.getStr("Notes");
                double price = queryM.getDouble(priceStr);
                string guid = queryM.getGuid("GUID");

                // A setting of zero turns rounding off; any other value is passed to
                // ArbConvert.round as the rounding setting.
                if (ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos != 0)
                {
                    price = ArbConvert.round(price, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                }

                // The price text is the formatted price, a space, then the default currency code;
                // the same text goes into the info page.
                string pricesText = ArbFormat.price(price) + " " + ArbGlobal.infoDB.CurrencyDefCode;

                string mat = material.Replace("material_name", name);
                mat = mat.Replace("material_notes", notes);
                mat = mat.Replace("material_price", pricesText);

                String fileName = ArbFiles.getFileLogo(guid, true);
                // The image token is filled, and the image copied as "<lowercase guid>.jpg", only
                // when the logo file exists.
                if (System.IO.File.Exists(fileName))
                {
                    mat = mat.Replace("material_image", guid.ToLower());
                    System.IO.File.Copy(fileName, path + guid.ToLower() + ".jpg");
                }

                // Uses the flag stored by export, so this helper depends on export having run
                // first.
                if (isExportingSeparateFiles)
                {
                    setFileInfo(pathWeb, guid, name, notes, pricesText);
                }

                res = res + mat;
                res = res + System.Environment.NewLine;


                queryM.moveToNext();
            }

            return res;
        }

        /// <summary>
        /// Splits the template into sections. index advances whenever a trimmed line equals a
        /// marker, and the check comes before the append, so each marker line becomes the first
        /// line of its new section. Lines before the first marker go to head. A marker that appears
        /// out of order simply switches to its section. If the file is missing, the sections are
        /// left as new WebsitePage gives them.
        /// </summary>
        private ClassPOS.WebsitePage getWeb(string fileIndex)
        {
            ClassPOS.WebsitePage res = new ClassPOS.WebsitePage();
            int index = 0;
            if (System.IO.File.Exists(fileIndex))
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(fileIndex, Encoding.UTF8);
                string ss;
                while ((ss = reader.ReadLine()) != null)
                {
                    if (ss.Trim().Equals("<!-- start_groups -->"))
                    {
                        index = 1;
                    }
                    if (ss.Trim().Equals("<!-- start_materials -->"))
                    {
                        index = 2;
                    }
                    if (ss.Trim().Equals("<!-- end_materials -->"))
                    {
                        index = 3;
                    }
                    if (ss.Trim().Equals("<!-- end_groups -->"))
                    {
                        index = 4;
                    }

                    // Each branch ends with continue, so a line lands in exactly one section.
                    if (index == 0)
                    {
                        res.head = res.head + ss;
                        res.head = res.head + System.Environment.NewLine;
                        continue;
                    }

                    if (index == 1)
                    {
                        res.groupStart = res.groupStart + ss;
                        res.groupStart = res.groupStart + System.Environment.NewLine;
                        continue;
                    }

                    if (index == 2)
                    {
                        res.material = res.material + ss;
                        res.material = res.material + System.Environment.NewLine;
                        continue;
                    }

                    if (index == 3)
                    {
                        res.groupEnd = res.groupEnd + ss;
                        res.groupEnd = res.groupEnd + System.Environment.NewLine;
                        continue;
                    }

                    if (index == 4)
                    {
                        res.footer = res.footer + ss;
                        res.footer = res.footer + System.Environment.NewLine;
                    }
                }

                reader.Close();
            }

            return res;
        }

        /// <summary>
        /// Fills the info.html read from the template folder, not from the output copy, writes it
        /// as "&lt;lowercase guid&gt;.html" in the output folder, then builds a QR pointing at that
        /// page on serverWebsite.
        /// </summary>
        private void setFileInfo(string pathWeb, string guid, string name, string notes, string priceText)
        {
            String fileIndexTem = ArbFiles.PathTemplateInfo + "info.html";
            String fileIndex = pathWeb + guid.ToLower() + ".html";

            StreamReader reader = new StreamReader(fileIndexTem, System.Text.Encoding.UTF8);
            string text = "";
            string ss;
            while ((ss = reader.ReadLine()) != null)
            {
                text = text + ss;
                text = text + System.Environment.NewLine;
            }

            reader.Close();

            text = text.Replace("material_name", name);
            text = text.Replace("material_notes", notes);
            text = text.Replace("material_price", priceText);
            // Uses the same lowercase GUID that addMaterials uses to name the copied image.
            text = text.Replace("material_image_info", guid.ToLower());

            if (System.IO.File.Exists(fileIndex))
            {
                System.IO.File.Delete(fileIndex);
            }

            System.IO.StreamWriter writer = new System.IO.StreamWriter(fileIndex, false, Encoding.UTF8);
            writer.WriteLine(text);
            writer.Close();

            string qrInfo = serverWebsite + guid.ToLower() + ".html";
            Bitmap logo = null;
            if (isIncludeImageQrPOS)
            {
                // The logo is loaded from getFileImagePath, not from the getFileLogo path that
                // addMaterials copies.
                logo = ArbImage.loadImage(ArbFiles.getFileImagePath(guid));
            }
            // The returned bitmap is discarded; any failure is only logged inside createQR.
            createQR(qrInfo, name, logo);
        }
    }
}
