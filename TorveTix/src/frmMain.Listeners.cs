/*
 * Runs two endless HTTP listeners that answer every request with the UTF-8 body "true". The one on
 * port 8070 does nothing else with the request. The one on port 8090 also reads the first
 * query-string value of requests from the local machine, uses it to set realS, and then calls
 * showListDatabase. Each accepted request is answered on a separate task that is not awaited, so
 * the accept loop moves on at once.
 */
using DorleVel;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Net;
using System.Text;
using SolveRix;
using TorveTix;

namespace TorveTix
{
    public partial class frmMain : ArbPluginFormMain
    {
        #region "ObbevexCloud"
        private void obbevexCloud_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }
        #endregion
        #region "ObbevexAcc" & "SmartBook"
        private async Task ReceivePostData()
        {
            HttpListener httpListener = new HttpListener();
            // The * host prefix binds every host name on port 8070.
            httpListener.Prefixes.Add("http://*:8070/");
            httpListener.Start();
            while (true)
            {
                // Blocks the loop's thread for 50 ms before each accept, which spaces out how fast
                // new connections are taken.
                Thread.Sleep(50);
                HttpListenerContext httpListenerContext = await httpListener.GetContextAsync();
                HttpListenerRequest request = httpListenerContext.Request;
                HttpListenerResponse response = httpListenerContext.Response;
                response.ContentEncoding = Encoding.UTF8;
                // The handler task is discarded, so the loop never waits for a reply to finish,
                // and any exception thrown inside it goes unobserved.
                _ = Task.Run(async () =>
                {
                    string responseString = "true";
                    // Construct a response.
                    byte[] buffer = System.Text.Encoding.UTF8.GetBytes(responseString);
                    // Get a response stream and write the response to it.
                    response.ContentLength64 = buffer.Length;
                    // Disposing the stream ends the body once the 4 bytes declared in
                    // ContentLength64 have been written.
                    using (System.IO.Stream output = response.OutputStream)
                    {
                        await output.WriteAsync(buffer, 0, buffer.Length);
                    }
                    response.Close();
                });
                httpListenerContext = null;
            }
        }

        private async Task ReceivePostDataScanStatus()
        {
            HttpListener httpListener = new HttpListener();
            httpListener.Prefixes.Add("http://*:8090/");
            httpListener.Start();
            while (true)
            {
                Thread.Sleep(50);
                HttpListenerContext httpListenerContext = await httpListener.GetContextAsync();
                HttpListenerRequest request = httpListenerContext.Request;
                HttpListenerResponse response = httpListenerContext.Response;
                _ = Task.Run(async () =>
                {
                    string responseString = "true";
                    // Construct a response.
                    byte[] buffer = System.Text.Encoding.UTF8.GetBytes(responseString);
                    // Get a response stream and write the response to it.
                    response.ContentLength64 = buffer.Length;
                    using (System.IO.Stream output = response.OutputStream)
                    {
                        await output.WriteAsync(buffer, 0, buffer.Length);
                    }
                    // The reply has already been sent before this check, so the caller gets "true"
                    // whatever the query says. Only the first value counts: ?a=logoutx matches,
                    // but ?a=x&b=logoutx does not.
                    if (request.IsLocal && request.QueryString[0] == "logoutx")
                    {
                        realS = false;
                        // This runs on the pool thread, after realS has been changed.
                        showListDatabase();
                    }
                    else if (request.IsLocal && request.QueryString[0] == "loginx")
                    {
                        realS = true;
                        showListDatabase();
                    }
                    response.Close();
                });
                httpListenerContext = null;
            }
        }


        #endregion
    }

}
