/*
 * Lets a user build or edit a supplier model that maps invoice fields to labels found on a scanned
 * document, then saves it. One constructor takes a supplier name and an Amazon Textract
 * ExpenseDocument: it fills a dropdown with the label texts of the document's first line item. The
 * other takes a model id and prefills every field from the stored model. In both cases the grid
 * shows seven fixed field names, each beside an editable label column. On Valider, ValiderModele
 * rejects duplicate mappings, builds and saves a Modele_fournisseur_doc_attente, adds it to the
 * shared list in Params and closes the form, leaving Enregistrement_success and Nouveau_modele for
 * the caller to read.
 */
using BraleZo.GestionFacture;
using BraleZo.GestionFacture.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Amazon.Textract.Model;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionFacture.Form
{
    public partial class FormCreationModel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true only after EnregistrerModele returns without throwing; it stays false if the
        /// user closes the form without a successful save or if saving fails.
        /// </summary>
        public bool Enregistrement_success;
        /// <summary>
        /// Stays null until ValiderModele passes the intitulé and duplicate checks; it then holds
        /// the model that was saved.
        /// </summary>
        public Modele_fournisseur_doc_attente Nouveau_modele;
        private ExpenseDocument document;
        /// <summary>
        /// Kept in step with fournisseur_textbox by fournisseur_textbox_ValueChanged, although
        /// ValiderModele reads the textbox directly.
        /// </summary>
        private string Fournisseur_libelle;
        /// <summary>
        /// Set only by the model-id constructor; ValiderModele copies its mfda_id into the new
        /// model, and uses 0 when it is null.
        /// </summary>
        public Modele_fournisseur_doc_attente Modele_recupere;
        /// <summary>
        /// Only lays out the controls, so the grid keeps the designer-bound ultraDataSource2 and no
        /// rows are added.
        /// </summary>
        public FormCreationModel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception during setup is caught and shown in a message box, and the form is still
        /// returned to the caller half-filled.
        /// </summary>
        public FormCreationModel(string fournisseur_lib, ExpenseDocument doc)
        {
            try
            {
                InitializeComponent();

                this.Enregistrement_success = false;
                this.Nouveau_modele = null;
                this.document = doc;
                Fournisseur_libelle = fournisseur_lib;

                // With no supplier name the form still opens, but the intitulé stays blank, so
                // ValiderModele refuses to save until the user types one.
                if (!string.IsNullOrEmpty(Fournisseur_libelle))
                {
                    fournisseur_textbox.Text = Fournisseur_libelle;
                    intitulé_ultraTextEditor1.Text = fournisseur_lib.Trim();
                }
                else
                {
                    MessageBox.Show("Le nom du fournisseur n'a pas été trouvé sur le document", "Erreur", MessageBoxButtons.OK);

                }



                // Starts as an empty list, so with a null document the dropdown holds only the
                // blank entry.
                List<ExpenseField> liste_correspondances = new List<ExpenseField>();

                if (doc != null)
                {
                     // Reads only the first line item of the first group; a document with no
                     // groups or no items throws here, and the catch below reports it.
                     liste_correspondances = doc.LineItemGroups[0].LineItems[0].LineItemExpenseFields;
                }

                // COLONNES is read-only and holds the field names; the second column holds the
                // chosen label. The row texts must match the strings that ValiderModele looks up
                // exactly.
                DataSet ds = new DataSet();
                var dt = new DataTable("Table");
                var myDataColumn = new DataColumn("COLONNES", typeof(String));
                myDataColumn.ReadOnly = true;
                var myDataColumn2 = new DataColumn("CORRESPONDANCES MODELE");


                dt.Columns.AddRange(new DataColumn[] { myDataColumn, myDataColumn2 });
                ds.Tables.Add(dt);
                ds.Tables[0].Rows.Add("Référence");
                ds.Tables[0].Rows.Add("Libelle");
                ds.Tables[0].Rows.Add("Quantité");
                ds.Tables[0].Rows.Add("Montant HT");
                ds.Tables[0].Rows.Add("Montant TTC");
                ds.Tables[0].Rows.Add("Montant TVA");
                ds.Tables[0].Rows.Add("Montant TAXE EXO");

                // Replacing the data source makes the grid rebuild its band from this table, so
                // the column keys become the DataTable column names and not the designer's
                // "CORRESPONDANCES".
                grille_facture.DataSource = ds;

                grille_facture.DisplayLayout.Bands[0].Columns["CORRESPONDANCES MODELE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;

                foreach (var col in grille_facture.DisplayLayout.Bands[0].Columns)
                {
                    string key = col.Key;
                    if (key == "CORRESPONDANCES MODELE")
                    {
                        //il faut alimenter le valuelist;
                        Infragistics.Win.ValueList valuelist = new Infragistics.Win.ValueList();
                        // Blank choice with data value 0; the duplicate check in ValiderModele
                        // treats "0" as not mapped.
                        valuelist.ValueListItems.Add(0, " ");
                        for (int i = 0; i < liste_correspondances.Count; i++)
                        {
                            string correspond = "";
                            // Fields with no detected label add no entry, so the dropdown can have
                            // fewer entries than the line item has fields.
                            if (liste_correspondances[i].LabelDetection != null)
                            {
                                correspond = liste_correspondances[i].LabelDetection.Text;
                            }

                            if (!string.IsNullOrEmpty(correspond))
                            {
                                // Multi-line labels become a single line. Value and display text
                                // are the same, so the cell stores the label text itself, and that
                                // text is what gets saved.
                                correspond = correspond.Replace('\n', ' ');
                                valuelist.ValueListItems.Add(correspond, correspond);
                            }
                        }

                        col.ValueList = valuelist;
                    }

                    col.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
                }

                // With selection turned off, a click goes straight into editing, because the
                // designer sets CellClickAction to Edit.
                grille_facture.DisplayLayout.Override.SelectTypeCell = SelectType.None;
                grille_facture.DisplayLayout.Override.SelectTypeCol = SelectType.None;
                grille_facture.DisplayLayout.Override.SelectTypeRow = SelectType.None;
                grille_facture.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Like the other constructor, it catches and shows any exception, including one thrown by
        /// GetFournisseur.
        /// </summary>
        public FormCreationModel(int modele_id)
        {
            try
            {
                InitializeComponent();

                this.Enregistrement_success = false;
                this.Nouveau_modele = null;

                DataSet ds = new DataSet();
                var dt = new DataTable("Table");
                var myDataColumn = new DataColumn("COLONNES", typeof(String));

                myDataColumn.ReadOnly = true;
                var myDataColumn2 = new DataColumn("CORRESPONDANCES MODELE");


                dt.Columns.AddRange(new DataColumn[] { myDataColumn, myDataColumn2 });

                ds.Tables.Add(dt);

                grille_facture.DataSource = ds;

                grille_facture.DisplayLayout.Bands[0].Columns["CORRESPONDANCES MODELE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;

                Modele_fournisseur_doc_attente modele_recup = Modele_fournisseur_doc_attente.GetFournisseur(modele_id);

                if (modele_recup != null)
                {
                    
                    Modele_recupere = modele_recup;
                    // Stored models keep arrays, but only element 0 of each is shown here and
                    // written back on save.
                    Fournisseur_libelle = Modele_recupere.mfda_libelle[0];
                    intitulé_ultraTextEditor1.Text = Modele_recupere.mfda_intitule;
                    fournisseur_textbox.Text = Fournisseur_libelle;

                    date_textbox.Text = Modele_recupere.mfda_date_fac_label;
                    numFacture_textbox.Text = Modele_recupere.mfda_num_fac_label;
                    totalHT_textbox.Text = Modele_recupere.mfda_total_ht_label;
                    totalTTC_textbox.Text = Modele_recupere.mfda_total_ttc_label;
                    totalTVA_textbox.Text = Modele_recupere.mfda_total_tva_label;

                    ds.Tables[0].Rows.Add("Référence", Modele_recupere.mfda_ref[0]);
                    ds.Tables[0].Rows.Add("Libelle", Modele_recupere.mfda_lib_art[0]);
                    ds.Tables[0].Rows.Add("Quantité", Modele_recupere.mfda_qte[0]);
                    ds.Tables[0].Rows.Add("Montant HT", Modele_recupere.mfda_ht[0]);
                    ds.Tables[0].Rows.Add("Montant TTC", Modele_recupere.mfda_ttc[0]);
                    ds.Tables[0].Rows.Add("Montant TVA", Modele_recupere.mfda_tva[0]);
                    ds.Tables[0].Rows.Add("Montant TAXE EXO", Modele_recupere.mfda_eco[0]);
                }
                else
                {
                    // With no model found, the grid still gets the seven empty rows so the user
                    // can map from scratch.
                    ds.Tables[0].Rows.Add("Référence");
                    ds.Tables[0].Rows.Add("Libelle");
                    ds.Tables[0].Rows.Add("Quantité");
                    ds.Tables[0].Rows.Add("Montant HT");
                    ds.Tables[0].Rows.Add("Montant TTC");
                    ds.Tables[0].Rows.Add("Montant TVA");
                    ds.Tables[0].Rows.Add("Montant TAXE EXO");
                    MessageBox.Show("Aucun modèle n'a été récupéré");
                }


                grille_facture.DisplayLayout.Override.SelectTypeCell = SelectType.None;
                grille_facture.DisplayLayout.Override.SelectTypeCol = SelectType.None;
                grille_facture.DisplayLayout.Override.SelectTypeRow = SelectType.None;
                grille_facture.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Called from Load, it replaces the designer's one-line hint with the list of columns that
        /// should be mapped.
        /// </summary>
        private void Raz()
        {
            try
            {
                info_label2.Text = "Nb : Toutes les colonnes ne sont pas forcément à mapper. \nLes colonnes essentielles à attribuer pour le modèle sont : \n - Référence\n - Libelle\n - Quantité\n - Montant HT et/ou TTC\n - Montant ECO (non soumis TVA) si existe ";
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Checks run in this order: intitulé, then duplicates, then the model is built, empty
        /// values are normalised, and the model is saved.
        /// </summary>
        private void ValiderModele()
        {
            try
            {
                //il faut vérifier que chaque colonne écrite ne soit attribuée qu'une seule fois

                bool duplication = false;

                // Whitespace alone counts as empty.
                if (intitulé_ultraTextEditor1.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez renseigner l'intitulé !");
                    return;
                }
                // Each mapped row is compared with every other row. For example, if Référence and
                // Libelle both hold "Code", the message names those two and the loops stop.
                // Unpicked cells hold DBNull, whose ToString is empty, so they are skipped as a
                // source.
                for (int i = 0; i < grille_facture.Rows.Count; i++)
                {
                    var ligne_source = grille_facture.Rows[i];
                    var col_src = ligne_source.Cells["COLONNES"].Value;
                    var col_corresp_src = ligne_source.Cells["CORRESPONDANCES MODELE"].Value;

                    if (!string.IsNullOrEmpty(col_corresp_src.ToString()) && col_corresp_src.ToString() != "0")
                    {
                        for (int j = 0; j < grille_facture.Rows.Count; j++)
                        {
                            if (i != j)
                            {
                                var ligne_dest = grille_facture.Rows[j];
                                var col_dest = ligne_dest.Cells["COLONNES"].Value;
                                var col_corresp_dest = ligne_dest.Cells["CORRESPONDANCES MODELE"].Value;

                                if (col_corresp_src.ToString() == col_corresp_dest.ToString())
                                {
                                    MessageBox.Show("Une duplication est détectée pour les cellules " + col_src + " et " + col_dest + ".\nMerci de la corriger.");
                                    duplication = true;
                                    // Leaves the inner loop; the check below then leaves the outer
                                    // one, so only the first duplicate found is reported.
                                    break;
                                }
                            }
                        }
                        if (duplication)
                        {
                            break;
                        }
                    }
                }

                // The intitulé is cut to 30 characters, so a 40-character entry keeps its first
                // 30. The type fields are fixed Textract expense field types, and the HT and TVA
                // types are left empty. Each grid value is found by its COLONNES text; a missing
                // row gives null through FirstOrDefault and ?..
                if (!duplication) { 
                Nouveau_modele = new Modele_fournisseur_doc_attente()
                {
                    mfda_id=Modele_recupere!=null?Modele_recupere.mfda_id:0,
                    mfda_intitule = intitulé_ultraTextEditor1.Text.Trim().Length<=30?intitulé_ultraTextEditor1.Text.Trim() : intitulé_ultraTextEditor1.Text.Trim().Substring(0, 30),
                    mfda_libelle = new string[1] { fournisseur_textbox.Text.Trim() },
                    mfda_date_fac_type = "INVOICE_RECEIPT_DATE",
                    mfda_num_fac_type = "INVOICE_RECEIPT_ID",
                    mfda_total_ht_type = string.Empty,
                    mfda_total_tva_type = string.Empty,
                    mfda_total_ttc_type = "TOTAL",
                    mfda_date_fac_label = !string.IsNullOrEmpty(date_textbox.Text) ? date_textbox.Text.Trim() : string.Empty,
                    mfda_num_fac_label = !string.IsNullOrEmpty(numFacture_textbox.Text) ? numFacture_textbox.Text.Trim() : string.Empty,
                    mfda_total_ht_label = !string.IsNullOrEmpty(totalHT_textbox.Text) ? totalHT_textbox.Text.Trim() : string.Empty,
                    mfda_total_ttc_label = !string.IsNullOrEmpty(totalTTC_textbox.Text) ? totalTTC_textbox.Text.Trim() : string.Empty,
                    mfda_total_tva_label = !string.IsNullOrEmpty(totalTVA_textbox.Text) ? totalTVA_textbox.Text.Trim() : string.Empty,
                    mfda_ref = new string[1] { grille_facture.Rows.Where(row => row.Cells[0].Value.ToString() == "Référence").FirstOrDefault()?.Cells[1].Value.ToString().Trim() },
                    mfda_lib_art = new string[1] { grille_facture.Rows.Where(row => row.Cells[0].Value.ToString() == "Libelle").FirstOrDefault()?.Cells[1].Value.ToString().Trim() },
                    mfda_qte = new string[1] { grille_facture.Rows.Where(row => row.Cells[0].Value.ToString() == "Quantité").FirstOrDefault()?.Cells[1].Value.ToString().Trim() },
                    mfda_ht = new string[1] { grille_facture.Rows.Where(row => row.Cells[0].Value.ToString() == "Montant HT").FirstOrDefault()?.Cells[1].Value.ToString().Trim() },
                    mfda_ttc = new string[1] { grille_facture.Rows.Where(row => row.Cells[0].Value.ToString() == "Montant TTC").FirstOrDefault()?.Cells[1].Value.ToString().Trim() },
                    mfda_tva = new string[1] { grille_facture.Rows.Where(row => row.Cells[0].Value.ToString() == "Montant TVA").FirstOrDefault()?.Cells[1].Value.ToString().Trim() },
                    mfda_eco = new string[1] { grille_facture.Rows.Where(row => row.Cells[0].Value.ToString() == "Montant TAXE EXO").FirstOrDefault()?.Cells[1].Value.ToString().Trim() }

                };

                // Turns null or empty entries into string.Empty, so no saved array holds null.
                if (string.IsNullOrEmpty(Nouveau_modele.mfda_ref[0])) { Nouveau_modele.mfda_ref = new string[1] { string.Empty }; }
                if (string.IsNullOrEmpty(Nouveau_modele.mfda_lib_art[0])) { Nouveau_modele.mfda_lib_art = new string[1] { string.Empty }; }
                if (string.IsNullOrEmpty(Nouveau_modele.mfda_qte[0])) { Nouveau_modele.mfda_qte = new string[1] { string.Empty }; }
                if (string.IsNullOrEmpty(Nouveau_modele.mfda_ht[0])) { Nouveau_modele.mfda_ht = new string[1] { string.Empty }; }
                if (string.IsNullOrEmpty(Nouveau_modele.mfda_ttc[0])) { Nouveau_modele.mfda_ttc = new string[1] { string.Empty }; }
                if (string.IsNullOrEmpty(Nouveau_modele.mfda_tva[0])) { Nouveau_modele.mfda_tva = new string[1] { string.Empty }; }
                if (string.IsNullOrEmpty(Nouveau_modele.mfda_eco[0])) { Nouveau_modele.mfda_eco = new string[1] { string.Empty }; }

                // The flag is set and the shared list updated only after saving returns; if saving
                // throws, the catch skips both.
                Nouveau_modele.EnregistrerModele();
                this.Enregistrement_success = true;
                // Adds to the shared in-memory list in Params, which the rest of the program can
                // use without reloading from storage.
                Params.liste_modele_fournisseur_attente.Add(Nouveau_modele);
                Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure still closes the form, with the flag false, so the caller sees the
                // failure and the user has to reopen the form to retry.
                this.Enregistrement_success = false;
                MessageBox.Show(ex.ToString());
                Close();
            }
        }

        /// <summary>
        /// ValiderModele catches its own exceptions, so this catch only shows errors that escape
        /// it.
        /// </summary>
        private void Valider_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                ValiderModele();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// These empty handlers are subscribed in InitializeComponent; removing one without
        /// removing its subscription stops the form from compiling.
        /// </summary>
        private void TotalHT_textbox_ValueChanged(object sender, EventArgs e)
        {
        }

        private void TotalTVA_textbox_ValueChanged(object sender, EventArgs e)
        {
        }

        private void TotalTTC_label_Click(object sender, EventArgs e)
        {
        }

        private void TotalTTC_textbox_ValueChanged(object sender, EventArgs e)
        {
        }

        private void TotalHT_label_Click(object sender, EventArgs e)
        {
        }

        private void TotalTVA_label_Click(object sender, EventArgs e)
        {
        }

        private void FormCreationModel_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void grille_facture_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires on every edit, and also when a constructor sets the textbox text.
        /// </summary>
        private void fournisseur_textbox_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Fournisseur_libelle = fournisseur_textbox.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
