using System;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.STATS;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.mibenix
{
    /// <summary>
    /// Suivi des factures déclarées par bill of entry sur une période : BOE, facture, montant,
    /// droits, valeur et droits de ses articles. En choix, un double clic rend la facture choisie
    /// (_item_boe_id) ; sinon il ouvre son bill of entry.
    /// </summary>
    public class FormSuiviFacBOE : Form_etat_periode
    {
        private readonly bool _choix;
        public int _item_boe_id;

        public FormSuiviFacBOE(bool choix)
            : base("SUIVI DES FACTURES BOE",
                "select i.item_boe_id as id, b.bill_of_entry_id as boe_id, b.boe_numero as boe, b.boe_date as date_boe, i.ib_facture as facture, i.ib_date_facture as date_facture, "
                + " i.ib_montant as montant, i.ib_droits as droits, "
                + " (select sum(iab_valeur) from item_article_boe where iab_item=i.item_boe_id) as valeur_articles, "
                + " (select sum(iab_droits) from item_article_boe where iab_item=i.item_boe_id) as droits_articles "
                + " from item_boe i inner join bill_of_entry b on b.bill_of_entry_id=i.ib_boe "
                + " where b.boe_date>=@deb and b.boe_date<@fin order by b.boe_date, b.boe_numero, i.ib_facture")
        {
            _choix = choix;
            ultraGrid.DoubleClickRow += (s, e) => Choisir();
        }

        private void Choisir()
        {
            UltraGridRow r = ultraGrid.ActiveRow;
            if (r == null) return;
            if (_choix)
            {
                _item_boe_id = Convert.ToInt32(r.Cells["id"].Value);
                this.DialogResult = DialogResult.OK;
                return;
            }
            FormSaisieBOE f = new FormSaisieBOE(Convert.ToInt32(r.Cells["boe_id"].Value));
            f.MdiParent = this.MdiParent;
            f.FormClosed += (s, e) => Charger();
            f.Show();
        }
    }
}
