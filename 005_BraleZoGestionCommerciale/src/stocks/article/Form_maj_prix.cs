/*
 * Lets the user set a new sale price (TTC) and purchase price (HT) for one article from a chosen
 * date, and writes it into the article's prix_vente history. On load, raz fills the title and the
 * "old price" panel from the latest prix_vente row, or from the article's own prices when there is
 * none, then seeds the two edit fields with those values. calucler_prix recomputes the new
 * coefficient and margin each time a price field is left or Enter is pressed in it. Enregistrer
 * saves in one transaction; Ctrl+S and Escape reach it and annuler through the form's KeyDown.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_maj_prix : Form
    {
        /// <summary>
        /// Article loaded once in the constructor; every method reads its id, TVA id, label and
        /// default prices from it.
        /// </summary>
        private ClassArticle _art;


        public Form_maj_prix(int art_id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            this._art = new ClassArticle(art_id, true, null);
        }

        /// <summary>
        /// Resets the whole display from the database and the article.
        /// </summary>
        private void raz()
        {
            try
            {
                string lib = _art.art_libelle;
                if (_art.art_conditionnement > 0)
                {
                    // Select(...)[0] throws when no conditioning row matches; the catch below
                    // reports it and the rest of raz is skipped.
                    lib = lib + " " + Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + this._art.art_conditionnement.ToString())[0]["cond_libelle"].ToString();
                }
                if (_art.art_unite.Trim() != "")
                {
                    lib = lib + " " + _art.art_capacite.ToString() + " " + _art.art_unite;

                }
                this.titre_ultraLabel1.Text = lib;
                // FillBy with the article id loads only this article's price rows, so the max
                // below is per article.
                this.prix_venteTableAdapter1.FillBy(this.gestion_comm1.prix_vente, this._art.art_id);
                // MinDate includes the current time, so the editor rejects any day before today.
                date_ultraDateTimeEditor1.MinDate = DateTime.Now;
                // The aggregate max makes this keep only rows at the latest application date; if
                // several rows share it, drs[0] is used.
                var drs = this.gestion_comm1.prix_vente.Select("pv_date_application>=max(pv_date_application)");
                if (drs.Length > 0)
                {
                    this.anc_date_appli_ultraLabel6.Text = Convert.ToDateTime(drs[0]["pv_date_application"]).ToShortDateString();

                    decimal pv_ttc = Convert.ToDecimal(drs[0]["pv_ttc"]);
                    // Despite its name, pv_ht holds pv_paht, the purchase price excluding tax.
                    decimal pv_ht = Convert.ToDecimal(drs[0]["pv_paht"]);

                    this.anc_pv_ultraLabel4.Text = pv_ttc.ToString("N", CultureInfo.CurrentCulture);
                    this.anc_pa_ultraLabel10.Text = pv_ht.ToString("N", CultureInfo.CurrentCulture);

                    // The stored rate is a percentage, so 18 becomes 0.18 here.
                    decimal tva_taux = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + this._art.art_tva.ToString())[0]["tva_taux"]) / 100;

                    decimal coef = 0;
                    // Coefficient is the sale price without tax divided by the purchase price, and
                    // margin is their difference. Example: pv_ttc 118, rate 0.18 and purchase
                    // price 80 give 118 / 1.18 = 100, so coef 1.25 and marge 20.00. With a
                    // purchase price of 0 the coefficient stays 0.
                    if (pv_ht != 0) coef = Math.Round((pv_ttc / (1 + tva_taux)) / pv_ht, 2, MidpointRounding.AwayFromZero);
                    decimal marge = Math.Round((pv_ttc / (1 + tva_taux)) - pv_ht, 2, MidpointRounding.AwayFromZero);

                    this.anc_coeff_ultraLabel11.Text = coef.ToString("N", CultureInfo.CurrentCulture);
                    this.anc_marge_ultraLabel10.Text = marge.ToString("N", CultureInfo.CurrentCulture);

                    (nvo_pa_ultraMaskedEdit1).Value = pv_ht.ToString("N", CultureInfo.CurrentCulture);
                    (nvo_pv_ultraMaskedEdit1).Value = pv_ttc.ToString("N", CultureInfo.CurrentCulture);
                }
                else
                {
                    // The marker text tells verifier_date that there is no earlier date to compare
                    // with.
                    this.anc_date_appli_ultraLabel6.Text = date_non_def;

                    this.anc_pv_ultraLabel4.Text = _art.art_puvttc.ToString("N", CultureInfo.CurrentCulture);
                    this.anc_pa_ultraLabel10.Text = _art.art_puaht.ToString("N", CultureInfo.CurrentCulture);

                    decimal tva_taux = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + this._art.art_tva.ToString())[0]["tva_taux"]) / 100;

                    decimal coef = 0;
                    if (_art.art_puaht != 0) coef = Math.Round((_art.art_puvttc / (1 + tva_taux)) / _art.art_puaht, 2, MidpointRounding.AwayFromZero);

                    decimal marge = Math.Round((_art.art_puvttc / (1 + tva_taux)) - _art.art_puaht, 2, MidpointRounding.AwayFromZero);

                    this.anc_coeff_ultraLabel11.Text = coef.ToString("N", CultureInfo.CurrentCulture);
                    this.anc_marge_ultraLabel10.Text = marge.ToString("N", CultureInfo.CurrentCulture);

                    this.nvo_pa_ultraMaskedEdit1.Value = _art.art_puaht.ToString("N", CultureInfo.CurrentCulture);
                    this.nvo_pv_ultraMaskedEdit1.Value = _art.art_puvttc.ToString("N", CultureInfo.CurrentCulture);
                }
                // Recomputes the "new" panel from the seeded values so it starts equal to the old
                // one.
                calucler_prix();

                ActiveControl = nvo_pv_ultraMaskedEdit1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Marker shown when the article has no price history; verifier_date compares label text
        /// against it.
        /// </summary>
        private string date_non_def = " NON DEFINIE ";

        /// <summary>
        /// Parses the masked edits' text with Convert.ToDecimal in the current culture, then uses
        /// the same coefficient and margin formulas as raz. Parse failures land in the catch.
        /// </summary>
        private void calucler_prix()
        {
            try
            {
                decimal pv_ttc = Convert.ToDecimal(this.nvo_pv_ultraMaskedEdit1.Text);
                decimal pv_ht = Convert.ToDecimal(this.nvo_pa_ultraMaskedEdit1.Text);

                decimal tva_taux = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + this._art.art_tva.ToString())[0]["tva_taux"]) / 100;

                decimal coef = 0;
                if (pv_ht != 0) coef = Math.Round((pv_ttc / (1 + tva_taux)) / pv_ht, 2, MidpointRounding.AwayFromZero);

                decimal marge = Math.Round((pv_ttc / (1 + tva_taux)) - pv_ht, 2, MidpointRounding.AwayFromZero);

                this.nvo_marge_ultraLabel10.Text = marge.ToString("N", CultureInfo.CurrentCulture);
                this.nvo_coeff_ultraLabel.Text = coef.ToString("N", CultureInfo.CurrentCulture);

                // Only a warning that returns focus to the sale price; Enregistrer does not check
                // the margin.
                if (marge < 0)
                {
                    MessageBox.Show("La marge ne peut être négative !");
                    nvo_pv_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Compares the chosen day with the last application date, read back from the label text
        /// that raz wrote with ToShortDateString. It only warns; the deletion itself happens in
        /// Enregistrer.
        /// </summary>
        private void verifier_date()
        {           
            try
            {
                if (this.anc_date_appli_ultraLabel6.Text != date_non_def)
                {
                    if (Convert.ToDateTime(this.date_ultraDateTimeEditor1.DateTime.Date) < Convert.ToDateTime(this.anc_date_appli_ultraLabel6.Text))
                    {
                        MessageBox.Show("Les prix dont la date d'application est supérieure à la nouvelle date choisie vont être supprimés !");
                    }
                }
               
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Runs three statements in one transaction, in an order that matters. First it deletes
        /// this article's rows dated on or after the new date, so the new row becomes the latest.
        /// Next it closes the latest remaining row by setting its pv_date_fin to the new date. Last
        /// it inserts the new open-ended row. Example: rows starting on day 10 and day 40 with a
        /// new date of day 30 delete the day-40 row, end the day-10 row at day 30, then add a row
        /// from day 30.
        /// </summary>
        private void Enregistrer()
        {

            ClassBD _cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                _cbd.Cmd.Connection.Open();
                _cbd.Trans = _cbd.Cmd.Connection.BeginTransaction();
                _cbd.Cmd.Transaction = _cbd.Trans;

                ClassBD.ChargerUtilCour(_cbd, Class_user._id);

                // Parameters are added once and shared by all three commands below.
                _cbd.AjouterParam("@pv_art", _art.art_id);

                _cbd.AjouterParam("@pv_ttc", Convert.ToDecimal(this.nvo_pv_ultraMaskedEdit1.Text));
                _cbd.AjouterParam("@pv_date_modif", DateTime.Now);
                _cbd.AjouterParam("@pv_date_application", this.date_ultraDateTimeEditor1.DateTime.Date);
                _cbd.AjouterParam("@pv_date_fin", DBNull.Value);
                _cbd.AjouterParam("@pv_util", Class_user._id);
                _cbd.AjouterParam("@pv_paht", Convert.ToDecimal(this.nvo_pa_ultraMaskedEdit1.Text));

                _cbd.Cmd.CommandText = " delete from prix_vente where pv_art=@pv_art and  pv_date_application>=@pv_date_application ";
                _cbd.Cmd.ExecuteNonQuery();

                _cbd.Cmd.CommandText = @"update prix_vente set pv_date_fin=@pv_date_application " +
                @" where pv_date_application in (select max(pv_date_application) from prix_vente " +
                @" where pv_art =@pv_art ) and pv_art=@pv_art";
                _cbd.Cmd.ExecuteNonQuery();


                _cbd.Cmd.CommandText = " insert into prix_vente " +
                @" (pv_art,pv_ttc,pv_date_modif,pv_date_application,pv_date_fin " +
                @" ,pv_util,pv_paht) " +
                @" values (@pv_art,@pv_ttc,@pv_date_modif,@pv_date_application,@pv_date_fin " +
                @" ,@pv_util,@pv_paht) ";
                _cbd.Cmd.ExecuteNonQuery();


                _cbd.Trans.Commit();
                _cbd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succés !");
                // After the commit the form closes itself.
                Dispose();
            }
            catch (Exception ex)
            {
                // Rollback undoes a delete or update that already ran; the form stays open with
                // its entries.
                if (_cbd.Trans != null)
                    _cbd.Trans.Rollback();
                _cbd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Runs on both paths; closing an already closed connection is allowed.
                _cbd.Cmd.Connection.Close();
            }

        }

        private void annuler()
        {
            try
            {
                // The Cancel result is set before Dispose so a caller using ShowDialog sees it.
                this.DialogResult = DialogResult.Cancel;
                Dispose();
            }catch(Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_maj_prix_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            annuler();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void liste_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opened non-modally, so this form stays usable.
            Form_liste_prix_vente form = new Form_liste_prix_vente(this._art.art_id);
            form.Show();
        }

        /// <summary>
        /// Puts focus on the sale price each time the form is activated.
        /// </summary>
        private void Form_maj_prix_Activated(object sender, EventArgs e)
        {
            nvo_pv_ultraMaskedEdit1.Focus();
        }

        private void nvo_pv_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) calucler_prix();
        }

        private void nvo_pv_ultraMaskedEdit1_Leave(object sender, EventArgs e)
        {
            calucler_prix();
        }

        private void nvo_pa_ultraMaskedEdit1_Leave(object sender, EventArgs e)
        {
            calucler_prix();
        }

        private void nvo_pa_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) calucler_prix();
        }

        private void date_ultraDateTimeEditor1_Leave(object sender, EventArgs e)
        {
            verifier_date();
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Form_maj_prix_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview lets these keys arrive here before the focused control; the
            // return stops the Escape check from also running after a save.
            if(e.KeyCode==Keys.S && e.Control)
            {
                Enregistrer();
                return;
            }
            if(e.KeyCode==Keys.Escape)
            {
                annuler();
            }
        }
    }
}
