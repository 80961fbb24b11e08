namespace BraleZo.GestionCommerciale
{
    public class Form_majo_prix_vente_client : System.Windows.Forms.Form
    {
        private int cli_id;
        private System.ComponentModel.IContainer components;
        protected internal System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton modif_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource remiseclientBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.remise_clientTableAdapter remise_clientTableAdapter;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private System.Windows.Forms.ToolStripButton fam_toolStripButton1;

        public Form_majo_prix_vente_client(int num_cli)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            cli_id = num_cli;
        }

        private void Raz()
        {
            try
            {
                BraleZo.BD.ClassBD com = new BraleZo.BD.ClassBD(
                    BraleZo.GestionCommerciale.Class_var.Get_bd_type(),
                    BraleZo.GestionCommerciale.Class_var.Get_catalog(),
                    BraleZo.GestionCommerciale.Class_var.Get_serveur(),
                    BraleZo.GestionCommerciale.Class_var.Get_instance());
                com.Cmd.CommandText = " select  mpvc_cli as rc_cli ,mpvc_sur_prix as rc_sur_prix ,mpvc_pourc as rc_pourc ,mpvc_unit as rc_unit " +
                                      " ,mpvc_debut as rc_debut ,mpvc_fin as rc_fin ,mpvc_fam as rc_fam , mpvc_art as rc_art " +
                                      " from majo_prix_vente_client where mpvc_cli=@cli";
                com.AjouterParam("@cli", cli_id);
                com.DataAdapter.SelectCommand = com.Cmd;
                gestion_comm.remise_client.Clear();
                com.DataAdapter.Fill(gestion_comm.remise_client);
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                familleTableAdapter1.Fill(gestion_comm.famille);
                ultraGrid2.DisplayLayout.ValueLists["famille"].ValueListItems.Clear();
                foreach (System.Data.DataRow dr in gestion_comm.famille.Rows)
                {
                    ultraGrid2.DisplayLayout.ValueLists["famille"].ValueListItems.Add(System.Convert.ToInt16(dr["fam_id"]), dr["fam_libelle"].ToString());
                }
                ultraGrid2.DisplayLayout.ValueLists["article"].ValueListItems.Clear();
                foreach (System.Data.DataRow dr in Class_params.data.gestion_comm1.article.Select("art_actif is null or art_actif<>'N'"))
                {
                    string nom = dr["art_libelle"].ToString();
                    ultraGrid2.DisplayLayout.ValueLists["article"].ValueListItems.Add(System.Convert.ToInt32(dr["art_id"]), nom);
                }

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row1 in ultraGrid2.Rows)
                {
                    if (row1.Cells["rc_pourc"].Value != null && row1.Cells["rc_pourc"].Value.ToString() != "")
                    {
                        row1.Cells["Valeur"].Value = row1.Cells["rc_pourc"].Value;
                        row1.Cells["type"].Value = "p";
                    }
                    else if (row1.Cells["rc_unit"].Value != null && row1.Cells["rc_unit"].Value.ToString() != "")
                    {
                        row1.Cells["Valeur"].Value = row1.Cells["rc_unit"].Value;
                        row1.Cells["type"].Value = "u";
                    }
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridCell c in row1.Cells)
                    {
                        c.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    }
                }
                if ((bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_clients_gestion_fiche_outils_remise_barre"] == false)
                {
                    toolStrip2.Visible = false;
                }
            }
            catch (System.Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
        }

        private void Nouveau()
        {
            try
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow row = ultraGrid2.DisplayLayout.Bands[0].AddNew();
                row.Cells["rc_cli"].Value = cli_id;
            }
            catch (System.Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
        }

        private bool Controler()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid2.Rows)
                {

                    if (row.Cells["rc_fam"].Value != null && row.Cells["rc_fam"].Value.ToString() != "" &&
                         row.Cells["rc_art"].Value != null && row.Cells["rc_art"].Value.ToString() != "")
                    {
                        System.Windows.Forms.MessageBox.Show("Il y a une majoration sur une famille de produit et sur un produit en particulier en meme temps.\n" +
                            "Ce n'est pas  possible ! veuillez choisir l'un ou l'autre ...");
                        ultraGrid2.ActiveCell = row.Cells["rc_art"];
                        ultraGrid2.Focus();
                        return false;
                    }
                    if (row.Cells["type"].Value == null)
                    {
                        System.Windows.Forms.MessageBox.Show("Vous devez choisir un type de majoration en % ou unitaire ...");
                        ultraGrid2.ActiveCell = row.Cells["type"];
                        ultraGrid2.Focus();
                        return false;
                    }
                    if (row.Cells["Valeur"].Value == null)
                    {
                        System.Windows.Forms.MessageBox.Show("Vous devez choisir une valeur de majoration ou de majoration ...");
                        ultraGrid2.ActiveCell = row.Cells["Valeur"];
                        ultraGrid2.Focus();
                        return false;
                    }
                    if (row.Cells["Marge Promo"].Value != null && System.Convert.ToDecimal(row.Cells["Marge Promo"].Value) < 0)
                    {
                        System.Windows.Forms.MessageBox.Show("La marge ne peut être négative ! Veuillez modifier la valeur de la réduction !");
                        ultraGrid2.ActiveCell = row.Cells["Valeur"];
                        ultraGrid2.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        private void Enregistrer()
        {
            if (Controler())
            {
                BraleZo.BD.ClassBD con = new BraleZo.BD.ClassBD(
                    BraleZo.GestionCommerciale.Class_var.Get_bd_type(),
                    BraleZo.GestionCommerciale.Class_var.Get_catalog(),
                    BraleZo.GestionCommerciale.Class_var.Get_serveur(),
                    BraleZo.GestionCommerciale.Class_var.Get_instance());
                try
                {
                    con.Cmd.Connection.Open();
                    con.Trans = con.Cmd.Connection.BeginTransaction();
                    con.Cmd.Transaction = con.Trans;
                    con.AjouterParam("@mpvc_cli", 0);
                    con.AjouterParam("@mpvc_sur_prix", System.DBNull.Value);
                    con.AjouterParam("@mpvc_pourc", System.DBNull.Value);
                    con.AjouterParam("@mpvc_unit", System.DBNull.Value);
                    con.AjouterParam("@mpvc_debut", System.DBNull.Value);
                    con.AjouterParam("@mpvc_fin", System.DBNull.Value);
                    con.AjouterParam("@mpvc_fam", System.DBNull.Value);
                    con.AjouterParam("@mpvc_art", System.DBNull.Value);
                    if (cli_id > 0)
                    {
                        con.Cmd.Parameters["@mpvc_cli"].Value = cli_id;
                        con.Cmd.CommandText = "delete from majo_prix_vente_client where mpvc_cli=@mpvc_cli";
                    }
                    else con.Cmd.CommandText = "delete from majo_prix_vente_client where mpvc_cli=@mpvc_cli";
                    con.Execute(BraleZo.Utilisateur.Class_user._id);
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid2.Rows)
                    {
                        if (cli_id == 0) con.Cmd.Parameters["@mpvc_cli"].Value = System.Convert.ToInt16(row.Cells["rc_cli"].Value);
                        con.Cmd.CommandText = "insert into majo_prix_vente_client (mpvc_cli,mpvc_sur_prix, mpvc_pourc,mpvc_unit,mpvc_debut,mpvc_fin,mpvc_fam,mpvc_art) " +
                            " values (@mpvc_cli,@mpvc_sur_prix, @mpvc_pourc,@mpvc_unit,@mpvc_debut,@mpvc_fin,@mpvc_fam,@mpvc_art) ";
                        con.Cmd.Parameters["@mpvc_sur_prix"].Value = row.Cells["rc_sur_prix"].Value;
                        if (row.Cells["type"].Value.ToString().ToLower() == "p")
                        {
                            con.Cmd.Parameters["@mpvc_pourc"].Value = System.Convert.ToDecimal(row.Cells["Valeur"].Value);
                            con.Cmd.Parameters["@mpvc_unit"].Value = System.DBNull.Value;
                        }
                        else
                        {
                            con.Cmd.Parameters["@mpvc_pourc"].Value = System.DBNull.Value;
                            con.Cmd.Parameters["@mpvc_unit"].Value = System.Convert.ToDecimal(row.Cells["Valeur"].Value);
                        }

                        if (row.Cells["rc_debut"].Value != null && row.Cells["rc_debut"].Value.ToString() != "")
                            con.Cmd.Parameters["@mpvc_debut"].Value = System.Convert.ToDateTime(row.Cells["rc_debut"].Value);
                        else
                            con.Cmd.Parameters["@mpvc_debut"].Value = System.DBNull.Value;
                        if (row.Cells["rc_fin"].Value != null && row.Cells["rc_fin"].Value.ToString() != "")
                            con.Cmd.Parameters["@mpvc_fin"].Value = System.Convert.ToDateTime(row.Cells["rc_fin"].Value);
                        else
                            con.Cmd.Parameters["@mpvc_fin"].Value = System.DBNull.Value;

                        if (row.Cells["rc_fam"].Value != null && row.Cells["rc_fam"].Value.ToString() != "")
                            con.Cmd.Parameters["@mpvc_fam"].Value = System.Convert.ToInt32(row.Cells["rc_fam"].Value);
                        else
                            con.Cmd.Parameters["@mpvc_fam"].Value = System.DBNull.Value;
                        if (row.Cells["rc_art"].Value != null && row.Cells["rc_art"].Value.ToString() != "")
                            con.Cmd.Parameters["@mpvc_art"].Value = System.Convert.ToInt32(row.Cells["rc_art"].Value);
                        else
                            con.Cmd.Parameters["@mpvc_art"].Value = System.DBNull.Value;
                        con.Execute(BraleZo.Utilisateur.Class_user._id);
                    }
                    con.Trans.Commit();
                    con.Cmd.Connection.Close();
                }
                catch (System.Exception erreur)
                {
                    con.Trans.Rollback();
                    con.Cmd.Connection.Close();
                    BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    con.Cmd.Connection.Close();
                }
            }
        }

        private void Supprimer()
        {
            try
            {
                if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer les lignes sélectionnées ?",
                    "CONFIRMATION SUPPRESSION", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    ultraGrid2.DeleteSelectedRows(false);
                }
            }
            catch (System.Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Modifier()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid2.Rows)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridCell c in row.Cells)
                    {
                        c.Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    }
                }
            }
            catch (System.Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Liste_fam()
        {
            try
            {
                using (BraleZo.GestionCommerciale.clients.credit.Form_selection_multifamille form = new BraleZo.GestionCommerciale.clients.credit.Form_selection_multifamille())
                {
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string remise = form.remise;
                        string type = form.type;
                        System.DateTime debut = form.debut;
                        System.DateTime fin = form.fin;
                        decimal valeur = form.valeur;
                        foreach (string r in form.tab_fam.Keys)
                        {
                            Infragistics.Win.UltraWinGrid.UltraGridRow row = ultraGrid2.DisplayLayout.Bands[0].AddNew();
                            row.Cells["rc_cli"].Value = cli_id;
                            row.Cells["rc_sur_prix"].Value = remise;
                            row.Cells["rc_debut"].Value = debut;
                            row.Cells["rc_fin"].Value = fin;
                            row.Cells["Valeur"].Value = valeur;
                            row.Cells["type"].Value = type;
                            row.Cells["rc_fam"].Value = System.Convert.ToInt32(r);
                        }
                    }
                }
            }
            catch (System.Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_majoration_client_Load(object sender, System.EventArgs e)
        {
            Raz();
        }

        private void Nvo_toolStripButton_Click(object sender, System.EventArgs e)
        {
            Nouveau();
        }

        private void Annul_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Raz();
        }

        private void Enr_toolStripButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                Enregistrer();
            }
            catch (System.Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Modif_toolStripButton_Click(object sender, System.EventArgs e)
        {
            Modifier();
        }

        private void Suppr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Supprimer();
        }

        private void UltraGrid2_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "mpvc_art" || e.Cell.Column.Key == "Valeur" || e.Cell.Column.Key == "type" || e.Cell.Column.Key == "mpvc_sur_prix")
                {
                    if (e.Cell.Value != null && e.Cell.Value.ToString() != "")
                    {
                    }
                }
            }
            catch (System.Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void Fam_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Liste_fam();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_majo_prix_vente_client));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_client", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_sur_prix", -1, 2196188);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fam", -1, 9105969);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_art", -1, 20638516);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type", 0, 3691219);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Valeur", 1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pruht", 2);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marge", 3);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marge Promo", 4);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("P. Promo", 5);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUVTTC", 6);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList DisplayLayout_ValueList1 = new Infragistics.Win.ValueList(2196188);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList DisplayLayout_ValueList4 = new Infragistics.Win.ValueList(3691219);
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList DisplayLayout_ValueList5 = new Infragistics.Win.ValueList(9105969);
            Infragistics.Win.ValueList DisplayLayout_ValueList6 = new Infragistics.Win.ValueList(20638516);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.modif_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.annul_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.fam_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.remiseclientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.remise_clientTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.remise_clientTableAdapter();
            this.familleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remiseclientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modif_toolStripButton,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.annul_toolStripButton1,
            this.toolStripSeparator1,
            this.suppr_toolStripButton1,
            this.toolStripSeparator2,
            this.fam_toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(2, 2);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(988, 25);
            this.toolStrip2.TabIndex = 14;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // modif_toolStripButton
            // 
            this.modif_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("modif_toolStripButton.Image")));
            this.modif_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.modif_toolStripButton.Name = "modif_toolStripButton";
            this.modif_toolStripButton.Size = new System.Drawing.Size(83, 22);
            this.modif_toolStripButton.Text = "Modifier ";
            this.modif_toolStripButton.Click += new System.EventHandler(this.Modif_toolStripButton_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(155, 22);
            this.nvo_toolStripButton.Text = "Nouvelle Majoration";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(97, 22);
            this.enr_toolStripButton.Text = "Enregistrer";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // annul_toolStripButton1
            // 
            this.annul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton1.Image")));
            this.annul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annul_toolStripButton1.Name = "annul_toolStripButton1";
            this.annul_toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.annul_toolStripButton1.Text = "Annuler";
            this.annul_toolStripButton1.Click += new System.EventHandler(this.Annul_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(93, 22);
            this.suppr_toolStripButton1.Text = "Supprimer";
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.Suppr_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // fam_toolStripButton1
            // 
            this.fam_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fam_toolStripButton1.Image")));
            this.fam_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fam_toolStripButton1.Name = "fam_toolStripButton1";
            this.fam_toolStripButton1.Size = new System.Drawing.Size(164, 22);
            this.fam_toolStripButton1.Text = "Ajout liste de familles";
            this.fam_toolStripButton1.Click += new System.EventHandler(this.Fam_toolStripButton1_Click);
            // 
            // ultraGrid2
            // 
            this.ultraGrid2.DataSource = this.remiseclientBindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGrid2.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Cli";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 32;
            ultraGridColumn2.Header.Caption = "Majoration";
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn2.Width = 141;
            ultraGridColumn3.Header.Caption = "en %";
            ultraGridColumn3.Header.VisiblePosition = 6;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "unitaire";
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "Début";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 93;
            ultraGridColumn6.Header.Caption = "Fin";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 95;
            ultraGridColumn7.Header.Caption = "Famille";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn8.Header.Caption = "Article";
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn9.Width = 68;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance2;
            ultraGridColumn10.DataType = typeof(decimal);
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 58;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance3;
            ultraGridColumn11.DataType = typeof(decimal);
            ultraGridColumn11.Header.Caption = "P. Revient";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 85;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance4;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 60;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance5;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 73;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance6;
            ultraGridColumn14.DataType = typeof(decimal);
            ultraGridColumn14.Header.Caption = "P. Promo TTC";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 76;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance7;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 76;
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
            ultraGridColumn15});
            this.ultraGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGrid2.DisplayLayout.InterBandSpacing = 10;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid2.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.White;
            appearance9.TextHAlignAsString = "Left";
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid2.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid2.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ultraGrid2.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid2.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            valueListItem1.DataValue = "R";
            valueListItem1.DisplayText = "Maj. / prix Revient";
            valueListItem2.DataValue = "V";
            valueListItem2.DisplayText = "Maj. / prix Vente";
            DisplayLayout_ValueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            valueListItem3.DataValue = "u";
            valueListItem3.DisplayText = "unitaire";
            valueListItem4.DataValue = "p";
            valueListItem4.DisplayText = "en %";
            DisplayLayout_ValueList4.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            DisplayLayout_ValueList5.Key = "famille";
            DisplayLayout_ValueList5.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            DisplayLayout_ValueList6.Key = "article";
            DisplayLayout_ValueList6.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ultraGrid2.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            DisplayLayout_ValueList1,
            DisplayLayout_ValueList4,
            DisplayLayout_ValueList5,
            DisplayLayout_ValueList6});
            this.ultraGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid2.Location = new System.Drawing.Point(2, 27);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(988, 437);
            this.ultraGrid2.TabIndex = 15;
            this.ultraGrid2.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.ultraGrid2.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid2_AfterCellUpdate);
            this.ultraGrid2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid2_KeyDown);
            // 
            // remiseclientBindingSource
            // 
            this.remiseclientBindingSource.DataMember = "remise_client";
            this.remiseclientBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // remise_clientTableAdapter
            // 
            this.remise_clientTableAdapter.ClearBeforeFill = true;
            //
            // familleTableAdapter1
            //
            this.familleTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_majo_prix_vente_client
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 466);
            this.Controls.Add(this.ultraGrid2);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_majo_prix_vente_client";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "GESTION DES MAJORATIONS DES PRIX DE VENTE DU CLIENT";
            this.Load += new System.EventHandler(this.Form_majoration_client_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remiseclientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
