/*
 * Gives each test a working directory holding its own copy of Tabungan.db, built once per run in a
 * template folder by calling Initializing's table methods through reflection. CreateFolder runs
 * before each test, and RemoveFolder runs after it, restoring the old directory and deleting the
 * copy. Tests drive forms with Find, Click and Pump, queue message-box answers with Answer, and
 * read or seed the database with Sql, AddUser and AddTarget.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tabunganku.Tests
{
    /// <summary>
    /// Each test runs in its own temporary folder, where the program keeps Tabungan.db, with the
    /// tables made by Initializing. The outside addresses point at a closed port on this machine,
    /// and message boxes are answered in the order a test gives.
    /// </summary>
    public abstract class FormTestBase
    {
        /// <summary>
        /// Static, so the template is built by the first test in the run and reused by every
        /// fixture after it.
        /// </summary>
        static string template;
        string folder, oldFolder;
        readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread whenever messages are pumped, including
        /// inside a message box's own modal loop. That is how a box gets answered while the code
        /// that showed it is still blocked.
        /// </summary>
        System.Windows.Forms.Timer dialogTimer;

        protected readonly List<string> Captions = new List<string>();

        /// <summary>
        /// A fixture that returns false starts with no Tabungan.db at all.
        /// </summary>
        protected virtual bool WithTables { get { return true; } }

        [SetUp]
        public void CreateFolder()
        {
            oldFolder = Environment.CurrentDirectory;
            // Invariant culture makes amounts format with commas, as in "Rp85,714", on every
            // machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            if (template == null)
            {
                template = MakeFolder();
                // Tabungan.db is made in the current directory, so the template folder becomes
                // current first.
                Environment.CurrentDirectory = template;
                new DataTabungan().DataFileCreate();
                using (Initializing setup = new Initializing())
                {
                    foreach (string table in new[] { "User", "Deposit", "Withdraw", "Target", "Tabungan" })
                    {
                        // Each createTabel method is found by name and must return true.
                        Assert.IsTrue((bool)Invoke(setup, "createTabel" + table));
                    }
                }
            }
            folder = MakeFolder();
            if (WithTables)
            {
                File.Copy(Path.Combine(template, "Tabungan.db"), Path.Combine(folder, "Tabungan.db"));
            }
            Environment.CurrentDirectory = folder;
            // Pointing every outside address and the SMTP server at port 1 makes logs, lookups and
            // mail fail at once; the code test expects its send to fail.
            PointSettings("http://127.0.0.1:1/", 1);
        }

        [TearDown]
        public void RemoveFolder()
        {
            if (dialogTimer != null)
            {
                dialogTimer.Dispose();
                dialogTimer = null;
            }
            answers.Clear();
            Captions.Clear();
            // The list is copied first because disposing a form removes it from OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Environment.CurrentDirectory = oldFolder;
            // Pooled connections can keep the file open, which would make the delete fail. A
            // folder that still can't be removed is left behind.
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        static string MakeFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "tabunganku-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        protected static void PointSettings(string site, int smtpPort)
        {
            Properties.Settings settings = Properties.Settings.Default;
            // The indexer sets values in memory, including application-scoped ones that have no
            // setter.
            settings["WebSite"] = site;
            settings["NewsSite"] = site + "Tabunganku/";
            settings["CheckIpUrl"] = site + "checkip";
            settings["GeoIpUrl"] = site + "xml/";
            settings["SmtpHost"] = "127.0.0.1";
            settings["SmtpPort"] = smtpPort;
            settings["SmtpSsl"] = false;
        }

        protected static object Invoke(object target, string method, params object[] args)
        {
            // Finds public or non-public instance methods; an unknown name makes GetMethod return
            // null and the call throw.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Click(Control control)
        {
            // Calls the protected OnClick to raise Click directly, which also works on labels and
            // picture boxes used as buttons.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Lets the form's timers and awaited steps run until the condition holds.</summary>
        protected static bool Pump(Func<bool> until, int timeoutMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The condition is checked once more at the end, so one that turns true at the
            // deadline still counts.
            return until();
        }

        /// <summary>Answers the next message boxes in turn; their captions go to Captions.</summary>
        protected void Answer(params DialogResult[] results)
        {
            foreach (DialogResult result in results)
            {
                answers.Enqueue(result);
            }
            if (dialogTimer == null)
            {
                dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };
                dialogTimer.Tick += AnswerDialog;
                dialogTimer.Start();
            }
        }

        void AnswerDialog(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm" && form.Visible && answered.Add(form))
                {
                    Captions.Add(form.Text);
                    // An empty queue answers Cancel. When no button matches the result, the first
                    // button is clicked.
                    DialogResult result = answers.Count > 0 ? answers.Dequeue() : DialogResult.Cancel;
                    Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == result) ?? form.Controls.OfType<Button>().First();
                    button.PerformClick();
                }
            }
        }

        /// <summary>Fills the Target form's fields and presses "Tambah", answering its message box.</summary>
        protected void AddTargetInForm(Form target, string nama, string biaya, string jangka, string keperluan)
        {
            Find<Control>(target, "txtTarget").Text = nama;
            Find<Control>(target, "txtBiayaTarget").Text = biaya;
            Find<Control>(target, "txtJangkaBulan").Text = jangka;
            Find<Control>(target, "txtKeperluan").Text = keperluan;
            // The answer is queued before the click because the click doesn't return until the box
            // is closed.
            Answer(DialogResult.OK);
            Click(Find<Control>(target, "btnTambah"));
        }

        protected static object Sql(string sql, params object[] values)
        {
            using (SQLiteConnection connection = new SQLiteConnection(new DataTabungan().getConnections()))
            {
                connection.Open();
                SQLiteCommand command = new SQLiteCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.Add(new SQLiteParameter("@p" + i, values[i]));
                }
                // ExecuteScalar gives the first column of the first row, null when there are no
                // rows, and DBNull for a NULL value.
                return command.ExecuteScalar();
            }
        }

        protected static void AddUser(string username, int tabungan)
        {
            Sql("INSERT INTO User (Username, Password, Email, Nama_Depan, Nama_Belakang, Pertanyaan, Jawaban, Tabungan) VALUES (@p0, @p1, @p2, 'Budi', 'Santoso', 'Hewan peliharaan?', 'kucing', @p3)",
                username, new Password().HashPassword("rahasia"), username + "@mail.example", tabungan);
        }

        protected static void AddTarget(string username, string target, int biaya, int jangka, string keperluan)
        {
            // Biaya_Perbulan is integer division, e.g. 600000 / 6 = 100000; a jangka of 0 throws.
            Sql("INSERT INTO Target (Target, Biaya_Target, Jangka_Bulan, Keperluan, Biaya_Perbulan, Tanggal, Username) VALUES (@p0, @p1, @p2, @p3, @p4, '01-12-2026', @p5)",
                target, biaya, jangka, keperluan, biaya / jangka, username);
        }
    }
}
