// Stands in for the shared plumbing of the maker's ERP libraries: preparing the host's shared SqlCommand.
using System;
using System.Data;
using System.Data.SqlClient;

namespace MakerLibs.Ortak
{
    internal static class Komut
    {
        /// <summary>Resets the shared command (parameters, type, text) for one text statement, as the module's own code does.</summary>
        public static void Hazirla(SqlCommand sorgu, string sql)
        {
            // A transaction that was committed or rolled back leaves the command pointing at a dead object.
            if (sorgu.Transaction != null && sorgu.Transaction.Connection == null)
                sorgu.Transaction = null;
            sorgu.Parameters.Clear();
            sorgu.CommandType = CommandType.Text;
            sorgu.CommandText = sql;
        }

        public static void Parametre(SqlCommand sorgu, string ad, object deger)
        {
            sorgu.Parameters.AddWithValue(ad, deger ?? DBNull.Value);
        }

        /// <summary>Runs the prepared command and returns its rows; the reader is closed before it returns.</summary>
        public static DataTable Tablo(SqlCommand sorgu)
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(sorgu).Fill(dt);
            return dt;
        }
    }
}
