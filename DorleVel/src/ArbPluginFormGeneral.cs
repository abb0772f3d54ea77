/*
 * Builds a record-editing plugin window around the inherited query qry, with a title bar of edit
 * and navigation buttons, a central grid area and a bottom total bar. InitializeComponent hands
 * the buttons and the title and total panels to qry. It also makes Number the code field and Date
 * the name field, sorts by Date DESC, and hooks the before-check event that stamps the hidden
 * DeviceSave field. loadForm then copies the saving settings into qry and opens its connection,
 * and openQry opens a record by id.
 */
namespace DorleVel
{
    #region Uses…

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;

    #endregion Uses…

    /// <summary>
    /// ArbPluginFormGeneral est le contrôle de base pour les plug_in .
    /// Il possède une zone grille, une zone titre, des navigateurs et des boutons <see cref="QuasaLin.ArbDBButtonSecurity">ArbDbButtonSecurity</see>
    /// </summary>
    /// <version> 	V1.0.0 30/01/2007 </version>
    /// <history> 	14/07/2015 30/01/2007 Version initiale </history>
    public class ArbPluginFormGeneral : ArbPluginFormChange
    {
        #region Attributs

        #region Champs

        /// <summary>
        /// Registered as qry.ButtonAdd; like the other edit and navigation buttons, it is handed to
        /// the query, and no click handler is attached in this class.
        /// </summary>
        public ArbButton buttonAdd;

        public ArbButton buttonDelete;

        public ArbButton buttonFirst;

        public ArbButton buttonGrid;

        public ArbButton buttonLast;

        public ArbButton buttonModified;

        public ArbButton buttonNew;

        public ArbButton buttonNext;

        /// <summary>
        /// Docks Fill and is added to the form before panelBottom and panelTop, so it docks last
        /// and takes the height those two bars leave.
        /// </summary>
        public ArbPanel panelCenter;

        public ArbPanel panelGrid;

        public ArbPanel panelRight2;

        /// <summary>
        /// Given to qry as PanelTotal; its left and right parts, each 215 wide, sit at the two ends
        /// of the 719-wide bar.
        /// </summary>
        public ArbPanel panelBottom;

        public ArbPanel panelBottomRight;

        /// <summary>
        /// Given to qry as PanelTitle; it holds the edit buttons docked left, the navigation
        /// buttons docked right and the hidden DeviceSave box.
        /// </summary>
        public ArbPanel panelTop;

        public ArbPanel panelTopLeftMain333;

        /// <summary>
        /// Bound to the Number field, which is also qry.FieldCode; it is both read-only and
        /// disabled, so it only displays the value.
        /// </summary>
        public ArbDBTextBox editNumber;

        public ArbButton buttonPrior;

        public ArbPanel panelTopLeftMain222;

        public ArbPanel panelBondTitle;

        public ArbPanel panelBottomLeft;

        /// <summary>
        /// Hidden number box bound to the DeviceSave field; qry_OnEventBeforeCheckFields writes
        /// into it before the fields are checked.
        /// </summary>
        public ArbDBTextBox editDeviceSave;

        /// <summary>
        /// Bound to qry with TypeSecurity Low and also registered as qry.ButtonSecurity.
        /// </summary>
        public ArbDBButtonSecurity buttonSecurity;

        /// <summary>
        /// Conteneur des composants du concepteur.
        /// </summary>
        private IContainer components = null;

        #endregion Champs

        #endregion Attributs

        #region CONSTRUCTEURS ET DESTRUCTEURS …

        /// <summary>
        /// Initialise une nouvelle instance de la classe ArbPluginFormGeneral.
        /// </summary>
        public ArbPluginFormGeneral()
        {
            // The designer code binds the inherited qry to the buttons and panels, so qry must
            // already exist when the base constructor returns.
            InitializeComponent();
        }

        #endregion CONSTRUCTEURS ET DESTRUCTEURS …

        #region Méthodes

        #region Méthodes privées

