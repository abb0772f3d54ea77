/*
 * Gives every derived form a set of message helpers that forward to MiderexMessageBox with the
 * form as owner, plus an optional confirmation before closing. The FormClosing handler, wired in
 * InitializeComponent, consults IsCloseDialog on each close, while openFileAfterSave chains a
 * file-existence check, a question and a Process.Start of the file.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

namespace SolveRix
{
    /// <summary>
    /// Класс для сообщений контроллера
    /// </summary>
    public class MiderexFormMes : ArbFormLang
    {
        private System.ComponentModel.IContainer components = null;

        public MiderexFormMes()
        {
            InitializeComponent();
        }

        #region Public&Protected Property --------------------------------------
        /// <summary>
        /// When true, every close attempt goes through the question in MiderexFormMes_FormClosing,
        /// including Close calls made from code.
        /// </summary>
        private bool isCloseDialog = false;
        /// <summary>
        /// Если истина, то будет запрашиваться
        /// подтверждение на закрытие окна.
        /// По умолчанию равно ложь.
        /// </summary>
        [DefaultValue(false)]
        public bool IsCloseDialog
        {
            get
            {
                return isCloseDialog;
            }
            set
            {
                isCloseDialog = value;
            }
        }
        #endregion -------------------------------------------------------------

        #region Public&Protected method ----------------------------------------
        protected override void loadForm()
        {
            base.loadForm();
        }

        /// <summary>
        /// Показать сообщение без смены языка
        /// </summary>
        /// <param name="mes">Сообщение</param>
        public void showMes(string mes)
        {
            // All message helpers pass this form to MiderexMessageBox along with the text.
            MiderexMessageBox.showMes(this, mes);
        }

        public void showMes(string mes1, string mes2)
        {
            MiderexMessageBox.showMes(this, mes1, mes2);
        }

        /// <summary>
        /// Показ сообщения об ошибке
        /// </summary>
        /// <param name="mes">Сообщение</param>
        public void showError(string mes)
        {
            MiderexMessageBox.showError(this, mes);
        }
        public void showError(string caption, string mes)
        {
            MiderexMessageBox.showError(this, caption, mes);
        }

        /// <summary>
        /// Показ сообщения информации
        /// </summary>
        /// <param name="mes">Сообщение</param>
        public void showInfo(string mes)
        {
            MiderexMessageBox.showInfo(this, mes);
        }
        public void showInfo(string caption, string mes)
        {
            MiderexMessageBox.showInfo(this, caption, mes);
        }

        /// <summary>
        /// Показ сообщения предупреждения
        /// </summary>
        /// <param name="mes">Сообщение</param>
        public void showWarning(string mes)
        {
            MiderexMessageBox.showWarning(this, mes);
        }
        public void showWarning(string caption, string mes)
        {
            MiderexMessageBox.showWarning(this, caption, mes);
        }

        /// <summary>
        /// Показ сообщения вопроса
        /// </summary>
        /// <param name="mes">Сообщение</param>
        public bool showQuestion(string mes)
        {
            // Returns the user's answer from MiderexMessageBox; FormClosing and openFileAfterSave
            // treat false as a refusal.
            return MiderexMessageBox.showQuestion(this, mes);
        }
        public bool showQuestion(string caption, string mes)
        {
            return MiderexMessageBox.showQuestion(this, caption, mes);
        }
        #endregion -------------------------------------------------------------       

        #region Private&Protected method ---------------------------------------
        private void MiderexFormMes_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsCloseDialog)
            {
                // Answering no sets e.Cancel and the window stays open; when IsCloseDialog is
                // false, nothing is asked and the close goes ahead.
                if (!this.showQuestion("Closing", "Do you want to close the window?"))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
        #endregion -------------------------------------------------------------

        public void openFileAfterSave(string filePath)
        {
            // A missing path shows nothing and starts nothing.
            if (System.IO.File.Exists(filePath))
            {
                if (showQuestion(
                    "Export successful, would you like to open the file?"))
                {
                    // The path reaches Process.Start only after a yes answer; any exception that
                    // call throws is not caught here.
                    Process.Start(filePath);
                }
            }
        }

        private void MiderexFormMes_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires FormClosing to the confirmation handler; the Load handler it also wires is empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "MiderexFormMes";
            this.Text = "MiderexFormMes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MiderexFormMes_FormClosing);
            this.Load += new System.EventHandler(this.MiderexFormMes_Load);
            this.ResumeLayout(false);
        }
    }
}
