/*
 * Submits an invoice XML file to a remote invoicing server through a fixed chain of four JSON POST
 * requests and reports whether every step passed. isFatooraValidateURL reads the file and pulls
 * the UUID and digest value out of it by plain text search. It then requests a compliance token,
 * submits the invoice for a compliance check with that token, requests a production token with the
 * same compliance credentials, and finally reports the invoice with the production credentials.
 * Each request helper reads the serverURL and CSID fields, so isFatooraValidateURL must set them
 * before any helper runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;
using RestSharp;

using SolveRix;

namespace ZenteRex
{
    public class ZatcaServerURL
    {
        /// <summary>
        /// Header values for the requests; accept, Accept-Version and Content-Type go on all four
        /// calls, while the language header is sent only with the two invoice submissions.
        /// </summary>
        private const string accept = "application/json";
        private const string acceptVersion = "V2";
        private const string acceptLanguage = "en";
        private const string contentType = "application/json";
        /// <summary>
        /// Sent unchanged as the body of the production token request.
        /// </summary>
        private const string complianceRequestID = "1234567890123";
        /// <summary>
        /// Sent as the Clearance-Status header of the reporting request, giving the text "0".
        /// </summary>
        private const int clearanceStatus = 0;

        /// <summary>
        /// Filled from the database setting on each isFatooraValidateURL call; each helper appends
        /// its endpoint path to it.
        /// </summary>
        private string serverURL = "";
        /// <summary>
        /// Holds the company license text, posted as the csr field of the compliance token request.
        /// </summary>
        private string csrTestCSID = "";
        /// <summary>
        /// Six-digit text sent as the OTP header; random.Next(100000, 999999) yields 100000 to
        /// 999998, so it never has more or fewer digits.
        /// </summary>
        private string otpTestCSID = "";

        /// <summary>
        /// Returns true only when all four server steps pass and false on any failure. When isMes
        /// is true, frm must be a MiderexFormMes, because each failure branch casts it to show the
        /// error.
        /// </summary>
        public bool isFatooraValidateURL(ArbFormGeneral frm, string filePath, bool isMes)
        {
            if (QuasaLin.ArbDBSetting.invoiceServerURL.Equals("")) return false;
            try
            {
                // These ServicePointManager settings are static, so they apply to every later HTTP
                // connection in the process, not just these requests.
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                serverURL = QuasaLin.ArbDBSetting.invoiceServerURL;

                csrTestCSID = ArbGlobal.companyInfo.License;
                Random random = new Random();
                otpTestCSID = Convert.ToString(random.Next(100000, 999999));

                // The whole file is read as UTF-8 text; that same text is searched for the UUID
                // and hash and then Base64-encoded as the invoice body.
                System.IO.StreamReader sr = new System.IO.StreamReader(filePath, System.Text.Encoding.UTF8);
                string fileContent = sr.ReadToEnd();
                sr.Close();

                string uuidText = getBillXmlUUID(fileContent);
                // This is the default getBillXmlUUID returns when the tag is missing or its
                // content is not a valid GUID.
                if (uuidText.Equals("00000000-0000-0000-0000-000000000000")) return false;

                string invoiceHashText = getBillXmlHash(fileContent);
                // Empty means no closing DigestValue tag was found after the first character.
                if (invoiceHashText.Equals("")) return false;

                string invoiceText = ArbConvert.Base64Encode(fileContent);

                //Get TestCSID
                TSecurityToken result01 = getTestCSID();
                // Null means the response body was empty, which the message treats as a connection
                // problem.
                if (result01 == null)
                {
                    if (isMes) ((MiderexFormMes)frm).showError("Test CSID", "Please be sure to connect the server");
                    return false;
                }

                // getTestCSID turns a null errors field into an empty string, so this check fails
                // on any server-reported error text as well as on missing credentials.
                if (result01.binarySecurityToken.Equals("") || result01.secret.Equals("") || !result01.errors.Equals(""))
                {
                    if(isMes) ((MiderexFormMes)frm).showError(result01.errors, result01.dispositionMessage );
                    return false;
                }

                string authorization = getAuthorization(result01.binarySecurityToken.Trim(), result01.secret.Trim());

                //About invoice CSID
                TInvoicesCSID result02 = getInvoicesCSID(uuidText, invoiceHashText, invoiceText, authorization);
                if (result02 == null)
                {
                    if (isMes) ((MiderexFormMes)frm).showError("Invoices CSID", "Please be sure to connect the server");
                    return false;
                }
                // The status is upper-cased before comparing, so "pass" or "Pass" succeeds; any
                // other value stops the chain.
                if (!result02.validationResults.status.ToUpper().Equals("PASS"))
                {
                    if (isMes) ((MiderexFormMes)frm).showError("Invoices CSID", result02.getMessageError());
                    return false;
                }

                //About production CSID 

                TSecurityToken result11 = getProductionCSID(authorization);
                if (result11 == null)
                {
                    if (isMes) ((MiderexFormMes)frm).showError("Production CSID", "Please be sure to connect the server");
                    return false;
                }

                if (result11.binarySecurityToken.Equals("") || result11.secret.Equals("") || !result11.errors.Equals(""))
                {
                    if (isMes) ((MiderexFormMes)frm).showError(result11.errors, result11.dispositionMessage);
                    return false;
                }

                string authorizationProduction = getAuthorization(result11.binarySecurityToken.Trim(), result11.secret.Trim());
                
                // Reporting is the only step that uses the production credentials.
                TReportingSingle resultStatus = getReportingAPI(uuidText, invoiceHashText, invoiceText, authorizationProduction);
                if (resultStatus == null)
                {
                    if (isMes) ((MiderexFormMes)frm).showError("Reporting Single", "Please be sure to connect the server");
                    return false;
                }
                if (!resultStatus.validationResults.status.ToUpper().Equals("PASS"))
                {
                    if (isMes) ((MiderexFormMes)frm).showError("Reporting Single", resultStatus.getMessageError());
                    return false;
                }
                return true;
            }
            catch(Exception ex)
            {
                // Anything thrown inside the try is logged under this fixed code, so callers get
                // false rather than an exception.
                ArbGlobal.addError("MiderexDBReport0094", ex);
                return false;
            }
        }

        /// <summary>
        /// Builds an HTTP Basic header value: getAuthorization("abc", "xyz") gives "Basic "
        /// followed by ArbConvert.Base64Encode("abc:xyz").
        /// </summary>
        public string getAuthorization(string user, string pass)
        {
            return "Basic " + ArbConvert.Base64Encode(user + ":" + pass);
        }

        /// <summary>
        /// Finds the first closing UUID tag, keeps only the text before it, locates the opening tag
        /// there and takes the 36 characters after its 10 characters. For "&lt;cbc:UUID&gt;"
        /// followed by a GUID and the closing tag, that yields exactly the GUID text. A closing tag
        /// at position 0 counts as absent.
        /// </summary>
        private string getBillXmlUUID(string s)
        {
            string result = "00000000-0000-0000-0000-000000000000";
            int index = s.IndexOf("</cbc:UUID>");
            if (index > 0)
            {
                s = s.Substring(0, index);
                index = s.IndexOf("<cbc:UUID>");
                result = s.Substring(index + 10, 36);
                if (!QuasaLin.ArbDBGlobal.isValueGUID(result)) result = "00000000-0000-0000-0000-000000000000";
            }
            return result;
        }

        /// <summary>
        /// Uses the same cut as getBillXmlUUID but keeps everything between the 16-character
        /// opening tag and the first closing tag;
        /// "&lt;ds:DigestValue&gt;abc=&lt;/ds:DigestValue&gt;" gives "abc=". Only the first
        /// DigestValue in the file is read.
        /// </summary>
        private string getBillXmlHash(string s)
        {
            string result = "";
            int index = s.IndexOf("</ds:DigestValue>");
            if (index > 0)
            {
                s = s.Substring(0, index);
                index = s.IndexOf("<ds:DigestValue>");
                result = s.Substring(index + 16, s.Length - (index + 16));
            }
            return result;
        }

        /// <summary>
        /// Posts the license as csr with the random OTP header to /compliance. It returns null on
        /// an empty body and otherwise normalizes a null errors field to an empty string for the
        /// caller's checks.
        /// </summary>
        private TSecurityToken getTestCSID()
        {
            var client = new RestClient(serverURL + "/compliance");
            var request = new RestRequest();

            request.Method = Method.POST;
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("accept", accept);
            request.AddHeader("OTP", otpTestCSID);
            request.AddHeader("Accept-Version", acceptVersion);
            request.AddHeader("Content-Type", contentType);
            request.AddJsonBody(new { csr = csrTestCSID });

            IRestResponse response = client.Execute(request);

            string content = "";
            if (response.Content != null) content = response.Content.ToString();
            if (content.Equals("")) return null;

            TSecurityToken result = JsonConvert.DeserializeObject<TSecurityToken>(content);
            if (result.errors == null) result.errors = "";
            return result;
        }
        
        /// <summary>
        /// Posts the hash, UUID and Base64 invoice to /compliance/invoices using the compliance
        /// credentials. Unlike the token helpers, it leaves every deserialized field as received.
        /// </summary>
        private TInvoicesCSID getInvoicesCSID(string uuidText, string invoiceHashText, string invoiceText, string authorization)
        {
            var client = new RestClient(serverURL + "/compliance/invoices");
            var request = new RestRequest();

            request.Method = Method.POST;
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("accept", accept);
            request.AddHeader("Accept-Language", acceptLanguage);
            request.AddHeader("Accept-Version", acceptVersion);
            request.AddHeader("Authorization", authorization);
            request.AddHeader("Content-Type", contentType);
            request.AddJsonBody(new { invoiceHash = invoiceHashText, uuid = uuidText, invoice = invoiceText });

            IRestResponse response = client.Execute(request);

            string content = "";
            if (response.Content != null) content = response.Content.ToString();
            if (content.Equals("")) return null;

            TInvoicesCSID result = JsonConvert.DeserializeObject<TInvoicesCSID>(content);
            return result;
        }

        /// <summary>
        /// Posts the fixed compliance request id to /production/csids and applies the same
        /// empty-body and errors normalization as getTestCSID.
        /// </summary>
        private TSecurityToken getProductionCSID(string authorization)
        {
            var client = new RestClient(serverURL + "/production/csids");
            var request = new RestRequest();

            request.Method = Method.POST;
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("accept", accept);
            request.AddHeader("Accept-Version", acceptVersion);
            request.AddHeader("Authorization", authorization);
            request.AddHeader("Content-Type", contentType);
            request.AddJsonBody(new { compliance_request_id = complianceRequestID });

            IRestResponse response = client.Execute(request);

            string content = "";
            if (response.Content != null) content = response.Content.ToString();
            if (content.Equals("")) return null;

            TSecurityToken result = JsonConvert.DeserializeObject<TSecurityToken>(content);
            if (result.errors == null) result.errors = "";
            return result;
        }

        /// <summary>
        /// Posts the same invoice body as the compliance check to /invoices/reporting/single,
        /// adding the Clearance-Status header and using the production credentials.
        /// </summary>
        private TReportingSingle getReportingAPI(string uuidText, string invoiceHashText, string invoiceText, string authorization)
        {
            var client = new RestClient(serverURL + "/invoices/reporting/single");
            var request = new RestRequest();
            
            request.Method = Method.POST;
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("accept", accept);
            request.AddHeader("accept-language", acceptLanguage);
            request.AddHeader("Clearance-Status", clearanceStatus.ToString());
            request.AddHeader("Accept-Version", acceptVersion);
            request.AddHeader("Authorization", authorization);
            request.AddHeader("Content-Type", contentType);
            request.AddJsonBody(new { invoiceHash = invoiceHashText, uuid = uuidText, invoice = invoiceText });

            IRestResponse response = client.Execute(request);

            string content = "";
            if (response.Content != null) content = response.Content.ToString();
            if (content.Equals("")) return null;

            TReportingSingle result = JsonConvert.DeserializeObject<TReportingSingle>(content);
            return result;
        }

        //Response schema
        private class TSecurityToken
        {
            /// <summary>
            /// Property names match the JSON fields of both token responses; Newtonsoft matches
            /// them case-insensitively by default.
            /// </summary>
            public string requestID { get; set; }
            public string dispositionMessage { get; set; }
            public string binarySecurityToken { get; set; }
            public string secret { get; set; }
            public string errors { get; set; }
        }

        //About invoice CSID
        private class TInfoMessages
        {
            public string type { get; set; }
            public string code { get; set; }
            public string category { get; set; }
            public string message { get; set; }
            public string status { get; set; }
        }

        private class TValidationResults
        {
            /// <summary>
            /// Only errorMessages is read, by the getMessageError methods below; the info and
            /// warning lists are deserialized but not shown.
            /// </summary>
            public List<TInfoMessages> infoMessages { get; set; }
            public List<TInfoMessages> warningMessages { get; set; }
            public List<TInfoMessages> errorMessages { get; set; }
            public string status { get; set; }
        }

        private class TInvoicesCSID
        {
            public TValidationResults validationResults { get; set; }
            public string reportingStatus { get; set; }
            public string clearanceStatus { get; set; }
            public string qrSellertStatus { get; set; }
            public string qrBuyertStatus { get; set; }

            /// <summary>
            /// Writes type, code, category, message and status of each error, each preceded by a
            /// newline. One error gives five lines with a leading newline, and an empty list gives
            /// an empty string.
            /// </summary>
            public string getMessageError()
            {
                string s = "";
                for (int i = 0; i < validationResults.errorMessages.Count; i++)
                {
                    s += Environment.NewLine + validationResults.errorMessages[i].type;
                    s += Environment.NewLine + validationResults.errorMessages[i].code;
                    s += Environment.NewLine + validationResults.errorMessages[i].category;
                    s += Environment.NewLine + validationResults.errorMessages[i].message;
                    s += Environment.NewLine + validationResults.errorMessages[i].status;
                }
                return s;
            }
        }

        //About Check - Invoice
        private class TReportingSingle
        {
            public TValidationResults validationResults { get; set; }
            public string reportingStatus { get; set; }
            /// <summary>
            /// Produces the same format as TInvoicesCSID.getMessageError, for the reporting
            /// response.
            /// </summary>
            public string getMessageError()
            {
                string s = "";
                for (int i = 0; i < validationResults.errorMessages.Count; i++)
                {
                    s += Environment.NewLine + validationResults.errorMessages[i].type;
                    s += Environment.NewLine + validationResults.errorMessages[i].code;
                    s += Environment.NewLine + validationResults.errorMessages[i].category;
                    s += Environment.NewLine + validationResults.errorMessages[i].message;
                    s += Environment.NewLine + validationResults.errorMessages[i].status;
                }
                return s;
            }
        }
    }
}
