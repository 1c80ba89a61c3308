/*
 * Starts the program and picks its first form: the setup form while the Initialize setting is on,
 * otherwise a form chosen by the command-line words through CreateForm. CreateForm returns null
 * for words it can't use, and Main then runs no message loop, so the process ends after printing
 * to the console. TargetNames reads the user's targets from the SQLite file for the notification
 * form. The code form gets its three parts here, while a background thread mails them.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Threading;
using System.Windows.Forms;

namespace Tabunganku
{
    static class Program
    {
        /// <summary>
        /// While the Initialize setting is on, each launch runs the setup. After that, the
        /// arguments name the form to open: target USERNAME, notifikasi USERNAME, games, or
        /// kode EMAIL NAMA_DEPAN NAMA_BELAKANG.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            new DataTabungan().InitProperties();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form form = Properties.Settings.Default.Initialize ? new Initializing() : CreateForm(args);
            if (form != null)
            {
                Application.Run(form);
            }
        }

        internal static Form CreateForm(string[] args)
        {
            // With no arguments the switch sees an empty string and falls to the usage text. A
            // known word without enough arguments, such as "target" alone, fails its when clause
            // and lands there too.
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "target" when args.Length > 1:
                    return new Target { username = args[1] };
                case "notifikasi" when args.Length > 1:
                    List<string> targets = TargetNames(args[1]);
                    // A count of 1 means only the blank page-0 entry is present, so the user has
                    // no target rows.
                    if (targets.Count == 1)
                    {
                        Console.WriteLine("Tidak ada target untuk " + args[1]);
                        return null;
                    }
                    return new Notifikasi { username = args[1], targets = targets };
                case "games":
                    return new Games();
                case "kode" when args.Length > 3:
                    Verif verif = new Verif();
                    // Three 5-character parts. The mail gets them joined with hyphens into one
                    // 17-character code, and the form gets the array to compare each box against.
                    string[] kode = { verif.RandomString(5), verif.RandomString(5), verif.RandomString(5) };
                    string namaDepan = args[2], namaBelakang = args[3];
                    // Sending runs on its own thread, so the form is returned and shown without
                    // waiting for the mail server; a failure only reaches the console.
                    new Thread(() =>
                    {
                        if (!verif.SendKode(args[1], namaDepan + " " + namaBelakang, kode[0] + "-" + kode[1] + "-" + kode[2]))
                        {
                            Console.WriteLine("Kode gagal dikirim ke " + args[1]);
                        }
                    }).Start();
                    return new Kode { kode = kode, email = args[1], namaDepan = namaDepan, namaBelakang = namaBelakang };
                default:
                    Console.WriteLine("Usage: Tabunganku.exe target USERNAME | notifikasi USERNAME | games | kode EMAIL NAMA_DEPAN NAMA_BELAKANG");
                    return null;
            }
        }

        /// <summary>
        /// An empty first entry (page 0), then the user's targets, oldest first.
        /// </summary>
        private static List<string> TargetNames(string username)
        {
            // The blank first entry keeps list indexes equal to page numbers, so page 1 is the
            // first target.
            List<string> targets = new List<string> { string.Empty };
            using (SQLiteConnection koneksi = new SQLiteConnection(new DataTabungan().getConnections()))
            {
                koneksi.Open();
                SQLiteCommand cmd = new SQLiteCommand("SELECT Target FROM Target WHERE Username = @username ORDER BY ID", koneksi);
                cmd.Parameters.Add(new SQLiteParameter("@username", username));
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    targets.Add(reader["Target"].ToString());
                }
            }
            return targets;
        }
    }
}
