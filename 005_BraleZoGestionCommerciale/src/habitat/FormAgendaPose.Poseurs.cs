/*
 * Manages the poseur list and the toolbar state of the installation agenda form. Raz checks that a
 * central-server catalogue and client number are set when not running on the central site,
 * prompting through ConfigCentrale if not. It then sets toolbar buttons and grid layout by site,
 * agency and user level, and loads the poseurs and the selected week. ChargerPoseurs reads the
 * poseur table from the local or central database and binds it to the drop-down. Unless
 * conges_depot is set, it also rebuilds one button per poseur, whose click stores that poseur's id
 * and label in poseur_sel and poseur_sel_lib.
 */
namespace BraleZo.GestionCommerciale.habitat
{
	/// <summary>
	/// Description résumée de FormAgendaPose.
	/// </summary>
	public partial class FormAgendaPose : System.Windows.Forms.Form
	{
        /// <summary>
        /// Resets the form; ConfigCentrale calls back into this method, so it can run nested.
        /// </summary>
        private void Raz()
        {
            try
            {
                // si non adresse serveur cental
                if (!Class_habitat.habitat_center)
                {
                    // A client number of zero or a blank catalogue counts as an unconfigured
                    // central connection.
                    if (ClassAdresseServeurPrincipal.Num_client == 0
                    || ClassAdresseServeurPrincipal.Catalogue.Trim().Length == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Vous devez d'abord définir les PARAMETRES DE CONNEXION A LA BASE CENTRALE et le numero de client");
                        // On OK, ConfigCentrale has already run Raz once more, and this call then
                        // goes on, so the steps below run a second time.
                        if (!ConfigCentrale())
                        {
                            // If the user cancels the configuration dialog the form is disposed
                            // and the rest of Raz is skipped.
                            this.Dispose();
                            return;
                        }
                    }
                }
                // fin si non adresse serveur cental
                this.Init();
                // A positive client number hides these two buttons, but the central-site block
                // below can show the colour button again, so the order of these steps decides its
                // final visibility.
                if (ClassAdresseServeurPrincipal.Num_client > 0)
                {
                    jour_pose_supp_toolStripButton1.Visible = false; coul_commercial_toolStripButton1.Visible = false;
                }
                // Every column of the first band gets the same centred, gradient cell look,
                // whatever the site.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in this.ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    col.CellAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
                    col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                    col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                }
                // Only the central site with agency id 0 shows the editing and poseur-management
                // buttons.
                if (Class_habitat.habitat_center && BraleZo.ComptaPaye.Class_agence.ag_id==0)
                {
                    this.enr_toolStripButton.Visible = true;
                    this.poseurs_toolStripButton1.Visible = true;
                    this.conge_depot_toolStripButton1.Visible = true;
                    this.coul_commercial_toolStripButton1.Visible = true;
                    this.pose_sav_toolStripButton1.Visible = true;
                }
                else
                {
                    // Elsewhere the poseur panel is hidden and every column whose key starts with
                    // "p" becomes read-only.
                    this.poseur_panel2.Visible=false;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in this.ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        if(col.Key.StartsWith("p"))
                        {
                            col.CellActivation=Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        }
                    }
                    // Only users below level 3 get access to the central connection settings.
                    if (BraleZo.Utilisateur.Class_user._niveau < 3)
                    {
                        this.config_centrale_toolStripButton1.Visible = true;
                    }
                }
                // Placed after the site checks so that depot-leave mode hides buttons even when
                // the central-site block has just shown them.
                if (conges_depot)
                {
                    ultraGroupBox2.ContentAreaAppearance.BackColor2 = System.Drawing.Color.LightYellow;
                    this.poseurs_toolStripButton1.Visible = false;
                    this.conge_depot_toolStripButton1.Visible = false;
                    this.jour_pose_supp_toolStripButton1.Visible = false;
                }
                // Poseurs are loaded before the week so that dtposeur and the drop-down are filled
                // first.
                this.ChargerPoseurs();
                this.ChargerSemaine(date_selectionnee);
            }
            catch (System.Exception ex)
            {
                // Errors are logged with the current company name and Program.maj rather than
                // rethrown, so a failure leaves the form partly initialised.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Returns true only when the settings dialog closes with OK, after rerunning Raz;
        /// cancelling or an exception returns false, which makes the caller dispose the form.
        /// </summary>
        private bool ConfigCentrale()
        {
            try
            {
                FormConfigAdresseServeurCentrale Fconfig = new FormConfigAdresseServeurCentrale();
                if (Fconfig.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Raz();
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }
        private void ChargerPoseurs()
        {
            try
            {
                // Defaults to the local database from Class_var; replaced below when not on the
                // central site.
                BraleZo.BD.ClassBD clBD = new BraleZo.BD.ClassBD(BraleZo.GestionCommerciale.
                    Class_var.Get_bd_type(), BraleZo.GestionCommerciale.Class_var.Get_catalog(), BraleZo.GestionCommerciale.Class_var.Get_serveur(),
                    BraleZo.GestionCommerciale.Class_var.Get_instance());
                // Off the central site the poseur list comes from the central server, using its
                // catalogue, IP address and instance.
                if (!Class_habitat.habitat_center)
                {
                    if (ClassAdresseServeurPrincipal.Catalogue.Trim().Length == 0
                    || ClassAdresseServeurPrincipal.Num_client == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Vous devez d'abord définir les PARAMETRES DE CONNEXION A LA BASE CENTRALE et le numero de client");
                        // Same guard as in Raz, since this method can also be reached through
                        // Poseurs.
                        if (!ConfigCentrale())
                        {
                            this.Dispose();
                            return;
                        }
                    }
                    clBD = new BraleZo.BD.ClassBD(BraleZo.GestionCommerciale.
                    Class_var.Get_bd_type(), ClassAdresseServeurPrincipal.Catalogue, ClassAdresseServeurPrincipal.Adresse_ip,
                    ClassAdresseServeurPrincipal.Instance);
                }
                // suppression de boutons si existants
                while (this.poseur_panel2.Controls.Count > 1)
                {
                    // The fitter buttons are brought to the front, so the POSEURS button ends up
                    // last; every other control is removed and it is left in place.
                    this.poseur_panel2.Controls.RemoveAt(this.poseur_panel2.Controls[0] == this.valid_ultraButton1 ? 1 : 0);
                }
                // selection des poseurs
                clBD.Cmd.CommandText = "select * from poseur order by p_libelle";
                clBD.DataAdapter.SelectCommand = clBD.Cmd;
                // A new table is created on each load so the drop-down and the buttons never keep
                // rows from a previous load.
                dtposeur = new System.Data.DataTable();
                clBD.DataAdapter.Fill(dtposeur);
                poseur_ultraDropDown1.DataSource = dtposeur;
                // In depot-leave mode the drop-down still gets the poseurs, but no buttons are
                // made.
                if (!conges_depot)
                {
                    foreach (System.Data.DataRow dr in dtposeur.Rows)
                    {
                        Infragistics.Win.Misc.UltraButton bt_ultraButton1 =
                        new Infragistics.Win.Misc.UltraButton();
                        bt_ultraButton1.Text = dr["p_libelle"].ToString();
                        // The p_id value in Tag is what Poseur_ultraButton1_Click turns into
                        // poseur_sel.
                        bt_ultraButton1.Tag = dr["p_id"];
                        bt_ultraButton1.Dock = System.Windows.Forms.DockStyle.Top;
                        // Size and margin are copied from the POSEURS button so all buttons match.
                        bt_ultraButton1.Size = this.valid_ultraButton1.Size;
                        bt_ultraButton1.Margin = this.valid_ultraButton1.Margin;
                        bt_ultraButton1.Click += new System.EventHandler(Poseur_ultraButton1_Click);
                        this.poseur_panel2.Controls.Add(bt_ultraButton1);
                        bt_ultraButton1.BringToFront();
                    }
                }
                // fin selection des poseurs
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Poseurs()
        {
            try
            {
                // The editor is modal; the list is reloaded whatever the dialog result, so changes
                // made there appear at once.
                FormPoseur Fposeur = new FormPoseur();
                Fposeur.ShowDialog();
                this.ChargerPoseurs();
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Poseur_ultraButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Tag holds the p_id value set in ChargerPoseurs; a value that cannot be converted
                // ends in the catch and leaves poseur_sel unchanged.
                this.poseur_sel = System.Convert.ToInt32(((Infragistics.Win.Misc.UltraButton)sender).Tag);
                this.poseur_sel_lib = ((Infragistics.Win.Misc.UltraButton)sender).Text;
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void ChargerSemaineDatasource(System.DateTime date)
        {
        }
    }
}
