/*
 * Runs an article search dialog over WinForms and Infragistics controls. Each constructor sets its
 * flags and then calls raz, which loads the article rows into rech_article, applies the ARDP
 * restriction and selects the first row; the Load handler runs raz again. Typing in the search box
 * calls trier, which rebuilds the BindingSource filter. Enter, a double-click, or a single tap in
 * touch mode calls valider_art, which copies the active row into the public fields and sets
 * DialogResult to OK, so callers read those fields after the dialog returns. The grid's context
 * menu lists the active article's quantity in every stock, computed by evaluer_stock from rows
 * already loaded.
 */
namespace BraleZo.GestionCommerciale
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win;
    using BraleZo.ComptaPaye;
    using BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters;
    using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;

	#region Form_rech_vet_generique
	/// <summary>
	/// récupération de vetements et affichage dans la grille
	/// </summary>
	public class Form_rech_vet_generique : System.Windows.Forms.Form
    {
        #region variables

        /// <summary>
        /// Written by valider_art from the active grid row just before DialogResult becomes OK; qte
        /// is left unchanged when the row's sa_qte is null.
        /// </summary>
        public int art_id;
        public decimal pruht;
        public decimal qte;
        public string reference = "";
        public string libelle = "";
        public bool _produit;
        /// <summary>
        /// Set only by the three-argument constructor; it enlarges the grid font, makes a single
        /// click validate, and moves the on-screen keyboard on activation.
        /// </summary>
        private bool _tactile;
        /// <summary>
        /// When true, trier prefixes every search filter with a condition on
        /// Class_params.stock_vente_id.
        /// </summary>
        private bool _par_stock;

        /// <summary>
        /// Reset to "" by raz and filled from art_type by valider_art.
        /// </summary>
        public string type = "";

		/// <summary>
		/// permet de refuser les fermetures non demandées par l'utilisateur
		/// </summary>
		private bool fermer = true;
		
		/// <summary>
		/// When true, only rows with art_type 'A' are shown, both in raz and in every filter trier
		/// builds, because trier replaces the whole filter.
		/// </summary>
		private bool _ardp;
		private int agence = Class_params.agence_id;
		private int stock = Class_params.stock_vente_id;

		/// <summary>
		/// contient les proprietes des articles de type ARDP
		/// </summary>
        public datasets.DataSet_3 dataset3 = new datasets.DataSet_3();
		/// <summary>
		/// Fills dataset3.prop_ARDP at the start of each raz.
		/// </summary>
		private datasets.DataSet_3TableAdapters.prop_ARDPTableAdapter prop_ardptableadapter = new BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters.prop_ARDPTableAdapter();
		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prop_vetementTableAdapter prop_vetementTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prop_vetementTableAdapter();
		#endregion

		#region constructeur

		/// <summary>
		/// constructeur
		/// </summary>
		/// <param name="close">permet de refuser les fermetures non demandées par l'utilisateur</param>
		public Form_rech_vet_generique(bool close)
		{
			// Designer setup must come first because colouring and raz use the grid, adapters and
			// dataset it creates.
			InitializeComponent();
			Utilisateur.Class_var.Appliquer_couleur(this);
			fermer = close;

			// The Load handler runs raz again, so the data is reloaded when the form is first
			// shown.
			raz();
		}

        public Form_rech_vet_generique(bool close,string option)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            fermer = close;

            // Only the exact string "F" reveals the purchase-price column that the designer hides
            // and widens the form to 900; any other value keeps the default layout.
            if(option=="F")
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["art_puaht"].Hidden = false;

                this.Width = 900;
            }
           
            raz();
        }
        /// <summary>
		/// constructeur
		/// </summary>
		/// <param name="close">permet de refuser les fermetures non demandées par l'utilisateur</param>
		public Form_rech_vet_generique(bool close,bool ardp)
		{
			InitializeComponent();
			Utilisateur.Class_var.Appliquer_couleur(this);
			fermer = close;
			// Set before raz so the first load already applies the art_type 'A' filter.
			_ardp = ardp;

			raz();
		}
        public Form_rech_vet_generique(bool close, bool ardp,bool tactile)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            fermer = close;
            _ardp = ardp;
            _tactile = tactile;

            raz();

            // Raises the grid font from the designer's 15.75 points to 20 for touch use; raz does
            // not depend on the font, so doing it afterwards is enough.
            if (_tactile)
            {
                this.ultraGrid1.Font = new Font("Microsoft Sans Serif", 20, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
        }
        #endregion
        #region chargement

        public void charger_art()
        {
            try
            {
                // Loads rech_article, the table the grid shows through rechvetementBindingSource;
                // ClearBeforeFill is true, so earlier rows are replaced rather than appended.
                rech_articleTableAdapter.FillBy_art_generique(gestion_commercialeDataSet1.rech_article);
                ref_articleTableAdapter1.FillBy_produit(gestion_commercialeDataSet1.ref_article);
            }
            catch (Exception ex)
            {

                // Errors are reported and swallowed, and the form stays open with whatever rows
                // were loaded.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

		/// <summary>
		/// razing
		/// </summary>
		private void raz()
		{
            try
            {
                // Order matters: data is loaded first, then the ARDP filter, then trier re-applies
                // any search text, and only then is the first remaining row selected.
                prop_ardptableadapter.Fill(dataset3.prop_ARDP);
                charger_art();

                //complement pour ARDP
                if (_ardp) { rechvetementBindingSource.Filter = "art_type='A'"; }

                type = "";

                stock = 0;
                this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet1.TVA);
                this.stockTableAdapter1.Fill(this.gestion_commercialeDataSet1.stock);

                // With a single stock, a per-stock breakdown has nothing to compare, so the button
                // is hidden and the context menu refuses to open.
                if (this.gestion_commercialeDataSet1.stock.Rows.Count == 1)
                {
                    this.visu_stock_toolStripButton1.Visible = false;
                }

                trier();

                // Focus goes to the search box so typing filters at once; KeyPreview still lets
                // the form handle the arrow keys and Enter.
                this.ActiveControl = rech_ultraTextEditor;
                if (this.ultraGrid1.Rows.Count > 0)
                {
                    this.ultraGrid1.Rows[0].Activate();
                    this.ultraGrid1.Rows[0].Selected = true;
                }
                //reduction des droits
                if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_affich_qte_neg"]) { this.ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Hidden = true; }
                // The quantity column stays visible only when the user holds both this right and
                // the one checked in the previous statement.
                if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_affic_qte"]) { this.ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Hidden = true; }
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Returns sa_qte from the first rech_article row matching the article, reference and
        /// stock, or 0 when none matches or an error occurs. A ref_id of 0 matches only rows whose
        /// ra_id is null. DataTable.Select ignores the grid's BindingSource filter, so hidden rows
        /// still count. Example: art 12, ref 0, stock 3 gives "sa_stock=3 and art_id=12 and ra_id
        /// is null".
        /// </summary>
        private decimal evaluer_stock(int art_id, int ref_id, int stock, int ag_id)
        {
            try
            {
                decimal qte_stock = 0m;
                if (ref_id == 0)
                {
                    if (this.gestion_commercialeDataSet1.rech_article.Select("sa_stock=" + stock.ToString() + " and art_id=" + art_id.ToString() + " and ra_id is null").Length > 0)
                    {
                        qte_stock = Convert.ToDecimal(this.gestion_commercialeDataSet1.rech_article.Select("sa_stock=" + stock.ToString() + " and art_id=" + art_id.ToString() + " and ra_id is null")[0]["sa_qte"]);
                    }
                }
                else
                {
                    if (this.gestion_commercialeDataSet1.rech_article.Select("sa_stock=" + stock.ToString() + " and art_id=" + art_id.ToString() + " and ra_id=" + ref_id.ToString()).Length > 0)
                    {
                        qte_stock = Convert.ToDecimal(this.gestion_commercialeDataSet1.rech_article.Select("sa_stock=" + stock.ToString() + " and art_id=" + art_id.ToString() + " and ra_id=" + ref_id.ToString())[0]["sa_qte"]);
                    }
                }
                // Negative stock is shown as 0 unless Class_params.affiche_qte_neg allows it; for
                // example, -2 becomes 0.
                if (qte_stock < 0 && Class_params.affiche_qte_neg == false) { qte_stock = 0; }
                return qte_stock;
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
        }

		/// <summary>
		/// tri suivant une recherche
		/// </summary>
		public void trier()
		{
            try
            {
                // An empty or blank search leaves the current filter unchanged.
                if (this.rech_ultraTextEditor.Text.Trim() != "")
                {
                    string filtre = "";
                    if (this._par_stock)
                    {
                        filtre += " sa_stock=" + Class_params.stock_vente_id + " and ";
                    }
                    // Apostrophes are doubled so the DataView expression stays valid: "l'ami"
                    // becomes "l''ami".
                    string t = this.rech_ultraTextEditor.Text.Trim().Replace("'", "''");
                    // For numeric input the filter also matches the article id, so "123" gives
                    // "art_libelle like '%123%' or art_id=123".
                    filtre = filtre + "art_libelle like '%" + t + "%' or art_id=" + t;
                    try
                    {
                        // Used only as a number test. Non-numeric text throws, and the catch
                        // builds a label-only filter, because "art_id=veste" would not be a valid
                        // expression.
                        Convert.ToInt64(t);
                        // The parentheses make the type condition apply to the whole
                        // or-expression.
                        if (_ardp) { filtre = "art_type='A' and (" + filtre + ")"; }
                        this.rechvetementBindingSource.Filter = filtre;
                    }
                    catch (Exception)
                    {
                        if (this._par_stock)
                        {
                            filtre = " sa_stock=" + Class_params.stock_vente_id + " and ";
                            filtre += " art_libelle like '%" + t + "%'";
                        }
                        else
                        {
                            filtre = " art_libelle like '%" + t + "%'";
                        }

                        if (_ardp) { filtre = "art_type='A' and (" + filtre + ")"; }
                        this.rechvetementBindingSource.Filter = filtre;
                    }

                    // The first filtered row is activated and selected so Enter can pick it
                    // straight away.
                    if (this.ultraGrid1.Rows.Count > 0)
                    {
                        this.ultraGrid1.Rows[0].Activate();
                        this.ultraGrid1.Rows[0].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
		}

		#endregion

		#region touches utilisations
		private void valider_art()
		{
            try
            {
                // With no rows nothing happens, and the dialog stays open.
                if (this.ultraGrid1.Rows.Count > 0)
                {
                    if (this.ultraGrid1.ActiveRow == null)
                    {
                        MessageBox.Show("valider_art : on devrait forcement avoir un element actif");
                        return;
                    }
                    this.art_id = System.Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["art_id"].Value);
                    this.libelle = this.ultraGrid1.ActiveRow.Cells["art_libelle"].Value.ToString();
                    // The value goes through ToString, so a null price cell fails conversion; the
                    // catch then reports it and DialogResult stays unchanged.
                    this.pruht = System.Convert.ToDecimal(this.ultraGrid1.ActiveRow.Cells["art_pruht"].Value.ToString());

                    this.type = this.ultraGrid1.ActiveRow.Cells["art_type"].Value.ToString();
                    if (this.ultraGrid1.ActiveRow.Cells["sa_qte"].Value != DBNull.Value)
                    {
                        this.qte = System.Convert.ToDecimal(this.ultraGrid1.ActiveRow.Cells["sa_qte"].Value);
                    }
                    // A blank reference is stored as "", while a non-blank one is kept untrimmed.
                    if (this.ultraGrid1.ActiveRow.Cells["ra_ref"].Value.ToString().Trim() == "")
                    {
                        this.reference = "";
                    }
                    else
                    {
                        this.reference = this.ultraGrid1.ActiveRow.Cells["ra_ref"].Value.ToString();
                    }
                    // Setting DialogResult closes a modally shown form. FormClosing lets this
                    // through because the result is no longer None.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
		}
		#endregion

		#region evenements

		/// <summary>
		/// chargement du formulaire
		/// </summary>
		private void Form_rech_vet_2_Load(object sender, System.EventArgs e)
		{
			raz();

		}

		/// <summary>
		/// controle de la fin du formulaire
		/// </summary>
		private void Form_rech_vet_2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// si demande d'arret du formulaire
			if(!fermer)
			{
				// When fermer is false, a user close with no result becomes Cancel plus Hide, so
				// the caller keeps the instance for reuse. Other close reasons are not
				// intercepted.
				if(e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
				{
					e.Cancel = true;
					this.DialogResult = DialogResult.Cancel;
					this.Hide();
				}
			}
		}

		/// <summary>
		/// quand on rend visible le formulaire
		/// </summary>
		private void Form_rech_vet_2_VisibleChanged(object sender, System.EventArgs e)
		{
			// Each time the form is shown again, the first row is highlighted so Enter picks it.
			if (this.Visible)
			{
				if (this.ultraGrid1.Rows.Count > 0)
				{
					this.ultraGrid1.Rows[0].Activate();
					this.ultraGrid1.Rows[0].Selected = true;
				}
			}
		}

		/// <summary>
		/// gestion des touches utilisateur
		/// </summary>
		private void Form_rech_vet_2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
			
			// KeyPreview is true, so this runs even while the search box has focus. Enter
			// validates only when the active row is also selected.
			if (e.KeyCode == Keys.Enter)
			{
				e.SuppressKeyPress = true;

				if (this.ultraGrid1.ActiveRow != null)
				{
					if (this.ultraGrid1.ActiveRow.Selected == true)
					{
						valider_art();
					}
				}
			}
			else if (e.KeyCode == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
			}

			// Navigation wraps around: with 3 rows, Down from index 2 goes to 0, and Up from 0
			// goes to 2. With no active row, Down picks the first row and Up picks the last.
			if (e.KeyCode == System.Windows.Forms.Keys.Down)
			{
					if (this.ultraGrid1.Rows.Count > 0)
					{
						e.SuppressKeyPress = true;

						if (this.ultraGrid1.ActiveRow != null && this.ultraGrid1.ActiveRow.Index < this.ultraGrid1.Rows.Count - 1)
						{
							this.ultraGrid1.Rows[this.ultraGrid1.ActiveRow.Index + 1].Activate();
						}
						else
						{
							this.ultraGrid1.Rows[0].Activate();
						}
					}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Up)
			{
					if (this.ultraGrid1.Rows.Count > 0)
					{
						e.SuppressKeyPress = true;

						if (this.ultraGrid1.ActiveRow != null && this.ultraGrid1.ActiveRow.Index > 0)
						{
							this.ultraGrid1.Rows[this.ultraGrid1.ActiveRow.Index - 1].Activate();
						}
						else
						{
							this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Activate();
						}
					}
				}
			}
			catch (Exception ex)
			{

				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// quand on change le text de recherche
		/// </summary>
		private void rech_ultraTextEditor_TextChanged(object sender, System.EventArgs e)
		{
			// Each keystroke rebuilds the filter.
			trier();
		}

		/// <summary>
		/// quand on double clique sur une cellule de la grille
		/// </summary>
		private void ultraGrid1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
		{
			valider_art(); 
		}

		/// <summary>
		/// quand on change de ligne dans la grille
		/// </summary>
		private void ultraGrid1_AfterRowActivate(object sender, System.EventArgs e)
		{
			// Keeps selection in step with activation, since the Enter handling requires the
			// active row to be selected.
			this.ultraGrid1.ActiveRow.Selected = true;
		}
		#endregion


        private void ultraGrid1_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // In touch mode a single tap validates at once, with no double-click needed.
            if (_tactile)
            {
                valider_art();
            }
        }
        
        private void visu_stock_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens the context menu at the toolbar's top-left corner; its Opening handler fills
            // it.
            this.contextMenuStrip1.Show(this.toolStrip1, 0, 0);
        }

        private void Form_rech_art_vente_Activated(object sender, EventArgs e)
        {
            // In touch mode the keyboard is moved to y = screen bottom minus keyboard height; for
            // example, 1080 - 300 = 780.
            try
            {
                //si tactile on remonte le clavier
                if (_tactile) { BraleZo.Variables.Class_constantes.movekeyboard(0, Screen.PrimaryScreen.Bounds.Bottom - BraleZo.Variables.Class_constantes.clavier.Height); }
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {

                // The menu refuses to open without a selected active row, because the stock lines
                // need its article.
                if (this.ultraGrid1.ActiveRow == null || this.ultraGrid1.ActiveRow.Selected == false)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (this.gestion_commercialeDataSet1.stock.Rows.Count == 1)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // The header reads label, size and colour joined by spaces.
                    this.art_toolStripMenuItem1.Text = this.ultraGrid1.ActiveRow.Cells["art_libelle"].Value.ToString()+" "+this.ultraGrid1.ActiveRow.Cells["taille_libelle"].Value.ToString()+" "+this.ultraGrid1.ActiveRow.Cells["coul_libelle"].Value.ToString();
                    foreach (DataRow var_row in this.gestion_commercialeDataSet1.stock)
                    {
                        int ref_id = 0;
                        // An empty ra_id leaves ref_id at 0, so evaluer_stock looks at
                        // reference-less rows.
                        if (this.ultraGrid1.ActiveRow.Cells["ra_id"].Value != null && this.ultraGrid1.ActiveRow.Cells["ra_id"].Value.ToString().Trim()!="")
                        {
                            ref_id = System.Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["ra_id"].Value);
                        }
                        // Quantities come from the rows already loaded into rech_article and are
                        // not queried again.
                        decimal qte_stock = evaluer_stock( System.Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["art_id"].Value), ref_id, System.Convert.ToInt32(var_row["stk_id"].ToString()), -1);
                        // Each entry reads "stock label : quantity".
                        this.stock_toolStripMenuItem1.DropDownItems.Add(var_row["stk_libelle"].ToString() + " : " + qte_stock.ToString());
                    }
                    // Opens the sub-menu immediately so the figures are visible without hovering.
                    this.stock_toolStripMenuItem1.ShowDropDown();
                }
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void contextMenuStrip1_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // The stock lines are removed on close; otherwise each opening would add another set.
            this.stock_toolStripMenuItem1.DropDownItems.Clear();
        }

        #region composants

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource rechvetementBindingSource;
        public BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.rech_articleTableAdapter rech_articleTableAdapter;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bonTableAdapter elem_bonTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_achatTableAdapter elem_achatTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.venteTableAdapter venteTableAdapter1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ultraTextEditor;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.ref_articleTableAdapter ref_articleTableAdapter1;
        public BraleZo.GestionCommerciale.datasets.gestion_comm gestion_commercialeDataSet1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter tvaTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem stock_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem art_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton visu_stock_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

        /// <summary>
        /// nettoyage des ressources utilisées
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the binding source and the context menu created with
            // it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the grid binds through rechvetementBindingSource to rech_article and
        /// shows a single band. In that band only Article, Prix and Qté are visible, and Réf,
        /// Taille, Couleur and PUAHT start hidden. A click selects one whole row. The dataset has
        /// EnforceConstraints off, every adapter clears before filling, and KeyPreview routes keys
        /// to the form's KeyDown handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("rech_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_art__0E391C95");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_inve__ev_ar__1AD3FDA41");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_art__245D67DE1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_disp_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_cli_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_promo_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_lot_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lot_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("position_ref_art6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_article3");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_art__0E391C95", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_ar__1AD3FDA41", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_re");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_art__245D67DE1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bon_ref_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_art_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_dispatch_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_ref_article", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bon_ref_ref_article", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_art_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_dispatch_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_disp_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_cli_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_sur_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_art");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_promo_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_lot_ref_article2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("lot_ref_article2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("position_ref_art6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.art_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.stock_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rechvetementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_commercialeDataSet1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.rech_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.visu_stock_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.rech_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.rech_articleTableAdapter();
            this.elem_bonTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bonTableAdapter();
            this.elem_achatTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_achatTableAdapter();
            this.venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.venteTableAdapter();
            this.ref_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.ref_articleTableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter();
            this.stockTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rechvetementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid1.DataSource = this.rechvetementBindingSource;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.FontData.BoldAsString = "True";
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Article";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 542;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Hidden = true;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance2;
            ultraGridColumn4.Header.Caption = "Prix";
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn4.Width = 99;
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "Taille";
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 119;
            ultraGridColumn7.Header.Caption = "Couleur";
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 135;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance3;
            ultraGridColumn8.Format = "0";
            ultraGridColumn8.Header.Caption = "Qté";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Width = 94;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "Réf";
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 170;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance4;
            ultraGridColumn18.Header.Caption = "PUAHT";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 99;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn34.Header.VisiblePosition = 33;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridColumn37.Header.VisiblePosition = 36;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            ultraGridColumn38.Header.VisiblePosition = 0;
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridColumn40.Header.VisiblePosition = 2;
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridColumn42.Header.VisiblePosition = 4;
            ultraGridColumn43.Header.VisiblePosition = 5;
            ultraGridColumn44.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44});
            ultraGridBand2.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 0;
            ultraGridColumn46.Header.VisiblePosition = 1;
            ultraGridColumn47.Header.VisiblePosition = 2;
            ultraGridColumn48.Header.VisiblePosition = 3;
            ultraGridColumn49.Header.VisiblePosition = 4;
            ultraGridColumn50.Header.VisiblePosition = 5;
            ultraGridColumn51.Header.VisiblePosition = 6;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51});
            ultraGridBand3.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 0;
            ultraGridColumn53.Header.VisiblePosition = 1;
            ultraGridColumn54.Header.VisiblePosition = 2;
            ultraGridColumn55.Header.VisiblePosition = 3;
            ultraGridColumn56.Header.VisiblePosition = 4;
            ultraGridColumn57.Header.VisiblePosition = 5;
            ultraGridColumn58.Header.VisiblePosition = 6;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58});
            ultraGridBand4.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 0;
            ultraGridColumn60.Header.VisiblePosition = 1;
            ultraGridColumn61.Header.VisiblePosition = 2;
            ultraGridColumn62.Header.VisiblePosition = 3;
            ultraGridColumn63.Header.VisiblePosition = 4;
            ultraGridColumn64.Header.VisiblePosition = 5;
            ultraGridColumn65.Header.VisiblePosition = 6;
            ultraGridColumn66.Header.VisiblePosition = 7;
            ultraGridColumn67.Header.VisiblePosition = 8;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67});
            ultraGridBand5.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 0;
            ultraGridColumn69.Header.VisiblePosition = 1;
            ultraGridColumn70.Header.VisiblePosition = 2;
            ultraGridColumn71.Header.VisiblePosition = 3;
            ultraGridColumn72.Header.VisiblePosition = 4;
            ultraGridColumn73.Header.VisiblePosition = 5;
            ultraGridColumn74.Header.VisiblePosition = 6;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74});
            ultraGridBand6.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 0;
            ultraGridColumn76.Header.VisiblePosition = 1;
            ultraGridColumn77.Header.VisiblePosition = 2;
            ultraGridColumn78.Header.VisiblePosition = 3;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78});
            ultraGridBand7.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 0;
            ultraGridColumn80.Header.VisiblePosition = 1;
            ultraGridColumn81.Header.VisiblePosition = 2;
            ultraGridColumn82.Header.VisiblePosition = 3;
            ultraGridColumn83.Header.VisiblePosition = 4;
            ultraGridColumn84.Header.VisiblePosition = 5;
            ultraGridColumn85.Header.VisiblePosition = 6;
            ultraGridColumn86.Header.VisiblePosition = 7;
            ultraGridColumn87.Header.VisiblePosition = 8;
            ultraGridColumn88.Header.VisiblePosition = 9;
            ultraGridColumn89.Header.VisiblePosition = 10;
            ultraGridColumn90.Header.VisiblePosition = 11;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90});
            ultraGridBand8.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 0;
            ultraGridColumn92.Header.VisiblePosition = 1;
            ultraGridColumn93.Header.VisiblePosition = 2;
            ultraGridColumn94.Header.VisiblePosition = 3;
            ultraGridColumn95.Header.VisiblePosition = 4;
            ultraGridColumn96.Header.VisiblePosition = 5;
            ultraGridColumn97.Header.VisiblePosition = 6;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97});
            ultraGridBand9.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 0;
            ultraGridColumn99.Header.VisiblePosition = 1;
            ultraGridColumn100.Header.VisiblePosition = 2;
            ultraGridColumn101.Header.VisiblePosition = 3;
            ultraGridColumn102.Header.VisiblePosition = 4;
            ultraGridColumn103.Header.VisiblePosition = 5;
            ultraGridColumn104.Header.VisiblePosition = 6;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104});
            ultraGridBand10.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 0;
            ultraGridColumn106.Header.VisiblePosition = 1;
            ultraGridColumn107.Header.VisiblePosition = 2;
            ultraGridColumn108.Header.VisiblePosition = 3;
            ultraGridColumn109.Header.VisiblePosition = 4;
            ultraGridColumn110.Header.VisiblePosition = 5;
            ultraGridColumn111.Header.VisiblePosition = 6;
            ultraGridColumn112.Header.VisiblePosition = 7;
            ultraGridColumn113.Header.VisiblePosition = 8;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113});
            ultraGridBand11.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 0;
            ultraGridColumn115.Header.VisiblePosition = 1;
            ultraGridColumn116.Header.VisiblePosition = 2;
            ultraGridColumn117.Header.VisiblePosition = 3;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117});
            ultraGridBand12.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 0;
            ultraGridColumn119.Header.VisiblePosition = 1;
            ultraGridColumn120.Header.VisiblePosition = 2;
            ultraGridColumn121.Header.VisiblePosition = 3;
            ultraGridColumn122.Header.VisiblePosition = 4;
            ultraGridColumn123.Header.VisiblePosition = 5;
            ultraGridColumn124.Header.VisiblePosition = 6;
            ultraGridColumn125.Header.VisiblePosition = 7;
            ultraGridColumn126.Header.VisiblePosition = 8;
            ultraGridColumn127.Header.VisiblePosition = 9;
            ultraGridColumn128.Header.VisiblePosition = 10;
            ultraGridColumn129.Header.VisiblePosition = 11;
            ultraGridColumn130.Header.VisiblePosition = 12;
            ultraGridColumn131.Header.VisiblePosition = 13;
            ultraGridColumn132.Header.VisiblePosition = 15;
            ultraGridColumn133.Header.VisiblePosition = 17;
            ultraGridColumn134.Header.VisiblePosition = 14;
            ultraGridColumn135.Header.VisiblePosition = 16;
            ultraGridColumn136.Header.VisiblePosition = 18;
            ultraGridColumn137.Header.VisiblePosition = 19;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137});
            ultraGridBand13.Hidden = true;
            ultraGridColumn138.Header.VisiblePosition = 0;
            ultraGridColumn139.Header.VisiblePosition = 1;
            ultraGridColumn140.Header.VisiblePosition = 2;
            ultraGridColumn141.Header.VisiblePosition = 3;
            ultraGridColumn142.Header.VisiblePosition = 4;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142});
            ultraGridColumn143.Header.VisiblePosition = 0;
            ultraGridColumn144.Header.VisiblePosition = 1;
            ultraGridColumn145.Header.VisiblePosition = 2;
            ultraGridColumn146.Header.VisiblePosition = 3;
            ultraGridColumn147.Header.VisiblePosition = 4;
            ultraGridColumn148.Header.VisiblePosition = 5;
            ultraGridColumn149.Header.VisiblePosition = 6;
            ultraGridColumn150.Header.VisiblePosition = 7;
            ultraGridColumn151.Header.VisiblePosition = 8;
            ultraGridColumn152.Header.VisiblePosition = 9;
            ultraGridColumn153.Header.VisiblePosition = 10;
            ultraGridColumn154.Header.VisiblePosition = 11;
            ultraGridColumn155.Header.VisiblePosition = 12;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155});
            ultraGridColumn156.Header.VisiblePosition = 0;
            ultraGridColumn157.Header.VisiblePosition = 1;
            ultraGridColumn158.Header.VisiblePosition = 2;
            ultraGridColumn159.Header.VisiblePosition = 3;
            ultraGridColumn160.Header.VisiblePosition = 4;
            ultraGridColumn161.Header.VisiblePosition = 5;
            ultraGridColumn162.Header.VisiblePosition = 6;
            ultraGridColumn163.Header.VisiblePosition = 7;
            ultraGridColumn164.Header.VisiblePosition = 8;
            ultraGridColumn165.Header.VisiblePosition = 9;
            ultraGridColumn166.Header.VisiblePosition = 10;
            ultraGridColumn167.Header.VisiblePosition = 11;
            ultraGridColumn168.Header.VisiblePosition = 12;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168});
            ultraGridColumn169.Header.VisiblePosition = 0;
            ultraGridColumn170.Header.VisiblePosition = 1;
            ultraGridColumn171.Header.VisiblePosition = 2;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171});
            ultraGridColumn172.Header.VisiblePosition = 0;
            ultraGridColumn173.Header.VisiblePosition = 1;
            ultraGridColumn174.Header.VisiblePosition = 2;
            ultraGridColumn175.Header.VisiblePosition = 3;
            ultraGridColumn176.Header.VisiblePosition = 4;
            ultraGridColumn177.Header.VisiblePosition = 5;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177});
            ultraGridBand18.Hidden = true;
            ultraGridColumn178.Header.VisiblePosition = 0;
            ultraGridColumn179.Header.VisiblePosition = 1;
            ultraGridColumn180.Header.VisiblePosition = 2;
            ultraGridColumn181.Header.VisiblePosition = 3;
            ultraGridColumn182.Header.VisiblePosition = 4;
            ultraGridColumn183.Header.VisiblePosition = 5;
            ultraGridColumn184.Header.VisiblePosition = 6;
            ultraGridColumn185.Header.VisiblePosition = 7;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185});
            ultraGridBand19.Hidden = true;
            ultraGridColumn186.Header.VisiblePosition = 0;
            ultraGridColumn187.Header.VisiblePosition = 1;
            ultraGridColumn188.Header.VisiblePosition = 2;
            ultraGridColumn189.Header.VisiblePosition = 3;
            ultraGridColumn190.Header.VisiblePosition = 4;
            ultraGridColumn191.Header.VisiblePosition = 5;
            ultraGridColumn192.Header.VisiblePosition = 6;
            ultraGridColumn193.Header.VisiblePosition = 7;
            ultraGridColumn194.Header.VisiblePosition = 8;
            ultraGridColumn195.Header.VisiblePosition = 9;
            ultraGridColumn196.Header.VisiblePosition = 10;
            ultraGridColumn197.Header.VisiblePosition = 11;
            ultraGridColumn198.Header.VisiblePosition = 12;
            ultraGridColumn199.Header.VisiblePosition = 13;
            ultraGridColumn200.Header.VisiblePosition = 15;
            ultraGridColumn201.Header.VisiblePosition = 17;
            ultraGridColumn202.Header.VisiblePosition = 14;
            ultraGridColumn203.Header.VisiblePosition = 16;
            ultraGridColumn204.Header.VisiblePosition = 18;
            ultraGridColumn205.Header.VisiblePosition = 19;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205});
            ultraGridBand20.Hidden = true;
            ultraGridColumn206.Header.VisiblePosition = 0;
            ultraGridColumn207.Header.VisiblePosition = 1;
            ultraGridColumn208.Header.VisiblePosition = 2;
            ultraGridColumn209.Header.VisiblePosition = 3;
            ultraGridColumn210.Header.VisiblePosition = 4;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210});
            ultraGridColumn211.Header.VisiblePosition = 0;
            ultraGridColumn212.Header.VisiblePosition = 1;
            ultraGridColumn213.Header.VisiblePosition = 2;
            ultraGridColumn214.Header.VisiblePosition = 3;
            ultraGridColumn215.Header.VisiblePosition = 4;
            ultraGridColumn216.Header.VisiblePosition = 5;
            ultraGridColumn217.Header.VisiblePosition = 6;
            ultraGridColumn218.Header.VisiblePosition = 7;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218});
            ultraGridColumn219.Header.VisiblePosition = 0;
            ultraGridColumn220.Header.VisiblePosition = 1;
            ultraGridColumn221.Header.VisiblePosition = 2;
            ultraGridColumn222.Header.VisiblePosition = 3;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222});
            ultraGridColumn223.Header.VisiblePosition = 0;
            ultraGridColumn224.Header.VisiblePosition = 1;
            ultraGridColumn225.Header.VisiblePosition = 2;
            ultraGridColumn226.Header.VisiblePosition = 3;
            ultraGridColumn227.Header.VisiblePosition = 4;
            ultraGridColumn228.Header.VisiblePosition = 5;
            ultraGridColumn229.Header.VisiblePosition = 6;
            ultraGridColumn230.Header.VisiblePosition = 7;
            ultraGridColumn231.Header.VisiblePosition = 8;
            ultraGridColumn232.Header.VisiblePosition = 9;
            ultraGridColumn233.Header.VisiblePosition = 10;
            ultraGridColumn234.Header.VisiblePosition = 11;
            ultraGridColumn235.Header.VisiblePosition = 12;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235});
            ultraGridColumn236.Header.VisiblePosition = 0;
            ultraGridColumn237.Header.VisiblePosition = 1;
            ultraGridColumn238.Header.VisiblePosition = 2;
            ultraGridColumn239.Header.VisiblePosition = 3;
            ultraGridColumn240.Header.VisiblePosition = 4;
            ultraGridColumn241.Header.VisiblePosition = 5;
            ultraGridColumn242.Header.VisiblePosition = 6;
            ultraGridColumn243.Header.VisiblePosition = 7;
            ultraGridColumn244.Header.VisiblePosition = 8;
            ultraGridColumn245.Header.VisiblePosition = 9;
            ultraGridColumn246.Header.VisiblePosition = 10;
            ultraGridColumn247.Header.VisiblePosition = 11;
            ultraGridColumn248.Header.VisiblePosition = 12;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248});
            ultraGridColumn249.Header.VisiblePosition = 0;
            ultraGridColumn250.Header.VisiblePosition = 1;
            ultraGridColumn251.Header.VisiblePosition = 2;
            ultraGridColumn252.Header.VisiblePosition = 3;
            ultraGridColumn253.Header.VisiblePosition = 4;
            ultraGridColumn254.Header.VisiblePosition = 5;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254});
            ultraGridColumn255.Header.VisiblePosition = 0;
            ultraGridColumn256.Header.VisiblePosition = 1;
            ultraGridColumn257.Header.VisiblePosition = 2;
            ultraGridColumn258.Header.VisiblePosition = 3;
            ultraGridColumn259.Header.VisiblePosition = 4;
            ultraGridColumn260.Header.VisiblePosition = 5;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259,
            ultraGridColumn260});
            ultraGridColumn261.Header.VisiblePosition = 0;
            ultraGridColumn262.Header.VisiblePosition = 1;
            ultraGridColumn263.Header.VisiblePosition = 2;
            ultraGridColumn264.Header.VisiblePosition = 3;
            ultraGridColumn265.Header.VisiblePosition = 4;
            ultraGridColumn266.Header.VisiblePosition = 5;
            ultraGridColumn267.Header.VisiblePosition = 6;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267});
            ultraGridColumn268.Header.VisiblePosition = 0;
            ultraGridColumn269.Header.VisiblePosition = 1;
            ultraGridColumn270.Header.VisiblePosition = 2;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithGlassTop50;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance9.BackColor = System.Drawing.Color.Orange;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithGlassTop50;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(6, 6);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(766, 521);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid1_ClickCell);
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.art_toolStripMenuItem1,
            this.toolStripSeparator1,
            this.stock_toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(304, 58);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.contextMenuStrip1.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStrip1_Closing);
            // 
            // art_toolStripMenuItem1
            // 
            this.art_toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.art_toolStripMenuItem1.Name = "art_toolStripMenuItem1";
            this.art_toolStripMenuItem1.Size = new System.Drawing.Size(303, 24);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(300, 6);
            // 
            // stock_toolStripMenuItem1
            // 
            this.stock_toolStripMenuItem1.Name = "stock_toolStripMenuItem1";
            this.stock_toolStripMenuItem1.Size = new System.Drawing.Size(303, 24);
            this.stock_toolStripMenuItem1.Text = "Quantités dans les autres stocks";
            // 
            // rechvetementBindingSource
            // 
            this.rechvetementBindingSource.DataMember = "rech_article";
            this.rechvetementBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // gestion_commercialeDataSet1
            // 
            this.gestion_commercialeDataSet1.DataSetName = "gestion_comm";
            this.gestion_commercialeDataSet1.EnforceConstraints = false;
            this.gestion_commercialeDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel21
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance10;
            this.ultraLabel21.Location = new System.Drawing.Point(16, 15);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(183, 23);
            this.ultraLabel21.TabIndex = 35;
            this.ultraLabel21.Text = "Recherche / libellé :";
            // 
            // rech_ultraTextEditor
            // 
            this.rech_ultraTextEditor.Location = new System.Drawing.Point(205, 11);
            this.rech_ultraTextEditor.Name = "rech_ultraTextEditor";
            this.rech_ultraTextEditor.Size = new System.Drawing.Size(279, 28);
            this.rech_ultraTextEditor.TabIndex = 34;
            this.rech_ultraTextEditor.TextChanged += new System.EventHandler(this.rech_ultraTextEditor_TextChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visu_stock_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(778, 26);
            this.toolStrip1.TabIndex = 36;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // visu_stock_toolStripButton1
            // 
            this.visu_stock_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.visu_stock_toolStripButton1.Name = "visu_stock_toolStripButton1";
            this.visu_stock_toolStripButton1.Size = new System.Drawing.Size(362, 23);
            this.visu_stock_toolStripButton1.Text = "Visualiser tous les stocks pour l'article sélectionné";
            this.visu_stock_toolStripButton1.Click += new System.EventHandler(this.visu_stock_toolStripButton1_Click);
            // 
            // adaptateurs
            // 
            this.rech_articleTableAdapter.ClearBeforeFill = true;
            this.elem_bonTableAdapter1.ClearBeforeFill = true;
            this.elem_achatTableAdapter1.ClearBeforeFill = true;
            this.venteTableAdapter1.ClearBeforeFill = true;
            this.ref_articleTableAdapter1.ClearBeforeFill = true;
            this.tvaTableAdapter1.ClearBeforeFill = true;
            this.stockTableAdapter1.ClearBeforeFill = true;
            // 
            // ultraGroupBox4
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance11.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance11;
            this.ultraGroupBox4.Controls.Add(this.rech_ultraTextEditor);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 28);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(778, 51);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // ultraGroupBox1
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance12;
            this.ultraGroupBox1.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 79);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(778, 533);
            this.ultraGroupBox1.TabIndex = 52;
            // 
            // Form_rech_vet_generique
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(782, 614);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_rech_vet_generique";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "RECHERCHE D'ARTICLE";
            this.Load += new System.EventHandler(this.Form_rech_vet_2_Load);
            this.Activated += new System.EventHandler(this.Form_rech_art_vente_Activated);
            this.VisibleChanged += new System.EventHandler(this.Form_rech_vet_2_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_rech_vet_2_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_rech_vet_2_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rechvetementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

    #endregion
}
