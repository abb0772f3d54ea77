/*
 * Exposes screen and print settings as static properties whose getters and setters call
 * SolveRix.ArbReg.registryDB directly, with no cached copy in this class. Each boolean or integer
 * setting uses a fixed key that matches its property name. The sales POS style is keyed per
 * pattern GUID instead.
 */
using System.Linq.Expressions;

namespace BelmeTix
{
    /// <summary>
    /// Only static members are declared here, so none of these settings require an instance of Reg.
    /// </summary>
    public class Reg : QuasaLin.ArbDBReg
    {
        //custom screen
        public static bool isHideNameScreen
        {
            get
            {
                return SolveRix.ArbReg.registryDB.ReadBool("isHideNameScreen", false);
            }
            set
            {
                SolveRix.ArbReg.registryDB.WriteBool("isHideNameScreen", value);
            }
        }

        public static bool isHidePriceScreen
        {
            get
            {
                return SolveRix.ArbReg.registryDB.ReadBool("isHidePriceScreen", false);
            }
            set
            {
                SolveRix.ArbReg.registryDB.WriteBool("isHidePriceScreen", value);
            }
        }

        public static bool isTotalBottomScreen
        {
            get
            {
                return SolveRix.ArbReg.registryDB.ReadBool("isTotalBottomScreen", false);
            }
            set
            {
                SolveRix.ArbReg.registryDB.WriteBool("isTotalBottomScreen", value);
            }
        }
        
        public static bool isRunSaverScreen
        {
            get
            {
                // Unlike the name, price and total flags above, this flag passes true as its
                // default argument.
                return SolveRix.ArbReg.registryDB.ReadBool("isRunSaverScreen", true);
            }
            set
            {
                SolveRix.ArbReg.registryDB.WriteBool("isRunSaverScreen", value);
            }
        }

        public static bool isStartCustAddressPrint
        {
            get
            {
                return SolveRix.ArbReg.registryDB.ReadBool("isStartCustAddressPrint", true);
            }
            set
            {
                SolveRix.ArbReg.registryDB.WriteBool("isStartCustAddressPrint", value);
            }
        }
        
        public static int logoWidthScreen
        {
            get
            {
                // The value read or given as the default, 0, is returned as is, because no range
                // check is made here.
                return SolveRix.ArbReg.registryDB.ReadInt("logoWidthScreen", 0);
            }
            set
            {
                SolveRix.ArbReg.registryDB.WriteInt("logoWidthScreen", value);
            }
        }


        public static int tableSizeScreen
        {
            get
            {
                // The default argument here is 14, while logoWidthScreen uses 0.
                return SolveRix.ArbReg.registryDB.ReadInt("tableSizeScreen", 14);
            }
            set
            {
                SolveRix.ArbReg.registryDB.WriteInt("tableSizeScreen", value);
            }
        }


        public static int getStyleSalesPOS(string patternsGUID)
        {
            // The key is built by concatenation, so a patternsGUID of "abc" reads
            // "styleSalesPOS_abc". A null GUID concatenates as empty, which gives
            // "styleSalesPOS_". The default argument is -1.
            return SolveRix.ArbReg.registryDB.ReadInt("styleSalesPOS_" + patternsGUID, -1);
        }

        public static void setStyleSalesPOS(string patternsGUID, int value)
        {
            // This builds the same "styleSalesPOS_" key as getStyleSalesPOS, so both prefixes must
            // change together for a stored value to be read back.
            SolveRix.ArbReg.registryDB.WriteInt("styleSalesPOS_" + patternsGUID, value);
        }
    }
}
