/*
 * A nested data holder with string ID, number, name, date and time fields plus an enabled flag,
 * and no logic.
 */
namespace FensaNo
{
    public partial class AppClass
    {
        public class Permanence
        {
            public string guid;
            public string num;
            public string name;
            public string date;
            public string time;
            public bool enable;
        }
    }
}
