/*
 * Fills a one-page letter about an employee's hours balance and prints it. The constructor stores
 * only the employee id. The Load event runs charger, which first writes the company header through
 * soc, then reads the employee row and fills the recipient block, salutation, hours and place/date
 * lines. The labels hold data only after Load has fired. Imprimer then hands the whole form to
 * PrintForm, and every step reports exceptions through ClassErreur instead of letting them escape.
 */
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Printings;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE.editions
{
    public partial class Form_solde_diff_31_12_2014 : Form
    {
        private int _nuag;
        public Form_solde_diff_31_12_2014(int nuag)
        {
            InitializeComponent();
            _nuag = nuag;
        }
        //------------------------------------------------------------------
        public void soc()
        {
            try
            {
                // The address block is built one line at a time: a part that is blank or
                // whitespace-only, or a postal code of zero, is skipped; the town goes on the
                // postal-code line after a space. Example: adresse1 "1 rue X", blank adresse2,
                // cpost 75001, bdis "Paris" gives "1 rue X\n75001 Paris".
                soc_label.Text = Class_societe._raison_sociale;
                soc_adr_label.Text = Class_societe._adresse1;
                if (Class_societe._adresse2.Trim() != "")
                {
                    soc_adr_label.Text = soc_adr_label.Text + "\n" + Class_societe._adresse2;
                }
                if (Class_societe._cpost != 0)
                {
                    soc_adr_label.Text = soc_adr_label.Text + "\n" + Class_societe._cpost.ToString();
                }
                if (Class_societe._bdis.Trim() != "")
                {
                    soc_adr_label.Text = soc_adr_label.Text + " " + Class_societe._bdis;
                }
                if (Class_societe._siret.Trim() != "")
                {
                    soc_adr_label.Text = soc_adr_label.Text + "\nSIRET : " + Class_societe._siret;
                }
                if (Class_societe._tel.Trim() != "")
                {
                    soc_adr_label.Text = soc_adr_label.Text + "\nTel : " + Class_societe._tel;
                }
                if (Class_societe._fax.Trim() != "")
                {
                    soc_adr_label.Text = soc_adr_label.Text + "\nFax : " + Class_societe._fax;
                }

            }
            catch(Exception e)
            {
                // The exception is logged with the company name and Program.maj, not rethrown, so
                // the form still shows whatever lines were already set.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //-----------------------
        private void charger()
        {
            try
            {
                soc();  // informations sur la societe (objet Class_societe)
                DateTime date_edit = DateTime.Today; //date de l'édition est la date du jour
                // Forms printed after the fixed cutoff still carry the cutoff date; earlier ones
                // carry today's date.
                if (date_edit > Convert.ToDateTime("31/01/2015"))
                {
                    date_edit = Convert.ToDateTime("31/01/2015"); //bloquer la date max a 31/01/2015
                }

                lieu_date_label6.Text = Class_societe._bdis + " , le " + date_edit.ToShortDateString();
                gerant_label6.Text = Class_societe._gerant;
                // Clearing the designer's "...." placeholders means a missing employee prints
                // blanks rather than filler text.
                nom_label2.Text = "";
                nb_heures_label3.Text = "";
                ClassBD clsbd = new ClassBD(Class_var.Get_bd_type(),
                                            Class_var.Get_catalog(),
                                            Class_var.Get_serveur(),
                                            Class_var.Get_instance());


                clsbd.AjouterParam("@nuag", _nuag);
                clsbd.Cmd.CommandText = "select *  " +
                                      " from salarie" +
                                      " join personne" +
                                      " on pers_id=sal_pers" +
                                      " and sal_id=@nuag ";
                DataTable dt = new DataTable();
                clsbd.DataAdapter.SelectCommand  = clsbd.Cmd;
                clsbd.DataAdapter.Fill(dt);
                // Only the first matching row is used.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    cli_nom_label.Text = dr["pers_nom"].ToString() + " " + dr["pers_prenom"].ToString();
                    cli_adr_label.Text = dr["pers_adr1"].ToString();

                    if (dr["pers_adr2"].ToString().Trim() != "")
                    {
                        cli_adr_label.Text = cli_adr_label.Text + "\n" + dr["pers_adr2"].ToString().Trim();
                    }
                    // Postal code and town are always appended, even when both are empty.
                    cli_adr_label.Text = cli_adr_label.Text + "\n" + dr["pers_cpost"].ToString().Trim() +
                                                              " " + dr["pers_bdis"].ToString().Trim();

                    string c;
                    c = "Monsieur ";
                    // A pers_civ of "2" gives Madame and "3" gives Mademoiselle; any other value,
                    // null included, falls back to Monsieur.
                    if (dr["pers_civ"].ToString() == "2")
                        c = "Madame ";
                    else if (dr["pers_civ"].ToString() == "3")
                        c = "Mademoiselle ";

                    nom_label2.Text = c + dr["pers_nom"].ToString() + " " + dr["pers_prenom"].ToString() + " , ";
                    // sal_dif is printed exactly as stored, with " H" added and no rounding or
                    // unit conversion.
                    nb_heures_label3.Text = dr["sal_dif"].ToString() + " H";
                    // The window title is also used by Imprimer as the PrintForm name.
                    this.Text = "Solde dif 2014 " + cli_nom_label.Text ; 
                }
                else {
                    // When no row is found, the name and hours labels stay empty, but the form
                    // still opens and can still be printed.
                    System.Windows.Forms.MessageBox.Show("Pas de salarié n°" + _nuag.ToString() + " trouvé ! ");
                }


            }
            catch (Exception e) 
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
            
        }
        //--
        #region menu d'impression

        public void Imprimer(bool show)
        {
            try
            {
                PrintForm fo = new PrintForm(this, show);
                fo.Name = this.Text;
                // The true flag takes the one-argument Print overload; false passes the extra
                // arguments 0 and 1 instead.
                if (show) fo.Print(this, true); else fo.Print(this, false, 0, 1);
                // Reactivating the form brings focus back to it after printing.
                this.Activate();
            }
            catch (Exception er) { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        //----
        #endregion

        private void Form_solde_diff_31_12_2014_Load(object sender, EventArgs e)
        {
            // All data loading happens here, so nothing is filled until the form is loaded.
            charger();
        }

    }
}
