/*
 * Builds random verification codes, checks address syntax and sends the app's HTML mails. Each
 * sender downloads a template from the configured WebSite, fills its placeholders and sends it
 * through SMTP, using a password that Stream() reads from the same site. The three user mails
 * catch every failure and return false, while DeveloperLog lets exceptions reach its caller.
 * DeveloperLog also chains getIP into four geo lookups, and each lookup downloads and parses the
 * same GeoIpUrl reply again. The lookup methods keep their latest result in instance fields, and
 * each call resets its own field to null before it starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Tabunganku
{
    public class Verif
    {
        /// <summary>
        /// Cryptographic source for NextIndex; each character of RandomString draws four bytes from
        /// it, and more when a draw is rejected.
        /// </summary>
        private RandomNumberGenerator random = RandomNumberGenerator.Create();
        /// <summary>
        /// Each field holds the latest result of one lookup method: ip for getIP, loc for
        /// getIPCountry, loc2 for getIPCity, and koordinat and koordinat2 for the coordinates.
        /// Every call overwrites its field, so calls running at the same time on one instance share
        /// it.
        /// </summary>
        private string ip, loc, loc2, koordinat, koordinat2;
        /// <summary>
        /// Draws each of length characters on its own from 36 uppercase letters and digits. A
        /// length of 0 gives an empty string, and a negative length makes Enumerable.Repeat throw.
        /// </summary>
        public string RandomString(int length)
        {
            return new string(Enumerable.Repeat("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", length)
              .Select(s => s[NextIndex(s.Length)]).ToArray());
        }
        /// <summary>
        /// Returns an index in 0..max-1 with equal odds for each by rejection sampling; max must be
        /// positive, because zero divides by zero.
        /// </summary>
        private int NextIndex(int max)
        {
            byte[] buffer = new byte[4];
            // Largest multiple of max that fits in a uint, so each remainder is equally likely.
            // For max 36, 4294967295 % 36 = 3, so limit = 4294967292, and values 0 to 4294967291
            // give exactly 119304647 draws per index.
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)max);
            uint value;
            do
            {
                // Values at or above limit are drawn again; for max 36 only 4 of the 2^32 values
                // are rejected, so the loop almost always runs once.
                random.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            return (int)(value % (uint)max);
        }
        public bool ValidEmail(string email)
        {
            Regex regex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            Match match = regex.Match(email);
            if (match.Success)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Mails a signup code; username is HTML-encoded into the template, but kode is inserted as
        /// given.
        /// </summary>
        public bool SendKode(string email, string username, string kode)
        {
            // Any failure, including download, a malformed address in To.Add, the password fetch
            // and SMTP, returns false, so the caller can tell whether the mail went out.
            try
            {
                //Body
                string body;
                using (WebClient client = new WebClient())
                {
                    body = client.DownloadString(Properties.Settings.Default.WebSite + "Tabunganku/Verifikasi.html");
                    // String.Replace is case-sensitive and replaces every occurrence, so the
                    // template must contain "Username" and "XXXXX-XXXXX-XXXXX" exactly as written;
                    // a missing placeholder leaves that part of the body unchanged.
                    body = body.Replace("Username", WebUtility.HtmlEncode(username)).Replace("XXXXX-XXXXX-XXXXX", kode);
                    
                }
                //Sending Email
                MailMessage message = new MailMessage();
                SmtpClient smtp = new SmtpClient(Properties.Settings.Default.SmtpHost);
                message.From = new MailAddress("admin@mailer.example", "Admin Tabunganku");
                // To.Add parses the address itself; ValidEmail is not called here, so a string the
                // parser rejects ends in the catch.
                message.To.Add(email);
                message.Subject = "Verifikasi Tabunganku";
                message.Body = body;
                message.IsBodyHtml = true;
                smtp.Port = Properties.Settings.Default.SmtpPort;
                // Stream() runs at send time, so every mail makes one extra request to the website
                // to fetch the password.
                smtp.Credentials = new System.Net.NetworkCredential("admin@mailer.example", Stream());
                smtp.EnableSsl = Properties.Settings.Default.SmtpSsl;
                smtp.Send(message);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same flow as SendKode, but kode comes before username in the parameter list, and the
        /// code placeholder is ten X characters without hyphens. Swapping the arguments still
        /// compiles and fills the wrong fields.
        /// </summary>
        public bool SendKodeForgot(string email, string kode, string username)
        {
            try
            {
                //Body
                string body;
                using (WebClient client = new WebClient())
                {
                    body = client.DownloadString(Properties.Settings.Default.WebSite + "Tabunganku/Forgot.html");
                    body = body.Replace("Username", WebUtility.HtmlEncode(username)).Replace("XXXXXXXXXX", kode);
                }
                //Sending Email
                MailMessage message = new MailMessage();
                SmtpClient smtp = new SmtpClient(Properties.Settings.Default.SmtpHost);
                message.From = new MailAddress("admin@mailer.example", "Admin Tabunganku");
                message.To.Add(email);
                message.Subject = "Verifikasi Lupa Password";
                message.Body = body;
                message.IsBodyHtml = true;
                smtp.Port = Properties.Settings.Default.SmtpPort;
                smtp.Credentials = new System.Net.NetworkCredential("admin@mailer.example", Stream());
                smtp.EnableSsl = Properties.Settings.Default.SmtpSsl;
                smtp.Send(message);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Sends the signup-complete mail; only the username placeholder is filled, and failures
        /// return false like the other senders.
        /// </summary>
        public bool SuccessNotif(string email, string username)
        {
            try
            {
                //Body
                string body;
                using (WebClient client = new WebClient())
                {
                    body = client.DownloadString(Properties.Settings.Default.WebSite + "Tabunganku/Success.html");
                    body = body.Replace("Username", WebUtility.HtmlEncode(username));
                }
                //Sending Email
                MailMessage message = new MailMessage();
                SmtpClient smtp = new SmtpClient(Properties.Settings.Default.SmtpHost);
                message.From = new MailAddress("admin@mailer.example", "Admin Tabunganku");
                message.To.Add(email);
                message.Subject = "Pendaftaran Tabunganku Sukses!";
                message.Body = body;
                message.IsBodyHtml = true;
                smtp.Port = Properties.Settings.Default.SmtpPort;
                smtp.Credentials = new System.Net.NetworkCredential("admin@mailer.example", Stream());
                smtp.EnableSsl = Properties.Settings.Default.SmtpSsl;
                smtp.Send(message);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Deletes every run from "&lt;" to the next "&gt;", so "&lt;b&gt;x&lt;/b&gt;" becomes "x";
        /// a "&lt;" with no later "&gt;" stays.
        /// </summary>
        public string RemoveMarkup(string html)
        {
            return Regex.Replace(html, @"<[^>]*>", string.Empty);
        }
        /// <summary>
        /// Asks the CheckIpUrl service for the public address and cleans the text after the first
        /// colon, writing either the result or the error message to the console.
        /// </summary>
        public string getIP()
        {
            ip = null;
            try
            {
                using (WebClient client = new WebClient())
                {
                    string page = client.DownloadString(Properties.Settings.Default.CheckIpUrl);
                    string[] IPsplit = page.Split(':');
                    // Keeps the text after the first colon only. If the response has no colon, the
                    // index throws and the catch returns null.
                    ip = IPsplit[1];
                    ip = ip.Trim();
                    // Removes every "if" substring anywhere in the text, not only at the ends.
                    ip = ip.Replace("if", "");
                    // Tags are stripped after trimming, so spaces next to a removed tag stay; "x
                    // <br>" becomes "x " with a trailing space.
                    ip = RemoveMarkup(ip);
                }
                Console.WriteLine("[Notif]" + ip);
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }
            // On failure this returns null, never a value from an earlier call.
            return ip;
        }
        /// <summary>
        /// Downloads GeoIpUrl with ip appended, without URL encoding, and returns the text of the
        /// CountryName element.
        /// </summary>
        public string getIPCountry(string ip)
        {
            loc = null;
            try
            {
                using (WebClient client = new WebClient())
                {
                    // The URL is logged with the "[Error]" label before every download, whether or
                    // not the download fails.
                    Console.WriteLine("[Error]" + Properties.Settings.Default.GeoIpUrl + ip);
                    string xml = client.DownloadString(Properties.Settings.Default.GeoIpUrl + ip);
                    XmlDocument XMLDocument = new XmlDocument();
                    // With no resolver set, LoadXml does not fetch external DTDs or entities that
                    // the reply refers to.
                    XMLDocument.XmlResolver = null;
                    XMLDocument.LoadXml(xml);
                    XmlNodeList xmlArea = XMLDocument.GetElementsByTagName("CountryName");

                    // The text of the last matching element wins. If no element matches, or the
                    // lookup fails, the result is null.
                    foreach (XmlNode xmlResult in xmlArea)
                    {
                        loc = xmlResult.InnerText;
                    }
                }
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }
            
            return loc;
        }
        /// <summary>
        /// Same request and parsing as getIPCountry, but reads the City element into loc2 and does
        /// not log the URL.
        /// </summary>
        public string getIPCity(string ip)
        {
            loc2 = null;
            try
            {
                using (WebClient client = new WebClient())
                {
                    string xml = client.DownloadString(Properties.Settings.Default.GeoIpUrl + ip);
                    XmlDocument XMLDocument = new XmlDocument();
                    XMLDocument.XmlResolver = null;
                    XMLDocument.LoadXml(xml);
                    XmlNodeList xmlArea = XMLDocument.GetElementsByTagName("City");

                    foreach (XmlNode xmlResult in xmlArea)
                    {
                        loc2 = xmlResult.InnerText;
                    }
                }
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }

            return loc2;
        }
        /// <summary>
        /// Same as getIPCity but for the Latitude element; the value is returned as raw text and is
        /// not parsed as a number.
        /// </summary>
        public string getIPLatitute(string ip)
        {
            koordinat = null;
            try
            {
                using (WebClient client = new WebClient())
                {
                    string xml = client.DownloadString(Properties.Settings.Default.GeoIpUrl + ip);
                    XmlDocument XMLDocument = new XmlDocument();
                    XMLDocument.XmlResolver = null;
                    XMLDocument.LoadXml(xml);
                    XmlNodeList xmlArea = XMLDocument.GetElementsByTagName("Latitude");

                    foreach (XmlNode xmlResult in xmlArea)
                    {
                        koordinat = xmlResult.InnerText;
                    }
                }
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }

            return koordinat;
        }
        /// <summary>
        /// Same as getIPLatitute but for the Longitude element, stored in koordinat2.
        /// </summary>
        public string getIPLongtitude(string ip)
        {
            koordinat2 = null;
            try
            {
                using (WebClient client = new WebClient())
                {
                    string xml = client.DownloadString(Properties.Settings.Default.GeoIpUrl + ip);
                    XmlDocument XMLDocument = new XmlDocument();
                    XMLDocument.XmlResolver = null;
                    XMLDocument.LoadXml(xml);
                    XmlNodeList xmlArea = XMLDocument.GetElementsByTagName("Longitude");

                    foreach (XmlNode xmlResult in xmlArea)
                    {
                        koordinat2 = xmlResult.InnerText;
                    }
                }
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message);
            }

            return koordinat2;
        }
        /// <summary>
        /// Emails a signup report with the user's details and IP location to the sender's own
        /// address. There is no try/catch here, so failures of the template download, Stream() or
        /// Send propagate to the caller.
        /// </summary>
        public void DeveloperLog(string email, string username, string namaDepan, string namaBelakang)
        {
            //Body
            String body;
            string ip;
            // getIP returns null on failure. WebUtility.HtmlEncode then yields null,
            // String.Replace with a null value deletes "field_ip", and the four lookups request
            // GeoIpUrl with nothing appended.
            ip = getIP();
            using (WebClient client = new WebClient())
            {
                body = client.DownloadString(Properties.Settings.Default.WebSite + "Tabunganku/Admin.html");
                // The location is built from four separate downloads, run left to right. Each
                // failed lookup contributes an empty piece, so if all four fail the text is " /  (
                // / )".
                body = body.Replace("field_username", WebUtility.HtmlEncode(username))
                    .Replace("field_email", WebUtility.HtmlEncode(email))
                    .Replace("field_namaTampilan", WebUtility.HtmlEncode(namaDepan + " " + namaBelakang))
                    .Replace("field_ip", WebUtility.HtmlEncode(ip))
                    .Replace("field_Lokasi", WebUtility.HtmlEncode(getIPCountry(ip) + " / " + getIPCity(ip) + " (" + getIPLatitute(ip) + " / " + getIPLongtitude(ip) + ")"));
            }
            //Sending Email
            MailMessage message = new MailMessage();
            SmtpClient smtp = new SmtpClient(Properties.Settings.Default.SmtpHost);
            message.From = new MailAddress("admin@mailer.example", "Admin Tabunganku");
            message.To.Add("admin@mailer.example");
            message.Subject = "Laporan Pendaftaran Akun! | " + email;
            message.Body = body;
            message.IsBodyHtml = true;
            smtp.Port = Properties.Settings.Default.SmtpPort;
            smtp.Credentials = new System.Net.NetworkCredential("admin@mailer.example", Stream());
            smtp.EnableSsl = Properties.Settings.Default.SmtpSsl;
            smtp.Send(message);
        }
        /// <summary>
        /// Fetches WebSite + "Response.txt" and returns its first line, which every sender passes
        /// as the SMTP password. An empty file gives null, and request errors propagate to the
        /// caller.
        /// </summary>
        public string Stream()
        {
            string result;
            string siteUrl = Properties.Settings.Default.WebSite;
            string pageName = "Response.txt";
            // Like the template URLs, this appends to WebSite with no separator, so the setting's
            // trailing slash decides the path.
            WebRequest File = WebRequest.Create(siteUrl + pageName);
            WebResponse FileResponse = File.GetResponse();
            Stream FileStream = FileResponse.GetResponseStream();
            StreamReader reader = new StreamReader(FileStream);
            // Only the first line is used; its line break is not part of the result, and later
            // lines are ignored.
            result = reader.ReadLine();
            // Closing the reader ends the response, so its connection is free for the next mail.
            reader.Close();
            return result;
        }
    }
}
