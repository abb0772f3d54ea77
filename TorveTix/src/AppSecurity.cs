/*
 * Decides which licensed features the app may use by checking a registration key against an
 * encrypted device identifier, and keeps the result in one static BuyApp record. chackKey reads
 * the stored key and builds the identifier with getIMEI. chackKeyIMEI then decodes feature bits
 * from the key and compares its encrypted tail with keys rebuilt from the identifier, optionally
 * one per calendar date. The public is-methods read that shared record, and each returns false
 * while isDemo reports demo mode. The record starts empty, so features read as off until a key
 * check succeeds.
 */
using System;

using System.Management;

using SolveRix;

using DorleVel;

namespace TorveTix {
public class AppSecurity {

    /// <summary>
    /// Shared by all calls: chackKeyIMEI and checkActiveDay write it, the accessor methods read it,
    /// and the error path in chackKeyIMEI replaces it with a fresh instance.
    /// </summary>
    private static BuyApp buyApp = new BuyApp();

    /// <summary>
    /// Per-feature licence flags plus the remaining day count for date-bound keys; every field
    /// starts false or zero.
    /// </summary>
    public class BuyApp {
        public bool isActive = false;
        public int day = 0;
        public bool isDay = false;

        public bool isReadOnly = false;
        public bool isAcc = false;
        public bool isPos = false;
        public bool isHR = false;
        public bool isManufacture = false;
        public bool isDistributions = false;
        public bool isSubscriptions = false;
        public bool isEMR = false;
        public bool isShopping = false;
        public bool isDeleteFinal = false;
        public bool isModifiedBill = false;
        public bool isAndroid = false;
        public bool isExtraDLL = false;

        public void clear() {
            isActive = false;
            day = 0;
            isDay = false;

            isReadOnly = false;
            isAcc = false;
            isPos = false;
            isHR = false;
            isManufacture = false;
            isDistributions = false;
            isSubscriptions = false;
            isEMR = false;
            isShopping = false;
            isDeleteFinal = false;
            isModifiedBill = false;
            isAndroid = false;
            isExtraDLL = false;
        }
    }

    /// <summary>
    /// Returns an empty string when no device id is found. Otherwise it prefixes the id with "acc",
    /// encrypts it, and strips surrounding whitespace and line breaks from the result.
    /// </summary>
    public static string getIMEI() {
        string imei     = AppIMEI.getIMEI();
        bool isEmpty = imei.Equals("");
        if(isEmpty) {
            return "";
        }

        string imeiNew = "acc" + imei; 
        string ret     = ArbPluginGlobal.encrypt(imeiNew).Trim().Replace("\n", ""); 
        return ret;
    }

    /// <summary>
    /// Encrypts the id with AES under a fixed passphrase; any exception is logged and yields an
    /// empty string instead of a key.
    /// </summary>
    public static string getKey(string id) {
        try {
            ArbAES arbAES  = new ArbAES();
            string keyEncr = arbAES.Encrypt(id, "APP_KEY_PLACEHOLDER");
            return keyEncr.Trim();
        }catch (Exception ex) {
            ArbGlobal.addError("App761", ex);
            return "";
        }
    }

    public static string getKeyBill(string id, int count) {
        return getKeyBill(id, count.ToString());
    }

    /// <summary>
    /// Builds the key for an id paired with a counter or date string by encrypting their
    /// concatenation without line breaks; e.g. id "X" with count 3 encrypts "X3".
    /// </summary>
    public static string getKeyBill(string id, string count) {
        try {
            string keyEncr = getKey(id + count).Replace("\n", "");
            return keyEncr;
        } catch (Exception ex) {
            ArbGlobal.addError("App818", ex);
            return "";
        }
    }

    public static void setBlockApp(bool isBlock) {
    }

