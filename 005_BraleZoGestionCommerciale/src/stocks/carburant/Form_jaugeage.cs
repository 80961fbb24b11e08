using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.carburant
{
    /// <summary>
    /// Jaugeages des cuves sur la période : stock théorique, stock mesuré, écart et eau. Un nouveau
    /// jaugeage se saisit dans Form_nouveau_jaugeage (bouton "Nouveau jaugeage" ou Ctrl+N) ; la
    /// liste est relue quand il est enregistré.
    /// </summary>
    public class Form_jaugeage : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_jaugeage()
            : base("JAUGEAGES", "select jaug_date as Date, art_libelle as Carburant, jaug_stk_th as Theorique, jaug_stk_reel as Reel, jaug_stk_reel-jaug_stk_th as Ecart, jaug_eau as Eau from jaugeage left join article on art_id=jaug_carburant where jaug_date>=@deb and jaug_date<@fin order by jaug_date, art_libelle")
        {
            ToolStripButton nvo = new ToolStripButton("Nouveau jaugeage");
            nvo.Click += (s, e) => Nouveau();
            toolStrip1.Items.Insert(0, nvo);
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.N && e.Control) Nouveau(); };
        }

        private void Nouveau()
        {
            try
            {
                using (Form_nouveau_jaugeage f = new Form_nouveau_jaugeage())
                {
                    if (f.ShowDialog() == DialogResult.OK)
                        Charger();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
    }
}
