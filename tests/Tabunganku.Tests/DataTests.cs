/*
 * Tests DataTabungan's account, savings and target queries, Penarikan's records and the helpers
 * Password, KeyClass and Verif, each against a fresh Tabungan.db. Rows come in through
 * FormTestBase's AddUser, AddTarget and raw Sql. They are then checked both through the program's
 * methods and by reading the tables directly. One test drops the User table to show that lookups
 * answer false, null or 0 instead of throwing.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tabunganku.Tests
{
    public class DataTests : FormTestBase
    {
        [Test]
        public void AccountsAreFoundAndLoggedInByUsernameEmailAndPassword()
        {
            DataTabungan data = new DataTabungan();
            // AddUser stores the hash of "rahasia", so the methods below compare hashes, not plain
            // text.
            string hash = new Password().HashPassword("rahasia");
            Assert.IsFalse(data.CheckAkun("alice"));
            AddUser("alice", 0);
            Assert.IsTrue(data.CheckAkun("alice"));
            Assert.IsFalse(data.CheckAkun("bob"));
            // AddUser builds each email as the username plus "@mail.example".
            Assert.IsTrue(data.CheckEmail("alice@mail.example"));
            Assert.IsFalse(data.CheckEmail("bob@mail.example"));
            Assert.IsTrue(data.CheckPassword("alice", hash));
            Assert.IsTrue(data.LoginAkun("alice", hash));
            Assert.IsFalse(data.LoginAkun("alice", new Password().HashPassword("salah")));
            Assert.IsFalse(data.CheckPassword("bob", hash));
            Assert.AreEqual("alice@mail.example", data.GetEmail("alice"));
            Assert.AreEqual("alice", data.GetUsername("alice@mail.example"));
        }

        [Test]
        public void ResetDataAndNamesAreReadAndUpdated()
        {
            DataTabungan data = new DataTabungan();
            AddUser("alice", 0);
            Assert.AreEqual("Hewan peliharaan?", data.GetPertanyaan("alice"));
            Assert.AreEqual("kucing", data.GetJawaban("alice"));
            string baru = new Password().HashPassword("baru");
            Assert.IsTrue(data.UpdatePassword("alice", baru));
            Assert.IsTrue(data.LoginAkun("alice", baru));
            Assert.IsFalse(data.LoginAkun("alice", new Password().HashPassword("rahasia")));
            Assert.IsTrue(data.UbahNama("alice", "Ani", "Wijaya"));
            Assert.AreEqual("Ani", data.GetNamaDepan("alice"));
            Assert.AreEqual("Wijaya", data.GetNamaBelakang("alice"));
        }

        [Test]
        public void SavingsAndTargetsAreComparedPaidAndRemoved()
        {
            DataTabungan data = new DataTabungan();
            AddUser("alice", 500000);
            AddTarget("alice", "Laptop", 600000, 6, "Kuliah");
            // Bob gets a target of the same name so the pay and remove checks can show that only
            // alice's row changes.
            AddTarget("bob", "Laptop", 900000, 6, "Kerja");
            Assert.AreEqual(500000, data.TabunganUser("alice"));
            Assert.AreEqual(600000, data.TargetBiaya("alice", "Laptop"));
            // 500000 saved against a 600000 cost answers false. After the update, the equal pair
            // 600000 and 600000 answers true.
            Assert.IsFalse(data.BandingHarga(data.TabunganUser("alice"), data.TargetBiaya("alice", "Laptop")));
            Assert.IsTrue(data.UpdateTabungan("alice", 600000));
            Assert.AreEqual(600000, data.TabunganUser("alice"));
            Assert.IsTrue(data.BandingHarga(600000, 600000));
            Assert.IsTrue(data.BayarTarget("alice", "Laptop"));
            Assert.AreEqual("Yes", Sql("SELECT Terbeli FROM Target WHERE Username = 'alice'"));
            // Terbeli stays NULL, read back as DBNull, until the target is paid.
            Assert.IsTrue(Sql("SELECT Terbeli FROM Target WHERE Username = 'bob'") is System.DBNull);
            Assert.IsTrue(data.RemoveTarget("alice", "Laptop"));
            // With no row left, TargetBiaya gives 0.
            Assert.AreEqual(0, data.TargetBiaya("alice", "Laptop"));
            Assert.AreEqual(900000, data.TargetBiaya("bob", "Laptop"));
        }

        [Test]
        public void PenarikanRecordsWithdrawAndTabunganRows()
        {
            Penarikan penarikan = new Penarikan();
            // The two calls with the same arguments leave one Withdraw row and one Tabungan row,
            // each checked below.
            Assert.IsTrue(penarikan.RemoveTabungan(600000, "Withdraw", "Membayar Target", "Laptop", "01-12-2026", "alice"));
            Assert.IsTrue(penarikan.AddTabungan(600000, "Withdraw", "Membayar Target", "Laptop", "01-12-2026", "alice"));
            Assert.AreEqual("Laptop", Sql("SELECT Keperluan FROM Withdraw WHERE Nominal = 600000 AND Asal_Nominal = 'Membayar Target' AND Username = 'alice'"));
            Assert.AreEqual("Laptop", Sql("SELECT Keterangan FROM Tabungan WHERE Nominal = 600000 AND Status = 'Withdraw' AND Username = 'alice'"));
            // With the Withdraw table gone, RemoveTabungan answers false rather than throwing.
            Sql("DROP TABLE Withdraw");
            Assert.IsFalse(penarikan.RemoveTabungan(1, "Withdraw", "Tabungan", "Laptop", "01-12-2026", "alice"));
        }

        [Test]
        public void WithoutTablesLookupsAnswerNothing()
        {
            Sql("DROP TABLE User");
            DataTabungan data = new DataTabungan();
            Assert.IsFalse(data.CheckAkun("alice"));
            Assert.IsFalse(data.LoginAkun("alice", "x"));
            Assert.IsNull(data.GetEmail("alice"));
            Assert.AreEqual(0, data.TabunganUser("alice"));
            Assert.IsFalse(data.UpdatePassword("alice", "x"));
        }

        [Test]
        public void HelpersHashFilterKeysMakeCodesAndCheckEmails()
        {
            Password password = new Password();
            // The hash is the same for the same input, differs by letter case and is 32 characters
            // long.
            Assert.AreEqual(password.HashPassword("rahasia"), password.HashPassword("rahasia"));
            Assert.AreNotEqual(password.HashPassword("rahasia"), password.HashPassword("Rahasia"));
            Assert.AreEqual(32, password.HashPassword("rahasia").Length);

            KeyClass keys = new KeyClass();
            // With the flag on, only the letter is blocked; digits and backspace pass. With it
            // off, nothing is blocked.
            foreach (char key in new[] { '7', 'a', '\b' })
            {
                KeyPressEventArgs on = new KeyPressEventArgs(key), off = new KeyPressEventArgs(key);
                keys.OnlyNumeric(true, null, on);
                keys.OnlyNumeric(false, null, off);
                Assert.AreEqual(key == 'a', on.Handled);
                Assert.IsFalse(off.Handled);
            }

            Verif verif = new Verif();
            string kode = verif.RandomString(5);
            Assert.AreEqual(5, kode.Length);
            // Codes use only uppercase letters and digits, and a length of 0 gives the empty
            // string.
            Assert.IsTrue(kode.All(c => "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789".IndexOf(c) >= 0));
            Assert.AreEqual(string.Empty, verif.RandomString(0));
            Assert.IsTrue(verif.ValidEmail("budi.santoso@mail.co.id"));
            // An address without a dot after the @ and one without an @ are both refused.
            Assert.IsFalse(verif.ValidEmail("budi@mail"));
            Assert.IsFalse(verif.ValidEmail("budi mail.example"));
        }
    }
}
