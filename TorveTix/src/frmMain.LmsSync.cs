/*
 * Pulls three lists from the LMS web service and adds any records the local database lacks.
 * Students become customers, employees go through createEmployees, and course names become
 * materials. Each call posts the same form body to a different path under the configured urlLMS.
 * Each call reads its JSON array and skips entries that already match a local row. The method
 * returns false only when a material insert throws; otherwise it shows a success message and
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
 
using DorleVel;
using SolveRix;
using Utf8Json;
using System.Net.Http;
using Newtonsoft.Json;
using Microsoft.Web.WebView2.Core;
using System.Net;
using System.Security.Cryptography.X509Certificates;


namespace TorveTix
{
    public partial class frmMain : ArbPluginFormMain
    {

        private static async System.Threading.Tasks.Task<Boolean> getStudentsAsync()
        {
            // One form field, reused unchanged as the body of all three POST requests.
            var values = new Dictionary<string, string> {
                { "codex", ""},
            };

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
            // The second assignment replaces the first, so the requests are made with TLS 1.1 or
            // 1.2 enabled.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            HttpClient client = new HttpClient();

            var content = new FormUrlEncodedContent(values);

            var response = await client.PostAsync(Properties.Settings.Default.urlLMS + "api/1.0/listOfStudents/", content);

            var responseString = await response.Content.ReadAsStringAsync();

            // A trimmed body of zero or one character skips the block. A body of "[]" has length
            // 2, so it deserializes to an empty list and the loop runs zero times.
            if (responseString.ToString().Trim().Length > 1)
            {
                // Entries are dynamic, so a field missing from the JSON fails only when it is read
                // below.
                List<dynamic> data = JsonConvert.DeserializeObject<List<dynamic>>(responseString.ToString().Trim());
                for (int i = 0; i <= data.Count - 1; i++)
                {
                    // A student is matched to an existing customer by the Notes column holding its
                    // idnumber, with single quotes doubled for the SQL literal. A result of 0 is
                    // treated as no match.
                    int num = ArbDBGlobal.conMain.getValueInt("Customers", "Number", "Notes = '" + (data[i].idnumber.ToString().Trim().Replace("'", "''")) + "'", 0);
                    if (num == 0)
                    {
                        ArbPluginClass.CustomerField field = new ArbPluginClass.CustomerField();
                        field.Name = data[i].stName.ToString();
                        field.LatinName = "";
                        field.Address1 = data[i].address.ToString();
                        field.Email = data[i].email.ToString();
                        field.Mobile = data[i].phone1.ToString();
                        // Storing idnumber in Notes is what lets the lookup above find this
                        // customer on the next sync.
                        field.Notes = data[i].idnumber.ToString();
                        field.Password = "";
                        field.Phone = data[i].phone2.ToString();
                        field.Address2 = "";
                        field.Fingerprint = "";
                        field.LatinName = "";
                        field.Latitude = "";
                        field.Longitude = "";
                        String customerGUID = ArbDBGlobal.newGuid();
                        ArbPluginCustomers customers = new ArbPluginCustomers();
                        customers.createCustomer(ArbDBGlobal.conMain, customerGUID, field);
                        // The new customer's account is found through the GUID generated just
                        // above, and its TypeBalance is then set to 1.
                        String accguid = ArbDBGlobal.conMain.getValue("Customers", "AccountGUID", "GUID = '" + customerGUID + "'", "");
                        ArbDBGlobal.conMain.execSQL("update Accounts set TypeBalance = 1 where GUID = '" + accguid + "'");


                    }
                }

            }
            else
            {

            }

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            client = new HttpClient();

            content = new FormUrlEncodedContent(values);

            response = await client.PostAsync(Properties.Settings.Default.urlLMS + "api/1.0/listOfEmploy/", content);

            responseString = await response.Content.ReadAsStringAsync();

            if (responseString.ToString().Trim().Length > 1)
            {
                List<dynamic> data = JsonConvert.DeserializeObject<List<dynamic>>(responseString.ToString().Trim());
                for (int i = 0; i <= data.Count - 1; i++)
                {
                    // Employees are deduplicated the same way, by idnumber in the Employees Notes
                    // column.
                    int num = ArbDBGlobal.conMain.getValueInt("Employees", "Number", "Notes = '" + (data[i].idnumber.ToString().Trim().Replace("'", "''")) + "'", 0);
                    if (num == 0)
                    {

                        // Arguments are passed in a fixed order, so changing the order here
                        // changes which column each value reaches.
                        createEmployees("", data[i].emName.ToString(), data[i].phone1.ToString(), data[i].phone2.ToString(), data[i].address.ToString(), data[i].idnumber.ToString(), data[i].email.ToString(), data[i].country.ToString(), data[i].city.ToString());

                    }

                }

            }
            else
            {

            }

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            client = new HttpClient();

            content = new FormUrlEncodedContent(values);

            response = await client.PostAsync(Properties.Settings.Default.urlLMS + "api/1.0/listOfCS/", content);

            responseString = await response.Content.ReadAsStringAsync();

            if (responseString.ToString().Trim().Length > 1)
            {
                List<dynamic> data = JsonConvert.DeserializeObject<List<dynamic>>(responseString.ToString().Trim());
                for (int i = 0; i <= data.Count - 1; i++)
                {
                    // Courses are matched by exact trimmed name in Materials rather than by an id.
                    int num = ArbDBGlobal.conMain.getValueInt("Materials", "Number", "Name = '" + (data[i].cfn.ToString().Trim().Replace("'", "''")) + "'", 0);
                    if (num == 0)
                    {
                        string sql = " insert into Materials " +
                            " (Number, GUID, GroupGUID, Type, IsView, IsViewPos,IsViewWaiters, CurrencyVal, LastCurrencyVal,Code,Name,LatinName, ModifiedDate, UserGUID,Color) " +
                            " values " +
                            " (@Number, @GUID, @GroupGUID, @Type, @IsView, @IsViewPos, @IsViewWaiters, @CurrencyVal,@LastCurrencyVal,@Code,@Name,@LatinName, @ModifiedDate, @UserGUID, @Color) ";
                        // Number and Code are each taken as the current maximum plus one. They are
                        // read inside the loop, so each insert sees the previous one: with a
                        // maximum Number of 41, the next two new courses get 42 and 43.
                        int num1 = ArbDBGlobal.conMain.getValueMax("Materials", "Number", "1=1");
                        int code = ArbDBGlobal.conMain.getValueMax("Materials", "Code", "1=1");
                        try
                        {
                            ArbDbStatement insert = ArbDBGlobal.conMain.compileStatement(sql);
                            insert.bindInt("@Number", num1 + 1);
                            insert.bindGuid("@GUID", ArbDBGlobal.newGuid());
                            insert.bindGuid("@GroupGUID", "F26CA99A-7B3D-4D95-86B4-898FB993B692");
                            insert.bindInt("@Type", 1);
                            insert.bindInt("@IsView", 1);
                            insert.bindInt("@IsViewPos", 1);
                            insert.bindInt("@IsViewWaiters", 1);
                            insert.bindInt("@CurrencyVal", 1);
                            insert.bindInt("@LastCurrencyVal", 1);
                            insert.bindInt("@Code", code + 1);
                            // The same trimmed course name fills both Name and LatinName.
                            insert.bindStr("@Name", (data[i].cfn.ToString().Trim()));
                            insert.bindStr("@LatinName", (data[i].cfn.ToString().Trim()));
                            insert.bindDateTime("@ModifiedDate", DateTime.Now);
                            insert.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                            insert.bindInt("@Color", 0XFFFF);


                            insert.executeInsert();

                        }
                        catch (Exception ex)
                        {
                            // On the first failed insert, the error is shown and the method
                            // returns false. Remaining courses are skipped, but customers,
                            // employees and earlier materials already written stay in the
                            // database.
                            MiderexMessageBox.showInfo(new ArbFormLang(), "Sync", ex.Message);
                            return false;
                        }

                    }

                }

            }
            else
            {

            }
            // This message also appears when all three responses were empty or every record
            // already existed.
            MiderexMessageBox.showInfo(new ArbFormLang(), "Sync", "Sync Successfully");

            return true;
        }



    }
}
