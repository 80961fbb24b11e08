/*
 * Loads, edits and saves the container (TC) tracking grid. Raz refills the lookup tables and the
 * TC not yet restituted, with init raised during the load. Nvo adds a row. Any row whose Tag is
 * "M" is written by Enregistrer in one transaction: an insert when stc_id is empty, otherwise an
 * update. After a successful commit, the marks are cleared. Imprimer and Excel output the grid as
 * shown, and MessageAlerte displays the text gathered in stAlerte.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.meuble.suiviTC
{
    /// <summary>
    /// Suivi des containers (TC) : champs de la fenêtre, chargement, nouveau TC, enregistrement,
    /// impression, export Excel et alerte des fins de franchise.
    /// </summary>
    public partial class FormSuiviTC
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton EncourstoolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown TYPEultraDropDown1;
        private System.Windows.Forms.ToolStripButton archivestoolStripButton1;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.BANQUE_societeTableAdapter bANQUE_societeTableAdapter;
        private System.Windows.Forms.BindingSource bANQUEsocieteBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraDropDown banqueultraDropDown1;
        private System.Windows.Forms.ToolStripMenuItem colonnesToolStripMenuItem;
        private BraleZo.GestionCommerciale.datasets.DataSet_meuble dataSet_meuble;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.etat_tcTableAdapter etat_tcTableAdapter;
        private System.Windows.Forms.BindingSource etattcBindingSource;
        private System.Windows.Forms.ToolStripMenuItem etattoolStripMenuItem1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown etatultraDropDown2;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.familleTableAdapter familleTableAdapter;
        private Infragistics.Win.UltraWinGrid.UltraDropDown familleultraDropDown2;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fournOrigineultraDropDown1;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.fournisseurTableAdapter fournisseurTableAdapter;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.fournisseur_origineTableAdapter fournisseur_origineTableAdapter;
        private System.Windows.Forms.BindingSource fournisseurorigineBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fournultraDropDown1;
        private System.Windows.Forms.ToolStripButton franchisetoolStripButton1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripButton raz_toolStripButton1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.suivi_tcTableAdapter suivi_tcTableAdapter;
        private System.Windows.Forms.BindingSource suivitcBindingSource;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.type_tcTableAdapter type_tcTableAdapter;
        private System.Windows.Forms.BindingSource typetcBindingSource;
        private System.Windows.Forms.ToolStripMenuItem typetoolStripMenuItem1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;

        /// <summary>Couleur des TC proches de la fin (ou de l'extension) de franchise.</summary>
        private Color coulFin = Color.Orange;
        /// <summary>Vrai pendant un chargement : les modifications ne marquent pas les lignes.</summary>
        private bool init = false;
        /// <summary>Vrai quand les TC en cours (non restitués) sont affichés.</summary>
        private bool enCours = true;
        /// <summary>L'alerte n'est montrée qu'une fois par chargement.</summary>
        private bool repet = true;
        /// <summary>Jours avant la fin de franchise où le TC est signalé.</summary>
        private int jourAlerte = 5;
        /// <summary>Jours avant la fin de l'extension de franchise où le TC est signalé.</summary>
        private int jourAlerteExt = 2;
        /// <summary>
        /// Text shown by MessageAlerte; Raz empties it at each reload, together with resetting
        /// repet.
        /// </summary>
        private string stAlerte = "";

        public FormSuiviTC()
        {
            // The colour is applied after InitializeComponent, once the controls exist.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Recharge les listes (états, types, fournisseurs, familles) et les TC en cours.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Raised for the whole reload, and lowered again in the finally block, so it never
                // stays true after a failed Fill.
                init = true;
                stAlerte = "";
                repet = true;
                enCours = true;
                etat_tcTableAdapter.Fill(dataSet_meuble.etat_tc);
                type_tcTableAdapter.Fill(dataSet_meuble.type_tc);
                fournisseur_origineTableAdapter.Fill(dataSet_meuble.fournisseur_origine);
                fournisseurTableAdapter.Fill(dataSet_meuble.fournisseur);
                familleTableAdapter.Fill(dataSet_meuble.famille);
                // Only the TC with no restitution date are loaded, which matches enCours being set
                // back to true just above.
                suivi_tcTableAdapter.FillByNonRestitue(dataSet_meuble.suivi_tc);
                // Freshly loaded rows start unmarked, so an immediate save writes nothing.
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    r.Tag = null;
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the company name and the program version. Tables filled
                // before the failure keep their new content.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                init = false;
            }
        }

        /// <summary>
        /// Ajoute une ligne pour un nouveau TC, enregistrée avec les autres.
        /// </summary>
        private void Nvo()
        {
            try
            {
                // AddNew can return null, for example when the band does not allow adding; nothing
                // is marked then.
                UltraGridRow r = ultraGrid.DisplayLayout.Bands[0].AddNew();
                if (r != null)
                {
                    // The "M" tag is what Enregistrer selects on. The row has no stc_id yet, so it
                    // will be inserted.
                    r.Tag = "M";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Gives DBNull for a column absent from the band or a null cell, so every parameter always
        /// carries a database value.
        /// </summary>
        private static object Valeur(UltraGridRow r, string col)
        {
            if (!r.Band.Columns.Exists(col)) return DBNull.Value;
            object v = r.Cells[col].Value;
            return v == null ? DBNull.Value : v;
        }

        /// <summary>
        /// Enregistre les TC nouveaux ou marqués modifiés (stc_id vide : création numérotée à la
        /// suite), dans une transaction.
        /// </summary>
        private bool Enregistrer()
        {
            // Columns written for each saved row, 27 in all; the same list builds both the update
            // and the insert, so their parameters always match.
            string[] cols = { "stc_num_tc", "stc_etat", "stc_type", "stc_designation", "stc_valeur", "stc_monnaire",
                "stc_fournisseur", "stc_fourn_origine", "stc_famille", "stc_ref_prof", "stc_num_proforma", "stc_num_facture",
                "stc_ref_fac", "stc_date_depart", "stc_date_prev_arrivee", "stc_date_arrivee", "stc_date_fin_franchise",
                "stc_date_extension_franchise", "stc_date_depotage", "stc_date_restitution", "stc_date_flottant",
                "stc_date_accompte", "stc_accompte", "stc_delai", "stc_banque", "stc_solde", "stc_date_solde" };
            // Pushes the cell being edited into the data before any value is read.
            ultraGrid.UpdateData();
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // Parameters are created once and only their values change per row. @stc_id is
                // added last.
                foreach (string c in cols)
                {
                    bd.AjouterParam("@" + c, DBNull.Value);
                }
                bd.AjouterParam("@stc_id", DBNull.Value);
                // Gives "update suivi_tc set
                // stc_num_tc=@stc_num_tc,…,stc_date_solde=@stc_date_solde where stc_id=@stc_id".
                string maj = "update suivi_tc set " + string.Join(",", Array.ConvertAll(cols, c => c + "=@" + c)) + " where stc_id=@stc_id";
                // Same columns with stc_id first: "insert into suivi_tc (stc_id,stc_num_tc,…)
                // values (@stc_id,@stc_num_tc,…)".
                string cree = "insert into suivi_tc (stc_id," + string.Join(",", cols) + ") values (@stc_id,@" + string.Join(",@", cols) + ")";
                int n = 0;
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    // Unmarked rows are skipped, so rows that were not marked since the last load
                    // or save are never rewritten.
                    if (r.Tag == null || r.Tag.ToString() != "M") continue;
                    foreach (string c in cols)
                    {
                        bd.Cmd.Parameters["@" + c].Value = Valeur(r, c);
                    }
                    object id = Valeur(r, "stc_id");
                    // An empty stc_id means a new TC; its number is read inside the transaction.
                    // With a max of 41 it gets 42, and on an empty table isnull gives 0, so it
                    // gets 1.
                    if (id == DBNull.Value)
                    {
                        bd.Cmd.CommandText = "select isnull(max(stc_id),0)+1 from suivi_tc";
                        id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        // The number is written back to the cell, so a later save of the same row
                        // updates it instead of inserting it again.
                        r.Cells["stc_id"].Value = id;
                        bd.Cmd.CommandText = cree;
                    }
                    else
                    {
                        bd.Cmd.CommandText = maj;
                    }
                    bd.Cmd.Parameters["@stc_id"].Value = id;
                    bd.Cmd.ExecuteNonQuery();
                    // Counts the rows written, as reported in the message below.
                    n++;
                }
                // A single commit after all rows: one failing row rolls back every row of this
                // save.
                bd.Trans.Commit();
                // Marks are cleared only after the commit, so a failed save keeps them for the
                // next attempt.
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    r.Tag = null;
                }
                MessageBox.Show(n + " TC enregistré(s).");
                return true;
            }
            catch (Exception ex)
            {
                // The rollback has its own try, so a failure there does not replace the error
                // being logged.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on success and on failure alike.
                bd.Cmd.Connection.Close();
            }
        }

        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and opens no dialog.
                if (ultraGrid.Rows.Count == 0) return;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = this.Text;
                // The leading line breaks push the date and the company name below the centred
                // title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant;
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only when the dialog is confirmed.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                // The proposed name carries today's date as year-month-day.
                saveFileDialog1.FileName = "Suivi TC " + DateTime.Today.ToString("yyyy-MM-dd") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values, not as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Montre les TC dont la franchise (ou son extension) arrive à son terme.
        /// </summary>
        private void MessageAlerte()
        {
            // Shown with a warning icon, whatever stAlerte holds at the time.
            MessageBox.Show(stAlerte, "TC EN FIN DE FRANCHISE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
