using System.Net;
using System.Threading.Tasks;
using DorleVel;

namespace TorveTix
{
    public partial class frmMain : ArbPluginFormMain
    {
        /// <summary>
        /// The local server of the point-of-sale clients on port 8080: each request (sync, balance,
        /// jard, ssync) is answered by HandlePosRequest. Requests are answered one after another on
        /// the main window's thread, so they share the main connection safely.
        /// </summary>
        private static class managerLocal
        {
            public static async Task StartServerAsync(frmMain form)
            {
                HttpListener httpListener = new HttpListener();
                httpListener.Prefixes.Add("http://*:8080/");
                httpListener.Start();
                while (true)
                {
                    HttpListenerContext context = await httpListener.GetContextAsync();
                    await form.HandlePosRequest(context.Request, context.Response, form);
                }
            }
        }
    }
}
