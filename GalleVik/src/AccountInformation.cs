using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SolveRix;

namespace GalleVik
{
    /// <summary>
    /// The customer or account box in the title of the bill and bond forms: account name,
    /// balance, date and net total of the last bill or bond, drawn on the title panel's
    /// gradient. The set methods keep the value and repaint only when isRefresh is true, so a
    /// caller setting several values repaints once, with the last one. They may be called from
    /// the query's worker thread.
    /// </summary>
    public class AccountInformation : UserControl, ISupportInitialize
    {
        public Color colorForm = Color.White;
        public Color colorTo = Color.White;
        /// <summary>
        /// False when the pattern does not show the information; nothing is drawn then.
        /// </summary>
        public bool isEnable = true;

        private bool isBill = true;
        private bool isInit = false;
        private string accName = "";
        private string balance = "";
        private string dateBill = "";
        private string totalNet = "";

        public AccountInformation()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// True on the bill forms, false on the bond forms: it picks the captions of the last
        /// document.
        /// </summary>
        [DefaultValue(true)]
        public bool IsBill
        {
            get { return isBill; }
            set { isBill = value; }
        }

        public void BeginInit()
        {
            isInit = true;
        }

        public void EndInit()
        {
            isInit = false;
            Invalidate();
        }

        public void setAccName(string name, bool isRefresh)
        {
            accName = name;
            refresh(isRefresh);
        }

        public void setBalanceAcc(string value, bool isRefresh)
        {
            balance = value;
            refresh(isRefresh);
        }

        public void setDateBill(string value, bool isRefresh)
        {
            dateBill = value;
            refresh(isRefresh);
        }

        public void setTotalNet(string value, bool isRefresh)
        {
            totalNet = value;
            refresh(isRefresh);
        }

        private void refresh(bool isRefresh)
        {
            if (!isRefresh || isInit || IsDisposed)
                return;
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(Invalidate));
            else
                Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!isEnable || ClientRectangle.Width <= 0 || ClientRectangle.Height <= 0)
                return;
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, colorForm, colorTo, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
                string[,] lines =
                {
                    { "Account", accName },
                    { "Balance", balance },
                    { isBill ? "Last bill" : "Last bond", dateBill },
                    { "Total", totalNet }
                };
                int lineHeight = Font.Height + 2;
                int y = 2;
                using (Brush textBrush = new SolidBrush(ForeColor))
                using (Font fontValue = new Font(Font, FontStyle.Bold))
                {
                    for (int i = 0; i < lines.GetLength(0); i++)
                    {
                        // A line without a value, such as the account name on the bill forms, is
                        // left out.
                        if (lines[i, 1] == null || lines[i, 1].Equals(""))
                            continue;
                        e.Graphics.DrawString(ArbGlobal.getLang(lines[i, 0]), Font, textBrush, 2, y);
                        y += lineHeight;
                        e.Graphics.DrawString(lines[i, 1], fontValue, textBrush, 6, y);
                        y += lineHeight;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik900", ex);
            }
        }
    }
}
