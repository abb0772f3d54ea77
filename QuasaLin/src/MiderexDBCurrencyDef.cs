/*
 * Fills a combo box with a fixed list of sixteen currencies. Each entry is a CurrencyCard holding
 * a symbol, two names, a sub-unit name in two forms and a sub-unit precision. The list stays empty
 * until execute runs. Each call to execute clears the list and adds every entry again in the same
 * order, giving every card the isLatinShow flag passed in. PartPrecision is 100 for most
 * currencies and 1000 for five of the dinar and rial entries.
 */
using System.Windows.Forms;

using SolveRix;
using static QuasaLin.ArbDBClass;

namespace QuasaLin
{
    public class ArbDBCurrencyDef : ArbDBComboBox
    {
        /// <summary>
        /// Rebuilds the whole list. Items are added in a fixed order, so adding, removing or moving
        /// a card changes the position of every card after it in the combo box.
        /// </summary>
        public void execute(bool isLatinShow)
        {
            // Clearing first means a repeated call replaces the list instead of adding a second
            // copy of every currency.
            Items.Clear();
            // One variable is reused, but each block assigns a new CurrencyCard before setting
            // fields. Without that, every Add would store the same object, and later assignments
            // would overwrite earlier entries.
            CurrencyCard c;

            c = new CurrencyCard();
            c.Code = "$";
            c.Name = "US Dollar";
            c.LatinName = "دولار أمريكي";
            c.PartName = "Cent";
            c.PartLatinName = "سنت";
            // Sub-units per main unit as stored on the card: 100 here, while the Iraqi, Jordanian,
            // Omani, Kuwaiti and Bahraini entries below use 1000.
            c.PartPrecision = 100;
            // The flag passed to execute is copied onto each card, so a single call cannot give
            // different cards different settings. Changing it means calling execute again.
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "€";
            c.Name = "Euro";
            c.LatinName = "يورو";
            c.PartName = "Cent";
            c.PartLatinName = "سنت";
            c.PartPrecision = 100;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "ر.س.";
            c.Name = "Saudi Riyal";
            c.LatinName = "ريال سعودي";
            c.PartName = "Halalat";
            c.PartLatinName = "هللة";
            c.PartPrecision = 100;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "₺";
            c.Name = "Turkish Lira";
            c.LatinName = "ليرة تركية";
            c.PartName = "Piasters";
            c.PartLatinName = "قرش";
            c.PartPrecision = 100;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "د.ع";
            c.Name = "Iraq Dinar";
            c.LatinName = "دينار عراقي";
            c.PartName = "Fils";
            c.PartLatinName = "فلس";
            // First of the five cards with precision 1000, so one main unit is split into 1000
            // sub-units rather than 100.
            c.PartPrecision = 1000;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "د.أ";
            c.Name = "Jordanian Dinar";
            c.LatinName = "دينار أردني";
            c.PartName = "Fils";
            c.PartLatinName = "فلس";
            c.PartPrecision = 1000;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "د.هـ.";
            c.Name = "UAE Dirham";
            c.LatinName = "درهم إماراتي";
            c.PartName = "Fils";
            c.PartLatinName = "فلس";
            // The UAE card shares the sub-unit name Fils with the dinar cards but keeps precision
            // 100, so the sub-unit name does not imply the precision.
            c.PartPrecision = 100;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "ل.س.";
            c.Name = "Syrian Pound";
            c.LatinName = "ليرة سورية";
            c.PartName = "Piasters";
            c.PartLatinName = "قرش";
            c.PartPrecision = 100;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "ل.ل";
            c.Name = "Lebanon Pound";
            c.LatinName = "ليرة لبنانية";
            c.PartName = "Piastres";
            c.PartLatinName = "قرش";
            c.PartPrecision = 100;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "ر.ي.";
            c.Name = "Yemen Riyal";
            c.LatinName = "ريال يمني";
            c.PartName = "Fils";
            c.PartLatinName = "هللة";
            c.PartPrecision = 100;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "جـ.م.";
            c.Name = "Egypt Pound";
            c.LatinName = "جنيه مصري";
            c.PartName = "Piasters";
            c.PartLatinName = "قرش";
            c.PartPrecision = 100;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "ر.ع.";
            c.Name = "Omani Rial";
            c.LatinName = "ريال عماني";
            c.PartName = "baizas";
            c.PartLatinName = "بيسة";
            // Omani Rial uses 1000 like the dinar cards, although its sub-unit name differs.
            c.PartPrecision = 1000;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "د.ك.";
            c.Name = "Kuwait Dinar";
            c.LatinName = "دينار كويتي";
            c.PartName = "Fils";
            c.PartLatinName = "فلس";
            c.PartPrecision = 1000;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "د.ب";
            c.Name = "Bahrain Dinar";
            c.LatinName = "دينار بحريني";
            c.PartName = "Fils";
            c.PartLatinName = "فلس";
            c.PartPrecision = 1000;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            c.Code = "ر.ق.";
            c.Name = "Qatar Riyal";
            c.LatinName = "ريال قطري";
            c.PartName = "Dirhams";
            c.PartLatinName = "هللة";
            c.PartPrecision = 100;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);

            c = new CurrencyCard();
            // The only code made of Latin letters. Every other entry uses a symbol or an
            // abbreviation in Arabic script.
            c.Code = "MYR";
            c.Name = "Malaysian ringgit";
            c.LatinName = "رينجت ماليزي";
            c.PartName = "Sen";
            c.PartLatinName = "سن";
            c.PartPrecision = 100;
            c.isLatinShow = isLatinShow;
            this.Items.Add(c);
        }
        /// <summary>
        /// Adds nothing, so a fresh instance shows no currencies until execute is called.
        /// </summary>
        public ArbDBCurrencyDef()
        {
        }
    }
}
