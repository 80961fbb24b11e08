/*
 * Edits, for one year (millesime), the rows of the DSN_affectation_fiscale table through a
 * four-column grid: NIC, effectif, INSEE commune code and personnel type. On load, Raz sets the
 * year to the previous calendar year, shows the help text, empties the grid and refills it from
 * the table for that year. The add-line button appends an empty grid row. The validate button
 * calls Enregistrer, which in one transaction deletes the year's rows and writes back every grid
 * row, or a single NEANT row when the grid is empty and the user confirms. Errors go to
 * ClassErreur with the company name and program version.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.DSN.Classe;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.DSN.Forms
{
	public class FormCVAE : Form
    {
        private System.ComponentModel.Container components = null;
        public Infragistics.Win.Misc.UltraGroupBox gbxSalaireRetabli;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private MaskedTextBox anneemaskedTextBox1;
        private Infragistics.Win.Misc.UltraLabel periodeultraLabel3;
        private RichTextBox richTextBox1;
        private Button btnValider;
        private Button lignebutton1;
        /// <summary>
        /// Read-only help text that Raz loads into richTextBox1; it sets out the rules for the NIC
        /// fiscal, effectif, INSEE commune code and personnel type (01 or 02) columns.
        /// </summary>
        private String text = @"- NIC FISCAL
Le ""NIC fiscal - S21.G00.42.001"" doit obligatoirement être renseigné pour tout bloc ""Affectation fiscale - S21.G00.42"" créé avec une rubrique ""Type de personnel - S21.G00.42.005"" renseignée avec la valeur ""01 - Effectifs employés par l'établissement exerçant leur activité dans un établissement de l'entreprise"".
Il ne peut exister qu'un sous-groupe ""Affectation fiscale - S21.G00.42"" relatif à des effectifs payés par l'établissement exerçant leur activité dans un établissement de l'entreprise dont le ""NIC fiscal - S21.G00.42.001"" est égal au ""NIC - S21.G00.11.001"" de l'immatriculation INSEE. 

- EFFECTIF
Effectif au sens de la CVAE (cf. BOI-CVAE-LIEU-10), correspondant aux critères de catégorie de population(S21.G00.42.005) et de code INSEE commune (S21.G00.42.004). Le cas échéant, elle peut être renseignée à zéro 
Ne pas comptabiliser les contrats aidés tels que contrats pro, apprentis, etc.... 

-Code INSEE Commune 
Lieu où les personnes décomptées effectuent leur activité (selon règles CVAE).
 cf : http://www.insee.fr/fr/methodes/nomenclatures/cog/default.asp 

-Type de personnel
01 - Effectifs employés par l'établissement exerçant leur activité dans un établissement de l'entreprise 
02 - Autres situations : Effectifs employés par l'établissement exerçant leur activité dans une entreprise tierce ou dans  un lieu du type chantier

Pour plus d'infos : http://www.dsn-info.fr/documentation/dsn-phase3-declaration-cvae.pdf ";
        public FormCVAE()
        {
            InitializeComponent();
        }

        private void FormCVAE_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Raz()
        {
            try
            {
                // The year is reset to today's year minus one, so 2024 gives 2023, overriding the
                // designer default; the query below reads this value back from the box.
                anneemaskedTextBox1.Text = (DateTime.Today.Year-1).ToString();
                richTextBox1.Text = text;
                // suppression de toutes les lignes
                while (ultraGrid.Rows.Count > 0)
                {
                   ((Infragistics.Win.UltraWinGrid.UltraGridBase) ultraGrid).Rows[0].Delete(false);
                }

                // liste des données 
                ClassBD bd = new ClassBD("sql", Program.Bdd_name, Program.Bdd_serveur, Program.Bdd_instance);
                // Rows are selected by millesime, the same key Enregistrer deletes and re-inserts
                // under, so the grid shows what the last save wrote, including a NEANT row if that
                // was saved.
                bd.Cmd.CommandText =
                    "select * from DSN_affectation_fiscale where millesime=@an";
                // Convert.ToInt32 throws if the box does not hold a number; the catch below then
                // reports it, and the grid stays empty because it was cleared above.
                bd.AjouterParam("@an", Convert.ToInt32(anneemaskedTextBox1.Text));
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable tableau = new DataTable();
                bd.DataAdapter.Fill(tableau);

                foreach (DataRow  dr in tableau.Rows)
                {
                    // Each table row becomes a new band row whose cells are keyed by the grid
                    // column keys, which differ from the table column names.
                    UltraGridRow lignes = ((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid).DisplayLayout.Bands[0].AddNew();
                    lignes.Cells["NIC"].Value = dr["Nic_fiscal"];
                    lignes.Cells["EFFECTIF"].Value = dr["Effectif"];
                    lignes.Cells["INSEE"].Value = dr["Code_Insee"];
                    lignes.Cells["TYPE"].Value = dr["Type_personnel"];
                }

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Classe.Societe.NomCourant + " v." + Program.Version );
            }
        }

        private void AjouterLigne()
        {
            try
            {
                ((Infragistics.Win.UltraWinGrid.UltraGridBase) ultraGrid).DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Classe.Societe.NomCourant + " v." + Program.Version);
            }
        }

        /// <summary>
        /// Replaces the year's stored rows with the grid content; the delete and the inserts share
        /// one transaction, so a failure in any insert rolls back the delete too.
        /// </summary>
        private void Enregistrer()
        {
       
            ClassBD bd = new ClassBD("sql", Program.Bdd_name, Program.Bdd_serveur, Program.Bdd_instance);
            try
            {
                ((Infragistics.Win.UltraWinGrid.UltraGridBase) ultraGrid).UpdateData(); // maj du data grid
                // The connection is opened here because BeginTransaction needs an open connection;
                // the finally block closes it on every path.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                //   supprimer les anciennes données
                bd.Cmd.CommandText =
                    "delete from DSN_affectation_fiscale where millesime=@an";
                // @an is added once and reused by the delete and by whichever insert follows,
                // since the parameter collection is never cleared in between.
                bd.AjouterParam("@an", Convert.ToInt32(anneemaskedTextBox1.Text));
                bd.Cmd.ExecuteNonQuery();

                // verification si neant
                if (ultraGrid.Rows.Count == 0)
                {
                    // With an empty grid the user must confirm a null declaration; answering No
                    // returns before the commit.
                    if (MessageBox.Show(
                            "Êtes vous sûr(e) de ne pas vouloir remplir les informations concernant la CVAE ? \nVous ne devriez le faire que si vous en êtes exempté", "DECLARATION NULLE",MessageBoxButtons.YesNo)==DialogResult.No)
                    {
                        MessageBox.Show("Enregistrement annulé");
                        return;
                    }
                    // noter la valeurs neant
                    bd.Cmd.CommandText =
                        " insert into DSN_affectation_fiscale "+
                        " (Nic_fiscal,Effectif,Code_Insee,Type_personnel,Millesime) "+
                        " values ('NEANT',0,'','',@an) ";
                    // A single NEANT row with zero effectif and empty code and type marks the year
                    // as declared with no data.
                    bd.Cmd.ExecuteNonQuery();
                }
                else
                {


                    // insertion des données
                    bd.Cmd.CommandText =
                        " insert into DSN_affectation_fiscale " +
                        " (Nic_fiscal,Effectif,Code_Insee,Type_personnel,Millesime) " +
                        " values (@nic,@eff,@insee,@type,@an) ";

                    #region ajout params nulls

                    // The four parameters are created once with DBNull and then only have their
                    // values replaced per row, so the command keeps one parameter set across the
                    // loop.
                    bd.AjouterParam("@nic",DBNull.Value);
                    bd.AjouterParam("@eff", DBNull.Value);
                    bd.AjouterParam("@insee", DBNull.Value);
                    bd.AjouterParam("@type", DBNull.Value);
                    #endregion

                    // Each grid row gives one insert; the UpdateData call above pushes any cell
                    // still being edited into the row, so its value is read here.
                    foreach (UltraGridRow ligne in ultraGrid.Rows)
                    {
                        bd.Cmd.Parameters["@nic"].Value = ligne.Cells["NIC"].Value;
                        bd.Cmd.Parameters["@eff"].Value = ligne.Cells["EFFECTIF"].Value;
                        bd.Cmd.Parameters["@insee"].Value = ligne.Cells["INSEE"].Value;
                        bd.Cmd.Parameters["@type"].Value = ligne.Cells["TYPE"].Value;
                        // executer
                        bd.Cmd.ExecuteNonQuery();                       
                    }
                }
                // Commit happens only after the delete and every insert have succeeded.
                bd.Trans.Commit();
                MessageBox.Show("Enregistrement effectué avec succès!");
            }
            catch (Exception er)
            {
                // Trans is checked because the failure may come from Open or BeginTransaction,
                // before any transaction exists.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                ClassErreur.Erreur(er.ToString(), Classe.Societe.NomCourant + " v." + Program.Version );
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void lignebutton1_Click(object sender, EventArgs e)
        {
            AjouterLigne();
        }

        private void btnValider_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NIC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EFFECTIF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSEE", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NIC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EFFECTIF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("INSEE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TYPE");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            gbxSalaireRetabli = new Infragistics.Win.Misc.UltraGroupBox();
            lignebutton1 = new Button();
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            anneemaskedTextBox1 = new MaskedTextBox();
            periodeultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            richTextBox1 = new RichTextBox();
            btnValider = new Button();
            ((System.ComponentModel.ISupportInitialize)(gbxSalaireRetabli)).BeginInit();
            gbxSalaireRetabli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox2)).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource1)).BeginInit();
            SuspendLayout();
            // 
            // gbxSalaireRetabli
            // 
            gbxSalaireRetabli.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance16.BorderColor = System.Drawing.Color.White;
            appearance16.BorderColor2 = System.Drawing.Color.White;
            gbxSalaireRetabli.ContentAreaAppearance = appearance16;
            gbxSalaireRetabli.Controls.Add(lignebutton1);
            gbxSalaireRetabli.Controls.Add(ultraGroupBox2);
            gbxSalaireRetabli.Controls.Add(anneemaskedTextBox1);
            gbxSalaireRetabli.Controls.Add(periodeultraLabel3);
            gbxSalaireRetabli.Controls.Add(richTextBox1);
            gbxSalaireRetabli.Controls.Add(btnValider);
            gbxSalaireRetabli.Dock = DockStyle.Fill;
            gbxSalaireRetabli.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalRight;
            appearance18.BorderColor = System.Drawing.Color.White;
            appearance18.BorderColor2 = System.Drawing.Color.White;
            appearance18.FontData.BoldAsString = "True";
            gbxSalaireRetabli.HeaderAppearance = appearance18;
            gbxSalaireRetabli.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            gbxSalaireRetabli.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            gbxSalaireRetabli.Location = new System.Drawing.Point(0, 0);
            gbxSalaireRetabli.Name = "gbxSalaireRetabli";
            gbxSalaireRetabli.Size = new System.Drawing.Size(984, 562);
            gbxSalaireRetabli.TabIndex = 6;
            gbxSalaireRetabli.Text = "Déclaration CVAE";
            gbxSalaireRetabli.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // lignebutton1
            // 
            lignebutton1.Location = new System.Drawing.Point(345, 35);
            lignebutton1.Name = "lignebutton1";
            lignebutton1.Size = new System.Drawing.Size(157, 30);
            lignebutton1.TabIndex = 49;
            lignebutton1.Text = "&Ajouter une ligne";
            lignebutton1.UseVisualStyleBackColor = true;
            lignebutton1.Click += lignebutton1_Click;
            // 
            // ultraGroupBox2
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance25.BorderColor = System.Drawing.Color.White;
            ultraGroupBox2.ContentAreaAppearance = appearance25;
            ultraGroupBox2.Controls.Add(ultraGrid);
            ultraGroupBox2.Location = new System.Drawing.Point(12, 74);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new System.Drawing.Size(959, 171);
            ultraGroupBox2.TabIndex = 48;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor =
                   ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                   | System.Windows.Forms.AnchorStyles.Left)
                   | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.BackColor2 = System.Drawing.Color.Transparent;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance29.BorderColor = System.Drawing.Color.White;
            appearance29.BorderColor2 = System.Drawing.Color.White;
            appearance29.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance29;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.TextHAlignAsString = "Left";
            appearance27.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance32.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance33;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance34.BackColor = System.Drawing.Color.Orange;
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal3;
            appearance34.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance34;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(947, 155);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraGridColumn1
            // 
            ultraGridColumn1.Header.Caption = "NIC FISCAL (5 caractères)";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 246;
            // 
            // ultraGridColumn2
            // 
            ultraGridColumn2.Header.VisiblePosition = 1;
            // 
            // ultraGridColumn3
            // 
            ultraGridColumn3.Header.Caption = "CODE INSEE COMMUNE";
            ultraGridColumn3.Header.VisiblePosition = 2;
            // 
            // ultraGridColumn4
            // 
            ultraGridColumn4.Header.Caption = "TYPE DE PERSONNEL";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 320;
            // 
            // ultraGridBand1
            // 
            ultraGridBand1.Columns.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            // 
            // ultraDataSource1
            // 
            ultraDataColumn2.DataType = typeof(short);
            ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // anneemaskedTextBox1
            // 
            anneemaskedTextBox1.Location = new System.Drawing.Point(217, 35);
            anneemaskedTextBox1.Mask = "9999";
            anneemaskedTextBox1.Name = "anneemaskedTextBox1";
            anneemaskedTextBox1.Size = new System.Drawing.Size(52, 27);
            anneemaskedTextBox1.TabIndex = 5;
            anneemaskedTextBox1.Text = "2016";
            // 
            // periodeultraLabel3
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            periodeultraLabel3.Appearance = appearance35;
            periodeultraLabel3.Location = new System.Drawing.Point(13, 38);
            periodeultraLabel3.Name = "periodeultraLabel3";
            periodeultraLabel3.Size = new System.Drawing.Size(198, 23);
            periodeultraLabel3.TabIndex = 4;
            periodeultraLabel3.Text = "Année / Millésime (N-1) :";
            // 
            // richTextBox1
            // 
            richTextBox1.Anchor =
                    ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                   | AnchorStyles.Left)
                   | AnchorStyles.Right)));
            richTextBox1.Location = new System.Drawing.Point(13, 251);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.Size = new System.Drawing.Size(959, 299);
            richTextBox1.TabIndex = 2;
            richTextBox1.Text = "";
            // 
            // btnValider
            // 
            btnValider.Location = new System.Drawing.Point(791, 38);
            btnValider.Name = "btnValider";
            btnValider.Size = new System.Drawing.Size(104, 30);
            btnValider.TabIndex = 1;
            btnValider.Text = "&Valider";
            btnValider.UseVisualStyleBackColor = true;
            btnValider.Click += btnValider_Click;
            // 
            // FormCVAE
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(984, 562);
            Controls.Add(gbxSalaireRetabli);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            KeyPreview = true;
            Margin = new Padding(4, 5, 4, 5);
            Name = "FormCVAE";
            Text = "DECLARATION CVAE";
            Load += FormCVAE_Load;
            ((System.ComponentModel.ISupportInitialize)(gbxSalaireRetabli)).EndInit();
            gbxSalaireRetabli.ResumeLayout(false);
            gbxSalaireRetabli.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox2)).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource1)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
