/*
 * Shows one savings target at a time from the targets list for the user in username, and pages
 * through them with two arrow buttons. Each page change calls TargetBiaya, which reads that
 * target's row from SQLite, fills the labels and starts a progress animation. The pay icon's
 * handler deducts the cost, writes withdrawal rows, may send a log on a background thread, and
 * then moves to another page. Both public fields must be set before the form loads; count and
 * progressRun are the state these handlers share.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Tabunganku
{
    public partial class Notifikasi : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Set by the caller before the form is shown; it is the key for every database query and
        /// for the payment.
        /// </summary>
        public string username;
        private DataTabungan data;
        private Penarikan penarikan;
        private WebLog web;
        private Verif verif;
        /// <summary>
        /// Index into targets of the page shown; 0 is the empty page, and Load begins by moving
        /// right to index 1.
        /// </summary>
        int count = 0;
        // Each progress animation takes the next number; an older one stops at its next step.
        int progressRun = 0;

        /// <summary>
        /// Filled by the caller before Load. Index 0 is never shown, so the list must hold at least
        /// two entries or the first targets[count] lookup throws.
        /// </summary>
        public List<string> targets = new List<string>();


        public Notifikasi()
        {
            InitializeComponent();
        }

        private void Notifikasi_Load(object sender, EventArgs e)
        {
            lblPage.Text = "0/" + TotalTarget();
            btnRight_Click(sender, e);
            
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private int TotalTarget()
        {
            int result = 0;
            foreach(string s in targets)
            {
                result++;
            }
            // Counts the entries and subtracts one because index 0 is not a target page; with four
            // entries it returns 3, so pages run from 1/3 to 3/3.
            return result - 1;
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            // Callers must keep count below TotalTarget, because targets[count] past the end
            // throws: the button is hidden on the last page, and pictureBox_Click checks before
            // calling.
            count++;
            lblPage.Text = count + "/" + TotalTarget();
            lblNamaTarget.Text = targets[count];
            if (count == TotalTarget())
            {
                btnRight.Visible = false;
            } else
            {
                btnRight.Visible = true;
            }
            if (count > 0)
            {
                btnLeft.Visible = true;
            } else
            {
                btnLeft.Visible = false;
            }
            // The label text is used as the target name, so it must hold exactly the stored Target
            // value.
            TargetBiaya(username, lblNamaTarget.Text);

        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            count--;
            lblPage.Text = count + "/" + TotalTarget();
            // Page 0 has no target, so the labels are reset and TargetBiaya below is queried with
            // an empty name.
            if (count == 0)
            {
                lblNamaTarget.Text = string.Empty;
                empty();
            } else
            {
                lblNamaTarget.Text = targets[count];
            }
            if (count > 0)
            {
                btnLeft.Visible = true;
            }
            else
            {
                btnLeft.Visible = false;
            }
            if (count == TotalTarget())
            {
                btnRight.Visible = false;
            }
            else
            {
                btnRight.Visible = true;
            }
            TargetBiaya(username, lblNamaTarget.Text);

        }

        private async Task WaitTask(int millie)
        {
            await Task.Delay(millie);
        }

        /// <summary>
        /// Fire-and-forget animation that raises the bar by 1 about every 5 ms until it reaches
        /// length, so 50% takes roughly 50 steps. Taking a new run number makes any earlier loop
        /// see run != progressRun and stop, so only the newest call keeps moving the bar.
        /// </summary>
        private async void UpdateProgress(int length)
        {
            int run = ++progressRun;
            while (progressBar.Value < length && run == progressRun)
            {
                await WaitTask(5);
                progressBar.Value += 1;
            }
        }

        private void empty()
        {
            lblNamaTarget.Text = string.Empty;
            lblKeperluan.Text = string.Empty;
            lblTotalBiaya.Text = "Rp0";
            lblSisaTarget.Text = "Rp0";
            lblJangkaBulan.Text = "0 Bulan / 0 Bulan";
            lblBiayaPerbulan.Text = "Rp0/bulan";
            lblBiayaPerhari.Text = "Rp0/hari";
            // Bumping progressRun stops a running animation before the bar is zeroed, so the bar
            // cannot climb again afterwards.
            progressRun++;
            progressBar.Value = 0;
            lblStatusAmbang.Text = "Anda telah mencapai 0% ambang Target";
            pictureBox.Visible = false;
        }

        /// <summary>
        /// Fills the labels and the progress bar for one of the user's targets and returns 0 in
        /// every case. Cost, savings and months come from the Target row and from DataTabungan. Any
        /// exception, such as a non-numeric column or a zero cost, is shown in a message box and
        /// leaves the labels partly updated.
        /// </summary>
        public int TargetBiaya(string username, string namaTarget)
        {
            data = new DataTabungan();
            int result = 0;
            using (SQLiteConnection sql = new SQLiteConnection(data.getConnections()))
            {
                try
                {
                    sql.Open();
                    SQLiteCommand cmd = new SQLiteCommand();
                    string sql_val = "SELECT * FROM Target WHERE Username = @username AND Target = @target";
                    cmd.CommandText = sql_val;
                    cmd.Connection = sql;
                    cmd.Parameters.Add(new SQLiteParameter("@username", username));
                    cmd.Parameters.Add(new SQLiteParameter("@target", namaTarget));
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        progressBar.Maximum = 100;
                        progressBar.Value = 0;
                        lblKeperluan.Text = Convert.ToString(reader["Keperluan"]);
                        lblTotalBiaya.Text = "Rp" + data.TargetBiaya(username, namaTarget).ToString("N0");
                        int sisaTarget = data.TargetBiaya(username, namaTarget) - data.TabunganUser(username);
                        if (sisaTarget > 0)
                        {
                            lblSisaTarget.Text = "Rp" + sisaTarget.ToString("N0");
                        }
                        else
                        {
                            lblSisaTarget.Text = "Rp0";
                        }
                        string jangkaBulan = Convert.ToString(reader["Jangka_Bulan"]);
                        // Months already covered, in proportion to savings: a 12-month term with
                        // Rp3,000,000 saved and a cost of Rp6,000,000 gives 12*3,000,000/6,000,000
                        // = 6, shown as 6 Bulan / 12 Bulan. The product is taken as a long so it
                        // cannot overflow an int, and the result is capped at the full term.
                        int jangkaBulan_pay = (int)((long.Parse(jangkaBulan) * data.TabunganUser(username)) / data.TargetBiaya(username, namaTarget));
                        if (jangkaBulan_pay > int.Parse(jangkaBulan))
                        {
                            jangkaBulan_pay = int.Parse(jangkaBulan);
                        }
                        string jangkaBulan_pay_str = Convert.ToString(jangkaBulan_pay);
                        if (reader["Terbeli"].ToString() == "Yes")
                        {
                            jangkaBulan_pay_str = jangkaBulan;
                        }
                        lblJangkaBulan.Text = jangkaBulan_pay_str + " Bulan" + " / " + jangkaBulan + " Bulan";
                        string biayaPerbulan = Convert.ToString(reader["Biaya_Perbulan"]);
                        int biayaPerbulan_pay = int.Parse(biayaPerbulan);
                        lblBiayaPerbulan.Text = "Rp" + biayaPerbulan_pay.ToString("N0") +"/bulan";
                        // Integer division over a fixed 30-day month: Rp1,000,000 per month gives
                        // Rp33,333 per day.
                        int biayaPerhari_pay = biayaPerbulan_pay / 30;
                        lblBiayaPerhari.Text = "Rp" + biayaPerhari_pay.ToString("N0") + "/hari";
                        // Cast to decimal first so the ratio keeps its fraction:
                        // 3,000,000/6,000,000*100 = 50.00.
                        decimal ambangTarget = (decimal)data.TabunganUser(username) / data.TargetBiaya(username, namaTarget) * 100;
                        if (ambangTarget >= 100)
                        {
                            // The pay icon becomes visible only here, and pictureBox_Click
                            // compares against this exact status text, so both strings must stay
                            // identical.
                            lblStatusAmbang.Text = "Anda telah mencapai " + "100" + "% ambang Target";
                            UpdateProgress(100);
                            pictureBox.Visible = true;
                            if(reader["Terbeli"].ToString() == "Yes")
                            {
                                pictureBox.Visible = false;
                            }
                        } else if (ambangTarget < 0)
                        {
                            lblStatusAmbang.Text = "Anda telah mencapai 0% ambang Target";
                            progressBar.Value = 0;
                            pictureBox.Visible = false;
                            if (reader["Terbeli"].ToString() == "Yes")
                            {
                                pictureBox.Visible = false;
                            }
                        } else
                        {
                            lblStatusAmbang.Text = "Anda telah mencapai " + ambangTarget.ToString("0.00") + "% ambang Target";
                            // The bar gets the rounded whole percent while the label keeps two
                            // decimals; for example, 49.6 shows as 49.60% and the bar animates to
                            // 50.
                            string ambangTarget_str = ambangTarget.ToString("0");
                            int ambangTarget_round = Convert.ToInt32(ambangTarget_str);
                            UpdateProgress(ambangTarget_round);
                            pictureBox.Visible = false;
                            if (reader["Terbeli"].ToString() == "Yes")
                            {
                                pictureBox.Visible = false;
                            }
                        }
                        
                        // A bought target overrides the branches above: this second
                        // UpdateProgress(100) supersedes any running animation and the status
                        // reads 100%, while the pay icon stays hidden.
                        if(reader["Terbeli"].ToString() == "Yes")
                        {
                            UpdateProgress(100);
                            lblStatusAmbang.Text = "Anda telah mencapai 100% ambang Target";
                        }
                        
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Gagal Membaca Target", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return result;
        }

        /// <summary>
        /// Pays the shown target from savings, but only when BandingHarga accepts the savings
        /// against the cost, the status reads 100% and the user confirms. On success the balance is
        /// reduced, withdrawal rows are written and the form moves on; if BandingHarga rejects the
        /// payment, the form closes after a warning.
        /// </summary>
        private void pictureBox_Click(object sender, EventArgs e)
        {
            data = new DataTabungan();
            penarikan = new Penarikan();
            web = new WebLog();
            verif = new Verif();
            int nominal = data.TabunganUser(username);
            string biaya = lblTotalBiaya.Text;
            // Turns the N0 text back into a number by dropping Rp and the current culture's group
            // separator; for example, Rp6,000,000 becomes 6000000. This relies on TargetBiaya
            // formatting the text with the same culture.
            biaya = biaya.Replace("Rp", "").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "");
            if (data.BandingHarga(nominal, int.Parse(biaya)) == true)
            {
                if (lblStatusAmbang.Text == "Anda telah mencapai 100% ambang Target")
                {
                    DialogResult msgBayar = MessageBox.Show("Anda yakin ingin membayar target?\nNominal Tabungan akan berkurang.", "Membayar Target", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (msgBayar == DialogResult.Yes)
                    {
                        bool bayarTarget = data.BayarTarget(username, lblNamaTarget.Text);
                        if (bayarTarget == true)
                        {
                            nominal = nominal - int.Parse(biaya);
                            data.UpdateTabungan(username, nominal);
                            MessageBox.Show("Berhasil membayar target!", "Membayar Target Sukses", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            try
                            {
                                string tanggal = DateTime.Now.ToString("dd-MM-yyyy");
                                string time = DateTime.Now.ToString("HH:mm");
                                // Both calls record the same payment, the first into the Withdraw
                                // table and the second into Tabungan, each with the status
                                // Withdraw.
                                bool removeTbnk = penarikan.RemoveTabungan(int.Parse(biaya), "Withdraw", "Membayar Target", lblNamaTarget.Text, tanggal, username);
                                bool addTbnk = penarikan.AddTabungan(int.Parse(biaya), "Withdraw", "Membayar Target", lblNamaTarget.Text, tanggal, username);
                                if (removeTbnk == true && addTbnk == true)
                                {
                                    bool connected = NetworkInterface.GetIsNetworkAvailable();
                                    if (connected)
                                    {

                                        int nom = int.Parse(biaya);
                                        string asal = "Tabungan";
                                        string keperluan = "Membayar Target";
                                        // Runs on a separate thread so the network call does not
                                        // block the form; it captures username, data and verif
                                        // from this handler.
                                        Thread thSendLogWithdraw = new Thread(() => web.SendLogWithdraw(username, data.GetEmail(username), nom.ToString("N0"), tanggal + " " + time, verif.getIP(), asal, keperluan));
                                        thSendLogWithdraw.Start();
                                    }
                                    // If a later page exists, the form moves right to it; on the
                                    // last page the user may step back one page to pay another
                                    // target, or close the form.
                                    if (count < TotalTarget())
                                    {
                                        btnRight_Click(sender, e);
                                    } else
                                    {
                                        DialogResult msg = MessageBox.Show("Anda ingin membayar lagi?", "Tawaran Membayar", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        if (msg == DialogResult.Yes)
                                        {
                                            empty();
                                            btnLeft_Click(sender, e);
                                        }
                                        else if (msg == DialogResult.No)
                                        {
                                            this.Close();
                                        }
                                    }

                                }

                            } catch (Exception pe)
                            {

                                // Any exception here happens after the payment and balance are
                                // already saved, and it closes the form without a message.
                                this.Close();
                            }
                        }
                    }
                }
            } else
            {
                MessageBox.Show("Nominal Tabungan sudah tidak mencukupi!", "Gagal Membayar", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Close();
            }   
        }

        /// <summary>
        /// Each hover handler refreshes its label's tooltip with the current text, because the
        /// texts change with every page.
        /// </summary>
        private void lblKeperluan_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(lblKeperluan, lblKeperluan.Text);

        }

        private void lblNamaTarget_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(lblNamaTarget, lblNamaTarget.Text);

        }

        private void lblTotalBiaya_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(lblTotalBiaya, lblTotalBiaya.Text);

        }

        private void lblSisaTarget_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(lblSisaTarget, lblSisaTarget.Text);

        }

        private void lblJangkaBulan_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(lblJangkaBulan, lblJangkaBulan.Text);
        }

        private void lblBiayaPerbulan_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(lblBiayaPerbulan, lblBiayaPerbulan.Text);
        }

        private void lblBiayaPerhari_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(lblBiayaPerhari, lblBiayaPerhari.Text);
        }

    }
}
