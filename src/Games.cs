/*
 * Runs two small games on one tabbed form: a number roll and a twenty-question quiz. For the roll,
 * btnRoll_Click reads a range and a guess, then starts timer1 so timer1_Tick keeps rewriting
 * output with random values. After a ten-second wait it stops the timer and compares the last
 * output with the guess. For the quiz, generateSoal fills two parallel arrays, and each answer
 * sent through btnJawab_Click or the Enter key is scored against the entry at count. pickOne then
 * shows the next question or, after the last, the score and the answer log, while btnJawab's
 * caption switches it between answering and restarting.
 */
using MetroFramework.Forms;
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Data.SQLite;
using System.Threading.Tasks;

namespace Tabunganku
{
    public class Games : MetroForm
    {
        /// <summary>
        /// angkaPertama and angkaKedua are the inclusive bounds of the roll and jawaban is the
        /// guess; btnRoll_Click fills them through TryParse and timer1_Tick reads the bounds on
        /// every tick.
        /// </summary>
        int angkaPertama;
        int angkaKedua;
        int jawaban;
        /// <summary>
        /// output holds the latest rolled value, which btnRoll_Click compares with jawaban once the
        /// timer stops, unless the forced-win branch overwrites it first.
        /// </summary>
        int output;
        System.Random rnd;
        System.Random soal;
        /// <summary>
        /// terjawab and salah count right and wrong quiz answers for the current run; only terjawab
        /// feeds the score.
        /// </summary>
        int terjawab;
        int salah;
        System.Random percent;

        /// <summary>
        /// pertanyaan and jawabans are parallel: jawabans[i] is the expected answer to
        /// pertanyaan[i], kept in lower case so the lowered input can match. count is the index of
        /// the current question, 0 to 19 while a run is active.
        /// </summary>
        string[] pertanyaan = new string[20];
        string[] jawabans = new string[20];
        int count = 0;

