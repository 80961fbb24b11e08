/*
 * Lists the employees of one pay run and lets the user choose whose payslip is sent, either by
 * mail or as a PDF deposited through LegalySpace. The constructor stores the employee table, pay
 * number and period end, then Raz binds the grid and ticks every row that has an email. Clicking
 * an Envoyer cell flips that row's tick and colour. Each button walks the grid rows, keeps only
 * rows that are ticked and have an email, and picks the payslip form by the period end: from
 * 01/07/2023, from 01/01/2022, or else the 2019 layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.ComptaPaye.PAYE;
using BraleZo.LegalySpace.Classes;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Envoyer les fiches de paie par mail 
    /// 
    ///  28/11/2023 : Mise en place de LegalySpace
    /// </summary>
    public partial class FormEmployesMails : Form
    {
        /// <summary>
        /// Pay run number passed unchanged to every payslip form that is opened.
        /// </summary>
        private int num_paye;
        private DataTable dt_emp = new DataTable();
        /// <summary>
        /// Row colours: green means the row will be sent, orange means Raz found no email, and
        /// white means the user unticked the row.
        /// </summary>
        private Color coul_envoi = Color.LightGreen;
        private Color coul_sans_mail = Color.Orange;
        private Color coul_sans_envoi = Color.White;

        private DateTime debut;
        /// <summary>
        /// Period end date, compared against fixed dates to choose the payslip layout.
        /// </summary>
        private DateTime fin;

        /// <summary>
        /// Liste des employés
        /// </summary>
        public FormEmployesMails(DataTable dt_emp, int num_paye, string mois, DateTime finperiode)
        {
            InitializeComponent();

            // Called after InitializeComponent, so that the controls it colours already exist.
            Utilisateur.Class_var.Appliquer_couleur(this);

            // The table is expected to hold the grid's keys nom, num_sala, num_emploi and
            // pers_email, because Raz, Envoyer and EnvoyerLegaly read those cells by name.
            this.dt_emp = dt_emp;
            this.num_paye = num_paye;
            fin = finperiode;
            periode_ultraLabel1.Text = "Paye de " + mois;

            // Runs last, once dt_emp is set, because it binds that table to the grid.
            Raz();
        }

        private void Raz()
        {
            try
            {
                // Rebinding replaces the designer's empty data source, so the grid rows come from
                // dt_emp in table order.
                ultraGrid.DataSource = dt_emp;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid.Rows)
                {
                    // An email made only of spaces counts as no email. Because every row gets a
                    // bool here, the later (bool) casts on Envoyer find a value.
                    if (r.Cells["pers_email"].Text.Trim().Length > 0)
                    {
                        r.Appearance.BackColor = coul_envoi;
                        r.Cells["Envoyer"].Value = true;
                    }
                    else
                    {
                        r.Appearance.BackColor = coul_sans_mail;
                        r.Cells["Envoyer"].Value = false;
                    }
                }

                // The LegalySpace button is hidden in the designer and is shown only when this
                // parameter is set.
                if (Class_parametres.Legaly_space)
                {
                    legaly_ultraButton1.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so rows coloured before the failure keep their
                // colours.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        private void Envoyer()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid.Rows)
                {
                    // Both checks apply, so a row the user ticks without an email is still
                    // skipped.
                    if ((bool)r.Cells["Envoyer"].Value && r.Cells["pers_email"].Text.Trim().Length > 0)
                    {
                        // Convert.ToDateTime parses with the current culture. Under a day-first
                        // culture, fin 31/07/2023 takes this branch, 31/12/2022 takes the 2022
                        // branch and 31/12/2021 takes the 2019 branch.
                        if (fin >= Convert.ToDateTime("01/07/2023"))
                        {
                            Form_bulletin_paie_2023 f = new Form_bulletin_paie_2023(Convert.ToInt32(r.Cells["num_sala"].Value), Convert.ToInt32(r.Cells["num_emploi"].Value), num_paye, false, false, false);
                            // The payslip form is shown before Mail(true) is called on it.
                            f.Show();
                            if (!f.Mail(true))
                            {
                                continue;
                            }
                        }
                        else if (fin >= Convert.ToDateTime("01/01/2022"))
                        {
                            Form_bulletin_paie_2022 f = new Form_bulletin_paie_2022(Convert.ToInt32(r.Cells["num_sala"].Value), Convert.ToInt32(r.Cells["num_emploi"].Value), num_paye, false, false, false);
                            f.Show();
                            if (!f.Mail(true))
                            {
                                continue;
                            }
                        }
                        else
                        {
                            Form_bulletin_paie_2019 f = new Form_bulletin_paie_2019(Convert.ToInt32(r.Cells["num_sala"].Value), Convert.ToInt32(r.Cells["num_emploi"].Value), num_paye, false, false, false);
                            f.Show();
                            f.Mail(true);
                        }
                    }
                }

                // Reached after the loop, whatever each Mail call returned. Dispose then closes
                // this list.
                MessageBox.Show("Mails envoyés");

                this.Dispose();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void EnvoyerLegaly()
        {
            try
            {
                // One database object serves every row of the loop and is also passed to each
                // LegalySpace post.
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Every PDF is written to this one folder, and the file name depends only on the
                // payslip form's title.
                string path = @"c:\GC\pdfs\";
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid.Rows)
                {
                    if ((bool)r.Cells["Envoyer"].Value && r.Cells["pers_email"].Text.Trim().Length > 0)
                    {
                        // Récupèrer les données personnelles
                        bd.Cmd.CommandText = "select * from personne where pers_id in (select sal_pers from salarie where sal_id=@sal) ";
                        // Looks up the person linked to the salary number shown in the grid row.
                        bd.AjouterParam("@sal", Convert.ToInt32(r.Cells["num_sala"].Value));

                        DataTable dt_pers = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_pers);

                        // If no person matches, Rows[0] throws and the catch below ends the whole
                        // run; rows already posted stay posted.
                        DataRow r_pers = dt_pers.Rows[0];

                        // Pers_id takes the grid's salary number, not pers_id from the query. A
                        // DBNull in pers_cpost or pers_date_naiss makes its Convert call throw and
                        // stops the run.
                        BraleZo.LegalySpace.Classes.Personne personne = new BraleZo.LegalySpace.Classes.Personne()
                        {
                            Pers_id = Convert.ToInt32(r.Cells["num_sala"].Value),
                            Pers_nom = r_pers["pers_nom"].ToString(),
                            Pers_prenom = r_pers["pers_prenom"].ToString(),
                            Pers_adr1 = r_pers["pers_adr1"].ToString(),
                            Pers_adr2 = r_pers["pers_adr2"].ToString(),
                            Pers_BDIS = r_pers["pers_bdis"].ToString(),
                            Pers_civ = r_pers["pers_civ"].ToString(),
                            Pers_cpost = Convert.ToInt32(r_pers["pers_cpost"]),
                            Pers_date_naiss = Convert.ToDateTime(r_pers["pers_date_naiss"]),
                            Pers_email = r_pers["pers_email"].ToString(),
                            Pers_gsm = r_pers["pers_gsm"].ToString(),
                            Pers_tel = r_pers["pers_tel"].ToString(),
                            Pers_lieu_naiss = r_pers["pers_lieu_naiss"].ToString(),
                            Pers_pays = r_pers["pers_pays"].ToString()

                        };

                        if (fin >= Convert.ToDateTime("01/07/2023"))
                        {
                            Form_bulletin_paie_2023 f = new Form_bulletin_paie_2023(Convert.ToInt32(r.Cells["num_sala"].Value), Convert.ToInt32(r.Cells["num_emploi"].Value), num_paye, false, false, false);
                            f.Show();
                            // The file name is built from the form title by NormaliserNomFichier,
                            // while the older branches only swap slashes themselves.
                            string nom_fichier = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(f.Text);
                            BraleZo.Printings.PrintForm pf = new BraleZo.Printings.PrintForm(f, false) { Name = nom_fichier };
                            // The PDF is expected at path plus the printer's Name plus ".pdf",
                            // which is the name polled below.
                            pf.Printpdf(f, path, true, false);
                            f.Dispose();

                            System.Threading.Thread.Sleep(10);

                            string nomPDF = path + pf.Name + ".pdf";

                            // Waits in 10 ms steps until the PDF exists. There is no timeout, so
                            // if the file never appears the loop does not end and the UI thread
                            // stays blocked.
                            while (!System.IO.File.Exists(nomPDF))
                            {
                                System.Threading.Thread.Sleep(10);
                            }

                            // Posts the finished PDF for this person using the shared database
                            // object.
                            BraleZo.LegalySpace.Classes.LegalySpace.Poster_FICHE_DE_PAIE(bd, nomPDF, personne, true, BraleZo.LegalySpace.Classes.LegalySpace.MODE_ACTIF.CACHE);
                        }
                        else if (fin >= Convert.ToDateTime("01/01/2022"))
                        {
                            Form_bulletin_paie_2022 f = new Form_bulletin_paie_2022(Convert.ToInt32(r.Cells["num_sala"].Value), Convert.ToInt32(r.Cells["num_emploi"].Value), num_paye, false, false, false);
                            f.Show();
                            // Slashes and backslashes become underscores, so a title such as
                            // "Bulletin 03/2022" gives "Bulletin 03_2022.pdf".
                            BraleZo.Printings.PrintForm pf = new BraleZo.Printings.PrintForm(f, false) { Name = f.Text.Trim().Replace("/", "_").Replace("\\", "_") };
                            pf.Printpdf(f, path, true, false);
                            f.Dispose();

                            System.Threading.Thread.Sleep(10);

                            string nomPDF = path + pf.Name + ".pdf";

                            while (!System.IO.File.Exists(nomPDF))
                            {
                                System.Threading.Thread.Sleep(10);
                            }

                            BraleZo.LegalySpace.Classes.LegalySpace.Poster_FICHE_DE_PAIE(bd, nomPDF, personne, true, BraleZo.LegalySpace.Classes.LegalySpace.MODE_ACTIF.CACHE);
                        }
                        else
                        {
                            Form_bulletin_paie_2019 f = new Form_bulletin_paie_2019(Convert.ToInt32(r.Cells["num_sala"].Value), Convert.ToInt32(r.Cells["num_emploi"].Value), num_paye, false, false, false);
                            f.Show();

                            BraleZo.Printings.PrintForm pf = new BraleZo.Printings.PrintForm(f, false) { Name = f.Text.Trim().Replace("/", "_").Replace("\\", "_") };
                            pf.Printpdf(f, path, true, false);
                            f.Dispose();

                            System.Threading.Thread.Sleep(10);

                            string nomPDF = path + pf.Name + ".pdf";

                            while (!System.IO.File.Exists(nomPDF))
                            {
                                System.Threading.Thread.Sleep(10);
                            }

                            BraleZo.LegalySpace.Classes.LegalySpace.Poster_FICHE_DE_PAIE(bd, nomPDF, personne, true, BraleZo.LegalySpace.Classes.LegalySpace.MODE_ACTIF.CACHE);
                        }
                    }
                }

                // Unlike Envoyer, this method leaves the list open after the message.
                MessageBox.Show("Documents déposés");
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            try
            {
                // Only the Envoyer column toggles; a click on any other cell just selects the row,
                // as the grid's RowSelect setting makes it do.
                if (e.Cell.Column.Key == "Envoyer")
                {
                    if((bool)e.Cell.Value)
                    {
                        // An unticked row turns white rather than orange, even if it has no email.
                        e.Cell.Row.Appearance.BackColor = coul_sans_envoi;
                        e.Cell.Value = false;
                    }
                    else
                    {
                        e.Cell.Row.Appearance.BackColor = coul_envoi;
                        e.Cell.Value = true;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Mail_ultraButton2_Click(object sender, EventArgs e)
        {
            Envoyer();
        }

        private void Legaly_ultraButton1_Click(object sender, EventArgs e)
        {
            EnvoyerLegaly();
        }
    }
}
