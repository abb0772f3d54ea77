using System;
using System.Drawing;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;

namespace DorleVel
{
    /// <summary>
    /// Picks one of a material's five units. The list shows the named units whose name contains
    /// the typed text; selectID is the unit slot (0 = Unity ... 4 = Unit5).
    /// </summary>
    public class MiderexFormUnity : ArbDbForm
    {
        public string FieldGUID = ArbGlobal.nullGUID;
        public int selectID = 0;
        private string[] unitNames = new string[0];
        private ArbTextBox editSearch;
        private ListBox listUnity;
        private ArbButton buttonOk;
        private ArbButton buttonCancel;

        public MiderexFormUnity()
        {
            InitializeComponent();
        }

        public string textSearch
        {
            get { return editSearch.Text; }
            set { editSearch.Text = value; reloadList(); }
        }

        public void reloadUnity()
        {
            try
            {
                ArbDbCursor cursor = con.rawQuery("select Unity, Unit2, Unit3, Unit4, Unit5 from Materials where GUID = " + ArbDBConvert.quotedGuid(FieldGUID));
                cursor.moveToFirst();
                unitNames = new string[0];
                if (!cursor.isAfterLast())
                {
                    unitNames = new string[] { cursor.getStr("Unity"), cursor.getStr("Unit2"), cursor.getStr("Unit3"), cursor.getStr("Unit4"), cursor.getStr("Unit5") };
                }
                reloadList();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin1056", ex);
            }
        }

        private void reloadList()
        {
            listUnity.Items.Clear();
            string search = editSearch.Text.Trim().ToUpper();
            for (int i = 0; i < unitNames.Length; i++)
            {
                if (unitNames[i].Equals("") || (search != "" && unitNames[i].ToUpper().IndexOf(search) < 0)) continue;
                DBRow row = new DBRow();
                row.NameValue = unitNames[i];
                row.NameShow = unitNames[i];
                row.Number = i;
                listUnity.Items.Add(row);
            }
            if (listUnity.Items.Count > 0) listUnity.SelectedIndex = 0;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (listUnity.SelectedItem == null) return;
            selectID = ((DBRow)listUnity.SelectedItem).Number;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.editSearch = new ArbTextBox();
            this.listUnity = new ListBox();
            this.buttonOk = new ArbButton();
            this.buttonCancel = new ArbButton();
            this.SuspendLayout();
            this.editSearch.Dock = DockStyle.Top;
            this.editSearch.TextChanged += new EventHandler((s, e) => reloadList());
            this.listUnity.Dock = DockStyle.Fill;
            this.listUnity.DoubleClick += new EventHandler(this.buttonOk_Click);
            this.buttonOk.Text = "Ok";
            this.buttonOk.Dock = DockStyle.Bottom;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Dock = DockStyle.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(260, 240);
            this.Controls.Add(this.listUnity);
            this.Controls.Add(this.editSearch);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Name = "MiderexFormUnity";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Unity";
            this.ResumeLayout(false);
        }
    }
}
