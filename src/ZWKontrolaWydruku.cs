/*
 * Reads and changes the print log (log_wydruku) and the print queue (kolejka_wydruku) through
 * CLBaza. Every date range covers whole days: DataOd and DataDo make it half-open, from the first
 * day's midnight to the midnight after the last day. ZwrocMinMaxID gives the log id bounds of a
 * range, which PobierzDaneFragment then reads in id slices; the queue methods add, reset or delete
 * one entry by druk_id.
 */
using System;
using System.Data;
using Npgsql;
using SelroTro.Ogolne;

namespace SelroTro.Zwrotnica
{
    public class ZWKontrolaWydruku
    {
        /// <summary>
        /// The LEFT JOINs keep a log row whose document, user or branch is missing, with those
        /// names left null.
        /// </summary>
        private const string ZapytanieLogi = "SELECT l.*, d.nazwa_dokumentu, u.nazwisko_imie, f.skrot AS filia_skrot FROM log_wydruku l"
            + " LEFT JOIN dokumenty d ON d.dok_id = l.dok_id AND d.rodzaj_dokumentu = l.rodzaj_dokumentu"
            + " LEFT JOIN uzytkownicy u ON u.uzyt_id = l.uzyt_id LEFT JOIN filie f ON f.filia_id = l.filia_id"
            + " WHERE l.data_wydruku >= :data_od AND l.data_wydruku < :data_do";

        public void ZwrocMinMaxID(DateTime dataOd, DateTime dataDo, out int minId, out int maxId)
        {
            // COALESCE turns an empty range into 0 and 0 instead of nulls, so both conversions
            // succeed.
            DataRow row = CLBaza.ZwrocTabele("SELECT COALESCE(MIN(log_id), 0), COALESCE(MAX(log_id), 0) FROM log_wydruku"
                + " WHERE data_wydruku >= :data_od AND data_wydruku < :data_do", DataOd(dataOd), DataDo(dataDo)).Rows[0];
            minId = Convert.ToInt32(row[0]);
            maxId = Convert.ToInt32(row[1]);
        }

        public DataTable PobierzDaneFragment(int minId, int maxId, string prawa, DateTime dataOd, DateTime dataDo, int nrFilii)
        {
            // A slice is open below and closed above, so (0,100] and (100,200] read ids 1 to 200
            // once each, and a start at ZwrocMinMaxID's minimum needs one less. prawa is pasted in
            // as text and must be a parenthesized SQL list; filia_id 0 means every branch.
            return CLBaza.ZwrocTabele(ZapytanieLogi + " AND l.log_id > :min_id AND l.log_id <= :max_id AND l.rodzaj_dokumentu IN " + prawa
                + " AND (:filia_id = 0 OR l.filia_id = :filia_id)", DataOd(dataOd), DataDo(dataDo),
                new NpgsqlParameter("min_id", minId), new NpgsqlParameter("max_id", maxId), new NpgsqlParameter("filia_id", nrFilii));
        }

        public DataTable ZwrocLogiWydruku(DateTime dataOd, DateTime dataDo)
        {
            return CLBaza.ZwrocTabele(ZapytanieLogi, DataOd(dataOd), DataDo(dataDo));
        }

        public DataTable ZwrocBledyWydruku(DateTime dataOd, DateTime dataDo, string status, int nrFilii)
        {
            // Queue entries are filtered by entry date, by a status list pasted in as text, and by
            // branch, where 0 means all.
            return CLBaza.ZwrocTabele("SELECT k.*, d.nazwa_dokumentu, u.nazwisko_imie, f.skrot AS filia_skrot FROM kolejka_wydruku k"
                + " LEFT JOIN dokumenty d ON d.dok_id = k.dok_id AND d.rodzaj_dokumentu = k.rodzaj_dokumentu"
                + " LEFT JOIN uzytkownicy u ON u.uzyt_id = k.uzyt_id LEFT JOIN filie f ON f.filia_id = k.filia_id"
                + " WHERE k.data_wprowadzenia >= :data_od AND k.data_wprowadzenia < :data_do AND k.status IN " + status
                + " AND (:filia_id = 0 OR k.filia_id = :filia_id)", DataOd(dataOd), DataDo(dataDo), new NpgsqlParameter("filia_id", nrFilii));
        }

        public void PrzeniesDoDruku(string polecenie, int uzytId)
        {
            // The id is drawn from the sequence before the insert; polecenie holds the VALUES
            // tuple and may use :druk_id and :uzyt_id.
            object drukId = CLBaza.ZwrocTabele("SELECT nextval('kolejka_wydruku_druk_id_seq')").Rows[0][0];
            CLBaza.Wykonaj("INSERT INTO kolejka_wydruku (druk_id, dok_id, rodzaj_dokumentu, pc_id, stan_przed, stan_po, uzyt_id,"
                + " data_wprowadzenia, rodzaj_wydruku, status, opis, ilosc_kopii, znacznik, filia_id) VALUES " + polecenie,
                new NpgsqlParameter("druk_id", drukId), new NpgsqlParameter("uzyt_id", uzytId));
        }

        public void PonownieDrukuj(int drukId, int uzytId, string status, bool loguj, string drukarka)
        {
            // An empty printer name keeps the old pc_id, since NULLIF makes it NULL and COALESCE
            // falls back to the stored value.
            CLBaza.Wykonaj("UPDATE kolejka_wydruku SET status = 'N', opis = NULL, uzyt_id = :uzyt_id, pc_id = COALESCE(NULLIF(:pc_id, ''), pc_id)"
                + " WHERE druk_id = :druk_id", new NpgsqlParameter("uzyt_id", uzytId), new NpgsqlParameter("pc_id", drukarka),
                new NpgsqlParameter("druk_id", drukId));
        }

        public void UsunZKolejki(int drukId, int uzytId)
        {
            CLBaza.Wykonaj("DELETE FROM kolejka_wydruku WHERE druk_id = :druk_id", new NpgsqlParameter("druk_id", drukId));
        }

        private static NpgsqlParameter DataOd(DateTime dataOd)
        {
            return new NpgsqlParameter("data_od", dataOd.Date);
        }

        private static NpgsqlParameter DataDo(DateTime dataDo)
        {
            // Because the queries compare with <, the next day's midnight takes in every time on
            // the last day.
            return new NpgsqlParameter("data_do", dataDo.Date.AddDays(1));
        }
    }
}
