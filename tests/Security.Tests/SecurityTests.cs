/*
 * xUnit tests that play the web service with an HttpListener, answer each request the code under
 * test makes, and check its path, query values and outcome. Listen opens a listener on one prefix.
 * Answer waits for a single request, writes the given body and returns the request for inspection.
 * The library tests call provider on a worker task while the test thread answers, then call again
 * after the listener is disposed to cover an unreachable service.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DortaLia;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Plays the web service on the WebServiceUrl of a config: the tests' own App.config for the
    /// library, each program's config for its start. It never grants the licence.
    /// </summary>
    public class SecurityTests
    {
        private static readonly string ServiceUrl = ConfigurationManager.AppSettings["WebServiceUrl"];

        private static HttpListener Listen(string url)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            return listener;
        }

        private static HttpListenerRequest Answer(HttpListener listener, string answer)
        {
            // Waiting with a timeout turns a request that never comes into a failed assertion
            // after 30 seconds instead of a hung test.
            Task<HttpListenerContext> next = listener.GetContextAsync();
            Assert.True(next.Wait(30000), "no request arrived");
            byte[] body = Encoding.UTF8.GetBytes(answer);
            next.Result.Response.OutputStream.Write(body, 0, body.Length);
            // Closing sends the response, and the caller's DownloadString returns only after this.
            next.Result.Response.Close();
            return next.Result.Request;
        }

        [Theory]
        [InlineData("LinkNFCCard.exe")]
        [InlineData("OpenID.exe")]
        public void UnlicensedStartAsksForTheLicenceAndPings(string exe)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe);
            // Each exe is pointed at the URL in its own config, so the listener must use that
            // prefix rather than ServiceUrl.
            string url = ConfigurationManager.OpenExeConfiguration(path).AppSettings.Settings["WebServiceUrl"].Value;
            using (HttpListener listener = Listen(url))
            using (Process program = Process.Start("mono", "\"" + path + "\""))
            {
                try
                {
                    // Order matters: the licence check comes first, and answering False drives the
                    // program down the unlicensed path that then pings.
                    HttpListenerRequest licence = Answer(listener, "False");
                    Assert.Equal("/licensed", licence.Url.AbsolutePath);
                    Assert.Equal(Environment.MachineName, licence.QueryString["machine"]);
                    Assert.Equal("/ping", Answer(listener, "OK").Url.AbsolutePath);
                }
                finally
                {
                    // In finally, so the started program never outlives the test, whether the
                    // assertions passed or failed.
                    program.Kill();
                }
            }
        }

        [Fact]
        public async Task LicenceCheckIsFalseWhenRefusedOrUnreachable()
        {
            using (HttpListener listener = Listen(ServiceUrl))
            {
                // Run on another task because the call blocks until Answer responds on this
                // thread.
                Task<bool> licensed = Task.Run(() => provider.SmartLoginIsLicensed());
                Answer(listener, "False");
                Assert.False(await licensed);
            }

            // The listener is closed by now, so the request fails and the catch returns false.
            Assert.False(provider.SmartLoginIsLicensed());
        }

        [Fact]
        public async Task PingCarriesMessageAndMachineAndThrowsWhenUnreachable()
        {
            using (HttpListener listener = Listen(ServiceUrl))
            {
                // The ampersand checks escaping: unescaped, it would split the query and message
                // would read only "card ".
                Task ping = Task.Run(() => provider.Start_Web_Ping("card & reader"));
                HttpListenerRequest request = Answer(listener, "OK");
                Assert.Equal("/ping", request.Url.AbsolutePath);
                Assert.Equal(Environment.MachineName, request.QueryString["machine"]);
                Assert.Equal("card & reader", request.QueryString["message"]);
                await ping;
            }

            // With nothing listening, the WebException escapes Start_Web_Ping; ThrowsAny also
            // accepts derived exception types.
            Assert.ThrowsAny<WebException>(() => provider.Start_Web_Ping(""));
        }

        [Fact]
        public void NFCTokenShowsTheFlagItWasGiven()
        {
            // Both values are tried so the check box is shown to follow the flag rather than a
            // default.
            foreach (bool ignoreCard in new[] { true, false })
            {
                object flag = ignoreCard;
                using (NFCToken dialog = new NFCToken(ref flag))
                {
                    Assert.Equal(ignoreCard, dialog.Controls.OfType<CheckBox>().Single().Checked);
                }
            }
        }
    }
}
