/*
 * Runs a first-time setup screen for the app's SQLite database, stepping through timed status
 * messages and a progress bar. On load it asks DataTabungan whether the database file exists. If
 * the file is missing, it creates the file and then offers only an exit link, so no tables are
 * made on this launch. If the file exists, the five createTabel methods run in order on the UI
 * thread, each on its own connection, and each moves the progress bar. Only when all five succeed
 * is the Initialize setting cleared and saved and the form closed.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Tabunganku
{
    public partial class Initializing : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Overwritten with a new DataTabungan in Initializing_Load and at the start of every
        /// createTabel call, so it carries no state between steps.
        /// </summary>
        DataTabungan data;

        public Initializing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because it is async void, the handler returns at the first await and the form appears.
        /// Each later step resumes on the UI thread, so labels and the progress bar can be set
        /// directly. Progress moves in steps of 10 against a maximum of 100.
        /// </summary>
        private async void Initializing_Load(object sender, EventArgs e)
        {
            data = new DataTabungan();

            Progressbar.Maximum = 100;

            lblStatus.Text = "Pengecekan file database...";
            
            // Each pause lets the form repaint the new status text before the next step starts.
            await WaitTask();


            // No database file yet: the bar rises by 10 twice, then is set straight to 100, and no
            // table is created in this branch.
            if (data.DataExists() == false)
            {
                lblStatus.Text = "File database tidak tersedia...";

                await WaitTask();

                lblStatus.Text = "Membuat database...";

                Progressbar.Value += 10;

                lblLoading.Text = "Loading.";

                await WaitTask();

                data.DataFileCreate();

                lblStatus.Text = "File database terbuat...";

                Progressbar.Value += 10;

                lblLoading.Text = "Loading..";

                await WaitTask();

                lblStatus.Text = "Silahkan restart aplikasi...";

                Progressbar.Value = 100;

                // Setting this text is what offers the restart. Its click handler calls
                // Application.Exit, which only ends the process, so the user has to start the app
                // again themselves.
                lblRestart.Text = "Restart Sekarang";

            }
            else
            {
                lblStatus.Text = "Proses pembuatan tabel...";

                Progressbar.Value += 10;

                lblLoading.Text = "Loading...";

                // && short-circuits, so tables are made in the order User, Deposit, Withdraw,
                // Target, Tabungan, and the first failure stops the rest. If all succeed, the bar
                // reads 60 here, 70 after the next step and 80 at close. On any failure, nothing
                // in this block runs: the form stays open showing the error in lblLogError, and
                // the Initialize setting is left unchanged.
                if (createTabelUser() == true && createTabelDeposit() && createTabelWithdraw() && createTabelTarget() && createTabelTabungan())
                {
                    await WaitTask();

                    lblStatus.Text = "Berhasil membuat tabel...";

                    Progressbar.Value += 10;

                    lblLoading.Text = "Loading.";

                    await WaitTask();

                    lblStatus.Text = "Mempersiapkan aplikasi...";

                    // Save is what makes the cleared flag outlast this process.
                    Properties.Settings.Default.Initialize = false;

                    Properties.Settings.Default.Save();

                    await WaitTask();

                    lblStatus.Text = "Proses setup sukses!";

                    Progressbar.Value += 10;

                    lblLoading.Text = "Loading....";

                    await WaitTask();

                    // Reached only on the all-success path. ControlBox is off in the designer, so
                    // the title bar offers no way to close the form.
                    this.Close();
                }

            }

        }

        /// <summary>
        /// Creates the User table on its own connection and returns true only if the statement ran.
        /// A table left by an earlier, unfinished setup is kept as it is. Any other failure goes to
        /// lblLogError. Progress and the loading dots advance only on success. The other four
        /// createTabel methods follow the same pattern.
        /// </summary>
        private bool createTabelUser()
        {
            bool result = false;

            data = new DataTabungan();

            String conn = data.getConnections();

            using (SQLiteConnection connect = new SQLiteConnection(conn))
            {
                try
                {
                    connect.Open();

                    SQLiteCommand cmd = new SQLiteCommand();

                    // SQLite accepts Text(50) but stores it with TEXT affinity and does not
                    // enforce the length.
                    string createTabel = "CREATE TABLE IF NOT EXISTS User(ID INTEGER PRIMARY KEY AUTOINCREMENT, Username Text(50), Password Text(50), Email Text(50), Nama_Depan Text(50), Nama_Belakang Text(50), Pertanyaan Text(50), Jawaban Text(50), Tabungan INTEGER)";

                    cmd.CommandText = createTabel;

                    cmd.Connection = connect;

                    cmd.ExecuteNonQuery();

                    connect.Close();

                    result = true;

                    // This method is called synchronously from Initializing_Load on the UI thread,
                    // which is why it can update the progress bar and label directly.
                    Progressbar.Value += 10;

                    lblLoading.Text = "Loading....";
                }
                catch (Exception ex)
                {
                    // Only the exception message is kept; result stays false, so the load
                    // handler's chain stops here.
                    lblLogError.Text = "Log error: " + ex.Message;
                }

                // Covers the path where the try exited before its own Close; the using block then
                // disposes the connection as well.
                connect.Close();
            }

            return result;
        }

        /// <summary>
        /// Same pattern as createTabelUser, for the Deposit table; on success the loading label
        /// shows one dot.
        /// </summary>
        private bool createTabelDeposit()
        {
            bool result = false;

            data = new DataTabungan();

            String conn = data.getConnections();

            using (SQLiteConnection connect = new SQLiteConnection(conn))
            {
                try
                {
                    connect.Open();

                    SQLiteCommand cmd = new SQLiteCommand();

                    string createTabel = "CREATE TABLE IF NOT EXISTS Deposit(ID INTEGER PRIMARY KEY AUTOINCREMENT, Nominal INTEGER, Status Text(50), Asal_Nominal Text(50), Keterangan Text(50), Tanggal Text(50), Username Text(50))";

                    cmd.CommandText = createTabel;

                    cmd.Connection = connect;

                    cmd.ExecuteNonQuery();

                    connect.Close();

                    result = true;

                    Progressbar.Value += 10;

                    lblLoading.Text = "Loading.";
                }
                catch (Exception ex)
                {
                    lblLogError.Text = "Log error: " + ex.Message;
                }

                connect.Close();
            }

            return result;
        }

        /// <summary>
        /// Same pattern for Withdraw, whose columns match Deposit except that Keperluan replaces
        /// Keterangan.
        /// </summary>
        private bool createTabelWithdraw()
        {
            bool result = false;

            data = new DataTabungan();

            String conn = data.getConnections();

            using (SQLiteConnection connect = new SQLiteConnection(conn))
            {
                try
                {
                    connect.Open();

                    SQLiteCommand cmd = new SQLiteCommand();

                    string createTabel = "CREATE TABLE IF NOT EXISTS Withdraw(ID INTEGER PRIMARY KEY AUTOINCREMENT, Nominal INTEGER, Status Text(50), Asal_Nominal Text(50), Keperluan Text(50), Tanggal Text(50), Username Text(50))";

                    cmd.CommandText = createTabel;

                    cmd.Connection = connect;

                    cmd.ExecuteNonQuery();

                    connect.Close();

                    result = true;

                    Progressbar.Value += 10;

                    lblLoading.Text = "Loading..";
                }
                catch (Exception ex)
                {
                    lblLogError.Text = "Log error: " + ex.Message;
                }

                connect.Close();
            }

            return result;
        }

        /// <summary>
        /// Same pattern for the Target table; on success the loading label shows three dots.
        /// </summary>
        private bool createTabelTarget()
        {
            bool result = false;

            data = new DataTabungan();

            String conn = data.getConnections();

            using (SQLiteConnection connect = new SQLiteConnection(conn))
            {
                try
                {
                    connect.Open();

                    SQLiteCommand cmd = new SQLiteCommand();

                    string createTabel = "CREATE TABLE IF NOT EXISTS Target(ID INTEGER PRIMARY KEY AUTOINCREMENT, Target Text(50), Biaya_Target INTEGER, Jangka_Bulan INTEGER, Keperluan Text(50), Biaya_Perbulan INTEGER, Tanggal Text(50), Username Text(50), Terbeli Text(50))";

                    cmd.CommandText = createTabel;

                    cmd.Connection = connect;

                    cmd.ExecuteNonQuery();

                    connect.Close();

                    result = true;

                    Progressbar.Value += 10;

                    lblLoading.Text = "Loading...";

                }
                catch (Exception ex)
                {
                    lblLogError.Text = "Log error: " + ex.Message;
                }

                connect.Close();
            }

            return result;
        }

        /// <summary>
        /// Same pattern for Tabungan, whose columns are identical to Deposit.
        /// </summary>
        private bool createTabelTabungan()
        {
            bool result = false;

            data = new DataTabungan();

            String conn = data.getConnections();

            using (SQLiteConnection connect = new SQLiteConnection(conn))
            {
                try
                {
                    connect.Open();

                    SQLiteCommand cmd = new SQLiteCommand();

                    string createTabel = "CREATE TABLE IF NOT EXISTS Tabungan(ID INTEGER PRIMARY KEY AUTOINCREMENT, Nominal INTEGER, Status Text(50), Asal_Nominal Text(50), Keterangan Text(50), Tanggal Text(50), Username Text(50))";

                    cmd.CommandText = createTabel;

                    cmd.Connection = connect;

                    cmd.ExecuteNonQuery();

                    connect.Close();

                    result = true;

                    Progressbar.Value += 10;

                    lblLoading.Text = "Loading....";

                }
                catch (Exception ex)
                {
                    lblLogError.Text = "Log error: " + ex.Message;
                }

                connect.Close();
            }

            return result;
        }

        /// <summary>
        /// Awaits a 2000 ms delay without blocking the UI thread. The missing-file branch waits
        /// four times (about 8 s) and the all-success branch five times (about 10 s).
        /// </summary>
        private async Task WaitTask()
        {
            await Task.Delay(2000);
        }

        private void lblLogError_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ends the whole application, not only this form.
        /// </summary>
        private void lblRestart_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

    }
}
