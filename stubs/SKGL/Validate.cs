// Stand-in for the SKGL serial-key library (SKGL.Validate): only the members the program calls.
// A real key is checked against the secret phrase it was made with; this stand-in holds no
// secret phrase, so no key passes it: IsValid is always false, and a key that does not pass
// gives no dates and no days. It makes no keys.
using System;

namespace SKGL
{
    public class Validate
    {
        private string key = "";

        /// <summary>The serial to check.</summary>
        public string Key
        {
            get { return key; }
            set { key = value ?? ""; }
        }

        /// <summary>Always false: without the secret phrase no key can be checked as genuine.</summary>
        public bool IsValid
        {
            get { return false; }
        }

        /// <summary>Days read from a valid key only; none here.</summary>
        public int DaysLeft
        {
            get { return 0; }
        }

        /// <summary>Dates are read from a valid key only; none here.</summary>
        public DateTime CreationDate
        {
            get { return default(DateTime); }
        }

        public DateTime ExpireDate
        {
            get { return default(DateTime); }
        }
    }
}
