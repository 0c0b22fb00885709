// Namespaces that the form's usings name and that hold nothing it uses.
namespace SelroTro.Ogolne.Wyjatki
{
}

namespace SelroTro.Ogolne.Kontrolki
{
}