    /// <summary>
    /// Turns the key's date into a count of days from today, inclusive, stores it in the shared
    /// record and reports whether it is positive; a parse error logs and sets the count to 0.
    /// </summary>
    private static bool checkActiveDay(string date) {
        try {
            DateTime dateNow     = DateTime.Now;
            DateTime dateConfirm = ArbConvert.strToDate(date);

            int yearNow    = dateNow.Year;
            int yearConfim = dateConfirm.Year;

            int dayNow     = dateNow.DayOfYear;
            int dayConfrim = dateConfirm.DayOfYear;

            // Adds 365 for each year the date lies ahead; e.g. today is day 360 and the date is
            // day 10 of next year, giving 10 + 365 − 360 + 1 = 16 days.
            bool isNextYear = yearConfim > yearNow;
            if(isNextYear) {
                for (int i=0 ; i<(yearConfim-yearNow) ; i++) {
                    dayConfrim += 365;
                }
            }

            buyApp.day = dayConfrim - dayNow + 1;

            // Counts above 375 or below zero are treated as invalid and become 0, which leaves the
            // licence inactive.
            bool isError = buyApp.day > 375 || buyApp.day < 0;
            if(isError) {
                buyApp.day = 0;
            }

            // isDay is set even when the count is 0, so the record shows that a date-bound key was
            // seen.
            buyApp.isDay = true;

            // Only a positive count marks the record active; this method never sets isActive back
            // to false.
            bool isActive = buyApp.day > 0;
            if(isActive) {
                buyApp.isActive = true;
                return true;
            }
            return false;
        } catch (Exception ex) {
            ArbGlobal.addError("App716", ex);
            buyApp.day = 0;

            return false;
        }
    }

    public static bool chackKey() {
        string key = Reg.keyRegister;
        return chackKey(key);
    }

    public static bool chackKey(string key) {
        string imei = getIMEI();
        return chackKeyIMEI(imei, key);
    }

    /// <summary>
    /// Parses hex to an int and writes it in base 2 without leading zeros, so the first character
    /// is the highest set bit; e.g. "00C000" gives "1100000000000000".
    /// </summary>
    private static string hex2binary(string hexvalue) {		
        string binaryval = Convert.ToString(Convert.ToInt32(hexvalue, 16), 2);
        return binaryval;
    }

    public static bool chackKeyIMEI(string imei, string key1) {
        try {
            // Keys shorter than five characters, and empty or placeholder identifiers, are
            // rejected before any substring is taken.
            bool isError = key1.Length < 5;
            if(isError) {
                return false;
            }

            isError = imei.Equals("") || imei.Equals("NotFound_NotFound") || imei.Equals("_") || imei.Length < 5;
            if(isError) {
                return false;
            }

            string key      = key1.Replace("\n", ""); 
            // Key layout is a three-character version tag, six hex characters of feature code,
            // then the encrypted check value. Only the "V2_" tag is processed; any other tag falls
            // through to false.
            string version  = key.Substring(0, 3);

            isError = version.Equals("V2_");
            if(isError) {
                string code     = key.Substring(3, 6);
                string key64    = key.Substring(9, key.Length - 9);

                // Flags are read by character position in the binary text, and position 0 is not
                // read. In the "00C000" example position 1 is '1', so only isDay is set. Fewer
                // than 15 binary digits makes Substring throw, which reaches the catch and resets
                // the record.
                string binaryval = hex2binary(code);
                    
                // Flags are written before the check value is verified, but while isActive stays
                // false isDemo reports demo mode and every accessor still returns false.
                buyApp.isDay      = binaryval.Substring(1, 1).Equals("1");

                buyApp.isReadOnly = binaryval.Substring(2, 1).Equals("1");
                buyApp.isAcc      = binaryval.Substring(3, 1).Equals("1");
                buyApp.isPos      = binaryval.Substring(4, 1).Equals("1");
                buyApp.isHR       = binaryval.Substring(5, 1).Equals("1");
                buyApp.isManufacture = binaryval.Substring(6, 1).Equals("1");
                buyApp.isDistributions = binaryval.Substring(7, 1).Equals("1");
                buyApp.isSubscriptions = binaryval.Substring(8, 1).Equals("1");
                buyApp.isEMR = binaryval.Substring(9, 1).Equals("1");
                buyApp.isShopping = binaryval.Substring(10, 1).Equals("1");
                buyApp.isDeleteFinal = binaryval.Substring(11, 1).Equals("1");
                buyApp.isModifiedBill = binaryval.Substring(12, 1).Equals("1");
                buyApp.isAndroid = binaryval.Substring(13, 1).Equals("1");
                buyApp.isExtraDLL = binaryval.Substring(14, 1).Equals("1");

                bool isDay = buyApp.isDay;
                // A date-bound key was made from one of the next 375 dates, today included. Each
                // candidate date is rebuilt and compared, and the first match sets the day count;
                // e.g. a key made for tomorrow matches on the second pass and gives 2 days.
                if(isDay) {
                    DateTime dateTimeStart = DateTime.Now;
                    for (int i=0; i<375 ; i++) {
                        string strTimeStart = dateTimeStart.ToString("yyyy-MM-dd");

                        string key1New = getKeyBill(imei + version + code, strTimeStart);

						string keyNew  = key1New.Replace("\n", "");
						// The check value is compared as returned and with line breaks stripped
						// from both sides, so stored keys with or without newlines both match.
						bool isKeyOK   = key64.Equals(key1New) || key64.Replace("\n", "").Equals(keyNew);
                        if(isKeyOK) {
							bool isActive = checkActiveDay(strTimeStart);
							if(isActive) {
								return true;
							}
						}
						
                        dateTimeStart = dateTimeStart.AddDays(1);
                    }
                } else {
                    // Without the date bit, the check value is the encryption of identifier, tag
                    // and code alone, and a match activates the record with no day count.
                    string key1New = getKey(imei + version + code);

					string keyNew  = key1New.Replace("\n", "");
					bool isKeyOK   = key64.Equals(key1New) || key64.Replace("\n", "").Equals(keyNew);
					if(isKeyOK) {
						buyApp.isActive = true;
						return true;
					}
				}
            }
        } catch (Exception ex) {
            // Any exception, such as bad hex or a short key, is logged. The shared record is then
            // replaced by an empty one, so partial flags from this call do not survive.
            ArbGlobal.addError("App904", ex, false);

            try {
                buyApp = new BuyApp();
            } catch (Exception ex1) {
                ArbGlobal.addError("App718", ex1);
            }
        }

        return false;
    }

