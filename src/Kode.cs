/*
 * Checks a three-part verification code typed into three boxes against the public kode array,
 * which must be filled along with email and the name fields before use. A timer re-checks the
 * boxes continuously and colors each part, while focus jumps to the next box once five characters
 * are typed. The Verifikasi button sets verifSuccess and closes the form only on an exact match.
 * The resend link mails the same code again through Verif.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Tabunganku
{
    public partial class Kode : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Only indices 0–2 are read, each compared by exact, case-sensitive string equality; a
        /// null entry never equals typed text.
        /// </summary>
        public string[] kode = new string[5];

        Verif verif;

        public string email;

        public string namaDepan;

        public string namaBelakang;

        /// <summary>
        /// Public so it can be read after the form closes; it stays false unless the Verifikasi
        /// click succeeds.
        /// </summary>
        public bool verifSuccess = false;

        public Kode()
        {
            InitializeComponent();
        }

        private void Kode_Load(object sender, EventArgs e)
        {
            // No Interval is set in the designer, so the timer ticks at the Windows Forms default
            // of 100 ms.
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The status starts as Valid and any mismatching part flips it to Invalid. For
            // example, with parts one and three right and part two wrong, the boxes show green,
            // red, green and the status reads Invalid.
            if (txtKode1.Text != string.Empty && txtKode2.Text != string.Empty && txtKode3.Text != string.Empty)
            {
                lblStatus.Text = "Valid";
                lblStatus.ForeColor = Color.Green;
                if (txtKode1.Text != kode[0])
                {
                    txtKode1.BackColor = Color.Tomato;
                    lblStatus.Text = "Invalid";
                    lblStatus.ForeColor = Color.Tomato;
                }
                else
                {
                    txtKode1.BackColor = Color.SpringGreen;
                }
                if (txtKode2.Text != kode[1])
                {
                    txtKode2.BackColor = Color.Tomato;
                    lblStatus.Text = "Invalid";
                    lblStatus.ForeColor = Color.Tomato;
                }
                else
                {
                    txtKode2.BackColor = Color.SpringGreen;
                }
                if (txtKode3.Text != kode[2])
                {
                    txtKode3.BackColor = Color.Tomato;
                    lblStatus.Text = "Invalid";
                    lblStatus.ForeColor = Color.Tomato;
                }
                else
                {
                    txtKode3.BackColor = Color.SpringGreen;
                }
            }
            else
            {
                // Until all three boxes hold text, colors and status are reset, so partial input
                // never shows as wrong.
                txtKode1.BackColor = Color.FromArgb(255, 255, 255);
                txtKode2.BackColor = Color.FromArgb(255, 255, 255);
                txtKode3.BackColor = Color.FromArgb(255, 255, 255);
                lblStatus.Text = "Insert Code";
                lblStatus.ForeColor = Color.Black;
            }
        }

        private void btnVerif_Click(object sender, EventArgs e)
        {
            // Decides from the box texts themselves, not from the status label the timer sets.
            if (txtKode1.Text == kode[0] && txtKode2.Text == kode[1] && txtKode3.Text == kode[2])
            {
                MessageBox.Show("Verifikasi kode sukses!", "Verifikasi Sukses", MessageBoxButtons.OK, MessageBoxIcon.Information);
                verifSuccess = true;
                this.Close();
            }
            else
            {
                MessageBox.Show("Kode verifikasi invalid!", "Verifikasi Gagal", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Typing the fifth character moves focus to the third box.
        /// </summary>
        private void txtKode2_TextChanged(object sender, EventArgs e)
        {
            if (txtKode2.Text.Length == 5)
            {
                this.ActiveControl = txtKode3;
            }
        }

        /// <summary>
        /// Typing the fifth character moves focus to the second box.
        /// </summary>
        private void txtKode1_TextChanged(object sender, EventArgs e)
        {
            if (txtKode1.Text.Length == 5)
            {
                this.ActiveControl = txtKode2;
            }
        }

        private async void lblSendKode_Click(object sender, EventArgs e)
        {
            // A new Verif is created on each click. The code goes out as kode[0]-kode[1]-kode[2]:
            // parts AB123, CD456 and EF789 give AB123-CD456-EF789. The name goes out as the first
            // and last names joined by a space.
            verif = new Verif();
            // Sending runs on a separate thread so the form does not block on mail delivery. The
            // message below waits for that thread and tells whether the mail went out.
            bool terkirim = await Task.Run(() => verif.SendKode(email,namaDepan + " " + namaBelakang , kode[0] + "-" + kode[1] + "-" + kode[2]));
            if (terkirim)
            {
                MessageBox.Show("Pengiriman kode ulang sukses!\nSilahkan periksa alamat email Anda.", "Kirim Kode", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Pengiriman kode ulang gagal!\nSilahkan coba lagi.", "Kirim Kode Gagal", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