        public Games()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes all twenty question and answer pairs by index, overwriting earlier contents, so
        /// calling it again on restart gives the same fixed order.
        /// </summary>
        void generateSoal()
        {
            pertanyaan[0] = "Siapa pendiri dari Micorosoft?";
            jawabans[0] = "bill gates";

            pertanyaan[1] = "Tahun berapa Google didirikan?";
            jawabans[1] = "1998";

            pertanyaan[2] = "Siapa penemu Linux?";
            jawabans[2] = "linus torvald";

            pertanyaan[3] = "Bahasa pemrograman yang umum dipakai membuat aplikasi Desktop?";
            jawabans[3] = "c#";

            pertanyaan[4] = "Ayam apa yang besar?";
            jawabans[4] = "ayam semesta";

            pertanyaan[5] = "Ali menabung di bank sebesar Rp.2.000.000,00 dengan suku bunga tunggal 6% pertahun. Pada saat diambil uang Ali menjadi Rp.2.080.000,00. Lama Ali menabung adalah ... bulan";
            jawabans[5] = "8";

            pertanyaan[6] = "Pak Alan meminjam uang dikoperasi sebesar Rp. 2.000.000,00 dengan bunga 2% perbulan. Jika lama meminjam 5 bulan, besar angsuran yang harus dibayar setiap bulan adalah ...";
            jawabans[6] = "440000";

            pertanyaan[7] = "Seseorang meminjam uang dikoperasi sebesar Rp. 6.000.000,00 dengan bunga 1,5% perbulan. Jika lama meminjam 12 bulan, besar angsuran yang harus dibayar setiap bulan adalah ...";
            jawabans[7] = "590000";

            pertanyaan[8] = "Ayah menabung di bank sebesar Rp 2.100.000,00 dengan suku bunga tunggal 8% setahun. Saat diambil. Tabungan ayah menjadi Rp 2.282.000,00. Lama ayah menabung adalah ...";
            jawabans[8] = "13";

            pertanyaan[9] = "Saya menjual Hoodie Pokemon seharga Rp150.000, lalu diberi diskon sebesar 37%. Berapakah total harga Hoodie tersebut?";
            jawabans[9] = "94500";

            pertanyaan[10] = "Bagaimana cara cepat kaya?";
            jawabans[10] = "nabung";

            pertanyaan[11] = "Pak Hasan membeli sebuah televisi seharga Rp2.500.000 dan dikenakan pajak 10%. Berapa rupiah Pak Hasan harus membayar?";
            jawabans[11] = "2750000";

            pertanyaan[12] = "Ani menabung di bank sebesar Rp500.000 dgn suku bunga 20% pertahun. Hitunglah jumlah tabungan Ani selama 6 bulan!";
            jawabans[12] = "550000";

            pertanyaan[13] = "Pembayaran uang muka dalam transaksi biasa disebut dengan?";
            jawabans[13] = "dp";

            pertanyaan[14] = "Jika Sari ingin membeli sebuah Microphone Condenser seharga Rp600.000 selama 12 bulan, berapakah uang yang harus ia tabung selama 1 bulan?";
            jawabans[14] = "50000";

            pertanyaan[15] = "Siapa orang terkaya di dunia selaku pendiri dari Facebook?";
            jawabans[15] = "mark zuckerberg";

            pertanyaan[16] = "Perhatikan susunan huruf-huruf berikut. MADLEALMAP JANHUURMAUFT. Akan jadi kata apakah huruf - huruf di atas, jika delapan huruf dihilangkan?";
            jawabans[16] = "malam jumat";

            pertanyaan[17] = "Manakah Yang Lebih Cepat Membeku: Gelas Berisi Air Panas atau Gelas Berisi Air Dingin?";
            jawabans[17] = "gelas berisi air panas";

            pertanyaan[18] = "Ada sebuah kapal yang akan tenggelam dalam waktu 20 menit. Di dalam kapal tersebut terdapat 15 penumpang dan sebuah perahu. Di dekat kapal ada sebuah pulau. jika perjalanan bolak - balik antara kapal dengan pulau menghabiskan waktu 9 menit menggunakan perahu.dan kapasitas perahu tersebut maksimal 5 orang. Berapakah orang yang selamat?";
            jawabans[18] = "13 orang";

            pertanyaan[19] = "Seorang ayah baru pulang kerja dari kantor sedang menunggu bus. Dia punya 2 istri, anak dari istri pertama ada 3, 2 perempuan dan 1 laki-laki. Sementara dari istri kedua dia punya 4 orang anak, 2 laki-laki dan 2 perempuan. Bus pun telah tiba. Pertanyaannya, jadi ada berapa orang yang naik ke bus?";
            jawabans[19] = "1 orang";
        }

        /// <summary>
        /// Shows the roll tab first even though the designer sets SelectedIndex to 1, and loads the
        /// first question; count is 0 here because the field starts at 0.
        /// </summary>
        private void Games_Load(object sender, EventArgs e)
        {
            metroTabControl1.SelectedIndex = 0;
            generateSoal();
            txtPertanyaan.Text = pertanyaan[count];
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Random.Next excludes its upper bound, so angkaKedua + 1 lets the roll cover both
            // numbers typed: for 1 and 10 that is 1 to 10. When both are equal it always returns
            // angkaPertama.
            output = rnd.Next(angkaPertama, angkaKedua + 1);
            lblOutput.Text = output.ToString();
        }

        private void metroTabControl1_TabIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// One line per answered question, such as "3)1998 =&gt; BENAR", collected during a run and
        /// copied into listResult only when the run ends.
        /// </summary>
        List<string> soalOutput = new List<string>();

