/*
 * Holds the chosen branch number as shared static state, zero until set.
 */
namespace SelroTro.Ogolne
{
    public static class CLOgolne
    {
        public static int AktualnieWybranaFilia { get; set; }
    }
}
