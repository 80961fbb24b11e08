/*
 * Runs an article search dialog. The rech_art_ref and ref_article tables are loaded into the
 * dataset, and a binding source filters them by a reference prefix or a label prefix. The grid
 * shows the filtered rows and keeps the first one active. Enter, a double-click, or a single tap
 * in touch mode copies the active row into the public fields and sets DialogResult to OK. When the
 * form is built with close = false, a user close hides the form instead of closing it, so the same
 * instance and its loaded data can be shown again. A context menu lists the selected article's
 * quantity in every stock through evaluer_stock.
 */
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_rech_ref_vente : Form
    {
        /// <summary>
        /// valider_art fills this field and the other public fields below it from the active grid
        /// row.
        /// </summary>
        public int art_id;
        public decimal pruht;
        public decimal qte;
        public string reference = "";
        public string libelle = "";
        public string type = "";
        /// <summary>
        /// When false, FormClosing turns a user close into a Cancel and a Hide, so the form keeps
        /// its instance and data.
        /// </summary>
        private bool fermer = true;
        private int agence = Class_params.agence_id;
        private int stock = Class_params.stock_vente_id;
        public DataSet_3 dataset3 = new DataSet_3();
        private datasets.DataSet_3TableAdapters.prop_ARDPTableAdapter prop_ardptableadapter = new datasets.DataSet_3TableAdapters.prop_ARDPTableAdapter();
        private bool _tactile;
        private bool _ardp;

        public Form_rech_ref_vente(bool close)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            fermer = close;
            raz();
        }
        /// <summary>
        /// With option "F" the normally hidden art_puaht column is shown and the form is widened to
        /// 900 pixels to make room for it; any other option behaves like the first constructor.
        /// </summary>
        public Form_rech_ref_vente(bool close, string option)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            fermer = close;
            if (option == "F")
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["art_puaht"].Hidden = false;
                Width = 900;

            }
            raz();

        }

        public Form_rech_ref_vente(bool close, bool ardp)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            fermer = close;
            _ardp = ardp;
            raz();

        }
        /// <summary>
        /// Touch mode enlarges the grid font to 20 points, makes a single tap validate, and moves
        /// the on-screen keyboard when the form is activated.
        /// </summary>
        public Form_rech_ref_vente(bool close, bool ardp, bool tactile)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            fermer = close;
            _ardp = ardp;
            _tactile = tactile;
            raz();
            if(_tactile)
            {
                ultraGrid1.Font = new Font("Microsoft Sans Serif", 20, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
        }


        /// <summary>
        /// Errors from either Fill are logged, not rethrown, so the form still opens with whatever
        /// was loaded.
        /// </summary>
        public void charger_art()
        {
            try
            {
                this.rech_art_refTableAdapter.Fill(this.gestion_commercialeDataSet1.rech_art_ref);
                this.ref_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.ref_article);
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs from every constructor and again on Load, so the tables are refilled each time the
        /// form loads.
        /// </summary>
        private void raz()       ////////////////////////////// Chargement de tous les articles ///////////////////
        {

            try
            {
                this.prop_ardptableadapter.Fill(this.dataset3.prop_ARDP);
                charger_art();
                if (_ardp)
                {
                    // trier replaces this whole filter just below; trier adds the art_type clause
                    // again itself when _ardp is set.
                    this.rechartrefBindingSource.Filter = "art_type='A'";
                }
                type = "";
                stock = 0;

                this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet1.TVA);
                this.stockTableAdapter1.Fill(this.gestion_commercialeDataSet1.stock);
                // With a single stock there is nothing to compare, so the button is hidden;
                // contextMenuStrip1_Opening applies the same check.
                if (gestion_commercialeDataSet1.stock.Rows.Count == 1)
                {
                    this.visu_stock_toolStripButton1.Visible = false;
                }



                trier("ref");
                this.ActiveControl = this.rech_ultraTextEditor;
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Rows[0].Activate();
                    ultraGrid1.Rows[0].Selected = true;
                }

            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }



        }

        /// <summary>
        /// Reads sa_qte from rech_article for one article in one stock. When ref_id is 0 it matches
        /// rows with a null ra_id, and the result stays 0 if there is no match. Otherwise it
        /// indexes the first match directly; if there is none, the exception is logged and the
        /// method returns 0.
        /// </summary>
        private decimal evaluer_stock(int art_id, int ref_id, int stock, int ag_id)
        {
            try
            {
                decimal qte;
                qte = 0;
                if (ref_id == 0)
                {
                    if (gestion_commercialeDataSet1.rech_article.Select("sa_stock=" + stock.ToString() + " and art_id=" + art_id.ToString() + " and ra_id is null").Length != 0)
                    {
                        qte = System.Convert.ToDecimal(gestion_commercialeDataSet1.rech_article.Select("sa_stock=" + stock.ToString() + " and art_id=" + art_id.ToString() + " and ra_id is null")[0]["sa_qte"]);
                    }
                }
                else
                {
                    qte = System.Convert.ToDecimal(gestion_commercialeDataSet1.rech_article.Select("sa_stock=" + stock.ToString() + " and art_id=" + art_id.ToString() + " and ra_id=" + ref_id.ToString())[0]["sa_qte"]);
                }
                // Example: -3 becomes 0 unless Class_params.affiche_qte_neg is set.
                if (qte < 0 && !Class_params.affiche_qte_neg)
                {
                    qte = 0;
                }
                return qte;
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }

        }

        /// <summary>
        /// Makes user text literal inside a DataView LIKE pattern. The wildcards * and %, and the
        /// brackets themselves, are wrapped in brackets, and a single quote is doubled so it cannot
        /// end the string literal. Example: 50%'a becomes 50[%]''a.
        /// </summary>
        private string echapper_filtre(string texte)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in texte)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Any opt other than "ref" filters on the label box. Example: typing AB in the reference
        /// box gives art_actif='O' and ra_ref1 like 'AB%', which is a prefix match on active
        /// articles.
        /// </summary>
        public void trier(string opt)
        {
            if (opt == "ref")
            {
                rechartrefBindingSource.Filter = "art_actif='O' and ra_ref1 like '" + echapper_filtre(this.rech_ultraTextEditor.Text) + "%'";
            }
            else
            {
                rechartrefBindingSource.Filter = "art_actif='O' and art_libelle like '" + echapper_filtre(this.rech_libelle_ultraTextEditor1.Text) + "%'";
            }
            if (_ardp)
            {
                rechartrefBindingSource.Filter += " and art_type='A'";
            }
            // The rows change with the filter, so the first remaining row is activated again;
            // Enter and the context menu both need an active, selected row.
            if (ultraGrid1.Rows.Count > 0)
            {
                ultraGrid1.Rows[0].Activate();
                ultraGrid1.Rows[0].Selected = true;
            }
        }


        /// <summary>
        /// Sets DialogResult to OK, which ends the dialog. FormClosing lets this close through
        /// because the result is no longer None.
        /// </summary>
        void valider_art()
        {
            try
            {
                if (ultraGrid1.Rows.Count > 0)
                {
                    if (ultraGrid1.ActiveRow == null)
                    {
                        MessageBox.Show("valider_art : on devrait forcement avoir un element actif");
                    }
                    else
                    {
                        art_id = System.Convert.ToInt32(ultraGrid1.ActiveRow.Cells["art_id"].Value);
                        libelle = ultraGrid1.ActiveRow.Cells["art_libelle"].Value.ToString();
                        pruht = System.Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["art_pruht"].Value.ToString());
                        type = ultraGrid1.ActiveRow.Cells["art_type"].Value.ToString();
                        // When sa_qte is null, qte keeps the value it already had.
                        if (ultraGrid1.ActiveRow.Cells["sa_qte"].Value != DBNull.Value)
                        {
                            qte = System.Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["sa_qte"].Value);
                        }
                        // A blank or whitespace-only reference is stored as ""; any other value is
                        // stored untrimmed. It is read from ra_ref, while the visible Référence
                        // column is ra_ref1.
                        if (ultraGrid1.ActiveRow.Cells["ra_ref"].Value.ToString().Trim() == "")
                        {
                            reference = "";
                        }
                        else
                        {
                            reference = ultraGrid1.ActiveRow.Cells["ra_ref"].Value.ToString();
                        }
                        DialogResult = DialogResult.OK;
                    }

                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void Form_rech_vet_2_Load(object sender, EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// The close is intercepted only when all three conditions hold. Closes made in code, or
        /// closes that already carry a result, such as OK from valider_art, go through.
        /// </summary>
        private void Form_rech_vet_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!fermer && e.CloseReason == System.Windows.Forms.CloseReason.UserClosing && this.DialogResult == DialogResult.None)
            {
                e.Cancel = true;
                DialogResult = DialogResult.Cancel;
                Hide();
            }
        }

        private void Form_rech_vet_2_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Rows[0].Activate();
                    ultraGrid1.Rows[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the grid or the text editors. The
        /// search box can keep the focus while the arrows move through the grid.
        /// </summary>
        private void Form_rech_vet_2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing Enter stops the focused editor from handling it as well.
                    e.SuppressKeyPress = true;
                    if ((ultraGrid1.ActiveRow != null) && ultraGrid1.ActiveRow.Selected)
                    {
                        valider_art();
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    DialogResult = DialogResult.Cancel;
                }
                // Navigation wraps around. With 5 rows, Down on index 4 activates row 0, and Up on
                // index 0 activates row 4. With no active row, Down goes to the first row and Up
                // goes to the last.
                if (e.KeyCode == Keys.Down)
                {
                    if (ultraGrid1.Rows.Count > 0)
                    {
                        e.SuppressKeyPress = true;
                        if (ultraGrid1.ActiveRow != null
                            && ultraGrid1.ActiveRow.Index < ultraGrid1.Rows.Count - 1)
                        {
                            ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1].Activate();
                        }
                        else
                        {
                            ultraGrid1.Rows[0].Activate();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (ultraGrid1.Rows.Count > 0)
                    {
                        e.SuppressKeyPress = true;
                        if (ultraGrid1.ActiveRow != null
                            && ultraGrid1.ActiveRow.Index > 0)
                        {
                            ultraGrid1.Rows[ultraGrid1.ActiveRow.Index - 1].Activate();
                        }
                        else
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Activate();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void rech_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            trier("ref");
        }


        /// <summary>
        /// Shows the context menu at the toolstrip origin, so the checks in
        /// contextMenuStrip1_Opening still apply.
        /// </summary>
        private void visu_stock_toolStripButton1_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(toolStrip1, 0, 0);
        }

        /// <summary>
        /// Keeps selection tied to activation; the Enter check and the context menu both require
        /// the active row to be selected.
        /// </summary>
        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            ultraGrid1.ActiveRow.Selected = true;
        }

        private void ultraGrid1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            valider_art();
        }

        private void ultraGrid1_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if(_tactile)
            {
                valider_art();
            }
        }

        /// <summary>
        /// Fills the stock submenu each time the menu opens. The first item shows label, size and
        /// colour. One entry per stock row shows "stock label : quantity".
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveRow == null || !ultraGrid1.ActiveRow.Selected)
                {
                    e.Cancel = true;
                    return;
                }
                if (gestion_commercialeDataSet1.stock.Rows.Count == 1)
                {
                    e.Cancel = true;
                    return;
                }
                art_toolStripMenuItem1.Text = ultraGrid1.ActiveRow.Cells["art_libelle"].Value.ToString() + " " + ultraGrid1.ActiveRow.Cells["taille_libelle"].Value.ToString() + " " + ultraGrid1.ActiveRow.Cells["coul_libelle"].Value.ToString();

                foreach (DataRow row in gestion_commercialeDataSet1.stock)
                {
                    // An empty ra_id cell gives 0, which makes evaluer_stock look for the row with
                    // a null ra_id.
                    int ra_id = 0;
                    if (ultraGrid1.ActiveRow.Cells["ra_id"].Value != null && ultraGrid1.ActiveRow.Cells["ra_id"].Value.ToString().Trim() != "")
                    {
                        ra_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ra_id"].Value);
                    }
                    decimal qte = evaluer_stock(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["art_id"].Value), ra_id, Convert.ToInt32(row["stk_id"].ToString()), -1);
                    stock_toolStripMenuItem1.DropDownItems.Add(row["stk_libelle"].ToString() + " : " + qte.ToString());
                }
                stock_toolStripMenuItem1.ShowDropDown();

            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Clearing here stops the next opening from adding the stock entries a second time.
        /// </summary>
        private void contextMenuStrip1_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            stock_toolStripMenuItem1.DropDownItems.Clear();
        }

        private void Form_rech_art_vente_Activated(object sender, EventArgs e)
        {
            try
            {
                if (_tactile)
                {
                    // Places the on-screen keyboard against the bottom of the primary screen.
                    // Example: with a screen bottom of 1080 and a keyboard height of 300, the
                    // keyboard goes to y = 780.
                    Variables.Class_constantes.movekeyboard(0, Screen.PrimaryScreen.Bounds.Bottom - Variables.Class_constantes.clavier.Height);
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void rech_libelle_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            trier("lib");
        }
    }
}
