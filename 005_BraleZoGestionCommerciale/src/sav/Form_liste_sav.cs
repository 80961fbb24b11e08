/*
 * Lists after-sales tickets in a grid bound to the liste_sav table, and lets the user open, print
 * or export them. On load, raz fills the situation and brand lookup tables, then fills the list
 * with one of two queries: tickets in the situation named by situ when built with nvo true, or
 * otherwise tickets that are not closed, which it then colours by date rules. Double-clicking a
 * row opens a detail form chosen by fs_gros_electro. Closing that form calls raz again only while
 * _modif is true. voir_tout switches to closed tickets and clears _modif. Every action reports
 * exceptions through RecupErreur.ClassErreur.Erreur instead of rethrowing.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Drawing;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;

namespace BraleZo.GestionCommerciale.sav
{
    public partial class Form_liste_sav : Form
    {
        public Form_liste_sav()
        {
            InitializeComponent();
            // All three constructors run the same two steps and differ only in the field they set
            // afterwards.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        #region AFFICHAGE
        /// <summary>
        /// In nvo mode this label is looked up by ss_libelle to get a situation id. Otherwise it is
        /// compared with each row's displayed fs_situation text to paint matching rows green.
        /// </summary>
        string situ = "A TRAITER";
        /// <summary>
        /// Passed to each detail form opened from the list and checked before reloading when one
        /// closes; only voir_tout sets it to false.
        /// </summary>
        bool _modif = true;
        #endregion

        /// <summary>
        /// Only the test _agence &gt; 0 is used; the fs_id range itself comes from
        /// ComptaPaye.Class_agence.ag_id, not from this value.
        /// </summary>
        int _agence;
        public Form_liste_sav(int agence)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this._agence = agence;
        }
        bool _nvo;
        public Form_liste_sav(bool nvo)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this._nvo = nvo;
        }
        private void raz()
        {
            try
            {
                // The lookup tables are filled first because the nvo branch reads situation_sav
                // and the grid's brand and situation columns display through these tables.
                situation_savTableAdapter.Fill(dataSet_sav.situation_sav);
                marqueTableAdapter.Fill(dataSet_sav.marque);
                if (_nvo && situ.Trim() != "")
                {
                    Text = "LISTE DES NOUVEAUX SAV NON TRAITES";
                    // If no situation has this exact label, the [0] index throws, and the catch
                    // below reports it without loading any list.
                    short tt = Convert.ToInt16(dataSet_sav.situation_sav.Select("ss_libelle='" + situ + "'")[0]["ss_id"]);
                    liste_savTableAdapter.FillBy_situation(dataSet_sav.liste_sav, tt);
                    if (dataSet_sav.liste_sav.Rows.Count == 0)
                    {
                        // With no matching ticket the form disposes itself, so it closes instead
                        // of showing an empty list.
                        Dispose();
                    }
                }
                else
                {
                    liste_savTableAdapter.FillBy_non_cloture(dataSet_sav.liste_sav);
                    // Later rules overwrite earlier colours. A ticket whose situation text equals
                    // situ stays green only if no orange or red rule also matches it.
                    foreach (UltraGridRow ligne in ultraGrid.Rows)
                    {
                        if (ligne.Cells["fs_situation"].Text == situ)
                        {
                            ligne.Appearance.BackColor = Color.SpringGreen;
                        }
                        // Small-appliance ticket ("N") returned by the supplier but not yet
                        // collected by the customer. With a return on the 1st, 1 + 15 = 16, so the
                        // row turns orange from the 17th on, not on the 16th.
                        if (ligne.Cells["fs_gros_electro"].Value.ToString().ToUpper() == "N" && ligne.Cells["fs_date_retour_fourn"].Value != DBNull.Value && ligne.Cells["fs_date_recup_cli"].Value == DBNull.Value)
                        {
                            if (Convert.ToDateTime(ligne.Cells["fs_date_retour_fourn"].Value).AddDays(15) < DateTime.Today)
                            {
                                ligne.Appearance.BackColor = Color.Orange;
                            }
                        }
                        // Large-appliance ticket ("O") that has an intervention date but no
                        // collection date turns orange once 15 days have passed since the
                        // intervention.
                        if (ligne.Cells["fs_gros_electro"].Value.ToString().ToUpper() == "O" && ligne.Cells["fs_date_intervention"].Value != DBNull.Value && ligne.Cells["fs_date_recup_cli"].Value == DBNull.Value)
                        {
                            if (Convert.ToDateTime(ligne.Cells["fs_date_intervention"].Value).AddDays(15) < DateTime.Today)
                            {
                                ligne.Appearance.BackColor = Color.Orange;
                            }
                        }
                        // Large-appliance ticket still without an intervention turns red once more
                        // than 3 days have passed since the request, overriding any earlier
                        // colour.
                        if (ligne.Cells["fs_gros_electro"].Value.ToString().ToUpper() == "O" && ligne.Cells["fs_date_intervention"].Value == DBNull.Value)
                        {
                            if (Convert.ToDateTime(ligne.Cells["fs_date_demande"].Value).AddDays(3) < DateTime.Today)
                            {
                                ligne.Appearance.BackColor = Color.Red;
                            }
                        }
                    }
                }

                if (_agence > 0)
                {
                    int cc = 100000;
                    int ag = ComptaPaye.Class_agence.ag_id * cc;
                    int ag1 = (ComptaPaye.Class_agence.ag_id + 1) * cc;
                    // For example, ag_id 3 keeps fs_id values from 300000 up to 399999. The filter
                    // stays on the binding source, so later refills keep it.
                    listesavBindingSource.Filter = "fs_id>=" + ag.ToString() + " and fs_id<" + ag1.ToString();
                }





            }
            catch (Exception ex)
            {
                // The report carries the full exception text plus the company short name and
                // program version.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }


        }

        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and shows no dialog.
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int mg = 40; //marge de l'impression par défaut 100
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mg;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mg;
                    ultraGridPrintDocument1.DocumentName = Text;
                    // The page header reuses the window title, so it tells which list was printed
                    // (open, new or closed tickets).
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }

                }




            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }

        }

        private void Excel()
        {
            try
            {
                // The window title becomes the file name, with "/" turned into "_" because it is
                // not allowed in Windows file names; "LISTE SAV" gives "LISTE SAV.xlsx".
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        private void colonnes()
        {
            try
            {
                // The column chooser receives the grid itself and is shown non-modally, so its
                // changes apply to this grid.
                ComptaPaye.DIVERS.Form_affichage_colonnes af = new ComptaPaye.DIVERS.Form_affichage_colonnes(ultraGrid);
                af.Show();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }


        private void selectionner()
        {
            try
            {
                // Needs an active row that is also selected; the grid's RowSelect click action
                // normally makes both true on click.
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected == true)
                {
                    UltraGridRow li = ultraGrid.ActiveRow;
                    // Only "O" opens the large-appliance form; any other value, including empty,
                    // opens the small-appliance form.
                    if (li.Cells["fs_gros_electro"].Value.ToString().ToUpper() == "O")
                    {


                        Form_fiche_sav_gros_electro ap = new Form_fiche_sav_gros_electro(Convert.ToInt32(li.Cells["fs_id"].Value), _modif);
                        // The detail form may dispose itself while being built, so only a live
                        // form gets the close handler and is shown.
                        if (!ap.IsDisposed)
                        {
                            ap.FormClosed += gros_FormClosed;
                            // The detail form joins the same MDI parent when this list is itself
                            // an MDI child.
                            if (MdiParent != null) ap.MdiParent = MdiParent;
                            ap.Show();

                        }
                    }
                    else
                    {
                        Form_fiche_sav_petit_electro ap = new Form_fiche_sav_petit_electro(Convert.ToInt32(li.Cells["fs_id"].Value), _modif);
                        if (!ap.IsDisposed)
                        {
                            ap.FormClosed += gros_FormClosed;
                            if (MdiParent != null) ap.MdiParent = MdiParent;
                            ap.Show();

                        }
                    }



                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);

            }



        }

        private void gros_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The list is reloaded only when _modif is true, that is while the editable list of
            // open tickets is shown.
            if (_modif)
            {
                raz();
            }
        }

        private void voir_tout()
        {
            try
            {
                // ClearBeforeFill replaces the open tickets with closed ones. No row colouring is
                // applied in this mode, and the yellow gradient marks the read-only view.
                liste_savTableAdapter.FillBy_cloture(dataSet_sav.liste_sav);
                // From now on, detail forms receive false and closing them no longer reloads the
                // list.
                _modif = false;
                Text = "LISTE DES FICHES SAV CLOTUREES";
                this.ultraGroupBox2.ContentAreaAppearance.BackColor2 = Color.Yellow;
                ultraGroupBox5.ContentAreaAppearance.BackColor2 = Color.Yellow;

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);

            }
        }


        /// <summary>
        /// imprimmer le technique des lignes sélectionnées
        /// </summary>
        private void ImprimSel()
        {
            try
            {
                // Each selected row opens its own sheet form, shows it and prints it, so several
                // selected rows give several print jobs and windows.
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    if (ligne.Selected)
                    {
                        int fs_id = Convert.ToInt32(ligne.Cells["fs_id"].Value);
                        // Passed as 0 to the large-appliance sheet only; the small-appliance sheet
                        // takes just the ticket id.
                        int centavant = 0;
                        if (ligne.Cells["fs_gros_electro"].Value.ToString().ToUpper() == "O")
                        {
                            Form_edit_fiche_tech_gros_electro fo = new Form_edit_fiche_tech_gros_electro(fs_id, centavant);
                            fo.Show();
                            fo.Imprimer(true, 1);
                        }
                        else
                        {
                            Form_edit_fiche_tech_petit_electro fp = new Form_edit_fiche_tech_petit_electro(fs_id);
                            fp.Show();
                            fp.Imprimer(true, 1);
                        }


                    }
                }




            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        #region EVENTS



        private void Form_liste_sav_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void Form_liste_sav_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview, so these shortcuts reach the form even while the
                // grid has focus.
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



            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }



        private void col_toolStripButton1_Click(object sender, EventArgs e)
        {
            colonnes();

        }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            selectionner();
        }


        /// <summary>
        /// Nothing is released or saved when the form closes.
        /// </summary>
        private void Form_liste_sav_FormClosed(object sender, FormClosedEventArgs e)
        {

        }




        private void situ_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_situation frm = new Form_situation();
                frm.ShowDialog();
                // After the modal dialog closes, the situation table is refilled so the SITUATION
                // dropdown shows new entries; the ticket list is not reloaded.
                situation_savTableAdapter.Fill(dataSet_sav.situation_sav);
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void tout_toolStripButton1_Click(object sender, EventArgs e)
        {
            voir_tout();

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ImprimSel();
        }


        #endregion

    }
}
