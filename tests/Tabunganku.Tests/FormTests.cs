/*
 * Drives the program's forms end to end. Each test opens a form through Program.CreateForm with
 * the same words the command line takes, fills controls found by name and clicks them through
 * FormTestBase. It then checks labels, the captions of answered message boxes and the database
 * rows. The tests cover adding targets, paging and paying in the notification form, the number
 * roll and quiz in the games form, the mailed code form, and the words that open no form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tabunganku.Tests
{
    public class FormTests : FormTestBase
    {
        [Test]
        public void TargetStoresRowShowsMonthlyCostAndRefusesEmptyField()
        {
            Form target = Program.CreateForm(new[] { "target", "alice" });
            target.Show();
            // 600000 over 7 months is 85714.28..., stored as 85714 and shown as "Rp85,714" under
            // the invariant culture.
            AddTargetInForm(target, "Laptop", "600000", "7", "Kuliah");

            Assert.AreEqual(new[] { "Berhasil Membuat Target" }, Captions);
            Assert.AreEqual(85714L, Sql("SELECT Biaya_Perbulan FROM Target WHERE Username = 'alice' AND Target = 'Laptop' AND Keperluan = 'Kuliah'"));
            DataGridView grid = Find<DataGridView>(target, "metroGrid");
            Assert.AreEqual(1, grid.Rows.Count);
            Assert.AreEqual("Rp85,714", grid.Rows[0].Cells["Column7"].Value);
            Assert.AreEqual("Rp600,000", grid.Rows[0].Cells["Column3"].Value);
            Assert.AreEqual(string.Empty, Find<Control>(target, "txtTarget").Text);

            // An empty Keperluan and a jangka of 0 are each refused with an error box, and no row
            // is added.
            AddTargetInForm(target, "Motor", "900000", "9", string.Empty);
            AddTargetInForm(target, "Motor", "900000", "0", "Kerja");
            Assert.AreEqual(new[] { "Berhasil Membuat Target", "Kesalahan Membuat Target", "Kesalahan Membuat Target" }, Captions);
            Assert.AreEqual(1L, Sql("SELECT COUNT(*) FROM Target"));
            Assert.AreEqual(string.Empty, Find<Control>(target, "txtBiayaPerbulan").Text);
        }

        [Test]
        public void NotifikasiPagesAndPaysOnlyReachedTarget()
        {
            // Savings of 100,000,000 exactly cover Laptop and are half of Motor's 200,000,000.
            AddUser("alice", 100000000);
            AddTarget("alice", "Laptop", 100000000, 5, "Kuliah");
            AddTarget("alice", "Motor", 200000000, 24, "Kerja");
            Form notifikasi = Program.CreateForm(new[] { "notifikasi", "alice" });
            notifikasi.Show();
            Control page = Find<Control>(notifikasi, "lblPage"), nama = Find<Control>(notifikasi, "lblNamaTarget");
            Control right = Find<Control>(notifikasi, "btnRight"), left = Find<Control>(notifikasi, "btnLeft");
            Control bayar = Find<Control>(notifikasi, "pictureBox");
            // Page 1 of 2; page 0 is the blank entry that TargetNames puts first.
            Assert.AreEqual("1/2", page.Text);
            Assert.AreEqual("Laptop", nama.Text);
            Assert.AreEqual("Kuliah", Find<Control>(notifikasi, "lblKeperluan").Text);
            Assert.AreEqual("Rp20,000,000/bulan", Find<Control>(notifikasi, "lblBiayaPerbulan").Text);
            Assert.AreEqual("Anda telah mencapai 100% ambang Target", Find<Control>(notifikasi, "lblStatusAmbang").Text);
            // On page 1 both arrows show, and the pay picture shows because the target is reached.
            Assert.IsTrue(right.Visible && left.Visible && bayar.Visible);

            Click(right);
            Assert.AreEqual("2/2", page.Text);
            Assert.AreEqual("Motor", nama.Text);
            // 200,000,000 minus the 100,000,000 saved leaves 100,000,000. The 50.00% and the 12 of
            // 24 months match savings at half the cost.
            Assert.AreEqual("Rp100,000,000", Find<Control>(notifikasi, "lblSisaTarget").Text);
            Assert.AreEqual("12 Bulan / 24 Bulan", Find<Control>(notifikasi, "lblJangkaBulan").Text);
            Assert.AreEqual("Anda telah mencapai 50.00% ambang Target", Find<Control>(notifikasi, "lblStatusAmbang").Text);
            // The last page hides the right arrow, and an unreached target hides the pay picture.
            Assert.IsFalse(right.Visible || bayar.Visible);
            Click(left);
            Click(left);
            // Going left twice reaches the blank page 0, with no name and no left arrow.
            Assert.AreEqual("0/2", page.Text);
            Assert.AreEqual(string.Empty, nama.Text);
            Assert.IsFalse(left.Visible);
            // Under id-ID the group separator is a dot, so page 1 then shows "Rp100.000.000".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("id-ID");
            Click(right);
            Assert.AreEqual("Rp100.000.000", Find<Control>(notifikasi, "lblTotalBiaya").Text);

            // Yes confirms the payment, and OK closes the success box.
            Answer(DialogResult.Yes, DialogResult.OK);
            Click(bayar);
            Assert.AreEqual(new[] { "Membayar Target", "Membayar Target Sukses" }, Captions);
            Assert.AreEqual("Yes", Sql("SELECT Terbeli FROM Target WHERE Target = 'Laptop'"));
            // Paying takes the full cost from the savings, records it in Withdraw and Tabungan,
            // and moves the form on to Motor.
            Assert.AreEqual(0L, Sql("SELECT Tabungan FROM User WHERE Username = 'alice'"));
            Assert.AreEqual(100000000L, Sql("SELECT Nominal FROM Withdraw WHERE Keperluan = 'Laptop' AND Username = 'alice'"));
            Assert.AreEqual(100000000L, Sql("SELECT Nominal FROM Tabungan WHERE Keterangan = 'Laptop' AND Status = 'Withdraw'"));
            Assert.AreEqual("Motor", nama.Text);

            Answer(DialogResult.OK);
            // Motor is only half reached, so paying fails, changes no row, and the form ends up
            // hidden.
            Click(bayar);
            Assert.AreEqual("Gagal Membayar", Captions[2]);
            Assert.IsTrue(Sql("SELECT Terbeli FROM Target WHERE Target = 'Motor'") is DBNull);
            Assert.AreEqual(0L, Sql("SELECT Tabungan FROM User WHERE Username = 'alice'"));
            Assert.IsFalse(notifikasi.Visible);
        }

        [Test]
        public void StartOpensNoFormWithoutTargetsOrWords()
        {
            AddUser("alice", 1000000);
            // A user with no targets opens no form.
            Assert.IsNull(Program.CreateForm(new[] { "notifikasi", "alice" }));
            // Each of these word lists lacks an argument its case needs, so each falls to the
            // usage text.
            foreach (string[] args in new[] { new[] { "target" }, new[] { "notifikasi" }, new[] { "kode", "budi@mail.example", "Budi" } })
            {
                Assert.IsNull(Program.CreateForm(args));
            }
        }

        [Test]
        public void NumberRollCoversBothNumbersAndJudgesTheAnswer()
        {
            Form games = Program.CreateForm(new[] { "games" });
            games.Show();
            Control status = Find<Control>(games, "lblStatus"), output = Find<Control>(games, "lblOutput");
            Find<Control>(games, "txtAngkaPertama").Text = "5";
            Find<Control>(games, "txtAngkaKedua").Text = "1";
            Find<Control>(games, "txtJawaban").Text = "2";
            // First 5 and second 1, then an empty first number, each give a "Masukkan Input" box.
            Answer(DialogResult.OK, DialogResult.OK);
            Click(Find<Control>(games, "btnRoll"));
            Find<Control>(games, "txtAngkaPertama").Text = string.Empty;
            Click(Find<Control>(games, "btnRoll"));
            Assert.AreEqual(new[] { "Masukkan Input", "Masukkan Input" }, Captions);

            Find<Control>(games, "txtAngkaPertama").Text = "1";
            Find<Control>(games, "txtAngkaKedua").Text = "2";
            Click(Find<Control>(games, "btnRoll"));
            // The roll changes the output on a timer, so every value shown until a result appears
            // is collected.
            HashSet<string> rolled = new HashSet<string>();
            Assert.IsTrue(Pump(() =>
            {
                rolled.Add(output.Text);
                return status.Text == "MENANG!" || status.Text == "KALAH!";
            }, 15000));
            // Apart from 0, the outputs seen must be exactly 1 and 2: every number in the range,
            // and none outside it.
            rolled.Remove("0");
            CollectionAssert.AreEquivalent(new[] { "1", "2" }, rolled);
            // The result is a win, in green, only when the last output equals the answer 2;
            // otherwise it is a loss in tomato.
            Assert.AreEqual(output.Text == "2" ? "MENANG!" : "KALAH!", status.Text);
            Assert.AreEqual(output.Text == "2" ? Color.Green : Color.Tomato, status.ForeColor);
        }

        [Test]
        public void QuizScoresAnswersEndsRoundAndRestarts()
        {
            Form games = Program.CreateForm(new[] { "games" });
            games.Show();
            Control pertanyaan = Find<Control>(games, "txtPertanyaan"), jawaban = Find<Control>(games, "txtJawabans");
            Control jawab = Find<Control>(games, "btnJawab");
            ListBox result = Find<ListBox>(games, "listResult");
            Assert.AreEqual("Siapa pendiri dari Micorosoft?", pertanyaan.Text);
            Click(jawab);
            Assert.AreEqual("Siapa pendiri dari Micorosoft?", pertanyaan.Text);
            jawaban.Text = "Bill Gates";
            Click(jawab);
            // Any text counts as an answer: after two answers, the third question shows.
            jawaban.Text = "tahun 1998";
            Click(jawab);
            Assert.AreEqual("Siapa penemu Linux?", pertanyaan.Text);
            Answer(DialogResult.OK);
            // Eighteen more answers make 20 in all, which ends the round with one message box that
            // has an empty caption.
            for (int i = 2; i < 20; i++)
            {
                jawaban.Text = "entah";
                Click(jawab);
            }
            Assert.AreEqual(new[] { "" }, Captions);
            // Only "Bill Gates" was right, so the score is 1. Each list line is the number, the
            // answer, and BENAR or SALAH.
            Assert.AreEqual("Nilai Anda: 1", Find<Control>(games, "lblNilaiAnda").Text);
            Assert.AreEqual(20, result.Items.Count);
            Assert.AreEqual("1)Bill Gates => BENAR", result.Items[0]);
            Assert.AreEqual("3)entah => SALAH", result.Items[2]);
            Assert.AreEqual("Mulai Lagi", jawab.Text);

            // Mulai Lagi restarts at the first question with an empty list and score.
            Click(jawab);
            Assert.AreEqual("Jawab", jawab.Text);
            Assert.AreEqual("Siapa pendiri dari Micorosoft?", pertanyaan.Text);
            Assert.AreEqual(0, result.Items.Count);
            Assert.AreEqual(string.Empty, Find<Control>(games, "lblNilaiAnda").Text);
        }

        [Test]
        public void KodeColoursPartsAndAcceptsOnlyRightCode()
        {
            Kode kode = (Kode)Program.CreateForm(new[] { "kode", "budi@mail.example", "Budi", "Santoso" });
            kode.Show();
            Control part1 = Find<Control>(kode, "txtKode1"), part2 = Find<Control>(kode, "txtKode2"), part3 = Find<Control>(kode, "txtKode3");
            Control status = Find<Control>(kode, "lblStatus");
            Assert.AreEqual(5, kode.kode[0].Length);
            Answer(DialogResult.OK);
            // The failure box appears after the click returns, so the test pumps until it has been
            // answered.
            Click(Find<Control>(kode, "lblSendKode"));
            Assert.IsTrue(Pump(() => Captions.Count == 1, 5000));
            Assert.AreEqual("Kirim Kode Gagal", Captions[0]);
            part1.Text = kode.kode[0];
            // A wrong middle part: with the third box still empty the status asks for the code,
            // and once all three are filled it reads Invalid.
            part2.Text = "XXXXX";
            Assert.IsTrue(Pump(() => status.Text == "Insert Code", 1000));
            part3.Text = kode.kode[2];
            Assert.IsTrue(Pump(() => status.Text == "Invalid", 1000));
            // Each box is coloured by its own part: right ones SpringGreen, the wrong one Tomato.
            Assert.AreEqual(new[] { Color.SpringGreen, Color.Tomato, Color.SpringGreen }, new[] { part1.BackColor, part2.BackColor, part3.BackColor });
            Assert.AreEqual(Color.Tomato, status.ForeColor);

            Answer(DialogResult.OK);
            // Verifying with a wrong part fails and leaves verifSuccess false.
            Click(Find<Control>(kode, "btnVerif"));
            Assert.AreEqual("Verifikasi Gagal", Captions[1]);
            Assert.IsFalse(kode.verifSuccess);

            // Correcting the middle part turns the status Valid, and verifying then succeeds and
            // hides the form.
            part2.Text = kode.kode[1];
            Assert.IsTrue(Pump(() => status.Text == "Valid", 1000));
            Assert.AreEqual(Color.SpringGreen, part2.BackColor);
            Answer(DialogResult.OK);
            Click(Find<Control>(kode, "btnVerif"));
            Assert.AreEqual("Verifikasi Sukses", Captions[2]);
            Assert.IsTrue(kode.verifSuccess);
            Assert.IsFalse(kode.Visible);
        }
    }
}
