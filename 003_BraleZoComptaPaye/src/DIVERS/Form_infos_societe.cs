/*
 * Loads the company settings from the static Class_societe fields into the editors, lets the user
 * change them, and writes them back to the societe table. Charger_soc runs from each constructor
 * and copies every field into its control. Enregistrer reads the controls back, converting the
 * numeric ones, and runs one insert-or-update batch on a single open connection. After a
 * successful save it reloads Class_societe and disposes the form. The two other toolbar buttons
 * open the period-code and first-fiscal-year dialogs modally.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_infos_societe : Form
    {
        /// <summary>
        /// Set only by the second constructor and passed on to Form_code_periode; it stays false
        /// when the parameterless constructor is used.
        /// </summary>
        private bool _code;

        /// <summary>
        /// Only this constructor applies the colour scheme through Class_var.Appliquer_couleur.
        /// </summary>
        public Form_infos_societe()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger_soc();
        }
        /// <summary>
        /// When code is true the period-code button is enabled and shown; when false its state is
        /// whatever the designer set.
        /// </summary>
        public Form_infos_societe(bool code)
        {
            InitializeComponent();
            Charger_soc();
            _code = code;
            if (code == true)
            {
                code_toolStripButton1.Enabled = true;
                code_toolStripButton1.Visible = true;
            }
        }
        /// <summary>
        /// Numbers such as the postal code, capital, client number and current code are shown
        /// through ToString. If any assignment throws, the error is logged and the controls not yet
        /// filled keep their designer text, a single space.
        /// </summary>
        private void Charger_soc()
        {
            try
            {
                // Must run before the combo selection is restored below, or a stored type of
                // "bralezo" would find no matching item.
                if (Class_user._id <= 1)
                {
                    type_soc_comboBox1.Items.Add("bralezo");
                }

                nom_cour_text.Text = Class_societe._nom_courant;

                adr1_text.Text = Class_societe._adresse1;
                adr2.Text = Class_societe._adresse2;
                cpost.Text = Class_societe._cpost.ToString();
                bdis.Text = Class_societe._bdis;
                tel.Text = Class_societe._tel;
                gsm.Text = Class_societe._gsm;
                fax.Text = Class_societe._fax;
                email.Text = Class_societe._email;
                site_internet_ultraTextEditor1.Text = Class_societe._site_internet;

                raison_scial.Text = Class_societe._raison_sociale;
                siret.Text = Class_societe._siret;
                capital.Text = Class_societe._capital.ToString();
                registre_comm.Text = Class_societe._registre_com;
                form_juridique.Text = Class_societe._forme_juridique;
                gerant_nom.Text = Class_societe._gerant;
                creation_ultraDateTimeEditor1.Value = Class_societe._date_creation;
                tva_intra_ultraTextEditor1.Text = Class_societe._numeroTVA;

                gerant_ou_mandataire.Text = Class_societe._gerant_mandataire;
                petrolier.Text = Class_societe._petrolier;
                // The stored type is matched against the combo items, which is why "bralezo" is
                // added first for users whose _id is 1 or less.
                type_soc_comboBox1.SelectedItem = Class_societe._type_societe;
                id.Text = Class_societe._id.ToString();
                code_courant.Text = Class_societe._code_courant.ToString();
                option.Text = Class_societe._opt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Builds every parameter before the connection is opened. Convert.ToInt16(id),
        /// Convert.ToInt32(cpost), Convert.ToDecimal(capital) and Convert.ToInt32(code_courant)
        /// throw on non-numeric text, including the designer default " ". That exception is logged
        /// and nothing is written. A null SelectedItem on the type combo fails the same way.
        /// </summary>
        private void Enregistrer()
        {
            ClassBD cn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // When the societe table holds no row, all 24 columns are inserted. Otherwise the
                // update has no WHERE clause, so the same 24 values are written to every existing
                // row, keeping one company record.
                string str = " if not exists (select soc_id from societe) " +
                             " begin " +
                             " insert into societe " +
                             " ( " +
                             " soc_id,soc_nom_courant,soc_adresse1,soc_adresse2,soc_cpost,soc_bdis,soc_tel, " +
                             " soc_gsm,soc_fax,soc_email,soc_raison_sociale,soc_forme_juridique,soc_capital, " +
                             " soc_siret,soc_registre_com,soc_gerant,soc_gerant_mandataire,soc_date_creation, soc_code_courant,soc_opt,soc_type_societe,soc_petrolier,soc_site_internet,soc_numero_tva " +
                             " ) " +
                             " values " +
                             " ( " +
                             " @soc_id,@soc_nom_courant,@soc_adresse1,@soc_adresse2,@soc_cpost,@soc_bdis,@soc_tel, " +
                             " @soc_gsm,@soc_fax,@soc_email,@soc_raison_sociale,@soc_forme_juridique,@soc_capital, " +
                             " @soc_siret,@soc_registre_com,@soc_gerant,@soc_gerant_mandataire,@soc_date_creation, @soc_code_courant,@soc_opt,@soc_type_societe,@soc_petrolier,@soc_site_internet,@soc_numero_tva " +
                             " ) " +
                             " end else " +
                             " begin update societe set " +
                             " soc_id=@soc_id,soc_nom_courant=@soc_nom_courant,soc_adresse1=@soc_adresse1, " +
                             " soc_adresse2=@soc_adresse2,soc_cpost=@soc_cpost,soc_bdis=@soc_bdis,soc_tel=@soc_tel, " +
                             " soc_gsm=@soc_gsm,soc_fax=@soc_fax,soc_email=@soc_email,soc_raison_sociale=@soc_raison_sociale, "+
                             " soc_forme_juridique=@soc_forme_juridique,soc_capital=@soc_capital, " +
                             " soc_siret=@soc_siret,soc_registre_com=@soc_registre_com,soc_gerant=@soc_gerant, " +
                             " soc_gerant_mandataire=@soc_gerant_mandataire,soc_date_creation=@soc_date_creation, soc_code_courant=@soc_code_courant,soc_opt=@soc_opt,soc_type_societe=@soc_type_societe,soc_petrolier=@soc_petrolier " +
                             "  ,soc_site_internet=@soc_site_internet " +
                             " ,soc_numero_tva=@soc_numero_tva " +
                             " end ";
                // Convert.ToInt16 also throws for values outside −32768..32767. A client number of
                // "40000" would therefore abort the save, even though the editor allows five
                // characters.
                cn.AjouterParam("@soc_id", Convert.ToInt16(id.Text));
                cn.AjouterParam("@soc_nom_courant", nom_cour_text.Text);

                cn.AjouterParam("@soc_adresse1", adr1_text.Text);
                cn.AjouterParam("@soc_adresse2", adr2.Text);
                cn.AjouterParam("@soc_cpost", Convert.ToInt32(cpost.Text));
                cn.AjouterParam("@soc_bdis", bdis.Text);
                cn.AjouterParam("@soc_tel", tel.Text);
                cn.AjouterParam("@soc_gsm", gsm.Text);
                cn.AjouterParam("@soc_fax", fax.Text);
                cn.AjouterParam("@soc_email", email.Text);

                cn.AjouterParam("@soc_raison_sociale", raison_scial.Text);
                cn.AjouterParam("@soc_forme_juridique", form_juridique.Text);
                // Convert.ToDecimal parses with the current culture, so the decimal separator the
                // user types must match it.
                cn.AjouterParam("@soc_capital", Convert.ToDecimal(capital.Text));
                cn.AjouterParam("@soc_siret", siret.Text);
                cn.AjouterParam("@soc_registre_com", registre_comm.Text);

                cn.AjouterParam("@soc_gerant", gerant_nom.Text);
                cn.AjouterParam("@soc_gerant_mandataire", gerant_ou_mandataire.Text);
                // Only the date part is stored; any time of day in the editor is dropped.
                cn.AjouterParam("@soc_date_creation", creation_ultraDateTimeEditor1.DateTime.Date);
                cn.AjouterParam("@soc_code_courant", Convert.ToInt32(code_courant.Text));
                cn.AjouterParam("@soc_opt", option.Text);

                cn.AjouterParam("@soc_type_societe", type_soc_comboBox1.SelectedItem.ToString());
                cn.AjouterParam("@soc_petrolier", petrolier.Text);
                // Only the web site and VAT number are trimmed. The other text fields are sent as
                // typed, leading spaces included.
                cn.AjouterParam("@soc_site_internet",site_internet_ultraTextEditor1.Text.Trim());

                cn.AjouterParam("@soc_numero_tva", tva_intra_ultraTextEditor1.Text.Trim());

                //Ouverture bd liaison et mise à jour du util_cour_id
                cn.Cmd.Connection.Open();
                ClassBD.ChargerUtilCour(cn, Class_user._id);

                cn.Cmd.CommandText = str;
                cn.Cmd.ExecuteNonQuery();

                //SI LE CODE COURANT DONNEE PAR L'UTILISATEUR EST 0 !
                //ALORS LE CODE SUIVANT EST REMIS A 0
                if (Convert.ToInt32(code_courant.Text) == 0)
                {
                    // This runs on the same open connection after the main batch. code_courant was
                    // already parsed once while building the parameters, so this conversion cannot
                    // fail here.
                    cn.Cmd.CommandText = " update societe set soc_code_suivant=0";
                    cn.Cmd.ExecuteNonQuery();
                }
                cn.Cmd.Connection.Close();
                // Reloading refreshes the static Class_societe values that other screens read
                // before the form is disposed. If an exception occurs, this step is skipped and
                // the form stays open with the user's edits.
                Class_societe.Charger_infos_soc();
                MessageBox.Show("Enregistrement réussi !");
                Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Also runs when an exception skipped the Close inside the try block, so the
                // connection is not left open.
                cn.Cmd.Connection.Close();
            }
        }

        #region CONTROLE SAISIE
        private void ultraTextEditor4_ValueChanged(object sender, EventArgs e)
        {
        }

        #endregion
        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Opens Form_code_periode modally, passing true and the flag given to the second
        /// constructor. Any error raised while it is shown is logged instead of propagating.
        /// </summary>
        private void code_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                Form_code_periode fp = new Form_code_periode(true, _code);
                fp.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens the first fiscal year dialog modally. Any exception is logged with the company
        /// name and Program.maj, like the other handlers.
        /// </summary>
        private void exo_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                Form_def_premier_exercice fp = new Form_def_premier_exercice();
                fp.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
