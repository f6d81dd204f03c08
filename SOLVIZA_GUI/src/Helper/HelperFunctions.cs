using System.Net;
using System.Text.RegularExpressions;

namespace SOLVIZA_GUI.Helper
{
    public class HelperFunctions
    {
        /// <summary>
        /// Returns true only if the page can be opened; any exception, including no network, gives
        /// false.
        /// </summary>
        public static bool CheckForInternetConnection() //static method, it has no sender so we cant use events in here
        {
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    // The response stream is opened only to prove the connection and is disposed
                    // at once.
                    using (webClient.OpenRead(System.Configuration.ConfigurationManager.AppSettings["InternetCheckAddress"])) //Internet yok iken problem olmamasi icin bu sekilde yapilmasi gerekli
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        public static bool IsEmailAddressValid(string emailaddress)
        {
            // The domain parts after the first must be groups of at least two word characters, so
            // a longer final part such as ".info" is taken too.
            Regex emailexpression = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            Match emailexpressionmatch = emailexpression.Match(emailaddress);
            if (emailexpressionmatch.Success)
                return true;
            else
                return false;
        }
    }
}
