/*
 * A Windows Forms window for creating savings targets and listing the ones saved under one
 * username in a local SQLite table named Target. On load, and again after each successful insert,
 * loadTarget reads every row whose Username matches the public username field and fills the grid.
 * Pressing the add button checks the text fields, divides the total by the month count, and may
 * send a log on a separate thread when a network is up. It then inserts the row and, on success,
 * clears the inputs and reloads the grid. The caller sets username before the form is shown.
 */
namespace Tabunganku
{
    using System;
    using System.ComponentModel;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Net.NetworkInformation;
    using System.Threading;
    using System.Windows.Forms;
    using MetroFramework;
    using MetroFramework.Controls;
    using MetroFramework.Forms;

    /// <summary>
    /// The data and cmd fields are reassigned on each database call rather than kept open, so no
    /// connection outlives a single method.
    /// </summary>
    public class Target : MetroForm
    {
        // DataTabungan sebagai variabel untuk memanggil koneksi dan file path dari class DataTabungan.
        DataTabungan data;

        // Web merupakan variabel pengirim log ke web.
        WebLog web;

        // Verif merupakan variabel fetching ip dari web.
        Verif verif;

        // SQL command digunakan untuk mengeksekusi SQL Command.
        SQLiteCommand cmd;

        // Username menggunakan sebagai variabel penampung username dari tabel User.
        public string username;

        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private MetroGrid metroGrid;
        private MetroButton btnTambah;
        private MetroTextBox txtKeperluan;
        private MetroLabel metroLabel5;
        private MetroDateTime dateMenabung;
        private MetroLabel metroLabel4;
        private MetroLabel metroLabel3;
        private MetroLabel metroLabel2;
        private MetroTextBox txtTarget;
        private MetroLabel metroLabel1;
        private MetroTextBox txtJangkaBulan;
        private MetroTextBox txtBiayaTarget;
        private MetroLabel metroLabel7;
        private MetroLabel metroLabel6;
        private MetroTextBox txtBiayaPerbulan;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column6;
        private IContainer components = null;

        // Initialize windows form apps.
        public Target()
        {
            // This builds the controls and wires the Load, Click and KeyPress handlers. The grid
            // stays empty until the Load event runs.
            this.InitializeComponent();
        }

        // Ketika aplikasi dimulai, memanggil method loadTarget();
        private void Target_Load(object sender, EventArgs e)
        {
            // This first call also creates the data object that the log thread uses later to look
            // up the email.
            this.loadTarget();
        }