        /// <summary>
        /// Event EventQry OnEventBeforeCheckFields.
        /// </summary>
        /// <param name="sender">Objet source.</param>
        /// <param name="e">Arguments de l'événement.</param>
        /// <param name="qryRow">Ligne de la requête.</param>
        /// <param name="uResult">Résultat du contrôle.</param>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Runs before the query checks the fields, so every record it checks gets 1 in the
            // hidden DeviceSave field, whatever it held before.
            this.editDeviceSave.setInt(1);
        }

        /// <summary>
        /// Chargement du module et application des paramètres de la requête.
        /// </summary>
        protected override void loadForm()
        {
            // The base load runs first, before this form applies its own query settings.
            base.loadForm();

            try
            {
                // The saving settings are copied before the connection opens, so the query carries
                // them from its first use.
                qry.IsNewAfterAdd = ArbDBSetting.isNewAfterAdd;
                qry.IsNewAfterModified = ArbDBSetting.isNewAfterModified;
                qry.IsNewAfterPrint = ArbDBSetting.isNewAfterPrint;
                qry.openConnection();
            }
            catch (Exception ex)
            {
                // The error is logged under this code and not rethrown, so the form still loads;
                // if a setting assignment throws, openConnection is never reached.
                ArbGlobal.addError("ArbPlugin745", ex);
            }
        }

        #region Open.Sql

        /// <summary>
        /// Ouvre une requête.
        /// </summary>
        /// <param name="id">Identifiant de la requête.</param>
        public void openQry(string id)
        {
            // The read-only state is read from the main window at each call, so records open
            // read-only whenever the database is.
            qry.OpenPower(id, ArbGlobal.frmMain.isDatabaseReadOnly());
        }

        /// <summary>
        /// Ouvre une requête.
        /// </summary>
        /// <param name="id">Identifiant de la requête.</param>
        /// <param name="isDatabaseReadOnly">Lecteure seul (true/false).</param>
        public void openQry(string id, bool isDatabaseReadOnly)
        {
            // The caller's flag is used as given, even when the main window reports a different
            // database state.
            qry.OpenPower(id, isDatabaseReadOnly);
        }

        #endregion Open.Sql

