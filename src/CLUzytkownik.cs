/*
 * Keeps the current user in one static property; CLAkcja reads its Uzyt_id.
 */
namespace SelroTro.ObiektyDanych
{
    public class CLUzytkownik
    {
        public static CLUzytkownik Uzytkownik { get; set; }

        public int Uzyt_id { get; set; }
    }
}
