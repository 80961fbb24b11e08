using System;
using System.Data;
using BraleZo.GestionCommerciale.caisse.ventes;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Lots en stock d'un article par date limite (date_limite) : la date choisie est rendue dans
    /// dateSel, sa quantité en stock dans qte_dispo.
    /// </summary>
    public class FormListeStockArticleDL : Form_liste_choix
    {
        public DateTime dateSel;
        public decimal qte_dispo;

        public FormListeStockArticleDL(int art_id, string libelle)
        {
            Text = "DATE LIMITE";
            titre_label.Text = libelle;
            Charger("select dl_date as \"Date limite\", dl_qte as \"Quantité\" from date_limite where dl_art=@art and dl_qte>0 order by dl_date",
                    "@art", art_id);
        }

        protected override bool Valider(DataRow ligne)
        {
            if (ligne == null || ligne["Date limite"] == DBNull.Value) return false;
            dateSel = Convert.ToDateTime(ligne["Date limite"]);
            qte_dispo = ligne["Quantité"] == DBNull.Value ? 0 : Convert.ToDecimal(ligne["Quantité"]);
            return true;
        }
    }
}
