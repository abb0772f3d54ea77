/*
 * Turns invoice fields into a QR code and back. The Encoder button builds a tagged hex record for
 * each field. It joins the records in tag order, converts that hex to Base64 and draws the QR code
 * from the Base64 text. The Decode button sends the Base64 text to ArbDBConvert.getQrBill and puts
 * the returned parts into the plain and hex boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

using SolveRix;
using DorleVel;
using QuasaLin;
using MiderexQRCoder;



namespace DemoAcc
{
    public class frmQrEncoder : ArbPluginForm
    {
        #region Private
        public ArbPanel panelBack;
        public ArbPanel panelInput;
        public ArbDBTextBox editSeller;
        public ArbDBTextBox editVAT;
        public ArbDBTextBox editTotal;
        public ArbDBTextBox editTime;
        public ArbDBTextBox editVATNumber;
        private ArbGroupBox groupDescription;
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
        public ArbDBTextBox editGUID;
        public ArbDBTextBox editGUIDHex;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region InitLocal
        public frmQrEncoder()
        {
            InitializeComponent();
        }
        #endregion

        #region LoadForm
        protected override void loadForm()
        {
            // set Public from base
            base.loadForm();
        }
        #endregion

        #region Action From UI
        /// <summary>
        /// Builds one record from three parts. First the hex of the tag index, then the hex of the
        /// length reported by StrToHex_B, then that call's hex text. The whole record is
        /// lowercased. The value is trimmed first, so surrounding spaces do not count toward the
        /// length.
        /// </summary>
        public string StrToHexBill(int index, string s)
        {
            s = s.Trim();
            string hexValue = "";
           
            ArbClass.THexRes res = ArbConvert.StrToHex_B(s);

            hexValue += ArbConvert.IntToHex(index);            
            hexValue += ArbConvert.IntToHex(res.len);
            hexValue += res.text;
            return hexValue.ToLower();
        }
        private void butToHex_Click(object sender, EventArgs e)
        {
            try
            {
                editSellerHex.Text = StrToHexBill(1, editSeller.Text);
                editVATNumberHex.Text = StrToHexBill(2, editVATNumber.Text);
                editTimeHex.Text = StrToHexBill(3, editTime.Text);
                editTotalHex.Text = StrToHexBill(4, editTotal.Text);
                editVATHex.Text = StrToHexBill(5, editVAT.Text);
                // The GUID is optional, so an exactly empty box leaves tag 6 out of the output.
                // Text of only spaces is not equal to "", so it still gets a tag-6 record whose
                // value is trimmed to empty.
                if (editGUID.Text.Equals("")) editGUIDHex.Text = "";
                else editGUIDHex.Text = StrToHexBill(6, editGUID.Text);

                // Records are joined in tag order 1 to 6, matching the indexes passed above.
                editAllHex.Text = editSellerHex.Text + editVATNumberHex.Text + editTimeHex.Text + editTotalHex.Text + editVATHex.Text + editGUIDHex.Text;
                editBase64.Text = ArbConvert.Base64Encode_Hex(editAllHex.Text);

                // The QR code encodes the Base64 text, not the raw hex.
                pictureQR.Image = (System.Drawing.Image)MiderexQR.getQR(editBase64.Text);
            }
            catch (Exception ex)
            {
                // Boxes filled before the exception keep their new values, so the form can show a
                // mix of old and new output.
                showWarning(ex.Message);
                ArbGlobal.addError("ErrorDemo0011", ex);
            }
        }

        private void butToStr_Click(object sender, EventArgs e)
        {
            try
            {
                var res = ArbDBConvert.getQrBill(editBase64.getStr());
                // A null result leaves every box unchanged.
                if (res == null) return;

                editSellerHex.setText(res.companyNameHex);
                editSeller.setText(res.companyName);
                editVATNumberHex.setText(res.taxNumberHex);
                editVATNumber.setText(res.taxNumber);
                editTimeHex.setText(res.datetimeHex);
                editTime.setText(res.datetime);
                editTotalHex.setText(res.totalFinalHex);
                // Both totals are set through setPrice, while every other field uses setText.
                editTotal.setPrice(res.totalFinal);
                editVATHex.setText(res.totalVatHex);
                editVAT.setPrice(res.totalVat);
                editGUIDHex.setText(res.billGUIDHex);
                editGUID.setText(res.billGUID);
                // Rebuilds the joined hex from the decoded hex parts in the same order the encoder
                // uses.
                editAllHex.Text = editSellerHex.Text + editVATNumberHex.Text + editTimeHex.Text + editTotalHex.Text + editVATHex.Text + editGUIDHex.Text;
            } catch (Exception ex)
            {
                showWarning(ex.Message);
                ArbGlobal.addError("ErrorDemo0011", ex);
            }
        }

        #endregion

        #region Other
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The sample values set here let the Encoder button work as soon as the form opens.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelBack = new SolveRix.ArbPanel();
            this.panelInput = new SolveRix.ArbPanel();
            this.arbGroupBox1 = new SolveRix.ArbGroupBox();
            this.editTotalHex = new QuasaLin.ArbDBTextBox();
            this.editTimeHex = new QuasaLin.ArbDBTextBox();
            this.editVATNumberHex = new QuasaLin.ArbDBTextBox();
            this.editSellerHex = new QuasaLin.ArbDBTextBox();
            this.editVATHex = new QuasaLin.ArbDBTextBox();
            this.editBase64 = new QuasaLin.ArbDBTextBox();
            this.editGUIDHex = new QuasaLin.ArbDBTextBox();
            this.editAllHex = new QuasaLin.ArbDBTextBox();
            this.butToStr = new SolveRix.ArbButton();
            this.groupDescription = new SolveRix.ArbGroupBox();
            this.editVAT = new QuasaLin.ArbDBTextBox();
            this.editTotal = new QuasaLin.ArbDBTextBox();
            this.editSeller = new QuasaLin.ArbDBTextBox();
            this.editTime = new QuasaLin.ArbDBTextBox();
            this.editVATNumber = new QuasaLin.ArbDBTextBox();
            this.editGUID = new QuasaLin.ArbDBTextBox();
            this.butToHex = new SolveRix.ArbButton();
            this.pictureQR = new SolveRix.ArbPictureBox();
            this.panelBack.SuspendLayout();
            this.panelInput.SuspendLayout();
            this.arbGroupBox1.SuspendLayout();
            this.groupDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureQR)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBack
            // 
            this.panelBack.Controls.Add(this.panelInput);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBack.Location = new System.Drawing.Point(0, 0);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(771, 561);
            this.panelBack.TabIndex = 1538;
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.arbGroupBox1);
            this.panelInput.Controls.Add(this.groupDescription);
            this.panelInput.Controls.Add(this.pictureQR);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInput.Location = new System.Drawing.Point(0, 0);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(771, 561);
            this.panelInput.TabIndex = 1539;
            // 
            // arbGroupBox1
            // 
            this.arbGroupBox1.Controls.Add(this.editBase64);
            this.arbGroupBox1.Controls.Add(this.editAllHex);
            this.arbGroupBox1.Controls.Add(this.editGUIDHex);
            this.arbGroupBox1.Controls.Add(this.editVATHex);
            this.arbGroupBox1.Controls.Add(this.editSellerHex);
            this.arbGroupBox1.Controls.Add(this.editVATNumberHex);
            this.arbGroupBox1.Controls.Add(this.editTimeHex);
            this.arbGroupBox1.Controls.Add(this.editTotalHex);
            this.arbGroupBox1.Controls.Add(this.butToStr);
            this.arbGroupBox1.Location = new System.Drawing.Point(231, 12);
            this.arbGroupBox1.Name = "arbGroupBox1";
            this.arbGroupBox1.Size = new System.Drawing.Size(528, 527);
            this.arbGroupBox1.TabIndex = 1537;
            this.arbGroupBox1.TabStop = false;
            this.arbGroupBox1.Text = "Hex";
            // 
            // editTotalHex
            // 
            this.editTotalHex.IsLabel = true;
            this.editTotalHex.IsSmartInput = true;
            this.editTotalHex.Location = new System.Drawing.Point(13, 180);
            this.editTotalHex.Name = "editTotalHex";
            this.editTotalHex.Size = new System.Drawing.Size(497, 20);
            this.editTotalHex.TabIndex = 1528;
            this.editTotalHex.Tag = "";
            this.editTotalHex.TitleLabel = "Invoice total (with VAT)";
            // 
            // editTimeHex
            // 
            this.editTimeHex.FieldData = "Hold";
            this.editTimeHex.IsLabel = true;
            this.editTimeHex.IsSmartInput = true;
            this.editTimeHex.Location = new System.Drawing.Point(13, 134);
            this.editTimeHex.Name = "editTimeHex";
            this.editTimeHex.Size = new System.Drawing.Size(497, 20);
            this.editTimeHex.TabIndex = 1527;
            this.editTimeHex.TitleLabel = "Time stamp";
            // 
            // editVATNumberHex
            // 
            this.editVATNumberHex.FieldData = "Hold";
            this.editVATNumberHex.IsLabel = true;
            this.editVATNumberHex.Location = new System.Drawing.Point(13, 90);
            this.editVATNumberHex.Name = "editVATNumberHex";
            this.editVATNumberHex.Size = new System.Drawing.Size(497, 20);
            this.editVATNumberHex.TabIndex = 1526;
            this.editVATNumberHex.TitleLabel = "VAT registration number";
            // 
            // editSellerHex
            // 
            this.editSellerHex.FieldData = "Hold";
            this.editSellerHex.IsLabel = true;
            this.editSellerHex.Location = new System.Drawing.Point(13, 42);
            this.editSellerHex.Name = "editSellerHex";
            this.editSellerHex.Size = new System.Drawing.Size(497, 20);
            this.editSellerHex.TabIndex = 1525;
            this.editSellerHex.TitleLabel = "Seller\'s name";
            // 
            // editVATHex
            // 
            this.editVATHex.FieldData = "Hold";
            this.editVATHex.IsLabel = true;
            this.editVATHex.IsSmartInput = true;
            this.editVATHex.Location = new System.Drawing.Point(13, 227);
            this.editVATHex.Name = "editVATHex";
            this.editVATHex.Size = new System.Drawing.Size(497, 20);
            this.editVATHex.TabIndex = 1529;
            this.editVATHex.TitleLabel = "VAT total";
            // 
            // editBase64
            // 
            this.editBase64.FieldData = "Hold";
            this.editBase64.IsLabel = true;
            this.editBase64.IsSmartInput = true;
            this.editBase64.Location = new System.Drawing.Point(13, 408);
            this.editBase64.Multiline = true;
            this.editBase64.Name = "editBase64";
            this.editBase64.Size = new System.Drawing.Size(430, 103);
            this.editBase64.TabIndex = 1531;
            this.editBase64.TitleLabel = "Base 64";
            // 
            // editGUIDHex
            // 
            this.editGUIDHex.FieldData = "Hold";
            this.editGUIDHex.IsLabel = true;
            this.editGUIDHex.IsSmartInput = true;
            this.editGUIDHex.Location = new System.Drawing.Point(13, 272);
            this.editGUIDHex.Name = "editGUIDHex";
            this.editGUIDHex.Size = new System.Drawing.Size(497, 20);
            this.editGUIDHex.TabIndex = 1533;
            this.editGUIDHex.TitleLabel = "GUID";
            // 
            // editAllHex
            // 
            this.editAllHex.FieldData = "Hold";
            this.editAllHex.IsLabel = true;
            this.editAllHex.IsSmartInput = true;
            this.editAllHex.Location = new System.Drawing.Point(13, 320);
            this.editAllHex.Multiline = true;
            this.editAllHex.Name = "editAllHex";
            this.editAllHex.Size = new System.Drawing.Size(497, 64);
            this.editAllHex.TabIndex = 1530;
            this.editAllHex.TitleLabel = "Hex ALL";
            // 
            // butToStr
            // 
            this.butToStr.ColorGradationTopForm = System.Drawing.Color.White;
            this.butToStr.ColorGradationTopTo = System.Drawing.Color.White;
            this.butToStr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butToStr.Location = new System.Drawing.Point(449, 408);
            this.butToStr.Name = "butToStr";
            this.butToStr.Size = new System.Drawing.Size(61, 103);
            this.butToStr.TabIndex = 1532;
            this.butToStr.Text = "Decode";
            this.butToStr.Click += new System.EventHandler(this.butToStr_Click);
            // 
            // groupDescription
            // 
            this.groupDescription.Controls.Add(this.editGUID);
            this.groupDescription.Controls.Add(this.editVATNumber);
            this.groupDescription.Controls.Add(this.editTime);
            this.groupDescription.Controls.Add(this.editSeller);
            this.groupDescription.Controls.Add(this.editTotal);
            this.groupDescription.Controls.Add(this.editVAT);
            this.groupDescription.Controls.Add(this.butToHex);
            this.groupDescription.Location = new System.Drawing.Point(12, 12);
            this.groupDescription.Name = "groupDescription";
            this.groupDescription.Size = new System.Drawing.Size(205, 361);
            this.groupDescription.TabIndex = 1536;
            this.groupDescription.TabStop = false;
            this.groupDescription.Text = "Description";
            // 
            // editVAT
            // 
            this.editVAT.FieldData = "Hold";
            this.editVAT.IsLabel = true;
            this.editVAT.IsSmartInput = true;
            this.editVAT.Location = new System.Drawing.Point(13, 227);
            this.editVAT.Name = "editVAT";
            this.editVAT.Size = new System.Drawing.Size(181, 20);
            this.editVAT.TabIndex = 1529;
            this.editVAT.Text = "150.00";
            this.editVAT.TitleLabel = "VAT total";
            // 
            // editTotal
            // 
            this.editTotal.FieldData = "Hold";
            this.editTotal.IsLabel = true;
            this.editTotal.IsSmartInput = true;
            this.editTotal.Location = new System.Drawing.Point(13, 180);
            this.editTotal.Name = "editTotal";
            this.editTotal.Size = new System.Drawing.Size(181, 20);
            this.editTotal.TabIndex = 1528;
            this.editTotal.Tag = "";
            this.editTotal.Text = "1000.00";
            this.editTotal.TitleLabel = "Invoice total (with VAT)";
            // 
            // editSeller
            // 
            this.editSeller.FieldData = "Hold";
            this.editSeller.IsLabel = true;
            this.editSeller.IsSmartInput = true;
            this.editSeller.Location = new System.Drawing.Point(13, 42);
            this.editSeller.Name = "editSeller";
            this.editSeller.Size = new System.Drawing.Size(181, 20);
            this.editSeller.TabIndex = 1525;
            this.editSeller.Text = "Bobs Records";
            this.editSeller.TitleLabel = "Seller\'s name";
            // 
            // editTime
            // 
            this.editTime.FieldData = "Hold";
            this.editTime.IsLabel = true;
            this.editTime.IsSmartInput = true;
            this.editTime.Location = new System.Drawing.Point(13, 134);
            this.editTime.Name = "editTime";
            this.editTime.Size = new System.Drawing.Size(181, 20);
            this.editTime.TabIndex = 1527;
            this.editTime.Text = "2022-04-25T15:30:00Z";
            this.editTime.TitleLabel = "Time stamp";
            // 
            // editVATNumber
            // 
            this.editVATNumber.FieldData = "Hold";
            this.editVATNumber.IsLabel = true;
            this.editVATNumber.IsSmartInput = true;
            this.editVATNumber.Location = new System.Drawing.Point(13, 90);
            this.editVATNumber.Name = "editVATNumber";
            this.editVATNumber.Size = new System.Drawing.Size(181, 20);
            this.editVATNumber.TabIndex = 1526;
            this.editVATNumber.Text = "310122393500003";
            this.editVATNumber.TitleLabel = "VAT registration number";
            // 
            // editGUID
            // 
            this.editGUID.FieldData = "Hold";
            this.editGUID.IsLabel = true;
            this.editGUID.IsSmartInput = true;
            this.editGUID.Location = new System.Drawing.Point(13, 272);
            this.editGUID.Name = "editGUID";
            this.editGUID.Size = new System.Drawing.Size(181, 20);
            this.editGUID.TabIndex = 1531;
            this.editGUID.TitleLabel = "GUID";
            // 
            // butToHex
            // 
            this.butToHex.ColorGradationTopForm = System.Drawing.Color.White;
            this.butToHex.ColorGradationTopTo = System.Drawing.Color.White;
            this.butToHex.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butToHex.Location = new System.Drawing.Point(13, 315);
            this.butToHex.Name = "butToHex";
            this.butToHex.Size = new System.Drawing.Size(181, 29);
            this.butToHex.TabIndex = 1530;
            this.butToHex.Text = "Encoder";
            this.butToHex.Click += new System.EventHandler(this.butToHex_Click);
            // 
            // pictureQR
            // 
            this.pictureQR.IsChangeImage = false;
            this.pictureQR.Location = new System.Drawing.Point(12, 395);
            this.pictureQR.Name = "pictureQR";
            this.pictureQR.Size = new System.Drawing.Size(205, 144);
            this.pictureQR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureQR.TabIndex = 1530;
            this.pictureQR.TabStop = false;
            // 
            // frmQrEncoder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(771, 561);
            this.Controls.Add(this.panelBack);
            this.IsConnection = true;
            this.IsTranslate = false;
            this.Name = "frmQrEncoder";
            this.Text = "QR Encoder";
            this.panelBack.ResumeLayout(false);
            this.panelInput.ResumeLayout(false);
            this.arbGroupBox1.ResumeLayout(false);
            this.arbGroupBox1.PerformLayout();
            this.groupDescription.ResumeLayout(false);
            this.groupDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureQR)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }


}