        // Event ketika tombol tambah dengan nama btnTambah ditekan menyimpan info target menabung
        private void btnTambah_Click(object sender, EventArgs e)
        {
            // Memanggil class WebLog.
            this.web = new WebLog();

            // Memanggil class Verif.
            this.verif = new Verif();

            // Jika field tidak kosong:
            if (this.txtBiayaTarget.Text != string.Empty && this.txtJangkaBulan.Text != string.Empty && this.txtKeperluan.Text != string.Empty && this.txtTarget.Text != string.Empty)
            {
                // Deskripsi field.
                string tanggal = this.dateMenabung.Value.ToString("dd-MM-yyyy");
                // "HH" is the 24-hour clock, so 21:30 is logged as "21:30".
                string time = this.dateMenabung.Value.ToString("HH:mm");
                // Integer division drops the remainder, so the saved monthly amount can fall short
                // of the total: 600000 over 7 months gives 85714, and 85714 * 7 is 599998. A month
                // count of 0, pasted non-digit text or a value past int.MaxValue is shown in a
                // dialog and nothing is saved.
                int biayaPerbulan;
                try
                {
                    // Both fields are parsed here before anything else. So the later int.Parse
                    // calls on the same text, and on the monthly value written back below, cannot
                    // throw.
                    biayaPerbulan = int.Parse(this.txtBiayaTarget.Text) / int.Parse(this.txtJangkaBulan.Text);
                }
                catch (Exception ex)
                {
                    // Dialog ketika error terjadi.
                    MessageBox.Show(ex.Message, "Kesalahan Membuat Target", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here leaves the monthly box unchanged and skips both the log and
                    // the insert.
                    return;
                }
                // The read-only box shows the bare number without "Rp" or separators, because it
                // is parsed back to an int twice further down.
                this.txtBiayaPerbulan.Text = biayaPerbulan.ToString();

                // Ketika koneksi internet terdeteksi: maka siap mengirim log ke web.
                bool cek_net = NetworkInterface.GetIsNetworkAvailable();
                // GetIsNetworkAvailable only reports that some network interface is up. The log is
                // sent before AddTarget runs and whether or not the insert succeeds.
                if (cek_net)
                {
                    // Deskripsi ulang.
                    string target = this.txtTarget.Text;
                    string keperluan = this.txtKeperluan.Text;
                    string jangka = this.txtJangkaBulan.Text;
                    int biaya = int.Parse(this.txtBiayaTarget.Text);
                    int bbulan = int.Parse(this.txtBiayaPerbulan.Text);
                    // "N0" adds the current culture's group separators, so 600000 is sent as
                    // "600,000" under en-US. The date and time are joined as "dd-MM-yyyy+HH:mm".
                    // The username and data fields are read when the thread runs, not when it is
                    // created.
                    ThreadStart cp = delegate() { this.web.SendLogTarget(this.username, this.data.GetEmail(this.username), target, keperluan, jangka, biaya.ToString("N0"), bbulan.ToString("N0"), tanggal + "+" + time, this.verif.getIP()); };
                    // A new Thread is a foreground thread by default, so the process keeps running
                    // until the log call returns.
                    Thread runcp = new Thread(cp);
                    runcp.Start();
                }

                // Ketika AddTarget() sukses memasukkan data ke database, maka tampilkan dialog.
                if (this.AddTarget(this.txtTarget.Text, int.Parse(this.txtBiayaTarget.Text), int.Parse(this.txtJangkaBulan.Text), this.txtKeperluan.Text, int.Parse(this.txtBiayaPerbulan.Text), tanggal, this.username))
                {
                    MessageBox.Show("Proses membuat target sukses!", "Berhasil Membuat Target", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Reset field.
                    this.emptyField();

                    // Memanggil method loadTarget();
                    this.loadTarget();
                }
            }
            else
            {
                // Jika salah satu field kosong: maka tampilkan dialog di bawah.
                MessageBox.Show("Silahkan isi semua bagian!", "Kesalahan Membuat Target", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        // Method AddTarget() bertugas untuk memasukkan info target menabung ke database.
        private bool AddTarget(string target, int biayaTarget, int jangkaBulan, string keperluan, int biayaPerbulan, string tanggal, string username)
        {
            // This stays false whenever opening the connection or the insert throws, so the caller
            // keeps the user's input on screen.
            bool result = false;

            // Memanggil koneksi dari class data.
            this.data = new DataTabungan();
            // A fresh connection is opened and disposed on every call, and the data field is
            // replaced each time.
            using (SQLiteConnection koneksi = new SQLiteConnection(this.data.getConnections()))
            {
                try
                {
                    // Membuka koneksi.
                    koneksi.Open();
                    // A new command is created each call because cmd is a field. Reusing it would
                    // add the seven parameters again on top of the previous ones.
                    this.cmd = new SQLiteCommand();
                    // Values go in through named parameters, so quotes in the target or purpose
                    // text are stored as typed. Tanggal is stored as the "dd-MM-yyyy" string, not
                    // as a date value.
                    string insertTask = "INSERT INTO Target (Target, Biaya_Target, Jangka_Bulan, Keperluan, Biaya_Perbulan, Tanggal, Username) VALUES(@target, @biayaTarget, @jangkaBulan, @keperluan, @biayaPerbulan, @tanggal, @username)";
                    this.cmd.CommandText = insertTask;
                    this.cmd.Connection = koneksi;
                    this.cmd.Parameters.Add(new SQLiteParameter("@target", target));
                    this.cmd.Parameters.Add(new SQLiteParameter("@biayaTarget", biayaTarget));
                    this.cmd.Parameters.Add(new SQLiteParameter("@jangkaBulan", jangkaBulan));
                    this.cmd.Parameters.Add(new SQLiteParameter("@keperluan", keperluan));
                    this.cmd.Parameters.Add(new SQLiteParameter("@biayaPerbulan", biayaPerbulan));
                    this.cmd.Parameters.Add(new SQLiteParameter("@tanggal", tanggal));
                    this.cmd.Parameters.Add(new SQLiteParameter("@username", username));
                    // Any exception here, such as a missing table or a locked file, is shown in
                    // the dialog below, and the method returns false.
                    this.cmd.ExecuteNonQuery();

                    // Mengeset true pada result ketika sukses.
                    result = true;
                }
                catch (Exception ex)
                {
                    // Dialog ketika error terjadi.
                    MessageBox.Show(ex.Message, "Kesalahan Membuat Target", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            return result;
        }

        // Method emptyField() khusus mereset semua field.
        private void emptyField()
        {
            this.txtTarget.Text = string.Empty;
            this.txtKeperluan.Text = string.Empty;
            this.txtJangkaBulan.Text = string.Empty;
            this.txtBiayaTarget.Text = string.Empty;
            this.txtBiayaPerbulan.Text = string.Empty;
            // The date picker returns to the current time, not to a fixed default.
            this.dateMenabung.Value = DateTime.Now;
        }

        // Method loadTarget() khusus untuk membaca dan menampilkan info target dari database.
        private void loadTarget()
        {
            // The rows are cleared first so that reloading after an insert does not show every
            // earlier row twice.
            this.metroGrid.Rows.Clear();

            // Memanggil koneksi dari class data.
            this.data = new DataTabungan();
            using (SQLiteConnection koneksi = new SQLiteConnection(this.data.getConnections()))
            {
                try
                {
                    // Membuka koneksi.
                    koneksi.Open();
                    this.cmd = new SQLiteCommand();
                    string selectTask = "SELECT * FROM Target WHERE Username = @username";
                    this.cmd.CommandText = selectTask;
                    this.cmd.Connection = koneksi;
                    // A null username becomes an empty string, which matches only rows whose
                    // Username is empty.
                    this.cmd.Parameters.Add(new SQLiteParameter("@username", this.username ?? string.Empty));
                    SQLiteDataReader reader = this.cmd.ExecuteReader();

                    // Read informasi target dari database.
                    while (reader.Read())
                    {
                        // Penambahan "Rp" pada field Biaya_Target dan Biaya_Perbulan.
                        int bt = int.Parse(reader["Biaya_Target"].ToString());
                        string deskripsiBt = "Rp" + bt.ToString("N0");
                        int bp = int.Parse(reader["Biaya_Perbulan"].ToString());
                        string deskripsiBp = "Rp" + bp.ToString("N0");

                        // Tampilkan info target di MetroFramework GridView.
                        this.metroGrid.Rows.Add(new object[] { reader.GetValue(reader.GetOrdinal("ID")), reader.GetValue(reader.GetOrdinal("Target")), deskripsiBt, reader.GetValue(reader.GetOrdinal("Jangka_Bulan")), reader.GetValue(reader.GetOrdinal("Keperluan")), deskripsiBp, reader.GetValue(reader.GetOrdinal("Tanggal")) });
                    }
                }
                catch (Exception ex)
                {
                    // Dialog ketika error terjadi.
                    MessageBox.Show(ex.Message, "Gagal Membaca Target", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // Method event KeyPress yang bertujuan agar field hanya menerima input berupa angka.
        private void txtBiayaTarget_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed non-digits are dropped, but control characters such as Backspace and Ctrl+V
            // pass through. Pasted text is not filtered, which is why the click handler still
            // guards the parse.
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        // Method event KeyPress yang bertujuan agar field hanya menerima input berupa angka.
        private void txtJangkaBulan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This has the same rule as the total-cost field. Typing a month count of 0 is allowed
            // here and is caught as a division error in the click handler.
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it is non-null, before the
            // base form releases its own resources.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The form is locked to 534 by 343 by setting both its minimum and maximum size, and
        /// MaximizeBox is turned off.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Target));
            this.groupBox1 = new GroupBox();
            this.txtJangkaBulan = new MetroTextBox();
            this.txtBiayaTarget = new MetroTextBox();
            this.metroLabel7 = new MetroLabel();
            this.metroLabel6 = new MetroLabel();
            this.txtBiayaPerbulan = new MetroTextBox();
            this.groupBox2 = new GroupBox();
            this.metroGrid = new MetroGrid();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.btnTambah = new MetroButton();
            this.txtKeperluan = new MetroTextBox();
            this.metroLabel5 = new MetroLabel();
            this.dateMenabung = new MetroDateTime();
            this.metroLabel4 = new MetroLabel();
            this.metroLabel3 = new MetroLabel();
            this.metroLabel2 = new MetroLabel();
            this.txtTarget = new MetroTextBox();
            this.metroLabel1 = new MetroLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.metroGrid).BeginInit();
            this.SuspendLayout();

            // groupBox1
            this.groupBox1.Controls.Add(this.txtJangkaBulan);
            this.groupBox1.Controls.Add(this.txtBiayaTarget);
            this.groupBox1.Controls.Add(this.metroLabel7);
            this.groupBox1.Controls.Add(this.metroLabel6);
            this.groupBox1.Controls.Add(this.txtBiayaPerbulan);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.btnTambah);
            this.groupBox1.Controls.Add(this.txtKeperluan);
            this.groupBox1.Controls.Add(this.metroLabel5);
            this.groupBox1.Controls.Add(this.dateMenabung);
            this.groupBox1.Controls.Add(this.metroLabel4);
            this.groupBox1.Controls.Add(this.metroLabel3);
            this.groupBox1.Controls.Add(this.metroLabel2);
            this.groupBox1.Controls.Add(this.txtTarget);
            this.groupBox1.Controls.Add(this.metroLabel1);
            this.groupBox1.Font = new Font("Segoe UI Light", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox1.Location = new Point(23, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(492, 264);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Target Menabung";

            // txtJangkaBulan
            this.txtJangkaBulan.CustomButton.Image = null;
            this.txtJangkaBulan.CustomButton.Location = new Point(104, 1);
            this.txtJangkaBulan.CustomButton.Name = "";
            this.txtJangkaBulan.CustomButton.Size = new Size(21, 21);
            this.txtJangkaBulan.CustomButton.Style = MetroColorStyle.Blue;
            this.txtJangkaBulan.CustomButton.TabIndex = 1;
            this.txtJangkaBulan.CustomButton.Theme = MetroThemeStyle.Light;
            this.txtJangkaBulan.CustomButton.UseSelectable = true;
            this.txtJangkaBulan.CustomButton.Visible = false;
            this.txtJangkaBulan.Lines = new string[0];
            this.txtJangkaBulan.Location = new Point(141, 40);
            this.txtJangkaBulan.MaxLength = 32767;
            this.txtJangkaBulan.Name = "txtJangkaBulan";
            this.txtJangkaBulan.PasswordChar = '\0';
            this.txtJangkaBulan.PromptText = "example: 12";
            this.txtJangkaBulan.ScrollBars = ScrollBars.None;
            this.txtJangkaBulan.SelectedText = "";
            this.txtJangkaBulan.SelectionLength = 0;
            this.txtJangkaBulan.SelectionStart = 0;
            this.txtJangkaBulan.ShortcutsEnabled = true;
            this.txtJangkaBulan.Size = new Size(126, 23);
            this.txtJangkaBulan.TabIndex = 18;
            this.txtJangkaBulan.UseSelectable = true;
            this.txtJangkaBulan.WaterMark = "example: 12";
            this.txtJangkaBulan.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.txtJangkaBulan.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            this.txtJangkaBulan.KeyPress += new KeyPressEventHandler(this.txtJangkaBulan_KeyPress);

            // txtBiayaTarget
            this.txtBiayaTarget.CustomButton.Image = null;
            this.txtBiayaTarget.CustomButton.Location = new Point(104, 1);
            this.txtBiayaTarget.CustomButton.Name = "";
            this.txtBiayaTarget.CustomButton.Size = new Size(21, 21);
            this.txtBiayaTarget.CustomButton.Style = MetroColorStyle.Blue;
            this.txtBiayaTarget.CustomButton.TabIndex = 1;
            this.txtBiayaTarget.CustomButton.Theme = MetroThemeStyle.Light;
            this.txtBiayaTarget.CustomButton.UseSelectable = true;
            this.txtBiayaTarget.CustomButton.Visible = false;
            this.txtBiayaTarget.Lines = new string[0];
            this.txtBiayaTarget.Location = new Point(6, 94);
            this.txtBiayaTarget.MaxLength = 32767;
            this.txtBiayaTarget.Name = "txtBiayaTarget";
            this.txtBiayaTarget.PasswordChar = '\0';
            this.txtBiayaTarget.PromptText = "example: 600000";
            this.txtBiayaTarget.ScrollBars = ScrollBars.None;
            this.txtBiayaTarget.SelectedText = "";
            this.txtBiayaTarget.SelectionLength = 0;
            this.txtBiayaTarget.SelectionStart = 0;
            this.txtBiayaTarget.ShortcutsEnabled = true;
            this.txtBiayaTarget.Size = new Size(126, 23);
            this.txtBiayaTarget.TabIndex = 17;
            this.txtBiayaTarget.UseSelectable = true;
            this.txtBiayaTarget.WaterMark = "example: 600000";
            this.txtBiayaTarget.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.txtBiayaTarget.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            this.txtBiayaTarget.KeyPress += new KeyPressEventHandler(this.txtBiayaTarget_KeyPress);

            // metroLabel7
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new Point(421, 21);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new Size(40, 19);
            this.metroLabel7.TabIndex = 16;
            this.metroLabel7.Text = "Biaya";

            // metroLabel6
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new Point(412, 40);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new Size(64, 19);
            this.metroLabel6.TabIndex = 15;
            this.metroLabel6.Text = "Perbulan:";

            // txtBiayaPerbulan
            this.txtBiayaPerbulan.BackColor = Color.WhiteSmoke;
            this.txtBiayaPerbulan.CustomButton.Image = null;
            this.txtBiayaPerbulan.CustomButton.Location = new Point(59, 1);
            this.txtBiayaPerbulan.CustomButton.Name = "";
            this.txtBiayaPerbulan.CustomButton.Size = new Size(21, 21);
            this.txtBiayaPerbulan.CustomButton.Style = MetroColorStyle.Blue;
            this.txtBiayaPerbulan.CustomButton.TabIndex = 1;
            this.txtBiayaPerbulan.CustomButton.Theme = MetroThemeStyle.Light;
            this.txtBiayaPerbulan.CustomButton.UseSelectable = true;
            this.txtBiayaPerbulan.CustomButton.Visible = false;
            this.txtBiayaPerbulan.Lines = new string[0];
            this.txtBiayaPerbulan.Location = new Point(405, 62);
            this.txtBiayaPerbulan.MaxLength = 32767;
            this.txtBiayaPerbulan.Name = "txtBiayaPerbulan";
            this.txtBiayaPerbulan.PasswordChar = '\0';
            this.txtBiayaPerbulan.PromptText = "Rp0";
            this.txtBiayaPerbulan.ReadOnly = true;
            this.txtBiayaPerbulan.ScrollBars = ScrollBars.None;
            this.txtBiayaPerbulan.SelectedText = "";
            this.txtBiayaPerbulan.SelectionLength = 0;
            this.txtBiayaPerbulan.SelectionStart = 0;
            this.txtBiayaPerbulan.ShortcutsEnabled = true;
            this.txtBiayaPerbulan.Size = new Size(81, 23);
            this.txtBiayaPerbulan.TabIndex = 14;
            this.txtBiayaPerbulan.UseCustomBackColor = true;
            this.txtBiayaPerbulan.UseSelectable = true;
            this.txtBiayaPerbulan.WaterMark = "Rp0";
            this.txtBiayaPerbulan.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.txtBiayaPerbulan.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);

            // groupBox2
            this.groupBox2.Controls.Add(this.metroGrid);
            this.groupBox2.Location = new Point(6, 122);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(479, 131);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Daftar Deposit";

            // metroGrid
            this.metroGrid.AllowUserToAddRows = false;
            this.metroGrid.AllowUserToDeleteRows = false;
            this.metroGrid.AllowUserToResizeRows = false;
            this.metroGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.metroGrid.BorderStyle = BorderStyle.None;
            this.metroGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.metroGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(0, 174, 219);
            headerStyle.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            headerStyle.ForeColor = Color.FromArgb(255, 255, 255);
            headerStyle.SelectionBackColor = Color.FromArgb(0, 198, 247);
            headerStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.metroGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.metroGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.metroGrid.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column7, this.Column6 });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.FromArgb(255, 255, 255);
            cellStyle.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            cellStyle.ForeColor = Color.FromArgb(136, 136, 136);
            cellStyle.SelectionBackColor = Color.FromArgb(0, 198, 247);
            cellStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.metroGrid.DefaultCellStyle = cellStyle;
            this.metroGrid.Dock = DockStyle.Fill;
            this.metroGrid.EnableHeadersVisualStyles = false;
            this.metroGrid.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.metroGrid.GridColor = Color.FromArgb(255, 255, 255);
            this.metroGrid.Location = new Point(3, 18);
            this.metroGrid.Name = "metroGrid";
            this.metroGrid.ReadOnly = true;
            this.metroGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.FromArgb(0, 174, 219);
            rowHeaderStyle.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            rowHeaderStyle.ForeColor = Color.FromArgb(255, 255, 255);
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(0, 198, 247);
            rowHeaderStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.metroGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.metroGrid.RowHeadersVisible = false;
            this.metroGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.metroGrid.Size = new Size(473, 110);
            this.metroGrid.TabIndex = 2;

            // Column1
            this.Column1.HeaderText = "ID";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 50;

            // Column2
            this.Column2.HeaderText = "Target";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;

            // Column3
            this.Column3.HeaderText = "Biaya Target";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;

            // Column4
            this.Column4.HeaderText = "Jangka Bulan";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;

            // Column5
            this.Column5.HeaderText = "Keperluan";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 130;

            // Column7
            this.Column7.HeaderText = "Biaya Perbulan";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;

            // Column6
            this.Column6.HeaderText = "Tanggal";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;

            // btnTambah
            this.btnTambah.BackColor = Color.FromArgb(80, 200, 239);
            this.btnTambah.Cursor = Cursors.Hand;
            this.btnTambah.Location = new Point(405, 88);
            this.btnTambah.Name = "btnTambah";
            this.btnTambah.Size = new Size(81, 29);
            this.btnTambah.TabIndex = 11;
            this.btnTambah.Text = "Tambah";
            this.btnTambah.UseCustomBackColor = true;
            this.btnTambah.UseSelectable = true;
            this.btnTambah.Click += new EventHandler(this.btnTambah_Click);

            // txtKeperluan
            this.txtKeperluan.CustomButton.Image = null;
            this.txtKeperluan.CustomButton.Location = new Point(52, 2);
            this.txtKeperluan.CustomButton.Name = "";
            this.txtKeperluan.CustomButton.Size = new Size(71, 71);
            this.txtKeperluan.CustomButton.Style = MetroColorStyle.Blue;
            this.txtKeperluan.CustomButton.TabIndex = 1;
            this.txtKeperluan.CustomButton.Theme = MetroThemeStyle.Light;
            this.txtKeperluan.CustomButton.UseSelectable = true;
            this.txtKeperluan.CustomButton.Visible = false;
            this.txtKeperluan.Lines = new string[0];
            this.txtKeperluan.Location = new Point(273, 40);
            this.txtKeperluan.MaxLength = 32767;
            this.txtKeperluan.Multiline = true;
            this.txtKeperluan.Name = "txtKeperluan";
            this.txtKeperluan.PasswordChar = '\0';
            this.txtKeperluan.PromptText = "Tujuan target";
            this.txtKeperluan.ScrollBars = ScrollBars.None;
            this.txtKeperluan.SelectedText = "";
            this.txtKeperluan.SelectionLength = 0;
            this.txtKeperluan.SelectionStart = 0;
            this.txtKeperluan.ShortcutsEnabled = true;
            this.txtKeperluan.Size = new Size(126, 76);
            this.txtKeperluan.TabIndex = 10;
            this.txtKeperluan.UseSelectable = true;
            this.txtKeperluan.WaterMark = "Tujuan target";
            this.txtKeperluan.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.txtKeperluan.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);

            // metroLabel5
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new Point(273, 18);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new Size(70, 19);
            this.metroLabel5.TabIndex = 9;
            this.metroLabel5.Text = "Keperluan:";

            // dateMenabung
            this.dateMenabung.Format = DateTimePickerFormat.Short;
            this.dateMenabung.Location = new Point(141, 88);
            this.dateMenabung.MinimumSize = new Size(0, 29);
            this.dateMenabung.Name = "dateMenabung";
            this.dateMenabung.Size = new Size(126, 29);
            this.dateMenabung.TabIndex = 8;

            // metroLabel4
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new Point(141, 66);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new Size(101, 19);
            this.metroLabel4.TabIndex = 7;
            this.metroLabel4.Text = "Tanggal Dibuat:";

            // metroLabel3
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new Point(141, 18);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new Size(85, 19);
            this.metroLabel3.TabIndex = 5;
            this.metroLabel3.Text = "Jangka Bulan";

            // metroLabel2
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new Point(6, 71);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new Size(85, 19);
            this.metroLabel2.TabIndex = 4;
            this.metroLabel2.Text = "Biaya Target:";

            // txtTarget
            this.txtTarget.CustomButton.Image = null;
            this.txtTarget.CustomButton.Location = new Point(104, 1);
            this.txtTarget.CustomButton.Name = "";
            this.txtTarget.CustomButton.Size = new Size(21, 21);
            this.txtTarget.CustomButton.Style = MetroColorStyle.Blue;
            this.txtTarget.CustomButton.TabIndex = 1;
            this.txtTarget.CustomButton.Theme = MetroThemeStyle.Light;
            this.txtTarget.CustomButton.UseSelectable = true;
            this.txtTarget.CustomButton.Visible = false;
            this.txtTarget.Lines = new string[0];
            this.txtTarget.Location = new Point(6, 40);
            this.txtTarget.MaxLength = 32767;
            this.txtTarget.Name = "txtTarget";
            this.txtTarget.PasswordChar = '\0';
            this.txtTarget.PromptText = "Yang ingin dicapai";
            this.txtTarget.ScrollBars = ScrollBars.None;
            this.txtTarget.SelectedText = "";
            this.txtTarget.SelectionLength = 0;
            this.txtTarget.SelectionStart = 0;
            this.txtTarget.ShortcutsEnabled = true;
            this.txtTarget.Size = new Size(126, 23);
            this.txtTarget.TabIndex = 1;
            this.txtTarget.UseSelectable = true;
            this.txtTarget.WaterMark = "Yang ingin dicapai";
            this.txtTarget.WaterMarkColor = Color.FromArgb(109, 109, 109);
            this.txtTarget.WaterMarkFont = new Font("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);

            // metroLabel1
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new Point(6, 18);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new Size(117, 19);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "Target Menabung:";

            // Target
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(534, 343);
            this.Controls.Add(this.groupBox1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(534, 343);
            this.MinimumSize = new Size(534, 343);
            this.Name = "Target";
            this.Text = "Target Tabungan";
            this.Load += new EventHandler(this.Target_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)this.metroGrid).EndInit();
            this.ResumeLayout(false);
        }
    }
}
