/*
 * Provides a Windows Forms card for editing a record of the Stores table, built on a shared plugin
 * card base whose inherited fields it lays out and binds to the Stores query. On load it fills the
 * parent-store picker and then opens the "card_stores" query. The picker offers only stores with
 * IsView = 1 and is bound to the ParentGUID field. A button opens the chart form as a modal
 * dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolveRix;

namespace EvdeLio
{
    /// <summary>
    /// Stores card
    /// </summary>
    public class frmCardStores : DorleVel.ArbPluginFormCard
    {
        /// <summary>
        /// Parent-store picker that shares the card's own query, so a choice made here edits the
        /// current record.
        /// </summary>
        private DorleVel.StoresEdit editStores;
        private SolveRix.ArbButton butChart;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores card
        /// </summary>
        public frmCardStores()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loading form
        /// </summary>
        protected override void loadForm ()
        {
            base.loadForm();
            // Loads the store list for the parent-store picker from the connection before the
            // card's query opens, so the picker can resolve the ParentGUID of the first record
            // shown.
            editStores.execute(con);

            openQry("card_stores");
        }

        /// <summary>
        /// Chart of stores
        /// </summary>
        private void butChart_Click(object sender, EventArgs e)
        {
            // Any failure opening the chart is logged under this code instead of being thrown to
            // the user.
            try
            {
                // Opening
                SolveRix.ArbFormLang formInfo = new frmChart()
                {
                    TypeValue = 7
                };
                // Shown modally with this card as owner, so the card waits until the chart closes.
                formInfo.ShowDialogLang(this);
            }
            catch (Exception err) { ArbGlobal.addError("EvdeLio737", err); }
        }


        /// <summary>
        /// Disposes the designer container only when disposing is true, then always hands on to the
        /// base card.
        /// </summary>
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
        /// Both editStores and editOrd are given the card's qry here, which binds them to the
        /// record being edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCardStores));
            this.editStores = new DorleVel.StoresEdit();
            this.butChart = new SolveRix.ArbButton();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(15, 32);
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editStores);
            this.panelCardInput.Controls.Add(this.butChart);
            this.panelCardInput.Size = new System.Drawing.Size(544, 305);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.butChart, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editStores, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(15, 191);
            this.editNotes.TabIndex = 4;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(17, 271);
            this.checkIsView.TabIndex = 6;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(15, 244);
            this.editOrd.Qry = this.qry;
            this.editOrd.TabIndex = 5;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(280, 82);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(15, 82);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(255, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "Stores";
            // 
            // editStores
            // 
            this.editStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStores.FieldCode = "Code";
            this.editStores.FieldData = "ParentGUID";
            this.editStores.FieldGUID = "GUID";
            this.editStores.FieldLatinName = "LatinName";
            this.editStores.FieldName = "Name";
            this.editStores.FieldNumber = "Number";
            this.editStores.IsLabel = true;
            this.editStores.IsMenuGeneral = true;
            this.editStores.IsSmartInput = true;
            this.editStores.Location = new System.Drawing.Point(16, 135);
            this.editStores.Name = "editStores";
            this.editStores.Qry = this.qry;
            this.editStores.Size = new System.Drawing.Size(243, 20);
            this.editStores.TabIndex = 3;
            this.editStores.TableName = "Stores";
            this.editStores.TitleLabel = "Master Store";
            this.editStores.Where = " IsView = 1 ";
            // 
            // butChart
            // 
            this.butChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butChart.ColorGradationTopForm = System.Drawing.Color.White;
            this.butChart.ColorGradationTopTo = System.Drawing.Color.White;
            this.butChart.Image = ((System.Drawing.Image)(resources.GetObject("butChart.Image")));
            this.butChart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butChart.Location = new System.Drawing.Point(294, 234);
            this.butChart.Name = "butChart";
            this.butChart.Size = new System.Drawing.Size(229, 30);
            this.butChart.TabIndex = 98;
            this.butChart.Text = "Chart of Stores";
            this.butChart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butChart.TypeImage = SolveRix.ArbClass.TypeImage.Graph;
            this.butChart.UseVisualStyleBackColor = true;
            this.butChart.Click += new System.EventHandler(this.butChart_Click);
            // 
            // frmCardStores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 350);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardStores";
            this.Text = "Stores card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
