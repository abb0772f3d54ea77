using System;
using System.Net;
using System.Text;

using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Sends a request to a web address and returns the reply text; an empty reply means the
    /// request failed.
    /// </summary>
    public class MiderexWebUrl
    {
        public string SendPost(string url, string data)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                    return client.UploadString(url, "POST", data);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin1055", ex);
                return "";
            }
        }
    }
}
