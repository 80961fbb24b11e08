/*
 * Lets the user edit the list of articles and families attached to one rubrique, identified by
 * _rub, and save that list. On load, the grid's bound table is filled with the rows for that
 * rubrique. Rows are added through an article picker or a family picker, and each new row fills
 * only the cells for that kind of pick. Saving rewrites the whole list in one transaction: it
 * deletes every stored row for the rubrique, then inserts one row per grid row. Deleting a grid
 * row only asks for confirmation; the database changes at the next save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.article.menu
{
    public partial class Form_prod_fam_rub : Form
    {
        /// <summary>
        /// The picker dialogs are created once with the form and reused for every addition, so each
        /// one keeps its state between openings.
        /// </summary>
        Form_rech_art_vente rech = new Form_rech_art_vente(false);
        Form_grille_familles rech_fam = new Form_grille_familles(true);
        /// <summary>
        /// Rubrique id from the constructor; it filters the load, is stamped on each new row and
        /// scopes the delete in Enregistrer.
        /// </summary>
        private int _rub;

        public Form_prod_fam_rub(int rub, string lib)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _rub = rub;
            titre_ultraLabel1.Text = lib;
        }

        private void Raz()
        {
            try
            {
                rech.Charger_art();
                // The id is cast to short here, so it must fit in a short to match.
                // ClearBeforeFill is true, so a reload replaces the rows instead of appending to
                // them.
                prod_fam_rubrique_generalTableAdapter.FillBy_rubrique(dataSet_menus.prod_fam_rubrique_general, (short)_rub);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void nvo_art()
        {
            try
            {
                if (rech.ShowDialog() == DialogResult.OK)
                {
                    // AddNew appends a row to band 0; the cells are then set one by one. The
                    // family cells stay empty on an article row, and Enregistrer saves them as
                    // NULL.
                    UltraGridRow rw = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    rw.Cells["pfrmg_rubrique"].Value = _rub;
                    // The article is loaded by its id only to show its label, capacity, unit and
                    // price. Enregistrer stores only pfrmg_article.
                    ClassArticle art = new ClassArticle(rech.art_id, false, null);
                    rw.Cells["pfrmg_article"].Value = art.art_id;
                    rw.Cells["art_libelle"].Value = art.art_libelle;
                    rw.Cells["art_capacite"].Value = art.art_capacite;
                    rw.Cells["art_unite"].Value = art.art_unite;
                    rw.Cells["art_puvttc"].Value = art.art_puvttc;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void nvo_fam()
        {
            try
            {
                if (rech_fam.ShowDialog() == DialogResult.OK)
                {
                    UltraGridRow rw = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    rw.Cells["pfrmg_rubrique"].Value = _rub;
                    rw.Cells["pfrmg_famille"].Value = rech_fam._fam_id;
                    // Only the id and label are set; the article cells of this row stay empty.
                    rw.Cells["fam_libelle"].Value = rech_fam.select_fam["fam_libelle"].ToString();
                    
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Saves the grid as the complete list for _rub. An empty grid deletes every stored row for
        /// the rubrique and inserts nothing.
        /// </summary>
        private void Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd,Class_user._id);
                
                // The parameters are created once with placeholder values. The loop only
                // overwrites their values, so one command serves every insert.
                bd.AjouterParam("@art", DBNull.Value);
                bd.AjouterParam("@fam", DBNull.Value);
                bd.AjouterParam("@rub", _rub);

                // Deleting before inserting is what makes rows removed from the grid disappear
                // from the database.
                bd.Cmd.CommandText = "delete from prod_fam_rubrique_menu_general where pfrmg_rubrique=@rub";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "insert into prod_fam_rubrique_menu_general " +
                " (pfrmg_rubrique,pfrmg_article,pfrmg_famille) " +
                " values (@rub,@art,@fam)";
                
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Both null and DBNull become a database NULL. For example, a family row with
                    // pfrmg_famille 12 and an empty article cell is inserted as (@rub, NULL, 12).
                    if (row.Cells["pfrmg_article"].Value == null || row.Cells["pfrmg_article"].Value == DBNull.Value)
                    {
                        bd.Cmd.Parameters["@art"].Value = DBNull.Value;
                    }
                    else
                    {
                        bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(row.Cells["pfrmg_article"].Value);
                    }

                    if (row.Cells["pfrmg_famille"].Value == null || row.Cells["pfrmg_famille"].Value == DBNull.Value)
                    {
                        bd.Cmd.Parameters["@fam"].Value = DBNull.Value;
                    }
                    else
                    {
                        bd.Cmd.Parameters["@fam"].Value = Convert.ToInt32(row.Cells["pfrmg_famille"].Value);
                    }


                    bd.Cmd.ExecuteNonQuery();
                }

                // The commit comes only after every insert succeeds. A DbException during the loop
                // rolls back, which also undoes the delete.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès !");
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
               
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                // Runs on every path, so the connection is closed even for exceptions other than
                // DbException.
                bd.Cmd.Connection.Close();
            }
        }

        private void Form_rubriques_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Form_rubriques_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+S reaches this handler from any control because KeyPreview is true on the
                // form.
                if (e.Control && e.KeyCode == Keys.S)
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            nvo_art();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Nvo_fam_toolStripButton1_Click(object sender, EventArgs e)
        {
            nvo_fam();
        }

        private void UltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // This turns off the grid's own prompt so that only the Yes/No box below asks.
                // Answering No cancels the deletion.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "SUPPRESSION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }


    }
}
