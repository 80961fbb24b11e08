/*
 * Records the disposal of one fixed asset. The constructor loads the asset and VAT tables and
 * shows the asset's figures. The user then picks a disposal date and a price including tax, and
 * the price handlers derive the net price, the tax and the gain. When the price field is entered,
 * and again on validation, cacluler_val_res recomputes depreciation up to the chosen date, and
 * refuses and closes the form if depreciation entries already exist from that date on. valider
 * then, in one transaction, stamps the asset with the date and net price and posts the OD and VE
 * journal lines, using the fields that the loaders and calculator filled.
 */
using System;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.RecupErreur;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye.COMPTA;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_cession_immo : Form
    {
        /// <summary>
        /// Shared figures. valeur_immo holds accumulated depreciation, val_res is prix_achat minus
        /// valeur_immo, and taux_tva is a percentage; prix_ht, tva and plus_value come from
        /// calculer_prix.
        /// </summary>
        private decimal taux_tva, val_res, plus_value, tva, prix_ht, prix_achat, valeur_immo;
        /// <summary>
        /// Kept so that cacluler_val_res and the update in valider can find the same asset again.
        /// </summary>
        private string immo_code = "";
        /// <summary>
        /// Current asset row, reassigned by both loaders; valider reads its label and imputation
        /// from it.
        /// </summary>
        private DataRow dr;

        public Form_cession_immo(string code_immo)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Dates earlier than Class_societe._verrou cannot be picked as the disposal date.
            date_ultraDateTimeEditor1.MinDate = Class_societe._verrou;
            // Both tables must be filled before charger_infos, because it selects the asset and
            // its VAT code from them.
            immobilisationTableAdapter1.Fill(compta_paye_DataSet1.Immobilisation);
            tvaTableAdapter1.Fill(compta_paye_DataSet1.TVA);
            immo_code = code_immo;
            charger_infos(code_immo);
            this.ActiveControl = date_ultraDateTimeEditor1;
        }

        /// <summary>
        /// Fills the labels and the shared figures from the asset row. It does no depreciation for
        /// the chosen date; that is done by cacluler_val_res.
        /// </summary>
        private void charger_infos(string immo_code)
        {
            try
            {
                // Quotes are doubled so that the code fits inside the filter string. If no row
                // matches, [0] throws, the catch reports it, and the labels keep their designer
                // text.
                dr = compta_paye_DataSet1.Immobilisation.Select("immo_code='"+ immo_code.Replace("'", "''") +"'")[0];
                titre_ultraLabel1.Text = "CESSION : " + dr["immo_libelle_immo"].ToString();
                dacqui_ultraLabel4.Text = Convert.ToDateTime(dr["immo_date_acquis"]).ToShortDateString();
                prix_achat = Convert.ToDecimal(dr["immo_valeur_a_amortir"]);
                valeur_a_amortir_ultraLabel5.Text = prix_achat.ToString("0.00");
                valeur_immo = Convert.ToDecimal(dr["immo_amorti"]);
                // A blank immo_dern_dot adds nothing to the depreciation total.
                if (dr["immo_dern_dot"].ToString().Trim() != "")
                {
                    valeur_immo += Convert.ToDecimal(dr["immo_dern_dot"]);
                }
                // For example, a value of 10000 to depreciate with 4000 depreciated and a last
                // allowance of 1000 gives a residual value of 5000.
                val_res = prix_achat - valeur_immo;
                valeur_residuelle_ultraLabel6.Text = val_res.ToString();
                // immo_taux_tva is a tva_id; its tva_taux becomes the percentage that
                // calculer_prix divides by.
                taux_tva = Convert.ToDecimal(compta_paye_DataSet1.TVA.Select("tva_id=" + dr["immo_taux_tva"].ToString())[0]["tva_taux"]);
                taux_tva_ultraLabel7.Text = compta_paye_DataSet1.TVA.Select("tva_id=" + dr["immo_taux_tva"].ToString())[0]["tva_libelle"].ToString();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns false when the disposal cannot be recorded, either because later depreciation
        /// entries exist or because an error occurred. Otherwise it recomputes valeur_immo and
        /// val_res as of the date in the editor.
        /// </summary>
        private bool cacluler_val_res() // effectue une DAP avant de céder
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from ecriture_comptable where ec_journal='EA' and ec_date_ecr>=@date";
                bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Any EA entry dated on or after the chosen date blocks the disposal. The form
                // closes and false tells the caller to stop.
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("Les dotations aux amortissements ont deja été calculés à une date postérieure !\nVous ne pouvez donc pas enregistrer la cession avant de les avoir annulé !");
                    this.Close();
                    return false;
                }
                //recuperation debut exo en cours
                bd.Cmd.CommandText = "select max(ec_debut) as debut from exercice_comptable ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt1 = new DataTable();
                bd.DataAdapter.Fill(dt1);
                // Taken as the start of the current financial year. A null maximum makes Convert
                // throw, which ends in the catch with false.
                DateTime debut_cpt = Convert.ToDateTime(dt1.Rows[0]["debut"]);

                dr = compta_paye_DataSet1.Immobilisation.Select("immo_code='" + immo_code.Replace("'", "''") + "'")[0];
                titre_ultraLabel1.Text = "CESSION : " + dr["immo_libelle_immo"].ToString();
                dacqui_ultraLabel4.Text = Convert.ToDateTime(dr["immo_date_acquis"]).ToShortDateString();
                prix_achat = Convert.ToDecimal(dr["immo_valeur_a_amortir"]);
                valeur_a_amortir_ultraLabel5.Text = prix_achat.ToString("0.00");
                // Restarts from immo_amorti alone, without immo_dern_dot; the allowance up to the
                // chosen date is added below instead.
                valeur_immo = Convert.ToDecimal(dr["immo_amorti"]);

                decimal reste = Convert.ToDecimal(dr["immo_valeur_a_amortir"]) - Convert.ToDecimal(dr["immo_amorti"]);
                // This is a daily amount despite its name. For example, 3650 over 2 years gives
                // 3650 / 730 = 5 per day.
                decimal montant_annuel = Convert.ToDecimal(dr["immo_valeur_a_amortir"]) / (365 * Convert.ToDecimal(dr["immo_duree"]));

                DateTime acquis = Convert.ToDateTime(dr["immo_date_acquis"]);
                DateTime date_cess = Class_constantes.date_nulle;
                // End of the depreciation life, acquisition date plus immo_duree years.
                DateTime date_fin_vie = acquis.AddYears(Convert.ToInt16(dr["immo_duree"]));
                decimal dot_reg = 0;
                if (dr["immo_date_cession"].ToString().Trim() != "")
                {
                    date_cess = Convert.ToDateTime(dr["immo_date_cession"]);
                }
                DateTime echeance = date_ultraDateTimeEditor1.DateTime.Date;
                // If the asset was acquired on or after the chosen date, dot_reg stays 0.
                if (acquis < echeance)
                {
                    // When there is no earlier disposal date, or it falls after the chosen date,
                    // the count runs to the chosen date.
                    if (date_cess == Class_constantes.date_nulle || date_cess > echeance)
                    {
                        // Past the end of its life, the whole undepreciated remainder is charged
                        // at once.
                        if (date_fin_vie <echeance) // amortie avant la date de cession
                        {
                            dot_reg=reste;
                        }
                        else //dotation au prorata du temps restant
                        {
                            TimeSpan nb;
                            // Counting starts at whichever is later: the year start or the
                            // acquisition date.
                            if (debut_cpt < acquis)
                            {
                                nb = echeance.Date - (acquis).Date;
                            }
                            else
                            {
                                nb = echeance.Date - (debut_cpt).Date;
                            }
                            // Days are rounded to a whole number, then multiplied by the daily
                            // amount. For example, from 1 January to 31 March of a non-leap year
                            // is 89 days, and 89 × 5 = 445.00.
                            dot_reg = (decimal)(int)Math.Round(nb.TotalDays, 0, MidpointRounding.AwayFromZero) * montant_annuel;
                            dot_reg = Math.Round(dot_reg, 2, MidpointRounding.AwayFromZero);
                        }
                        

                    }
                    else //dotation au prorata du temps (acquisition ou cession)
                    {
                        // Here an existing disposal date on or before the chosen date ends the
                        // count instead.
                        TimeSpan nb;
                        if (debut_cpt < acquis)
                        {
                            nb = date_cess.Date - (acquis).Date;
                        }
                        else
                        {
                            nb = date_cess.Date - (debut_cpt).Date;
                        }
                        dot_reg = (decimal)(int)Math.Round(nb.TotalDays, 0, MidpointRounding.AwayFromZero) * montant_annuel;
                        dot_reg = Math.Round(dot_reg, 2, MidpointRounding.AwayFromZero);
                    }
                }
                // The count is negative when the end date is before the year start; the allowance
                // is then held at 0.
                if (dot_reg < 0)
                {
                    dot_reg = 0;
                }
                valeur_immo += dot_reg;

                val_res = prix_achat - valeur_immo;
                valeur_residuelle_ultraLabel6.Text = val_res.ToString();
                taux_tva = Convert.ToDecimal(compta_paye_DataSet1.TVA.Select("tva_id=" + dr["immo_taux_tva"].ToString())[0]["tva_taux"]);
                taux_tva_ultraLabel7.Text = compta_paye_DataSet1.TVA.Select("tva_id=" + dr["immo_taux_tva"].ToString())[0]["tva_libelle"].ToString();
                return true;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }


        /// <summary>
        /// Splits the price including tax into net price and tax, and derives the gain against the
        /// val_res left by the last loader that ran.
        /// </summary>
        private void calculer_prix()
        {
            try
            {
                // Copies the typed text into Value so that the conversion below sees what is
                // currently shown.
                prix_ultraMaskedEdit1.Value = prix_ultraMaskedEdit1.Text;
                // Net price from the price including tax, at the rate of the asset's VAT code that
                // both loaders read. For example, 120.00 at 20 gives 100.00.
                prix_ht = Math.Round(Convert.ToDecimal(prix_ultraMaskedEdit1.Value) / (1 + taux_tva / 100), 2, MidpointRounding.AwayFromZero);
                ht_ultraLabel8.Text = prix_ht.ToString("0.00");
                // Tax is taken as the remainder, so net price plus tax always equals the entered
                // price. For example, 100.00 at 5.5 gives 94.79 and 5.21.
                tva = Convert.ToDecimal(prix_ultraMaskedEdit1.Value) - prix_ht;
                tva_ultraLabel8.Text = tva.ToString("0.00");

                // A negative result is a loss. For example, a net price of 6000 against a residual
                // value of 5000 gives 1000.
                plus_value = prix_ht - val_res;
                plus_value_ultraLabel10.Text = plus_value.ToString("0.00");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void valider()
        {
            // Recomputes with the final date. On false the form has already been closed, so it is
            // only disposed.
            if (!cacluler_val_res())
            {
                this.Dispose();
                return;
            }
            // One command and one transaction carry the update and every entry, so they commit or
            // roll back together.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "";
            bd.Cmd.Connection.Open();
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // Only a row whose immo_exo_cpt is null is updated.
                bd.Cmd.CommandText = "update immobilisation  set immo_date_cession=@date,immo_valeur_cession_ht=@ht  where immo_code=@code and immo_exo_cpt is null ";
                bd.AjouterParam("@date", Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date);
                bd.AjouterParam("@code", immo_code);
                bd.AjouterParam("@ht", prix_ht);
                bd.Cmd.ExecuteNonQuery();

                //ajout ecritures comptables
                bd.AjouterParam("@ec_poste", DBNull.Value);
                // Every entry parameter is declared once here and only its value changes per line.
                // The @date of the update is reused as ec_date_ecr.
                bd.AjouterParam("@ec_journal", DBNull.Value);
                bd.AjouterParam("@ec_code_ana", DBNull.Value);
                bd.AjouterParam("@ec_libelle", DBNull.Value);
                bd.AjouterParam("@ec_ref", DBNull.Value);
                bd.AjouterParam("@ec_montant", DBNull.Value);
                bd.AjouterParam("@ec_deb_cred", DBNull.Value);
                bd.AjouterParam("@ec_util", Class_user._id);
                bd.AjouterParam("@ec_date_util", DateTime.Now);
                bd.AjouterParam("@pc_intitule", DBNull.Value);
                // One number is computed for all lines of this disposal.
                bd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(bd));
                // Creates the account in the chart if it is missing, before a line is posted to
                // it.
                string cmd_pc = "if not exists (select pc_poste from plan_comptable where pc_poste=@ec_poste ) insert into plan_comptable (pc_poste,pc_intitule) values (@ec_poste,  @pc_intitule) ";
                string cmd_ec = "insert into ecriture_comptable  (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref, ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util, ec_exo_cpt,ec_lt,ec_ag)  values (@ec_poste,@date,@ec_journal,@ec_code_ana,@ec_libelle,@ec_ref, @ec_montant,@ec_deb_cred,null,null,@ec_util,@ec_date_util, null,null,@ec_ag) ";
                bd.Cmd.Parameters["@ec_journal"].Value = "OD";
                string libelle = "CESS. " + dr["immo_libelle_immo"].ToString();
                // Debits the accumulated depreciation to a 28 account built from characters 2 to 7
                // of the imputation. For example, 2183000 gives 28183000.
                if (valeur_immo != 0) // DAP jusqu'à la date de cession
                {
                    bd.Cmd.CommandText = cmd_ec;
                    libelle = "CESS. " + dr["immo_libelle_immo"].ToString();
                    // Labels are cut to at most 30 characters.
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32("28"+dr["immo_imputation"].ToString().Substring(1,6));
                    bd.Cmd.Parameters["@ec_libelle"].Value = libelle;
                    bd.Cmd.Parameters["@ec_montant"].Value = valeur_immo;
                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                    bd.Cmd.ExecuteNonQuery();
                }
                // Credits the asset's own account with its full value to depreciate.
                if (prix_achat != 0) //prix d'acquisition
                {
                    bd.Cmd.CommandText = cmd_ec;
                    libelle = "CESS. " + dr["immo_libelle_immo"].ToString();
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dr["immo_imputation"]);
                    bd.Cmd.Parameters["@ec_libelle"].Value = libelle;
                    bd.Cmd.Parameters["@ec_montant"].Value = prix_achat;
                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                    bd.Cmd.ExecuteNonQuery();
                }

                // Debits the residual value. The OD lines balance because valeur_immo + val_res =
                // prix_achat, for example 5000 + 5000 = 10000.
                if (val_res != 0) // valeur résiduelle
                {
                    libelle = "CESS. " + dr["immo_libelle_immo"].ToString();
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    bd.Cmd.CommandText = cmd_pc;
                    // The account is set before cmd_pc runs, and cmd_ec reuses it for the line.
                    bd.Cmd.Parameters["@ec_poste"].Value = 67500000;
                    bd.Cmd.Parameters["@pc_intitule"].Value = "VALEUR ELEMENTS D ACTIFS CEDES";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = cmd_ec;
                    bd.Cmd.Parameters["@ec_libelle"].Value = libelle;
                    bd.Cmd.Parameters["@ec_montant"].Value = val_res;
                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                    bd.Cmd.ExecuteNonQuery();
                }

                // ecrire journal ve
                bd.Cmd.Parameters["@ec_journal"].Value = "VE";
                // With a zero net price, no VE line is written.
                if (prix_ht != 0) //prix de vente HT
                {
                    libelle = "CESS. " + dr["immo_libelle_immo"].ToString();
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    bd.Cmd.CommandText = cmd_pc;
                    bd.Cmd.Parameters["@ec_poste"].Value = 46200000;
                    bd.Cmd.Parameters["@pc_intitule"].Value = "CREANCES SUR CESSION IMMO";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = cmd_ec;
                    bd.Cmd.Parameters["@ec_libelle"].Value = libelle;
                    // The receivable is the full price including tax.
                    bd.Cmd.Parameters["@ec_montant"].Value = prix_ht + tva;
                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                    bd.Cmd.ExecuteNonQuery();

                    // VAT collected is credited only when the split produced some tax.
                    if (tva != 0) // tva sur cession
                    {
                        libelle = "TVA/CESS. " + dr["immo_libelle_immo"].ToString();
                        libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                        bd.Cmd.CommandText = cmd_pc;
                        bd.Cmd.Parameters["@ec_poste"].Value = 44571000;
                        bd.Cmd.Parameters["@pc_intitule"].Value = "TVA COLLECTEE";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = cmd_ec;
                        bd.Cmd.Parameters["@ec_libelle"].Value = libelle;
                        bd.Cmd.Parameters["@ec_montant"].Value = tva;
                        bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    libelle = "CESS. " + dr["immo_libelle_immo"].ToString();
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    bd.Cmd.CommandText = cmd_pc;
                    // The net price is credited as disposal proceeds, so the VE lines balance: net
                    // price plus tax is debited, and tax plus net price is credited.
                    bd.Cmd.Parameters["@ec_poste"].Value = 77520000;
                    bd.Cmd.Parameters["@pc_intitule"].Value = "PDT CESSION D ELEMENT ACTIF";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = cmd_ec;
                    bd.Cmd.Parameters["@ec_libelle"].Value = libelle;
                    bd.Cmd.Parameters["@ec_montant"].Value = prix_ht;
                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                    bd.Cmd.ExecuteNonQuery();


                }
                // Only after the commit does the form confirm and close.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement réalisé avec succès !");
                this.Dispose();
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Rolling back discards the asset update and every entry already written.
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void annuler()
        {
            try
            {
                // Disposing the form closes it without writing anything.
                this.Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void date_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves from the date to the price.
            if (e.KeyCode == Keys.Return)
            {
                prix_ultraMaskedEdit1.Focus();
            }
            
        }

        private void ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the price field computes the split, then moves focus to the validate
            // button.
            if (e.KeyCode == Keys.Return)
            {
                calculer_prix();
                valid_ultraButton1.Focus();
            }
        }

        private void prix_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            calculer_prix();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            annuler();
        }

        private void date_ultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void prix_ultraMaskedEdit1_Enter(object sender, EventArgs e)
        {
            // Recomputes the residual value for the chosen date before a price is typed, so the
            // gain reflects that date. This can close the form when later depreciation entries
            // exist.
            cacluler_val_res();
        }
    }
}
