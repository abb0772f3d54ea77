/*
 * Serves point-of-sale clients over HTTP. Each request names a service in its query string and
 * carries a username and password. Every branch first looks for a Users row whose Name or
 * LatinName equals the username and whose stored Password equals the ArbAES encryption of the
 * given password. The sync branch returns customers, accounts, currencies, groups, materials with
 * per-store quantities and the caller's own user row as one JSON object; balance and jard each
 * return a single figure for an account or a material. ssync reads an uploaded JSON batch of
 * bills, bill items, bonds and entry records and inserts it inside one transaction on the shared
 * main connection, moving account totals and stock as it goes, then replies true or false.
 */
namespace TorveTix {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using QuasaLin;
    using static SolveRix.MiderexDataGridView;
    using static SolveRix.ArbGlobal;
    using SolveRix;
    using System.IO;
    using System.Net.NetworkInformation;
    using System.Runtime.InteropServices;    // DllImport
    using System.Xml.XPath;
    using System.Net;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Security.Cryptography;
    using System.Text;
    using System.Linq.Expressions;
    using static System.Net.Mime.MediaTypeNames;
    using Microsoft.Win32;
    using System.Threading.Tasks;
    using System.Net.Http;
    using System.Management;

    #region==== Class Pos ======
    public partial class frmMain : DorleVel.ArbPluginFormMain
    {

        /// <summary>
        /// Doubles each single quote so the value can sit between the quotes of the SQL text built
        /// below; for example O'Hara becomes O''Hara. A null input comes back as null, and string
        /// concatenation then turns it into empty text inside the query.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Writes the JSON literal false as the whole body, encoded as UTF-8, and then closes the
        /// response. Branches call it when authentication or parsing fails, and they return or stop
        /// writing afterwards, because a closed response cannot take a second body.
        /// </summary>
        private static async Task WriteFalseReply(HttpListenerResponse response)
        {
            var by = Encoding.UTF8.GetBytes("false");
            // ContentLength64 has to be set before the first write to OutputStream, and it must
            // match the byte count exactly; here it is 5, the UTF-8 length of false.
            response.ContentLength64 = by.Length;
            response.ContentType = "application/json";
            response.ContentEncoding = Encoding.UTF8;
            using (System.IO.Stream output = response.OutputStream)
            {
                await output.WriteAsync(by, 0, by.Length);
            }
            // Disposing the stream at the end of the using block flushes the body; Close then ends
            // the exchange with the client.
            response.Close();
        }

