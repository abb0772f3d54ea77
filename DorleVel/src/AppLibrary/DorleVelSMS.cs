/*
 * Builds the text of a notification for one message type and sends it through an HTTP gateway set
 * in the settings. The phone and the text are put into the gateway URL, and the text comes either
 * from the caller or from a template. The template's placeholders are filled from the order,
 * customer or bond row named by the guid. The request runs on a background thread, so the caller
 * gets no result; success or failure shows only in the process list and the message log. Errors
 * are logged instead of thrown.
 */
using System;
using System.Linq;

using SolveRix;
using ZenteRex;

using System.Drawing;
using QuasaLin;

namespace DorleVel.AppLibrary
{
    public class ArbPluginSMS
    {
        // Подготовка СМС для отправки
        public void sendSMS(ArbConnection con, string guid, string phone, string mes, ArbPluginClass.TypeSMS type)
        {
            // Any failure before the thread starts, such as a null phone or a guid that Guid.Parse
            // rejects, is logged under the code below, and nothing is sent.
            try
            {
                if (phone.Trim().Equals(""))
                    return;

                // An empty text is allowed only when a type is given, since that type's template
                // can supply the text.
                if (mes.Trim().Equals("") && type == ArbPluginClass.TypeSMS.None)
                    return;

                string url_web = ArbPluginSetting.urlSMS.Trim();
                if (url_web.Equals(""))
                    return;

                // The URL must hold the text placeholder %@1 or the phone placeholder %@2
                // somewhere after its first character; a placeholder at index 0 does not count.
                if (url_web.IndexOf("%@1") <= 0 && url_web.IndexOf("%@2") <= 0)
                    return;

                string phone2 = phone;
                // With a country code set, one leading zero is dropped and the code is put in
                // front, so code 44 and phone 0123456 give 44123456. Without a country code, the
                // phone is sent as given apart from trimming.
                if (!ArbPluginSetting.countryCodeSMS.Equals(""))
                {
                    if (phone2.Substring(0, 1).Equals("0"))
                        phone2 = phone2.Substring(1, phone2.Length - 1);

                    phone2 = ArbPluginSetting.countryCodeSMS + phone2;
                }

                #region Новый заказ

                if (type == ArbPluginClass.TypeSMS.NewPos && !ArbPluginSetting.messageNewPosSMS.Equals(""))
                {
                    // The caller's text is kept and the template is appended after a space and a
                    // line break, unless the placeholders get filled below.
                    if (!mes.Equals(""))
                        mes += " \n";

                    string messageNewPos = ArbPluginSetting.messageNewPosSMS;

                    // Placeholders are only filled when "@" appears in the template and
                    // the guid is not the empty GUID; otherwise the raw template is appended.
                    if (messageNewPos.IndexOf("@") >= 0 && !guid.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        // The inner join needs the order to have a customer. The left join with
                        // IsNull turns a missing host into an empty name and phone. Guid.Parse
                        // also puts the guid into its standard form before it is spliced into the
                        // query.
                        string q = @"select Customers.Name, Customers.Address, Customers.Address2, Pos.Date, Pos.DeliveryDate, 
                                IsNull(Hosts.Name, '') as HostName, IsNull(Hosts.Phone, '') as HostPhone 
                                from Pos
                                inner join Customers on Customers.GUID = Pos.CustomerGUID
                                left join Hosts on Hosts.GUID = Pos.HostGUID
                                where Pos.GUID = '" + Guid.Parse(guid).ToString() + @"'";

                        ArbDbCursor cur = con.rawQuery(q);
                        cur.moveToFirst();
                        // When no order matches, the method returns and no message is sent.
                        if (cur.isAfterLast())
                            return;

                        string cName = cur.getStr("Name");
                        string hostName = cur.getStr("HostName");
                        string hostPhone = cur.getStr("HostPhone");
                        string address = cur.getStr("Address");
                        string address2 = cur.getStr("Address2");
                        string date = ArbFormat.dateF(cur.getDate("Date", false));
                        string dateDelivery = ArbFormat.dateF(cur.getDate("DeliveryDate", false));

                        // Clearing mes here drops the caller's text and the separator, so only the
                        // filled template is sent.
                        mes = "";
                        // Replace is case-sensitive, so only these exact spellings are filled.
                        // Replacing @date cannot touch @deliverydate, because that word does not
                        // contain @date.
                        messageNewPos = messageNewPos.Replace("@customer", cName);
                        messageNewPos = messageNewPos.Replace("@address1", address);
                        messageNewPos = messageNewPos.Replace("@address2", address2);
                        messageNewPos = messageNewPos.Replace("@date", date);
                        messageNewPos = messageNewPos.Replace("@deliverydate", dateDelivery);

                        messageNewPos = messageNewPos.Replace("@hostName", hostName);
                        messageNewPos = messageNewPos.Replace("@hostPhone", hostPhone);
                    }

                    mes += messageNewPos;
                }

                #endregion

                #region Доставка заказа

                if (type == ArbPluginClass.TypeSMS.SendPos && !ArbPluginSetting.messageSendPosSMS.Equals(""))
                {
                    if (!mes.Equals(""))
                        mes += " \n";

                    string messageSendPos = ArbPluginSetting.messageSendPosSMS;

                    // The delivery message uses the same lookup and placeholders as the new-order
                    // message.
                    if (messageSendPos.IndexOf("@") >= 0 && !guid.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        string q = @"select Customers.Name, Customers.Address, Customers.Address2, Pos.Date, Pos.DeliveryDate, 
                                IsNull(Hosts.Name, '') as HostName, IsNull(Hosts.Phone, '') as HostPhone 
                                from Pos
                                inner join Customers on Customers.GUID = Pos.CustomerGUID
                                left join Hosts on Hosts.GUID = Pos.HostGUID
                                where Pos.GUID = '" + Guid.Parse(guid).ToString() + @"'";

                        ArbDbCursor cur = con.rawQuery(q);
                        cur.moveToFirst();
                        if (cur.isAfterLast())
                            return;

                        string cName = cur.getStr("Name");
                        string hostName = cur.getStr("HostName");
                        string hostPhone = cur.getStr("HostPhone");
                        string address = cur.getStr("Address");
                        string address2 = cur.getStr("Address2");
                        string date = ArbFormat.dateF(cur.getDate("Date", false));
                        string dateDelivery = ArbFormat.dateF(cur.getDate("DeliveryDate", false));

                        mes = "";
                        messageSendPos = messageSendPos.Replace("@customer", cName);
                        messageSendPos = messageSendPos.Replace("@address1", address);
                        messageSendPos = messageSendPos.Replace("@address2", address2);
                        messageSendPos = messageSendPos.Replace("@date", date);
                        messageSendPos = messageSendPos.Replace("@deliverydate", dateDelivery);

                        messageSendPos = messageSendPos.Replace("@hostName", hostName);
                        messageSendPos = messageSendPos.Replace("@hostPhone", hostPhone);
                    }

                    mes += messageSendPos;
                }

                #endregion

                #region Новый клиент

                if (type == ArbPluginClass.TypeSMS.NewCustomer && !ArbPluginSetting.messageNewCustomerSMS.Equals(""))
                {
                    if (!mes.Equals(""))
                        mes += " \n";

                    string messageNewCustomer = ArbPluginSetting.messageNewCustomerSMS;

                    // As with the other types, placeholders are only filled when the template has
                    // "@" and the guid is not the empty GUID.
                    if (messageNewCustomer.IndexOf("@") >= 0 && !guid.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                    
                    // Only the customer row is read here, so only the name and address
                    // placeholders are available.
                    string q = @"select Customers.Name, Customers.Address, Customers.Address2 from Customers
                                where Customers.GUID = '" + Guid.Parse(guid).ToString() + @"'";

                    ArbDbCursor cur = con.rawQuery(q);
                    cur.moveToFirst();
                    // Unlike the order messages, a missing customer does not stop the send: mes
                    // keeps the caller's text and the raw template is appended.
                    if (!cur.isAfterLast())
                    {

                        string cName = cur.getStr("Name");
                        string address = cur.getStr("Address");
                        string address2 = cur.getStr("Address2");

                        mes = "";
                        messageNewCustomer = messageNewCustomer.Replace("@customer", cName);
                        messageNewCustomer = messageNewCustomer.Replace("@address1", address);
                        messageNewCustomer = messageNewCustomer.Replace("@address2", address2);
                    }
                    }

                    mes += messageNewCustomer;
                }

                #endregion

                #region Отчет по проводке

                if (type == ArbPluginClass.TypeSMS.SendBond && !ArbPluginSetting.messageSendBondSMS.Equals(""))
                {
                    if (!mes.Equals(""))
                        mes += " \n";

                    string messageSendBond = ArbPluginSetting.messageSendBondSMS;

                    if (messageSendBond.IndexOf("@") >= 0 && !guid.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        // Lines on the bond's own account are excluded, which leaves the
                        // counterpart lines. The customer is found through the account of such a
                        // line, and only the first row is read.
                        string q = @"select Customers.Name, Customers.Address, Customers.Address2, Bonds.Date, EntryBondsItems.Debit, EntryBondsItems.Credit from Bonds
                                inner join EntryBondsItems on EntryBondsItems.ParentGUID = Bonds.EntryGUID and Bonds.AccountGUID <> EntryBondsItems.AccountGUID
                                inner join Accounts on Accounts.GUID = EntryBondsItems.AccountGUID
                                inner join Customers on Customers.AccountGUID = Accounts.GUID
                                where Bonds.GUID = '" + Guid.Parse(guid).ToString() + @"'";

                        ArbDbCursor cur = con.rawQuery(q);
                        cur.moveToFirst();
                        if (cur.isAfterLast())
                            return;

                        string cName = cur.getStr("Name");
                        string address = cur.getStr("Address");
                        string address2 = cur.getStr("Address2");
                        double debit = cur.getDouble("Debit");
                        double credit = cur.getDouble("Credit");

                        // A line carries its amount on one side, so debit 0 and credit 250 give
                        // 250.
                        double amount = debit > 0 ? debit : credit;

                        string date = ArbFormat.dateF(cur.getDate("Date", false));

                        mes = "";
                        messageSendBond = messageSendBond.Replace("@customer", cName);
                        messageSendBond = messageSendBond.Replace("@address1", address);
                        messageSendBond = messageSendBond.Replace("@address2", address2);
                        messageSendBond = messageSendBond.Replace("@date", date);
                        messageSendBond = messageSendBond.Replace("@amount", ArbFormat.price(amount));
                    }

                    mes += messageSendBond;
                }

                #endregion

                // The final text is logged before the URL is built.
                ArbGlobal.addMes(mes);

                // The phone is inserted before the text, so a "%@1" appearing inside the message
                // is not replaced again; the text is URL-encoded, so spaces, "&" and line breaks
                // reach the gateway as part of it.
                url_web = url_web.Replace("%@2", phone2.Trim());
                url_web = url_web.Replace("%@1", Uri.EscapeDataString(mes.Trim()));

                // The request runs apart from the caller, which returns at once; the lambda
                // captures url_web and phone.
                System.Threading.Thread thres_webCheck = new System.Threading.Thread(() =>
                {
                    // The thread is marked as background so a pending request does not keep the
                    // process running when it exits.
                    System.Threading.Thread.CurrentThread.IsBackground = true;

                    try
                    {

                        // All data travels in the URL; the posted body is empty.
                        string resSend = new MiderexWebUrl().SendPost(url_web, "").Trim();

                        // Only an empty reply counts as a failure; any other reply is reported as
                        // sent and logged as received.
                        if (resSend.Equals(""))
                        {
                            ArbGlobal.addProcess(ArbGlobal.getLang("Error sending messages") + ": " + phone, Color.Red);
                        }
                        else
                        {
                            ArbGlobal.addProcess(ArbGlobal.getLang("Send a text message to a number") + ": " + phone);
                        }

                        ArbGlobal.addMes("sendSMS Res: " + resSend);
                    }
                    catch (Exception ex)
                    {
                        // Exceptions on this thread never reach the outer catch, so they are
                        // logged here under the same code.
                        ArbGlobal.addError("DorleVel721", ex);
                    }
                });
                thres_webCheck.Start();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel721", ex);
            }
        }
    }
}
