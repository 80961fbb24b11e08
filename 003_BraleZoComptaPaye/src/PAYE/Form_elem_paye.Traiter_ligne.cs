using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_elem_paye : Form
    {
        /// <summary>
        /// Montant de l'indemnité inflation (rubrique 730) : le bulletin et la DSN lisent le
        /// montant de la ligne, que ni le menu ni l'ajout automatique ne saisissent.
        /// </summary>
        const decimal mt_indem_inflation = 100;

        /// <summary>
        /// Traite la ligne qui vient d'être ajoutée à la grille (la dernière) : l'indemnité
        /// inflation reçoit son montant, puis le curseur se place sur la première case que sa
        /// rubrique demande et qui est encore vide, dans l'ordre de saisie de Traiter_colonne
        /// (heures pour les heures, majorations et activité partielle ; date de début pour les
        /// congés et absences ; montant pour les primes, avantages, retenues et indemnités ;
        /// libellé pour le commentaire). Une ligne relue déjà remplie ne déplace pas le curseur.
        /// </summary>
        private void Traiter_ligne()
        {
            try
            {
                if (elem_mon_DataGridView1.RowCount == 0)
                    return;
                DataGridViewRow row = elem_mon_DataGridView1.Rows[elem_mon_DataGridView1.RowCount - 1];
                int rub = Convert.ToInt32(row.Cells[rub_Column1.Index].Value);

                if (rub == rub_indem_inflation && Vide(row.Cells[montant_Column1.Index]))
                    row.Cells[montant_Column1.Index].Value = mt_indem_inflation;

                DataGridViewColumn col;
                if (rub == 100 || rub == 105 || rub == 106 || rub == 107 || rub == 108 || rub == 110 || rub == 125 || rub == 150 || rub == 200 || rub == 520
                    || (rub >= 111 && rub <= 116) || (rub >= 542 && rub <= 547))
                {
                    // Majorations et activité partielle demandent aussi un taux dans le montant.
                    bool avec_taux = (rub >= 111 && rub <= 116) || (rub >= 542 && rub <= 547);
                    if (Vide(row.Cells[heures_Column1.Index]))
                        col = heures_Column1;
                    else if (avec_taux && Vide(row.Cells[montant_Column1.Index]))
                        col = montant_Column1;
                    else
                        col = null;
                }
                else if ((rub >= 300 && rub <= 305) || (rub >= 400 && rub <= 403))
                {
                    col = Vide(row.Cells[debut_Column1.Index]) ? (DataGridViewColumn)debut_Column1 : Vide(row.Cells[fin_Column1.Index]) ? (DataGridViewColumn)fin_Column1 : Vide(row.Cells[heures_Column1.Index]) ? heures_Column1 : null;
                }
                else if (rub == 999)
                {
                    // Le commentaire ajouté porte le texte du bouton tant qu'il n'est pas écrit.
                    col = Convert.ToString(row.Cells[libelle_Column1.Index].Value) == commentaire_toolStripDropDownButton2.Text ? libelle_Column1 : null;
                }
                else
                {
                    col = Vide(row.Cells[montant_Column1.Index]) ? montant_Column1 : null;
                }

                if (col == null)
                    return;
                elem_mon_DataGridView1.Focus();
                elem_mon_DataGridView1.CurrentCell = row.Cells[col.Index];
                elem_mon_DataGridView1.BeginEdit(true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        static bool Vide(DataGridViewCell cell)
        {
            return cell.Value == null || cell.Value == DBNull.Value || cell.Value.ToString().Trim() == "";
        }
    }
}
