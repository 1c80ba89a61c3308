/*
 * Drives the Initializing form through first-time database setup, with WithTables turned off so no
 * tables exist beforehand. A clean setup takes two launches: the first creates the database file
 * and asks for a restart, the second creates five tables and clears the persisted Initialize
 * setting. The second test shows that tables and rows left by an interrupted run survive setup. It
 * also shows that a file which is not a database leaves the form open with Initialize still set.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tabunganku.Tests
{
    public class SetupTests : FormTestBase
    {
        /// <summary>
        /// Overridden so the base class does not create tables, leaving their creation to the form.
        /// </summary>
        protected override bool WithTables { get { return false; } }

        [Test]
        public void SetupTakesTwoLaunchesThenClearsInitialize()
        {
            // Initialize is saved as true so the form sees setup as pending.
            Properties.Settings.Default.Initialize = true;
            Properties.Settings.Default.Save();

            Initializing first = new Initializing();
            first.Show();
            Assert.IsTrue(Pump(() => Find<Control>(first, "lblRestart").Text == "Restart Sekarang", 15000));
            Assert.IsTrue(File.Exists("Tabungan.db"));
            // After the first launch only the empty file exists; tables come on the second launch.
            Assert.AreEqual(0, Tables().Length);
            Assert.IsTrue(Properties.Settings.Default.Initialize);
            first.Dispose();

            Initializing second = new Initializing();
            second.Show();
            Assert.IsTrue(Pump(() => second.IsDisposed || !second.Visible, 20000));
            CollectionAssert.AreEquivalent(new[] { "User", "Deposit", "Withdraw", "Target", "Tabungan" }, Tables());
            // Reload reads the stored value, proving the form saved the change rather than only
            // setting it in memory.
            Properties.Settings.Default.Reload();
            Assert.IsFalse(Properties.Settings.Default.Initialize);
        }

        [Test]
        public void SetupKeepsTablesOfAnUnfinishedRunAndStopsOnError()
        {
            // Recreates an interrupted run: the database file plus only the User table, made by
            // calling the form's createTabelUser by name.
            new DataTabungan().DataFileCreate();
            using (Initializing unfinished = new Initializing())
            {
                Invoke(unfinished, "createTabelUser");
            }
            AddUser("alice", 500000);
            Properties.Settings.Default.Initialize = true;
            Properties.Settings.Default.Save();

            Initializing setup = new Initializing();
            setup.Show();
            Assert.IsTrue(Pump(() => setup.IsDisposed || !setup.Visible, 20000));
            CollectionAssert.AreEquivalent(new[] { "User", "Deposit", "Withdraw", "Target", "Tabungan" }, Tables());
            // The user row inserted before setup must keep its balance, so existing tables are not
            // dropped.
            Assert.AreEqual(500000L, Sql("SELECT Tabungan FROM User WHERE Username = 'alice'"));
            Properties.Settings.Default.Reload();
            Assert.IsFalse(Properties.Settings.Default.Initialize);

            // Pooled connections are cleared so the database file can be overwritten.
            SQLiteConnection.ClearAllPools();
            // Replaces the database with plain text so setup fails when it opens it.
            File.WriteAllText("Tabungan.db", "bukan database");
            Properties.Settings.Default.Initialize = true;
            Properties.Settings.Default.Save();
            setup = new Initializing();
            setup.Show();
            Assert.IsTrue(Pump(() => Find<Control>(setup, "lblLogError").Text != "Log error: Clean", 10000));
            // Waits a further 2.5 seconds to show the form stays open after reporting the error.
            Pump(() => false, 2500);
            Assert.IsTrue(setup.Visible);
            Properties.Settings.Default.Reload();
            Assert.IsTrue(Properties.Settings.Default.Initialize);
        }

        static string[] Tables()
        {
            using (SQLiteConnection connection = new SQLiteConnection(new DataTabungan().getConnections()))
            {
                connection.Open();
                // sqlite_sequence is excluded because SQLite creates it by itself for
                // AUTOINCREMENT tables.
                SQLiteDataReader reader = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = 'table' AND name <> 'sqlite_sequence'", connection).ExecuteReader();
                List<string> tables = new List<string>();
                while (reader.Read())
                {
                    tables.Add(reader.GetString(0));
                }
                return tables.ToArray();
            }
        }
    }
}
