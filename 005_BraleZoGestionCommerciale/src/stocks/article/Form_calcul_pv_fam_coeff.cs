/*
 * Recomputes the tax-inclusive selling price art_puvttc of active articles, for one chosen family
 * or for all of them, as cost price times a user coefficient times one plus the article's VAT
 * rate. On load, raz fills the family combo and leaves it empty. Valider runs Enregistrer: it
 * checks the inputs, asks for confirmation, loads the tva table and the matching articles into
 * memory, then updates each article inside one transaction on a ClassBD connection. After the
 * commit it reloads the article table held in Class_params.data and closes the form. Annuler only
 * closes the form.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_calcul_pv_fam_coeff : Form
    {
        public Form_calcul_pv_fam_coeff()
        {

            // Appliquer_couleur is given the form only after InitializeComponent has created its
            // controls.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Runs from the Load event; any failure is logged and leaves the combo unfilled.
        /// </summary>
        private void raz()
        {
            try
            {
                familleTableAdapter.Fill(gestion_comm.famille);
                // Hides the family labelled CARBURANTS, so it cannot be picked for the
                // single-family update.
                familleBindingSource.Filter = "fam_libelle<>'CARBURANTS'";
                // With no family preselected, Enregistrer refuses to run unless the all-families
                // box is checked.
                fam_comboBox1.SelectedItem = null;
                ActiveControl = fam_comboBox1;
            }
            catch (Exception e)
            {
                // Errors are reported through ClassErreur with the current company name and
                // Program.maj, and are not rethrown.
                ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }
        private void Enregistrer()
        {
            // One connection object serves both reads and the update loop. It is created outside
            // the try, so a failure here is not caught by this method.
            ClassBD ocon = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                
                // A family is required only when the all-families box is unchecked.
                if(fam_comboBox1.SelectedItem==null && !toute_checkBox1.Checked)
                {
                    MessageBox.Show("Vous devez sélectionner une famille !", "ANNULATION");
                    fam_comboBox1.Focus();
                    return;
                }
                // The mask allows up to three integer digits and two decimals. Values below 1 are
                // refused, so a coefficient of exactly 1 is accepted.
                decimal coeff = Convert.ToDecimal(coeff_ultraMaskedEdit1.Value);
                if (coeff<1)
                {
                    MessageBox.Show("Vous devez appliquer un coefficient > 1 !", "ANNULATION");
                    coeff_ultraMaskedEdit1.Focus();
                    return;
                }
                if (toute_checkBox1.Checked)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir recalculer tous les prix de vente des articles en stock géré pour toutes les familles avec le coefficient : " + coeff.ToString()+" ?", "CONFIRMATION MODIFICATION DES PRIX DE VENTES",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // VAT rates are read once into memory, so the loop looks each article's
                        // rate up locally instead of querying per row.
                        ocon.Cmd.CommandText = "select * from tva";
                        ocon.DataAdapter.SelectCommand = ocon.Cmd;
                        DataTable t_tva = new DataTable();
                        ocon.DataAdapter.Fill(t_tva);

                        // Both parameters are added once with DBNull. The loop overwrites their
                        // values for every row, so a single update command is reused.
                        ocon.AjouterParam("@id", DBNull.Value);
                        ocon.AjouterParam("@pv", DBNull.Value);

                        // Covers every active article in every family, with no family condition,
                        // as long as at least one of the two cost prices is positive.
                        ocon.Cmd.CommandText = "select art_id,art_pruht,art_puaht,art_tva from article where art_actif='O'  and (art_pruht>0 or art_puaht>0) ";
                        ocon.DataAdapter.SelectCommand = ocon.Cmd;
                        DataTable t_articles = new DataTable();
                        ocon.DataAdapter.Fill(t_articles);
                        try
                        {
                            // The earlier Fill calls ran before this Open. The connection is
                            // opened explicitly here so that the transaction and every update
                            // share it.
                            ocon.Cmd.Connection.Open();
                            ocon.Trans = ocon.Cmd.Connection.BeginTransaction();
                            ocon.Cmd.Transaction = ocon.Trans;

                            // Receives the open transactional connection and the current user id
                            // before any update runs.
                            ClassBD.ChargerUtilCour(ocon, Class_user._id);

                            ocon.Cmd.CommandText = " update article set art_puvttc=@pv" +
                                 "  where art_id=@id ";
                                // Uses art_pruht when it is positive, otherwise art_puaht. If
                                // reading art_pruht throws, for example on a null value, art_puaht
                                // is used instead.
                                foreach (DataRow dr in t_articles.Rows)
                                {
                                    decimal pu = 0;
                                    try
                                    {
                                        pu=Convert.ToDecimal(dr["art_pruht"]);
                                        if(pu<=0)
                                        {
                                            pu = Convert.ToDecimal(dr["art_puaht"]);
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        pu = Convert.ToDecimal(dr["art_puaht"]);
                                    }
                                    
                                    // Example: pu 100, coeff 1.43, tva_taux 18 gives 100 × 1.43 ×
                                    // 1.18 = 168.74 before Arrondir. If no tva row matches
                                    // art_tva, indexing [0] throws and the whole batch is rolled
                                    // back.
                                    pu =Class_params.Arrondir(pu * coeff * (1 + Convert.ToDecimal(t_tva.Select("tva_id=" + dr["art_tva"].ToString())[0]["tva_taux"]) / 100));
                                    ocon.Cmd.Parameters["@id"].Value=Convert.ToInt32(dr["art_id"]);
                                    ocon.Cmd.Parameters["@pv"].Value= pu;
                                    ocon.Cmd.ExecuteNonQuery();
                                }


                            // Prices are committed all at once. The shared article table is then
                            // refilled from the database and the form is disposed.
                            ocon.Trans.Commit();
                            ocon.Cmd.Connection.Close();
                            Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                            MessageBox.Show("Modification des prix effectuée avec succès !");
                            Dispose();
                        }
                        catch (Exception eq)
                        {
                            // Logs the error and rolls back if a transaction was started, so no
                            // article keeps a partially applied new price.
                            ClassErreur.Erreur("ERREUR Enregistrement annulé !\n" + eq.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
                            if (ocon.Trans != null)
                                ocon.Trans.Rollback();
                            ocon.Cmd.Connection.Close();


                        }
                        finally
                        {
                            // Closing again after an earlier Close leaves the connection closed
                            // and raises no error.
                            ocon.Cmd.Connection.Close();
                        }
                    }
                }
                else
                {
                    // Follows the same flow as the all-families branch, restricted to one family.
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir recalculer tous les prix de vente des articles en stock géré pour cette famille avec le coefficient : " + coeff.ToString() + " ?", "CONFIRMATION MODIFICATION DES PRIX DE VENTES",
                   MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ocon.Cmd.CommandText = "select * from tva";
                        ocon.DataAdapter.SelectCommand = ocon.Cmd;
                        DataTable t_tva = new DataTable();
                        ocon.DataAdapter.Fill(t_tva);

                        // SelectedValue is fam_id, because the combo's ValueMember is fam_id.
                        ocon.AjouterParam("@famille", fam_comboBox1.SelectedValue);
                        ocon.AjouterParam("@id", DBNull.Value);
                        ocon.AjouterParam("@pv", DBNull.Value);
                        
                        // Same conditions as the all-families query, plus the family filter. The
                        // @id and @pv parameters are already on the command but are not used by
                        // this select.
                        ocon.Cmd.CommandText = "select art_id,art_pruht,art_puaht,art_tva from article where art_actif='O' and art_famille=@famille and (art_pruht>0 or art_puaht>0) ";
                        ocon.DataAdapter.SelectCommand = ocon.Cmd;
                        DataTable t_articles = new DataTable();
                        ocon.DataAdapter.Fill(t_articles);
                        try
                        {
                            ocon.Cmd.Connection.Open();
                            ocon.Trans = ocon.Cmd.Connection.BeginTransaction();
                            ocon.Cmd.Transaction = ocon.Trans;

                            ClassBD.ChargerUtilCour(ocon, Class_user._id);

                            ocon.Cmd.CommandText = " update article set art_puvttc=@pv" +
                                 "  where art_id=@id ";
                            foreach (DataRow dr in t_articles.Rows)
                            {
                                decimal pu = 0;
                                try
                                {
                                    pu = Convert.ToDecimal(dr["art_pruht"]);
                                    if (pu <= 0)
                                    {
                                        pu = Convert.ToDecimal(dr["art_puaht"]);
                                    }
                                }
                                catch (Exception)
                                {
                                    pu = Convert.ToDecimal(dr["art_puaht"]);
                                }

                                // Uses the same price formula as the all-families branch: for
                                // example, a cost of 50 with coeff 2 and a 10% rate gives 110
                                // before rounding.
                                pu = Class_params.Arrondir(pu * coeff * (1 + Convert.ToDecimal(t_tva.Select("tva_id=" + dr["art_tva"].ToString())[0]["tva_taux"]) / 100));
                                ocon.Cmd.Parameters["@id"].Value = Convert.ToInt32(dr["art_id"]);
                                ocon.Cmd.Parameters["@pv"].Value = pu;

                                ocon.Cmd.ExecuteNonQuery();
                            }


                            ocon.Trans.Commit();
                            ocon.Cmd.Connection.Close();
                            Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                            MessageBox.Show("Modification des prix effectuée avec succès !");
                            Dispose();
                        }
                        catch (Exception eq)
                        {
                            ClassErreur.Erreur("ERREUR Enregistrement annulé !\n" + eq.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
                            if (ocon.Trans != null)
                                ocon.Trans.Rollback();
                            ocon.Cmd.Connection.Close();


                        }
                        finally
                        {
                            ocon.Cmd.Connection.Close();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Catches failures outside the transaction, such as a coefficient that cannot be
                // converted or a failing read of tva or article. Nothing has been written at that
                // point.
                ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }
        }
        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void annuler()
        {
            try
            {
                Dispose();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Convert.ToString(Program.maj));
            }

        }

        private void Form_calcul_pv_fam_coeff_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            annuler();
        }

        private void fam_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter behaves like Tab and moves focus to the next control in tab order.
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{TAB}");
        }

        private void coeff_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus on, so the user can reach the buttons from the coefficient field
            // without the mouse.
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{TAB}");
        }
    }
}