        /// <summary>
        /// The caption doubles as state: pickOne sets "Mulai Lagi" at the end of a run, so a click
        /// then resets counters, results and caption instead of scoring. count needs no reset here
        /// because pickOne already set it to 0.
        /// </summary>
        private void btnJawab_Click(object sender, EventArgs e)
        {
            if (btnJawab.Text == "Mulai Lagi")
            {
                terjawab = 0;
                salah = 0;

                btnJawab.Text = "Jawab";

                generateSoal();
                txtPertanyaan.Text = pertanyaan[count];

                lblNilaiAnda.Text = string.Empty;
                listResult.Items.Clear();
                soalOutput.Clear();
            }
            else
            {
                // Empty input is ignored without counting as wrong, so the same question stays on
                // screen.
                if (txtJawabans.Text != string.Empty)
                {
                    // Matching is a substring test on the lowered input, so extra text still
                    // passes: "Linus Torvalds" lowers to a string containing "linus torvald" and
                    // scores as correct.
                    if (txtJawabans.Text.ToLower().Contains(jawabans[count]))
                    {
                        terjawab++;
                        soalOutput.Add((count + 1) + ")" + txtJawabans.Text + " => BENAR");
                    }
                    else
                    {
                        salah++;
                        soalOutput.Add((count + 1) + ")" + txtJawabans.Text + " => SALAH");
                    }
                    txtJawabans.Text = string.Empty;
                    // count must advance before pickOne, which uses it to choose between the next
                    // question and the end of the run.
                    count++;
                    pickOne();
                }
            }
        }

        /// <summary>
        /// Shows question count while count is below the array length of 20; otherwise ends the
        /// run.
        /// </summary>
        private void pickOne()
        {
            if (count < pertanyaan.Length)
            {
                txtPertanyaan.Text = pertanyaan[count];
            }
            else
            {
                MessageBox.Show("Permainan Berakhir!");
                txtPertanyaan.Text = string.Empty;
                
                // Integer division maps 0 to 20 correct answers onto 0 to 10 and drops halves: 15
                // correct gives 7.
                int nilai = terjawab/2;
                lblNilaiAnda.Text = "Nilai Anda: " + nilai;
                btnJawab.Text = "Mulai Lagi";
                // Resetting count here lets the restart branch of btnJawab_Click show the first
                // question again.
                count = 0;
                foreach (string g in soalOutput)
                {
                    listResult.Items.Add(g);
                }
            }
        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        private void lblNilaiAnda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter behaves like a click on btnJawab, so in the finished state it restarts the quiz
        /// rather than submitting an answer.
        /// </summary>
        private void txtJawabans_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnJawab_Click(sender, e);
            }
        }

