/*
 * A dialog edits print settings that the caller passes in through its public fields. loadForm
 * copies those fields into the controls, and the Apply handler copies the controls back and closes
 * with OK, so the caller should read the fields only after an OK result. The design,
 * default-template and import buttons instead push the three print checkboxes into buttonPrint
 * through setSettingButtonPrint and then call buttonPrint, so buttonPrint must be assigned before
 * any of them is clicked. The print count box relabels itself in red whenever its value is zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using static SolveRix.ArbClass;

namespace QuasaLin
{
    public partial class ArbFormPrintProperties : ArbFormGeneral
    {
        public string FileName;//Имя файла по умолчанию (можно не указывать)
        /// <summary>
        /// Number of copies; 0 means nothing is printed, which changeEditCount flags in the label.
        /// </summary>
        public int countPrint = 0;
        /// <summary>
        /// Paper size code: 0 for thermal, 1 for general paper, and -1 when Default is chosen on
        /// Apply.
        /// </summary>
        public int sizePrint=0;
        public bool isSendEmail = false;
        public bool isSpecialPrinting = false;
        public bool isPrintCardImage = false;
        public bool isPrintTemplates = false;
        public ArbDBButtonPrint buttonPrint;
        public string SpecialGUID = "";//специальный принтер
        public string FieldCard = ""; //поле карты где хранится фото card_photo
        public ArbFormPrintProperties()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                editCount.setInt(countPrint);
                checkSendEmail.Checked = isSendEmail;
                checkSpecialPrinting.Checked = isSpecialPrinting;
                checkPrintCardImage.Checked = isPrintCardImage;
                checkPrintTemplates.Checked = isPrintTemplates;
                // Default is checked first so it stays selected when sizePrint is neither 0 nor 1,
                // for example -1 saved from an earlier Default choice.
                radioDefault.Checked = true;
                radioThermal.Checked = (sizePrint == 0);
                radioA4.Checked = (sizePrint == 1);

                // Special printing and card image can be ticked only when the caller supplied
                // SpecialGUID or FieldCard respectively.
                checkSpecialPrinting.Enabled = !(SpecialGUID.Equals(""));
                checkPrintCardImage.Enabled = !(FieldCard.Equals(""));

                buttonDesign.Enabled = ArbDBUser.isView("report_design_editor");
                buttonDesignLatin.Enabled = ArbDBUser.isView("report_design_editor");

                // Runs once here so the label matches the loaded count; a count of 0 shows the red
                // Without printing note right away.
                changeEditCount();
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1002", e);
            }
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Reverses the mapping in loadForm, so a saved code reopens with the same option
                // selected.
                if (radioThermal.Checked)
                    sizePrint = 0;
                else
                {
                    if (radioA4.Checked)
                        sizePrint = 1;
                    else
                        sizePrint = -1;
                }

                countPrint = editCount.getInt();
                isSendEmail = checkSendEmail.Checked;
                isSpecialPrinting = checkSpecialPrinting.Checked;
                isPrintCardImage = checkPrintCardImage.Checked;
                isPrintTemplates = checkPrintTemplates.Checked;
                showMes("Successfully saved default");
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1002", ex);
            }
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// Установка специальных настроек печати для кнопки
        /// </summary>
        private void setSettingButtonPrint()
        {
            // Only these three flags reach buttonPrint; the count, size and email choice go back
            // to the caller only through the public fields.
            buttonPrint.IsSpecialPrinting = checkSpecialPrinting.Checked;
            buttonPrint.IsPrintCardImage = checkPrintCardImage.Checked;
            buttonPrint.IsPrintTemplates = checkPrintTemplates.Checked;
        }

        private void buttonDesign_Click(object sender, EventArgs e)
        {
            setSettingButtonPrint();
            buttonPrint.designPrint();
            // Closes without an OK result and without copying the controls into the public fields.
            Close();
        }

        private void buttonDesignLatin_Click(object sender, EventArgs e)
        {
            setSettingButtonPrint();
            buttonPrint.designLatin();
            Close();
        }

        private void buttonDefault_Click(object sender, EventArgs e)
        {
            setSettingButtonPrint();
            bool isOk = buttonPrint.defaultDesign();

            // This OK result leaves the public fields as they were loaded, because only Apply
            // copies the controls into them.
            if (isOk)
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void buttonDefaultLatin_Click(object sender, EventArgs e)
        {
            setSettingButtonPrint();
            bool isOk = buttonPrint.defaultDesignLatin();
            if (isOk)
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void ArbFormPrintProperties_Shown(object sender, EventArgs e)
        {
            // Appends the file name in parentheses to the title; a null FileName gives empty
            // parentheses.
            Text += " (" + FileName + ")";
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            setSettingButtonPrint();
            bool isOk = buttonPrint.designImport();
            if (isOk)
            {
                showMes("Successfully import");
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void editCount_TextChanged(object sender, EventArgs e)
        {
            changeEditCount();
        }
        private void changeEditCount()
        {
            // An emptied box is reset to 1, so the count is never left blank.
            if (editCount.getText().Equals(""))
                editCount.setInt(1);

            if (editCount.getInt() == 0)
            {
                editCount.setTitleLabel(getLang("Number of prints") +
                    " (" + getLang("Without printing") + ")");
                editCount.LabelForeColor = Color.Red;
            }
            else
            {
                editCount.setTitleLabel(getLang("Number of prints"));
                editCount.LabelForeColor = Color.Black;
            }
        }
    }
}
