namespace DemoAcc
{
    partial class frmCardTest
    {
        /// <summary>
        /// Méžbhlztaren vltozd.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Az sszes hasznlt erforrs felszabadtsa.
        /// </summary>
        /// <param name="disposing">true, ha az zemelt erforrsokat kezel kezelvnyt fel kell szabadtani; egybknt false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kd a Windows rlapttervez ltal ltrehozva

        /// <summary>
        /// A tervezhez szksges mdszer - ne mdostsa
        /// a mdszer tartalmt a kdszerkeszt.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editHold = new QuasaLin.ArbDBTextBox();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(13, 54);
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editHold);
            this.panelCardInput.Size = new System.Drawing.Size(557, 377);
            this.panelCardInput.TabIndex = 3;
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editHold, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(15, 256);
            this.editNotes.TabIndex = 4;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(16, 330);
            this.checkIsView.Size = new System.Drawing.Size(242, 17);
            this.checkIsView.TabIndex = 7;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(17, 304);
            this.editOrd.Qry = this.qry;
            this.editOrd.TabIndex = 5;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(14, 153);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(14, 105);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(278, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "Demo";
            // 
            // editHold
            // 
            this.editHold.FieldData = "Hold";
            this.editHold.IsLabel = true;
            this.editHold.IsSmartInput = true;
            this.editHold.Location = new System.Drawing.Point(15, 200);
            this.editHold.Name = "editHold";
            this.editHold.Qry = this.qry;
            this.editHold.Size = new System.Drawing.Size(244, 20);
            this.editHold.TabIndex = 85;
            this.editHold.TitleLabel = "Hold";
            // 
            // frmCardTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 422);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmCardTest";
            this.Text = "Test card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public QuasaLin.ArbDBTextBox editHold;

    }
}
