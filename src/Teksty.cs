/*
 * Reads text number nr from the teksty table and throws when no such row exists.
 */
using Npgsql;

namespace SelroTro.Ogolne
{
    public static class Teksty
    {
        public static string ZwrocTekst(int nr)
        {
            return CLBaza.ZwrocTabele("SELECT tekst FROM teksty WHERE nr = :nr", new NpgsqlParameter("nr", nr)).Rows[0]["tekst"].ToString();
        }
    }
}
