using System;
using System.Windows.Forms;
using BraleZo.BD;

namespace BraleZo.Autogest
{
    public partial class Form_retour : Form
    {
        /// <summary>
        /// Suivant keeps this instance and recreates it only once it is null or disposed.
        /// </summary>
        Form_retour_prix prix;
        private bool enregistre_km = true;

        /// <summary>
        /// The same res is handed to Form_fac_dommages and Form_retour_prix.
        /// </summary>
        Class_reservation res = new Class_reservation();

        public Form_retour(int num_cont)
        {
            InitializeComponent();
            // When mileage entry is off, the whole group is hidden, including the return date
            // editor. Verifier and Suivant then skip every mileage check and the odometer update.
            if (Class_var._renseigner_km)
            {
                ActiveControl = km_ret_ultraMaskedEdit;
            }
            else
            {
                ultraGroupBox1.Visible = false;
            }

            //Je recupere les infos de la reservation case 'num_cont'
            if (res.Charger_reservation(num_cont) > 0)
            {
                Charger_infos();
            }
            else
            {
                // The form disposes itself when no reservation is loaded, so a caller must check
                // IsDisposed before showing it.
                Dispose();
            }
        }

		private void Charger_infos()
        {
            try
            {
                //Je verrifie que le contrat n'ai pas été cloturé
                if (res.clos == "O" || res.clos == "1")
                {
                    MessageBox.Show("Le contrat a été cloturé, vous ne pouvez plus revenir dessus pour le modifier !");
                    // A contract counts as closed for both "O" and "1".
                    Dispose();
                    return;
                }

                contrat_ultraLabel.Text = res.contrat.ToString();
                client_ultraLabel.Text = res.pers_nom + " " + res.pers_prenom;
                DateTime date_dep = res.debloc;
                DateTime date_ret = res.finloc;
                depart_ultraLabel.Text = date_dep.ToLongDateString() + " à " + date_dep.ToShortTimeString();
                if (res.lieu_liv != "")
                {
                    depart_ultraLabel.Text += " à " + res.lieuliv_lib;
                }
                retour_ultraLabel.Text = date_ret.ToLongDateString() + " à " + date_ret.ToShortTimeString();
                fin_ultraDateTimeEditor1.DateTime = date_ret;
                if (res.lieuret != "")
                {
                    retour_ultraLabel.Text += " à " + res.lieuret_lib;
                }
                km_dep_ultraMaskedEdit.Text = res.kmdep.ToString();
                // A return reading of zero or less counts as not yet entered, so the field stays
                // blank and the Leave handler requires it.
                if (res.kmret > 0)
                {
                    km_ret_ultraMaskedEdit.Text = res.kmret.ToString();
                }
                // The charges are formatted with two decimals to match the {double:6.2} masks.
                carb_ultraMaskedEdit.Text = res.carb.ToString("0.00");
                lavage_ultraMaskedEdit.Text = res.lav.ToString("0.00");
                retard_ultraMaskedEdit.Text = res.retard.ToString("0.00");
                km_sup_ultraMaskedEdit.Text = res.kmsup.ToString("0.00");
                dommages_ultraMaskedEdit.Text = res.dommages.ToString("0.00");
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

		private bool Verifier()
        {
            if (Class_var._renseigner_km)
            {
                //Je verrifie que le km retour ne soit pas inférieur au km départ
                if (Convert.ToInt32(km_ret_ultraMaskedEdit.Text) < res.kmdep)
                {
                    // Equal departure and return readings pass here, while the Leave handler
                    // treats them as lower.
                    MessageBox.Show("Le kilométrage arrivé doit être supérieur au kilométrage départ !");
                    return false;
                }

                // km_autorises and km_fait are filled only by the Leave handler of the return
                // mileage, so that handler is run here when they are still empty.
                if (res.longue_duree == "O")
                {
                    if (km_autorises_ultraMaskedEdit.Text.Trim() == "" || km_fait_ultraMaskedEdit.Text.Trim() == "")
                    {
                        km_ret_ultraMaskedEdit_Leave(km_ret_ultraMaskedEdit, EventArgs.Empty);
                    }
                    //Je verrifie que le km ne soit pas depassé
                    if (Convert.ToInt32(km_autorises_ultraMaskedEdit.Text) < Convert.ToInt32(km_fait_ultraMaskedEdit.Text))
                    {
                        //Je verrifie qu'il y a un km supplémentaire
                        if (km_sup_ultraMaskedEdit.Text == "" || Convert.ToDecimal(km_sup_ultraMaskedEdit.Text) <= 0)
                        {
                            //Je verrifie si on veut mettre des km supplémentaires
                            if (MessageBox.Show("Le kilométrage effectué dépasse celui autotrisé ! \nÊtes vous sûr(e) de ne pas vouloir facturer ?", "KM SUPPLEMENTAIRES NON COMPTABILISES", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                // Answering No means the extra kilometres should be billed, so the
                                // step is stopped and focus goes to the amount.
                                km_sup_ultraMaskedEdit.Focus();
                                return false;
                            }
                        }
                    }
                }
            }

            //Je verrifie s'il y a des dommages pour rendre le véhicule indisponible
            if (dommages_ultraMaskedEdit.Text != "" && Convert.ToDecimal(dommages_ultraMaskedEdit.Text) > 0)
            {
                if (!dispo_ultraCheckEditor.Checked)
                {
                    //Message de confirmation pour l'indisponibilité du véhicule
                    DialogResult resultat_dispo = MessageBox.Show("Le véhicule a subi des dommages !\nVoulez vous le rendre indisponible ?", "DOMMAGES", MessageBoxButtons.YesNo);

                    //Si on valide on met la dispo a non
                    if (resultat_dispo == DialogResult.Yes)
                    {
                        // With damages and the box unchecked, Yes checks the box and No leaves it
                        // unchecked.
                        dispo_ultraCheckEditor.Checked = true;
                    }
                }
            }
            else if (dispo_ultraCheckEditor.Checked)
            {
                if (MessageBox.Show("Le véhicule n'a pas subi des dommages !\nVoulez vous vraiment le rendre indisponible ?", "DOMMAGES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    dispo_ultraCheckEditor.Checked = true;
                }
                else
                {
                    // Without damages and the box already checked, the prompt decides: Yes
                    // keeps the box checked and No clears it.
                    dispo_ultraCheckEditor.Checked = false;
                }
            }
            
            return true;
        }

		private void Suivant()
        {
            try
            {
                // Nothing is written into res unless Verifier returns true. Verifier may also
                // change the availability box as a side effect.
                if (Verifier())
                {
                    //Si le prix est vide je le met a zero pour ne pas planter
                    if (carb_ultraMaskedEdit.Text.Trim() == "")
                    {
                        res.carb = 0;
                    }
                    else
                    {
                        res.carb = Convert.ToDecimal(carb_ultraMaskedEdit.Text);
                    }

                    //Si le prix est vide je le met a zero pour ne pas planter
                    if (retard_ultraMaskedEdit.Text.Trim() == "")
                    {
                        res.retard = 0;
                    }
                    else
                    {
                        res.retard = Convert.ToDecimal(retard_ultraMaskedEdit.Text);
                    }

                    //Si le prix est vide je le met a zero pour ne pas planter
                    if (km_sup_ultraMaskedEdit.Text.Trim() == "")
                    {
                        res.kmsup = 0;
                    }
                    else
                    {
                        res.kmsup = Convert.ToDecimal(km_sup_ultraMaskedEdit.Text);
                    }

                    //Si le prix est vide je le met a zero pour ne pas planter
                    if (lavage_ultraMaskedEdit.Text.Trim() == "")
                    {
                        res.lav = 0;
                    }
                    else
                    {
                        res.lav = Convert.ToDecimal(lavage_ultraMaskedEdit.Text);
                    }

                    //Si le prix est vide je le met a zero pour ne pas planter
                    if (dommages_ultraMaskedEdit.Text == "")
                    {
                        res.dommages = 0;
                    }
                    else
                    {
                        res.dommages = Convert.ToDecimal(dommages_ultraMaskedEdit.Text);
                    }

                    // The return date is always copied back, even when its group is hidden. In
                    // that case it keeps the planned return loaded in Charger_infos.
                    res.finloc = fin_ultraDateTimeEditor1.DateTime;
                    if (Class_var._renseigner_km)
                    {
                        //Je gère l'enregistrement du compteur kilométrique
                        res.kmret = Convert.ToInt32(km_ret_ultraMaskedEdit.Text);
                        //Je vérrifie que le kilométrage retour est plus grand que l'actuel du véhicule
                        if (enregistre_km)
                        {
                            ClassBD objBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            objBD.Cmd.CommandText = "select vl_km from vehicule_loc where vl_num_vehic=" + res.vehicule;
                            System.Data.DataTable dt = new System.Data.DataTable();
                            objBD.DataAdapter.SelectCommand = objBD.Cmd;
                            objBD.DataAdapter.Fill(dt);
                            // If no vehicle row is found, Rows[0] throws. The outer catch logs it
                            // and the pricing form is not opened.
                            int km_base = Convert.ToInt32(dt.Rows[0]["vl_km"]);

                            // Only a strictly higher reading is written, so the stored odometer
                            // never goes backwards. For example, a vehicle stored at 45000 with a
                            // return entered as 44800 keeps 45000.
                            if (res.kmret > km_base)
                            {
                                try
                                {
                                    objBD.Cmd.CommandText = "update vehicule_loc set vl_km=" + res.kmret + " where vl_num_vehic=" + res.vehicule;

                                    // Fill opens and closes a closed connection by itself, so the
                                    // connection is opened here only for the update.
                                    objBD.Cmd.Connection.Open();
                                    objBD.Cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    // A failed odometer update is logged, but the flow still goes
                                    // on to the pricing form.
                                    RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                                }
                                finally
                                {
                                    objBD.Cmd.Connection.Close();
                                }
                            }
                        }
                    }                    
                    // Vehicle made unavailable at its return (the box Verifier may have ticked).
                    if (dispo_ultraCheckEditor.Checked)
                    {
                        ClassBD bdDispo = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        bdDispo.Cmd.CommandText = "update vehicule_loc set vl_dispo='N' where vl_num_vehic=@vehicule";
                        bdDispo.AjouterParam("@vehicule", res.vehicule);
                        try
                        {
                            bdDispo.Cmd.Connection.Open();
                            bdDispo.Cmd.ExecuteNonQuery();
                        }
                        finally
                        {
                            bdDispo.Cmd.Connection.Close();
                        }
                    }
                    //Je lance le programme
                    if ((prix == null || prix.IsDisposed))
                    {
                        // IsDisposed is checked because a form of this kind can dispose itself in
                        // its constructor, as this one does on a missing or closed contract.
                        prix = new Form_retour_prix(res, this);
                        if (!prix.IsDisposed)
                        {
                            prix.MdiParent = MdiParent;
                            prix.Show();
                        }
                    }
                    // An already open pricing form is brought to the front instead of a second one
                    // being created.
                    if (!prix.IsDisposed)
                    {
                        prix.Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

		private void km_ret_ultraMaskedEdit_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moving focus on Return triggers the Leave validation of the return mileage.
                carb_ultraMaskedEdit.Focus();
            }
        }

		private void km_ret_ultraMaskedEdit_Leave(System.Object sender, EventArgs e)
        {
            //Je verrifie si le kilométrage retour n'est pas vide
            if (km_ret_ultraMaskedEdit.Text.Trim() == "")
            {
                MessageBox.Show("Vous devez absolument entrer le kilométrage retour !");
                km_ret_ultraMaskedEdit.Focus();
                return;
            }
            try
            {
                //Je verrifie que le km retour soit suppérieur au km départ
                if (Convert.ToInt32(km_ret_ultraMaskedEdit.Text) > res.kmdep)
                {
                    //je calcul les kilomètre fait  
                    int km_fait = Convert.ToInt32(km_ret_ultraMaskedEdit.Text) - res.kmdep;
                    km_fait_ultraMaskedEdit.Text = km_fait.ToString();
                    km_faits_ultraLabel.Show();
                    km_fait_ultraMaskedEdit.Show();

                    if (res.longue_duree == "O")
                    {
                        km_aut_ultraLabel.Show();
                        km_autorises_ultraMaskedEdit.Show();
                        //je calcul les kilomètre autorisés
                        int km_aut = (int)Math.Round((res.catloc_kmlim * res.nb_jours / 30), 0, MidpointRounding.AwayFromZero);
                        // The allowance scales catloc_kmlim by nb_jours / 30 and rounds half away
                        // from zero. For example, a limit of 2000 over 45 days gives 3000 km.
                        km_autorises_ultraMaskedEdit.Text = km_aut.ToString();

                        //je calcul s'il y a des kilomètre supplémentaire
                        if (km_aut < km_fait)
                        {
                            // The excess kilometres are multiplied by catloc_kmsup and rounded to
                            // cents. For example, 3200 done against 3000 allowed at 0.15 gives
                            // 30.00. This overwrites anything already typed in the field.
                            km_sup_ultraMaskedEdit.Text = Math.Round((res.catloc_kmsup * (km_fait - km_aut)), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            km_sup_ultraMaskedEdit.Focus();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Le kilométrage retour est inférieur au kilométrage départ !");
                    km_ret_ultraMaskedEdit.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

		private void suiv_toolStripButton_Click(System.Object sender, EventArgs e)
        {
            Suivant();
        }
        private void dommages_ultraButton_Click(object sender, EventArgs e)
        {
            try
            {
                Form_fac_dommages f = new Form_fac_dommages(res, this);
                if (!f.IsDisposed)
                {
                    // Any result other than OK keeps an earlier amount, and only an empty field is
                    // set to 0. The field is read-only, so this dialog is the only way to change it.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        dommages_ultraMaskedEdit.Value = f.dommages;
                    }
                    else if (dommages_ultraMaskedEdit.Text.Trim() == "")
                    {
                        dommages_ultraMaskedEdit.Value = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
        /// <summary>
        /// This Enter handler is shared by every masked edit, so the cast requires the sender to be
        /// an UltraMaskedEdit. Selecting the text lets typing replace the old value.
        /// </summary>
        private void km_ret_ultraMaskedEdit_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).SelectAll();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
    }
}
