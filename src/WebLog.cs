using System.Collections.Specialized;
using System.Net;

namespace Tabunganku
{
    /// <summary>
    /// Sends the program's activity logs to its web site: an HTTP POST of the fields to a log
    /// page under the WebSite setting.
    /// </summary>
    public class WebLog
    {
        public void SendLogTarget(string username, string email, string target, string keperluan, string jangka, string biaya, string biayaPerbulan, string tanggal, string ip)
        {
            Send("LogTarget", new NameValueCollection
            {
                { "username", username }, { "email", email }, { "target", target }, { "keperluan", keperluan }, { "jangka", jangka },
                { "biaya", biaya }, { "biayaPerbulan", biayaPerbulan }, { "tanggal", tanggal }, { "ip", ip }
            });
        }

        public void SendLogWithdraw(string username, string email, string nominal, string tanggal, string ip, string asal, string keperluan)
        {
            Send("LogWithdraw", new NameValueCollection
            {
                { "username", username }, { "email", email }, { "nominal", nominal }, { "tanggal", tanggal }, { "ip", ip },
                { "asal", asal }, { "keperluan", keperluan }
            });
        }

        private void Send(string page, NameValueCollection fields)
        {
            // The logs run on their own threads, where an exception would end the program.
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.UploadValues(Properties.Settings.Default.WebSite + "Tabunganku/" + page, fields);
                }
            }
            catch
            {
                //Suppress Error
            }
        }
    }
}
