/*
 * Lists clients whose unlettered ledger entries leave a positive debit balance, with those entries
 * as child rows, and lets the user narrow the list by period, print it, export it to Excel and
 * open reminder letters. Load calls Raz, which fills the client_debiteur and
 * detail_solde_cli_non_let tables of dataSet_2. Outside caisse mode it uses an inline SQL query;
 * in caisse mode it uses table adapters. The grid is bound to client_debiteur through the binding
 * source and computes Solde as Impayé minus regle. The OK button calls Charger, which reruns the
 * SQL limited to the chosen dates, and both loaders sum the top-level rows into the total label
 * that Imprimer reuses as its footer.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using System.Globalization;

namespace BraleZo.GestionCommerciale.clients
{
    public partial class Form_liste_cli_deb : Form
    {
        public Form_liste_cli_deb()
        {
            InitializeComponent();
            // Appliquer_couleur is given the form after InitializeComponent, so every designer
            // control already exists when it runs.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

        }
        /// <summary>
        /// Default start of the period; impr_relance compares the start editor against it to decide
        /// whether a reminder gets a period at all.
        /// </summary>
        DateTime debdefaut = Convert.ToDateTime("01/01/2000");
        /// <summary>
        /// Captured once when the form is built; the print title uses this day, not the selected
        /// period, so a form left open past midnight keeps the earlier day.
        /// </summary>
        DateTime dati = DateTime.Today;
        /// <summary>
        /// True while all rows are expanded; Detail flips it and Imprimer reads it to pick the
        /// print view.
        /// </summary>
        private bool _detail =false;
        
        /// <summary>
        /// Initial load: resets the period editors, fills both tables with no date restriction,
        /// totals the balances and hides toolbar buttons the user has no right to use.
        /// </summary>
        private void Raz()
        {
            try
            {
                BraleZo.BD.ClassBD _bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                                                   (Class_var.Get_catalog()),
                                                   (Class_var.Get_serveur()),
                                                    (Class_var.Get_instance()));



       

                // These values do not filter this load, because the queries below have no date
                // condition; they also make impr_relance treat the period as unrestricted until a
                // date is changed.
                deb_ultraDateTimeEditor1.DateTime = debdefaut;
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;

                // Outside caisse mode the debtor list comes from the inline SQL below; in caisse
                // mode it comes from the typed table adapters.
                if (!Class_params.caisse)
                {

                    
                    // Sums unlettered client entries per client, with debits positive and credits
                    // negative, skipping the AN journal and entries with ec_exo_cpt set; lettrage
                    // counts as absent when it is null, empty, or one or two spaces. HAVING keeps
                    // only positive sums: debits of 150 and a credit of 40 give Impayé 110 and the
                    // client is listed, while 50 against 80 gives -30 and the client is dropped. A
                    // person with no matching entry has a NULL sum and is dropped too. regle is a
                    // constant 0.
                    string requete = "select pers_nom,pers_prenom,pers_id," +
    "personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,  " +
    "personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost,  personne.pers_BDIS, " +
      "client_credit.cc_pers, client_credit.cc_id,  " +
   "client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,  " +
    "client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,  " +
    "client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,  " +
    "(SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END)  ) AS Impayé , (0)as regle " +
     " , vend_libelle as Vendeur " +
" FROM personne " +

" LEFT OUTER JOIN " +
 " client_credit ON personne.pers_id = client_credit.cc_pers  " +
  
" LEFT OUTER JOIN ecriture_client ON ecriture_client.ec_client = client_credit.cc_id  " +
" AND ecriture_client.ec_exo_cpt IS NULL and ec_journal <> 'AN' "+
 " and(ec_lettrage is null or ec_lettrage = '' or ec_lettrage = '  ' or ec_lettrage = ' ') "+
 " left join vendeur_client on vc_client=cc_id left join vendeur on vend_id=vc_vendeur "+


" GROUP BY personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,   " +
"personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, " +
"client_credit.cc_pers, client_credit.cc_id, ec_client,  " +
  "client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,   " +
   "client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,   " +
   "client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,vend_libelle " +
 " having  SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) > 0 " +
" ORDER BY personne.pers_nom, personne.pers_prenom";

                    // With client_gene the entries come from ecriture_comptable matched on the
                    // client's account cc_poste, instead of ecriture_client matched on cc_id; the
                    // rest of the query is unchanged.
                    if (Class_params.client_gene)
                    {
                        requete = "select pers_nom,pers_prenom,pers_id," +
    "personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,  " +
    "personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost,  personne.pers_BDIS, " +
      "client_credit.cc_pers, client_credit.cc_id,  " +
   "client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,  " +
    "client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,  " +
    "client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,  " +
    "(SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END)  ) AS Impayé , (0)as regle " +
     " , vend_libelle as Vendeur " +
" FROM personne " +

" LEFT OUTER JOIN " +
 " client_credit ON personne.pers_id = client_credit.cc_pers  " +

" LEFT OUTER JOIN ecriture_comptable ON ec_poste=cc_poste  " +
" AND ec_exo_cpt IS NULL and ec_journal <> 'AN' " +
 " and(ec_lettrage is null or ec_lettrage = '' or ec_lettrage = '  ' or ec_lettrage = ' ') " +
  " left join vendeur_client on vc_client=cc_id left join vendeur on vend_id=vc_vendeur " +


" GROUP BY personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,   " +
"personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, " +
"client_credit.cc_pers, client_credit.cc_id, ec_client,  " +
  "client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,   " +
   "client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,   " +
   "client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,vend_libelle " +
 " having  SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) > 0 " +
" ORDER BY personne.pers_nom, personne.pers_prenom";
                    }



                    _bd.Cmd.CommandText = requete;

                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    // Nothing is cleared first; Raz runs only from Load, while the tables are
                    // still empty.
                    _bd.DataAdapter.Fill(this.dataSet_2.client_debiteur);

                    // Loads the child rows shown under each client (date, libellé, débit, crédit,
                    // référence) through the adapter's non-caisse query.
                    this.detail_solde_cli_non_letTableAdapter1.FillBySansCaisse(this.dataSet_2.detail_solde_cli_non_let);
                }
                else
                {
                    // In caisse mode with immediate invoicing, the user is warned that unclosed
                    // caisses are left out, and the load still goes ahead.
                    if (Class_params._facturation_immediate)
                    {
                        MessageBox.Show("Ce menu ne tient pas compte des caisses non cloturées");
                    }
                    this.client_debiteurTableAdapter.Fill(this.dataSet_2.client_debiteur);
                    this.detail_solde_cli_non_letTableAdapter1.Fill(dataSet_2.detail_solde_cli_non_let);
                }


              // Sums Impayé minus regle over the grid's top-level rows only, so child entry rows
              // never add to it. With Impayé values of 110 and 25 and regle 0, the label shows a
              // total of 135, formatted with the current culture's separators. A null regle is
              // skipped rather than converted.
              decimal _ctot = 0;              
              foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid1.Rows)
              {
                  _ctot += Convert.ToDecimal(rw.Cells["Impayé"].Value);
                  if (rw.Cells["regle"].Value != DBNull.Value)
                  {
                      _ctot -= Convert.ToDecimal(rw.Cells["regle"].Value);
                  }
                 
              }
              tot_ultraLabel1.Text = "Total : " + _ctot.ToString("N", CultureInfo.CurrentCulture);






                // Each right is read from tab_droits and cast to bool; a false value hides the
                // matching toolbar button.
                if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_suivi_debiteurs_imprimer"])
                {
                    impr_toolStripButton1.Visible = false;
                }
                if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_suivi_debiteurs_affich_ecr"])
                {
                    detail_toolStripButton1.Visible = false;
                }

                if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_suivi_debiteurs_courrier"])
                {
                    toolStripButton1.Visible = false;
                }

            }
            catch (Exception ex)
            {
                // Reports the full exception text with the company name and Program.maj; nothing
                // is rethrown, so the form stays open with whatever was already loaded.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// Reloads both tables for the period in the editors, then recomputes the total; it runs
        /// when OK is clicked.
        /// </summary>
        private void Charger()
        {
            try
            {
                BraleZo.BD.ClassBD _bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                                                   (Class_var.Get_catalog()),
                                                   (Class_var.Get_serveur()),
                                                    (Class_var.Get_instance()));
                DateTime _ft = fin_ultraDateTimeEditor1.DateTime;
                DateTime _debdate=deb_ultraDateTimeEditor1.DateTime.Date;

                // The end bound is exclusive and set to the day after the chosen end date, so the
                // whole end day counts. An end of the 15th at 16:30 becomes the 16th at 00:00, and
                // entries at any time on the 15th pass ec_date_ecr<@fin. The start is cut to
                // midnight and is inclusive.
                DateTime _datefin = _ft.Date.AddDays(1);
                _bd.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                _bd.AjouterParam("@fin", _datefin);
                // Same query as in Raz plus the date window on the joined entries, so a client is
                // listed only if its unlettered entries inside the period sum above zero.
                string requete = "select pers_nom,pers_prenom,pers_id," +
"personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,  " +
"personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost,  personne.pers_BDIS, " +
  "client_credit.cc_pers, client_credit.cc_id,  " +
"client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,  " +
"client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,  " +
"client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,  " +
"(SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END)  ) AS Impayé , (0)as regle " +
 " , vend_libelle as Vendeur " +
" FROM personne " +

" LEFT OUTER JOIN " +
" client_credit ON personne.pers_id = client_credit.cc_pers  " +

" LEFT OUTER JOIN ecriture_client ON ecriture_client.ec_client = client_credit.cc_id  " +
" AND ecriture_client.ec_exo_cpt IS NULL and ec_journal <> 'AN' " +
" and(ec_lettrage is null or ec_lettrage = '' or ec_lettrage = '  ' or ec_lettrage = ' ') " +
" and ec_date_ecr<@fin  and ec_date_ecr>=@deb " +
" left join vendeur_client on vc_client=cc_id left join vendeur on vend_id=vc_vendeur " +


" GROUP BY personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,   " +
"personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, " +
"client_credit.cc_pers, client_credit.cc_id, ec_client,  " +
"client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,   " +
"client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,   " +
"client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,vend_libelle " +
" having  SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) > 0 " +
" ORDER BY personne.pers_nom, personne.pers_prenom";

                // client_gene variant matching entries by cc_poste, with the same date window.
                if (Class_params.client_gene)
                {
                    requete = "select pers_nom,pers_prenom,pers_id," +
    "personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,  " +
    "personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost,  personne.pers_BDIS, " +
      "client_credit.cc_pers, client_credit.cc_id,  " +
   "client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,  " +
    "client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,  " +
    "client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,  " +
    "(SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END)  ) AS Impayé , (0)as regle " +
     " , vend_libelle as Vendeur " +
" FROM personne " +

" LEFT OUTER JOIN " +
 " client_credit ON personne.pers_id = client_credit.cc_pers  " +

" LEFT OUTER JOIN ecriture_comptable ON ec_poste = cc_poste  " +
" AND ec_exo_cpt IS NULL and ec_journal <> 'AN' " +
 " and(ec_lettrage is null or ec_lettrage = '' or ec_lettrage = '  ' or ec_lettrage = ' ') " +
 "and ec_date_ecr<@fin  and ec_date_ecr>=@deb " +
  " left join vendeur_client on vc_client=cc_id left join vendeur on vend_id=vc_vendeur " +


" GROUP BY personne.pers_id, personne.pers_nom, personne.pers_prenom, personne.pers_civ, personne.pers_tel, personne.pers_gsm, personne.pers_fax,   " +
"personne.pers_email, personne.pers_adr1, personne.pers_adr2, personne.pers_cpost, personne.pers_BDIS, " +
"client_credit.cc_pers, client_credit.cc_id, ec_client,  " +
  "client_credit.cc_poste, client_credit.cc_detail, client_credit.cc_douteux, client_credit.cc_caution, client_credit.cc_a_facturer, client_credit.cc_impaye,   " +
   "client_credit.cc_deja_facture, client_credit.cc_carb, client_credit.cc_remarque, client_credit.cc_nb_fac, client_credit.cc_verrou,   " +
   "client_credit.cc_suivi_vehic, client_credit.cc_date_verrou, client_credit.cc_type, client_credit.cc_actif,vend_libelle " +
 " having  SUM(CASE WHEN ec_deb_cred = 'D' THEN ec_montant ELSE - ec_montant END) > 0 " +
" ORDER BY personne.pers_nom, personne.pers_prenom";
                }


    _bd.Cmd.CommandText = requete;
 
  _bd.DataAdapter.SelectCommand = _bd.Cmd;
  // Both tables are cleared before filling, so clicking OK again replaces the previous period's
  // rows instead of adding to them.
  this.dataSet_2.client_debiteur.Clear();
  _bd.DataAdapter.Fill(this.dataSet_2.client_debiteur);
  this.dataSet_2.detail_solde_cli_non_let.Clear();
         // Child rows for the same window; the end bound is passed before the start.
         this.detail_solde_cli_non_letTableAdapter1.FillBySansCaisseDate(this.dataSet_2.detail_solde_cli_non_let,_datefin,_debdate);
            

                // Same total as in Raz, recomputed from the reloaded top-level rows.
                decimal _ctot = 0;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid1.Rows)
                {
                    _ctot += Convert.ToDecimal(rw.Cells["Impayé"].Value);
                    if (rw.Cells["regle"].Value != DBNull.Value)
                    {
                        _ctot -= Convert.ToDecimal(rw.Cells["regle"].Value);
                    }

                }
                tot_ultraLabel1.Text = "Total : " + _ctot.ToString("N", CultureInfo.CurrentCulture);


            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// Toggles between all rows expanded, which shows each client's unlettered entries, and all
        /// rows collapsed. The true argument makes this reach every nested level, and the button
        /// text names the action the next click will take.
        /// </summary>
        private void Detail()
        {
            try
            {
                if (_detail)
                {
                    _detail = false;
                    detail_toolStripButton1.Text = "Détail";
                    ultraGrid1.Rows.CollapseAll(true);
                }
                else
                {
                    _detail = true;
                    detail_toolStripButton1.Text = "Cacher les écritures non lettrées";
                    ultraGrid1.Rows.ExpandAll(true);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }




        /// <summary>
        /// Prints the grid with a title built from dati and the current total as the footer.
        /// </summary>
        private void Imprimer()
        {
            try
            {

               

                // With rows collapsed the print uses MultiBand view; after printing, the grid is
                // set to SingleBand whatever view it had before.
                if (!_detail)
                {
                    ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.MultiBand;
                }

                ultraGridPrintDocument1.DocumentName = "Liste des clients débiteurs au " + dati.ToShortDateString();
                ultraGridPrintDocument1.Header.TextCenter = "Liste des clients débiteurs au " + dati.ToShortDateString();
                ultraGridPrintDocument1.Footer.TextRight = tot_ultraLabel1.Text;
                // Printing follows the print document's designer settings: grayscale, fitted to
                // one page wide.
                ultraGridPrintDocument1.Print();

                ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
               

            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens one reminder form per selected client row; child-band rows are skipped, because
        /// only band 0 holds clients and carries cc_id.
        /// </summary>
        private void impr_relance()
        {
            try
            {

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid1.Selected.Rows)
                {
                    if (rw.Band.Index == 0)
                    {
                        // The comparison includes the time of day. While both editors still hold
                        // Raz's values, the reminder gets no period; otherwise it gets both dates
                        // cut to midnight. DateTime.Today is read again here, so after midnight
                        // the old end value no longer matches and the dates are passed.
                        if(deb_ultraDateTimeEditor1.DateTime== debdefaut && fin_ultraDateTimeEditor1.DateTime==DateTime.Today)
                        {
                            Form_edit_relance edit = new Form_edit_relance(Convert.ToInt32(rw.Cells["cc_id"].Value),suiv_faccheckBox1.Checked);
                            edit.Show();
                        }
                        else {
                            Form_edit_relance edit = new Form_edit_relance(Convert.ToInt32(rw.Cells["cc_id"].Value), deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date, suiv_faccheckBox1.Checked);
                            edit.Show();
                        }
                 
                    }



                }
 

            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// Asks for a file name, proposed from the form title passed through NormaliserNomFichier,
        /// and exports the grid there; cancelling the dialog exports nothing.
        /// </summary>
        private void Excel()
        {
            try
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter excelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                    // Values are written instead of formulas, so the computed Solde column arrives
                    // as plain numbers.
                    excelExporter1.ExportFormulas = false;

                    excelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);

                }
             
                
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }




        #region "EVENEMENTS"
       

        private void Form_liste_cli_deb_Load(object sender, EventArgs e)
        {

            // Loads the data once, when the form is first shown.
            Raz();
           

        }
  
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        
        /// <summary>
        /// The form sees keys before the focused control because KeyPreview is set; Ctrl+P prints
        /// and Ctrl+X exports.
        /// </summary>
        private void Form_liste_cli_deb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control)
            {
                Imprimer();

            }
            if (e.KeyCode == Keys.X && e.Control)
            {
                Excel();
            }
        }

        private void detail_toolStripButton1_Click(object sender, EventArgs e)
        {
            Detail();
        }


        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Runs the reminder routine, which acts on the current row selection and not only on
            // the double-clicked row.
            impr_relance();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            impr_relance();
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Shared by both date editors: Return sends a Tab, so focus moves to the next control in
        /// tab order.
        /// </summary>
        private void Deb_ultraDateTimeEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shared Enter handler for both editors; selecting all the text lets a typed date replace
        /// the old one. Any failure is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
