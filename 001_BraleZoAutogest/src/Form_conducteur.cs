/*
 * Drives the first contract step for a reservation: it shows the vehicle's starting mileage, a
 * delivered flag and up to two drivers, and writes them back to the reservation. The constructor
 * calls Remplir_infos to fill the editors from the reservation, the vehicle table and client
 * records. Enter keys move focus field by field, and Enter on a changed name opens the shared
 * client search dialog to swap in another driver or start a new one. maj_res, reached from the
 * Continue button or the last secondary-driver field, validates, saves both drivers, the vehicle
 * mileage and the reservation, then opens or reactivates the price detail form. The reserv, cond1
 * and cond2 fields are the state all handlers share.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.GestionCommerciale;

namespace BraleZo.Autogest
{
    public partial class Form_conducteur : Form
    {
        /// <summary>
        /// Price detail form opened by maj_res after a successful save; kept so a later Continue
        /// reactivates the same window instead of opening a second one, unless it has been
        /// disposed.
        /// </summary>
        Form_detail_prix prix;
        /// <summary>
        /// Set by the caller, not by this form. maj_res and the mileage Leave handler read vl_km
        /// from it as the reference mileage, and the Back button activates it, so it must be
        /// assigned before those run.
        /// </summary>
        public Form_reserv res_parent;
        /// <summary>
        /// Same reservation object the caller passed in; maj_res writes drivers, insurance, mileage
        /// and delivered flag into it, then saves it with Modifier_reservation and hands it to the
        /// price form.
        /// </summary>
        private Class_reservation reserv;
        /// <summary>
        /// One client search dialog shared by all driver lookups; each use calls Chercher_nom with
        /// the typed name, then ShowDialog, and reads num_cli only when the result is OK.
        /// </summary>
        private Form_fiche_client_credit grid_cli = new Form_fiche_client_credit(true, 0);
        /// <summary>
        /// Primary driver. Remplir_infos always sets it, falling back to the reservation's client
        /// when no primary driver is recorded.
        /// </summary>
        private Class_client_credit cond1;
        /// <summary>
        /// Secondary driver; null means none. maj_res relies on null to clear the reservation's
        /// second driver and its insurance amount.
        /// </summary>
        private Class_client_credit cond2;
        /// <summary>
        /// Starts true and is only read here, so Remplir_infos looks up the vehicle mileage
        /// whenever the reservation has no starting mileage.
        /// </summary>
        private bool affiche_km = true;
        /// <summary>
        /// The ref parameter is copied into reserv, so changes made here reach the caller's
        /// reservation object. Editors are filled before the focus choice. When _renseigner_km is
        /// off, the mileage editor and its label are hidden, and maj_res skips every mileage check
        /// and update.
        /// </summary>
        public Form_conducteur(ref Class_reservation reservation)
        {
            InitializeComponent();
            reserv = reservation;
            Remplir_infos();
            if (Class_var._renseigner_km)
            {
                this.ActiveControl = km_dep_ultraNumericEditor; // focus sur le kilomètres
            }
            else
            {
                km_dep_ultraNumericEditor.Visible = false;
                ultraLabel18.Visible = false;
            }
        }

        /// <summary>
        /// Loads the current reservation into the editors; it reads the database only for the
        /// vehicle mileage and the client records behind the driver numbers.
        /// </summary>
        private void Remplir_infos()
        {
            // A mileage already stored on the reservation wins; otherwise the current mileage of
            // the vehicle record is offered as the starting value.
            if (reserv.kmdep > 0)
            {
                km_dep_ultraNumericEditor.Value = reserv.kmdep;
            }
            else
            {
                km_dep_ultraNumericEditor.Value = 0;
                if (affiche_km)
                {
                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select vl_km from vehicule_loc where vl_num_vehic=" + reserv.vehicule;
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt1);
                    // Reads the first row only; the vehicle is expected to exist, since an empty
                    // result throws here and this method has no catch.
                    int km = Convert.ToInt32(dt1.Rows[0]["vl_km"]);
                    km_dep_ultraNumericEditor.Value = km;
                }
            }
            // A reservation with no primary driver (0) uses its own client number, so cond1 is
            // never null after this method.
            if (reserv.cond1 == 0)
            {
                cond1 = new BraleZo.GestionCommerciale.Class_client_credit(reserv.cli_num, null, false);
            }
            else
            {
                cond1 = new BraleZo.GestionCommerciale.Class_client_credit(reserv.cond1, null, false);
            }
            // cond2 is only created for a non-zero driver number; with 0 it stays null and the
            // secondary fields keep their blank designer state.
            if (reserv.cond2 != 0)
            {
                cond2 = new BraleZo.GestionCommerciale.Class_client_credit(reserv.cond2, null, false);
            }
            nom_1_ultraTextEditor.Text = cond1.nom;
            prenom_1_ultraTextEditor.Text = cond1.prenom;
            // Dates go in as the text of the stored values, and the masked editors parse that text
            // as dates.
            date_naiss_ultraMaskedEdit.Text = cond1.date_naiss.ToString();
            lieu_naiss_ultraTextEditor.Text = cond1.lieu_naiss;
            date_perm_ultraMaskedEdit.Text = cond1.date_permis.ToString();
            num_perm_1_ultraTextEditor.Text = cond1.num_permis;
            lieu_perm_1_ultraTextEditor.Text = cond1.lieu_permis;
            par_1_ultraTextEditor.Text = cond1.delivre_par;

            if (cond2 != null)
            {
                nom_2_ultraTextEditor.Text = cond2.nom;
                prenom_2_ultraTextEditor.Text = cond2.prenom;
                date_naiss_2_ultraMaskedEdit.Text = cond2.date_naiss.ToString();
                lieu_naiss_2_ultraTextEditor.Text = cond2.lieu_naiss;
                date_perm_2_ultraMaskedEdit.Text = cond2.date_permis.ToString();
                num_perm_2_ultraTextEditor.Text = cond2.num_permis;
                lieu_perm_2_ultraTextEditor.Text = cond2.lieu_permis;
                par_2_ultraTextEditor.Text = cond2.delivre_par;
            }
            // Checked when the reservation is flagged "O" or has an empty delivery place; in every
            // other case the box keeps its unchecked designer state.
            if (reserv.livre == "O" || reserv.lieu_liv == "")
                livre_ultraCheckEditor.Checked = true;

        }

        /// <summary>
        /// Runs its checks in a fixed order, and any failure shows a message, focuses the field and
        /// stops. The order is: primary dates, primary save, secondary dates, secondary save,
        /// mileage, delivered flag, vehicle mileage update, reservation save, price form. Earlier
        /// saves are not undone when a later check fails, so the primary driver may already be
        /// saved while a secondary date is still refused.
        /// </summary>
        private void maj_res()
        {
            try
            {
                if (cond1 == null)
                {
                    MessageBox.Show("Vous devez d'abord sélectionner le conducteur ou le créer via le menu clients");
                    nom_1_ultraTextEditor.Focus();
                }
                else
                {
                    // Rejects blank text or any date before 01/01/1900. Text that cannot be parsed
                    // makes Convert.ToDateTime throw; the outer catch logs it and no message box
                    // is shown.
                    if (date_naiss_ultraMaskedEdit.Text.Trim().Length == 0 || Convert.ToDateTime(date_naiss_ultraMaskedEdit.Text) < Convert.ToDateTime("01/01/1900"))
                    {
                        MessageBox.Show("Vous devez renseigner la date de naissance du conducteur");
                        date_naiss_ultraMaskedEdit.Focus();
                    }
                    else
                    {
                        if (date_perm_ultraMaskedEdit.Text.Trim().Length == 0 || Convert.ToDateTime(date_perm_ultraMaskedEdit.Text) < Convert.ToDateTime("01/01/1900"))
                        {
                            MessageBox.Show("Vous devez renseigner la date de permis du conducteur");
                            date_perm_ultraMaskedEdit.Focus();
                        }
                        else
                        {
                            cond1.nom = nom_1_ultraTextEditor.Text;
                            cond1.prenom = prenom_1_ultraTextEditor.Text;
                            cond1.date_naiss = Convert.ToDateTime(date_naiss_ultraMaskedEdit.Text);
                            cond1.lieu_naiss = lieu_naiss_ultraTextEditor.Text;
                            cond1.date_permis = Convert.ToDateTime(date_perm_ultraMaskedEdit.Text);
                            cond1.lieu_permis = lieu_perm_1_ultraTextEditor.Text;
                            cond1.num_permis = num_perm_1_ultraTextEditor.Text;
                            cond1.delivre_par = par_1_ultraTextEditor.Text;
                            // Enregistrer must return a positive value to count as a success; zero
                            // or less stops here before the reservation is touched further.
                            if (cond1.Enregistrer() <= 0)
                            {
                                MessageBox.Show("Problème pour la mise a jour du conducteur principal");
                                return;
                            }
                            // Links the reservation to the saved driver id, which may differ after
                            // a lookup picked another client or a new client was created.
                            if (reserv.cond1 != cond1.cli_id)
                                reserv.cond1 = cond1.cli_id;
                            if (cond2 != null)
                            {
                                // The second-driver insurance is only computed when the
                                // reservation had no secondary driver before, and it is computed
                                // before the secondary dates are validated. Example: ass2 = 12,
                                // not a flat rate, nb_jours = 3, so 36; with taux_tva = 0.2 this
                                // gives 36 / 1.2 = 30.00. With ass2_forfait "O" it stays 12,
                                // giving 10.00.
                                if (reserv.cond2 == 0)
                                {
                                    decimal assu2 = Form_infos_societe.infos_soc.ass2;
                                    if (Form_infos_societe.infos_soc.ass2_forfait != "O")
                                        assu2 *= reserv.nb_jours;
                                    reserv.ass2 = Math.Round(assu2 / (1 + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero);

                                }
                                // Name and first name are copied before the date checks, so a
                                // refused date leaves cond2 holding the new names unsaved.
                                cond2.nom = nom_2_ultraTextEditor.Text;
                                cond2.prenom = prenom_2_ultraTextEditor.Text;

                                if (date_naiss_2_ultraMaskedEdit.Text.Trim().Length == 0 || Convert.ToDateTime(date_naiss_2_ultraMaskedEdit.Text) < Convert.ToDateTime("01/01/1900"))
                                {
                                    MessageBox.Show("Vous devez renseigner la date de naissance du 2e conducteur");
                                    date_naiss_2_ultraMaskedEdit.Focus();
                                    return;
                                }
                                else
                                {
                                    if (date_perm_2_ultraMaskedEdit.Text.Trim().Length == 0 || Convert.ToDateTime(date_perm_2_ultraMaskedEdit.Text) < Convert.ToDateTime("01/01/1900"))
                                    {
                                        MessageBox.Show("Vous devez renseigner la date de permis du 2e conducteur");
                                        date_perm_2_ultraMaskedEdit.Focus();
                                        return;
                                    }
                                    else
                                    {
                                        cond2.date_naiss = Convert.ToDateTime(date_naiss_2_ultraMaskedEdit.Text);
                                        cond2.lieu_naiss = lieu_naiss_2_ultraTextEditor.Text;
                                        cond2.date_permis = Convert.ToDateTime(date_perm_2_ultraMaskedEdit.Text);
                                        cond2.lieu_permis = lieu_perm_2_ultraTextEditor.Text;
                                        cond2.num_permis = num_perm_2_ultraTextEditor.Text;
                                        cond2.delivre_par = par_2_ultraTextEditor.Text;
                                        if (cond2.Enregistrer() <= 0)
                                        {
                                            MessageBox.Show("Problème pour la mise a jour du conducteur secondaire");
                                            return;
                                        }
                                        if (reserv.cond2 != cond2.cli_id)
                                            reserv.cond2 = cond2.cli_id;
                                    }
                                }

                            }
                            else
                            {
                                // With no secondary driver, both the driver link and its insurance
                                // amount are reset to 0 on the reservation.
                                reserv.cond2 = 0;
                                reserv.ass2 = 0;
                            }

                            if (Class_var._renseigner_km)
                            {
                                // A mileage below the vehicle record blocks only while the
                                // reservation has no starting mileage yet. Example: vl_km 45000,
                                // entry 44900, kmdep 0 gives the message and returns; once kmdep
                                // is set, a lower entry is accepted.
                                if (reserv.kmdep == 0 && Convert.ToInt32(km_dep_ultraNumericEditor.Value) < res_parent.vl_km)
                                {
                                    MessageBox.Show("Le kilométrage saisi est inférieur à celui de la fiche véhicule !");
                                    km_dep_ultraNumericEditor.Focus();
                                    return;
                                }
                                // Convert.ToInt32 turns a null editor value into 0.
                                reserv.kmdep = Convert.ToInt32(km_dep_ultraNumericEditor.Value);
                            }

                            // The delivered flag is stored as "O" when checked and "N" when not.
                            if (livre_ultraCheckEditor.Checked)
                                reserv.livre = "O";
                            else
                                reserv.livre = "N";

                            if (Class_var._renseigner_km)
                            {
                                // The vehicle record is only raised, never lowered: an entry equal
                                // to or below vl_km leaves the table as it is.
                                if (Convert.ToInt32(km_dep_ultraNumericEditor.Value) > res_parent.vl_km)
                                {
                                    // Uses its own connection for this one update. A failure is
                                    // logged and the flow still goes on to save the reservation.
                                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                    try
                                    {
                                        bd.Cmd.CommandText = "update vehicule_loc set vl_km=" + km_dep_ultraNumericEditor.Value.ToString() + " where vl_num_vehic=" + reserv.vehicule.ToString();
                                        bd.Cmd.Connection.Open();
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme); //gestion des erreurs
                                    }
                                    finally
                                    {
                                        // Runs on success and failure alike, so the connection
                                        // opened above is closed.
                                        bd.Cmd.Connection.Close();
                                    }
                                }
                            }
                            // Only a positive result from Modifier_reservation moves on to the
                            // price step; otherwise nothing more happens and no message is shown.
                            if (reserv.Modifier_reservation() > 0)
                            {
                                if (prix == null || prix.IsDisposed)
                                {
                                    prix = new Form_detail_prix(ref reserv, this);
                                    prix.cond_parent = this;
                                    // Opens under the same MDI parent as this form, as a sibling
                                    // child window.
                                    prix.MdiParent = MdiParent;
                                    prix.Show();
                                }
                                else
                                {
                                    prix.Activate();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Every exception from the steps above ends here, including unparsable dates, and
                // is passed to ClassErreur.Erreur with the company name and program version.
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme); //gestion des erreurs
            }
        }


        /// <summary>
        /// Continue button: runs the full validate-and-save sequence.
        /// </summary>
        private void Continuer_toolStripButton1_Click(object sender, EventArgs e)
        {
            maj_res();
        }

        /// <summary>
        /// Brings the reservation form forward without saving anything; this form stays open with
        /// its current entries.
        /// </summary>
        private void Precedant_toolStripButton_Click(object sender, EventArgs e)
        {
            res_parent.Activate();
        }

        /// <summary>
        /// Closes and releases the form without saving. Any earlier successful maj_res has already
        /// written to the reservation and database.
        /// </summary>
        private void Annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            Dispose();
        }
        /// <summary>
        /// Shared by all twelve driver text editors: text turns black while a field is being edited
        /// and goes back to white in AfterExitEditMode. The cast holds because only UltraTextEditor
        /// controls are wired to these two handlers.
        /// </summary>
        private void nom_ultraTextEditor1_AfterEnterEditMode(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Appearance.ForeColor = Color.Black;
        }

        private void nom_ultraTextEditor1_AfterExitEditMode(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Appearance.ForeColor = Color.White;
        }

        /// <summary>
        /// Start of the Enter-key chain: mileage, then the primary name, first name, birth date,
        /// birth place, permit number, permit date, permit place and issuer, then the same fields
        /// for the secondary driver, ending with a confirmation prompt.
        /// </summary>
        private void km_dep_ultraNumericEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                nom_1_ultraTextEditor.Focus();
            }
        }

        /// <summary>
        /// Enter on the primary name starts a client lookup only when the text differs from the
        /// loaded driver's name and that driver has a positive cli_id. When cond1 has no positive
        /// cli_id, edits skip the lookup and focus moves straight on.
        /// </summary>
        private void nom_1_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (nom_1_ultraTextEditor.Text != cond1.nom && cond1.cli_id > 0)
                {
                    grid_cli.Chercher_nom(nom_1_ultraTextEditor.Text);
                    if (grid_cli.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen client replaces cond1 completely, and every primary field is
                        // reloaded from it.
                        cond1 = new BraleZo.GestionCommerciale.Class_client_credit(grid_cli.num_cli, null, false);
                        nom_1_ultraTextEditor.Text = cond1.nom;
                        prenom_1_ultraTextEditor.Text = cond1.prenom;
                        date_naiss_ultraMaskedEdit.Text = cond1.date_naiss.ToString();
                        lieu_naiss_ultraTextEditor.Text = cond1.lieu_naiss;
                        date_perm_ultraMaskedEdit.Text = cond1.date_permis.ToString();
                        num_perm_1_ultraTextEditor.Text = cond1.num_permis;
                        lieu_perm_1_ultraTextEditor.Text = cond1.lieu_permis;
                        par_1_ultraTextEditor.Text = cond1.delivre_par;
                    }
                    else
                    {
                        // On cancel, a fresh client object replaces cond1. The typed name stays
                        // and the other fields are cleared for entry; maj_res later saves this new
                        // client through Enregistrer.
                        cond1 = new BraleZo.GestionCommerciale.Class_client_credit(true, true);
                        prenom_1_ultraTextEditor.Text = "";
                        date_naiss_ultraMaskedEdit.Text = "";
                        lieu_naiss_ultraTextEditor.Text = "";
                        date_perm_ultraMaskedEdit.Text = "";
                        num_perm_1_ultraTextEditor.Text = "";
                        lieu_perm_1_ultraTextEditor.Text = "";
                        par_1_ultraTextEditor.Text = "";
                    }
                }
                else
                    prenom_1_ultraTextEditor.Focus();
            }
        }

        /// <summary>
        /// Same lookup rule as the name field, but triggered by a changed first name; the search
        /// still uses the name field's text. After the lookup, focus stays on the first name.
        /// </summary>
        private void prenom_1_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (prenom_1_ultraTextEditor.Text != cond1.prenom && cond1.cli_id > 0)
                    {
                        grid_cli.Chercher_nom(nom_1_ultraTextEditor.Text);
                        if (grid_cli.ShowDialog() == DialogResult.OK)
                        {
                            cond1 = new BraleZo.GestionCommerciale.Class_client_credit(grid_cli.num_cli, null, false);
                            nom_1_ultraTextEditor.Text = cond1.nom;
                            prenom_1_ultraTextEditor.Text = cond1.prenom;
                            date_naiss_ultraMaskedEdit.Text = cond1.date_naiss.ToString();
                            lieu_naiss_ultraTextEditor.Text = cond1.lieu_naiss;
                            date_perm_ultraMaskedEdit.Text = cond1.date_permis.ToString();
                            num_perm_1_ultraTextEditor.Text = cond1.num_permis;
                            lieu_perm_1_ultraTextEditor.Text = cond1.lieu_permis;
                            par_1_ultraTextEditor.Text = cond1.delivre_par;
                        }
                        else
                        {
                            // On cancel, the typed name and first name are both kept, and only the
                            // remaining fields are cleared.
                            cond1 = new BraleZo.GestionCommerciale.Class_client_credit(true, true);
                            date_naiss_ultraMaskedEdit.Text = "";
                            lieu_naiss_ultraTextEditor.Text = "";
                            date_perm_ultraMaskedEdit.Text = "";
                            num_perm_1_ultraTextEditor.Text = "";
                            lieu_perm_1_ultraTextEditor.Text = "";
                            par_1_ultraTextEditor.Text = "";
                        }
                        prenom_1_ultraTextEditor.Focus();
                    }
                    else
                        date_naiss_ultraMaskedEdit.Focus();
                }
            }
            catch (Exception ee)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme); //gestion des erreurs
            }
        }

        /// <summary>
        /// Enter on the birth date moves on to the birth place.
        /// </summary>
        private void date_naiss_ultraMaskedEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                lieu_naiss_ultraTextEditor.Focus();
            }
        }

        /// <summary>
        /// Enter on the birth place moves on to the permit number.
        /// </summary>
        private void lieu_naiss_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                num_perm_1_ultraTextEditor.Focus();
            }
        }

        /// <summary>
        /// Enter on the permit number moves on to the permit date.
        /// </summary>
        private void num_perm_1_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                date_perm_ultraMaskedEdit.Focus();
            }
        }

        /// <summary>
        /// Enter on the permit date moves on to the permit place.
        /// </summary>
        private void date_perm_ultraMaskedEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                lieu_perm_1_ultraTextEditor.Focus();
            }
        }

        /// <summary>
        /// Enter on the permit place moves on to the issuer field.
        /// </summary>
        private void lieu_perm_1_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                par_1_ultraTextEditor.Focus();
            }
        }

        /// <summary>
        /// Enter on the last primary field jumps to the secondary driver's name.
        /// </summary>
        private void par_1_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                nom_2_ultraTextEditor.Focus();
            }
        }

        /// <summary>
        /// Handles three cases for the secondary name: no driver yet, a loaded driver whose name
        /// changed, or an unchanged name. Any exception is logged like in maj_res.
        /// </summary>
        private void nom_2_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Without a secondary driver, a non-empty name starts a lookup; an empty name
                    // keeps cond2 null and blanks the whole group.
                    if (cond2 == null)  // pas de 2e conducteur
                    {
                        if (nom_2_ultraTextEditor.Text != "")
                        {
                            grid_cli.Chercher_nom(nom_2_ultraTextEditor.Text);
                            if (grid_cli.ShowDialog() == DialogResult.OK)
                            {
                                cond2 = new BraleZo.GestionCommerciale.Class_client_credit(grid_cli.num_cli, null, false);
                                nom_2_ultraTextEditor.Text = cond2.nom;
                                prenom_2_ultraTextEditor.Text = cond2.prenom;
                                date_naiss_2_ultraMaskedEdit.Text = cond2.date_naiss.ToString();
                                lieu_naiss_2_ultraTextEditor.Text = cond2.lieu_naiss;
                                date_perm_2_ultraMaskedEdit.Text = cond2.date_permis.ToString();
                                num_perm_2_ultraTextEditor.Text = cond2.num_permis;
                                lieu_perm_2_ultraTextEditor.Text = cond2.lieu_permis;
                                par_2_ultraTextEditor.Text = cond2.delivre_par;
                            }
                            else
                            {
                                cond2 = new BraleZo.GestionCommerciale.Class_client_credit(true, true);
                                prenom_2_ultraTextEditor.Text = "";
                                date_naiss_2_ultraMaskedEdit.Text = "";
                                lieu_naiss_2_ultraTextEditor.Text = "";
                                date_perm_2_ultraMaskedEdit.Text = "";
                                num_perm_2_ultraTextEditor.Text = "";
                                lieu_perm_2_ultraTextEditor.Text = "";
                                par_2_ultraTextEditor.Text = "";
                            }
                            // Focus moves to the first name whether the lookup was accepted or
                            // cancelled.
                            prenom_2_ultraTextEditor.Focus();
                        }
                        else
                        {
                            cond2 = null;
                            nom_2_ultraTextEditor.Text = "";
                            prenom_2_ultraTextEditor.Text = "";
                            date_naiss_2_ultraMaskedEdit.Text = "";
                            lieu_naiss_2_ultraTextEditor.Text = "";
                            date_perm_2_ultraMaskedEdit.Text = "";
                            num_perm_2_ultraTextEditor.Text = "";
                            lieu_perm_2_ultraTextEditor.Text = "";
                            par_2_ultraTextEditor.Text = "";
                        }
                    }
                    else if (nom_2_ultraTextEditor.Text != cond2.nom && cond2.cli_id > 0)
                    {
                        grid_cli.Chercher_nom(nom_2_ultraTextEditor.Text);
                        if (grid_cli.ShowDialog() == DialogResult.OK)
                        {
                            cond2 = new BraleZo.GestionCommerciale.Class_client_credit(grid_cli.num_cli, null, false);
                            nom_2_ultraTextEditor.Text = cond2.nom;
                            prenom_2_ultraTextEditor.Text = cond2.prenom;
                            date_naiss_2_ultraMaskedEdit.Text = cond2.date_naiss.ToString();
                            lieu_naiss_2_ultraTextEditor.Text = cond2.lieu_naiss;
                            date_perm_2_ultraMaskedEdit.Text = cond2.date_permis.ToString();
                            num_perm_2_ultraTextEditor.Text = cond2.num_permis;
                            lieu_perm_2_ultraTextEditor.Text = cond2.lieu_permis;
                            par_2_ultraTextEditor.Text = cond2.delivre_par;
                        }
                        else
                        {
                            // On cancel, the yes/no question is only asked when the name was
                            // emptied. Yes drops the secondary driver. No, or a non-empty name,
                            // starts a new blank client that keeps the typed name.
                            if (nom_2_ultraTextEditor.Text.Trim().Length == 0 && MessageBox.Show("Annuler 2e conducteur ? (Oui = pas de 2e conducteur , Non = nouveau 2e conducteur) ", "ANNULATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                cond2 = null;
                                prenom_2_ultraTextEditor.Text = "";
                                date_naiss_2_ultraMaskedEdit.Text = "";
                                lieu_naiss_2_ultraTextEditor.Text = "";
                                date_perm_2_ultraMaskedEdit.Text = "";
                                num_perm_2_ultraTextEditor.Text = "";
                                lieu_perm_2_ultraTextEditor.Text = "";
                                par_2_ultraTextEditor.Text = "";
                            }
                            else
                            {
                                cond2 = new BraleZo.GestionCommerciale.Class_client_credit(true, true);
                                prenom_2_ultraTextEditor.Text = "";
                                date_naiss_2_ultraMaskedEdit.Text = "";
                                lieu_naiss_2_ultraTextEditor.Text = "";
                                date_perm_2_ultraMaskedEdit.Text = "";
                                num_perm_2_ultraTextEditor.Text = "";
                                lieu_perm_2_ultraTextEditor.Text = "";
                                par_2_ultraTextEditor.Text = "";
                            }
                        }
                    }
                    else
                        prenom_2_ultraTextEditor.Focus();
                }
            }
            catch (Exception ee)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme); //gestion des erreurs
            }
        }

        /// <summary>
        /// A lookup from the secondary first name needs an existing cond2 with a positive cli_id
        /// and a changed first name. The search still uses the name field, which must not be empty.
        /// </summary>
        private void prenom_2_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (cond2 != null && prenom_2_ultraTextEditor.Text != cond2.prenom && cond2.cli_id > 0)
                    {
                        if (nom_2_ultraTextEditor.Text != "")
                        {
                            grid_cli.Chercher_nom(nom_2_ultraTextEditor.Text);
                            if (grid_cli.ShowDialog() == DialogResult.OK)
                            {
                                cond2 = new BraleZo.GestionCommerciale.Class_client_credit(grid_cli.num_cli, null, false);
                                nom_2_ultraTextEditor.Text = cond2.nom;
                                prenom_2_ultraTextEditor.Text = cond2.prenom;
                                date_naiss_2_ultraMaskedEdit.Text = cond2.date_naiss.ToString();
                                lieu_naiss_2_ultraTextEditor.Text = cond2.lieu_naiss;
                                date_perm_2_ultraMaskedEdit.Text = cond2.date_permis.ToString();
                                num_perm_2_ultraTextEditor.Text = cond2.num_permis;
                                lieu_perm_2_ultraTextEditor.Text = cond2.lieu_permis;
                                par_2_ultraTextEditor.Text = cond2.delivre_par;
                            }
                            else
                            {
                                // On cancel, the typed name and first name stay on screen while
                                // the other fields are cleared for the new client.
                                cond2 = new BraleZo.GestionCommerciale.Class_client_credit(true, true);
                                date_naiss_2_ultraMaskedEdit.Text = "";
                                lieu_naiss_2_ultraTextEditor.Text = "";
                                date_perm_2_ultraMaskedEdit.Text = "";
                                num_perm_2_ultraTextEditor.Text = "";
                                lieu_perm_2_ultraTextEditor.Text = "";
                                par_2_ultraTextEditor.Text = "";
                            }
                            date_naiss_2_ultraMaskedEdit.Focus();
                        }
                        else
                        {
                            // With the name field empty, nothing is looked up and focus stays
                            // here.
                            MessageBox.Show("Vous devez entrer le prénom du conducteur secondaire !");
                        }

                    }
                    else
                        date_naiss_2_ultraMaskedEdit.Focus();
                }
            }
            catch (Exception ee)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme); //gestion des erreurs
            }
        }


        /// <summary>
        /// Enter on the second birth date moves on to the second birth place.
        /// </summary>
        private void date_naiss_2_ultraMaskedEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                lieu_naiss_2_ultraTextEditor.Focus();
            }
        }

        /// <summary>
        /// Enter on the second birth place moves on to the second permit number.
        /// </summary>
        private void lieu_naiss_2_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                num_perm_2_ultraTextEditor.Focus();
            }
        }

        /// <summary>
        /// Enter on the second permit number moves on to the second permit date.
        /// </summary>
        private void num_perm_2_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                date_perm_2_ultraMaskedEdit.Focus();
            }
        }

        /// <summary>
        /// Enter on the second permit date moves on to the second permit place.
        /// </summary>
        private void date_perm_2_ultraMaskedEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                lieu_perm_2_ultraTextEditor.Focus();
            }
        }

        /// <summary>
        /// Enter on the second permit place moves on to the second issuer field.
        /// </summary>
        private void lieu_perm_2_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                par_2_ultraTextEditor.Focus();
            }
        }

        /// <summary>
        /// End of the Enter chain: a Yes answer runs the same save sequence as the Continue button,
        /// and No leaves everything as it is.
        /// </summary>
        private void par_2_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DialogResult rep = MessageBox.Show("Voulez vous passer au règlement ?", "CONFIRMATION", MessageBoxButtons.YesNo);

                if (rep == DialogResult.Yes)
                {
                    maj_res();
                }
            }
        }

        /// <summary>
        /// Only warns and never restores focus. A null value shows the first message, then
        /// Convert.ToInt32 reads it as 0, so with kmdep 0 and a positive vl_km the second warning
        /// follows too.
        /// </summary>
        private void km_dep_ultraNumericEditor_Leave(object sender, EventArgs e)
        {
            if (Class_var._renseigner_km)
            {
                if (km_dep_ultraNumericEditor.Value == null)
                {
                    MessageBox.Show("Vous devez absolument entrer le kilométrage du véhicule au départ !");
                }
                if (reserv.kmdep == 0 && Convert.ToInt32(km_dep_ultraNumericEditor.Value) < res_parent.vl_km)
                {
                    MessageBox.Show("Le kilométrage saisi est inférieur à celui de la fiche véhicule !\nSi vous entrez un mauvais kilométrage, cela faussera vos statistiques");
                }

            }
        }

        /// <summary>
        /// Leaving an empty primary name only warns; saving is not blocked here.
        /// </summary>
        private void nom_1_ultraTextEditor_Leave(object sender, EventArgs e)
        {
            if (nom_1_ultraTextEditor.Text == "")
            {
                MessageBox.Show("Vous devez absolument entrer le nom du conducteur principal !");
            }
        }

        /// <summary>
        /// Warning only, like the name field.
        /// </summary>
        private void prenom_1_ultraTextEditor_Leave(object sender, EventArgs e)
        {
            if (prenom_1_ultraTextEditor.Text == "")
            {
                MessageBox.Show("Vous devez absolument entrer le prénom du conducteur principal !");
            }
        }

        /// <summary>
        /// The age check compares age_min × 365 days with the days between the rental start and the
        /// birth date, with no leap days counted. Example: age_min 21 gives 7665; a gap of 7600
        /// days triggers the message and puts focus back in the field.
        /// </summary>
        private void date_naiss_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            if (date_naiss_ultraMaskedEdit.Text == "")
            {
                MessageBox.Show("Vous devez absolument entrer la date de naissance du conducteur principal !");
                return;
            }
            if ((Form_infos_societe.infos_soc.age_min * 365) > (reserv.debloc - Convert.ToDateTime(date_naiss_ultraMaskedEdit.Text)).TotalDays)
            {
                MessageBox.Show("Cette personne n'a pas l'âge minimum requis pour pouvoir conduire !");
                date_naiss_ultraMaskedEdit.Focus();
            }

        }

        /// <summary>
        /// Warning only; an empty permit number is not checked again in maj_res.
        /// </summary>
        private void num_perm_1_ultraTextEditor_Leave(object sender, EventArgs e)
        {
            if (num_perm_1_ultraTextEditor.Text == "")
            {
                MessageBox.Show("Vous devez absolument entrer le n° de permis du conducteur principal !");
            }
        }

        /// <summary>
        /// A permit held for fewer than 730 days before the rental start only warns, for example at
        /// 700 days; focus is not forced back and maj_res does not repeat this check.
        /// </summary>
        private void date_perm_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            if (date_perm_ultraMaskedEdit.Text == "")
            {
                MessageBox.Show("Vous devez absolument entrer la date de permis du conducteur principal !");
                return;
            }
            if ((reserv.debloc - Convert.ToDateTime(date_perm_ultraMaskedEdit.Text)).TotalDays < 730)
            {
                MessageBox.Show("Attention ce conducteur à la permis depuis moins de deux ans !\nIl ne devrait pas être autorisé a conduire...");
            }
        }

        /// <summary>
        /// Secondary-driver warnings apply only while cond2 is set, so a blank group with no second
        /// driver stays silent.
        /// </summary>
        private void prenom_2_ultraTextEditor_Leave(object sender, EventArgs e)
        {
            if (cond2 != null && prenom_2_ultraTextEditor.Text == "")
            {
                MessageBox.Show("Vous devez absolument entrer le prénom du 2e conducteur !");
            }
        }

        /// <summary>
        /// Same minimum-age rule as the primary driver, applied only when a secondary driver
        /// exists.
        /// </summary>
        private void date_naiss_2_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            if (cond2 != null)
            {
                if (date_naiss_2_ultraMaskedEdit.Text == "")
                {
                    MessageBox.Show("Vous devez absolument entrer la date de naissance du 2e conducteur !");
                    return;
                }
                if ((Form_infos_societe.infos_soc.age_min * 365) > (reserv.debloc - Convert.ToDateTime(date_naiss_2_ultraMaskedEdit.Text)).TotalDays)
                {
                    MessageBox.Show("Cette personne n'a pas l'âge minimum requis pour pouvoir conduire !");
                    date_naiss_2_ultraMaskedEdit.Focus();
                }
            }
        }

        /// <summary>
        /// Warning only, and only while a secondary driver is set.
        /// </summary>
        private void num_perm_2_ultraTextEditor_Leave(object sender, EventArgs e)
        {
            if (cond2 != null && num_perm_2_ultraTextEditor.Text == "")
            {
                MessageBox.Show("Vous devez absolument entrer le n° de permis du 2e conducteur !");
            }
        }

        /// <summary>
        /// Same 730-day permit warning as the primary driver, only when a secondary driver exists.
        /// </summary>
        private void date_perm_2_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            if (cond2 != null)
            {
                if (date_perm_2_ultraMaskedEdit.Text == "")
                {

                    MessageBox.Show("Vous devez absolument entrer la date de permis du 2e conducteur !");
                    return;
                }
                if ((reserv.debloc - Convert.ToDateTime(date_perm_2_ultraMaskedEdit.Text)).TotalDays < 730)
                {
                    MessageBox.Show("Attention ce conducteur à la permis depuis moins de deux ans !\nIl ne devrait pas être autorisé a conduire...");
                }
            }
        }

        /// <summary>
        /// Selects the whole value on entry, so typing replaces the mileage instead of adding to
        /// it.
        /// </summary>
        private void Km_dep_ultraNumericEditor_Enter(object sender, EventArgs e)
        {
            km_dep_ultraNumericEditor.SelectAll();
        }
    }
}