        #endregion Méthodes privées

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and is released only when disposing is
            // true, while base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbPluginFormGeneral));
            this.buttonAdd = new SolveRix.ArbButton();
            this.buttonDelete = new SolveRix.ArbButton();
            this.buttonFirst = new SolveRix.ArbButton();
            this.buttonGrid = new SolveRix.ArbButton();
            this.buttonLast = new SolveRix.ArbButton();
            this.buttonModified = new SolveRix.ArbButton();
            this.buttonNew = new SolveRix.ArbButton();
            this.buttonNext = new SolveRix.ArbButton();
            this.buttonPrior = new SolveRix.ArbButton();
            this.panelGrid = new SolveRix.ArbPanel();
            this.panelRight2 = new SolveRix.ArbPanel();
            this.panelBondTitle = new SolveRix.ArbPanel();
            this.panelCenter = new SolveRix.ArbPanel();
            this.panelBottomRight = new SolveRix.ArbPanel();
            this.panelTopLeftMain333 = new SolveRix.ArbPanel();
            this.panelBottom = new SolveRix.ArbPanel();
            this.panelBottomLeft = new SolveRix.ArbPanel();
            this.editNumber = new QuasaLin.ArbDBTextBox();
            this.panelTop = new SolveRix.ArbPanel();
            this.editDeviceSave = new QuasaLin.ArbDBTextBox();
            this.panelTopLeftMain222 = new SolveRix.ArbPanel();
            this.buttonSecurity = new QuasaLin.ArbDBButtonSecurity();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.panelTopLeftMain333.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopLeftMain222.SuspendLayout();
            this.SuspendLayout();
            // 
            // qry
            // 
            this.qry.ButtonAdd = this.buttonAdd;
            this.qry.ButtonDelete = this.buttonDelete;
            this.qry.ButtonFirst = this.buttonFirst;
            this.qry.ButtonGrid = this.buttonGrid;
            this.qry.ButtonLast = this.buttonLast;
            this.qry.ButtonModified = this.buttonModified;
            this.qry.ButtonNew = this.buttonNew;
            this.qry.ButtonNext = this.buttonNext;
            this.qry.ButtonPrior = this.buttonPrior;
            this.qry.ButtonSecurity = this.buttonSecurity;
            this.qry.FieldCode = "Number";
            this.qry.FieldName = "Date";
            this.qry.OrderBy = "Date DESC";
            this.qry.PanelTitle = this.panelTop;
            this.qry.PanelTotal = this.panelBottom;
            this.qry.ParentForm = this;
            this.qry.OnEventBeforeCheckFields += new ArbDBClass.EventQry(qry_OnEventBeforeCheckFields);
            // 
            // buttonAdd
            // 
            this.buttonAdd.ColorGradationTopForm = Color.White;
            this.buttonAdd.ColorGradationTopTo = Color.White;
            this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
            this.buttonAdd.Location = new System.Drawing.Point(52, 8);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(32, 32);
            this.buttonAdd.TabIndex = 2002;
            this.buttonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAdd.TipText = "Add";
            this.buttonAdd.TypeImage = SolveRix.ArbClass.TypeImage.Add;
            this.buttonAdd.UseVisualStyleBackColor = true;
            // 
            // buttonDelete
            // 
            this.buttonDelete.ColorGradationTopForm = Color.White;
            this.buttonDelete.ColorGradationTopTo = Color.White;
            this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
            this.buttonDelete.Location = new System.Drawing.Point(128, 8);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(32, 32);
            this.buttonDelete.TabIndex = 2004;
            this.buttonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDelete.TipText = "Delete";
            this.buttonDelete.TypeImage = SolveRix.ArbClass.TypeImage.Delete;
            this.buttonDelete.UseVisualStyleBackColor = true;
            // 
            // buttonFirst
            // 
            this.buttonFirst.ColorGradationTopForm = Color.White;
            this.buttonFirst.ColorGradationTopTo = Color.White;
            this.buttonFirst.Image = ((System.Drawing.Image)(resources.GetObject("buttonFirst.Image")));
            this.buttonFirst.Location = new System.Drawing.Point(87, 8);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(32, 32);
            this.buttonFirst.TabIndex = 1002;
            this.buttonFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFirst.TipText = "First";
            this.buttonFirst.TypeImage = SolveRix.ArbClass.TypeImage.Start;
            this.buttonFirst.UseVisualStyleBackColor = true;
            // 
            // buttonGrid
            // 
            this.buttonGrid.ColorGradationTopForm = Color.White;
            this.buttonGrid.ColorGradationTopTo = Color.White;
            this.buttonGrid.Image = ((System.Drawing.Image)(resources.GetObject("buttonGrid.Image")));
            this.buttonGrid.Location = new System.Drawing.Point(49, 8);
            this.buttonGrid.Name = "buttonGrid";
            this.buttonGrid.Size = new System.Drawing.Size(32, 32);
            this.buttonGrid.TabIndex = 1001;
            this.buttonGrid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonGrid.TipText = "Browse logs";
            this.buttonGrid.TypeImage = SolveRix.ArbClass.TypeImage.Grid;
            this.buttonGrid.UseVisualStyleBackColor = true;
            // 
            // buttonLast
            // 
            this.buttonLast.ColorGradationTopForm = Color.White;
            this.buttonLast.ColorGradationTopTo = Color.White;
            this.buttonLast.Image = ((System.Drawing.Image)(resources.GetObject("buttonLast.Image")));
            this.buttonLast.Location = new System.Drawing.Point(250, 8);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(32, 32);
            this.buttonLast.TabIndex = 1006;
            this.buttonLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLast.TipText = "Last";
            this.buttonLast.TypeImage = SolveRix.ArbClass.TypeImage.Last;
            this.buttonLast.UseVisualStyleBackColor = true;
            // 
            // buttonModified
            // 
            this.buttonModified.ColorGradationTopForm = Color.White;
            this.buttonModified.ColorGradationTopTo = Color.White;
            this.buttonModified.Image = ((System.Drawing.Image)(resources.GetObject("buttonModified.Image")));
            this.buttonModified.Location = new System.Drawing.Point(90, 8);
            this.buttonModified.Name = "buttonModified";
            this.buttonModified.Size = new System.Drawing.Size(32, 32);
            this.buttonModified.TabIndex = 2003;
            this.buttonModified.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonModified.TipText = "Modified";
            this.buttonModified.TypeImage = SolveRix.ArbClass.TypeImage.Modified;
            this.buttonModified.UseVisualStyleBackColor = true;
            // 
            // buttonNew
            // 
            this.buttonNew.ColorGradationTopForm = Color.White;
            this.buttonNew.ColorGradationTopTo = Color.White;
            this.buttonNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonNew.Image")));
            this.buttonNew.Location = new System.Drawing.Point(14, 8);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(32, 32);
            this.buttonNew.TabIndex = 2001;
            this.buttonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNew.TipText = "New";
            this.buttonNew.TypeImage = SolveRix.ArbClass.TypeImage.Empty;
            this.buttonNew.UseVisualStyleBackColor = true;
            // 
            // buttonNext
            // 
            this.buttonNext.ColorGradationTopForm = Color.White;
            this.buttonNext.ColorGradationTopTo = Color.White;
            this.buttonNext.Image = ((System.Drawing.Image)(resources.GetObject("buttonNext.Image")));
            this.buttonNext.Location = new System.Drawing.Point(214, 8);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(32, 32);
            this.buttonNext.TabIndex = 1005;
            this.buttonNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNext.TipText = "Next";
            this.buttonNext.TypeImage = SolveRix.ArbClass.TypeImage.ArrowDown;
            this.buttonNext.UseVisualStyleBackColor = true;
            // 
            // buttonPrior
            // 
            this.buttonPrior.ColorGradationTopForm = Color.White;
            this.buttonPrior.ColorGradationTopTo = Color.White;
            this.buttonPrior.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrior.Image")));
            this.buttonPrior.Location = new System.Drawing.Point(124, 8);
            this.buttonPrior.Name = "buttonPrior";
            this.buttonPrior.Size = new System.Drawing.Size(32, 32);
            this.buttonPrior.TabIndex = 1003;
            this.buttonPrior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPrior.TipText = "Prior";
            this.buttonPrior.TypeImage = SolveRix.ArbClass.TypeImage.ArrowUp;
            this.buttonPrior.UseVisualStyleBackColor = true;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.panelRight2);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 0);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(719, 378);
            this.panelGrid.TabIndex = 18;
            // 
            // panelRight2
            // 
            this.panelRight2.Controls.Add(this.panelBondTitle);
            this.panelRight2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRight2.Location = new System.Drawing.Point(0, 0);
            this.panelRight2.Name = "panelRight2";
            this.panelRight2.Size = new System.Drawing.Size(719, 97);
            this.panelRight2.TabIndex = 0;
            // 
            // panelBondTitle
            // 
            this.panelBondTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBondTitle.Location = new System.Drawing.Point(0, 0);
            this.panelBondTitle.Name = "panelBondTitle";
            this.panelBondTitle.Size = new System.Drawing.Size(719, 97);
            this.panelBondTitle.TabIndex = 136;
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.panelGrid);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 49);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(719, 378);
            this.panelCenter.TabIndex = 20;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Location = new System.Drawing.Point(504, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(215, 50);
            this.panelBottomRight.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelBottomRight.TabIndex = 3000;
            // 
            // panelTopLeftMain333
            // 
            this.panelTopLeftMain333.Controls.Add(this.buttonDelete);
            this.panelTopLeftMain333.Controls.Add(this.buttonNew);
            this.panelTopLeftMain333.Controls.Add(this.buttonAdd);
            this.panelTopLeftMain333.Controls.Add(this.buttonModified);
            this.panelTopLeftMain333.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTopLeftMain333.Location = new System.Drawing.Point(0, 0);
            this.panelTopLeftMain333.Name = "panelTopLeftMain333";
            this.panelTopLeftMain333.Size = new System.Drawing.Size(175, 49);
            this.panelTopLeftMain333.StyleForm = SolveRix.ArbClass.StyleForm.Title;
            this.panelTopLeftMain333.TabIndex = 2000;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelBottomLeft);
            this.panelBottom.Controls.Add(this.panelBottomRight);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 427);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(719, 50);
            this.panelBottom.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelBottom.TabIndex = 19;
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(215, 50);
            this.panelBottomLeft.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelBottomLeft.TabIndex = 3001;
            // 
            // editNumber
            // 
            this.editNumber.BackColor = Color.White;
            this.editNumber.Enabled = false;
            this.editNumber.FieldData = "Number";
            this.editNumber.Location = new System.Drawing.Point(162, 13);
            this.editNumber.Name = "editNumber";
            this.editNumber.Qry = this.qry;
            this.editNumber.ReadOnly = true;
            this.editNumber.Size = new System.Drawing.Size(47, 20);
            this.editNumber.TabIndex = 1004;
            this.editNumber.Text = "0";
            this.editNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.editDeviceSave);
            this.panelTop.Controls.Add(this.panelTopLeftMain333);
            this.panelTop.Controls.Add(this.panelTopLeftMain222);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(719, 49);
            this.panelTop.StyleForm = SolveRix.ArbClass.StyleForm.Title;
            this.panelTop.TabIndex = 18;
            // 
            // editDeviceSave
            // 
            this.editDeviceSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.editDeviceSave.FieldData = "DeviceSave";
            this.editDeviceSave.Location = new System.Drawing.Point(341, 14);
            this.editDeviceSave.Name = "editDeviceSave";
            this.editDeviceSave.Size = new System.Drawing.Size(36, 20);
            this.editDeviceSave.TabIndex = 2004;
            this.editDeviceSave.Text = "0";
            this.editDeviceSave.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editDeviceSave.Visible = false;
            // 
            // panelTopLeftMain222
            // 
            this.panelTopLeftMain222.Controls.Add(this.buttonSecurity);
            this.panelTopLeftMain222.Controls.Add(this.buttonGrid);
            this.panelTopLeftMain222.Controls.Add(this.buttonPrior);
            this.panelTopLeftMain222.Controls.Add(this.buttonNext);
            this.panelTopLeftMain222.Controls.Add(this.buttonLast);
            this.panelTopLeftMain222.Controls.Add(this.editNumber);
            this.panelTopLeftMain222.Controls.Add(this.buttonFirst);
            this.panelTopLeftMain222.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopLeftMain222.Location = new System.Drawing.Point(430, 0);
            this.panelTopLeftMain222.Name = "panelTopLeftMain222";
            this.panelTopLeftMain222.Size = new System.Drawing.Size(289, 49);
            this.panelTopLeftMain222.StyleForm = SolveRix.ArbClass.StyleForm.Title;
            this.panelTopLeftMain222.TabIndex = 1000;
            // 
            // buttonSecurity
            // 
            this.buttonSecurity.ColorGradationTopForm = Color.White;
            this.buttonSecurity.ColorGradationTopTo = Color.White;
            this.buttonSecurity.Image = ((System.Drawing.Image)(resources.GetObject("buttonSecurity.Image")));
            this.buttonSecurity.Location = new System.Drawing.Point(11, 8);
            this.buttonSecurity.Name = "buttonSecurity";
            this.buttonSecurity.Qry = this.qry;
            this.buttonSecurity.Size = new System.Drawing.Size(32, 32);
            this.buttonSecurity.TabIndex = 1007;
            this.buttonSecurity.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSecurity.TipText = "Confidentiality";
            this.buttonSecurity.TypeSecurity = QuasaLin.ArbDBClass.TypeSecurity.Low;
            this.buttonSecurity.UseVisualStyleBackColor = true;
            // 
            // ArbPluginFormGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 477);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.IsConnection = true;
            this.Name = "ArbPluginFormGeneral";
            this.Text = "ArbPluginFormGeneral";
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            this.panelTopLeftMain333.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopLeftMain222.ResumeLayout(false);
            this.panelTopLeftMain222.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Code généré par le Concepteur Windows Form
        #endregion Méthodes
    }
}
