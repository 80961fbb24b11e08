/*
 * Edits the loyalty-points settings, which are kept in one row of param_points_fidele, and the
 * seuil_ajout_points threshold grid, which is bound through the typed dataset. On load, Raz copies
 * the first settings row into the editors and fills the grid. Enregistrer first writes the grid
 * changes through the table adapter, then saves every editor value in one insert-or-update
 * statement inside a transaction. It disposes the form only when that commit succeeds. The toolbar
 * buttons open the related parameter forms modally, and every failure is passed to RecupErreur
 * with the company name and version.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_param_points_cli_fideles : Form
    {
        public Form_param_points_cli_fideles()
        {
            // The colour helper runs after InitializeComponent because it works on controls that
            // must already exist.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Only the first row returned is used. If the table is empty, every editor keeps its
        /// designer default, such as 50 in the maximum-percentage field, and the grid is still
        /// filled.
        /// </summary>
        private void Raz()
        {
            try
            {
                ClassBD cls_bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cls_bd.Cmd.CommandText = "select * from param_points_fidele ";
                DataTable dt = new DataTable();
                cls_bd.DataAdapter.SelectCommand = cls_bd.Cmd;
                cls_bd.DataAdapter.Fill(dt);
                if(dt.Rows.Count>0)
                {
                    DataRow dr = dt.Rows[0];
                    // This column is converted with no emptiness check, so a NULL there throws
                    // before the other fields and the grid are loaded, and control goes to the
                    // catch below.
                    nb_pts_creation_ultraMaskedEdit1.Value = Convert.ToInt32(dr["ppf_ajout_points_creation"]);
                    // The comparison ignores case, so "o" or "O" selects index 0, which is "Oui".
                    // Any other value, NULL included, selects index 1, which is "Non".
                    if (dr["ppf_double_point_mardi"].ToString().ToUpper() == "O")
                    {
                        double_mardi_comboBox1.SelectedIndex = 0; 
                    }
                    else
                    {
                        double_mardi_comboBox1.SelectedIndex = 1;
                    }
                    // DBNull.ToString() gives an empty string, so this Trim test skips NULL and
                    // blank columns alike, and the editor keeps its current value.
                    if (dr["ppf_min_points_remise"].ToString().Trim() != "")
                    {
                        nb_pts_min_remise_ultraMaskedEdit1.Value = Convert.ToInt32(dr["ppf_min_points_remise"]);
                    }
                    if (dr["ppf_1point_egal_euro"].ToString().Trim() != "" )
                    {
                        egal_remise_ultraMaskedEdit1.Value = Convert.ToDecimal(dr["ppf_1point_egal_euro"]);
                    }
                      if (dr["ppf_pourc_remise_max"].ToString().Trim() != "" )
                    {
                        pourc_remise_max_ultraMaskedEdit1.Value = Convert.ToInt32(dr["ppf_pourc_remise_max"]);
                    }
                      if(dr["ppf_remise_sup_solde"].ToString().Trim()!="")
                      {
                          solde_ultraMaskedEdit1.Value = Convert.ToInt32(dr["ppf_remise_sup_solde"]);
                      }
                      if (dr["ppf_art_activation_carte"].ToString().Trim() != "")
                      {
                          id_art_activ_ultraTextEditor1.Text = dr["ppf_art_activation_carte"].ToString().Trim();
                      }
                      if (dr["ppf_delai_peremption_points_mois"].ToString().Trim() != "")
                      {
                          delai_points_mois_ultraTextEditor2.Text = dr["ppf_delai_peremption_points_mois"].ToString().Trim();
                      }
                      if (dr["ppf_delai_peremption_bon_jours"].ToString().Trim() != "")
                      {
                          delai_bon_jours_ultraTextEditor3.Text = dr["ppf_delai_peremption_bon_jours"].ToString().Trim();
                      }
                      if (dr["ppf_alerte_fin_points_jours"].ToString().Trim() != "")
                      {
                          alerte_fin_points_jours_ultraTextEditor4.Text = dr["ppf_alerte_fin_points_jours"].ToString().Trim();
                      }
                      if (dr["ppf_bon_pour_reduction"].ToString().Trim() != "")
                      {
                          bon_red_ultraTextEditor1.Text = dr["ppf_bon_pour_reduction"].ToString().Trim();
                      }
                      if (dr["ppf_libelle_point"].ToString().Trim() != "")
                      {
                          lib_points_ultraTextEditor1.Text = dr["ppf_libelle_point"].ToString().Trim();
                      }
                      if (dr["ppf_points_util_apres_jours"].ToString().Trim() != "")
                      {
                          pts_util_apres_jours_ultraTextEditor1.Text = dr["ppf_points_util_apres_jours"].ToString();
                      }
                      // The box is only ever ticked here, never cleared, so any value other than
                      // "O" leaves it as the designer set it.
                      if (dr["ppf_points_si_sup_montant"].ToString().ToUpper() == "O")
                      {
                          ptsSiSupMontantultraCheckEditor1.Checked = true;
                      }
                      if(dr["ppf_raz_date_1ere_vente"].ToString().ToUpper()=="O")
                      {
                          raz_points_anne_ultraCheckEditor1.Checked = true;
                      }
                      else
                      {
                          raz_points_anne_ultraCheckEditor1.Checked = false;
                      }
                      // Unlike the fields above, an empty family is written back as empty text
                      // rather than leaving the previous content.
                      if(dr["ppf_famille_cadeau"].ToString().Trim().Length>0)
                      {
                          famille_charge_cadeau_ultraMaskedEdit1.Value = Convert.ToInt32(dr["ppf_famille_cadeau"]);
                      }
                      else
                      {
                          famille_charge_cadeau_ultraMaskedEdit1.Text = "";
                      }
                }
                // ClearBeforeFill is true on this adapter, so each call replaces the grid rows
                // instead of appending to them.
                seuil_ajout_pointsTableAdapter.Fill(dataSet_vetement.seuil_ajout_points);
            }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + version.CurrentVersion);
            }
        }

        /// <summary>
        /// Two saves happen in sequence: first the threshold grid through its adapter, then the
        /// single settings row through ClassBD. On success the form is disposed; on failure it
        /// stays open with the user's input.
        /// </summary>
        private void Enregistrer()
        {
            
            try
            {
                
                ultraGrid.Update();
                // UpdateData commits a cell that is still being edited into the bound DataTable;
                // without it, the last value typed would not reach the adapter update below.
                ultraGrid.UpdateData();
                // The adapter is not enlisted in the transaction opened further down, so its
                // changes stay saved even if the settings statement later fails.
                seuil_ajout_pointsTableAdapter.Update(dataSet_vetement.seuil_ajout_points);
                ClassBD cls_bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    
                        // The connection is opened and the transaction begun before any parameter
                        // is added, so the upsert and the ChargerUtilCour call share one
                        // transaction.
                        cls_bd.Cmd.Connection.Open();
                        cls_bd.Trans = cls_bd.Cmd.Connection.BeginTransaction();
                        cls_bd.Cmd.Transaction = cls_bd.Trans;
                        ClassBD.ChargerUtilCour(cls_bd, Class_user._id);
                        // If no row exists, one is inserted; otherwise the UPDATE has no WHERE
                        // clause and rewrites every row. Either way the table ends up with the
                        // same values that Raz later reads from its first row.
                        cls_bd.Cmd.CommandText = " if not exists (select ppf_ajout_points_creation from param_points_fidele)  insert into param_points_fidele (ppf_ajout_points_creation,ppf_double_point_mardi,ppf_min_points_remise,ppf_1point_egal_euro, ppf_pourc_remise_max,ppf_remise_sup_solde,ppf_art_activation_carte,ppf_delai_peremption_points_mois, ppf_delai_peremption_bon_jours,ppf_alerte_fin_points_jours,ppf_bon_pour_reduction,ppf_libelle_point,ppf_points_util_apres_jours,ppf_points_si_sup_montant ,ppf_raz_date_1ere_vente,ppf_famille_cadeau  )  values (@ppf_ajout_points_creation,@ppf_double_point_mardi,@ppf_min_points_remise,@ppf_1point_egal_euro,@ppf_pourc_remise_max, @ppf_remise_sup_solde,@ppf_art_activation_carte,@ppf_delai_peremption_points_mois, @ppf_delai_peremption_bon_jours,@ppf_alerte_fin_points_jours,@ppf_bon_pour_reduction,@ppf_libelle_point,@ppf_points_util_apres_jours,@ppf_points_si_sup_montant ,@ppf_raz_date_1ere_vente,@ppf_famille_cadeau)  else update param_points_fidele  set ppf_ajout_points_creation=@ppf_ajout_points_creation,  ppf_double_point_mardi=@ppf_double_point_mardi,ppf_min_points_remise=@ppf_min_points_remise,  ppf_1point_egal_euro=@ppf_1point_egal_euro,ppf_pourc_remise_max=@ppf_pourc_remise_max, ppf_remise_sup_solde=@ppf_remise_sup_solde,  ppf_art_activation_carte=@ppf_art_activation_carte,ppf_delai_peremption_points_mois=@ppf_delai_peremption_points_mois, ppf_delai_peremption_bon_jours=@ppf_delai_peremption_bon_jours,ppf_alerte_fin_points_jours=@ppf_alerte_fin_points_jours, ppf_bon_pour_reduction=@ppf_bon_pour_reduction,ppf_libelle_point=@ppf_libelle_point,ppf_points_util_apres_jours=@ppf_points_util_apres_jours,ppf_points_si_sup_montant=@ppf_points_si_sup_montant ,ppf_raz_date_1ere_vente=@ppf_raz_date_1ere_vente  ,ppf_famille_cadeau=@ppf_famille_cadeau ";
                        // Empty text is stored as 0 rather than NULL, for example a blank creation
                        // bonus becomes 0 points.
                        cls_bd.AjouterParam("@ppf_ajout_points_creation", (nb_pts_creation_ultraMaskedEdit1.Text.Trim().Length == 0 ? 0 : Convert.ToInt32(nb_pts_creation_ultraMaskedEdit1.Value)));
                        // Only the first letter is kept and uppercased: "Oui" gives "O", "Non"
                        // gives "N", empty gives "N". The combo accepts typed text, so any other
                        // word is reduced to its initial too.
                        cls_bd.AjouterParam("@ppf_double_point_mardi", (double_mardi_comboBox1.Text.Trim().Length == 0 ? "N" : double_mardi_comboBox1.Text.Substring(0, 1).ToUpper()));
                        cls_bd.AjouterParam("@ppf_min_points_remise", (nb_pts_min_remise_ultraMaskedEdit1.Text.Trim().Length == 0 ? 0 : Convert.ToInt32(nb_pts_min_remise_ultraMaskedEdit1.Value)));
                        cls_bd.AjouterParam("@ppf_1point_egal_euro", Convert.ToDecimal(egal_remise_ultraMaskedEdit1.Value));
                        cls_bd.AjouterParam("@ppf_pourc_remise_max", Convert.ToInt32(pourc_remise_max_ultraMaskedEdit1.Value));
                        // An empty solde editor is stored as NULL; a value such as 15 is sent as a
                        // 16-bit integer.
                        if(solde_ultraMaskedEdit1.Value==null  || solde_ultraMaskedEdit1.Value==DBNull.Value)
                        {
                            cls_bd.AjouterParam("@ppf_remise_sup_solde",DBNull.Value);
                        }
                        else
                        {
                            cls_bd.AjouterParam("@ppf_remise_sup_solde", Convert.ToInt16(solde_ultraMaskedEdit1.Value));
                        }
                        // These parameters are first added as NULL so the indexer assignments
                        // below can find them by name; each one is overwritten only when its
                        // editor holds non-blank text.
                        cls_bd.AjouterParam("@ppf_art_activation_carte",DBNull.Value);
                        cls_bd.AjouterParam("@ppf_delai_peremption_points_mois",DBNull.Value);
                        cls_bd.AjouterParam("@ppf_delai_peremption_bon_jours",DBNull.Value);
                        cls_bd.AjouterParam("@ppf_alerte_fin_points_jours",DBNull.Value);
                        cls_bd.AjouterParam("@ppf_bon_pour_reduction",DBNull.Value);
                        cls_bd.AjouterParam("@ppf_libelle_point",DBNull.Value);
                        cls_bd.AjouterParam("@ppf_points_util_apres_jours",DBNull.Value);
                        cls_bd.AjouterParam("@ppf_raz_date_1ere_vente",(raz_points_anne_ultraCheckEditor1.Checked ?"O":"N"));
                        // The text editors have no input mask, so non-numeric text such as "12a"
                        // throws FormatException here. That exception is not a DbException, so it
                        // goes to the general handler, and the finally block closes the
                        // connection.
                        if(id_art_activ_ultraTextEditor1.Text.Trim()!="")
                        {
                            cls_bd.Cmd.Parameters["@ppf_art_activation_carte"].Value = Convert.ToInt32(id_art_activ_ultraTextEditor1.Text.Trim());
                        }
                        if (delai_points_mois_ultraTextEditor2.Text.Trim() != "")
                        {
                            cls_bd.Cmd.Parameters["@ppf_delai_peremption_points_mois"].Value = Convert.ToInt32(delai_points_mois_ultraTextEditor2.Text.Trim());
                        }
                      if (delai_bon_jours_ultraTextEditor3.Text.Trim() != "")
                      {
                          cls_bd.Cmd.Parameters["@ppf_delai_peremption_bon_jours"].Value = Convert.ToInt32(delai_bon_jours_ultraTextEditor3.Text.Trim());
                      }
                      if (alerte_fin_points_jours_ultraTextEditor4.Text.Trim() != "")
                      {
                          cls_bd.Cmd.Parameters["@ppf_alerte_fin_points_jours"].Value = Convert.ToInt32(alerte_fin_points_jours_ultraTextEditor4.Text.Trim());
                      }
                      if (bon_red_ultraTextEditor1.Text.Trim() != "")
                      {
                          // The reduction-voucher flag is uppercased, so "o" is stored as "O".
                          cls_bd.Cmd.Parameters["@ppf_bon_pour_reduction"].Value = bon_red_ultraTextEditor1.Text.ToUpper().Trim();
                      }
                      if (lib_points_ultraTextEditor1.Text.Trim() != "")
                      {
                          cls_bd.Cmd.Parameters["@ppf_libelle_point"].Value = lib_points_ultraTextEditor1.Text.Trim();
                      }
                      if(pts_util_apres_jours_ultraTextEditor1.Text.Trim()!="")
                      {
                          cls_bd.Cmd.Parameters["@ppf_points_util_apres_jours"].Value = Convert.ToInt32(pts_util_apres_jours_ultraTextEditor1.Text.Trim());
                      }
                    cls_bd.AjouterParam("@ppf_points_si_sup_montant", (ptsSiSupMontantultraCheckEditor1.Checked ? "O" : "N"));
                    if(famille_charge_cadeau_ultraMaskedEdit1.Text.Trim().Length>0)
                    {
                        // The family is taken from Text, not Value, and converted directly; an
                        // empty mask gives NULL.
                        cls_bd.AjouterParam("@ppf_famille_cadeau", Convert.ToInt32(famille_charge_cadeau_ultraMaskedEdit1.Text));
                    }
                    else
                    {
                        cls_bd.AjouterParam("@ppf_famille_cadeau", DBNull.Value);
                    }
                   
                    // Commit happens only after the single statement succeeds. Dispose then closes
                    // the form, so the user sees no confirmation other than the window closing.
                    cls_bd.Cmd.ExecuteNonQuery();
                    cls_bd.Trans.Commit();
                    cls_bd.Cmd.Connection.Close();
                    Dispose();
                }
                catch (System.Data.Common.DbException ex)
                {
                    // Rollback runs only when a transaction object exists.
                    if (cls_bd.Trans != null)
                        cls_bd.Trans.Rollback();
                    cls_bd.Cmd.Connection.Close();
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + version.CurrentVersion);
                }
                catch (Exception ex)
                {
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + version.CurrentVersion);
                }
                finally
                {
                    // Closing an already closed ADO.NET connection has no effect, so this is safe
                    // after the closes in the try and catch blocks.
                    cls_bd.Cmd.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                // This outer handler catches failures from the grid update, the adapter save and
                // the ClassBD construction, all of which happen before the inner try.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + version.CurrentVersion);
            }
        }
        /// <summary>
        /// Adds an empty row to band 0, which is bound to seuil_ajout_points. The row exists only
        /// in the dataset until Enregistrer runs the adapter update.
        /// </summary>
        private void Nvo()
        {
            try
            {
                ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + version.CurrentVersion);
            }
        }
        /// <summary>
        /// The settings and the grid are loaded only once, here. Closing one of the dialogs opened
        /// below does not reload them.
        /// </summary>
        private void Form_param_points_cli_fideles_Load(object sender, EventArgs e)
        {
            Raz();
        }
        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        /// <summary>
        /// ShowDialog blocks until the loyalty article-price form is closed; any exception from
        /// creating or showing it is reported instead of reaching the caller.
        /// </summary>
        private void Art_prix_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                clients.fideles.Form_prix_articles_fideles fr = new clients.fideles.Form_prix_articles_fideles();
                fr.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + version.CurrentVersion);
            }
        }

        /// <summary>
        /// Opens the reduction-family form modally, with the same error reporting as the other
        /// toolbar buttons.
        /// </summary>
        private void Fam_reduct_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                societe_parametres.Form_famille_reduction_fidel fr = new societe_parametres.Form_famille_reduction_fidel();
                fr.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + version.CurrentVersion);
            }
        }

        /// <summary>
        /// Opens the points-family form modally; values shown on this form are not refreshed when
        /// it closes.
        /// </summary>
        private void Fam_points_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                societe_parametres.Form_famille_points_fidel fr = new societe_parametres.Form_famille_points_fidel();
                fr.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + version.CurrentVersion);
            }
        }

        /// <summary>
        /// Opens the form for the discount percentage by points modally, with the same error
        /// reporting.
        /// </summary>
        private void PourcPtstoolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                societe_parametres.fidelite.FormPointsPourcRemise fr = new societe_parametres.fidelite.FormPointsPourcRemise ();
                fr.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + version.CurrentVersion);
            }
        }

        /// <summary>
        /// The second toolbar's family-points button opens its own form, which is a different class
        /// from the one behind Fam_points_toolStripButton1.
        /// </summary>
        private void Param_pts_famille_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                clients.fideles.Form_Familles_Points fr = new clients.fideles.Form_Familles_Points();
                fr.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + version.CurrentVersion);
            }
        }

        /// <summary>
        /// Opens the gift-article form modally; the gift family typed on this form is saved only
        /// through Enregistrer.
        /// </summary>
        private void Param_article_cadeau_pts_toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                clients.fideles.Form_Article_cadeau_fidele fr = new clients.fideles.Form_Article_cadeau_fidele();
                fr.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + version.CurrentVersion);
            }
        }
    }
}