        /// <summary>
        /// Dispatches on the service query value. The four checks are separate if statements, but
        /// they all compare the same value, so at most one branch runs per request. The dynamic bt
        /// argument is used only by ssync, through maxTable, to read the highest existing Number
        /// for a query so that new rows can be numbered after it.
        /// </summary>
        private async Task HandlePosRequest(HttpListenerRequest request, HttpListenerResponse response, dynamic bt)
        {
            if (request.QueryString["service"] == "sync")
            {
                // The plain password is encrypted with ArbAES and compared with the stored column,
                // so a login only matches if Users.Password was written with the same encryption.
                ArbAES aesEnc = new ArbAES();
                string sql = "select * from Users where ( Name='" + SqlText(request.QueryString["username"]) + "' or LatinName = '"+ SqlText(request.QueryString["username"]) + "') and Password='" + aesEnc.Encrypt(request.QueryString["password"]) + "'";
                // getArrayCursor returns an array of cursors. An empty array and a null first
                // element are treated as two separate ways of finding no matching user, and both
                // lead to a false reply.
                var dbs = ArbDBGlobal.conMain.getArrayCursor(sql);
                if (dbs.Length > 0)
                {
                    if (dbs[0] != null)
                    {
                        // The whole Customers table is sent, not just the rows tied to the
                        // authenticated user.
                        var rows2 = ArbDBGlobal.conMain.getArrayCursor("select * from Customers");
                        List<JCustomers> Customers = new List<JCustomers>();

                        // Runs rowCount times over the cursor held in element 0. The null check on
                        // that element means an empty table gives an empty list instead of
                        // throwing.
                        for (int i = 0; rows2[0] != null && i <= rows2[0].rowCount - 1; i++)
                        {
                            // y stays 0 on every pass. The row that gets read is chosen by the
                            // cursor position, which moveToNext advances at the end of each pass,
                            // not by this index.
                            var y = 0;
                            Customers.Add(new JCustomers()
                            {
                                Number = (rows2[y].getInt("Number"))
                                    , GUID = (rows2[y].getStr("GUID"))
                                    , Name = (rows2[y].getStr("Name"))
                                    , Phone = (rows2[y].getStr("Phone"))
                                    , Mobile = (rows2[y].getStr("Mobile"))
                                    , Address = (rows2[y].getStr("Address"))
                                    , StreetName = (rows2[y].getStr("StreetName"))
                                    , AccountGUID = (rows2[y].getStr("AccountGUID"))
                                    , Code = (rows2[y].getStr("Code"))
                                    , TaxNumber = (rows2[y].getStr("TaxNumber"))
                                    , LatinName = (rows2[y].getStr("LatinName"))
                                    , UserGUID = (rows2[y].getStr("UserGUID"))
                                    , check = (0)
                            });
                            // Advancing here is what makes the next pass read a different row;
                            // without it, every entry would repeat the first customer.
                            rows2[y].moveToNext();
                        }


                        // Selects a fixed set of accounts by GUID, plus several accounts tied to
                        // the user: the direct children of the user's customer and supplier
                        // accounts, the user's cash account, and every account whose Code starts
                        // with the trimmed code of the customer or supplier account. For example,
                        // a customer account coded 12 also pulls in accounts coded 12, 1201 and
                        // 1205.
                        var row1 = ArbDBGlobal.conMain.getArrayCursor("select * from Accounts where GUID='FD4D6C0D-05C1-4298-8810-BF5BD316A573' or GUID='C44AF8A7-E019-46D7-ADC0-3BD59F364D97' or GUID='2842AC64-2873-42D9-8ECA-5DBF323E4CE3' or GUID='3FD45325-65B8-4F43-87C5-308560F15BE5' or GUID='4575EEB0-04CD-475C-BC9F-AF09F9E82053' or ParentGUID='" + dbs[0].getStr("CustAccGUID") + "' or  ParentGUID='" + dbs[0].getStr("SupplierAccGUID") + "' or GUID = '1159B128-D270-4116-95D1-544788D1B31B' or GUID='432BF919-CB5B-4246-8EE9-2B6EF4F1C087' or GUID='" + dbs[0].getStr("CashAccGUID") + "'  or Code like (''+ LTRIM( RTRIM( (select Code from Accounts where GUID='" + dbs[0].getStr("CustAccGUID") + "') ) )  +'%' +'' ) or Code like (''+ LTRIM( RTRIM( (select Code from Accounts where GUID='" + dbs[0].getStr("SupplierAccGUID") + "') ) )  +'%' +'' )");
                        List<JAccounts> Accounts = new List<JAccounts>();

                        // Each pass copies the stored Debit and Credit totals into the entry, so
                        // the client gets balances as they stand at the moment of the sync.
                        for (int i = 0; i <= row1[0].rowCount - 1; i++)
                        {
                            var x = 0;
                            Accounts.Add(new JAccounts()
                            {
                                Debit = (row1[x].getDouble("Debit"))
                                    , Credit = (row1[x].getDouble("Credit"))
                                    , Number = (row1[x].getInt("Number"))
                                    , GUID = (row1[x].getStr("GUID"))
                                    , Name = (row1[x].getStr("Name"))
                                    , Code = (row1[x].getStr("Code"))
                                    , CurrencyGUID = (row1[x].getStr("CurrencyGUID"))
                                    , CurrencyVal = (row1[x].getDouble("CurrencyVal"))
                                    , ParentGUID = (row1[x].getStr("ParentGUID"))
                                    , TypeBalance = (row1[x].getInt("TypeBalance"))
                                    , LatinName = (row1[x].getStr("LatinName"))
                                    , UserGUID = (row1[x].getStr("UserGUID"))
                                    , check = (0)
                            });
                            row1[0].moveToNext();
                        }

                    
                        // The full currency table is sent so the client can convert amounts by
                        // CurrencyVal.
                        var row3 = ArbDBGlobal.conMain.getArrayCursor("select * from Currency");
                        List<JCurrency> jCurrency = new List<JCurrency>();

                        for (int i = 0; i <= row3[0].rowCount - 1; i++)
                        {
                            var x = 0;
                            // IsDef is read as a boolean and sent as 1 or 0, matching the integer
                            // flags used elsewhere in the payload.
                            jCurrency.Add(new JCurrency()
                            {
                                Number = (row3[x].getInt("Number"))
                                    , IsDef = (row3[x].getBool("IsDef") == true ? 1 : 0)
                                    , GUID = (row3[x].getStr("GUID"))
                                    , Name = (row3[x].getStr("Name"))
                                    , Code = (row3[x].getStr("Code"))
                                    , PartLatinName = (row3[x].getStr("PartLatinName"))
                                    , CurrencyVal = (row3[x].getDouble("CurrencyVal"))
                                    , PartName = (row3[x].getStr("PartName"))
                                    , PartPrecision = (row3[x].getDouble("PartPrecision"))
                                    , LatinName = (row3[x].getStr("LatinName"))
                                    , UserGUID = (row3[x].getStr("UserGUID"))
                                    , check = (0)
                            });
                            row3[x].moveToNext();
                        }

                        
                        // Groups are sent with their Ord, Color and Type values, so the client can
                        // arrange them as stored.
                        var row4 = ArbDBGlobal.conMain.getArrayCursor("select * from Groups");
                        List<JGroups> jGroups = new List<JGroups>();

                        for (int i = 0; row4[0] != null && i <= row4[0].rowCount - 1; i++)
                        {
                            var x = 0;
                            jGroups.Add(new JGroups()
                            {
                                GUID = (row4[x].getStr("GUID"))
                                    , Name = (row4[x].getStr("Name"))
                                    , Code = (row4[x].getStr("Code"))
                                    , LatinName = (row4[x].getStr("LatinName"))
                                    , UserGUID = (row4[x].getStr("UserGUID"))
                                    , Color = (row4[x].getInt("Color"))
                                    , Type = (row4[x].getInt("Type"))
                                    , Ord = (row4[x].getInt("Ord"))
                                    , ParentGUID = (row4[x].getStr("ParentGUID"))
                                    , check = (0)
                            });
                            row4[x].moveToNext();
                        }

                        
                        // Qty is declared outside the loop, but it is assigned anew on every pass
                        // before it is used, so no total carries over from one material to the
                        // next.
                        var row5 = ArbDBGlobal.conMain.getArrayCursor("select * from Materials");
                        List<JMaterials> Materials = new List<JMaterials>();
                        double Qty = 0;                        
                        for (int i = 0; row5[0] != null && i <= row5[0].rowCount - 1; i++)
                        {
                            var x = 0;
                            // Looks up this material's stock row for the authenticated user's
                            // store (StoreGUID from the Users row). Two queries run per material,
                            // so the time taken grows with the size of the Materials table.
                            var row6 = ArbDBGlobal.conMain.getArrayCursor("select * from StoresInventory where StoreGUID='" + dbs[0].getStr("StoreGUID") + "' and MaterialGUID='"+ row5[x].getStr("GUID") + "'");
                            double QtyI = 0;
                            // If the inventory row cannot be read, the exception is swallowed and
                            // QtyI keeps its starting value of 0.
                            try
                            {
                                var popo = row6[0].getDouble("Qty");
                                double outvalue = 0;
                                // The double is formatted as text and parsed back. When parsing
                                // succeeds the stored quantity is used; otherwise QtyI is set to
                                // 0.
                                if (Double.TryParse(row6[0].getDouble("Qty").ToString(), out outvalue))
                                {
                                    QtyI = row6[0].getDouble("Qty");
                                }
                                else { QtyI = 0;  }
                                
                            }
                            catch (Exception eee) { }
                            // StoresPos holds a second quantity for the same store and material.
                            // It is read the same way, and falls back to 0 on any exception.
                            var row7 = ArbDBGlobal.conMain.getArrayCursor("select * from StoresPos where StoreGUID='" + dbs[0].getStr("StoreGUID") + "' and MaterialGUID='" + row5[x].getStr("GUID") + "'");
                            double QtyP = 0;
                            try
                            {
                                QtyP = row7[0].getDouble("Qty");
                            }
                            catch (Exception eee2) { }
                                 // The per-store figure is the sum of both tables; for example, 12
                                 // in StoresInventory plus 3 in StoresPos gives Q = 15.
                                 Qty = QtyI + QtyP;
                            // Q carries the combined per-store quantity, while the Qty and QtyPos
                            // fields below repeat the Materials table's own columns unchanged.
                            Materials.Add(new JMaterials()
                            {
                                Q = Qty
                                    , Number = (row5[x].getInt("Number"))
                                    , GUID = (row5[x].getStr("GUID"))
                                    , Name = (row5[x].getStr("Name"))
                                    , Code = (row5[x].getStr("Code"))
                                    , LatinName = (row5[x].getStr("LatinName"))
                                    , UserGUID = (row5[x].getStr("UserGUID"))
                                    , Color = (row5[x].getInt("Color"))
                                    , Type = (row5[x].getInt("Type"))
                                    , Ord = (row5[x].getInt("Ord"))
                                    , Barcode = (row5[x].getStr("Barcode"))
                                    , Barcode2 = (row5[x].getStr("Barcode2"))
                                    , Consumer = (row5[x].getDouble("Consumer"))
                                    , Consumer2 = (row5[x].getDouble("Consumer2"))
                                    , CurrencyGUID = (row5[x].getStr("CurrencyGUID"))
                                    , CurrencyVal = (row5[x].getDouble("CurrencyVal"))
                                    , DefUnit = (row5[x].getInt("DefUnit"))
                                    , Distributor = (row5[x].getDouble("Distributor"))
                                    , Distributor2 = (row5[x].getDouble("Distributor2"))
                                    , GroupGUID = (row5[x].getStr("GroupGUID"))
                                    , IncQty = (row5[x].getDouble("IncQty"))
                                    , LastCurrencyVal = (row5[x].getDouble("LastCurrencyVal"))
                                    , Qty = (row5[x].getDouble("Qty"))
                                    , QtyPos = (row5[x].getDouble("QtyPos"))
                                    , IsView = (row5[x].getInt("IsView"))
                                    , IsViewPos = (row5[x].getInt("IsViewPos"))
                                    , IsWeight = (row5[x].getInt("IsWeight"))
                                    , TaxGUID = (row5[x].getStr("TaxGUID"))
                                    , Weigh = (row5[x].getDouble("Weigh"))
                                    , Unit2Fact = (row5[x].getDouble("Unit2Fact"))
                                    , Wholesale = (row5[x].getDouble("Wholesale"))
                                    , Wholesale2 = (row5[x].getDouble("Wholesale2"))
                                    , Unity = (row5[x].getStr("Unity"))
                                    , Unit2 = (row5[x].getStr("Unit2"))
                                    , check = (0)
                            });
                            row5[x].moveToNext();
                        }
                        


                        // Reloads the authenticated user by Number, so jUsers holds only that
                        // user's row, including the encrypted Password as stored.
                        row1 = ArbDBGlobal.conMain.getArrayCursor("select * from Users where Number = " + dbs[0].getInt("Number"));
                        List<JUsers> jUsers = new List<JUsers>();
                        for (int i = 0; i <= row1[0].rowCount - 1; i++)
                        {
                            var x = 0;
                            // localPassword is sent empty and check is 0, as with every other list
                            // in this payload.
                            jUsers.Add(new JUsers()
                            {
                                Number = (row1[x].getInt("Number"))
                                , Password = (row1[x].getStr("Password"))
                                    , GUID = (row1[x].getStr("GUID"))
                                    , Name = (row1[x].getStr("Name"))
                                    , Code = (row1[x].getStr("Code"))

                                    , BankAccGUID = (row1[x].getStr("BankAccGUID"))
                                    , BranchGUID = (row1[x].getStr("BranchGUID"))
                                    , CardAccGUID = (row1[x].getStr("CardAccGUID"))
                                    , CostGUID = (row1[x].getStr("CostGUID"))
                                    , LatinName = (row1[x].getStr("LatinName"))

                                    , UserGUID = (row1[x].getStr("UserGUID"))
                                    , CashAccGUID = (row1[x].getStr("CashAccGUID"))
                                    , CustAccGUID = (row1[x].getStr("CustAccGUID"))
                                    , StoreAccGUID = (row1[x].getStr("StoreAccGUID"))
                                    , StoreGUID = (row1[x].getStr("StoreGUID"))

                                    , SupplierAccGUID = (row1[x].getStr("SupplierAccGUID"))
                                    , Type = (row1[x].getInt("Type"))
                                    , IsAdmin = (row1[x].getInt("IsAdmin"))
                                    , IsDistribution = (row1[x].getInt("IsDistribution"))
                                    , IsView = (row1[x].getInt("IsView"))

                                    , check = (0)
                                    , localPassword = ""
                            });
                            row1[0].moveToNext();
                        }
                        

                        // Gathers the six lists into one object; Newtonsoft serializes each
                        // property under its own name, so the client has to read exactly these
                        // property names.
                        ObbevexDB x3 = new ObbevexDB();
                        x3.MJAccounts = Accounts;
                        x3.MJCurrency = jCurrency;
                        x3.MJCustomers = Customers;
                        x3.MJGroups = jGroups;
                        x3.MJMaterials = Materials;
                        x3.MJUsers = jUsers;
                        string serializedObject = Newtonsoft.Json.JsonConvert.SerializeObject(x3);
                        // The UTF-8 byte length, not the string length, goes into ContentLength64,
                        // because non-ASCII names take more than one byte each.
                        var by = Encoding.UTF8.GetBytes(serializedObject);
                        response.ContentLength64 = by.Length;
                        response.ContentType = "application/json";
                        response.ContentEncoding = Encoding.UTF8;
                        using (System.IO.Stream output = response.OutputStream)
                        {
                            await output.WriteAsync(by, 0, by.Length);
                        }
                    }
                    else
                    {
                        // Reached when the cursor array is not empty but its first element is
                        // null, meaning no matching user.
                        var by = Encoding.UTF8.GetBytes("false");
                        response.ContentLength64 = by.Length;
                        response.ContentType = "application/json";
                        response.ContentEncoding = Encoding.UTF8;
                        using (System.IO.Stream output = response.OutputStream)
                        {
                            await output.WriteAsync(by, 0, by.Length);
                        }

                    }

                }
                else
                {
                    // Reached when the user query returns an empty array.
                    var by = Encoding.UTF8.GetBytes("false");
                    response.ContentLength64 = by.Length;
                    response.ContentType = "application/json";
                    response.ContentEncoding = Encoding.UTF8;
                    using (System.IO.Stream output = response.OutputStream)
                    {
                        await output.WriteAsync(by, 0, by.Length);
                    }
                }
                // All three sync paths close the response here, after their body has been written.
                response.Close();
            }


            
            // Returns the current balance of one account, chosen by the GUID query value, after
            // the same login check as sync.
            if (request.QueryString["service"] == "balance")
            {
                ArbAES aesEnc = new ArbAES();
                string sql = "select * from Users where ( Name='" + SqlText(request.QueryString["username"]) + "' or LatinName = '" + SqlText(request.QueryString["username"]) + "') and Password='" + aesEnc.Encrypt(request.QueryString["password"]) + "'";
                var dbs = ArbDBGlobal.conMain.getArrayCursor(sql);
                if (dbs.Length > 0)
                {
                    if (dbs[0] != null)
                    {
                        Double balance = 0;

                        // The balance is computed in SQL as Debit minus Credit; for example, Debit
                        // 500 and Credit 200 give 300.
                        var rows2 = ArbDBGlobal.conMain.getArrayCursor("select (Debit - Credit ) as balance from Accounts where GUID='" + SqlText(request.QueryString["GUID"]) + "'");
                        List<JCustomers> Customers = new List<JCustomers>();

                        // If the first cursor is null, the loop does not run and the reply carries
                        // a balance of 0.
                        for (int i = 0; rows2[0] != null && i <= rows2[0].rowCount - 1; i++)
                        {
                            balance = rows2[i].getDouble("balance");
                        }

                        // The figure is wrapped in a one-element list, so the JSON body is an
                        // array that holds a single object.
                        BalanceAcc rrr = new BalanceAcc();
                        rrr.balance = balance;
                        List<BalanceAcc> gg = new List<BalanceAcc>();

                        gg.Add(rrr);

                        string serializedObject = Newtonsoft.Json.JsonConvert.SerializeObject(gg);
                        var by = Encoding.UTF8.GetBytes(serializedObject);
                        response.ContentLength64 = by.Length;
                        response.ContentType = "application/json";
                        response.ContentEncoding = Encoding.UTF8;
                        using (System.IO.Stream output = response.OutputStream)
                        {
                            await output.WriteAsync(by, 0, by.Length);
                        }
                        response.Close();
                    }
                    else
                    {
                        // The user was not found, so the reply is false and this helper closes the
                        // response.
                        await WriteFalseReply(response);
                    }

                }
            }


            // Returns the stock figure of one material, chosen by the GUID query value, using the
            // same reply shape as balance.
            if (request.QueryString["service"] == "jard")
            {
                ArbAES aesEnc = new ArbAES();
                string sql = "select * from Users where ( Name='" + SqlText(request.QueryString["username"]) + "' or LatinName = '" + SqlText(request.QueryString["username"]) + "') and Password='" + aesEnc.Encrypt(request.QueryString["password"]) + "'";
                var dbs = ArbDBGlobal.conMain.getArrayCursor(sql);
                if (dbs.Length > 0)
                {
                    if (dbs[0] != null)
                    {
                        Double balance = 0;

                        // The figure is the sum of the material's Qty and QtyPos columns; for
                        // example, 40 plus 5 gives 45.
                        var rows2 = ArbDBGlobal.conMain.getArrayCursor("select (Qty + QtyPos ) as balance from Materials where GUID='" + SqlText(request.QueryString["GUID"]) + "'");
                        List<JCustomers> Customers = new List<JCustomers>();

                        for (int i = 0; rows2[0] != null && i <= rows2[0].rowCount - 1; i++)
                        {
                            balance = rows2[i].getDouble("balance");
                        }

                        // The stock figure is sent in the balance field, so clients read both
                        // services the same way.
                        BalanceAcc rrr = new BalanceAcc();
                        rrr.balance = balance;
                        List<BalanceAcc> gg = new List<BalanceAcc>();

                        gg.Add(rrr);

                        string serializedObject = Newtonsoft.Json.JsonConvert.SerializeObject(gg);
                        var by = Encoding.UTF8.GetBytes(serializedObject);
                        response.ContentLength64 = by.Length;
                        response.ContentType = "application/json";
                        response.ContentEncoding = Encoding.UTF8;
                        using (System.IO.Stream output = response.OutputStream)
                        {
                            await output.WriteAsync(by, 0, by.Length);
                        }
                        response.Close();
                    }
                    else
                    {
                        await WriteFalseReply(response);
                    }

                }
            }


            if (request.QueryString["service"] == "ssync")
            {
                ArbAES aesEnc = new ArbAES();
                string sql = "select * from Users where ( Name='" + SqlText(request.QueryString["username"]) + "' or LatinName = '" + SqlText(request.QueryString["username"]) + "') and Password='" + aesEnc.Encrypt(request.QueryString["password"]) + "'";
                var dbs = ArbDBGlobal.conMain.getArrayCursor(sql);
                if (dbs.Length > 0)
                {
                    if (dbs[0] != null)
                    {
                        string data;
                        // The whole request body is read as text, using the encoding the client
                        // declared.
                        using (StreamReader sr = new StreamReader(request.InputStream, request.ContentEncoding))
                        {
                            data = sr.ReadToEnd();
                        }

                        byte[] bytes = Encoding.UTF8.GetBytes(data);

                        Utf8Json.JsonReader sd = new Utf8Json.JsonReader(bytes);
                        ObbevexDBS pdbs = null;
                        Boolean addSuccess = true;
                        try
                        {
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }

                        try
                        {
                            // A body that fails to deserialize is swallowed here and leaves pdbs
                            // null, which the next check turns into a false reply.
                            pdbs = Newtonsoft.Json.JsonConvert.DeserializeObject<ObbevexDBS>(data.ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        // This early return happens before the transaction is opened, so nothing
                        // has been written and nothing needs undoing.
                        if (pdbs == null)
                        {
                            await WriteFalseReply(response);
                            return;
                        }
                        // The main connection runs without transactions (Global opens it so); the upload
                        // switches them on for its own statements, so a failed row undoes the whole upload.
                        bool isTransaction = ArbDBGlobal.conMain.isTransaction;
                        // The previous flag is kept in isTransaction so it can be restored once
                        // the commit or rollback at the end has run.
                        ArbDBGlobal.conMain.isTransaction = true;
                        ArbDBGlobal.conMain.transactionBegin();


                        // Reads the current highest bill Number for each of the two bill patterns
                        // this upload numbers. Each uploaded bill of a pattern takes the next
                        // value; for example, if the maximum is 41 and two such bills arrive, they
                        // get 42 and 43.
                        int pid1 = bt.maxTable("select Max(Number) as Num from Bills where BillsPatternsGUID='" + "8DC7CE8C-5272-5CD9-B2DD-89FD4D713CF2" + "'");
                        int pid2 = bt.maxTable("select Max(Number) as Num from Bills where BillsPatternsGUID='" + "8DC7CE8C-5271-5CD9-B2DD-89FD4D713CF2" + "'");
                        // Each bill is handled in order: insert the header, post its TotalFinal to
                        // two accounts chosen by pattern and PayType, then adjust stock for its
                        // items. The numbers assigned in this loop are not written back into the
                        // uploaded objects.
                        for (int i = 0; pdbs.Bills != null && i <= pdbs.Bills.Count - 1; i++)
                        {
                            if (pdbs.Bills[i].BillsPatternsGUID == "8DC7CE8C-5272-5CD9-B2DD-89FD4D713CF2")
                            {
                                pid1 = pid1 + 1;
                            }
                            if (pdbs.Bills[i].BillsPatternsGUID == "8DC7CE8C-5271-5CD9-B2DD-89FD4D713CF2")
                            {
                                pid2 = pid2 + 1;
                            }

                            sql = @" insert into Bills 
 (Number, Date, DateTime, SupplyDate, Notes, BillsPatternsGUID"
 + ", QtyItems, PayType, CustGUID, CustAccGUID, StoreGUID"
 + ", CostGUID, CurrencyGUID, CurrencyVal, Total, TotalMats"
 + ", TotalFinal, TotalNet, IsPosted, Disc, DiscCelsius"
 + ", Extra, ExtraCelsius, Tax, TaxCelsius, Payment"
 + ", PaymentID, PayCash, PayBank, PayPoints, Color"
 + ", Paid, NumberRegester, Printer, IsImport, EntryGUID"
 + ", GUID, DeviceSave, IsOffline, IsRecycleBin, SecurityID"
 + ", Signatures, ReferenceGUID, ModifiedDate, EditorGUID, UserGUID"
 + @") values (@Number, @Date, @DateTime, @SupplyDate, @Notes, @BillsPatternsGUID"
 + ", @QtyItems, @PayType, @CustGUID, @CustAccGUID, @StoreGUID"
 + ", @CostGUID, @CurrencyGUID, @CurrencyVal, @Total, @TotalMats"
 + ", @TotalFinal, @TotalNet, @IsPosted, @Disc, @DiscCelsius"
 + ", @Extra, @ExtraCelsius, @Tax, @TaxCelsius, @Payment"
 + ", @PaymentID, @PayCash, @PayBank, @PayPoints, @Color"
 + ", @Paid, @NumberRegester, @Printer, @IsImport, @EntryGUID"
 + ", @GUID, @DeviceSave, @IsOffline, @IsRecycleBin, @SecurityID"
 + ", @Signatures, @ReferenceGUID, @ModifiedDate, @EditorGUID, @UserGUID"
 + ") ";
                            ArbDbStatement ins1 = ArbDBGlobal.conMain.compileStatement(sql);
                            // Number is bound only for the two known patterns; the uploaded bill's
                            // own Number is not used.
                            if (pdbs.Bills[i].BillsPatternsGUID == "8DC7CE8C-5272-5CD9-B2DD-89FD4D713CF2")
                                ins1.bindInt("@Number", pid1);
                            if (pdbs.Bills[i].BillsPatternsGUID == "8DC7CE8C-5271-5CD9-B2DD-89FD4D713CF2")
                                ins1.bindInt("@Number", pid2);

                            ins1.bindDate("@Date", pdbs.Bills[i].Date);
                            ins1.bindDateTime("@DateTime", pdbs.Bills[i].DateTime);
                            ins1.bindDate("@SupplyDate", pdbs.Bills[i].SupplyDate);
                            ins1.bindStr("@Notes", pdbs.Bills[i].Notes);
                            ins1.bindGuid("@BillsPatternsGUID", pdbs.Bills[i].BillsPatternsGUID);

                            ins1.bindDouble("@QtyItems", pdbs.Bills[i].QtyItems);
                            ins1.bindInt("@PayType", pdbs.Bills[i].PayType);
                            ins1.bindGuid("@CustGUID", pdbs.Bills[i].CustGUID);
                            ins1.bindGuid("@CustAccGUID", pdbs.Bills[i].CustAccGUID);
                            // StoreGUID is upper-cased and bound as text, while the other GUID
                            // fields are bound with bindGuid.
                            ins1.bindStr("@StoreGUID", pdbs.Bills[i].StoreGUID.ToUpper());

                            ins1.bindGuid("@CostGUID", pdbs.Bills[i].CostGUID);
                            ins1.bindGuid("@CurrencyGUID", pdbs.Bills[i].CurrencyGUID);
                            ins1.bindDouble("@CurrencyVal", pdbs.Bills[i].CurrencyVal);
                            ins1.bindDouble("@Total", pdbs.Bills[i].Total);
                            ins1.bindDouble("@TotalMats", pdbs.Bills[i].TotalMats);

                            ins1.bindDouble("@TotalFinal", pdbs.Bills[i].TotalFinal);
                            ins1.bindDouble("@TotalNet", pdbs.Bills[i].TotalNet);
                            ins1.bindInt("@IsPosted", pdbs.Bills[i].IsPosted);
                            ins1.bindDouble("@Disc", pdbs.Bills[i].Disc);
                            ins1.bindDouble("@DiscCelsius", pdbs.Bills[i].DiscCelsius);

                            ins1.bindDouble("@Extra", pdbs.Bills[i].Extra);
                            ins1.bindDouble("@ExtraCelsius", pdbs.Bills[i].ExtraCelsius);
                            ins1.bindDouble("@Tax", pdbs.Bills[i].Tax);
                            ins1.bindDouble("@TaxCelsius", pdbs.Bills[i].TaxCelsius);
                            ins1.bindDouble("@Payment", pdbs.Bills[i].Payment);

                            ins1.bindInt("@PaymentID", pdbs.Bills[i].PaymentID);
                            ins1.bindDouble("@PayCash", pdbs.Bills[i].PayCash);
                            ins1.bindDouble("@PayBank", pdbs.Bills[i].PayBank);
                            ins1.bindDouble("@PayPoints", pdbs.Bills[i].PayPoints);
                            ins1.bindInt("@Color", pdbs.Bills[i].Color);

                            ins1.bindDouble("@Paid", pdbs.Bills[i].Paid);
                            ins1.bindStr("@NumberRegester", pdbs.Bills[i].NumberRegester);
                            ins1.bindInt("@Printer", pdbs.Bills[i].Printer);
                            // IsImport, IsOffline and IsRecycleBin are set to false, and
                            // SecurityID to 0, on the server, whatever the upload contains.
                            ins1.bindBool("@IsImport", false);
                            ins1.bindGuid("@EntryGUID", pdbs.Bills[i].EntryGUID);

                            ins1.bindGuid("@GUID", pdbs.Bills[i].GUID);
                            ins1.bindInt("@DeviceSave", pdbs.Bills[i].DeviceSave);
                            ins1.bindBool("@IsOffline", false);
                            ins1.bindBool("@IsRecycleBin", false);
                            ins1.bindInt("@SecurityID", 0);

                            ins1.bindStr("@Signatures", pdbs.Bills[i].Signatures);
                            ins1.bindGuid("@ReferenceGUID", pdbs.Bills[i].ReferenceGUID);
                            ins1.bindDateTime("@ModifiedDate", pdbs.Bills[i].ModifiedDate);
                            ins1.bindGuid("@EditorGUID", pdbs.Bills[i].EditorGUID);
                            ins1.bindGuid("@UserGUID", pdbs.Bills[i].UserGUID);

                            // A failed insert only clears addSuccess, and processing goes on;
                            // every statement in the upload is then committed or rolled back
                            // together at the end.
                            try
                            {
                                ins1.executeInsert();
                            }
                            catch (Exception ex)
                            {
                                addSuccess = false;
                            }

                                // For this pattern, the bill's TotalFinal is added to the debit
                                // side of one account and the credit side of another, so both
                                // sides move by the same amount. For example, a TotalFinal of 75
                                // raises one account's Debit and the fixed account's Credit by 75
                                // each. PayType values other than 0 and 1 post nothing.
                                if (pdbs.Bills[i].BillsPatternsGUID == "8DC7CE8C-5272-5CD9-B2DD-89FD4D713CF2")
                                {

                                    // With PayType 0, the debit goes to the authenticated user's
                                    // CashAccGUID, taken from the Users row rather than from the
                                    // bill.
                                    if (pdbs.Bills[i].PayType == 0)
                                    {
                                        //صندوق نقدي DEBIT
                                        sql = "update Accounts set " + " Debit = Debit + @Debit" + " where GUID = '" + dbs[0].getGuid("CashAccGUID") + "' ";
                                        ArbDbStatement _upd0 = ArbDBGlobal.conMain.compileStatement(sql);
                                        _upd0.bindDouble("@Debit", pdbs.Bills[i].TotalFinal);

                                        try
                                        {
                                            _upd0.executeUpdate();
                                        }
                                        catch (Exception ex)
                                        {
                                            addSuccess = false;
                                        }

                                        //بضاعة  CREDIT
                                        sql = "update Accounts set " + " Credit = Credit + @Credit" + " where GUID = '" + "432BF919-CB5B-4246-8EE9-2B6EF4F1C087" + "' ";
                                        ArbDbStatement _upd1 = ArbDBGlobal.conMain.compileStatement(sql);
                                        _upd1.bindDouble("@Credit", pdbs.Bills[i].TotalFinal);

                                        try
                                        {
                                            _upd1.executeUpdate();
                                        }
                                        catch (Exception ex)
                                        {
                                            addSuccess = false;
                                        }

                                    }
                                    else if (pdbs.Bills[i].PayType == 1)
                                    {
                                        //زبون DEBIT
                                        sql = "update Accounts set " + " Debit = Debit + @Debit" + " where GUID = '" + SqlText(pdbs.Bills[i].CustAccGUID) + "' ";
                                        // With PayType 1, the debit goes to the bill's own
                                        // CustAccGUID, quoted with SqlText because it comes from
                                        // the upload.
                                        ArbDbStatement _upd0 = ArbDBGlobal.conMain.compileStatement(sql);
                                        _upd0.bindDouble("@Debit", pdbs.Bills[i].TotalFinal);

                                        try
                                        {
                                            _upd0.executeUpdate();
                                        }
                                        catch (Exception ex)
                                        {
                                            addSuccess = false;
                                        }

                                        //بضاعة CREDIT
                                        sql = "update Accounts set " + " Credit = Credit + @Credit" + " where GUID = '" + "432BF919-CB5B-4246-8EE9-2B6EF4F1C087" + "' ";
                                        ArbDbStatement _upd1 = ArbDBGlobal.conMain.compileStatement(sql);
                                        _upd1.bindDouble("@Credit", pdbs.Bills[i].TotalFinal);

                                        try
                                        {
                                            _upd1.executeUpdate();
                                        }
                                        catch (Exception ex)
                                        {
                                            addSuccess = false;
                                        }
                                    }
                                }
                                else if (pdbs.Bills[i].BillsPatternsGUID == "8DC7CE8C-5271-5CD9-B2DD-89FD4D713CF2")
                                {
                                    // This pattern posts in the opposite direction: a fixed
                                    // account is debited, and the user's cash account (PayType 0)
                                    // or the bill's CustAccGUID (PayType 1) is credited, each by
                                    // TotalFinal.
                                    if (pdbs.Bills[i].PayType == 0)
                                    {
                                        //بضاعة  DEBIT
                                        sql = "update Accounts set " + " Debit = Debit + @Debit" + " where GUID = '" + "2842AC64-2873-42D9-8ECA-5DBF323E4CE3" + "' ";
                                        ArbDbStatement _upd1 = ArbDBGlobal.conMain.compileStatement(sql);
                                        _upd1.bindDouble("@Debit", pdbs.Bills[i].TotalFinal);

                                        try
                                        {
                                            _upd1.executeUpdate();
                                        }
                                        catch (Exception ex)
                                        {
                                            addSuccess = false;
                                        }

                                        //صندوق نقدي CREDIT
                                        sql = "update Accounts set " + " Credit = Credit + @Credit" + " where GUID = '" + dbs[0].getGuid("CashAccGUID") + "' ";
                                        ArbDbStatement _upd0 = ArbDBGlobal.conMain.compileStatement(sql);
                                        _upd0.bindDouble("@Credit", pdbs.Bills[i].TotalFinal);
                                        try
                                        {
                                            _upd0.executeUpdate();
                                        }
                                        catch (Exception ex)
                                        {
                                            addSuccess = false;
                                        }

                                    }
                                    else if (pdbs.Bills[i].PayType == 1)
                                    {
                                        //بضاعة  DEBIT
                                        sql = "update Accounts set " + " Debit = Debit + @Debit" + " where GUID = '" + "2842AC64-2873-42D9-8ECA-5DBF323E4CE3" + "' ";
                                        // The debit side is the same fixed account as with PayType
                                        // 0; only the credited account changes.
                                        ArbDbStatement _upd1 = ArbDBGlobal.conMain.compileStatement(sql);
                                        _upd1.bindDouble("@Debit", pdbs.Bills[i].TotalFinal);

                                        try
                                        {
                                            _upd1.executeUpdate();
                                        }
                                        catch (Exception ex)
                                        {
                                            addSuccess = false;
                                        }

                                        //مورد CREDIT
                                        sql = "update Accounts set " + " Credit = Credit + @Credit" + " where GUID = '" + SqlText(pdbs.Bills[i].CustAccGUID) + "' ";
                                        ArbDbStatement _upd0 = ArbDBGlobal.conMain.compileStatement(sql);
                                        _upd0.bindDouble("@Credit", pdbs.Bills[i].TotalFinal);

                                        try
                                        {
                                            _upd0.executeUpdate();
                                        }
                                        catch (Exception ex)
                                        {
                                            addSuccess = false;
                                        }
                                    }
                                }

                            // Stock moves only for the two known patterns: this one lowers
                            // quantities and the next one raises them.
                            if (pdbs.Bills[i].BillsPatternsGUID == "8DC7CE8C-5272-5CD9-B2DD-89FD4D713CF2")
                            {

                                string F = "";
                                double t = 0;
                                // ForEach visits every uploaded item but keeps only those whose
                                // ParentGUID equals this bill's GUID. The delegate runs
                                // synchronously inside ForEach, so i still points at the current
                                // bill.
                                pdbs.BillItems.ForEach(delegate (BillItems _item)
                                {
                                    if (_item.ParentGUID != pdbs.Bills[i].GUID) return;
                                    // F and t are declared outside the delegate and overwritten
                                    // for each matching item, so each statement below uses the
                                    // current item's material and quantity.
                                    F = _item.MaterialGUID;
                                    t = _item.Qty;




                                // Lowers the material's overall Qty by the item quantity; for
                                // example, 20 on hand and an item of 2 leave 18.
                                sql = "update Materials " + " set " + " Qty = Qty - @Qty" + " where GUID = '" + SqlText(F) + "' ";
                                ArbDbStatement _upd1 = ArbDBGlobal.conMain.compileStatement(sql);
                                _upd1.bindDouble("@Qty", t);

                                try
                                {
                                    _upd1.executeUpdate();
                                }
                                catch (Exception ex)
                                {
                                    addSuccess = false;
                                }

                                // Looks for the stock row of this material in the authenticated
                                // user's store (from the Users row, not from the bill).
                                sql = "select * from StoresInventory where MaterialGUID='" + SqlText(F) + "' and StoreGUID='" + dbs[0].getGuid("StoreGUID") + "'";
                                var dt = ArbDBGlobal.conMain.getArrayCursor(sql);

                                // The choice between update and insert depends only on the length
                                // of the returned cursor array.
                                if (dt.Length > 0)
                                {
                                    // An existing store row is lowered by the same quantity t that
                                    // was taken from Materials.
                                    sql = "update StoresInventory " + " set " + " Qty = Qty - @Qty" + " where MaterialGUID='" + SqlText(F) + "' and StoreGUID='" + dbs[0].getGuid("StoreGUID") + "'";
                                    ArbDbStatement _upd2 = ArbDBGlobal.conMain.compileStatement(sql);
                                    _upd2.bindDouble("@Qty", t);

                                    try
                                    {
                                        _upd2.executeUpdate();
                                    }
                                    catch (Exception ex)
                                    {
                                        addSuccess = false;
                                    }

                                }
                                else
                                {
                                    // The new store row gets a fresh GUID from ArbDBGlobal.newGuid
                                    // and the item quantity t.
                                    sql = "insert into StoresInventory (GUID, MaterialGUID, StoreGUID, Qty) Values (@GUID, @MaterialGUID, @StoreGUID, @Qty)";
                                    ArbDbStatement ins = ArbDBGlobal.conMain.compileStatement(sql);
                                    ins.bindGuid("@GUID", ArbDBGlobal.newGuid());
                                    ins.bindGuid("@MaterialGUID", F);
                                    ins.bindGuid("@StoreGUID", dbs[0].getGuid("StoreGUID"));
                                    ins.bindDouble("@Qty", t);

                                    try
                                    {
                                        ins.executeInsert();
                                    }
                                    catch (Exception ex)
                                    {
                                        addSuccess = false;
                                    }
                                }
                                });

                            }
                            else if (pdbs.Bills[i].BillsPatternsGUID == "8DC7CE8C-5271-5CD9-B2DD-89FD4D713CF2")
                            {
                                // Same item matching as above, but this pattern adds each item's
                                // quantity to Materials and to the store row.
                                string F = "";
                                double t = 0;
                                pdbs.BillItems.ForEach(delegate (BillItems _item)
                                {
                                    if (_item.ParentGUID != pdbs.Bills[i].GUID) return;
                                    F = _item.MaterialGUID;
                                    t = _item.Qty;

                                // Raises the material's overall Qty; for example, 20 on hand and
                                // an item of 2 give 22.
                                sql = "update Materials " + " set " + " Qty = Qty + @Qty" + " where GUID = '" + SqlText(F) + "' ";
                                ArbDbStatement _upd1 = ArbDBGlobal.conMain.compileStatement(sql);
                                _upd1.bindDouble("@Qty", t);

                                try
                                {
                                    _upd1.executeUpdate();
                                }
                                catch (Exception ex)
                                {
                                    addSuccess = false;
                                }

                                // The store row is looked up by material and by the authenticated
                                // user's store, as in the branch above.
                                sql = "select * from StoresInventory where MaterialGUID='" + SqlText(F) + "' and StoreGUID='" + dbs[0].getGuid("StoreGUID") + "'";
                                var dt = ArbDBGlobal.conMain.getArrayCursor(sql);

                                if (dt.Length > 0)
                                {
                                    // An existing store row is raised by t, matching the change
                                    // just made to Materials.
                                    sql = "update StoresInventory " + " set " + " Qty = Qty + @Qty" + " where MaterialGUID='" + SqlText(F) + "' and StoreGUID='" + dbs[0].getGuid("StoreGUID") + "'";
                                    ArbDbStatement _upd2 = ArbDBGlobal.conMain.compileStatement(sql);
                                    _upd2.bindDouble("@Qty", t);

                                    try
                                    {
                                        _upd2.executeUpdate();
                                    }
                                    catch (Exception ex)
                                    {
                                        addSuccess = false;
                                    }

                                }
                                else
                                {
                                    // With no store row found, a new one is inserted holding the
                                    // item quantity.
                                    sql = "insert into StoresInventory (GUID, MaterialGUID, StoreGUID, Qty) Values (@GUID, @MaterialGUID, @StoreGUID, @Qty)";
                                    ArbDbStatement ins = ArbDBGlobal.conMain.compileStatement(sql);
                                    ins.bindGuid("@GUID", ArbDBGlobal.newGuid());
                                    ins.bindGuid("@MaterialGUID", F);
                                    ins.bindGuid("@StoreGUID", dbs[0].getGuid("StoreGUID"));
                                    ins.bindDouble("@Qty", t);

                                    try
                                    {
                                        ins.executeInsert();
                                    }
                                    catch (Exception ex)
                                    {
                                        addSuccess = false;
                                    }
                                }
                                });

                            }


                        }

                        // Bill items are inserted after all bills, in upload order, with the
                        // Number and ParentGUID sent by the client; they are not renumbered here.
                        for (int i = 0; pdbs.BillItems != null && i <= pdbs.BillItems.Count - 1; i++)
                        {


                            sql = @" insert into BillItems 
 (Number, MaterialGUID, VatGUID, Unity, Qty 
 ,Price, VAT, VATInclusive, VATExclusive, VATCelsius, BonusQty 
 ,Disc, DiscCelsius, Extra, ExtraCelsius, TotalFinal, BatchNumber, Notes
 ,CostGUID, StoreGUID, Printer, GUID, ParentGUID, ExpireDate, ModifiedDate, UserGUID
 ) values (@Number, @MaterialGUID, @VatGUID, @Unity, @Qty 
 ,@Price, @VAT, @VATInclusive, @VATExclusive, @VATCelsius, @BonusQty 
 ,@Disc, @DiscCelsius, @Extra, @ExtraCelsius, @TotalFinal, @BatchNumber, @Notes 
 ,@CostGUID, @StoreGUID, @Printer, @GUID, @ParentGUID, @ExpireDate, @ModifiedDate, @UserGUID) ";


                            // A new statement is compiled for each item; every uploaded value is
                            // bound as a parameter rather than placed into the SQL text.
                            ArbDbStatement ins1 = ArbDBGlobal.conMain.compileStatement(sql);
                            ins1.bindInt("@Number", pdbs.BillItems[i].Number);
                            ins1.bindGuid("@MaterialGUID", pdbs.BillItems[i].MaterialGUID);
                            ins1.bindGuid("@VatGUID", pdbs.BillItems[i].VatGUID);
                            ins1.bindInt("@Unity", pdbs.BillItems[i].Unity);
                            ins1.bindDouble("@Qty", pdbs.BillItems[i].Qty);

                            ins1.bindDouble("@Price", pdbs.BillItems[i].Price);
                            ins1.bindDouble("@VAT", pdbs.BillItems[i].VAT);
                            ins1.bindDouble("@VATInclusive", pdbs.BillItems[i].VATInclusive);
                            ins1.bindDouble("@VATExclusive", pdbs.BillItems[i].VATExclusive);
                            ins1.bindDouble("@VATCelsius", pdbs.BillItems[i].VATCelsius);
                            ins1.bindDouble("@BonusQty", pdbs.BillItems[i].BonusQty);

                            ins1.bindDouble("@Disc", pdbs.BillItems[i].Disc);
                            ins1.bindDouble("@DiscCelsius", pdbs.BillItems[i].DiscCelsius);
                            ins1.bindDouble("@Extra", pdbs.BillItems[i].Extra);
                            ins1.bindDouble("@ExtraCelsius", pdbs.BillItems[i].ExtraCelsius);
                            ins1.bindDouble("@TotalFinal", pdbs.BillItems[i].TotalFinal);

                            ins1.bindStr("@BatchNumber", pdbs.BillItems[i].BatchNumber);
                            ins1.bindStr("@Notes", pdbs.BillItems[i].Notes);
                            ins1.bindGuid("@CostGUID", pdbs.BillItems[i].CostGUID);
                            ins1.bindGuid("@StoreGUID", pdbs.BillItems[i].StoreGUID);
                            ins1.bindInt("@Printer", pdbs.BillItems[i].Printer);

                            ins1.bindGuid("@GUID", pdbs.BillItems[i].GUID);
                            ins1.bindGuid("@ParentGUID", pdbs.BillItems[i].ParentGUID);
                            ins1.bindDateTime("@ExpireDate", pdbs.BillItems[i].ExpireDate);
                            ins1.bindDateTime("@ModifiedDate", pdbs.BillItems[i].ModifiedDate);
                            ins1.bindGuid("@UserGUID", pdbs.BillItems[i].UserGUID);

                            try
                            {
                                ins1.executeInsert();
                            }
                            catch (Exception ex)
                            {
                                addSuccess = false;
                            }

                        }

                        //EntryBonds
                        int pid1x = bt.maxTable("select Max(Number) as Num from Bonds where BondsPatternsGUID='" + "8DD7CE8C-6271-6CD1-B2DD-89FD4D713CF2" + "'");
                        // Bonds are numbered per pattern the same way as bills: each bond of a
                        // known pattern takes the stored maximum plus its running count.
                        int pid2x = bt.maxTable("select Max(Number) as Num from Bonds where BondsPatternsGUID='" + "8DD7CE8C-6272-6CD1-B2DD-89FD4D713CF2" + "'");
                        // Each bond is inserted, and then its entry items, found by matching
                        // ParentGUID to the bond's EntryGUID, move two account totals.
                        for (int i = 0; pdbs.Bonds != null && i <= pdbs.Bonds.Count - 1; i++)
                        {

                            if (pdbs.Bonds[i].BondsPatternsGUID == "8DD7CE8C-6271-6CD1-B2DD-89FD4D713CF2")
                            {
                                pid1x = pid1x + 1;
                            }
                            if (pdbs.Bonds[i].BondsPatternsGUID == "8DD7CE8C-6272-6CD1-B2DD-89FD4D713CF2")
                            {
                                pid2x = pid2x + 1;
                            }

                            sql = @" insert into Bonds 
 (Number, GUID, Date, DateTime, NumberRegester, Notes, BondsPatternsGUID
 ,CurrencyGUID,CurrencyVal 
,AccountGUID 
,EntryGUID 
,ModifiedDate 
,UserGUID 
) " +
  " values " +
  " (@Number, @GUID, @Date, @DateTime, @NumberRegester, @Notes, @BondsPatternsGUID " +
  " ,@CurrencyGUID,@CurrencyVal " +
  " ,@AccountGUID " +
  " ,@EntryGUID " +
  " ,@ModifiedDate " +
  " ,@UserGUID " +
  ") ";

                            ArbDbStatement ins = ArbDBGlobal.conMain.compileStatement(sql);
                            // As with bills, Number is bound only for the two known bond patterns.
                            if (pdbs.Bonds[i].BondsPatternsGUID == "8DD7CE8C-6271-6CD1-B2DD-89FD4D713CF2")
                            {
                                ins.bindInt("@Number", pid1x);
                            }
                            if (pdbs.Bonds[i].BondsPatternsGUID == "8DD7CE8C-6272-6CD1-B2DD-89FD4D713CF2")
                            {
                                ins.bindInt("@Number", pid2x);
                            }
                            ins.bindGuid("@GUID", pdbs.Bonds[i].GUID);
                            ins.bindDate("@Date", pdbs.Bonds[i].Date);
                            ins.bindDateTime("@DateTime", pdbs.Bonds[i].DateTime);
                            ins.bindStr("@NumberRegester", pdbs.Bonds[i].NumberRegester);
                            ins.bindStr("@Notes", pdbs.Bonds[i].Notes);
                            ins.bindGuid("@BondsPatternsGUID", pdbs.Bonds[i].BondsPatternsGUID);

                            ins.bindGuid("@CurrencyGUID", pdbs.Bonds[i].CurrencyGUID);
                            ins.bindDouble("@CurrencyVal", pdbs.Bonds[i].CurrencyVal);
                            ins.bindGuid("@AccountGUID", pdbs.Bonds[i].AccountGUID);
                            ins.bindGuid("@EntryGUID", pdbs.Bonds[i].EntryGUID);
                            ins.bindDateTime("@ModifiedDate", pdbs.Bonds[i].ModifiedDate);
                            ins.bindGuid("@UserGUID", pdbs.Bonds[i].UserGUID);




                            // A failed bond insert clears addSuccess but does not skip the account
                            // updates that follow.
                            try
                            {
                                ins.executeInsert();
                            }
                            catch (Exception ex)
                            {
                                addSuccess = false;
                            }

                            // For this pattern, each matching item's Debit amount is added to the
                            // Debit of its AccountGUID and to the Credit of its ContraAccGUID; for
                            // example, an item with Debit 250 raises one account's Debit and the
                            // other's Credit by 250.
                            if (pdbs.Bonds[i].BondsPatternsGUID == "8DD7CE8C-6271-6CD1-B2DD-89FD4D713CF2")
                            {
                                string F = "";
                                string C = "";
                                double t = 0;
                                pdbs.EntryBondsItems.ForEach(delegate (EntryBondsItems _item)
                                {
                                    // Items are matched to the bond through the bond's EntryGUID,
                                    // not its GUID.
                                    if (_item.ParentGUID != pdbs.Bonds[i].EntryGUID) return;

                                    F = _item.AccountGUID;   // Debit 
                                    C = _item.ContraAccGUID; // Credit
                                    t = _item.Debit;


                                // F and C come from the upload, so both are passed through SqlText
                                // before being placed in the SQL text.
                                sql = "update Accounts set " + " Debit = Debit + @Debit" + " where GUID = '" + SqlText(F) + "' ";
                                ArbDbStatement _upd1 = ArbDBGlobal.conMain.compileStatement(sql);
                                _upd1.bindDouble("@Debit", t);

                                try
                                {
                                    _upd1.executeUpdate();
                                }
                                catch (Exception ex)
                                {
                                    addSuccess = false;
                                }

                                sql = "update Accounts set " + " Credit = Credit + @Credit" + " where GUID = '" + SqlText(C) + "' ";
                                ArbDbStatement _upd2 = ArbDBGlobal.conMain.compileStatement(sql);
                                _upd2.bindDouble("@Credit", t);

                                try
                                {
                                    _upd2.executeUpdate();
                                }
                                catch (Exception ex)
                                {
                                    addSuccess = false;
                                }
                                });

                            }
                            else if (pdbs.Bonds[i].BondsPatternsGUID == "8DD7CE8C-6272-6CD1-B2DD-89FD4D713CF2")
                            {
                                // This pattern swaps the sides: ContraAccGUID is debited and
                                // AccountGUID is credited, both by the item's Debit amount.
                                string F = "";
                                string C = "";
                                double t = 0;
                                pdbs.EntryBondsItems.ForEach(delegate (EntryBondsItems _item)
                                {
                                    if (_item.ParentGUID != pdbs.Bonds[i].EntryGUID) return;

                                    F = _item.AccountGUID;   // Debit 
                                    C = _item.ContraAccGUID; // Credit
                                    t = _item.Debit;


                                // The amount is still the item's Debit field; the item's Credit
                                // field is not used for posting in either pattern.
                                sql = "update Accounts set " + " Debit = Debit + @Debit" + " where GUID = '" + SqlText(C) + "' ";
                                ArbDbStatement _upd1 = ArbDBGlobal.conMain.compileStatement(sql);
                                _upd1.bindDouble("@Debit", t);

                                try
                                {
                                    _upd1.executeUpdate();
                                }
                                catch (Exception ex)
                                {
                                    addSuccess = false;
                                }

                                sql = "update Accounts set " + " Credit = Credit + @Credit" + " where GUID = '" + SqlText(F) + "' ";
                                ArbDbStatement _upd2 = ArbDBGlobal.conMain.compileStatement(sql);
                                _upd2.bindDouble("@Credit", t);

                                try
                                {
                                    _upd2.executeUpdate();
                                }
                                catch (Exception ex)
                                {
                                    addSuccess = false;
                                }

                                });
                            }
                        }

                        // Entry records are numbered after the highest Number in the whole table,
                        // with no split by pattern; for example, a maximum of 7 and three uploaded
                        // entries give 8, 9 and 10.
                        int pid1y = bt.maxTable("select Max(Number) as Num from EntryBonds");
                        for (int i = 0; pdbs.EntryBonds != null && i <= pdbs.EntryBonds.Count - 1; i++)
                        {
                            pid1y = pid1y + 1;
                            sql = @" insert into EntryBonds 
 (Number, GUID, Date, DateTime, Notes
 ,CurrencyGUID,CurrencyVal 
,IsEntryStart 
,IsOffline 
,ModifiedDate 
,UserGUID 
) " +
  " values " +
  " (@Number, @GUID, @Date, @DateTime, @Notes " +
  " ,@CurrencyGUID,@CurrencyVal " +
  " ,@IsEntryStart " +
  " ,@IsOffline " +
  " ,@ModifiedDate " +
  " ,@UserGUID " +
  ") ";

                            ArbDbStatement ins = ArbDBGlobal.conMain.compileStatement(sql);
                            ins.bindInt("@Number", pid1y);
                            ins.bindGuid("@GUID", pdbs.EntryBonds[i].GUID);
                            ins.bindDate("@Date", pdbs.EntryBonds[i].Date);
                            ins.bindDateTime("@DateTime", pdbs.EntryBonds[i].DateTime);
                            ins.bindStr("@Notes", pdbs.EntryBonds[i].Notes);
                            ins.bindGuid("@CurrencyGUID", pdbs.EntryBonds[i].CurrencyGUID);
                            ins.bindDouble("@CurrencyVal", pdbs.EntryBonds[i].CurrencyVal);

                            // IsEntryStart and IsOffline are set to false on the server for every
                            // uploaded entry.
                            ins.bindBool("@IsEntryStart", false);
                            ins.bindBool("@IsOffline", false);
                            ins.bindDateTime("@ModifiedDate", pdbs.EntryBonds[i].ModifiedDate);
                            ins.bindGuid("@UserGUID", pdbs.EntryBonds[i].UserGUID);
                            try
                            {
                                ins.executeInsert();
                            }
                            catch (Exception ex)
                            {
                                addSuccess = false;
                            }
                        }


                        // Entry items are inserted as uploaded. The account updates above read
                        // these items from the uploaded list, not from the table, so the order of
                        // these inserts does not affect them.
                        for (int i = 0; pdbs.EntryBondsItems != null && i <= pdbs.EntryBondsItems.Count - 1; i++)
                        {


                            sql = @" insert into EntryBondsItems 
(Number, AccountGUID, ContraAccGUID, Debit, Credit
,CostGUID, ParentVatGUID, CurrencyGUID, CurrencyVal, Notes
,GUID, ParentGUID, ModifiedDate, UserGUID
) values (@Number
,@AccountGUID, @ContraAccGUID, @Debit, @Credit
,@CostGUID, @ParentVatGUID, @CurrencyGUID, @CurrencyVal, @Notes
,@GUID, @ParentGUID, @ModifiedDate, @UserGUID
) ";

                            ArbDbStatement ins1 = ArbDBGlobal.conMain.compileStatement(sql);
                            ins1.bindInt("@Number", pdbs.EntryBondsItems[i].Number);
                            ins1.bindGuid("@AccountGUID", pdbs.EntryBondsItems[i].AccountGUID);
                            ins1.bindGuid("@ContraAccGUID", pdbs.EntryBondsItems[i].ContraAccGUID);
                            ins1.bindDouble("@Debit", pdbs.EntryBondsItems[i].Debit);
                            ins1.bindDouble("@Credit", pdbs.EntryBondsItems[i].Credit);

                            ins1.bindGuid("@CostGUID", pdbs.EntryBondsItems[i].CostGUID);
                            ins1.bindGuid("@ParentVatGUID", pdbs.EntryBondsItems[i].ParentVatGUID);
                            ins1.bindGuid("@CurrencyGUID", pdbs.EntryBondsItems[i].CurrencyGUID);
                            ins1.bindDouble("@CurrencyVal", pdbs.EntryBondsItems[i].CurrencyVal);
                            ins1.bindStr("@Notes", pdbs.EntryBondsItems[i].Notes);
                            ins1.bindGuid("@GUID", pdbs.EntryBondsItems[i].GUID);
                            ins1.bindGuid("@ParentGUID", pdbs.EntryBondsItems[i].ParentGUID);
                            ins1.bindDateTime("@ModifiedDate", pdbs.EntryBondsItems[i].ModifiedDate);
                            ins1.bindGuid("@UserGUID", pdbs.EntryBondsItems[i].UserGUID);




                            try
                            {
                                ins1.executeInsert();
                            }
                            catch (Exception ex)
                            {
                                addSuccess = false;
                            }

                        }
                        // Commits only if every statement succeeded; otherwise everything written
                        // since transactionBegin is rolled back. If the commit or rollback itself
                        // throws, the reply is false as well.
                        try
                        {
                            if (addSuccess == true)
                                ArbDBGlobal.conMain.transactionSuccess();
                            else
                                ArbDBGlobal.conMain.transactionRollback();
                        }
                        catch (Exception ex)
                        {
                            addSuccess = false;
                        }
                        // Restores the connection's previous transaction flag, so later users of
                        // the shared connection see it as it was before this upload.
                        ArbDBGlobal.conMain.isTransaction = isTransaction;


                        // The body is the bare JSON literal true or false, telling the client
                        // whether the whole batch was stored.
                        var by = Encoding.UTF8.GetBytes(addSuccess==true?"true": "false");
                        response.ContentLength64 = by.Length;
                        response.ContentType = "application/json";
                        response.ContentEncoding = Encoding.UTF8;
                        using (System.IO.Stream output = response.OutputStream)
                        {
                            await output.WriteAsync(by, 0, by.Length);
                        }
                        response.Close();
                    }
                    else
                    {
                        // The user was not found, so nothing was read or written and the reply is
                        // false.
                        await WriteFalseReply(response);
                    }

                }
            }


        }





    }
    #endregion
}
