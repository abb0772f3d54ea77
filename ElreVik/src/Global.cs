/*
 * Records an employee's permanence in the Permanences table, inserting a row only when none exists
 * for that employee and time. True means the row was found or inserted; false means the GUID was
 * turned away or an error was caught.
 */
using System;
using DorleVel;
using QuasaLin;
using SolveRix;

namespace ElreVik
{
    public class Global : ArbPluginGlobal
    {
        public static bool createPermanences(ArbConnection con, string employeeGUID, DateTime datetime)
        {
            // This fixed GUID literal is turned away before any database call; the string
            // comparison is exact and case-sensitive.
            if (employeeGUID.Equals("00000000-0000-0000-0000-000000000000")) return false;

            try
            {
                // The lookup and the @DateTime bind use the same NotSecond conversion, so repeated
                // calls for the same time find the row and return true.
                string where = "EmployeeGUID = " + ArbDBConvert.quotedGuid(employeeGUID) + " and DateTime = " + ArbDBConvert.quotedDateTimeNotSecond(datetime);
                if (con.getCount("Permanences", where) > 0)
                    return true;

                // The next Number is the current maximum plus one, e.g. 41 becomes 42.
                int number = con.getValueMaxE("Permanences", "Number", "") + 1;
                string query = " insert into Permanences" +
                    @" (Number, GUID, Date, DateTime, EmployeeGUID, Notes, IsActive, ModifiedDate, UserGUID) 
                    values 
                    (@Number, @GUID, @Date, @DateTime, @EmployeeGUID, @Notes, @IsActive, @ModifiedDate, @UserGUID) ";

                ArbDbStatement stat = con.compileStatement(query);

                stat.bindInt("@Number", number);
                stat.bindGuid("@GUID", ArbDBGlobal.newGuid());
                stat.bindDate("@Date", datetime);
                stat.bindDateTimeNotSecond("@DateTime", datetime);
                stat.bindGuid("@EmployeeGUID", employeeGUID);
                stat.bindStr("@Notes", "");
                stat.bindBool("@IsActive", true);
                stat.bindDateTime("@ModifiedDate", DateTime.Now);
                stat.bindGuid("@UserGUID", ArbDBGlobal.userGUID);

                stat.executeInsert();
                return true;
            }
            catch (Exception exp)
            {
                // Exceptions are logged under this code, not rethrown.
                ArbGlobal.addError("ElreVik072", exp);
            }
            return false;
        }
    }
}
