/*
 * Imports product families, and optionally their sub-families, from a semicolon-separated text
 * file into a two-level grid, lets the user complete missing ids and account codes, then writes
 * everything to the database. Charger turns the column numbers typed in the text boxes into the
 * zero-based indexes held in the x* fields, parses the file and fills ultraDataSource1, which
 * ultraGrid displays as family rows with sub-family children. Calculs_Id_Postes fills blank ids
 * and account codes in the grid. Enregistrer reads every id cell as a number, so it depends on
 * Calculs_Id_Postes or the file having filled them. Enregistrer then saves the grid in one
 * transaction.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.divers.import
{
    public class FormImportFamillesSousfamille : Form
    {
        /// <summary>
        /// Zero-based positions of each field within a split file line, set by Charger from the
        /// text boxes; a negative value means the file has no such column and the field is left
        /// empty.
        /// </summary>
        int xfam_id = -1;
        int xfam_lib = -1;
        int xfam_charge = -1;
        int xfam_produit = -1;
        int xfam_vendable = -1;
        int xfam_tva = -1;

        int xsoufam_id = -1;
        int xsoufam_libelle = -1;

        /// <summary>
        /// Length above which a family or sub-family label is painted orange, both after loading
        /// and after a cell edit.
        /// </summary>
        int longmax = 30;


        public FormImportFamillesSousfamille()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the chosen file line by line and rebuilds the grid. Without a sub-family column
        /// each line gives one family; with one, each line gives a sub-family grouped under a
        /// family.
        /// </summary>
        private void Charger()
        {
            StreamReader read = null;
            string ligne_inconnue = "";
            try
            {

                // The boxes hold one-based column numbers, hence the minus one: the default "2"
                // for the family label gives index 1, the second field. The default "-1" gives -2,
                // which skips the column. Non-numeric text throws here and is reported by the
                // catch.
                xfam_id = Convert.ToInt32(fam_id_textBox1.Text) - 1;
                xfam_lib = Convert.ToInt32(fam_lib_textBox1.Text) - 1;
                xfam_charge = Convert.ToInt32(fam_charge_textBox2.Text) - 1;
                xfam_produit = Convert.ToInt32(fam_prod_textBox3.Text) - 1;
                xfam_vendable = Convert.ToInt32(fam_vendable_textBox4.Text) - 1;
   
                xfam_tva = Convert.ToInt32(fam_tva_textBox5.Text) - 1;
                xsoufam_id = Convert.ToInt32(sous_fam_id_textBox7.Text) - 1;
                xsoufam_libelle = Convert.ToInt32(sous_fam_lib_textBox6.Text) - 1;


                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                int i = 0;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    read = new StreamReader(openFileDialog1.FileName, Encoding.UTF7);

                    // Clears rows from any earlier load so that reloading replaces the grid
                    // instead of appending to it.
                    ultraDataSource1.Rows.Clear();


                    string fam_courant = "";
                    UltraDataRow row = null;
                    while (!read.EndOfStream)
                    {
                        i++;
                        string Ligne = read.ReadLine();
                        if (i > 1)
                        {
                            // Kept up to date so that an error report names the line being parsed.
                            ligne_inconnue = "ligne " + i.ToString() + "  : " + Ligne;

                            // Plain split with no quote handling; a line with fewer fields than a
                            // configured index throws, which stops the import at that line, and
                            // rows added before it stay in the grid.
                            string[] m_Datas = Ligne.Split(';');

                            // Sub-family mode expects the family label repeated on each sub-family
                            // line. A parent row is started only when the label differs from the
                            // previous line: "Drinks;Water", "Drinks;Juice", "Snacks;Chips" give
                            // two families, the first with two children. A label that reappears
                            // later starts a new parent.
                            if (xsoufam_libelle > 0)
                            {
                                string fam = m_Datas[xfam_lib].Trim();
                                if (fam.Trim().Length > 0 && fam != fam_courant)
                                {
                                    fam_courant = fam;
                                    row = ultraDataSource1.Rows.Add();
                                    // Apostrophes in labels become spaces, here and for sub-family
                                    // labels.
                                    row["lib_fam"] = fam.Replace("'", " ");
                                    if (xfam_id > 0)
                                    {
                                        row["ID_fam"] = m_Datas[xfam_id];
                                    }
                                    if (xfam_charge > 0 )
                                    {
                                        row["poste_charge"] = m_Datas[xfam_charge].Trim();
                                    }
                                    if (xfam_produit > 0)
                                    {
                                        row["poste_produit"] = m_Datas[xfam_produit].Trim();
                                    }
                                    if (xfam_vendable > 0)
                                    {
                                        row["vendable"] = m_Datas[xfam_vendable].Trim();
                                    }
                                    if (xfam_tva > 0)
                                    {
                                        row["tva"] = m_Datas[xfam_tva].Trim();
                                    }


                                }

                                // Every line in this mode adds a sub-family under the current
                                // parent, including lines whose family label is blank, which fall
                                // under the previous family.
                                UltraDataRow row2 = row.GetChildRows(0).Add();
                                row2["soufam_llibelle"] = m_Datas[xsoufam_libelle].Trim().Replace("'", " ");
                                if (xsoufam_id > 0)
                                {
                                    row2["soufam_id"] = m_Datas[xsoufam_id].Trim();
                                }



                            }
                            else
                            {
                                // Flat mode: every line with a non-blank label becomes its own
                                // family, with no grouping of repeated labels.
                                string fam = m_Datas[xfam_lib].Trim().Replace("'", " ");
                                if (fam.Trim().Length > 0 )
                                {
                                    row = ultraDataSource1.Rows.Add();
                                    row["lib_fam"] = fam;
                                    if (xfam_id > 0)
                                    {
                                        row["ID_fam"] = m_Datas[xfam_id];
                                    }
                                    if (xfam_charge > 0)
                                    {
                                        string poste = m_Datas[xfam_charge].Trim();
                                        // Pads account codes on the right with zeros to eight
                                        // characters, so "607" becomes "60700000"; longer codes
                                        // are kept as they are. Only this mode pads.
                                        while (poste.Length < 8)
                                        {
                                            poste = poste + "0";
                                        }
                                        row["poste_charge"] = poste;
                                    }
                                    if (xfam_produit > 0)
                                    {
                                        string poste = m_Datas[xfam_produit].Trim();
                                        while (poste.Length < 8)
                                        {
                                            poste = poste + "0";
                                        }
                                        row["poste_produit"] = poste;
                                    }
                                    if (xfam_vendable > 0)
                                    {
                                        row["vendable"] = m_Datas[xfam_vendable].Trim();
                                    }
                                    if (xfam_tva > 0)
                                    {
                                        row["tva"] = m_Datas[xfam_tva].Trim();
                                    }


                                }

                       

                            }





                        }

                    }
                    // Walks the grid, not the data source, so that it can colour rows, checking
                    // families and their first child band against longmax.
                    foreach (UltraGridRow grid_row in ultraGrid.Rows)
                    {
                        if (grid_row.Cells["lib_fam"].Text.Trim().Length > longmax)
                        {
                            grid_row.Appearance.BackColor = Color.Orange;
                        }
                        foreach (UltraGridRow row2 in grid_row.ChildBands[0].Rows)
                        {
                            if (row2.Cells["soufam_llibelle"].Text.Trim().Length > longmax)
                            {
                                row2.Appearance.BackColor = Color.Orange;
                            }
                        }
                    }

                    // Expands every family so that its sub-families are visible.
                    ultraGrid.Rows.ExpandAll(true);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ligne_inconnue + "\n" + ex.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_version._id.ToString());
            }
            finally
            {
                // Closes the file whether parsing finished or failed.
                if (read != null)
                {
                    read.Close();
                }
            }
        }

        /// <summary>
        /// Fills blank cells in the grid before saving. Blank family ids are numbered 1, 2, 3… in
        /// grid order, counting only the blank ones. Sub-family ids use one counter across all
        /// families, so they do not restart at each family.
        /// </summary>
        private void Calculs_Id_Postes()
        {
            string ligne_inconnue = "";
            try
            {
                int cpt = 0;
                int cpt2 = 0;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["ID_fam"].Text.Trim().Length == 0)
                    {
                        cpt++;
                        row.Cells["ID_fam"].Value = cpt;
                    }
                    if (row.Cells["poste_charge"].Text.Trim().Length == 0)
                    {
                        // A missing charge code is derived from the family id: id 3 gives 60700000
                        // + 300 = 60700300. The id must already be numeric, which the step above
                        // ensures for blank cells.
                        int poste = 60700000 + Convert.ToInt32(row.Cells["ID_fam"].Value) * 100;
                        row.Cells["poste_charge"].Value = poste;
                    }
                    // A product code is derived the same way (id 3 gives 70700300), unless the
                    // sellable column starts with N in any case; an empty sellable column counts
                    // as sellable.
                    if (row.Cells["poste_produit"].Text.Trim().Length == 0 && !row.Cells["vendable"].Text.Trim().ToUpper().StartsWith("N"))
                    {
                        int poste = 70700000 + Convert.ToInt32(row.Cells["ID_fam"].Value) * 100;
                        row.Cells["poste_produit"].Value = poste;
                    }

                    foreach (UltraGridRow  row2 in row.ChildBands[0].Rows)
                    {
                        if (row2.Cells["soufam_id"].Text.Trim().Length == 0)
                        {
                            cpt2++;
                            row2.Cells["soufam_id"].Value = cpt2;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ligne_inconnue + "\n" + ex.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_version._id.ToString());
            }
        }

        /// <summary>
        /// Saves every grid family and sub-family in a single transaction and returns true on
        /// commit, false after any error.
        /// </summary>
        public bool Enregistrer()
        {
            string ligne_inconnue = "";
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Runs on the open transaction's command, so it happens inside the same
                // transaction as the inserts.
                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // The family parameters are set up front as nulls, then set again for each row
                // under the same names, so every statement below sees the current row's values.
                bd.AjouterParam("@fam_id", DBNull.Value);
                bd.AjouterParam("@fam_libelle", DBNull.Value);
                bd.AjouterParam("@fam_poste_produit", DBNull.Value);
                bd.AjouterParam("@fam_poste_charge", DBNull.Value);

                

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    bd.AjouterParam("@fam_id", Convert.ToInt32(row.Cells["ID_fam"].Value));
                    bd.AjouterParam("@fam_libelle", row.Cells["lib_fam"].Text.Trim());
                    // When a family has a product code, that account is inserted into
                    // plan_comptable with the family label as its title, or retitled if it already
                    // exists, before the family row refers to it.
                    if (row.Cells["poste_produit"].Text.Length > 0)
                    {
                        bd.AjouterParam("@fam_poste_produit", Convert.ToInt32(row.Cells["poste_produit"].Value));
                        bd.Cmd.CommandText = " if not exists (select pc_poste from plan_comptable where pc_poste=@fam_poste_produit) insert into plan_comptable (pc_poste,pc_intitule) values (@fam_poste_produit,@fam_libelle) else update plan_comptable set pc_intitule=@fam_libelle where pc_poste=@fam_poste_produit ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        bd.AjouterParam("@fam_poste_produit", DBNull.Value);
                    }
                    // The same upsert for the charge code; an empty code is passed to the family
                    // insert as null.
                    if (row.Cells["poste_charge"].Text.Trim().Length > 0)
                    {
                        bd.AjouterParam("@fam_poste_charge", Convert.ToInt32(row.Cells["poste_charge"].Value));
                        bd.Cmd.CommandText = " if not exists (select pc_poste from plan_comptable where pc_poste=@fam_poste_charge) insert into plan_comptable (pc_poste,pc_intitule) values (@fam_poste_charge,@fam_libelle) else update plan_comptable set pc_intitule=@fam_libelle where pc_poste=@fam_poste_charge ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        bd.AjouterParam("@fam_poste_charge", DBNull.Value);
                    }
                    if (row.Cells["tva"].Text.Trim().Length > 0)
                    {
                        // The VAT column must hold a whole number; other text throws and ends up
                        // in the general catch below.
                        bd.AjouterParam("@fam_tva_defaut", Convert.ToInt32(row.Cells["tva"].Text));
                    }
                    else
                    {
                        bd.AjouterParam("@fam_tva_defaut", DBNull.Value);
                    }
                        
                    // The family is inserted after its accounts, using the id from the grid as its
                    // key.
                    bd.Cmd.CommandText = " insert into famille (fam_id,fam_libelle,fam_poste_charge,fam_poste_produit,fam_tva_defaut) " +
                       " values (@fam_id,@fam_libelle,@fam_poste_charge,@fam_poste_produit,@fam_tva_defaut)";
                    bd.Cmd.ExecuteNonQuery();

                    // Sub-families are linked to their parent through @fam_id, which still holds
                    // this family's id.
                    foreach (UltraGridRow row2 in row.ChildBands[0].Rows)
                    {
                        bd.AjouterParam("@soufam_libelle", row2.Cells["soufam_llibelle"].Text.Trim());
                        bd.AjouterParam("@soufam_id", Convert.ToInt32(row2.Cells["soufam_id"].Value));
                        bd.Cmd.CommandText = "insert into sous_famille (soufam_id,soufam_libelle,soufam_famille) " +
                            " values (@soufam_id,@soufam_libelle,@fam_id) ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

 

   
                // Commits only after every row has been written; a database error on any row rolls
                // back the whole import.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ligne_inconnue + "\n" + ex.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_version._id.ToString());
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ligne_inconnue + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_version._id.ToString());
                return false;
            }
            finally
            {

                // The connection is closed on every path, including after the closes in the
                // success and database-error branches.
                bd.Cmd.Connection.Close();

            }
        }





        #region Code généré par le Concepteur Windows Form
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.TextBox fam_id_textBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox LONGMAXmaskedTextBox1;
        private System.Windows.Forms.CheckBox designcheckBox1;
        private Infragistics.Win.Misc.UltraButton article_ultraButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private UltraDataSource ultraDataSource1;
        private System.Windows.Forms.TextBox sous_fam_lib_textBox6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox sous_fam_id_textBox7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox fam_tva_textBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox fam_vendable_textBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox fam_prod_textBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox fam_charge_textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox fam_lib_textBox1;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.Misc.UltraButton calcul_id_postes_ultraButton1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is bound to ultraDataSource1, whose root band has six family
        /// columns and whose child band "Band 1" holds soufam_id and soufam_llibelle. The code
        /// looks cells up by these keys. The default column numbers are id 3, label 2, charge 5 and
        /// product 6; VAT, sellable and both sub-family boxes default to -1, so sub-family mode is
        /// off until a label column is entered.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportFamillesSousfamille));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lib_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("poste_produit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_llibelle");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();

            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("soufam_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("soufam_llibelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID_fam");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lib_fam");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("poste_charge");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("poste_produit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vendable");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tva");

            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.calcul_id_postes_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.sous_fam_lib_textBox6 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.sous_fam_id_textBox7 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.fam_tva_textBox5 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.fam_vendable_textBox4 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.fam_prod_textBox3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.fam_charge_textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.fam_lib_textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fam_id_textBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.LONGMAXmaskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.designcheckBox1 = new System.Windows.Forms.CheckBox();
            this.article_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1047, 25);
            this.toolStrip1.TabIndex = 66;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.calcul_id_postes_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.sous_fam_lib_textBox6);
            this.ultraGroupBox4.Controls.Add(this.label9);
            this.ultraGroupBox4.Controls.Add(this.sous_fam_id_textBox7);
            this.ultraGroupBox4.Controls.Add(this.label10);
            this.ultraGroupBox4.Controls.Add(this.label8);
            this.ultraGroupBox4.Controls.Add(this.fam_tva_textBox5);
            this.ultraGroupBox4.Controls.Add(this.label7);
            this.ultraGroupBox4.Controls.Add(this.fam_vendable_textBox4);
            this.ultraGroupBox4.Controls.Add(this.label6);
            this.ultraGroupBox4.Controls.Add(this.fam_prod_textBox3);
            this.ultraGroupBox4.Controls.Add(this.label4);
            this.ultraGroupBox4.Controls.Add(this.fam_charge_textBox2);
            this.ultraGroupBox4.Controls.Add(this.label3);
            this.ultraGroupBox4.Controls.Add(this.fam_lib_textBox1);
            this.ultraGroupBox4.Controls.Add(this.label2);
            this.ultraGroupBox4.Controls.Add(this.fam_id_textBox1);
            this.ultraGroupBox4.Controls.Add(this.label5);
            this.ultraGroupBox4.Controls.Add(this.LONGMAXmaskedTextBox1);
            this.ultraGroupBox4.Controls.Add(this.designcheckBox1);
            this.ultraGroupBox4.Controls.Add(this.article_ultraButton1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(1047, 222);
            this.ultraGroupBox4.TabIndex = 67;
            // 
            // calcul_id_postes_ultraButton1
            // 
            this.calcul_id_postes_ultraButton1.Location = new System.Drawing.Point(676, 154);
            this.calcul_id_postes_ultraButton1.Margin = new System.Windows.Forms.Padding(4);
            this.calcul_id_postes_ultraButton1.Name = "calcul_id_postes_ultraButton1";
            this.calcul_id_postes_ultraButton1.Size = new System.Drawing.Size(247, 37);
            this.calcul_id_postes_ultraButton1.TabIndex = 38;
            this.calcul_id_postes_ultraButton1.Text = "Attribuer Id postes auto...";
            this.calcul_id_postes_ultraButton1.Click += new System.EventHandler(this.Calcul_id_postes_ultraButton1_Click);
            // 
            // sous_fam_lib_textBox6
            // 
            this.sous_fam_lib_textBox6.Location = new System.Drawing.Point(240, 161);
            this.sous_fam_lib_textBox6.Margin = new System.Windows.Forms.Padding(4);
            this.sous_fam_lib_textBox6.MaxLength = 4;
            this.sous_fam_lib_textBox6.Name = "sous_fam_lib_textBox6";
            this.sous_fam_lib_textBox6.Size = new System.Drawing.Size(40, 22);
            this.sous_fam_lib_textBox6.TabIndex = 37;
            this.sous_fam_lib_textBox6.Text = "-1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(148, 164);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 16);
            this.label9.TabIndex = 36;
            this.label9.Text = "designation :";
            // 
            // sous_fam_id_textBox7
            // 
            this.sous_fam_id_textBox7.Location = new System.Drawing.Point(100, 161);
            this.sous_fam_id_textBox7.Margin = new System.Windows.Forms.Padding(4);
            this.sous_fam_id_textBox7.MaxLength = 4;
            this.sous_fam_id_textBox7.Name = "sous_fam_id_textBox7";
            this.sous_fam_id_textBox7.Size = new System.Drawing.Size(40, 22);
            this.sous_fam_id_textBox7.TabIndex = 35;
            this.sous_fam_id_textBox7.Text = "-1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(20, 164);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 16);
            this.label10.TabIndex = 34;
            this.label10.Text = "Id soufam :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(20, 123);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 16);
            this.label8.TabIndex = 33;
            this.label8.Text = "Sous famille :";
            // 
            // fam_tva_textBox5
            // 
            this.fam_tva_textBox5.Location = new System.Drawing.Point(806, 85);
            this.fam_tva_textBox5.Margin = new System.Windows.Forms.Padding(4);
            this.fam_tva_textBox5.MaxLength = 4;
            this.fam_tva_textBox5.Name = "fam_tva_textBox5";
            this.fam_tva_textBox5.Size = new System.Drawing.Size(40, 22);
            this.fam_tva_textBox5.TabIndex = 32;
            this.fam_tva_textBox5.Text = "-1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(766, 88);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 16);
            this.label7.TabIndex = 31;
            this.label7.Text = "tva :";
            // 
            // fam_vendable_textBox4
            // 
            this.fam_vendable_textBox4.Location = new System.Drawing.Point(676, 85);
            this.fam_vendable_textBox4.Margin = new System.Windows.Forms.Padding(4);
            this.fam_vendable_textBox4.MaxLength = 4;
            this.fam_vendable_textBox4.Name = "fam_vendable_textBox4";
            this.fam_vendable_textBox4.Size = new System.Drawing.Size(40, 22);
            this.fam_vendable_textBox4.TabIndex = 30;
            this.fam_vendable_textBox4.Text = "-1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(597, 88);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 16);
            this.label6.TabIndex = 29;
            this.label6.Text = "vendable :";
            // 
            // fam_prod_textBox3
            // 
            this.fam_prod_textBox3.Location = new System.Drawing.Point(535, 85);
            this.fam_prod_textBox3.Margin = new System.Windows.Forms.Padding(4);
            this.fam_prod_textBox3.MaxLength = 4;
            this.fam_prod_textBox3.Name = "fam_prod_textBox3";
            this.fam_prod_textBox3.Size = new System.Drawing.Size(40, 22);
            this.fam_prod_textBox3.TabIndex = 28;
            this.fam_prod_textBox3.Text = "6";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(452, 88);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 16);
            this.label4.TabIndex = 27;
            this.label4.Text = "poste vente :";
            // 
            // fam_charge_textBox2
            // 
            this.fam_charge_textBox2.Location = new System.Drawing.Point(379, 85);
            this.fam_charge_textBox2.Margin = new System.Windows.Forms.Padding(4);
            this.fam_charge_textBox2.MaxLength = 4;
            this.fam_charge_textBox2.Name = "fam_charge_textBox2";
            this.fam_charge_textBox2.Size = new System.Drawing.Size(40, 22);
            this.fam_charge_textBox2.TabIndex = 26;
            this.fam_charge_textBox2.Text = "5";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(286, 88);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 16);
            this.label3.TabIndex = 25;
            this.label3.Text = "poste charge :";
            // 
            // fam_lib_textBox1
            // 
            this.fam_lib_textBox1.Location = new System.Drawing.Point(230, 85);
            this.fam_lib_textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.fam_lib_textBox1.MaxLength = 4;
            this.fam_lib_textBox1.Name = "fam_lib_textBox1";
            this.fam_lib_textBox1.Size = new System.Drawing.Size(40, 22);
            this.fam_lib_textBox1.TabIndex = 24;
            this.fam_lib_textBox1.Text = "2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(138, 88);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 16);
            this.label2.TabIndex = 23;
            this.label2.Text = "designation :";
            // 
            // fam_id_textBox1
            // 
            this.fam_id_textBox1.Location = new System.Drawing.Point(78, 85);
            this.fam_id_textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.fam_id_textBox1.MaxLength = 4;
            this.fam_id_textBox1.Name = "fam_id_textBox1";
            this.fam_id_textBox1.Size = new System.Drawing.Size(40, 22);
            this.fam_id_textBox1.TabIndex = 22;
            this.fam_id_textBox1.Text = "3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(20, 88);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 16);
            this.label5.TabIndex = 13;
            this.label5.Text = "Id fam :";
            // 
            // LONGMAXmaskedTextBox1
            // 
            this.LONGMAXmaskedTextBox1.Location = new System.Drawing.Point(845, 21);
            this.LONGMAXmaskedTextBox1.Margin = new System.Windows.Forms.Padding(4);
            this.LONGMAXmaskedTextBox1.Mask = "99";
            this.LONGMAXmaskedTextBox1.Name = "LONGMAXmaskedTextBox1";
            this.LONGMAXmaskedTextBox1.Size = new System.Drawing.Size(51, 22);
            this.LONGMAXmaskedTextBox1.TabIndex = 5;
            this.LONGMAXmaskedTextBox1.Text = "30";
            // 
            // designcheckBox1
            // 
            this.designcheckBox1.AutoSize = true;
            this.designcheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.designcheckBox1.Location = new System.Drawing.Point(641, 23);
            this.designcheckBox1.Margin = new System.Windows.Forms.Padding(4);
            this.designcheckBox1.Name = "designcheckBox1";
            this.designcheckBox1.Size = new System.Drawing.Size(196, 20);
            this.designcheckBox1.TabIndex = 4;
            this.designcheckBox1.Text = "Désignation dont longueur > ";
            this.designcheckBox1.UseVisualStyleBackColor = false;
            // 
            // article_ultraButton1
            // 
            this.article_ultraButton1.Location = new System.Drawing.Point(16, 18);
            this.article_ultraButton1.Margin = new System.Windows.Forms.Padding(4);
            this.article_ultraButton1.Name = "article_ultraButton1";
            this.article_ultraButton1.Size = new System.Drawing.Size(228, 37);
            this.article_ultraButton1.TabIndex = 0;
            this.article_ultraButton1.Text = "fichier ...";
            this.article_ultraButton1.Click += new System.EventHandler(this.Article_ultraButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance2;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 247);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1047, 203);
            this.ultraGroupBox2.TabIndex = 68;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BackColor2 = System.Drawing.Color.Transparent;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.BorderColor = System.Drawing.Color.White;
            appearance37.BorderColor2 = System.Drawing.Color.White;
            appearance37.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance37;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 91;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 268;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 103;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 60;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Width = 72;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 268;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Left";
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance7;
            appearance47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance47.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance47;
            this.ultraGrid.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowNumbers;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 80;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance3.BackColor = System.Drawing.Color.Orange;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalUp;
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance3;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(1035, 187);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            // 
            // ultraDataSource1
            // 
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn20,
            ultraDataColumn21});
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27});
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FormImportFamillesSousfamille
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1047, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormImportFamillesSousfamille";
            this.Text = "FormImportFamillesSousfamille";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void Calcul_id_postes_ultraButton1_Click(object sender, EventArgs e)
        {
            Calculs_Id_Postes();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Article_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Re-checks a label after the user edits it, in either band. The row is coloured orange if
        /// the trimmed text exceeds longmax and white otherwise.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "lib_fam" || e.Cell.Column.Key =="soufam_llibelle")
                {
                    if (e.Cell.Text.Trim().Length > longmax)
                    {
                        e.Cell.Row.Appearance.BackColor = Color.Orange;
                    }
                    else
                    {
                        e.Cell.Row.Appearance.BackColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_version._id.ToString());
            }
        }
    }
}
