/*
 * Reads every branch in the filie table into a dictionary that maps filia_id to its short name, in
 * id order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    public static class CLListaFilii
    {
        public static Dictionary<int, string> ZwrocSlownikIdSkrot()
        {
            Dictionary<int, string> filie = new Dictionary<int, string>();
            foreach (DataRow row in CLBaza.ZwrocTabele("SELECT filia_id, skrot FROM filie ORDER BY filia_id").Rows)
            {
                // A NULL skrot arrives as DBNull, whose ToString is empty; a repeated filia_id
                // makes Add throw.
                filie.Add(Convert.ToInt32(row["filia_id"]), row["skrot"].ToString());
            }
            return filie;
        }
    }
}
