/*
 * Part of the till sale form that saves the sale grid as a quote and prints it, fills the grid
 * from a stored reservation, and handles closing, the customer pole display and the vending
 * quantity export. The grid keeps a trailing blank entry row, so the save loops skip the last row
 * and the reservation loader adds one at the end. `_devis_id` decides whether saving creates a new
 * quote or rewrites the lines of an existing one. `_devis_id` and `_res_id` both let `Fermer`
 * close without confirmation. `Charger_elem_resa` raises `ajout_ligne_auto` and lowers
 * `appel_client` only while it fills the grid, and its finally block restores both.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_ : Form
    {
        /// <summary>
        /// Till number, passed to the reservation, station card, customer visit and credit list
        /// windows.
        /// </summary>
        public int caisse;
        /// <summary>
        /// End date of the till session; only handed to the credit sales list.
        /// </summary>
        DateTime date_fin_caisse;
        private Infragistics.Win.UltraWinGrid.UltraGrid vente_ultraGrid;

        /// <summary>
        /// Customer attached to the sale; when null, saving a new quote asks for a name and address
        /// instead.
        /// </summary>
        Class_client_credit cli;

        private Infragistics.Win.Misc.UltraLabel total_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel cli_ultraLabel;
        /// <summary>
        /// Quote being edited; 0 means the grid is a new quote that `Enregistrer_devis` must insert
        /// with a fresh number.
        /// </summary>
        private int _devis_id;


        /// <summary>
        /// True only while `Charger_elem_resa` is adding rows to the grid; its finally block resets
        /// it to false.
        /// </summary>
        private bool ajout_ligne_auto;

        /// <summary>
        /// Deposit read from the reservation header when a reservation is loaded.
        /// </summary>
        private decimal _accompte;

        /// <summary>
        /// Reservation loaded into the grid; reset to 0 when the reservation is not found or
        /// loading fails.
        /// </summary>
        private int _res_id;

        /// <summary>
        /// Paths of the last vending export file and of its copy with the .con extension, built in
        /// `Ecrire_gm`.
        /// </summary>
        string fic_gm, fic_gm_conf;
        private int sous_caisse;
        /// <summary>
        /// Window positioned against the top right of this form each time the form becomes visible.
        /// </summary>
        private ventes.Form_fac_credit option_credit;
        /// <summary>
        /// Set false while a reservation is loaded into the grid, and true again afterwards.
        /// </summary>
        private bool appel_client;
        private datasets.gestion_comm gestion_comm1;
        private datasets.DataSet_2 dataset;
        /// <summary>
        /// Maps a vending reference to the summed quantity of the sale; cleared at the start of
        /// each export and after the file is written.
        /// </summary>
        private System.Collections.Hashtable tab_clope;

        /// <summary>
        /// Saves the grid as a quote on its own connection inside one transaction, commits, then
        /// prints. A new quote gets a header row and its lines. An existing quote keeps its header
        /// and has all its lines deleted and inserted again. Any failure before the commit rolls
        /// back every insert and delete, so no partial quote is left behind.
        /// </summary>
        private void Enregistrer_devis()
        {
            BD.ClassBD bd_3 = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd_3.Cmd.CommandText = "";
            bd_3.Cmd.Connection.Open();
            bd_3.Trans = bd_3.Cmd.Connection.BeginTransaction();
            bd_3.Cmd.Transaction = bd_3.Trans;
            try
            {
                // No quote loaded yet, so a header row must be created before the lines can
                // reference it.
                if (_devis_id == 0)
                {
                    int num_2 = 0;
                    string adr_2 = "";
                    int dev_id = 0;
                    // If the name dialog is cancelled, `num_2` stays 0 and `adr_2` stays empty.
                    // The quote is still saved, with a NULL customer and an empty name.
                    if (cli == null)
                    {
                        Form_demande_nom_adresse Form_demande_nom_adresse_1 = new Form_demande_nom_adresse(false);
                        if (Form_demande_nom_adresse_1.ShowDialog() == DialogResult.OK)
                        {
                            if (Form_demande_nom_adresse_1._cc_id > 0)
                            {
                                num_2 = Form_demande_nom_adresse_1._cc_id;
                            }
                            // The dialog's customer id is used only when positive; otherwise only
                            // the typed name and address lines go into the quote.
                            adr_2 = Form_demande_nom_adresse_1._nom + "\n" + Form_demande_nom_adresse_1._adr1 + "\n" + Form_demande_nom_adresse_1._adr2;
                        }
                    }
                    else
                    {
                        num_2 = cli.cli_id;
                        adr_2 = cli.nom + "\n" + cli.adr1 + "\n" + cli.adr2 + "\n" + cli.cpost + "\n" + cli.ville;
                    }
                    // The name and address block is cut to its first 30 characters, newlines
                    // included, before it is stored in dev_nom.
                    if (adr_2.Length > 30)
                    {
                        adr_2 = adr_2.Substring(0, 30);
                    }

                    // Each workstation numbers its quotes in its own block of ten million. For
                    // workstation 3, the query looks between 30000000 and 40000000 exclusive, and
                    // the first quote gets 30000001.
                    int num_poste_2 = 10000000;
                    bd_3.Cmd.CommandText = "select max(dev_id) from devis where dev_id>@num1 and dev_id<@num2";
                    bd_3.AjouterParam("@num1", Class_params.num_poste * num_poste_2);
                    bd_3.AjouterParam("@num2", (Class_params.num_poste + 1) * num_poste_2);
                    dev_id = Class_params.num_poste * num_poste_2 + 1;

                    // When the block is still empty, max returns NULL and the conversion of DBNull
                    // throws. The swallowed exception leaves `dev_id` at the first number of the
                    // block.
                    try
                    {
                        dev_id = Convert.ToInt32(bd_3.Cmd.ExecuteScalar()) + 1;
                    }
                    catch (Exception) { }

                    BD.ClassBD.ChargerUtilCour(bd_3, Utilisateur.Class_user._id);
                    // The parameters are added to the same command before its text is switched to
                    // the insert, which reuses them by name.
                    bd_3.AjouterParam("@dev_id", dev_id);
                    bd_3.AjouterParam("@dev_date", System.DateTime.Now);
                    if (num_2 > 0)
                    {
                        bd_3.AjouterParam("@dev_cli", num_2);
                    }
                    else
                    {
                        bd_3.AjouterParam("@dev_cli", DBNull.Value);
                    }
                    bd_3.AjouterParam("@dev_fac", DBNull.Value);
                    bd_3.AjouterParam("@dev_bl", DBNull.Value);
                    bd_3.AjouterParam("@dev_util", Utilisateur.Class_user._id);
                    bd_3.AjouterParam("@dev_date_valid", System.DateTime.Now);
                    bd_3.AjouterParam("@dev_type", "");
                    bd_3.AjouterParam("@dev_poste", Class_params.num_poste);
                    bd_3.AjouterParam("@dev_nom", adr_2);

                    bd_3.Cmd.CommandText = "insert into devis (dev_id,dev_date,dev_cli,dev_fac,dev_bl, dev_util,dev_date_valid,dev_type,dev_poste,dev_nom) "
                                         + " values (@dev_id,@dev_date,@dev_cli,@dev_fac,@dev_bl, @dev_util,@dev_date_valid,@dev_type,@dev_poste,@dev_nom) ";
                    bd_3.Cmd.ExecuteNonQuery();

                    // The line parameters are registered once as DBNull and then overwritten by
                    // name for every grid row, so one command inserts all the lines.
                    bd_3.Cmd.CommandText = "insert into elem_devis (ed_devis,ed_ligne,ed_art,ed_ref, ed_libelle,ed_famille,ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva) "
                                         + " values (@dev_id,@ed_ligne,@ed_art,@ed_ref, @ed_libelle,@ed_famille,@ed_qte,@ed_pruht,@ed_ht,@ed_tva,@ed_remise,@ed_ctva) ";
                    bd_3.AjouterParam("@ed_ligne", DBNull.Value);
                    bd_3.AjouterParam("@ed_art", DBNull.Value);
                    bd_3.AjouterParam("@ed_ref", DBNull.Value);
                    bd_3.AjouterParam("@ed_libelle", DBNull.Value);
                    bd_3.AjouterParam("@ed_famille", DBNull.Value);
                    bd_3.AjouterParam("@ed_qte", DBNull.Value);
                    bd_3.AjouterParam("@ed_pruht", DBNull.Value);
                    bd_3.AjouterParam("@ed_ht", DBNull.Value);
                    bd_3.AjouterParam("@ed_tva", DBNull.Value);
                    bd_3.AjouterParam("@ed_remise", DBNull.Value);
                    bd_3.AjouterParam("@ed_ctva", DBNull.Value);

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Infragistics_Win_UltraWinGrid_UltraGridRow_2 in vente_ultraGrid.Rows)
                    {
                        // The last grid row is the blank entry row and is not saved.
                        if (Infragistics_Win_UltraWinGrid_UltraGridRow_2.Index < vente_ultraGrid.Rows.Count - 1)
                        {
                            // Line numbers follow the grid order and start at 1.
                            bd_3.Cmd.Parameters["@ed_ligne"].Value = Infragistics_Win_UltraWinGrid_UltraGridRow_2.Index + 1;
                            bd_3.Cmd.Parameters["@ed_art"].Value = Convert.ToInt32(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["art_id"].Value.ToString());

                            // A reference id is stored only when it is greater than 1. Empty
                            // values, 0 and 1 are stored as NULL.
                            if (Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["ref_id"].Value != null
                                && Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["ref_id"].Value != System.DBNull.Value
                                && Convert.ToInt32(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["ref_id"].Value.ToString()) > 1)
                            {
                                bd_3.Cmd.Parameters["@ed_ref"].Value = Convert.ToInt32(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["ref_id"].Value.ToString());
                            }
                            else
                            {
                                bd_3.Cmd.Parameters["@ed_ref"].Value = DBNull.Value;
                            }

                            // The label is trimmed, then cut to 30 characters to match the length
                            // applied to the header name.
                            string str_2 = Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["Libelle"].Value.ToString().Trim();
                            if (str_2.Length > 30)
                            {
                                str_2 = str_2.Substring(0, 30);
                            }

                            bd_3.Cmd.Parameters["@ed_libelle"].Value = str_2;
                            bd_3.Cmd.Parameters["@ed_qte"].Value = Convert.ToDecimal(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["Qté"].Value.ToString());

                            decimal mt_remise_1 = 0;

                            // An empty or missing discount amount is saved as 0 rather than NULL.
                            if (Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["mt_remise"].Value != null
                                && Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["mt_remise"].Value != System.DBNull.Value
                                && Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["mt_remise"].Value.ToString().Trim() != "")
                            {
                                mt_remise_1 = Convert.ToDecimal(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["mt_remise"].Value);
                            }
                            bd_3.Cmd.Parameters["@ed_remise"].Value = mt_remise_1;


                            // Family and VAT code come from the cached article table. If the
                            // article is missing, indexing [0] throws, and the catch rolls back
                            // the whole quote.
                            DataRow DataRow_4 = Class_params.data.gestion_comm1.article.Select("art_id=" + Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["art_id"].Value.ToString())[0];

                            int num_3 = Convert.ToInt32(DataRow_4["art_famille"]);
                            decimal tva_2 = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + DataRow_4["art_tva"].ToString())[0]["tva_taux"]);
                            decimal montant_1 = Convert.ToDecimal(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["montant"].Value);

                            // The row amount includes tax, so the pre-tax amount is derived from
                            // it. Example: amount 12.00 at rate 20 gives 12 / 1.2 = 10.00, and tax
                            // 2.00. Because the tax is taken as the difference, pre-tax plus tax
                            // always equals the row amount after rounding.
                            decimal ht_1 = Math.Round(montant_1 / (1 + tva_2 / 100), 2, MidpointRounding.AwayFromZero);
                            decimal tva_3 = montant_1 - ht_1;

                            bd_3.Cmd.Parameters["@ed_famille"].Value = num_3;
                            bd_3.Cmd.Parameters["@ed_ht"].Value = ht_1;
                            bd_3.Cmd.Parameters["@ed_tva"].Value = tva_3;
                            bd_3.Cmd.Parameters["@ed_ctva"].Value = Convert.ToInt32(DataRow_4["art_tva"]);
                            // The pre-tax unit price is derived from the taxed unit price the same
                            // way, and rounded to 2 decimals separately from the line total.
                            bd_3.Cmd.Parameters["@ed_pruht"].Value = Math.Round(Convert.ToDecimal(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["PU"].Value) / (1 + tva_2 / 100), 2, MidpointRounding.AwayFromZero);

                            bd_3.Cmd.ExecuteNonQuery();

                        }
                    }

                    // The commit comes before printing, so the print window reads the saved quote.
                    bd_3.Trans.Commit();
                    bd_3.Cmd.Connection.Close();
                    Imprimer_devis(dev_id);
                    // After a new quote the form stays open with a fresh grid for the next sale.
                    ResetGrille();
                }
                else
                {
                    // Existing quote: the header row, including its customer and name, is left
                    // unchanged, and only the lines are replaced.
                    BD.ClassBD.ChargerUtilCour(bd_3, Utilisateur.Class_user._id);
                    bd_3.AjouterParam("@dev_id", _devis_id);
                    // All previous lines go first, so line numbers rebuilt from the grid cannot
                    // collide with the old ones.
                    bd_3.Cmd.CommandText = "delete from elem_devis where ed_devis=@dev_id";
                    bd_3.Cmd.ExecuteNonQuery();

                    bd_3.Cmd.CommandText = "insert into elem_devis (ed_devis,ed_ligne,ed_art,ed_ref, ed_libelle,ed_famille,ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva) " +
                                              " values (@dev_id,@ed_ligne,@ed_art,@ed_ref, @ed_libelle,@ed_famille,@ed_qte,@ed_pruht,@ed_ht,@ed_tva,@ed_remise,@ed_ctva) ";
                    bd_3.AjouterParam("@ed_ligne", DBNull.Value);
                    bd_3.AjouterParam("@ed_art", DBNull.Value);
                    bd_3.AjouterParam("@ed_ref", DBNull.Value);
                    bd_3.AjouterParam("@ed_libelle", DBNull.Value);
                    bd_3.AjouterParam("@ed_famille", DBNull.Value);
                    bd_3.AjouterParam("@ed_qte", DBNull.Value);
                    bd_3.AjouterParam("@ed_pruht", DBNull.Value);
                    bd_3.AjouterParam("@ed_ht", DBNull.Value);
                    bd_3.AjouterParam("@ed_tva", DBNull.Value);
                    bd_3.AjouterParam("@ed_remise", DBNull.Value);
                    bd_3.AjouterParam("@ed_ctva", DBNull.Value);

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Infragistics_Win_UltraWinGrid_UltraGridRow_2 in vente_ultraGrid.Rows)
                    {
                        if (Infragistics_Win_UltraWinGrid_UltraGridRow_2.Index < vente_ultraGrid.Rows.Count - 1)
                        {
                            bd_3.Cmd.Parameters["@ed_ligne"].Value = Infragistics_Win_UltraWinGrid_UltraGridRow_2.Index + 1;
                            bd_3.Cmd.Parameters["@ed_art"].Value = Convert.ToInt32(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["art_id"].Value.ToString());

                            if (Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["ref_id"].Value != null
                                && Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["ref_id"].Value != System.DBNull.Value
                                && Convert.ToInt32(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["ref_id"].Value.ToString()) > 1)
                            {
                                bd_3.Cmd.Parameters["@ed_ref"].Value = Convert.ToInt32(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["ref_id"].Value.ToString());
                            }
                            else
                            {
                                bd_3.Cmd.Parameters["@ed_ref"].Value = DBNull.Value;
                            }

                            string str_2 = Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["Libelle"].Value.ToString().Trim();
                            if (str_2.Length > 30)
                            {
                                str_2 = str_2.Substring(0, 30);
                            }
                            bd_3.Cmd.Parameters["@ed_libelle"].Value = str_2;
                            bd_3.Cmd.Parameters["@ed_qte"].Value = Convert.ToDecimal(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["Qté"].Value.ToString());
                            decimal mt_remise_2 = 0;
                            if (Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["mt_remise"].Value != null
                                && Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["mt_remise"].Value != System.DBNull.Value
                                && Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["mt_remise"].Value.ToString().Trim() != "")
                            {
                                mt_remise_2 = Convert.ToDecimal(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["mt_remise"].Value);
                            }
                            bd_3.Cmd.Parameters["@ed_remise"].Value = mt_remise_2;

                            DataRow DataRow_4 = Class_params.data.gestion_comm1.article.Select("art_id=" + Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["art_id"].Value.ToString())[0];

                            int num_3 = Convert.ToInt32(DataRow_4["art_famille"]);
                            decimal tva_2 = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + DataRow_4["art_tva"].ToString())[0]["tva_taux"]);
                            decimal montant_1 = Convert.ToDecimal(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["montant"].Value);

                            decimal ht_1 = Math.Round(montant_1 / (1 + tva_2 / 100), 2, MidpointRounding.AwayFromZero);
                            decimal tva_3 = montant_1 - ht_1;


                            bd_3.Cmd.Parameters["@ed_famille"].Value = num_3;
                            bd_3.Cmd.Parameters["@ed_ht"].Value = ht_1;
                            bd_3.Cmd.Parameters["@ed_tva"].Value = tva_3;
                            bd_3.Cmd.Parameters["@ed_ctva"].Value = Convert.ToInt32(DataRow_4["art_tva"]);
                            bd_3.Cmd.Parameters["@ed_pruht"].Value = Math.Round(Convert.ToDecimal(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["PU"].Value) / (1 + tva_2 / 100), 2, MidpointRounding.AwayFromZero);

                            bd_3.Cmd.ExecuteNonQuery();
                        }
                    }

                    bd_3.Trans.Commit();
                    bd_3.Cmd.Connection.Close();
                    // After printing an edited quote the form closes itself rather than resetting
                    // the grid.
                    Imprimer_devis(_devis_id);
                    Dispose();
                }
            }
            catch (Exception Ep)
            {
                RecupErreur.ClassErreur.Erreur(Ep.ToString(), Class_societe._nom_courant + " " + Program.num_version);
                // The error is logged with the company name and program version, then the open
                // transaction is undone.
                bd_3.Trans.Rollback();
                bd_3.Cmd.Connection.Close();
            }
            finally
            {
                // Closing an already closed ADO.NET connection has no effect, so this repeat close
                // after the earlier ones is harmless.
                bd_3.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Opens the print window for one quote as a modal dialog. `Program._long_lib` selects
        /// between the two print layouts. Errors are logged here and not passed back, so a print
        /// failure never reaches the transaction logic in `Enregistrer_devis`.
        /// </summary>
        private void Imprimer_devis(int dev_id)
        {
            try
            {
                if (Program._long_lib)
                {
                    Form_edit_fac_remise_2 f_edit = new Form_edit_fac_remise_2(dev_id, false, true);
                    f_edit.ShowDialog();
                }
                else
                {
                    Form_edit_devis f_devis = new Form_edit_devis(dev_id);
                    f_devis.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.num_version);
            }
        }

        /// <summary>
        /// Handles every user close request. A form showing a reservation or a quote closes at
        /// once. Otherwise the user must confirm. Even after confirming, the form stays open when
        /// an escape level is set, the user's level reaches it, and the grid holds an article.
        /// </summary>
        private void Fermer()
        {

            try
            {
                if (_res_id > 0 || _devis_id > 0)
                {
                    // The pole display is reset to its idle greeting before the form is disposed.
                    Afficher("      BONJOUR");
                    Dispose();
                    return;
                }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir fermer cette fenètre ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // The grid counts as having content when it has more than one row or its only row
                // has an article id. `Rows[0]` is read only when the count is at most 1. An empty
                // grid would throw there, and the exception is logged.
                if (Class_params._niveau_echap > 0 && Utilisateur.Class_user._niveau >= Class_params._niveau_echap && (vente_ultraGrid.Rows.Count > 1 || vente_ultraGrid.Rows[0].Cells["art_id"].Text.Trim() != ""))
                {
                    return;
                }
                Afficher("      BONJOUR");
                Dispose();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.num_version);
            }

        }
        /// <summary>
        /// Opens the reservation list for this till. The dialog is shown only if the window has not
        /// already been disposed once its constructor returns.
        /// </summary>
        private void Reservation()
        {
            try
            {
                reservations.Form_reservations vf = new reservations.Form_reservations(caisse, sous_caisse);
                if (!vf.IsDisposed) vf.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.num_version);
            }
        }


        /// <summary>
        /// Fills the grid with the lines of reservation `res_id` and keeps its deposit. The header
        /// and the lines are read first. When no header row exists, the user is told and `_res_id`
        /// goes back to 0. Clothing articles get their size, colour and reference text from a
        /// lookup per line. The blank entry row is added last.
        /// </summary>
        public void Charger_elem_resa(int res_id)
        {
            try
            {
                ajout_ligne_auto = true;
                appel_client = false;
                _res_id = res_id;
                BD.ClassBD bd_3 = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // `@res_id` is added once and serves both queries, since only the command text
                // changes between them.
                bd_3.AjouterParam("@res_id", res_id);
                bd_3.Cmd.CommandText = "select * from reservation_client where res_id=@res_id";
                System.Data.DataTable DataTable_1 = new System.Data.DataTable();
                bd_3.DataAdapter.SelectCommand = bd_3.Cmd;
                bd_3.DataAdapter.Fill(DataTable_1);

                bd_3.Cmd.CommandText = " select * from elem_reservation_client join article on art_id=erc_art where erc_res=@res_id";
                System.Data.DataTable DataTable_2 = new System.Data.DataTable();
                bd_3.DataAdapter.SelectCommand = bd_3.Cmd;
                bd_3.DataAdapter.Fill(DataTable_2);

                // The lines are fetched even when the header is missing, but they are ignored here
                // because the method returns first.
                if (DataTable_1.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de réservation trouvée avec le n° " + res_id.ToString());
                    _res_id = 0;
                    return;
                }

                DataRow DataRow_2 = DataTable_1.Rows[0];

                _accompte = Convert.ToDecimal(DataRow_2["res_accompte"]);

                // The clothing lookup parameters are created once and refilled for each line of
                // type V.
                bd_3.AjouterParam("@pv_art", DBNull.Value);
                bd_3.AjouterParam("@pv_ref", DBNull.Value);

                foreach (DataRow DataRow_3 in DataTable_2.Rows)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow Infragistics_Win_UltraWinGrid_UltraGridRow_1 = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    Infragistics_Win_UltraWinGrid_UltraGridRow_1.Cells["art_id"].Value = DataRow_3["erc_art"];
                    string str_1 = DataRow_3["art_libelle"].ToString();
                    string str_2 = "";
                    string str_3 = "";
                    // Lines without a reference keep an empty reference and the plain article
                    // label.
                    if (DataRow_3["erc_ref"].ToString().Trim() != "")
                    {
                        Infragistics_Win_UltraWinGrid_UltraGridRow_1.Cells["ref_id"].Value = DataRow_3["erc_ref"];
                        if (DataRow_3["art_type"].ToString().Trim() == "V")
                        {
                            bd_3.Cmd.Parameters["@pv_art"].Value = DataRow_3["erc_art"];
                            bd_3.Cmd.Parameters["@pv_ref"].Value = DataRow_3["erc_ref"];
                            bd_3.Cmd.CommandText = "select * from prop_vetement "
                              + " join taille on taille_id=pv_taille join couleur on pv_couleur=coul_id "
                              + " join ref_article on ra_art=pv_art and ra_id=pv_ref  "
                              + " where pv_art=@pv_art and pv_ref=@pv_ref";
                            System.Data.DataTable DataTable_3 = new System.Data.DataTable();
                            bd_3.DataAdapter.SelectCommand = bd_3.Cmd;
                            bd_3.DataAdapter.Fill(DataTable_3);
                            if (DataTable_3.Rows.Count > 0)
                            {
                                // Size and colour are appended to the label with a leading space,
                                // for example "JEAN" becomes "JEAN 42 BLEU".
                                str_2 = " " + DataTable_3.Rows[0]["taille_libelle"].ToString() + " " + DataTable_3.Rows[0]["coul_libelle"].ToString();
                                str_3 = DataTable_3.Rows[0]["ra_ref"].ToString();
                            }
                        }
                    }
                    Infragistics_Win_UltraWinGrid_UltraGridRow_1.Cells["Référence"].Value = str_3;
                    Infragistics_Win_UltraWinGrid_UltraGridRow_1.Cells["Libelle"].Value = str_1 + str_2;
                    // The unit price comes from the article's current taxed price, while the
                    // amount is the price stored on the reservation line, so the two can differ.
                    Infragistics_Win_UltraWinGrid_UltraGridRow_1.Cells["PU"].Value = DataRow_3["art_puvttc"];
                    Infragistics_Win_UltraWinGrid_UltraGridRow_1.Cells["Qté"].Value = DataRow_3["erc_qte"];
                    Infragistics_Win_UltraWinGrid_UltraGridRow_1.Cells["Montant"].Value = DataRow_3["erc_prix_ttc"];
                }
                // Adds the trailing blank row that the save loops skip.
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception Ep)
            {
                // Clearing the id on failure makes `Fermer` ask for confirmation again.
                _res_id = 0;
                RecupErreur.ClassErreur.Erreur(Ep.ToString(), Class_societe._nom_courant + " " + Program.num_version);
            }
            finally
            {
                // Runs on every exit, including the early return for a missing reservation, so the
                // flags never stay in loading mode.
                appel_client = true;
                ajout_ligne_auto = false;
            }
        }

        /// <summary>
        /// Opens the station card order list for this till and sub-till as a modal dialog.
        /// </summary>
        private void Reglement_carte_station()
        {
            try
            {
                clients.carte_station.Form_liste_commande vf = new clients.carte_station.Form_liste_commande(false, caisse, sous_caisse);
                vf.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.num_version);
            }
        }

        private void Passage_cli()
        {
            try
            {
                // The customer visit window is disposed as soon as its dialog closes.
                using (ventes.Form_passage_client f = new ventes.Form_passage_client(caisse, sous_caisse))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.num_version);
            }
        }



        /// <summary>
        /// After a confirmation, sets both the discount amount and the discount cell to 0 on every
        /// row whose discount cell shows text, then recomputes the total. A cell already showing
        /// "0" is rewritten the same way.
        /// </summary>
        private void SupprimerRemise()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer les  remises ? ", "SUPPRESSION ERREUR REMISE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Infragistics_Win_UltraWinGrid_UltraGridRow_4 in vente_ultraGrid.Rows)
                    {
                        if (Infragistics_Win_UltraWinGrid_UltraGridRow_4.Cells["Remise"].Text.Trim().Length > 0)
                        {
                            Infragistics_Win_UltraWinGrid_UltraGridRow_4.Cells["mt_remise"].Value = 0;
                            Infragistics_Win_UltraWinGrid_UltraGridRow_4.Cells["Remise"].Value = 0;
                        }
                    }
                    Calculer_total();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.num_version);
            }
        }



        /// <summary>
        /// The credit sales list opens non-modally, so the till stays usable while it is shown.
        /// </summary>
        private void EditerCredits()
        {
            try
            {
                BraleZo.GestionCommerciale.caisse.controle.Form_liste_ventes_credit Form_liste_ventes_credit_1 = new BraleZo.GestionCommerciale.caisse.controle.Form_liste_ventes_credit(caisse, sous_caisse, date_fin_caisse);
                Form_liste_ventes_credit_1.Show();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.num_version);
            }
        }


        /// <summary>
        /// Writes to the customer pole display when a serial port is configured. The display takes
        /// two lines of 20 characters. `"ligne"` shows the active row and the total. Any other text
        /// is padded to 40 characters so it fills both lines.
        /// </summary>
        private void Afficher(string mess)
        {
            if (Class_params.port_affich != null)
            {
                try
                {
                    // The port is opened on first use and stays open afterwards.
                    if (!Class_params.port_affich.IsOpen)
                    {
                        Class_params.port_affich.Open();
                    }

                    if (mess == "ligne" && vente_ultraGrid.ActiveRow != null)
                    {
                        string str_1 = vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString();
                        // Example: label "CHEMISE BLEUE LONGUE" (20 characters) with "*2=39.90" (8
                        // characters) is cut to 12 characters, "CHEMISE BLEU*2=39.90". A shorter
                        // label is padded with spaces up to 20.
                        string str_3 = "*" + vente_ultraGrid.ActiveRow.Cells["Qté"].Value.ToString() + "=" + vente_ultraGrid.ActiveRow.Cells["Montant"].Value.ToString();
                        if (str_3.Length + str_1.Length > 20)
                        {
                            // If the quantity and amount text alone exceeds 20 characters, the
                            // length becomes negative and Substring throws. The last catch logs
                            // it.
                            str_1 = str_1.Substring(0, 20 - str_3.Length);
                        }
                        while ((str_3.Length + str_1.Length) < 20)
                        {
                            str_1 = str_1 + " ";
                        }
                        Class_params.port_affich.Write(str_1 + str_3);

                        string str_2 = "TOTAL : " + total_ultraLabel.Text;
                        // The total is padded on the left so it is right-aligned on the second
                        // line.
                        while (str_2.Length < 20)
                        {
                            str_2 = " " + str_2;
                        }
                        Class_params.port_affich.Write(str_2);
                    }
                    else
                    {
                        while (mess.Length < 40)
                        {
                            mess = mess + " ";
                        }
                        Class_params.port_affich.Write(mess);
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    MessageBox.Show("Problème d'accès refusé à l'afrficheur !  Si cemla persiste veuillez prévenir votre fournisseur");
                    // Setting the shared port to null turns off display output for the rest of the
                    // session, since every call checks for null first.
                    Class_params.port_affich = null;
                }
                catch (System.IO.IOException ex)
                {
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.num_version);
                    Class_params.port_affich = null;
                }
                catch (Exception ex)
                {
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.num_version);
                }
            }
        }
        /// <summary>
        /// Exports the quantities of articles that have a vending reference to a text file, when an
        /// export location is configured. Quantities are summed per reference. Two rows with the
        /// same reference and quantities 2 and 3 give one entry of 5. Each entry is written as a
        /// reference line followed by a quantity line, and the file is then copied under the .con
        /// name.
        /// </summary>
        private void Ecrire_gm()
        {
            System.IO.StreamWriter monWriter = null;
            try
            {
                tab_clope.Clear();
                if (Class_params.lecteur_gm_vending.Trim() != "")
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Infragistics_Win_UltraWinGrid_UltraGridRow_2 in vente_ultraGrid.Rows)
                    {
                        if (Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["art_id"].Value != null
                            && Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["art_id"].Value != System.DBNull.Value
                            && dataset.reference_gm.Select("rg_art=" + Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["art_id"].Value.ToString()).Length > 0
                            )
                        {
                            try
                            {
                                // A quantity that cannot be converted to an integer logs an error
                                // and leaves that row out; the other rows are still exported.
                                int qte = Convert.ToInt32(Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["Qté"].Value);
                                string ref_cle_1 = dataset.reference_gm.Select("rg_art=" + Infragistics_Win_UltraWinGrid_UltraGridRow_2.Cells["art_id"].Value.ToString())[0]["rg_ref"].ToString().Trim();
                                if (!tab_clope.ContainsKey(ref_cle_1))
                                {
                                    tab_clope.Add(ref_cle_1, qte);
                                }
                                else
                                {
                                    tab_clope[ref_cle_1] = Convert.ToInt32(tab_clope[ref_cle_1]) + qte;
                                }
                            }
                            catch (Exception Ep)
                            {
                                RecupErreur.ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + Ep.ToString(), Class_societe._nom_courant + " " + Program.num_version);
                            }


                        }
                    }
                    if (tab_clope.Count > 0)
                    {
                        try
                        {
                            // The name joins the workstation number with the current minute and
                            // second. Workstation 2 at 05:09 past the hour gives gm20509. Two
                            // exports in the same second reuse the same name.
                            string nom_fichier_2 = Class_params.num_poste.ToString() + System.DateTime.Now.Minute.ToString("00") + System.DateTime.Now.Second.ToString("00");
                            // A single character is treated as a drive letter. "E" gives
                            // E:\gestatio\gm…txt. Any longer value is used as a folder path
                            // directly.
                            if (Class_params.lecteur_gm_vending.Trim().Length == 1)
                            {
                                fic_gm = Class_params.lecteur_gm_vending + ":\\gestatio\\gm" + nom_fichier_2 + ".txt";
                                fic_gm_conf = Class_params.lecteur_gm_vending + ":\\gestatio\\gm" + nom_fichier_2 + ".con";
                            }
                            else
                            {
                                fic_gm = Class_params.lecteur_gm_vending + "\\gm" + nom_fichier_2 + ".txt";
                                fic_gm_conf = Class_params.lecteur_gm_vending + "\\gm" + nom_fichier_2 + ".con";
                            }

                            // AppendText adds to an existing file with the same name rather than
                            // replacing it.
                            monWriter = System.IO.File.AppendText(fic_gm);
                            foreach (string ref_cle_2 in tab_clope.Keys)
                            {
                                monWriter.WriteLine(ref_cle_2);
                                monWriter.WriteLine(tab_clope[ref_cle_2]);

                            }
                            monWriter.Flush();
                            monWriter.Close();

                            // File.Copy throws if the .con file already exists. The error is
                            // logged and the table is not cleared, but the next call clears it
                            // first anyway.
                            System.IO.File.Copy(fic_gm, fic_gm_conf);

                            tab_clope.Clear();
                        }
                        catch (Exception Ep)
                        {
                            RecupErreur.ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n" + Ep.ToString(), Class_societe._nom_courant + " " + Program.num_version);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.num_version);
            }
            finally
            {
                // Ensures the writer is closed when writing fails partway; closing an already
                // closed writer is harmless.
                if (monWriter != null)
                {
                    monWriter.Close();
                }
            }
        }
        /// <summary>
        /// A close by the user is cancelled and handed to `Fermer`, which decides whether to
        /// dispose the form. Other close reasons, such as a system shutdown, go through unchanged.
        /// </summary>
        private void Form_vente_vetement_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Fermer();
            }
        }


        /// <summary>
        /// Resets the form through `Raz` when it is first loaded.
        /// </summary>
        private void Form_vente_vetement_Load(object sender, EventArgs e)
        {
            Raz();
        }


        /// <summary>
        /// Each time the form becomes visible it takes focus. It rebuilds the grid if the grid has
        /// no rows, and places the credit option window at its top right. When a reservation is
        /// loaded, the grid also enters edit mode so input can continue at once.
        /// </summary>
        private void Form_vente_vetement_VisibleChanged(object sender, EventArgs e)
        {
            try
            {

                if (Visible)
                {
                    if (vente_ultraGrid.Visible)
                    {
                        Activate();
                        if (vente_ultraGrid.Rows.Count == 0)
                        {
                                ResetGrille();
                        }
                        option_credit.Top = Top;
                        // The left position is computed from the form's width only, without adding
                        // the form's own left coordinate.
                        option_credit.Left = Width - option_credit.Width;
                    }

                    if (_res_id > 0)
                    {
                        vente_ultraGrid.Focus();
                        vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    }
                }

            }
            catch (Exception Ep)
            {
                RecupErreur.ClassErreur.Erreur(Ep.ToString(), Class_societe._nom_courant + " " + Program.num_version);
            }
        }

    }
}
