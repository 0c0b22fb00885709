/*
 * Runs parameterized SQL against the PostgreSQL database named by the "Baza" connection string,
 * opening a new connection for each call. ZwrocTabele loads a query's rows into a DataTable, and
 * Wykonaj runs a statement and returns the count of affected rows. Both dispose their command and
 * connection before they return.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace SelroTro.Ogolne
{
    public static class CLBaza
    {
        /// <summary>
        /// The caller owns the returned open connection and must dispose it.
        /// </summary>
        public static NpgsqlConnection OtworzPolaczenie()
        {
            // A missing "Baza" entry gives null from ConnectionStrings, so this line throws.
            NpgsqlConnection polaczenie = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Baza"].ConnectionString);
            polaczenie.Open();
            return polaczenie;
        }

        public static DataTable ZwrocTabele(string sql, params NpgsqlParameter[] parametry)
        {
            using (NpgsqlConnection polaczenie = OtworzPolaczenie())
            using (NpgsqlCommand polecenie = new NpgsqlCommand(sql, polaczenie))
            {
                polecenie.Parameters.AddRange(parametry);
                DataTable tabela = new DataTable();
                new NpgsqlDataAdapter(polecenie).Fill(tabela);
                return tabela;
            }
        }

        public static int Wykonaj(string sql, params NpgsqlParameter[] parametry)
        {
            using (NpgsqlConnection polaczenie = OtworzPolaczenie())
            using (NpgsqlCommand polecenie = new NpgsqlCommand(sql, polaczenie))
            {
                polecenie.Parameters.AddRange(parametry);
                return polecenie.ExecuteNonQuery();
            }
        }
    }
}
