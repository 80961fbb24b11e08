/*
 * Shows gift vouchers from the cheque_cadeau table, filled by the adapter's FillBy_non_retour
 * query into the dataset bound to the grid, and lets the user pick one and confirm its return. The
 * caller reads the chosen voucher from the public fields once the form closes with DialogResult
 * OK. The constructor picks the mode: an amount restricts every filter to that amount, and a
 * number string pre-filters by voucher id. On Load, Raz fills the table, resets the results and
 * applies Filtrer or Filtrer_num, which narrow rows through the BindingSource filter.
 * Enregistrer_retour confirms the choice, while print and Excel export act on the rows the grid
 * currently shows.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.cheques_cadeau
{
    public partial class Form_liste_cheques_cadeau : Form
    {
        /// <summary>
        /// When above zero, every filter adds an equality on kdo_montant. It stays 0 with the other
        /// two constructors, so those list vouchers of any amount.
        /// </summary>
        private decimal _montant;

        /// <summary>
        /// These result fields are filled only when the user answers Yes in Enregistrer_retour.
        /// _date is different: it is overwritten with the emission date before the question is
        /// asked, even if the answer is No.
        /// </summary>
        public int _kdo_id;
        public String _client = "";
        public decimal _kdo_montant;
        public DateTime _date;

        public Form_liste_cheques_cadeau()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Amount mode: Raz sees _montant &gt; 0 and applies Filtrer, so only vouchers of exactly
        /// this amount are listed.
        /// </summary>
        public Form_liste_cheques_cadeau(decimal montant)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this._montant = montant;
        }

        /// <summary>
        /// The number is only placed in the box here. Raz then filters by it at Load, which may go
        /// straight to the confirmation when exactly one row matches.
        /// </summary>
        public Form_liste_cheques_cadeau(String numcheq)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            num_cheq_ultraTextEditor1.Text = numcheq;
        }

        /// <summary>
        /// The fill must come before the filter. The designer sets ClearBeforeFill, so the table is
        /// emptied and reloaded, and the BindingSource filter then applies to the fresh rows. A
        /// positive amount takes precedence over a number typed in the box.
        /// </summary>
        private void Raz()
        {
            try
            {
                cheque_cadeauTableAdapter.FillBy_non_retour(dataSet_vetement.cheque_cadeau);
                _kdo_id = 0;
                _client = "";
                _date = Variables.Class_constantes.date_nulle;

                if (_montant > 0)
                {
                    Filtrer();
                }
                else if (num_cheq_ultraTextEditor1.Text.Trim().Length > 0)
                {
                    Filtrer_num();
                }

                // ActiveControl is set during Load, so the number box already has focus when the
                // form first appears.
                if (Class_params._cheque_kdo_preimp == "O")
                {
                    this.ActiveControl = num_cheq_ultraTextEditor1;
                    num_cheq_ultraTextEditor1.Focus();
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Decimal.ToString follows the current culture and may write a comma, but filter
        /// expressions need a dot, for example 25,50 becomes kdo_montant=25.50. Single quotes are
        /// doubled so a name like D'ARC becomes 'D''ARC%'. An empty client box gives like '%',
        /// which matches every non-null client.
        /// </summary>
        private void Filtrer()
        {
            try
            {
                if (_montant > 0)
                {
                    String filter = "kdo_montant=" + (_montant).ToString().Replace(",", ".") + " and client like '" + cli_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
                    chequecadeauBindingSource.Filter = filter;
                }
                else
                {
                    String filter = "client like '" + cli_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
                    chequecadeauBindingSource.Filter = filter;
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// A KDO prefix is removed case-insensitively, for example kdo123 becomes KDO123 and then
        /// 123. Replace removes every KDO occurrence in the text, not only the leading one. The
        /// remaining text is placed unquoted after kdo_id=.
        /// </summary>
        private void Filtrer_num()
        {
            try
            {
                String num = num_cheq_ultraTextEditor1.Text;
                if (num_cheq_ultraTextEditor1.Text.ToUpper().StartsWith("KDO"))
                {
                    num = num_cheq_ultraTextEditor1.Text.ToUpper().Replace("KDO", "");
                }

                if (_montant > 0)
                {
                    String filter = "kdo_montant=" + (_montant).ToString().Replace(",", ".") + " and kdo_id=" + num.Trim();
                    chequecadeauBindingSource.Filter = filter;
                }
                else
                {
                    String filter = "kdo_id=" + num.Trim();
                    chequecadeauBindingSource.Filter = filter;
                }

                // A single match is selected and confirmed at once, so scanning a number can
                // validate a voucher without further clicks.
                if (ultraGrid.Rows.Count == 1)
                {
                    ultraGrid.Rows[0].Selected = true;
                    Enregistrer_retour(true);
                }

                //retour non trouvé car déjà utilisé dans une caisse
                if (ultraGrid.Rows.Count == 0)
                {
                    // Nothing in the filtered list matched, so the id is looked up directly in the
                    // database regardless of the list's query. The left join on kdo_caisse_retour
                    // leaves cais_id null when no return till is recorded. Here the id is passed
                    // as a parameter.
                    BraleZo.BD.ClassBD connBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    DataTable dtCheq = new DataTable();
                    connBD.Cmd.CommandText = @"select * from cheque_cadeau left join caisse on cais_id=kdo_caisse_retour where kdo_id=@id";
                    connBD.AjouterParam("@id", num);
                    connBD.DataAdapter.SelectCommand = connBD.Cmd;
                    connBD.DataAdapter.Fill(dtCheq);
                    if (dtCheq.Rows.Count == 0)
                    {
                        MessageBox.Show("Le chèque cadeau avec id = " + num + " n'existe pas ! ");
                    }
                    else
                    {
                        DataRow drCaisse = dtCheq.Rows[0];
                        // The voucher exists but has no return till. The message puts its absence
                        // from the list down to the amount given to the constructor, then returns
                        // without showing the till message.
                        if (drCaisse["cais_id"] == DBNull.Value)
                        {
                            MessageBox.Show("Le chèque cadeau avec id = " + num + " n'est pas d'un montant de " + _montant.ToString() + " € !");
                            return;
                        }
                        // A voucher found here with a till is reported as used in it; the message reads
                        // the till id and its closing date from the joined row.
                        DateTime dateCaisse = Convert.ToDateTime(dtCheq.Rows[0]["cais_fin"]);
                        MessageBox.Show("Le chèque cadeau avec id = " + num + " a déjà été utilisé/validé dans la caisse " + drCaisse["cais_id"] + " du " + dateCaisse.ToShortDateString());
                    }
                }

            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// With forcer and exactly one row, that row is used. Otherwise the active row must also be
        /// selected, which UltraGrid_AfterRowActivate ensures for keyboard and mouse activation.
        /// Setting DialogResult on Yes closes a modal form with OK, while No leaves the form open.
        /// A null emission date makes Convert.ToDateTime throw, and the catch below logs it.
        /// </summary>
        private void Enregistrer_retour(bool forcer)
        {
            try
            {
                //forcer, car une seule ligne dans le grid
                if (forcer && ultraGrid.Rows.Count == 1)
                {
                    UltraGridRow row = ultraGrid.Rows[0];
                    _date = Convert.ToDateTime(row.Cells["kdo_date_emission"].Value);
                    if (MessageBox.Show("Êtes vous sur de vouloir valider le retour chèque cadeau n° " + row.Cells["kdo_id"].Value.ToString() + "\nde " + row.Cells["client"].Value.ToString() + " du " + _date.ToShortDateString() + " de " + row.Cells["kdo_montant"].Value.ToString() + " € ?", "CONFIRMATION RETOUR CHEQUE N° " + row.Cells["kdo_id"].Value.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _kdo_id = Convert.ToInt32(row.Cells["kdo_id"].Value);
                        _client = row.Cells["client"].Value.ToString().Trim();
                        _kdo_montant = Convert.ToDecimal(row.Cells["kdo_montant"].Value);
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                {
                    UltraGridRow row = ultraGrid.ActiveRow;
                    _date = Convert.ToDateTime(row.Cells["kdo_date_emission"].Value);
                    if (MessageBox.Show("Êtes vous sur de vouloir valider le retour chèque cadeau n° " + row.Cells["kdo_id"].Value.ToString() + "\nde " + row.Cells["client"].Value.ToString() + " du " + _date.ToShortDateString() + " de " + row.Cells["kdo_montant"].Value.ToString() + " € ?", "CONFIRMATION RETOUR CHEQUE N° " + row.Cells["kdo_id"].Value.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _kdo_id = Convert.ToInt32(row.Cells["kdo_id"].Value);
                        _client = row.Cells["client"].Value.ToString().Trim();
                        _kdo_montant = Convert.ToDecimal(row.Cells["kdo_montant"].Value);
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un chèque cadeau !");
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region imprimer

        /// <summary>
        /// Nothing is printed when the grid has no rows. PageSettings margins are in hundredths of
        /// an inch, so 40 is 0.4 inch on each side.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int margin = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the left and right header texts below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        private void Excel()
        {
            try
            {
                // Slashes are replaced because they cannot appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // ExportFormulas is off, so cells are written as plain values.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region Form

        private void Form_liste_cheques_cadeau_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Cli_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void UltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Enregistrer_retour(false);
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Ctrl+P and Ctrl+X reach this handler even while a
        /// child control has focus.
        /// </summary>
        private void Form_liste_cheques_cadeau_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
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
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// A non-empty number filters by id, and an empty box goes back to the client and amount
        /// filter. Length is checked without trimming, so text made only of spaces still goes to
        /// Filtrer_num.
        /// </summary>
        private void Num_cheq_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (num_cheq_ultraTextEditor1.Text.Length > 0)
                    {
                        Filtrer_num();
                    }
                    else
                    {
                        Filtrer();
                    }
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter in the grid validates the active row, provided it is selected.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Enregistrer_retour(false);
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The Down arrow moves from the client box into the grid on its first row. Activating that
        /// row fires AfterRowActivate, which selects it, so a following Enter can validate it.
        /// </summary>
        private void Cli_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down && ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Focus();
                    ultraGrid.Rows[0].Activate();
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// This keeps selection in step with activation, which the non-forced branch of
        /// Enregistrer_retour requires.
        /// </summary>
        private void UltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                ultraGrid.ActiveRow.Selected = true;
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion

    }
}
