/*
 * Exercises mail sending, IP look-ups, news fetching and web logging against a Python stub that
 * serves HTTP and SMTP on loopback ports. Each test gets a fresh stub: SetUp starts it with
 * "--data ." and points the application's settings at it, and TearDown stops it. Sent mail is read
 * back as files from an outbox folder, and logged web requests as lines of weblog.txt, both in the
 * working directory. The failure test kills the stub itself, which is why TearDown checks whether
 * the process is still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tabunganku.Tests
{
    /// <summary>Runs the mails, look-ups, news and web logs against stubs/servers.py.</summary>
    public class ServerTests : FormTestBase
    {
        /// <summary>
        /// The stub process for the current test; it is replaced in every SetUp.
        /// </summary>
        Process servers;
        int smtpPort;

        [SetUp]
        public void StartServers()
        {
            string root = TestContext.CurrentContext.TestDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "servers.py")))
            {
                root = Path.GetDirectoryName(root);
            }
            // Both ports are picked fresh for each test so consecutive stubs do not collide on a
            // port.
            int httpPort = FreePort();
            smtpPort = FreePort();
            // Standard output is redirected so the readiness line below can be read from the stub.
            servers = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" --http-port {1} --smtp-port {2} --data .", Path.Combine(root, "stubs", "servers.py"), httpPort, smtpPort))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocks until the stub prints its first line, so no test starts before the servers
            // are listening.
            StringAssert.StartsWith("web site on", servers.StandardOutput.ReadLine());
            // Passes the stub's HTTP base URL and SMTP port to PointSettings, so the code under
            // test talks only to the stub.
            PointSettings("http://127.0.0.1:" + httpPort + "/", smtpPort);
        }

        [TearDown]
        public void StopServers()
        {
            // The stub may already be dead, because SendingWithMailServerDownReportsFailure kills
            // it; only a running process is killed.
            if (!servers.HasExited)
            {
                servers.Kill();
            }
            servers.WaitForExit();
        }

        /// <summary>
        /// Binding to port 0 makes the OS choose a free loopback port, which is read back and
        /// released so the stub can bind it.
        /// </summary>
        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Sorted by file name; tests index the result assuming this order matches the order in
        /// which mails were sent.
        /// </summary>
        static string[] Mails()
        {
            return Directory.GetFiles("outbox").OrderBy(f => f).Select(File.ReadAllText).ToArray();
        }

        static string Log(int line)
        {
            // Undoes form encoding: plus becomes space first, then percent escapes are decoded, so
            // "a+b%26c" reads as "a b&c".
            return Uri.UnescapeDataString(File.ReadAllLines("weblog.txt")[line].Replace('+', ' '));
        }

        [Test]
        public void MailsCarryCodeAndEncodedName()
        {
            Verif verif = new Verif();
            // The name contains angle brackets so the body can be checked for HTML escaping.
            Assert.IsTrue(verif.SendKode("budi@mail.example", "Budi <B> Santoso", "AAAAA-BBBBB-CCCCC"));
            Assert.IsTrue(verif.SendKodeForgot("budi@mail.example", "QWERTYUIOP", "Budi & Ani"));
            verif.SuccessNotif("budi@mail.example", "Budi");
            string[] mails = Mails();
            // Each of the three calls must produce exactly one mail file.
            Assert.AreEqual(3, mails.Length);
            StringAssert.Contains("Subject: Verifikasi Tabunganku", mails[0]);
            StringAssert.Contains("Halo Budi &lt;B&gt; Santoso,", mails[0]);
            StringAssert.Contains("<b>AAAAA-BBBBB-CCCCC</b>", mails[0]);
            StringAssert.Contains("To: budi@mail.example", mails[0]);
            StringAssert.Contains("Subject: Verifikasi Lupa Password", mails[1]);
            StringAssert.Contains("Halo Budi &amp; Ani,", mails[1]);
            StringAssert.Contains("<b>QWERTYUIOP</b>", mails[1]);
            StringAssert.Contains("Subject: Pendaftaran Tabunganku Sukses!", mails[2]);
            StringAssert.Contains("Halo Budi,", mails[2]);
        }

        [Test]
        public void DeveloperLogReportsIpAndLocation()
        {
            new Verif().DeveloperLog("budi@mail.example", "budi", "Budi", "Santoso");
            string mail = Mails().Single();
            StringAssert.Contains("Subject: Laporan Pendaftaran Akun! | budi@mail.example", mail);
            StringAssert.Contains("To: admin@mailer.example", mail);
            StringAssert.Contains("Nama: Budi Santoso", mail);
            StringAssert.Contains("IP: 127.0.0.1", mail);
            StringAssert.Contains("Lokasi: Indonesia / Jakarta (-6.2 / 106.8)", mail);
        }

        [Test]
        public void LookupsReadAddressAndLocation()
        {
            Verif verif = new Verif();
            Assert.AreEqual("127.0.0.1", verif.getIP());
            Assert.AreEqual("Indonesia", verif.getIPCountry("127.0.0.1"));
            Assert.AreEqual("Jakarta", verif.getIPCity("127.0.0.1"));
            Assert.AreEqual("-6.2", verif.getIPLatitute("127.0.0.1"));
            Assert.AreEqual("106.8", verif.getIPLongtitude("127.0.0.1"));
            Assert.AreEqual("Bandung", verif.getIPCity("203.0.113.7"));
            // An address the stub does not know yields null rather than an empty string, also on a
            // fresh instance.
            Assert.IsNull(verif.getIPCity("192.0.2.1"));
            Assert.IsNull(new Verif().getIPCountry("192.0.2.1"));
        }

        [Test]
        public void NewsReturnsItsLines()
        {
            News news = new News();
            // Calls GetNews three times before checking that the news array holds exactly three
            // lines.
            for (int i = 0; i < 3; i++)
            {
                news.GetNews();
            }
            Assert.AreEqual(3, news.news.Length);
            Assert.AreEqual("Menabung sedikit demi sedikit, lama-lama menjadi bukit.", news.news[0]);
            Assert.AreEqual("Bayar target hanya ketika tabungan sudah mencukupi.", news.news[2]);
        }

        [Test]
        public void AddedAndPaidTargetsLeaveTheirLogs()
        {
            AddUser("alice", 1000000);
            Form target = Program.CreateForm(new[] { "target", "alice" });
            target.Show();
            // The date is fixed before adding so the logged date and time are predictable.
            Find<DateTimePicker>(target, "dateMenabung").Value = new DateTime(2026, 12, 1, 21, 30, 0);
            AddTargetInForm(target, "Laptop", "600000", "6", "Kuliah");
            // The log is written asynchronously, so the UI is pumped for up to five seconds until
            // the file appears.
            Assert.IsTrue(Pump(() => File.Exists("weblog.txt"), 5000));
            // Amounts are logged with thousands separators, and the monthly cost is 600,000 / 6 =
            // 100,000.
            Assert.AreEqual("/Tabunganku/LogTarget username=alice&email=alice@mail.example&target=Laptop&keperluan=Kuliah&jangka=6&biaya=600,000&biayaPerbulan=100,000&tanggal=01-12-2026+21:30&ip=127.0.0.1", Log(0));

            Form notifikasi = Program.CreateForm(new[] { "notifikasi", "alice" });
            notifikasi.Show();
            // Queues answers for the dialogs the notification shows when the picture box is
            // clicked.
            Answer(DialogResult.Yes, DialogResult.OK, DialogResult.No);
            Click(Find<Control>(notifikasi, "pictureBox"));
            Assert.IsTrue(Pump(() => File.ReadAllLines("weblog.txt").Length == 2, 5000));
            // Only the date part is checked because the log carries the current time.
            StringAssert.StartsWith("/Tabunganku/LogWithdraw username=alice&email=alice@mail.example&nominal=600,000&tanggal=" + DateTime.Now.ToString("dd-MM-yyyy "), Log(1));
            StringAssert.EndsWith("&ip=127.0.0.1&asal=Tabungan&keperluan=Membayar Target", Log(1));
        }

        [Test]
        public void SendingWithMailServerDownReportsFailure()
        {
            // The stub is stopped before sending, so the SMTP connection fails and both send
            // methods must return false with nothing in the outbox.
            servers.Kill();
            servers.WaitForExit();
            Assert.IsFalse(new Verif().SendKode("budi@mail.example", "Budi", "AAAAA-BBBBB-CCCCC"));
            Assert.IsFalse(new Verif().SendKodeForgot("budi@mail.example", "QWERTYUIOP", "Budi"));
            Assert.IsEmpty(Mails());
        }
    }
}
