/*
 * Edits the seller-association settings and the list of articles tied to them. On load, raz fills
 * two copies of DataSet_article: the left grid shows the article_challenge rows already linked,
 * and the right grid is the search list. It also reads the single param_vente_vendeur row into the
 * two check boxes. The user filters the search grid by label prefix, ticks rows and copies them
 * into the left grid. Enregistrer then writes the flags and rebuilds article_challenge from the
 * left grid's ticked rows in one transaction.
 */
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_param_vente_vendeur : Form
    {


        public Form_param_vente_vendeur()
        {
            InitializeComponent();
            // Colours are applied after InitializeComponent because the controls they paint must
            // already exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Reloads both grids and the check boxes from the database, so any unsaved changes in the
        /// left grid are lost.
        /// </summary>
        private void raz()
        {
            try
            {
                this.article_challengeTableAdapter.Fill(this.dataSet_article.article_challenge);
                this.article_challengeTableAdapter1.FillBy_tout_art_actif(this.dataSet_article1.article_challenge);
                BD.ClassBD c = new BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(), Class_var.Get_instance());
                c.Cmd.CommandText = "select * from param_vente_vendeur";
                c.DataAdapter.SelectCommand = c.Cmd;
                DataTable tt = new DataTable();
                c.DataAdapter.Fill(tt);

                // With no settings row, the boxes keep their designer defaults: "Actif ?"
                // unchecked and "Tous les articles ?" checked.
                if (tt.Rows.Count > 0)
                {
                    // Only "O", in any case, checks the box; "N", another value or a DBNull (which
                    // gives an empty string) unchecks it.
                    if (tt.Rows[0]["pvv_actif"].ToString().ToUpper() == "O")
                    {
                        actif_ultraCheckEditor1.Checked = true;
                    }
                    else
                    {
                        actif_ultraCheckEditor1.Checked = false;
                    }

                    if (tt.Rows[0]["pvv_tout_article"].ToString().ToUpper() == "O")
                    {
                        art_ultraCheckEditor1.Checked = true;
                    }
                    else
                    {
                        art_ultraCheckEditor1.Checked = false;
                    }
                }

                // Sel is a grid-only column with no data field. Enregistrer unboxes it as bool, so
                // every loaded row is given a value here, which also keeps it linked unless the
                // user unticks it.
                foreach (UltraGridRow r in this.art_chal_ultraGrid.Rows)
                {
                    r.Cells["Sel"].Value = true;
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Saving runs in one transaction: upsert the flags, delete every article_challenge row,
        /// then insert the ticked rows. It returns true only after the commit.
        /// </summary>
        private bool Enregistrer()
        {
            BD.ClassBD c=new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                c.Cmd.Connection.Open();
                c.Trans = c.Cmd.Connection.BeginTransaction();
                c.Cmd.Transaction = c.Trans;


                BD.ClassBD.ChargerUtilCour(c, Class_user._id);

                //paramétres
                c.Cmd.CommandText = "if not exists (select pvv_actif from param_vente_vendeur) "+
                    " insert into param_vente_vendeur(pvv_actif,pvv_tout_article) "+
                    " values (@actif,@tout_art) "+
                " else update param_vente_vendeur set pvv_actif=@actif," +
                    "pvv_tout_article=@tout_art";
                // The flags are stored as "O" or "N", the same values raz reads back.
                c.AjouterParam("@actif", actif_ultraCheckEditor1.Checked ? "O" : "N");
                c.AjouterParam("@tout_art", art_ultraCheckEditor1.Checked ? "O" : "N");
                c.Cmd.ExecuteNonQuery();


                //suppr articles associés
                c.Cmd.CommandText = "delete from article_challenge where 1=1 ";
                // The whole list is cleared and then rebuilt from the grid, so a row unticked in
                // the left grid is dropped from the table.
                c.Cmd.ExecuteNonQuery();

                //ajout articles associés
                c.Cmd.CommandText = "if not exists (select art_art from article_challenge where art_art=@art) "+
                    " insert into article_challenge (art_art,art_points) values (@art,@points)";
                // The parameters are added once as DBNull, and then each ticked row overwrites
                // their values before running the same insert.
                c.AjouterParam("@art", DBNull.Value);
                c.AjouterParam("@points", DBNull.Value);

                // An article present twice in the grid, for example added twice through
                // ajouter_art, is inserted only once because of the not-exists guard.
                foreach (UltraGridRow r in this.art_chal_ultraGrid.Rows)
                {
                    if ((bool)r.Cells["Sel"].Value)
                    {
                        c.Cmd.Parameters["@art"].Value = Convert.ToInt32(r.Cells["art_id"].Value);
                        if (r.Cells["art_points"].Value!=null && r.Cells["art_points"].Value!=DBNull.Value)
                        {
                            c.Cmd.Parameters["@points"].Value = Convert.ToInt16(r.Cells["art_points"].Value);
                        }
                        else
                        {
                            // An empty points cell is saved as 1. Rows copied by ajouter_art carry
                            // no art_points, so a newly added article gets 1 point.
                            c.Cmd.Parameters["@points"].Value = 1;
                        }
               
                        c.Cmd.ExecuteNonQuery();
                    }
                }


                c.Trans.Commit();
                c.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                // Only database errors roll back here; the finally block closes the connection on
                // every path, including after the commit.
                if (c.Trans != null)
                {
                    c.Trans.Rollback();
                }
                c.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " "+ Program.maj);
                return false;
            }
            catch (Exception ee)
            {

                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            {
                c.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// The seller form opens without a modal dialog, so this form stays usable alongside it.
        /// </summary>
        private void vendeurs()
        {
            try
            {
                Form_vendeur f = new Form_vendeur();
                f.Show();

            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        #region filtrer
        private void filtrer()
        {
            try
            {
                // Filters by label prefix, with single quotes doubled for the filter syntax. For
                // example, l'eau becomes art_libelle like 'l''eau%', and an empty box gives like
                // '%'.
                string m = " art_libelle like '" + rech_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
                this.articlechallengeBindingSource1.Filter = m;
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        #endregion

        #region ajouter_art
        /// <summary>
        /// Copies each ticked search row into a new left-grid row, ticked and coloured light blue.
        /// Search rows stay ticked, so pressing the button again adds them again; saving then keeps
        /// one row per article.
        /// </summary>
        private void ajouter_art()
        {
            try
            {
                foreach (UltraGridRow r in this.rech_ultraGrid1.Rows)
                {
                    if ((bool)r.Cells["Sel"].Value)
                    {
                        // AddNew on band 0 creates the row through the bound article_challenge
                        // table of dataSet_article, not in the database.
                        UltraGridRow rr = ((UltraGridRow)(art_chal_ultraGrid.DisplayLayout.Bands[0].AddNew()));
                        rr.Cells["art_id"].Value = r.Cells["art_id"].Value;
                        rr.Cells["art_libelle"].Value = r.Cells["art_libelle"].Value;
                        rr.Cells["art_capacite"].Value = r.Cells["art_capacite"].Value;
                        rr.Cells["art_unite"].Value = r.Cells["art_unite"].Value;
                        rr.Cells["art_pruht"].Value = r.Cells["art_pruht"].Value;
                        rr.Cells["art_puvttc"].Value = r.Cells["art_puvttc"].Value;
                        rr.Cells["fam_libelle"].Value = r.Cells["fam_libelle"].Value;
                        rr.Cells["Sel"].Value = true;
                        rr.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        #endregion

        #region Actions
        private void Form_param_vente_vendeur_Load(object sender, EventArgs e)
        {
            // The grids and the check boxes are only filled here, before the user can act on them.
            raz();
        }

        private void vendeurs_toolStripButton1_Click(object sender, EventArgs e)
        {
            vendeurs();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form receives Ctrl+V and Ctrl+S before the
        /// focused control does.
        /// </summary>
        private void Form_param_vente_vendeur_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {                
                if (e.Control)
                {
                    //1 si ctrl est enfoncé
                    if (e.KeyCode == Keys.V)
                    {
                        vendeurs();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }

                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void rech_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            //filtrer
            filtrer();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            ajouter_art();
        }

        /// <summary>
        /// Rows hidden by the grid's own column filters are skipped. The text filter already
        /// removes rows from Rows through the BindingSource.
        /// </summary>
        private void sel_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (UltraGridRow r in this.rech_ultraGrid1.Rows)
                {
                    if (!r.IsFilteredOut)
                    {
                        r.Cells["Sel"].Value = true;
                    }
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // The return value of Enregistrer is ignored; success and failure are both reported
            // inside the method.
            Enregistrer();
        }
        #endregion
    }
}
