/*
 * Builds and reads invoice QR payloads in tag-length-value form. Encoder turns each input box into
 * a hex record of tag, byte length and value hex. It joins the records into one hex string,
 * encodes that as Base64 and draws a QR image from it. Decode runs the reverse path through
 * getQrBill2, which walks the records into a TFullQR2 and fills both the text and hex boxes. Both
 * directions write the same hex boxes, so each click overwrites the other's output.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DemoAcc
{
    /// <summary>
    /// قراءة وكتابة فاتورة QR TLV
    /// </summary>
    public class frmQrEncoder2 : DorleVel.ArbPluginForm
    {
        public ArbPanel panelBack;
        public ArbPanel panelInput;
        public ArbDBTextBox editSeller;

        public ArbDBTextBox editVAT;
        public ArbDBTextBox editTotal;
        private ArbGroupBox groupDescription;

        public ArbDBTextBox editTime;
        public ArbDBTextBox editVATNumber;
        private ArbPictureBox pictureQR;
        private ArbGroupBox arbGroupBox1;
        public ArbDBTextBox editVATNumberHex;
        public ArbDBTextBox editVATHex;
        public ArbDBTextBox editSellerHex;
        public ArbDBTextBox editTotalHex;
        public ArbDBTextBox editTimeHex;
        private ArbButton butToHex;
        public ArbDBTextBox editAllHex;
        public ArbDBTextBox editBase64;
        private ArbButton butToStr;
        public ArbDBTextBox editHash;
        public ArbDBTextBox editHashHex;
        public ArbDBTextBox editZatcaHex;
        public ArbDBTextBox editKeyHex;
        public ArbDBTextBox editSignatureHex;
        public ArbDBTextBox editZatca;
        public ArbDBTextBox editKey;
        public ArbDBTextBox editSignature;
        private ArbButton butHexToStr;
        /// <summary>
        /// Designer-created components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmQrEncoder2()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            base.loadForm();

        }

        /// <summary>
        /// Trims the text, converts it to hex through ArbConvert.StrToHex_B, and prefixes the tag
        /// and the byte length that call reports. The result is lowercased so it matches the
        /// lowercase hex getQrBill2 compares against.
        /// </summary>
        public string StrToHexBill(int index, string s)
        {
            s = s.Trim();
            string res = "";
            ArbClass.THexRes h = ArbConvert.StrToHex_B(s);
            res += ArbConvert.IntToHex(index);
            res += ArbConvert.IntToHex(h.len);
            res += h.text;
            return res.ToLower();
        }
        /// <summary>
        /// Removes every line break and every space, not only the outer ones, so hex pasted with
        /// spacing or across lines becomes one continuous string. For that reason it is applied to
        /// the hex and Base64 boxes, not to ordinary text.
        /// </summary>
        public string TrimStr(string h)
        {
            h = h.Replace("\r\n", "");
            h = h.Replace(Environment.NewLine, "");
            h = h.Replace("\n", "");
            h = h.Replace(" ", "");
            h = h.Trim();
            return h;
        }
        /// <summary>
        /// The value is already hex, so the length is characters divided by two. For example,
        /// "3056300a" is 8 characters, giving a length of 4 bytes. An odd character count loses its
        /// last half-byte in the integer division.
        /// </summary>
        public string StrToBill(int index, string h)
        {
            h = TrimStr(h);
            string res = "";
            res += ArbConvert.IntToHex(index);
            res += ArbConvert.IntToHex(h.Length / 2);
            res += h;
            return res.ToLower();
        }
        private void butToHex_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleaned values are written back so the boxes show exactly what gets encoded.
                editSignature.Text = TrimStr(editSignature.Text);
                editKey.Text = TrimStr(editKey.Text);
                editZatca.Text = TrimStr(editZatca.Text);
                // Tags 1 to 6 hold plain text and are hex-encoded first. Tags 7 to 9 already hold
                // hex and only receive their prefix.
                editSellerHex.Text = StrToHexBill(1, editSeller.Text);
                editVATNumberHex.Text = StrToHexBill(2, editVATNumber.Text);
                editTimeHex.Text = StrToHexBill(3, editTime.Text);
                editTotalHex.Text = StrToHexBill(4, editTotal.Text);
                editVATHex.Text = StrToHexBill(5, editVAT.Text);
                editHashHex.Text = StrToHexBill(6, editHash.Text);
                editSignatureHex.Text = StrToBill(7, editSignature.Text);
                editKeyHex.Text = StrToBill(8, TrimStr(editKey.Text));
                editZatcaHex.Text = StrToBill(9, editZatca.Text);
                // Concatenation order fixes the record order. Tag 1 must come first, because
                // getQrBill2 rejects input that does not start with 01.
                editAllHex.Text = editSellerHex.Text + editVATNumberHex.Text  + editTimeHex.Text + editTotalHex.Text + editVATHex.Text + editHashHex.Text
                    + editSignatureHex.Text + editKeyHex.Text + editZatcaHex.Text;
                editBase64.Text = ArbConvert.Base64Encode_Hex(editAllHex.Text);

                pictureQR.Image = MiderexQRCoder.MiderexQR.getQR(editBase64.Text);
            }
            catch (Exception ex)
            {
                // Boxes filled before the failure keep their new values. The error is shown and
                // logged.
                showWarning(ex.Message);
                ArbGlobal.addError("ErrorDemo0011", ex);
            }
        }
        private void butToStr_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty or short input yields a non-null object with default values. That object
                // is still copied below, which blanks every box and zeroes both totals.
                TFullQR2 q = getQrBill2(editBase64.getStr());
                if (q == null) return;
                editSellerHex.setText(q.companyNameHex);
                editSeller.setText(q.companyName);
                editVATNumberHex.setText(q.taxNumberHex);
                editVATNumber.setText(q.taxNumber);
                editTimeHex.setText(q.datetimeHex);
                editTime.setText(q.datetime);
                editTotalHex.setText(q.totalFinalHex);
                // Totals come back as doubles, so they go through setPrice rather than setText.
                editTotal.setPrice(q.totalFinal);
                editVATHex.setText(q.totalVatHex);
                editVAT.setPrice(q.totalVat);
                editHashHex.setText(q.hashHex);
                editHash.setText(q.hash);
                editSignatureHex.setText(q.signatureHex);
                editSignature.setText(q.signature);
                editKeyHex.setText(q.keyHex);
                editKey.setText(q.key);
                editZatcaHex.setText(q.zatcaHex);
                editZatca.setText(q.zatca);

                // Rebuilt from each record's full hex slice, so records with unknown tags are
                // dropped from it.
                editAllHex.Text = editSellerHex.Text + editVATNumberHex.Text  + editTimeHex.Text + editTotalHex.Text + editVATHex.Text + editHashHex.Text
                    + editSignatureHex.Text + editKeyHex.Text + editZatcaHex.Text;
            }
            catch (Exception ex)
            {
                showWarning(ex.Message);
                ArbGlobal.addError("ErrorDemo0011", ex);
            }
        }
        private void butHexToStr_Click(object sender, EventArgs e)
        {
            // Replaces the hex in place with its decoded text, so a second click decodes
            // already-decoded text.
            editAllHex.Text = ArbConvert.HexToStr_B(editAllHex.Text);
        }

        /// <summary>
        /// Returns null only when an exception occurred, after warning and logging it. Any other
        /// rejection returns an empty result with isEnable false.
        /// </summary>
        public TFullQR2 getQrBill2(string qr)
        {
            TFullQR2 res = new TFullQR2();
            qr = TrimStr(qr);
            if (qr.Equals("")) return res;
            // Input under 36 characters is rejected before decoding.
            if (qr.Length < 36) return res;
            try
            {
                string h = ArbConvert.HexEncode_Base64(qr).ToLower();
                if (!h.Substring(0, 2).Equals("01")) return res;

                int i = 0;
                while (!h.Equals(""))
                {
                    i++;
                    // Parsing stops after 24 records and returns what was gathered so far.
                    if (i >= 25) return res;
                    int index = ArbConvert.HexToInt(h.Substring(0, 2));
                    // The length byte counts bytes, so it is doubled to get hex characters. For
                    // example, "0113…" is tag 1 with 0x13 = 19 bytes, which is 38 characters. That
                    // gives a full record of 42 characters and a value at positions 4 to 41. A
                    // declared length longer than the remaining text makes Substring throw, which
                    // ends in the null return.
                    int len = ArbConvert.HexToInt(h.Substring(2, 2)) * 2;
                    string hHex = h.Substring(0, len + 4);
                    string hVal = h.Substring(4, len);
                    // Decoded for every record, but tags 7 to 9 keep the raw hex value instead.
                    string txt = ArbConvert.HexToStr_B(hVal);
                    // A record with an unrecognised tag is skipped but still consumed by the
                    // advance below.
                    if (index == 1) { res.companyNameHex = hHex; res.companyName = txt; }
                    if (index == 2) { res.taxNumberHex = hHex; res.taxNumber = txt; }
                    if (index == 3) { res.datetimeHex = hHex; res.datetime = txt; }
                    if (index == 4) { res.totalFinalHex = hHex; res.totalFinal = ArbConvert.StrToDouble(txt); }
                    if (index == 5) { res.totalVatHex = hHex; res.totalVat = ArbConvert.StrToDouble(txt); }
                    if (index == 6) { res.hashHex = hHex; res.hash = txt; }
                    if (index == 7) { res.signatureHex = hHex; res.signature = hVal; }
                    if (index == 8) { res.keyHex = hHex; res.key = hVal; }
                    if (index == 9) { res.zatcaHex = hHex; res.zatca = hVal; }

                    h = h.Substring(len + 4);
                    // Set once any record has been read, so a result with isEnable true may still
                    // lack some tags.
                    res.isEnable = true;
                }

                return res;
            }
            catch (Exception ex)
            {
                showWarning(ex.Message);
                ArbGlobal.addError("ErrorDemo0011", ex);
                return null;
            }
        }
        
        /// <summary>
        /// Holds each tag's decoded value next to its whole record hex, including tag and length.
        /// Missing tags keep empty strings or 0.
        /// </summary>
        public class TFullQR2
        {
            public string companyName = "";
            public string taxNumber = "";
            public string datetime = "";
            public double totalFinal = 0;
            public double totalVat = 0;
            public string hash = "";
            public string signature = "";
            public string key = "";
            public string zatca = "";
            public string companyNameHex = "";
            public string taxNumberHex = "";
            public string datetimeHex = "";
            public string totalFinalHex = "";
            public string totalVatHex = "";
            public string hashHex = "";
            public string signatureHex = "";
            public string keyHex = "";
            public string zatcaHex = "";
            public bool isEnable = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on explicit disposal, not from finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmQrEncoder2));
            panelBack = new ArbPanel();
            panelInput = new ArbPanel();
            arbGroupBox1 = new ArbGroupBox();
            editAllHex = new ArbDBTextBox();
            editSellerHex = new ArbDBTextBox();
            editVATNumberHex = new ArbDBTextBox();
            editTimeHex = new ArbDBTextBox();
            editTotalHex = new ArbDBTextBox();
            editVATHex = new ArbDBTextBox();
            editHashHex = new ArbDBTextBox();
            editSignatureHex = new ArbDBTextBox();
            editKeyHex = new ArbDBTextBox();
            editZatcaHex = new ArbDBTextBox();
            editBase64 = new ArbDBTextBox();
            butHexToStr = new ArbButton();
            butToStr = new ArbButton();
            groupDescription = new ArbGroupBox();
            editSignature = new ArbDBTextBox();
            editKey = new ArbDBTextBox();
            editZatca = new ArbDBTextBox();
            editHash = new ArbDBTextBox();
            editVAT = new ArbDBTextBox();
            editTotal = new ArbDBTextBox();
            editSeller = new ArbDBTextBox();
            editTime = new ArbDBTextBox();
            editVATNumber = new ArbDBTextBox();
            butToHex = new ArbButton();
            pictureQR = new ArbPictureBox();
            panelBack.SuspendLayout();
            panelInput.SuspendLayout();
            arbGroupBox1.SuspendLayout();
            groupDescription.SuspendLayout();
            ((ISupportInitialize)pictureQR).BeginInit();
            SuspendLayout();
            // 
            // panelBack
            // 
            panelBack.Controls.Add(panelInput);
            panelBack.Dock = DockStyle.Fill;
            panelBack.Location = new Point(0, 0);
            panelBack.Name = "panelBack";
            panelBack.Size = new Size(907, 734);
            panelBack.TabIndex = 1538;
            // 
            // panelInput
            // 
            panelInput.Controls.Add(arbGroupBox1);
            panelInput.Controls.Add(groupDescription);
            panelInput.Controls.Add(pictureQR);
            panelInput.Dock = DockStyle.Fill;
            panelInput.Location = new Point(0, 0);
            panelInput.Name = "panelInput";
            panelInput.Size = new Size(907, 734);
            panelInput.TabIndex = 1539;
            // 
            // arbGroupBox1
            // 
            arbGroupBox1.Controls.Add(editBase64);
            arbGroupBox1.Controls.Add(editAllHex);
            arbGroupBox1.Controls.Add(editSellerHex);
            arbGroupBox1.Controls.Add(editVATNumberHex);
            arbGroupBox1.Controls.Add(editTimeHex);
            arbGroupBox1.Controls.Add(editTotalHex);
            arbGroupBox1.Controls.Add(editVATHex);
            arbGroupBox1.Controls.Add(editHashHex);
            arbGroupBox1.Controls.Add(editSignatureHex);
            arbGroupBox1.Controls.Add(editKeyHex);
            arbGroupBox1.Controls.Add(editZatcaHex);
            arbGroupBox1.Controls.Add(butHexToStr);
            arbGroupBox1.Controls.Add(butToStr);
            arbGroupBox1.Location = new Point(231, 12);
            arbGroupBox1.Name = "arbGroupBox1";
            arbGroupBox1.Size = new Size(664, 710);
            arbGroupBox1.TabIndex = 1537;
            arbGroupBox1.TabStop = false;
            arbGroupBox1.Text = "Hex";
            // 
            // editAllHex
            // 
            editAllHex.FieldData = "Hold";
            editAllHex.IsLabel = true;
            editAllHex.IsSmartInput = true;
            editAllHex.Location = new Point(13, 455);
            editAllHex.MaxLength = 327670;
            editAllHex.Multiline = true;
            editAllHex.Name = "editAllHex";
            editAllHex.Size = new Size(568, 92);
            editAllHex.TabIndex = 1530;
            editAllHex.TitleLabel = "Hex ALL";
            // 
            // editSellerHex
            // 
            editSellerHex.FieldData = "Hold";
            editSellerHex.IsLabel = true;
            editSellerHex.Location = new Point(13, 42);
            editSellerHex.MaxLength = 255;
            editSellerHex.Name = "editSellerHex";
            editSellerHex.Size = new Size(635, 20);
            editSellerHex.TabIndex = 1525;
            editSellerHex.TitleLabel = "Seller's name";
            // 
            // editVATNumberHex
            // 
            editVATNumberHex.FieldData = "Hold";
            editVATNumberHex.IsLabel = true;
            editVATNumberHex.Location = new Point(13, 90);
            editVATNumberHex.MaxLength = 255;
            editVATNumberHex.Name = "editVATNumberHex";
            editVATNumberHex.Size = new Size(635, 20);
            editVATNumberHex.TabIndex = 1526;
            editVATNumberHex.TitleLabel = "VAT registration number";
            // 
            // editTimeHex
            // 
            editTimeHex.FieldData = "Hold";
            editTimeHex.IsLabel = true;
            editTimeHex.IsSmartInput = true;
            editTimeHex.Location = new Point(13, 134);
            editTimeHex.MaxLength = 255;
            editTimeHex.Name = "editTimeHex";
            editTimeHex.Size = new Size(635, 20);
            editTimeHex.TabIndex = 1527;
            editTimeHex.TitleLabel = "Time stamp";
            // 
            // editTotalHex
            // 
            editTotalHex.IsLabel = true;
            editTotalHex.IsSmartInput = true;
            editTotalHex.Location = new Point(13, 180);
            editTotalHex.MaxLength = 255;
            editTotalHex.Name = "editTotalHex";
            editTotalHex.Size = new Size(635, 20);
            editTotalHex.TabIndex = 1528;
            editTotalHex.Tag = "";
            editTotalHex.TitleLabel = "Invoice total (with VAT)";
            // 
            // editVATHex
            // 
            editVATHex.FieldData = "Hold";
            editVATHex.IsLabel = true;
            editVATHex.IsSmartInput = true;
            editVATHex.Location = new Point(13, 227);
            editVATHex.MaxLength = 255;
            editVATHex.Name = "editVATHex";
            editVATHex.Size = new Size(635, 20);
            editVATHex.TabIndex = 1529;
            editVATHex.TitleLabel = "VAT total";
            // 
            // editHashHex
            // 
            editHashHex.FieldData = "Hold";
            editHashHex.IsLabel = true;
            editHashHex.IsSmartInput = true;
            editHashHex.Location = new Point(13, 274);
            editHashHex.MaxLength = 255;
            editHashHex.Name = "editHashHex";
            editHashHex.Size = new Size(635, 20);
            editHashHex.TabIndex = 1533;
            editHashHex.TitleLabel = "Hash of XML invoice";
            // 
            // editSignatureHex
            // 
            editSignatureHex.FieldData = "Hold";
            editSignatureHex.IsLabel = true;
            editSignatureHex.IsSmartInput = true;
            editSignatureHex.Location = new Point(13, 319);
            editSignatureHex.MaxLength = 255;
            editSignatureHex.Name = "editSignatureHex";
            editSignatureHex.Size = new Size(635, 20);
            editSignatureHex.TabIndex = 1534;
            editSignatureHex.TitleLabel = "ECDSA signature";
            // 
            // editKeyHex
            // 
            editKeyHex.FieldData = "Hold";
            editKeyHex.IsLabel = true;
            editKeyHex.IsSmartInput = true;
            editKeyHex.Location = new Point(13, 365);
            editKeyHex.MaxLength = 255;
            editKeyHex.Name = "editKeyHex";
            editKeyHex.Size = new Size(635, 20);
            editKeyHex.TabIndex = 1535;
            editKeyHex.TitleLabel = "ECDSA public key";
            // 
            // editZatcaHex
            // 
            editZatcaHex.FieldData = "Hold";
            editZatcaHex.IsLabel = true;
            editZatcaHex.IsSmartInput = true;
            editZatcaHex.Location = new Point(13, 411);
            editZatcaHex.MaxLength = 255;
            editZatcaHex.Name = "editZatcaHex";
            editZatcaHex.Size = new Size(635, 20);
            editZatcaHex.TabIndex = 1536;
            editZatcaHex.TitleLabel = "ZATCA technical CA";
            // 
            // editBase64
            // 
            editBase64.FieldData = "Hold";
            editBase64.IsLabel = true;
            editBase64.IsSmartInput = true;
            editBase64.Location = new Point(13, 570);
            editBase64.MaxLength = 327670;
            editBase64.Multiline = true;
            editBase64.Name = "editBase64";
            editBase64.Size = new Size(568, 122);
            editBase64.TabIndex = 1531;
            editBase64.TitleLabel = "Base 64";
            // 
            // butHexToStr
            // 
            butHexToStr.ColorGradationTopForm = Color.White;
            butHexToStr.ColorGradationTopTo = Color.White;
            butHexToStr.ImageAlign = ContentAlignment.MiddleLeft;
            butHexToStr.Location = new Point(587, 455);
            butHexToStr.Name = "butHexToStr";
            butHexToStr.Size = new Size(61, 92);
            butHexToStr.TabIndex = 1537;
            butHexToStr.Text = "HexToStr";
            butHexToStr.Click += butHexToStr_Click;
            // 
            // butToStr
            // 
            butToStr.ColorGradationTopForm = Color.White;
            butToStr.ColorGradationTopTo = Color.White;
            butToStr.ImageAlign = ContentAlignment.MiddleLeft;
            butToStr.Location = new Point(587, 570);
            butToStr.Name = "butToStr";
            butToStr.Size = new Size(61, 122);
            butToStr.TabIndex = 1532;
            butToStr.Text = "Decode";
            butToStr.Click += butToStr_Click;
            // 
            // groupDescription
            // 
            groupDescription.Controls.Add(editSignature);
            groupDescription.Controls.Add(editKey);
            groupDescription.Controls.Add(editZatca);
            groupDescription.Controls.Add(editHash);
            groupDescription.Controls.Add(editVAT);
            groupDescription.Controls.Add(editTotal);
            groupDescription.Controls.Add(editSeller);
            groupDescription.Controls.Add(editTime);
            groupDescription.Controls.Add(editVATNumber);
            groupDescription.Controls.Add(butToHex);
            groupDescription.Location = new Point(12, 12);
            groupDescription.Name = "groupDescription";
            groupDescription.Size = new Size(205, 534);
            groupDescription.TabIndex = 1536;
            groupDescription.TabStop = false;
            groupDescription.Text = "Description";
            // 
            // editSignature
            // 
            editSignature.FieldData = "Hold";
            editSignature.IsLabel = true;
            editSignature.IsSmartInput = true;
            editSignature.Location = new Point(13, 315);
            editSignature.MaxLength = 255;
            editSignature.Multiline = true;
            editSignature.Name = "editSignature";
            editSignature.ScrollBars = ScrollBars.Both;
            editSignature.Size = new Size(181, 39);
            editSignature.TabIndex = 1532;
            editSignature.Text = resources.GetString("editSignature.Text");
            editSignature.TitleLabel = "ECDSA signature";
            // 
            // editKey
            // 
            editKey.FieldData = "Hold";
            editKey.IsLabel = true;
            editKey.IsSmartInput = true;
            editKey.Location = new Point(13, 378);
            editKey.MaxLength = 255;
            editKey.Multiline = true;
            editKey.Name = "editKey";
            editKey.ScrollBars = ScrollBars.Both;
            editKey.Size = new Size(181, 39);
            editKey.TabIndex = 1533;
            editKey.Text = "30 56 30 10 06 07 2a ef bf bd\r\n48 ef bf bd 3d 02 01 06 05 2b\r\nef bf bd 04";
            editKey.TitleLabel = "ECDSA public key";
            // 
            // editZatca
            // 
            editZatca.FieldData = "Hold";
            editZatca.IsLabel = true;
            editZatca.IsSmartInput = true;
            editZatca.Location = new Point(13, 445);
            editZatca.MaxLength = 255;
            editZatca.Multiline = true;
            editZatca.Name = "editZatca";
            editZatca.ScrollBars = ScrollBars.Both;
            editZatca.Size = new Size(181, 39);
            editZatca.TabIndex = 1534;
            editZatca.Text = resources.GetString("editZatca.Text");
            editZatca.TitleLabel = "ZATCA technical CA";
            // 
            // editHash
            // 
            editHash.FieldData = "Hold";
            editHash.IsLabel = true;
            editHash.IsSmartInput = true;
            editHash.Location = new Point(13, 272);
            editHash.MaxLength = 255;
            editHash.Name = "editHash";
            editHash.Size = new Size(181, 20);
            editHash.TabIndex = 1531;
            editHash.Text = "QnVEexW4nWv4CaE39a/66Jp/OXO/evHQ8pDlG7weq/4=";
            editHash.TitleLabel = "Hash of XML invoice";
            // 
            // editVAT
            // 
            editVAT.FieldData = "Hold";
            editVAT.IsLabel = true;
            editVAT.IsSmartInput = true;
            editVAT.Location = new Point(13, 227);
            editVAT.MaxLength = 255;
            editVAT.Name = "editVAT";
            editVAT.Size = new Size(181, 20);
            editVAT.TabIndex = 1529;
            editVAT.Text = "114.90";
            editVAT.TitleLabel = "VAT total";
            // 
            // editTotal
            // 
            editTotal.FieldData = "Hold";
            editTotal.IsLabel = true;
            editTotal.IsSmartInput = true;
            editTotal.Location = new Point(13, 180);
            editTotal.MaxLength = 255;
            editTotal.Name = "editTotal";
            editTotal.Size = new Size(181, 20);
            editTotal.TabIndex = 1528;
            editTotal.Tag = "";
            editTotal.Text = "1108.90";
            editTotal.TitleLabel = "Invoice total (with VAT)";
            // 
            // editSeller
            // 
            editSeller.FieldData = "Hold";
            editSeller.IsLabel = true;
            editSeller.IsSmartInput = true;
            editSeller.Location = new Point(13, 42);
            editSeller.MaxLength = 255;
            editSeller.Name = "editSeller";
            editSeller.Size = new Size(181, 20);
            editSeller.TabIndex = 1525;
            editSeller.Text = "Sample Seller Trading";
            editSeller.TitleLabel = "Seller's name";
            // 
            // editTime
            // 
            editTime.FieldData = "Hold";
            editTime.IsLabel = true;
            editTime.IsSmartInput = true;
            editTime.Location = new Point(13, 134);
            editTime.MaxLength = 255;
            editTime.Name = "editTime";
            editTime.Size = new Size(181, 20);
            editTime.TabIndex = 1527;
            editTime.Text = "2022-03-13T14:40:40Z";
            editTime.TitleLabel = "Time stamp";
            // 
            // editVATNumber
            // 
            editVATNumber.FieldData = "Hold";
            editVATNumber.IsLabel = true;
            editVATNumber.IsSmartInput = true;
            editVATNumber.Location = new Point(13, 90);
            editVATNumber.MaxLength = 255;
            editVATNumber.Name = "editVATNumber";
            editVATNumber.Size = new Size(181, 20);
            editVATNumber.TabIndex = 1526;
            editVATNumber.Text = "399999999900003";
            editVATNumber.TitleLabel = "VAT registration number";
            // 
            // butToHex
            // 
            butToHex.ColorGradationTopForm = Color.White;
            butToHex.ColorGradationTopTo = Color.White;
            butToHex.ImageAlign = ContentAlignment.MiddleLeft;
            butToHex.Location = new Point(13, 490);
            butToHex.Name = "butToHex";
            butToHex.Size = new Size(181, 29);
            butToHex.TabIndex = 1530;
            butToHex.Text = "Encoder";
            butToHex.Click += butToHex_Click;
            // 
            // pictureQR
            // 
            pictureQR.IsChangeImage = false;
            pictureQR.Location = new Point(12, 552);
            pictureQR.Name = "pictureQR";
            pictureQR.Size = new Size(205, 170);
            pictureQR.SizeMode = PictureBoxSizeMode.Zoom;
            pictureQR.TabIndex = 1530;
            pictureQR.TabStop = false;
            // 
            // frmQrEncoder2
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(907, 734);
            Controls.Add(panelBack);
            IsConnection = true;
            IsTranslate = false;
            Name = "frmQrEncoder2";
            Text = "Second Stage QR";
            panelBack.ResumeLayout(false);
            panelInput.ResumeLayout(false);
            arbGroupBox1.ResumeLayout(false);
            arbGroupBox1.PerformLayout();
            groupDescription.ResumeLayout(false);
            groupDescription.PerformLayout();
            ((ISupportInitialize)pictureQR).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
