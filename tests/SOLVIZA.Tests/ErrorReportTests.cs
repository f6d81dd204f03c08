/*
 * Checks HelperFunctions.IsEmailAddressValid against well-formed addresses and against ones with
 * no "@", no dot after it, a space, or nothing at all. It also checks that
 * CheckForInternetConnection reports false while nothing listens on the configured address, and
 * true while a local HttpListener answers there with status 200.
 */
using System.Net;
using SOLVIZA_GUI.Helper;
using Xunit;

namespace SOLVIZA.Tests
{
    public class ErrorReportTests
    {
        [Theory]
        [InlineData("kullanici@ornek.com", true)]
        [InlineData("ad.soyad-1@ornek.com.tr", true)]
        [InlineData("kullanici@ornek.info", true)]
        [InlineData("kullanici.ornek.com", false)]
        [InlineData("kullanici@ornek", false)]
        [InlineData("ad soyad@ornek.com", false)]
        [InlineData("", false)]
        public void EmailAddressForms(string address, bool valid)
        {
            Assert.Equal(valid, HelperFunctions.IsEmailAddressValid(address));
        }

        [Fact]
        public void ConnectionCheckOpensTheConfiguredAddress()
        {
            // App.config points the check at http://localhost:8025/ on this machine.
            Assert.False(HelperFunctions.CheckForInternetConnection());

            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://localhost:8025/");
                listener.Start();
                // BeginGetContext returns at once and serves a single request, so the check that
                // follows must succeed on its first request.
                listener.BeginGetContext(result =>
                {
                    HttpListenerContext context = listener.EndGetContext(result);
                    context.Response.StatusCode = 200;
                    context.Response.Close(new byte[] { (byte)'O', (byte)'K' }, false);
                }, null);

                Assert.True(HelperFunctions.CheckForInternetConnection());
            }
        }
    }
}
