namespace BraleZo.DSN.Forms
{
    partial class FormDsnInfoSociete
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDsnInfoSociete));
            Infragistics.Win.Appearance contentAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand bandInfosDsn = new Infragistics.Win.UltraWinGrid.UltraGridBand("infos_dsn", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDsnId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colNumeroFraction = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_numero_fraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colIdEvenement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_id_evenement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colContactDeclNom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_contact_decl_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colContactDeclTel = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_contact_decl_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colContactDeclMail = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_contact_decl_mail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSiegeSiren = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_siege_siren");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSiegeNic = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_siege_nic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSiegeCodeApen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_siege_code_apen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSiegeAdr1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_siege_adr1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSiegeCpost = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_siege_cpost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSiegeLocalite = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_siege_localite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSiegeComplLoc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_siege_compl_loc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSiegeServiceDistrib = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_siege_service_distrib");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEtabNic = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_etab_nic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEtabApet = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_etab_APET");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEmetteurCiv = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_emetteur_civ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEmetteurNomPrenom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_emetteur_nom_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEmetteurDomaine = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_emetteur_domaine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEmetteurMail = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_emetteur_mail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEmetteurTel = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_emetteur_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEmetteurFax = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_emetteur_fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDestCreSiren = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_dest_cre_siren");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDestCreNic = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_dest_cre_nic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDestCreMail = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_dest_cre_mail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDestCrePassword = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_dest_cre_password");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPathDbV1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_path_DB_V1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSocieteNom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_Societe_Nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEtablissementNom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_Etablissement_Nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOpsModePaiement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_ops_mode_paiement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colActif = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colContactDeclPrenom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_contact_decl_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCodeInseeCommune = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dsn_code_insee_commune");
            this.infos_dsnBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.infos_dsnBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.grpbxListSociete = new Infragistics.Win.Misc.UltraGroupBox();
            this.infos_dsnUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.infos_dsnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.infos_dsnBindingNavigator)).BeginInit();
            this.infos_dsnBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxListSociete)).BeginInit();
            this.grpbxListSociete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infos_dsnUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infos_dsnBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // infos_dsnBindingNavigator
            // 
            this.infos_dsnBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.infos_dsnBindingNavigator.BindingSource = this.infos_dsnBindingSource;
            this.infos_dsnBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.infos_dsnBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.infos_dsnBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.infos_dsnBindingNavigatorSaveItem});
            this.infos_dsnBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.infos_dsnBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.infos_dsnBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.infos_dsnBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.infos_dsnBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.infos_dsnBindingNavigator.Name = "infos_dsnBindingNavigator";
            this.infos_dsnBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.infos_dsnBindingNavigator.Size = new System.Drawing.Size(882, 25);
            this.infos_dsnBindingNavigator.TabIndex = 0;
            this.infos_dsnBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Ajouter nouveau";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 22);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Nombre total d'éléments";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Supprimer";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Placer en premier";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Déplacer vers le haut";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Position actuelle";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Déplacer vers le bas";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Placer en dernier";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // infos_dsnBindingNavigatorSaveItem
            // 
            this.infos_dsnBindingNavigatorSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.infos_dsnBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("infos_dsnBindingNavigatorSaveItem.Image")));
            this.infos_dsnBindingNavigatorSaveItem.Name = "infos_dsnBindingNavigatorSaveItem";
            this.infos_dsnBindingNavigatorSaveItem.Size = new System.Drawing.Size(23, 22);
            this.infos_dsnBindingNavigatorSaveItem.Text = "Enregistrer les données";
            this.infos_dsnBindingNavigatorSaveItem.Click += new System.EventHandler(this.infos_dsnBindingNavigatorSaveItem_Click);
            // 
            // grpbxListSociete
            // 
            this.grpbxListSociete.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            contentAppearance.BackColor = System.Drawing.Color.White;
            contentAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            contentAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            contentAppearance.BorderColor = System.Drawing.Color.White;
            contentAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxListSociete.ContentAreaAppearance = contentAppearance;
            this.grpbxListSociete.Controls.Add(this.infos_dsnUltraGrid);
            this.grpbxListSociete.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxListSociete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            headerAppearance.BackColor = System.Drawing.Color.White;
            headerAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            headerAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            headerAppearance.BorderColor = System.Drawing.Color.White;
            headerAppearance.BorderColor2 = System.Drawing.Color.White;
            this.grpbxListSociete.HeaderAppearance = headerAppearance;
            this.grpbxListSociete.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.grpbxListSociete.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxListSociete.Location = new System.Drawing.Point(0, 25);
            this.grpbxListSociete.Name = "grpbxListSociete";
            this.grpbxListSociete.Size = new System.Drawing.Size(882, 253);
            this.grpbxListSociete.TabIndex = 25;
            this.grpbxListSociete.Text = "Liste des sociétés pour la déclaration DSN";
            // 
            // infos_dsnUltraGrid
            // 
            this.infos_dsnUltraGrid.DataSource = this.infos_dsnBindingSource;
            colDsnId.Header.VisiblePosition = 0;
            colDsnId.Hidden = true;
            colNumeroFraction.Header.Caption = "Numéro Fraction";
            colNumeroFraction.Header.VisiblePosition = 13;
            colIdEvenement.Header.VisiblePosition = 1;
            colIdEvenement.Hidden = true;
            colContactDeclNom.Header.VisiblePosition = 2;
            colContactDeclNom.Hidden = true;
            colContactDeclTel.Header.VisiblePosition = 3;
            colContactDeclTel.Hidden = true;
            colContactDeclMail.Header.VisiblePosition = 4;
            colContactDeclMail.Hidden = true;
            colSiegeSiren.Header.Caption = "Siége SIREN";
            colSiegeSiren.Header.VisiblePosition = 7;
            colSiegeNic.Header.Caption = "Siége NIC";
            colSiegeNic.Header.VisiblePosition = 8;
            colSiegeCodeApen.Header.Caption = "Siége APEN";
            colSiegeCodeApen.Header.VisiblePosition = 9;
            colSiegeAdr1.Header.Caption = "Siége Adresse ";
            colSiegeAdr1.Header.VisiblePosition = 10;
            colSiegeCpost.Header.Caption = "Code postal";
            colSiegeCpost.Header.VisiblePosition = 15;
            colSiegeLocalite.Header.Caption = "Localité";
            colSiegeLocalite.Header.VisiblePosition = 16;
            colSiegeComplLoc.Header.Caption = "Complément loc.";
            colSiegeComplLoc.Header.VisiblePosition = 17;
            colSiegeServiceDistrib.Header.Caption = "Service distribution";
            colSiegeServiceDistrib.Header.VisiblePosition = 18;
            colEtabNic.Header.Caption = "Etablissement NIC";
            colEtabNic.Header.VisiblePosition = 11;
            colEtabApet.Header.Caption = "Etablissement APET";
            colEtabApet.Header.VisiblePosition = 12;
            colEmetteurCiv.Header.VisiblePosition = 19;
            colEmetteurCiv.Hidden = true;
            colEmetteurNomPrenom.Header.VisiblePosition = 20;
            colEmetteurNomPrenom.Hidden = true;
            colEmetteurDomaine.Header.VisiblePosition = 21;
            colEmetteurDomaine.Hidden = true;
            colEmetteurMail.Header.VisiblePosition = 22;
            colEmetteurMail.Hidden = true;
            colEmetteurTel.Header.VisiblePosition = 23;
            colEmetteurTel.Hidden = true;
            colEmetteurFax.Header.VisiblePosition = 24;
            colEmetteurFax.Hidden = true;
            colDestCreSiren.Header.VisiblePosition = 25;
            colDestCreSiren.Hidden = true;
            colDestCreNic.Header.VisiblePosition = 26;
            colDestCreNic.Hidden = true;
            colDestCreMail.Header.VisiblePosition = 27;
            colDestCreMail.Hidden = true;
            colDestCrePassword.Header.VisiblePosition = 28;
            colDestCrePassword.Hidden = true;
            colPathDbV1.Header.Caption = "Chemin Base de données V1";
            colPathDbV1.Header.VisiblePosition = 14;
            colSocieteNom.Header.Caption = "Nom Société";
            colSocieteNom.Header.VisiblePosition = 5;
            colEtablissementNom.Header.Caption = "Nom Etablissement";
            colEtablissementNom.Header.VisiblePosition = 6;
            colOpsModePaiement.Header.VisiblePosition = 29;
            colOpsModePaiement.Hidden = true;
            colActif.Header.VisiblePosition = 30;
            colActif.Hidden = true;
            colContactDeclPrenom.Header.VisiblePosition = 31;
            colCodeInseeCommune.Header.VisiblePosition = 32;
            bandInfosDsn.Columns.AddRange(new object[] {
            colDsnId,
            colNumeroFraction,
            colIdEvenement,
            colContactDeclNom,
            colContactDeclTel,
            colContactDeclMail,
            colSiegeSiren,
            colSiegeNic,
            colSiegeCodeApen,
            colSiegeAdr1,
            colSiegeCpost,
            colSiegeLocalite,
            colSiegeComplLoc,
            colSiegeServiceDistrib,
            colEtabNic,
            colEtabApet,
            colEmetteurCiv,
            colEmetteurNomPrenom,
            colEmetteurDomaine,
            colEmetteurMail,
            colEmetteurTel,
            colEmetteurFax,
            colDestCreSiren,
            colDestCreNic,
            colDestCreMail,
            colDestCrePassword,
            colPathDbV1,
            colSocieteNom,
            colEtablissementNom,
            colOpsModePaiement,
            colActif,
            colContactDeclPrenom,
            colCodeInseeCommune});
            bandInfosDsn.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.infos_dsnUltraGrid.DisplayLayout.BandsSerializer.Add(bandInfosDsn);
            this.infos_dsnUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infos_dsnUltraGrid.Location = new System.Drawing.Point(3, 35);
            this.infos_dsnUltraGrid.Name = "infos_dsnUltraGrid";
            this.infos_dsnUltraGrid.Size = new System.Drawing.Size(876, 215);
            this.infos_dsnUltraGrid.TabIndex = 2;
            this.infos_dsnUltraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.infos_dsnUltraGrid_InitializeRow);
            this.infos_dsnUltraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.infos_dsnUltraGrid_DoubleClickCell);
            // 
            // infos_dsnBindingSource
            // 
            this.infos_dsnBindingSource.DataSource = typeof(BraleZo.DSN.DAL.infos_dsn);
            // 
            // FormDsnInfoSociete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 281);
            this.Controls.Add(this.grpbxListSociete);
            this.Controls.Add(this.infos_dsnBindingNavigator);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDsnInfoSociete";
            this.Text = "Gestion des sociétés pour la DSN";
            this.Load += new System.EventHandler(this.FormDsnInfoSociete_Load);
            ((System.ComponentModel.ISupportInitialize)(this.infos_dsnBindingNavigator)).EndInit();
            this.infos_dsnBindingNavigator.ResumeLayout(false);
            this.infos_dsnBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxListSociete)).EndInit();
            this.grpbxListSociete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infos_dsnUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infos_dsnBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource infos_dsnBindingSource;
        private System.Windows.Forms.BindingNavigator infos_dsnBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton infos_dsnBindingNavigatorSaveItem;
        private Infragistics.Win.Misc.UltraGroupBox grpbxListSociete;
        private Infragistics.Win.UltraWinGrid.UltraGrid infos_dsnUltraGrid;
    }
}
