using System;
using System.Data;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.STATS;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    /// <summary>
    /// Passages des clients fidèles en caisse (passage_client) d'une caisse, ou d'une de ses
    /// sous-caisses : heure, code carte, client, points actuels. ImprimerTicketUsb imprime la
    /// liste sur l'imprimante ticket du poste.
    /// </summary>
    public class FormListePAssageClientsFideles : Form_etat_grille
    {
        public FormListePAssageClientsFideles(int caisse, int sous_caisse)
            : this(caisse, sous_caisse, true)
        {
        }

        /// <param name="sous_caisse">-1 ou 0 : toutes les sous-caisses</param>
        /// <param name="afficher">sans effet sur la liste : elle est chargée dans les deux cas</param>
        public FormListePAssageClientsFideles(int caisse, int sous_caisse, bool afficher)
            : base("PASSAGES CLIENTS FIDELES CAISSE " + caisse + (sous_caisse > 0 ? " SOUS-CAISSE " + sous_caisse : ""),
                "select pc_date as date, pc_sous_caisse as sous_caisse, pc_clifid as code, "
                + " pers_nom+' '+pers_prenom as client, cf_points as points "
                + " from passage_client "
                + " left join client_fidele on cf_code=pc_clifid "
                + " left join personne on pers_id=cf_pers "
                + " where pc_caisse=@caisse "
                + (sous_caisse > 0 ? " and pc_sous_caisse=@sous_caisse " : "")
                + " order by pc_date",
                "@caisse", caisse, "@sous_caisse", sous_caisse)
        {
            Charger();
        }

        /// <summary>
        /// Imprime la liste des passages sur l'imprimante ticket du poste (port série ou USB).
        /// </summary>
        public void ImprimerTicketUsb()
        {
            try
            {
                string texte = Class_societe._nom_courant + "\n\n" + this.Text + "\n\n";
                foreach (DataRow r in dt.Rows)
                {
                    texte += Convert.ToDateTime(r["date"]).ToString("HH:mm") + " " + r["client"].ToString().Trim()
                        + " (" + r["code"].ToString().Trim() + ") " + r["points"].ToString().Trim() + " pts\n";
                }
                texte += "\n" + dt.Rows.Count + " passage(s)\n" + BraleZo.GestionCommerciale.caisse.Class_ticket.cut + "\n";
                if (Class_params.port_tik != null)
                {
                    if (!Class_params.port_tik.IsOpen) Class_params.port_tik.Open();
                    Class_params.port_tik.Write(texte);
                }
                else if (Class_params._usb_tik.Trim() != "")
                {
                    BraleZo.Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, texte);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Imprime la liste sur l'imprimante par défaut (rien quand elle est vide).
        /// </summary>
        public void Imprimer()
        {
            Imprimer(false);
        }
    }
}
