/********
 * 
 * MiderexDBLabel Control Class
 *
 */
using System.Windows.Forms;
using static QuasaLin.ArbDBClass;
using SolveRix;
using System.ComponentModel;

namespace QuasaLin
{
	/// <summary>summary>description of MiderexDBLabel</summary>
	public class MiderexDBLabel : ArbLabel
	{
        public MiderexDBLabel()
        {
        }

        /// <summary>
        /// The query the label is tied to. It is null until it is set, and this class only stores
        /// it.
        /// </summary>
        private MiderexDBQry f_Qry = null;
        /// <summary>
        /// Запрос БД
        /// </summary>
        [DefaultValue(null)]
        public MiderexDBQry Qry
        {
            set { f_Qry = value; }
            get { return f_Qry; }
        }
        /// <summary>
        /// The field name paired with Qry. This class only holds it and never reads it.
        /// </summary>
        private string f_FieldData = "";
        /// <summary>
        /// Поле данных
        /// </summary>
        [DefaultValue("")]
        public string FieldData
        {
            set { f_FieldData = value; }
            get { return f_FieldData; }
        }

        /// <summary>
        /// The label's title text, with an empty string as default to match its attribute.
        /// </summary>
        private string f_Title = "";

        [DefaultValue("")]
        public string Title
        {
            set { f_Title = value; }
            get { return f_Title; }
        }

        /// <summary>
        /// Defaults to 1000, the same default as MiderexDBGroupRadio.IndexRead.
        /// </summary>
        private int f_IndexRead = 1000;

        /// <summary>
        /// The DefaultValue attribute matches the field initializer, so the designer leaves this
        /// property out of form code only while it is still 1000.
        /// </summary>
        [DefaultValue(1000)]
        public int IndexRead
        {
            get { return f_IndexRead; }
            set { f_IndexRead = value; }
        }
	}
}
