/*
 * Loads the prix_article_fidele table into the grid, lets the user add articles picked in a search
 * dialog, and writes each row's PUVTTC FIDELE value back to the database. raz reloads the table
 * and resets the search box. chercher appends one grid row per chosen article after rejecting
 * duplicates. Enregistrer saves all grid rows in one transaction and then calls raz, so the grid
 * shows what the database now holds. Printing and Excel export work on the grid as it is on
 * screen, and every handler reports exceptions through ClassErreur.Erreur with the company name
 * and version.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.clients.fideles
{
    public partial class Form_prix_articles_fideles : Form
    {
        /// <summary>
        /// Article ids added through chercher, keyed and valued by the id; nothing shown removes
        /// entries, so they last for the form's lifetime, including after a save.
        /// </summary>
        Hashtable tab_id = new Hashtable();
        /// <summary>
        /// One search dialog instance is reused for every search, so its fields still hold the
        /// previous pick until the next one.
        /// </summary>
        stocks.vetement.Form_recherche_ref_modele_vetement rech_vet = new stocks.vetement.Form_recherche_ref_modele_vetement(false);

        public Form_prix_articles_fideles()
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

        }

        /// <summary>
        /// Sort is set before Fill so rows come back ordered by article label and then id;
        /// ClearBeforeFill in the designer makes Fill replace rows instead of appending them.
        /// </summary>
        private void raz()
        {
            try
            {
                prixarticlefideleBindingSource.Sort = " art_libelle asc, paf_art asc";
                this.prix_article_fideleTableAdapter.Fill(dataSet_clients.prix_article_fidele);
                rech_ultraTextEditor1.Text = "";
                this.ActiveControl = rech_ultraTextEditor1;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Class_var._vers);
            }
        }

        private void chercher()
        {
            try
            {
                // Pre-fills the dialog's own search box with the trimmed text, so the user can
                // type a reference here and press Enter.
                rech_vet.rech_ultraTextEditor.Text = rech_ultraTextEditor1.Text.Trim();
                if (rech_vet.ShowDialog() == DialogResult.OK)
                {
                    int art_id = rech_vet._art_id;

                    // An article is refused if it is already in the loaded table or was added
                    // earlier in this session; for id 42 the filter is "paf_art=42".
                    if (dataSet_clients.prix_article_fidele.Select("paf_art=" + art_id.ToString()).Length != 0 || tab_id.ContainsKey(art_id))
                    {
                        MessageBox.Show("Cet article fait déjà parti de la liste !");
                        rech_ultraTextEditor1.Focus();
                        return;
                    }
                    tab_id.Add(art_id, art_id);

                    // The new row gets id, label and catalogue price from the dialog; famille and
                    // the fidelity price stay empty until edited or reloaded.
                    Infragistics.Win.UltraWinGrid.UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[0].AddNew();

                    ugr.Cells["paf_art"].Value = art_id;
                    ugr.Cells["art_libelle"].Value = rech_vet._art_libelle;
                    ugr.Cells["art_puvttc"].Value = rech_vet._art_puvttc;
                }

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var._vers);
            }
        }

        private void Imprimer()
        {
            try
            {
                // Does nothing on an empty grid, so no blank page is printed.
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives about 0.4
                    // inch on each side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company text two lines below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var._vers);
            }

        }

        private void Excel()
        {
            try
            {
                // Slashes in the window title are replaced because they are not allowed in file
                // names, giving e.g. "Prix articles pour clients fideles.xlsx".
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (DialogResult.OK == saveFileDialog1.ShowDialog())
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var._vers);
            }
        }

        private void Enregistrer()
        {
            // The connection comes from the user's current settings; a single command and
            // transaction are reused for every row.
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;

                ClassBD.ChargerUtilCour(cBD, BraleZo.Utilisateur.Class_user._id);
                // Upsert per article: insert when no row has this paf_art, otherwise update its
                // price, so saving twice does not create duplicates.
                cBD.Cmd.CommandText = "if not exists (select paf_art from prix_article_fidele where paf_art=@paf_art) " +
                         " insert into  prix_article_fidele (paf_art,paf_puvttc) " +
                         " values  (@paf_art,@paf_puvttc) " +
                         " else update prix_article_fidele " +
                         " set paf_puvttc=@paf_puvttc where paf_art=@paf_art";

                // Parameters are created once with null values and then overwritten for each row
                // before execution.
                cBD.AjouterParam("@paf_art", DBNull.Value);
                cBD.AjouterParam("@paf_puvttc", DBNull.Value);

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ultraGrid.Rows)
                {
                    // Rows without an article id are skipped and never sent to the database.
                    if (ugr.Cells["paf_art"].Value != null && ugr.Cells["paf_art"].Value != DBNull.Value)
                    {
                        cBD.Cmd.Parameters["@paf_art"].Value = Convert.ToInt32(ugr.Cells["paf_art"].Value);
                        cBD.Cmd.Parameters["@paf_puvttc"].Value = Convert.ToDecimal(ugr.Cells["paf_puvttc"].Value);
                        cBD.Cmd.ExecuteNonQuery();
                    }
                }

                // Commit happens only after all rows succeed; raz then reloads from the database,
                // dropping any unsaved edits.
                cBD.Trans.Commit();
                cBD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement réussi!");
                raz();
            }
            catch (DbException er)
            {
                // On a database error the transaction is rolled back, so no row from this save is
                // kept.
                if (cBD.Trans != null)
                    cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var._vers);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var._vers);
            }
            finally
            {
                cBD.Cmd.Connection.Close();
            }
        }


        #region evenements

        private void Form_prix_articles_fideles_Load(object sender, EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// With Ctrl held, P prints, X exports to Excel and S saves, matching the toolbar captions.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.S)
                        Enregistrer();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var._vers);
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

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        #endregion

        /// <summary>
        /// Enter in the search box opens the article search; other keys are left to the editor.
        /// </summary>
        private void rech_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    chercher();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var._vers);
            }
        }
    }
}
