using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using DorleVel;
using SolveRix;

namespace TorveTix
{
    public partial class frmMain : ArbPluginFormMain
    {
        /// <summary>
        /// Print jobs sent over the network on port 8060, besides the ones queued in the Network
        /// table: a request carries the same fields as a queued row (KeyName, PrintGUID, PrinterGUID,
        /// IsLatin, BranchGUID) and is handed to printerServerHistory. Jobs are taken only while
        /// the printer server runs; the reply is "true" when the job was taken, else "false".
        /// </summary>
        private static class PrintingServer
        {
            public static async Task StartServerAsync(frmMain form)
            {
                HttpListener httpListener = new HttpListener();
                httpListener.Prefixes.Add("http://*:8060/");
                httpListener.Start();
                while (true)
                {
                    HttpListenerContext context = await httpListener.GetContextAsync();
                    HttpListenerRequest request = context.Request;
                    bool isTaken = form.isEnablePrinterServer && !String.IsNullOrEmpty(request.QueryString["KeyName"]);
                    if (isTaken)
                    {
                        form.printerServerHistory(request.QueryString["KeyName"],
                            request.QueryString["PrintGUID"] ?? Guid.Empty.ToString(),
                            request.QueryString["PrinterGUID"] ?? Guid.Empty.ToString(),
                            "1".Equals(request.QueryString["IsLatin"]) || "true".Equals(request.QueryString["IsLatin"], StringComparison.OrdinalIgnoreCase),
                            request.QueryString["BranchGUID"] ?? Guid.Empty.ToString());
                    }
                    byte[] buffer = Encoding.UTF8.GetBytes(isTaken ? "true" : "false");
                    context.Response.ContentLength64 = buffer.Length;
                    using (System.IO.Stream output = context.Response.OutputStream)
                    {
                        await output.WriteAsync(buffer, 0, buffer.Length);
                    }
                    context.Response.Close();
                }
            }
        }
    }
}
