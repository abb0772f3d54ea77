/*
 * Saves a table reservation through a single method that serves both new and edited records. It
 * validates the input, rejects a clash with another reservation of the same table on the same
 * date, then inserts or updates by GUID. Both write paths bind the field values as statement
 * parameters and stamp the current time and user.
 */
using System;
using System.Drawing.Design;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace DorleVel
{
    public class ArbPluginReservations
    {
        /// <summary>
        /// Inserts or updates the reservation with the given GUID. Returns false after showing a
        /// warning when the customer or table is unset, when the table is already taken that day,
        /// or when an error occurs. act must be an MiderexFormMes, or the cast throws and the method
        /// returns false.
        /// </summary>
        public bool createReservation(ArbDbForm act, QuasaLin.ArbConnection con, string guid, ArbPluginClass.ReservationField field)
        {
            bool result;
            try
            {
                // Checks run in this order: customer, table, then clash. Only the first failing
                // check is reported.
                if (field.CustomerGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    ((MiderexFormMes)act).showWarning("Please make sure the Customer");
                    result = false;
                }
                else if (field.TableGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    ((MiderexFormMes)act).showWarning("Please make sure the table");
                    result = false;
                }
                else
                {
                    // The clash filter matches the same Date, the same TableGUID, a State other
                    // than 2, and a different GUID. Times are not compared, so any such
                    // reservation of that table on that day blocks the save. Excluding the
                    // reservation's own GUID lets an edit be saved again without counting itself.
                    string filter = " Date = " + ArbDBConvert.quotedDate(field.Date);
                    filter = filter + " and TableGUID = " + ArbDBConvert.quotedGuid(field.TableGUID);
                    filter += " and (State <> 2) ";
                    filter = filter + " and GUID <> " + ArbDBConvert.quotedGuid(guid);
                    int cTables = con.getCountE("Reservations", filter);
                    if (cTables > 0)
                    {
                        ((MiderexFormMes)act).showWarning("Table used can not save as");
                        result = false;
                    }
                    else
                    {
                        // A zero count for this GUID means a new reservation; any other count
                        // takes the update path.
                        int c = con.getCountE("Reservations", "GUID = " + ArbDBConvert.quotedGuid(guid));
                        if (c == 0)
                        {
                            string sql = " insert into Reservations  (Number, GUID, Date, StartTime, EndTime, State, Amount, CustomerGUID, TableGUID, Notes, ModifiedDate, UserGUID) values (@Number, @GUID, @Date, @StartTime, @EndTime, @State, @Amount, @CustomerGUID, @TableGUID, @Notes, @ModifiedDate, @UserGUID) ";
                            // New reservations are numbered one past the current maximum, so a
                            // maximum of 41 gives 42. The update path leaves Number unchanged.
                            int number = ArbDBGlobal.getMaxNumber(con, "Reservations") + 1;
                            QuasaLin.ArbDbStatement statement = con.compileStatement(sql);
                            statement.bindInt("@Number", number);
                            statement.bindGuid("@GUID", guid);
                            statement.bindDate("@Date", field.Date);
                            statement.bindDateTime("@StartTime", field.StartTime);
                            statement.bindDateTime("@EndTime", field.EndTime);
                            statement.bindInt("@State", field.State);
                            statement.bindDouble("@Amount", field.Amount);
                            statement.bindGuid("@CustomerGUID", field.CustomerGUID);
                            statement.bindGuid("@TableGUID", field.TableGUID);
                            statement.bindStr("@Notes", field.Notes);
                            statement.bindDateTime("@ModifiedDate", DateTime.Now);
                            statement.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                            statement.executeInsert();
                        }
                        else
                        {
                            // Rewrites every editable column of the matching row and refreshes
                            // ModifiedDate and UserGUID.
                            string sql = " update Reservations set Date = @Date, StartTime = @StartTime, EndTime = @EndTime  , State = @State, Amount = @Amount, CustomerGUID = @CustomerGUID, TableGUID = @TableGUID  , Notes = @Notes, ModifiedDate = @ModifiedDate, UserGUID = @UserGUID  where GUID = @GUID ";
                            QuasaLin.ArbDbStatement statement = con.compileStatement(sql);
                            statement.bindDate("@Date", field.Date);
                            statement.bindDateTime("@StartTime", field.StartTime);
                            statement.bindDateTime("@EndTime", field.EndTime);
                            statement.bindInt("@State", field.State);
                            statement.bindDouble("@Amount", field.Amount);
                            statement.bindGuid("@CustomerGUID", field.CustomerGUID);
                            statement.bindGuid("@TableGUID", field.TableGUID);
                            statement.bindStr("@Notes", field.Notes);
                            statement.bindDateTime("@ModifiedDate", DateTime.Now);
                            statement.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                            statement.bindGuid("@GUID", guid);
                            statement.executeInsert();
                        }
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin257", ex);
                // Any exception is logged under its code before false is returned.
                result = false;
            }
            return result;
        }
    }
}
