/*
 * Loads one month's partial-activity payroll data into a two-level grid and exports it as XML
 * files, as an Excel workbook or as a printout. The user picks a month and year, and OK runs
 * Charger. Charger finds the payroll run that starts on the first day of that month and adds one
 * parent row for each matching pay element. It then adds child rows holding period dates and
 * hours. The XML writers, printing and Excel export all read from the grid, so Charger must run
 * first; CreateXmlHeures also reads the mois and annee fields that Charger sets. The forme combo
 * chooses weekly or monthly contract hours for the employee file, and the hours-file button is
 * shown only for the monthly choice.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using System.Xml;
using BraleZo.BD;
using Newtonsoft.Json;


namespace BraleZo.ComptaPaye.PAYE.chomagePartiel
{
    public partial class Form_genere_fichier_employes_xml : Form
    {
        /// <summary>
        /// Default file names put into the save dialog before each XML export; the user can change
        /// them there.
        /// </summary>
        public const string file_employes = "employes.xml";
        public const string file_heures = "heures.xml";

        /// <summary>
        /// Set by Charger from the parsed period date and read by CreateXmlHeures; both stay 0
        /// until a load gets past the date parsing.
        /// </summary>
        int mois=0;
        int annee = 0;

        /// <summary>
        /// Tracks whether grid rows are expanded. Charger sets it to true after ExpandAll, and the
        /// expand/collapse button flips it so each click does the opposite.
        /// </summary>
        bool etendu;
        public Form_genere_fichier_employes_xml()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls handed over already exist.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        private void Raz()
        {
            try
            {
                // Preselects the previous month: the combo is zero-based, so month m sits at index
                // m-1 and the month before sits at m-2 (for example, April gives index 2, MARS).
                int mo = System.DateTime.Today.Month;
                // In January this gives -1, which leaves the month combo with no selection; the
                // year control is not changed here.
                mois_comboBox.SelectedIndex = mo - 2;

                // Index 0 is the weekly form; setting it raises SelectedIndexChanged, which hides
                // the hours-file button.
                forme_comboBox1.SelectedIndex = 0;
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Charger()
        {
            try
            {
                // Empties the grid by deleting the first row until none remain; the false argument
                // asks for no confirmation prompt.
                while(ultraGrid.Rows.Count>0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                // Builds the first day of the chosen month as a day-first string. For example,
                // index 2 and year 2021 give "01/3/2021", which the current culture must read as 1
                // March 2021. With no month selected, the string "01/0/..." fails to parse and the
                // exception goes to the catch.
                DateTime d = Convert.ToDateTime("01/" + (mois_comboBox.SelectedIndex + 1) + "/" + annee_numericUpDown1.Value);
                this.Text = "Activité partielle " + mois_comboBox.Text + " " + annee_numericUpDown1.Value;

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Kept for the hours file, which writes them as the MOIS and ANNEE elements.
                mois = d.Month;
                annee = d.Year;

                // The payroll run is matched by its exact start date.
                bd.Cmd.CommandText = "select * from paye where paye_debut_periode=@date";
                bd.AjouterParam("@date", d);
                DataTable t_paye = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(t_paye);
                // With no run for that date, the grid stays empty after the clear above.
                if (t_paye.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de paye pour la periode sélectionnée !!!");
                    return;
                }

                // Only the first matching run's paye_id is used. The same bd.Cmd serves both
                // following queries, so this parameter is added once and stays on the command,
                // alongside @date.
                bd.AjouterParam("@num_paye", Convert.ToInt32(t_paye.Rows[0]["paye_id"]));


                // Returns one row for each elem_paye line of rubric 542 to 547 in this run, joined
                // to the person, employee and job. CSP cases are tested in order: category CA
                // gives 03 before any contract test, so a CA employee on a PRO contract gets 03.
                // Then PRO gives 05, APE or APN give 04, category AM gives 02, and everything else
                // gives 01. The element amount becomes to_horaire and its hours become HINDEM.
                bd.Cmd.CommandText = " select sal_id as ID,pers_nom as NOM, pers_prenom as PRENOM, sal_num_secu as NIR "+
                " ,'FHEBD' as FORME,emp_heures_semaine as DUREE "+
                " ,case when emp_categorie='CA' then '03'  when emp_contrat='PRO' then '05'  when  emp_contrat='APE' then '04'   when  emp_contrat='APN' then '04'   when  emp_categorie='AM' then '02'  else '01'  end as CSP "+
               "  ,ep_montant as to_horaire "+
                " ,ep_heures as HINDEM  from personne join salarie on sal_pers=pers_id "+
                " join emploi on emp_num_sala=sal_id   join elem_paye on ep_sal=sal_id and ep_emploi=emp_id and ep_num_paye=@num_paye " +
                " and ep_rub>=542 and ep_rub<548  order by pers_nom,pers_prenom,emp_id ";

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable table_sal = new DataTable();
                bd.DataAdapter.Fill(table_sal);

                foreach (DataRow r in table_sal.Rows)
                {
                    // AddNew on band 0 appends a new top-level row for this result row.
                    UltraGridRow ra = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ra.Cells["ID"].Value = r["ID"];
                    ra.Cells["NOM"].Value = r["NOM"];
                    ra.Cells["PRENOM"].Value = r["PRENOM"];
                    ra.Cells["NIR"].Value = r["NIR"];
                   ra.Cells["DUREE"].Value = r["DUREE"];
                    ra.Cells["CSP"].Value = r["CSP"];
                    
                    ra.Cells["to_horaire"].Value = r["to_horaire"];
                    ra.Cells["HINDEM"].Value = r["HINDEM"];

                    // Amount is the hourly rate times the hours, rounded to 2 decimals with
                    // midpoints away from zero; for example, 10.125 × 7 = 70.875 gives 70.88. A
                    // null rate or null hours makes Convert.ToDecimal throw, which ends the load
                    // in the catch.
                    ra.Cells["Montant"].Value = Math.Round(Convert.ToDecimal(r["to_horaire"]) * Convert.ToDecimal(r["HINDEM"]),2,MidpointRounding.AwayFromZero);
                }

                // Reads rubric 400 lines (start date, end date and hours) for every employee of
                // the run at once; they are then filtered in memory for each parent row.
                bd.Cmd.CommandText = "select ep_sal, ep_dat1,ep_dat2,ep_heures from elem_paye where ep_rub=400 and ep_num_paye=@num_paye";
                DataTable t_heures = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(t_heures);

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Band.Index == 0)
                    {
                        // Bands[1].AddNew creates the child under the active row, so each parent
                        // is activated first to put its periods beneath it.
                        row.Activate();
                       // Filters on the employee id text. An employee who has several parent rows
                       // gets the same periods under each of them.
                       foreach (DataRow r in t_heures.Select("ep_sal=" + row.Cells["ID"].Text))
                        {
                            UltraGridRow row2 = ultraGrid.DisplayLayout.Bands[1].AddNew();
                            // Dates are stored as short date strings, not DateTime values.
                            row2.Cells["DEBUT"].Value = Convert.ToDateTime(r["ep_dat1"]).ToShortDateString();
                            row2.Cells["FIN"].Value = Convert.ToDateTime(r["ep_dat2"]).ToShortDateString();
                            row2.Cells["DUREE"].Value = r["ep_heures"];
                        }
                    }
                }

                if (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Activate();
                }
                // Shows the children of every row, so etendu is set to true to match.
                ultraGrid.Rows.ExpandAll(true);
                etendu = true;
            }catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Returns true only when the user confirms the dialog and the file is written. Cancelling
        /// returns false without any message.
        /// </summary>
        public bool EnregistrerEmployes()
        {
            try
            {
                this.saveFileDialog1.FileName = file_employes;
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (CreateXmlEmployes())
                    {
                        MessageBox.Show("Enregistrement effectué avec succès!");
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (DbException er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }
        /// <summary>
        /// Writes FICHIER &gt; LISTESALARIE, with one SALARIE element for each top-level grid row.
        /// A null encoding makes XmlTextWriter write UTF-8.
        /// </summary>
        private bool CreateXmlEmployes()
        {
            XmlTextWriter xr = null;
            try
            {
                xr = new XmlTextWriter(saveFileDialog1.FileName, null);
                xr.Formatting = System.Xml.Formatting.Indented;
                xr.Indentation = 6;
                xr.Namespaces = false;

                xr.WriteStartDocument();
                xr.WriteStartElement("FICHIER");


                xr.WriteStartElement("", "LISTESALARIE", "");
                // ultraGrid.Rows holds only top-level rows, so child period rows are never
                // written; an employee with several parent rows appears once for each.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    xr.WriteStartElement("", "SALARIE", "");

                    xr.WriteStartElement("", "SALCODENIR", "");
                    xr.WriteString(row.Cells["NIR"].Text.Trim());
                    xr.WriteEndElement();

                    xr.WriteStartElement("", "SALNOM", "");
                    xr.WriteString(row.Cells["NOM"].Text.Trim());
                    xr.WriteEndElement();

                    xr.WriteStartElement("", "SALPRENOM", "");
                    xr.WriteString(row.Cells["PRENOM"].Text.Trim());
                    xr.WriteEndElement();

                    xr.WriteStartElement("", "SALCSP", "");
                    xr.WriteString(row.Cells["CSP"].Text.Trim());
                    xr.WriteEndElement();
                    
                    // Weekly form: the contract weekly hours are copied as shown and tagged FHEBD.
                    if (forme_comboBox1.SelectedIndex == 0)// heures semaine
                    {
                        xr.WriteStartElement("", "DISDUREECONTRACT", "");
                        xr.WriteString(row.Cells["DUREE"].Text.Trim());
                        xr.WriteEndElement();

                        xr.WriteStartElement("", "DISFORMEAMENAGEMENT", "");
                        xr.WriteString("FHEBD");
                        xr.WriteEndElement();

                    }
                    else if (forme_comboBox1.SelectedIndex == 1)// heures mois
                    {
                        // Monthly form: weekly hours are converted with 52/12 and rounded to 2
                        // decimals; for example, 35 × 52 / 12 = 151.666… is written as 151.67.
                        // Empty DUREE text throws, and the catch returns false. When neither index
                        // is selected, no duration or form element is written.
                        decimal duree =Math.Round(Convert.ToDecimal(row.Cells["DUREE"].Text.Trim()) * 52 / 12,2,MidpointRounding.AwayFromZero);
                        xr.WriteStartElement("", "DISDUREECONTRACT", "");
                        xr.WriteString(duree.ToString("0.00"));
                        xr.WriteEndElement();

                        xr.WriteStartElement("", "DISFORMEAMENAGEMENT", "");
                        xr.WriteString("FMENS");
                        xr.WriteEndElement();

                    }



                    // The rate is written as the cell's displayed text, trimmed.
                    xr.WriteStartElement("", "DISTXHORAIRE", "");
                    xr.WriteString(row.Cells["to_horaire"].Text.Trim());
                    xr.WriteEndElement();

                    xr.WriteEndElement();
                }
                xr.WriteEndElement();


                xr.WriteEndElement();
                // The finally block closes the writer again, so the file handle is released even
                // when an exception stops the write partway.
                xr.Flush();
                xr.Close();
                return true;
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                if (xr != null)
                    xr.Close();
            }
        }

        /// <summary>
        /// Same dialog flow as EnregistrerEmployes, but for the hours file; it is reached only
        /// through the button shown for the monthly form.
        /// </summary>
        private bool GenererHeures()
        {
            try
            {
                this.saveFileDialog1.FileName = file_heures;
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (CreateXmlHeures())
                    {
                        MessageBox.Show("Enregistrement effectué avec succès!");
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (DbException er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }
        /// <summary>
        /// Writes FICHIER with MOIS, ANNEE and LISTESALARIE. For each top-level row it writes the
        /// NIR, the monthly duration, the FMENS form and the hours to pay.
        /// </summary>
        private bool CreateXmlHeures()
        {
            XmlTextWriter xr = null;
            try
            {
                xr = new XmlTextWriter(saveFileDialog1.FileName, null);
                xr.Formatting = System.Xml.Formatting.Indented;
                xr.Indentation = 6;
                xr.Namespaces = false;

                xr.WriteStartDocument();
                xr.WriteStartElement("FICHIER");

                xr.WriteStartElement("", "MOIS", "");
                // Two-digit month; for example, 3 is written as "03".
                xr.WriteString(mois.ToString("00"));
                xr.WriteEndElement();


                xr.WriteStartElement("", "ANNEE", "");
                xr.WriteString(annee.ToString());
                xr.WriteEndElement();

                xr.WriteStartElement("", "LISTESALARIE", "");
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    xr.WriteStartElement("", "SALARIE", "");

                    xr.WriteStartElement("", "SALCODENIR", "");
                    xr.WriteString(row.Cells["NIR"].Text.Trim());
                    xr.WriteEndElement();

                    // Always uses the monthly conversion, whatever the combo shows; for example,
                    // 39 weekly hours give 169.00.
                    decimal duree = Math.Round(Convert.ToDecimal(row.Cells["DUREE"].Text.Trim()) * 52 / 12, 2, MidpointRounding.AwayFromZero);
                    xr.WriteStartElement("", "DUREECONTRACTUELLE", "");
                    xr.WriteString(duree.ToString("0.00"));
                    xr.WriteEndElement();

                    xr.WriteStartElement("", "FORMEAMENAGEMENT", "");
                    xr.WriteString("FMENS");
                    xr.WriteEndElement();

                    xr.WriteStartElement("", "TOTALDESHEURESAINDEMNISERDANSLEMOIS", "");
                    xr.WriteString(row.Cells["HINDEM"].Text.Trim());
                    xr.WriteEndElement();
                    xr.WriteEndElement();


                }
                xr.WriteEndElement();


                xr.WriteEndElement();
                xr.Flush();
                xr.Close();
                return true;
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                if (xr != null)
                    xr.Close();
            }
        }
        private void Imprimer()
        {
            try
            {
                // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                ultraGridPrintDocument1.Grid = this.ultraGrid;

                int marge = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;


                // The header reuses the form title, which Charger sets to the chosen month and
                // year.
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = (ultraGridPrintDocument1.DocumentName);
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                // Landscape is set on the dialog's printer settings before it opens and again on
                // the document before printing, so the printout stays landscape after the dialog.
                printDialog1.PrinterSettings.DefaultPageSettings.Landscape = true;
                printDialog1.Document = this.ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.DefaultPageSettings.Landscape = true;
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Excel()
        {
            try
            {
                // The form title, with slashes replaced, becomes the proposed workbook name,
                // because a slash is not allowed in a file name.
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formulas are turned off, so cells are exported as values.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// KeyPreview is on, so the form receives Ctrl+P (print) and Ctrl+X (Excel) before the
        /// focused control does.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try{
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }catch(Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Pressing Enter moves focus to the next control by sending a Tab key.
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            EnregistrerEmployes();
        }

        private void Form_genere_fichier_employes_xml_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void Heures_toolStripButton1_Click(object sender, EventArgs e)
        {
            GenererHeures();
        }

        private void Forme_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The hours-file button is shown only for the monthly form, since the hours file
                // always writes monthly durations.
                if (forme_comboBox1.SelectedIndex == 0)// heures semaine
                {
                    heures_toolStripButton1.Visible = false;
                }
                else
                {
                    heures_toolStripButton1.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void etendre_toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles between collapsing and expanding every row, including child rows.
                if(etendu)
                {
                    ultraGrid.Rows.CollapseAll(true);
                    etendu = false;
                }
                else
                {
                    ultraGrid.Rows.ExpandAll(true);
                    etendu = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens a new info form without blocking this one; each click opens another instance.
            Form_info_indem f = new Form_info_indem();
            f.Show();
        }
    }
}
