/*
 * Reads and writes a local SQLite file named Tabungan.db that holds a User table and a Target
 * table, giving callers yes/no checks, single-column lookups and small updates for accounts and
 * savings targets. Every database method builds a fresh connection from getConnections, opens it
 * inside a using block, runs one parameterized command and turns any exception into a default
 * result (false, null or 0), so callers cannot tell a failure from "no match". Checks count the
 * rows returned and succeed when at least one matched. Lookups keep the value from the last
 * matching row read. DataExists, DataFileCreate and the connection string all use the same
 * relative file name, so they resolve against the process's current working directory.
 */
using System;
using System.Data.SQLite;
using System.IO;
using IWshRuntime = IWshRuntimeLibrary;

namespace Tabunganku
{
    public class DataTabungan
    {
        /// <summary>
        /// Public, and overwritten with the same string on every getConnections call, which every
        /// database method makes before it opens a connection.
        /// </summary>
        public string connection;
        /// <summary>
        /// Each of these six fields is written only by its matching getter (GetEmail, GetUsername,
        /// GetPertanyaan, GetJawaban, GetNamaDepan, GetNamaBelakang). That getter resets it to null
        /// before querying, so afterwards it holds the last value looked up, or null.
        /// </summary>
        String email;
        String user;
        String pertanyaan;
        String jawaban;
        String namaDepan;
        String namaBelakang;

        /// <summary>
        /// Builds the connection string from a bare relative file name with SQLite format version
        /// 3, so the database opened is whichever Tabungan.db sits in the current working
        /// directory.
        /// </summary>
        public String getConnections()
        {
            connection = "Data Source=Tabungan.db; Version=3";

            return connection;
        }

        /// <summary>
        /// Checks only that the file is present on disk. It does not check that the file holds the
        /// User or Target tables the other methods query.
        /// </summary>
        public bool DataExists()
        {
            bool find = false;

            if (File.Exists("Tabungan.db"))
            {
                find = true;
            }

            return find;
        }

        /// <summary>
        /// File.Create makes an empty file, truncating one that already exists, and returns an open
        /// stream. Disposing it straight away releases the handle so SQLite can open the file
        /// later. No tables are created here, and the result is just whether the file exists
        /// afterwards.
        /// </summary>
        public bool DataFileCreate()
        {
            bool find = false;
            File.Create("Tabungan.db").Dispose();

            if(File.Exists("Tabungan.db"))
            {
                find = true;
            }

            return find;
        }

        /// <summary>
        /// Reports whether any User row has exactly this username. If the file can't be opened or
        /// the table is missing, the exception is caught and the result is false, the same as an
        /// unknown username.
        /// </summary>
        public bool CheckAkun(String username)
        {
            bool check = false;

            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    // Counts rows as the reader steps through them. Any count of 1 or more,
                    // including duplicate usernames, means the account exists.
                    Int32 data = 0;
                    myConnection.Open();

                    // The command gets its connection and a named parameter instead of a
                    // concatenated string, so the username is bound as a value and never parsed as
                    // SQL.
                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "SELECT * FROM User WHERE Username = @username";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));

                    SQLiteDataReader sqliteReader = sqlComand.ExecuteReader();

                    while (sqliteReader.Read())
                    {
                        data = data + 1;
                    }

