/*
 * Employee card built on Form_saisie, whose fields champs[0] to champs[6] follow the label order
 * given to the base constructor. In new mode only the entry date is prefilled; otherwise the row
 * for num_emp is loaded and its key is locked. Enregistrer then runs an insert or an update with
 * the same seven values and refreshes the employee list in Main_form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Fiche d'un employé (table employe) : création (nouveau) ou modification de num_emp.
    /// </summary>
    public class Form_nvo_employe : Form_saisie
    {
        private bool nouveau;

        public Form_nvo_employe(bool nouveau, Form parent, int num_emp)
            : base(nouveau ? "Nouvel employé" : "Fiche employé", new[] { "N° employé", "Nom", "Prénom", "Catégorie", "Date d'entrée", "Date de sortie", "Heures / semaine" })
        {
            this.nouveau = nouveau;
            MdiParent = parent;
            if (nouveau)
            {
                // champs[4] is the entry date. The return skips loading, so num_emp is not used
                // for a new employee.
                champs[4].Text = DateTime.Today.ToShortDateString();
                return;
            }
            try
            {
                FbDataAdapter da = new FbDataAdapter("select num_emp,nom,prenom,categorie,date_entree,date_sortie,nbh_sem from employe where num_emp=@num", Main_form.connexion);
                da.SelectCommand.Parameters.AddWithValue("@num", num_emp);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // If no row matches, the fields stay blank.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    champs[0].Text = dr["num_emp"].ToString();
                    // num_emp is locked because the update uses it in its where clause (@p0).
                    champs[0].ReadOnly = true;
                    champs[1].Text = dr["nom"].ToString();
                    champs[2].Text = dr["prenom"].ToString();
                    champs[3].Text = dr["categorie"].ToString();
                    champs[4].Text = Convert.ToDateTime(dr["date_entree"]).ToShortDateString();
                    // A null date_sortie is shown as empty text, and Enregistrer turns empty text
                    // back into DBNull.
                    champs[5].Text = dr["date_sortie"] == DBNull.Value ? "" : Convert.ToDateTime(dr["date_sortie"]).ToShortDateString();
                    champs[6].Text = dr["nbh_sem"].ToString();
                }
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
        }

        protected override bool Enregistrer()
        {
            // Empty exit date or weekly hours are stored as null; text that does not parse makes
            // Convert throw out of Enregistrer.
            object sortie = champs[5].Text.Trim() == "" ? (object)DBNull.Value : Convert.ToDateTime(champs[5].Text);
            object nbh = champs[6].Text.Trim() == "" ? (object)DBNull.Value : Convert.ToInt16(champs[6].Text);
            // Only the first character is stored, e.g. "Cadre" becomes "C"; an empty category
            // becomes a single space.
            string cat = champs[3].Text == "" ? " " : champs[3].Text.Substring(0, 1);
            // Values bind to @p0..@p6 in argument order; a new employee also starts with
            // nbj_cp_rest and nbh_sup_fait at 0.
            if (nouveau)
                Executer("insert into employe (num_emp,nom,prenom,categorie,date_entree,date_sortie,nbh_sem,nbj_cp_rest,nbh_sup_fait) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,0,0)",
                    Convert.ToInt16(champs[0].Text), champs[1].Text.Trim(), champs[2].Text.Trim(), cat, Convert.ToDateTime(champs[4].Text), sortie, nbh);
            else
                Executer("update employe set nom=@p1,prenom=@p2,categorie=@p3,date_entree=@p4,date_sortie=@p5,nbh_sem=@p6 where num_emp=@p0",
                    Convert.ToInt16(champs[0].Text), champs[1].Text.Trim(), champs[2].Text.Trim(), cat, Convert.ToDateTime(champs[4].Text), sortie, nbh);
            Main_form.Chercher_employe_firebird();
            return true;
        }
    }
}
