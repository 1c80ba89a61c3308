/*
 * Records a money movement as one SQLite row: one method inserts into the Withdraw table and the
 * other into the Tabungan table, each with the same six values. Each call opens its own connection
 * from DataTabungan.getConnections and returns true only when the insert finishes without an
 * exception; failures are written to the console and give false.
 */
using System;
using System.Data.SQLite;

namespace Tabunganku
{
    public class Penarikan
    {
        /// <summary>
        /// Reassigned on every call, so it holds only the most recent command; nothing reads it
        /// between calls.
        /// </summary>
        private SQLiteCommand cmd;
        private DataTabungan data;

        /// <summary>
        /// Remove Tabungan
        /// </summary>
        /// <param name="nominal"></param>
        /// <param name="username"></param>
        /// <returns></returns>
        public bool RemoveTabungan(int nominal, string status, string asalNominal, string keperluan, string tanggal, string username)
        {
            bool result = false;
            data = new DataTabungan();
            using (SQLiteConnection sql = new SQLiteConnection(data.getConnections()))
            {
                try
                {
                    sql.Open();
                    cmd = new SQLiteCommand();
                    // Inserts into Withdraw, not Tabungan; Notifikasi calls this together with
                    // AddTabungan for the same payment, so both tables get a row.
                    string sql_add = "INSERT INTO Withdraw (Nominal, Status, Asal_Nominal, Keperluan, Tanggal, Username) " +
                                        "VALUES(@nominal, @status, @asal, @keperluan, @tanggal, @username)";
                    cmd.CommandText = sql_add;
                    cmd.Connection = sql;
                    // Values are bound as parameters, so text such as keperluan is stored
                    // verbatim; tanggal is stored as the caller's string, which is dd-MM-yyyy when
                    // called from Notifikasi.
                    cmd.Parameters.Add(new SQLiteParameter("@nominal", nominal));
                    cmd.Parameters.Add(new SQLiteParameter("@status", status));
                    cmd.Parameters.Add(new SQLiteParameter("@asal", asalNominal));
                    cmd.Parameters.Add(new SQLiteParameter("@keperluan", keperluan));
                    cmd.Parameters.Add(new SQLiteParameter("@tanggal", tanggal));
                    cmd.Parameters.Add(new SQLiteParameter("@username", username));
                    cmd.ExecuteNonQuery();
                    // Reached only after ExecuteNonQuery returns, so a failed Open or insert
                    // leaves result false.
                    result = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
            return result;
        }

        /// <summary>
        /// Menambah Tabungan
        /// </summary>
        /// <param name="nominal"></param>
        /// <param name="username"></param>
        /// <returns></returns>
        public bool AddTabungan(int nominal, string status, string asalNominal, string keterangan, string tanggal, string username)
        {
            bool result = false;
            data = new DataTabungan();
            using (SQLiteConnection sql = new SQLiteConnection(data.getConnections()))
            {
                try
                {
                    sql.Open();
                    cmd = new SQLiteCommand();
                    // Same columns as the Withdraw insert except that the fourth is Keterangan,
                    // which receives the keterangan argument.
                    string sql_add = "INSERT INTO Tabungan (Nominal, Status, Asal_Nominal, Keterangan, Tanggal, Username) " +
                                        "VALUES(@nominal, @status, @asal, @keterangan, @tanggal, @username)";
                    cmd.CommandText = sql_add;
                    cmd.Connection = sql;
                    cmd.Parameters.Add(new SQLiteParameter("@nominal", nominal));
                    cmd.Parameters.Add(new SQLiteParameter("@status", status));
                    cmd.Parameters.Add(new SQLiteParameter("@asal", asalNominal));
                    cmd.Parameters.Add(new SQLiteParameter("@keterangan", keterangan));
                    cmd.Parameters.Add(new SQLiteParameter("@tanggal", tanggal));
                    cmd.Parameters.Add(new SQLiteParameter("@username", username));
                    cmd.ExecuteNonQuery();
                    result = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
            return result;
        }

    }
}