    public static bool isDemo() {
        return isDemo(true);
    }

    /// <summary>
    /// Like the accessors after it, this returns the stored flag only outside demo mode and false
    /// otherwise.
    /// </summary>
    public static bool isPos() {
        bool isDemoApp = isDemo();
        return !isDemoApp && buyApp.isPos;
    }

    public static bool isAcc() {
        bool isDemoApp = isDemo();
        return !isDemoApp && buyApp.isAcc;
    }

    public static bool isHR() {
        bool isDemoApp = isDemo();
        return !isDemoApp && buyApp.isHR;
    }

    public static bool isEMR() {
        bool isDemoApp = isDemo();
        return !isDemoApp && buyApp.isEMR;
    }

    public static bool isManufacture() {
        bool isDemoApp = isDemo();
        return !isDemoApp && buyApp.isManufacture;
    }

    public static bool isSubscriptions() {
        bool isDemoApp = isDemo();
        return !isDemoApp && buyApp.isSubscriptions;
    }

    public static bool isShopping1() {
        bool isDemoApp = isDemo();
        return !isDemoApp && buyApp.isShopping;
    }

    public static bool isDeleteFinal() {
        bool isDemoApp = isDemo();
        return !isDemoApp && buyApp.isDeleteFinal;
    }

    public static bool isModifiedBill() {
        bool isDemoApp = isDemo();
        return !isDemoApp && buyApp.isModifiedBill;
    }

    public static bool isExtraDLL() {
        bool isDemoApp = isDemo();
        return !isDemoApp && buyApp.isExtraDLL;
    }

    public static bool isDistributions() {
        bool isDemoApp = isDemo();
        return !isDemoApp && buyApp.isDistributions;
    }
    
    public static bool isReadOnly() {
        bool isDemoApp = isDemo();
        return !isDemoApp && buyApp.isReadOnly;
    }

    /// <summary>
    /// Returns false in demo mode even if a date-bound key was decoded.
    /// </summary>
    public static bool isDay() {
        bool isDemoApp = isDemo();
        if(!isDemoApp) {
            return buyApp.isDay;
        }
        return false;
    }

    /// <summary>
    /// Gives the days left as computed by checkActiveDay, or 0 in demo mode.
    /// </summary>
    public static int getDay() {
        bool isDemoApp = isDemo();
        if(!isDemoApp) {
            return buyApp.day;
        }
        return 0;
    }

    /// <summary>
    /// Reports demo unless a key check marked the record active and it grants the accounting or
    /// point-of-sale bit, so an active key with neither bit still counts as demo. The argument does
    /// not change the result.
    /// </summary>
    public static bool isDemo(bool isCount) {
        try {
            bool isActive = buyApp.isActive;
            if(!isActive) {
                return true;
            }

            bool isAcc = buyApp.isAcc;
            if(isAcc) {
                return false;
            }

            bool isPos = buyApp.isPos;
            if(isPos) {
                return false;
            }
        } catch (Exception ex) {
            ArbGlobal.addError("App709", ex);
        }
         return true;
     }
 }
}
