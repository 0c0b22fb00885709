/*
 * Windows form base that carries module properties (name, description, version, type, code,
 * install flag and icon) and a protected icon table that starts with one blank 16×16 bitmap under
 * "Raport".
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.ModulBazowy
{
    public class FmModulBazowy : Form
    {
        public FmModulBazowy()
        {
            // The form receives key events before its focused control does.
            KeyPreview = true;
            ListaIkon = new Dictionary<string, Image>();
            ListaIkon.Add("Raport", new Bitmap(16, 16));
        }

        public string Nazwa { get; set; }

        public string Opis { get; set; }

        public string Wersja { get; set; }

        public string TypModulu { get; set; }

        public string Kod { get; set; }

        public bool Instalacja { get; set; }

        public Image Ikona { get; set; }

        protected Dictionary<string, Image> ListaIkon { get; private set; }
    }
}
