/*
 * Downloads news lines from the configured NewsSite: a count read from NewsLength.txt sizes the
 * news array, then that many lines of news.tbnk fill it. GetNews must run before news is read, and
 * both requests append the file name directly to the site setting.
 */
using System.IO;
using System.Net;

namespace Tabunganku
{
    public class News
    {
        public string[] news;

        /// <summary>
        /// Get News Length
        /// </summary>
        /// <returns></returns>
        public string GetNewsLength()
        {
            string domain = Properties.Settings.Default.NewsSite;
            string url = "NewsLength.txt";
            WebRequest webRequest = WebRequest.Create(domain + url);
            WebResponse webResponse = webRequest.GetResponse();
            Stream stream = webResponse.GetResponseStream();
            StreamReader reader = new StreamReader(stream);
            string length = reader.ReadLine();
            // Closing the reader ends the response, so its connection is free for the next call.
            reader.Close();
            return length;
        }

        /// <summary>
        /// Get News
        /// </summary>
        public void GetNews()
        {
            // int.Parse throws if the first line is missing or not a number; if news.tbnk has
            // fewer lines than the count, the remaining entries stay null.
            news = new string[int.Parse(GetNewsLength())];
            string domain = Properties.Settings.Default.NewsSite;
            string url = "news.tbnk";
            WebRequest webRequest = WebRequest.Create(domain + url);
            WebResponse webResponse = webRequest.GetResponse();
            Stream stream = webResponse.GetResponseStream();
            StreamReader reader = new StreamReader(stream);
            for (int i = 0; i < news.Length; i++)
            {
                news[i] = reader.ReadLine();
            }
            reader.Close();

        }

    }
}