                    if (data > 0)
                    {
                        check = true;
                    }
                }
                catch (Exception)
                {
                    check = false;
                }
            }

            return check;
        }

        /// <summary>
        /// Uses the same query and counting as LoginAkun. It is true only when a single row matches
        /// both the username and the stored password exactly, and false on no match or on any
        /// database error.
        /// </summary>
        public bool CheckPassword(String username, String password)
        {
            bool check = false;

            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    Int32 data = 0;
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "SELECT * FROM User WHERE Username = @username AND Password = @password";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));
                    sqlComand.Parameters.Add(new SQLiteParameter("@password", password));

                    SQLiteDataReader sqliteReader = sqlComand.ExecuteReader();

                    while (sqliteReader.Read())
                    {
                        data = data + 1;
                    }

                    if (data > 0)
                    {
                        check = true;
                    }
                }
                catch (Exception)
                {
                    check = false;
                }
            }

            return check;
        }

        /// <summary>
        /// Returns the Email of the last matching User row. It returns null when no row matches or
        /// the query throws, because the field is reset before the query and the empty catch leaves
        /// it untouched.
        /// </summary>
        public String GetEmail(String username)
        {
            email = null;
            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "SELECT * FROM User WHERE Username = @username";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));

                    SQLiteDataReader sqliteReader = sqlComand.ExecuteReader();

                    while (sqliteReader.Read())
                    {
                        // If the column is SQL NULL, the reader gives DBNull, whose ToString is an
                        // empty string. So a stored NULL comes back as "" rather than null, and
                        // only a missing row or an error yields null.
                        email = sqliteReader["Email"].ToString();
                    }
                }
                catch (Exception)
                {
                }
            }

            return email;
        }

        /// <summary>
        /// Reverse lookup that finds the Username for an email. If several rows share the email,
        /// the last one the reader returns wins. Null means no match or a failure.
        /// </summary>
        public String GetUsername(String email)
        {
            user = null;
            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "SELECT * FROM User WHERE Email = @email";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@email", email));

                    SQLiteDataReader sqliteReader = sqlComand.ExecuteReader();

                    while (sqliteReader.Read())
                    {
                        user = sqliteReader["Username"].ToString();
                    }
                }
                catch (Exception)
                {
                }
            }

            return user;
        }

        /// <summary>
        /// Same lookup pattern as GetEmail, but it reads the Pertanyaan column. A row with NULL
        /// there gives "", and no row gives null.
        /// </summary>
        public String GetPertanyaan(String username) {
            pertanyaan = null;
            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "SELECT * FROM User WHERE Username = @username";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));

                    SQLiteDataReader sqliteReader = sqlComand.ExecuteReader();

                    while (sqliteReader.Read())
                    {
                        pertanyaan = sqliteReader["Pertanyaan"].ToString();
                    }
                }
                catch (Exception)
                {
                }
            }

            return pertanyaan;
        }

        /// <summary>
        /// Same pattern again, reading the Jawaban column. Callers can compare the result with user
        /// input, and should handle null for an unknown username.
        /// </summary>
        public String GetJawaban(String username)
        {
            jawaban = null;
            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "SELECT * FROM User WHERE Username = @username";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));

                    SQLiteDataReader sqliteReader = sqlComand.ExecuteReader();

                    while (sqliteReader.Read())
                    {
                        jawaban = sqliteReader["Jawaban"].ToString();
                    }
                }
                catch (Exception)
                {
                }
            }

            return jawaban;
        }

        /// <summary>
        /// Overwrites the Password column on every row with this username. It is true only if the
        /// UPDATE changed at least one row, and any exception during open or execution returns
        /// false.
        /// </summary>
        public bool UpdatePassword(String username, String password)
        {
            bool edited = false;

            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "UPDATE User SET Password = @password WHERE Username = @username";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@password", password));
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));

                    // A username with no row updates nothing, and that is no success.
                    edited = sqlComand.ExecuteNonQuery() > 0;
                }
                catch (Exception)
                {
                    edited = false;
                }
            }

            return edited;
        }

        /// <summary>
        /// Reports whether any User row has this exact email, counting rows like CheckAkun. A
        /// database failure returns false, the same as "email not found".
        /// </summary>
        public bool CheckEmail(String email)
        {
            bool check = false;

            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    Int32 data = 0;
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "SELECT * FROM User WHERE Email = @email";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@email", email));

                    SQLiteDataReader sqliteReader = sqlComand.ExecuteReader();

                    while (sqliteReader.Read())
                    {
                        data = data + 1;
                    }

                    if (data > 0)
                    {
                        check = true;
                    }
                }
                catch (Exception)
                {
                    check = false;
                }
            }

            return check;
        }

        /// <summary>
        /// Identical in query and result to CheckPassword. It is true when at least one row matches
        /// both the username and the password, and false for a wrong pair, an unknown user or a
        /// database error.
        /// </summary>
        public bool LoginAkun(String username, String password)
        {
            bool check = false;

            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    Int32 data = 0;
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "SELECT * FROM User WHERE Username = @username AND Password = @password";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));
                    sqlComand.Parameters.Add(new SQLiteParameter("@password", password));

                    SQLiteDataReader sqliteReader = sqlComand.ExecuteReader();

                    while (sqliteReader.Read())
                    {
                        data = data + 1;
                    }

                    if (data > 0)
                    {
                        check = true;
                    }
                }
                catch (Exception)
                {
                    check = false;
                }
            }

            return check;
        }

        /// <summary>
        /// Adds up Biaya_Target over every Target row with this username and target name. For
        /// example, rows holding 50000 and 25000 return 75000. No matching row, or an error before
        /// the first row, returns 0.
        /// </summary>
        public Int32 TargetBiaya(String username, String namaTarget) {
            Int32 data = 0;
            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "SELECT * FROM Target WHERE Username = @username AND Target = @namaTarget";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));
                    sqlComand.Parameters.Add(new SQLiteParameter("@namaTarget", namaTarget));

                    SQLiteDataReader sqliteReader = sqlComand.ExecuteReader();

                    while (sqliteReader.Read())
                    {
                        // Each value is read as text and then parsed. If a value doesn't parse as
                        // Int32 (NULL gives ""), or the sum overflows, the catch ends the loop and
                        // the method returns the total reached before that row.
                        String tempBiaya = sqliteReader["Biaya_Target"].ToString();
                        data = data + Int32.Parse(tempBiaya);
                    }
                }
                catch (Exception)
                {
                }
            }

            return data;
        }

        /// <summary>
        /// Adds up the Tabungan column over the User rows for this username, so a single row
        /// returns its balance as is. No row or an early error gives 0. A value that fails to parse
        /// stops the sum where it is.
        /// </summary>
        public Int32 TabunganUser(String username) {
            Int32 data = 0;
            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "SELECT * FROM User WHERE Username = @username";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));

                    SQLiteDataReader sqliteReader = sqlComand.ExecuteReader();

                    while (sqliteReader.Read())
                    {
                        String tempBiaya = sqliteReader["Tabungan"].ToString();
                        Int32 temp = Int32.Parse(tempBiaya);
                        data = data + temp;
                    }
                }
                catch (Exception)
                {
                }
            }

            return data;
        }

        /// <summary>
        /// Sets the balance to nominal rather than adding to it, so the caller passes the new
        /// total. For example, a balance of 100000 from TabunganUser plus a deposit of 20000 means
        /// passing 120000.
        /// </summary>
        public bool UpdateTabungan(String username, Int32 nominal)
        {
            bool edited = false;

            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "UPDATE User SET Tabungan = @tabungan WHERE Username = @username";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@tabungan", nominal));
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));

                    // ExecuteNonQuery returns the number of rows changed, so an unknown username
                    // gives false even though no exception occurred.
                    edited = sqlComand.ExecuteNonQuery() > 0;
                }
                catch (Exception)
                {
                }
            }

            return edited;
        }

        /// <summary>
        /// Deletes every Target row with this username and target name. Unlike the update methods,
        /// it returns true as soon as the DELETE runs without an exception, even when no row
        /// matched. Only a thrown error gives false.
        /// </summary>
        public bool RemoveTarget(String username, String namaTarget) {
            bool edited = false;

            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "DELETE FROM Target WHERE Username = @username AND Target = @namaTarget";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));
                    sqlComand.Parameters.Add(new SQLiteParameter("@namaTarget", namaTarget));

                    sqlComand.ExecuteNonQuery();
                    edited = true;
                }
                catch (Exception)
                {
                }
            }

            return edited;
        }

        /// <summary>
        /// Marks a target as bought by setting Terbeli to the text "Yes" on the matching rows. It
        /// is true only when at least one row changed, so a wrong target name gives false.
        /// </summary>
        public bool BayarTarget(String username, String namaTarget)
        {
            bool edited = false;

            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "UPDATE Target SET Terbeli = @terbeli WHERE Username = @username AND Target = @namaTarget";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@terbeli", "Yes"));
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));
                    sqlComand.Parameters.Add(new SQLiteParameter("@namaTarget", namaTarget));

                    edited = sqlComand.ExecuteNonQuery() > 0;
                }
                catch (Exception)
                {
                }
            }

            return edited;
        }

        /// <summary>
        /// A pure comparison that never touches the database. Equality counts as enough, so a
        /// saving of 50000 against a price of 50000 gives true, and 49999 gives false.
        /// </summary>
        public bool BandingHarga(Int32 tabungan, Int32 harga) { 
            bool check = false;
            if (tabungan >= harga)
            {
                check = true;
            }
            else{
                check = false;
            }
            return check;
        }

        /// <summary>
        /// Writes both name columns in a single UPDATE, so they change together or not at all. It
        /// is true when at least one row changed. On an exception it writes the message to the
        /// console and returns false.
        /// </summary>
        public bool UbahNama(String username, String namaDepan, String namaBelakang)
        {
            bool edited = false;

            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "UPDATE User SET Nama_Depan = @namaDepan, Nama_Belakang = @namaBelakang WHERE Username = @username";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@namaDepan", namaDepan));
                    sqlComand.Parameters.Add(new SQLiteParameter("@namaBelakang", namaBelakang));
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));

                    edited = sqlComand.ExecuteNonQuery() > 0;
                }
                catch(Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            return edited;
        }

        /// <summary>
        /// Reads Nama_Depan from the last matching User row. A NULL column gives "", and no row
        /// gives null. Unlike most lookups here, an exception's message is written to the console
        /// before null is returned.
        /// </summary>
        public String GetNamaDepan(String username)
        {
            namaDepan = null;
            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "SELECT * FROM User WHERE Username = @username";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));

                    SQLiteDataReader sqliteReader = sqlComand.ExecuteReader();

                    while (sqliteReader.Read())
                    {
                        namaDepan = sqliteReader["Nama_Depan"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            return namaDepan;
        }

        /// <summary>
        /// Mirror of GetNamaDepan for the Nama_Belakang column, with the same results: "" for a
        /// NULL column, null for no row or an error, and the error message printed to the console.
        /// </summary>
        public String GetNamaBelakang(String username)
        {
            namaBelakang = null;
            using (SQLiteConnection myConnection = new SQLiteConnection(getConnections()))
            {
                try
                {
                    myConnection.Open();

                    SQLiteCommand sqlComand = new SQLiteCommand();
                    String sourceSql = "SELECT * FROM User WHERE Username = @username";
                    sqlComand.CommandText = sourceSql;
                    sqlComand.Connection = myConnection;
                    sqlComand.Parameters.Add(new SQLiteParameter("@username", username));

                    SQLiteDataReader sqliteReader = sqlComand.ExecuteReader();

                    while (sqliteReader.Read())
                    {
                        namaBelakang = sqliteReader["Nama_Belakang"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            return namaBelakang;
        }

        /// <summary>
        /// Calls Upgrade on the generated default application settings object. It uses no database
        /// connection and none of this class's fields, so it can be called in any order with the
        /// other methods.
        /// </summary>
        public void InitProperties()
        {
            Tabunganku.Properties.Settings.Default.Upgrade();
        }
    }
}
