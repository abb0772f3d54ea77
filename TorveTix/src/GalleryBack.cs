using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;

namespace TorveTix
{
    /// <summary>
    /// Draws the main window's desktop: the company name, the date and time, the latest process
    /// messages and, when the quick balances are on, the balances of the box, bank, expenses and
    /// revenue accounts chosen in the desktop options. A click on a balance reloads the balances;
    /// a double click opens that account's statement.
    /// </summary>
    public class GalleryBack
    {
        /// <summary>
        /// Set when the style, the company or the session changes; the next execute draws the
        /// background again.
        /// </summary>
        public static bool IsReload = true;
        /// <summary>
        /// Set while a restore holds the database; no balance is read until it is cleared.
        /// </summary>
        public static bool IsStop = false;

        private static readonly string[] titles = { "Box", "Bank", "Expenses", "Revenue" };
        private string[] accounts = { "", "", "", "" };
        private double[] balances = new double[4];
        private Rectangle[] boxes = new Rectangle[4];
        private Bitmap background = null;

        /// <summary>
        /// Runs on the balance worker. Reads every account's balance (Debit - Credit) once and keeps
        /// those of the four desktop accounts.
        /// </summary>
        public void reloadBalance()
        {
            if (IsStop)
                return;
            string[] guids = { ArbPluginSetting.accBox, ArbPluginSetting.accBank, Setting.accExpenses, Setting.accRevenue };
            double[] values = new double[guids.Length];
            ArbDbCursor cur = ArbDBGlobal.conMain.rawQuery("select GUID, Debit - Credit as Balance from Accounts");
            cur.moveToFirst();
            while (!cur.isAfterLast())
            {
                string guid = cur.getGuid("GUID");
                for (int i = 0; i < guids.Length; i++)
                {
                    if (guid.Equals(guids[i], StringComparison.OrdinalIgnoreCase))
                        values[i] = cur.getDouble("Balance");
                }
                cur.moveToNext();
            }
            balances = values;
            accounts = guids;
        }

        /// <summary>
        /// Returns the desktop picture for a box of the given size; null when the box is empty.
        /// </summary>
        public Image execute(int width, int height, Font font)
        {
            if (width <= 0 || height <= 0)
                return null;
            if (IsReload || background == null || background.Width != width || background.Height != height)
            {
                background = drawBackground(width, height);
                IsReload = false;
            }
            Bitmap bmp = new Bitmap(background);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font fontText = new Font(font.FontFamily, Setting.sizeFontDesktop + 2))
            using (Font fontTitle = new Font(font.FontFamily, (Setting.sizeFontDesktop + 2) * 2, FontStyle.Bold))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawString(ArbGlobal.companyInfo.Name, fontTitle, Brushes.White, 20, 20);
                g.DrawString(DateTime.Now.ToString("yyyy/MM/dd  HH:mm"), fontText, Brushes.White, 20, 30 + fontTitle.Height);

                int top = 40 + fontTitle.Height + fontText.Height * 2;
                if (Setting.isDesktopProcesses)
                {
                    for (int i = 0; i < 10 && i < ArbGlobal.historyProcess.Length; i++)
                    {
                        string mes = ArbGlobal.historyProcess[i].Mes;
                        if (!mes.Equals(""))
                            g.DrawString(mes.Replace(Environment.NewLine, " / "), fontText, Brushes.White, 20, top + i * fontText.Height);
                    }
                }

                boxes = new Rectangle[titles.Length];
                if (ArbPluginSetting.isShowBalancesQuick && ArbGlobal.stateApp.isAll())
                {
                    int boxWidth = 220;
                    int boxHeight = fontText.Height * 3;
                    for (int i = 0; i < titles.Length; i++)
                    {
                        boxes[i] = new Rectangle(width - boxWidth - 20, 20 + i * (boxHeight + 10), boxWidth, boxHeight);
                        using (Brush brush = new SolidBrush(Color.FromArgb(80, Color.White)))
                            g.FillRectangle(brush, boxes[i]);
                        g.DrawString(ArbGlobal.getLang(titles[i]), fontText, Brushes.White, boxes[i].X + 8, boxes[i].Y + 4);
                        g.DrawString(ArbFormat.price(balances[i], true), fontText, Brushes.White, boxes[i].X + 8, boxes[i].Y + 4 + fontText.Height);
                    }
                }
            }
            return bmp;
        }

        /// <summary>
        /// A click on a balance reads the balances again.
        /// </summary>
        public void clickMouseUp(int x, int y)
        {
            if (indexBox(x, y) >= 0)
                ArbGlobal.frmMain.reloadBalance();
        }

        /// <summary>
        /// A double click on a balance opens the statement of its account.
        /// </summary>
        public void clickMouseDouble(int x, int y)
        {
            int index = indexBox(x, y);
            if (index >= 0 && !accounts[index].Equals(""))
                ArbPluginGlobal.showForm("account_statement", accounts[index], ArbGlobal.frmMain);
        }

        private int indexBox(int x, int y)
        {
            for (int i = 0; i < boxes.Length; i++)
            {
                if (boxes[i].Contains(x, y))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// A diagonal gradient in the colour of the chosen style.
        /// </summary>
        private static Bitmap drawBackground(int width, int height)
        {
            Color color;
            switch (ArbGlobal.styleApplication)
            {
                case ArbClass.StyleApp.tpGreen: color = Color.SeaGreen; break;
                case ArbClass.StyleApp.tpAndroid: color = Color.DarkSlateGray; break;
                case ArbClass.StyleApp.tpGray: color = Color.DimGray; break;
                case ArbClass.StyleApp.tpRed: color = Color.Firebrick; break;
                case ArbClass.StyleApp.tpClassic: color = Color.SteelBlue; break;
                default: color = Color.RoyalBlue; break;
            }
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, width, height), color, ControlPaint.Dark(color), LinearGradientMode.ForwardDiagonal))
            {
                g.FillRectangle(brush, 0, 0, width, height);
            }
            return bmp;
        }
    }
}