        /// <summary>
        /// The handler is async so the ten-second wait frees the UI thread and timer1_Tick can keep
        /// updating lblOutput; btnRoll stays disabled until the result is shown, so a second roll
        /// cannot start on the same fields.
        /// </summary>
        private async void btnRoll_Click(object sender, EventArgs e)
        {
            rnd = new System.Random();
            percent = new System.Random();

            // Requires all three boxes filled with integers and the first number no larger than
            // the second. TryParse writes each field as the condition runs, so a rejected input
            // can still leave new values in them.
            if (txtAngkaPertama.Text != string.Empty && txtAngkaKedua.Text != string.Empty && txtJawaban.Text != string.Empty
                && int.TryParse(txtAngkaPertama.Text, out angkaPertama) && int.TryParse(txtAngkaKedua.Text, out angkaKedua)
                && int.TryParse(txtJawaban.Text, out jawaban) && angkaPertama <= angkaKedua)
            {
                btnRoll.Enabled = false;

                // persen is 0 to 99 because the upper bound is excluded; 91 to 99, nine values out
                // of a hundred, take the branch below that sets output to the guess and so produce
                // MENANG.
                int persen = percent.Next(0, 100);
                lblPercent.Text = persen + "%";

                lblStatus.ForeColor = Color.Black;
                lblStatus.Text = "Sedang menghitung angka...";

                // Stopping the timer right after the wait freezes output at the last value a tick
                // wrote, which is the one compared below.
                timer1.Start();
                await WaitTask();
                timer1.Stop();

                if (persen > 90)
                {
                    output = jawaban;
                    lblOutput.Text = output.ToString();
                }

                if (jawaban == output)
                {
                    lblStatus.ForeColor = Color.Green;
                    lblStatus.Text = "MENANG!";
                }
                else
                {
                    lblStatus.ForeColor = Color.Tomato;
                    lblStatus.Text = "KALAH!";
                }

                btnRoll.Enabled = true;
            }
            else
            {
                MessageBox.Show("Silahkan isi semua bagian!", "Masukkan Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Fixed ten-second pause during which the timer keeps rolling numbers.
        /// </summary>
        private async Task WaitTask()
        {
            await Task.Delay(10000);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which holds timer1, together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the Tebak Angka tab for the roll and the Kuis tab for the quiz, and wires the
        /// click, Enter key, tick and load handlers above. No Interval is set for timer1 here.
        /// MinimumSize and MaximumSize are equal, so the form keeps one size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Games));
            this.metroTabControl1 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.lblPercent = new MetroFramework.Controls.MetroLabel();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblOutput = new MetroFramework.Controls.MetroLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnRoll = new MetroFramework.Controls.MetroButton();
            this.txtJawaban = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAngkaKedua = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtAngkaPertama = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblNilaiAnda = new MetroFramework.Controls.MetroLabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnJawab = new MetroFramework.Controls.MetroButton();
            this.txtJawabans = new MetroFramework.Controls.MetroTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtPertanyaan = new MetroFramework.Controls.MetroTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.listResult = new System.Windows.Forms.ListBox();
            this.metroTabControl1.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.metroTabPage2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroTabControl1
            // 
            this.metroTabControl1.Controls.Add(this.metroTabPage1);
            this.metroTabControl1.Controls.Add(this.metroTabPage2);
            this.metroTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabControl1.Location = new System.Drawing.Point(20, 60);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.SelectedIndex = 1;
            this.metroTabControl1.Size = new System.Drawing.Size(306, 290);
            this.metroTabControl1.TabIndex = 0;
            this.metroTabControl1.UseSelectable = true;
            this.metroTabControl1.TabIndexChanged += new System.EventHandler(this.metroTabControl1_TabIndexChanged);
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.Controls.Add(this.lblPercent);
            this.metroTabPage1.Controls.Add(this.lblStatus);
            this.metroTabPage1.Controls.Add(this.groupBox3);
            this.metroTabPage1.Controls.Add(this.groupBox2);
            this.metroTabPage1.Controls.Add(this.groupBox1);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 10;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(298, 248);
            this.metroTabPage1.TabIndex = 0;
            this.metroTabPage1.Text = "Tebak Angka";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 10;
            // 
            // lblPercent
            // 
            this.lblPercent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPercent.Location = new System.Drawing.Point(3, 227);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(53, 19);
            this.lblPercent.TabIndex = 25;
            this.lblPercent.Text = "0%";
            this.lblPercent.UseCustomForeColor = true;
            // 
            // lblStatus
            // 
            this.lblStatus.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatus.Location = new System.Drawing.Point(3, 227);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(292, 19);
            this.lblStatus.TabIndex = 24;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblStatus.UseCustomForeColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.lblOutput);
            this.groupBox3.Location = new System.Drawing.Point(3, 155);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(292, 69);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hasil Output";
            // 
            // lblOutput
            // 
            this.lblOutput.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblOutput.Location = new System.Drawing.Point(6, 26);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(280, 31);
            this.lblOutput.TabIndex = 24;
            this.lblOutput.Text = "0";
            this.lblOutput.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.btnRoll);
            this.groupBox2.Controls.Add(this.txtJawaban);
            this.groupBox2.Controls.Add(this.metroLabel3);
            this.groupBox2.Location = new System.Drawing.Point(3, 81);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(292, 68);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Inputan Jawaban";
            // 
            // btnRoll
            // 
            this.btnRoll.BackColor = System.Drawing.Color.FromArgb(80, 200, 239);
            this.btnRoll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRoll.Location = new System.Drawing.Point(173, 30);
            this.btnRoll.Name = "btnRoll";
            this.btnRoll.Size = new System.Drawing.Size(111, 32);
            this.btnRoll.TabIndex = 23;
            this.btnRoll.Text = "Roll Angka";
            this.btnRoll.UseCustomBackColor = true;
            this.btnRoll.UseSelectable = true;
            this.btnRoll.Click += new System.EventHandler(this.btnRoll_Click);
            // 
            // txtJawaban
            // 
            this.txtJawaban.CustomButton.Image = null;
            this.txtJawaban.CustomButton.Location = new System.Drawing.Point(139, 1);
            this.txtJawaban.CustomButton.Name = "";
            this.txtJawaban.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtJawaban.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJawaban.CustomButton.TabIndex = 1;
            this.txtJawaban.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJawaban.CustomButton.UseSelectable = true;
            this.txtJawaban.CustomButton.Visible = false;
            this.txtJawaban.Lines = new string[0];
            this.txtJawaban.Location = new System.Drawing.Point(6, 38);
            this.txtJawaban.MaxLength = 32767;
            this.txtJawaban.Name = "txtJawaban";
            this.txtJawaban.PasswordChar = '\0';
            this.txtJawaban.PromptText = "Masukkan jawaban";
            this.txtJawaban.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJawaban.SelectedText = "";
            this.txtJawaban.SelectionLength = 0;
            this.txtJawaban.SelectionStart = 0;
            this.txtJawaban.ShortcutsEnabled = true;
            this.txtJawaban.Size = new System.Drawing.Size(161, 23);
            this.txtJawaban.TabIndex = 5;
            this.txtJawaban.UseSelectable = true;
            this.txtJawaban.WaterMark = "Masukkan jawaban";
            this.txtJawaban.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtJawaban.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(6, 16);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(62, 19);
            this.metroLabel3.TabIndex = 4;
            this.metroLabel3.Text = "Jawaban:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.txtAngkaKedua);
            this.groupBox1.Controls.Add(this.metroLabel2);
            this.groupBox1.Controls.Add(this.txtAngkaPertama);
            this.groupBox1.Controls.Add(this.metroLabel1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(292, 72);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Inputan Jarak Bilangan";
            // 
            // txtAngkaKedua
            // 
            this.txtAngkaKedua.CustomButton.Image = null;
            this.txtAngkaKedua.CustomButton.Location = new System.Drawing.Point(119, 1);
            this.txtAngkaKedua.CustomButton.Name = "";
            this.txtAngkaKedua.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtAngkaKedua.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAngkaKedua.CustomButton.TabIndex = 1;
            this.txtAngkaKedua.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAngkaKedua.CustomButton.UseSelectable = true;
            this.txtAngkaKedua.CustomButton.Visible = false;
            this.txtAngkaKedua.Lines = new string[0];
            this.txtAngkaKedua.Location = new System.Drawing.Point(143, 38);
            this.txtAngkaKedua.MaxLength = 32767;
            this.txtAngkaKedua.Name = "txtAngkaKedua";
            this.txtAngkaKedua.PasswordChar = '\0';
            this.txtAngkaKedua.PromptText = "Masukkan angka kedua";
            this.txtAngkaKedua.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAngkaKedua.SelectedText = "";
            this.txtAngkaKedua.SelectionLength = 0;
            this.txtAngkaKedua.SelectionStart = 0;
            this.txtAngkaKedua.ShortcutsEnabled = true;
            this.txtAngkaKedua.Size = new System.Drawing.Size(141, 23);
            this.txtAngkaKedua.TabIndex = 3;
            this.txtAngkaKedua.UseSelectable = true;
            this.txtAngkaKedua.WaterMark = "Masukkan angka kedua";
            this.txtAngkaKedua.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtAngkaKedua.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(143, 16);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(94, 19);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Menuju angka:";
            // 
            // txtAngkaPertama
            // 
            this.txtAngkaPertama.CustomButton.Image = null;
            this.txtAngkaPertama.CustomButton.Location = new System.Drawing.Point(109, 1);
            this.txtAngkaPertama.CustomButton.Name = "";
            this.txtAngkaPertama.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtAngkaPertama.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAngkaPertama.CustomButton.TabIndex = 1;
            this.txtAngkaPertama.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAngkaPertama.CustomButton.UseSelectable = true;
            this.txtAngkaPertama.CustomButton.Visible = false;
            this.txtAngkaPertama.Lines = new string[0];
            this.txtAngkaPertama.Location = new System.Drawing.Point(6, 38);
            this.txtAngkaPertama.MaxLength = 32767;
            this.txtAngkaPertama.Name = "txtAngkaPertama";
            this.txtAngkaPertama.PasswordChar = '\0';
            this.txtAngkaPertama.PromptText = "Masukkan angka pertama";
            this.txtAngkaPertama.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAngkaPertama.SelectedText = "";
            this.txtAngkaPertama.SelectionLength = 0;
            this.txtAngkaPertama.SelectionStart = 0;
            this.txtAngkaPertama.ShortcutsEnabled = true;
            this.txtAngkaPertama.Size = new System.Drawing.Size(131, 23);
            this.txtAngkaPertama.TabIndex = 1;
            this.txtAngkaPertama.UseSelectable = true;
            this.txtAngkaPertama.WaterMark = "Masukkan angka pertama";
            this.txtAngkaPertama.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtAngkaPertama.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(6, 16);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(75, 19);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "Dari angka:";
            // 
            // metroTabPage2
            // 
            this.metroTabPage2.Controls.Add(this.listResult);
            this.metroTabPage2.Controls.Add(this.groupBox6);
            this.metroTabPage2.Controls.Add(this.groupBox5);
            this.metroTabPage2.Controls.Add(this.groupBox4);
            this.metroTabPage2.HorizontalScrollbarBarColor = true;
            this.metroTabPage2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.HorizontalScrollbarSize = 10;
            this.metroTabPage2.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage2.Name = "metroTabPage2";
            this.metroTabPage2.Size = new System.Drawing.Size(298, 248);
            this.metroTabPage2.TabIndex = 1;
            this.metroTabPage2.Text = "Kuis";
            this.metroTabPage2.VerticalScrollbarBarColor = true;
            this.metroTabPage2.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.VerticalScrollbarSize = 10;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.White;
            this.groupBox6.Controls.Add(this.lblNilaiAnda);
            this.groupBox6.Location = new System.Drawing.Point(3, 163);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(295, 40);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Nilai";
            this.groupBox6.Enter += new System.EventHandler(this.groupBox6_Enter);
            // 
            // lblNilaiAnda
            // 
            this.lblNilaiAnda.Location = new System.Drawing.Point(6, 12);
            this.lblNilaiAnda.Name = "lblNilaiAnda";
            this.lblNilaiAnda.Size = new System.Drawing.Size(283, 24);
            this.lblNilaiAnda.TabIndex = 7;
            this.lblNilaiAnda.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblNilaiAnda.Click += new System.EventHandler(this.lblNilaiAnda_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.White;
            this.groupBox5.Controls.Add(this.btnJawab);
            this.groupBox5.Controls.Add(this.txtJawabans);
            this.groupBox5.Location = new System.Drawing.Point(3, 94);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(292, 63);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Jawaban";
            // 
            // btnJawab
            // 
            this.btnJawab.BackColor = System.Drawing.Color.FromArgb(80, 200, 239);
            this.btnJawab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJawab.Location = new System.Drawing.Point(173, 19);
            this.btnJawab.Name = "btnJawab";
            this.btnJawab.Size = new System.Drawing.Size(111, 32);
            this.btnJawab.TabIndex = 26;
            this.btnJawab.Text = "Jawab";
            this.btnJawab.UseCustomBackColor = true;
            this.btnJawab.UseSelectable = true;
            this.btnJawab.Click += new System.EventHandler(this.btnJawab_Click);
            // 
            // txtJawabans
            // 
            this.txtJawabans.CustomButton.Image = null;
            this.txtJawabans.CustomButton.Location = new System.Drawing.Point(139, 1);
            this.txtJawabans.CustomButton.Name = "";
            this.txtJawabans.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtJawabans.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtJawabans.CustomButton.TabIndex = 1;
            this.txtJawabans.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtJawabans.CustomButton.UseSelectable = true;
            this.txtJawabans.CustomButton.Visible = false;
            this.txtJawabans.Lines = new string[0];
            this.txtJawabans.Location = new System.Drawing.Point(6, 28);
            this.txtJawabans.MaxLength = 32767;
            this.txtJawabans.Name = "txtJawabans";
            this.txtJawabans.PasswordChar = '\0';
            this.txtJawabans.PromptText = "Masukkan jawaban";
            this.txtJawabans.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJawabans.SelectedText = "";
            this.txtJawabans.SelectionLength = 0;
            this.txtJawabans.SelectionStart = 0;
            this.txtJawabans.ShortcutsEnabled = true;
            this.txtJawabans.Size = new System.Drawing.Size(161, 23);
            this.txtJawabans.TabIndex = 25;
            this.txtJawabans.UseSelectable = true;
            this.txtJawabans.WaterMark = "Masukkan jawaban";
            this.txtJawabans.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtJawabans.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtJawabans.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJawabans_KeyDown);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.Controls.Add(this.txtPertanyaan);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(292, 85);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Pertanyaan";
            // 
            // txtPertanyaan
            // 
            this.txtPertanyaan.CustomButton.Image = null;
            this.txtPertanyaan.CustomButton.Location = new System.Drawing.Point(224, 2);
            this.txtPertanyaan.CustomButton.Name = "";
            this.txtPertanyaan.CustomButton.Size = new System.Drawing.Size(53, 53);
            this.txtPertanyaan.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPertanyaan.CustomButton.TabIndex = 1;
            this.txtPertanyaan.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPertanyaan.CustomButton.UseSelectable = true;
            this.txtPertanyaan.CustomButton.Visible = false;
            this.txtPertanyaan.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtPertanyaan.Lines = new string[0];
            this.txtPertanyaan.Location = new System.Drawing.Point(6, 17);
            this.txtPertanyaan.MaxLength = 32767;
            this.txtPertanyaan.Multiline = true;
            this.txtPertanyaan.Name = "txtPertanyaan";
            this.txtPertanyaan.PasswordChar = '\0';
            this.txtPertanyaan.ReadOnly = true;
            this.txtPertanyaan.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPertanyaan.SelectedText = "";
            this.txtPertanyaan.SelectionLength = 0;
            this.txtPertanyaan.SelectionStart = 0;
            this.txtPertanyaan.ShortcutsEnabled = true;
            this.txtPertanyaan.Size = new System.Drawing.Size(280, 58);
            this.txtPertanyaan.TabIndex = 0;
            this.txtPertanyaan.UseSelectable = true;
            this.txtPertanyaan.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtPertanyaan.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // listResult
            // 
            this.listResult.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listResult.FormattingEnabled = true;
            this.listResult.Location = new System.Drawing.Point(4, 209);
            this.listResult.Name = "listResult";
            this.listResult.Size = new System.Drawing.Size(294, 30);
            this.listResult.TabIndex = 1;
            // 
            // Games
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 370);
            this.Controls.Add(this.metroTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(346, 370);
            this.MinimumSize = new System.Drawing.Size(346, 370);
            this.Name = "Games";
            this.Text = "Permainan";
            this.Load += new System.EventHandler(this.Games_Load);
            this.metroTabControl1.ResumeLayout(false);
            this.metroTabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.metroTabPage2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The boxes in groupBox1 and groupBox2 feed btnRoll_Click; txtPertanyaan, txtJawabans,
        /// lblNilaiAnda and listResult serve the quiz.
        /// </summary>
        private MetroFramework.Controls.MetroTabControl metroTabControl1;
        private MetroFramework.Controls.MetroTabPage metroTabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroTextBox txtAngkaPertama;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private MetroFramework.Controls.MetroTextBox txtJawaban;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox txtAngkaKedua;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroButton btnRoll;
        private System.Windows.Forms.GroupBox groupBox3;
        private MetroFramework.Controls.MetroLabel lblOutput;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private System.Windows.Forms.Timer timer1;
        private MetroFramework.Controls.MetroLabel lblPercent;
        private MetroFramework.Controls.MetroTabPage metroTabPage2;
        private System.Windows.Forms.GroupBox groupBox4;
        private MetroFramework.Controls.MetroTextBox txtPertanyaan;
        private System.Windows.Forms.GroupBox groupBox5;
        private MetroFramework.Controls.MetroButton btnJawab;
        private MetroFramework.Controls.MetroTextBox txtJawabans;
        private System.Windows.Forms.GroupBox groupBox6;
        private MetroFramework.Controls.MetroLabel lblNilaiAnda;
        private System.Windows.Forms.ListBox listResult;
    }
}
