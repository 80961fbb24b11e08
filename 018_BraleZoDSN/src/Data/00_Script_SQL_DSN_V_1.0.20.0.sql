-- Tables de la DSN (DSN_*) et infos_dsn, créées si absentes ; version 1.0.20.
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Arret_Reprise_Travail')
CREATE TABLE [dbo].[DSN_Arret_Reprise_Travail] (
    [Numero_Ordre] nvarchar(255) NOT NULL,
    [Id_Flux] nvarchar(255) NULL,
    [Matricule_Salarie] nvarchar(255) NOT NULL,
    [Motif_Arret] nvarchar(255) NULL,
    [Date_Dernier_Jour_Travail] datetime NULL,
    [Date_Fin_Prev] datetime NULL,
    [Subbrogation] nvarchar(255) NULL,
    [Debut_Subbrogation] datetime NULL,
    [Fin_Subbrogation] datetime NULL,
    [Date_Reprise] datetime NULL,
    [Motif_Reprise] nvarchar(255) NULL,
    [Date_Accident_Premier_Constat] datetime NULL,
    [Type_Declaration] nvarchar(255) NULL,
    [Annulee] bit NULL,
    CONSTRAINT [PK_DSN_Arret_Reprise_Travail] PRIMARY KEY ([Numero_Ordre], [Matricule_Salarie])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_affectation_fiscale')
CREATE TABLE [dbo].[DSN_affectation_fiscale] (
    [Nic_fiscal] nvarchar(255) NOT NULL,
    [Effectif] smallint NOT NULL,
    [Code_Insee] nvarchar(255) NOT NULL,
    [Type_personnel] nvarchar(255) NOT NULL,
    [Millesime] smallint NOT NULL,
    CONSTRAINT [PK_DSN_affectation_fiscale] PRIMARY KEY ([Nic_fiscal], [Millesime], [Code_Insee], [Type_personnel])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Assujettissement_Fiscal')
CREATE TABLE [dbo].[DSN_Assujettissement_Fiscal] (
    [daf_date] datetime NOT NULL,
    [daf_assujetis_taxe_apprentisage] bit NULL,
    [daf_assujettis_contrib_supplem_apprentissage] bit NULL,
    [daf_assujettis_peec] bit NULL,
    [daf_assujettis_fpc] bit NULL,
    [daf_assujettis_taxe_salaire] bit NULL,
    [daf_assujettis_cvae] bit NULL,
    [daf_pefc_cdd] bit NULL,
    [daf_assiette_taxe_salaire_taux_1] decimal(18,4) NULL,
    [daf_assiette_taxe_salaire_taux_2] decimal(18,4) NULL,
    [daf_assiette_taxe_salaire_taux_3] decimal(18,4) NULL,
    [daf_base_taxe_apprentissage] decimal(18,4) NULL,
    [daf_base_contrib_supplem_apprentissage] decimal(18,4) NULL,
    [daf_base_peec] decimal(18,4) NULL,
    [daf_base_fpc] decimal(18,4) NULL,
    [daf_base_taxe_salaire] decimal(18,4) NULL,
    [daf_base_cvae] decimal(18,4) NULL,
    [daf_base_pefc_cdd] decimal(18,4) NULL,
    [daf_millesime] smallint NULL,
    CONSTRAINT [PK_DSN_Assujettissement_Fiscal] PRIMARY KEY ([daf_date])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_BANQUE')
CREATE TABLE [dbo].[DSN_BANQUE] (
    [db_id] smallint IDENTITY(1,1) NOT NULL,
    [db_nom] nvarchar(255) NULL,
    [db_agence] nvarchar(255) NULL,
    [db_code_banque] nvarchar(255) NULL,
    [db_code_guichet] nvarchar(255) NULL,
    [db_compte] nvarchar(255) NULL,
    [db_cle_rib] nvarchar(255) NULL,
    [db_code_iban] nvarchar(255) NULL,
    [db_bic] nvarchar(255) NULL,
    CONSTRAINT [PK_DSN_BANQUE] PRIMARY KEY ([db_id])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Changement_Adhesion_Prevoyance')
CREATE TABLE [dbo].[DSN_Changement_Adhesion_Prevoyance] (
    [Siret] nvarchar(255) NOT NULL,
    [Date_Modification] datetime NOT NULL,
    [A_Organisme] nvarchar(255) NULL,
    [A_Delegataire] nvarchar(255) NULL,
    CONSTRAINT [PK_DSN_Changement_Adhesion_Prevoyance] PRIMARY KEY ([Siret], [Date_Modification])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Changement_Affiliation_Prevoyance_V2')
CREATE TABLE [dbo].[DSN_Changement_Affiliation_Prevoyance_V2] (
    [Numero_Salarie] int NOT NULL,
    [Date_Modification] datetime NOT NULL,
    [A_Organisme] nvarchar(255) NULL,
    [A_Delegataire] nvarchar(255) NULL,
    CONSTRAINT [PK_DSN_Changement_Affiliation_Prevoyance_V2] PRIMARY KEY ([Numero_Salarie], [Date_Modification])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Changement_Contrat_V2')
CREATE TABLE [dbo].[DSN_Changement_Contrat_V2] (
    [Numero_Salarie] int NOT NULL,
    [Date_Modification] datetime NOT NULL,
    [A_Statut_Conventionnel] nvarchar(255) NULL,
    [A_Statut_RC] nvarchar(255) NULL,
    [A_Nature_Contrat] nvarchar(255) NULL,
    [A_Dispositif_Politique] nvarchar(255) NULL,
    [A_Unite_Mesure_Quotité_Travail] nvarchar(255) NULL,
    [A_Quotite_Salarie] decimal(18,4) NULL,
    [A_Modalite_Temps] nvarchar(255) NULL,
    [A_Salaire_Reference] decimal(18,4) NULL,
    [A_Regime_Local] nvarchar(255) NULL,
    [A_Code_CCN] nvarchar(255) NULL,
    [A_Empl_SIRET] nvarchar(255) NULL,
    [A_Identifiant_Lieu_Travail] nvarchar(255) NULL,
    [A_Numero_Contrat] nvarchar(255) NOT NULL,
    [A_Motif_Recours] nvarchar(255) NULL,
    [A_Taux_Frais_Professionnels] decimal(18,4) NULL,
    [A_Detache_Expatrie] nvarchar(255) NULL,
    [A_Code_PCS_ESE] nvarchar(255) NULL,
    [A_Code_Complement_PCS_ESE] nvarchar(255) NULL,
    [A_Date_Debut_Contrat] datetime NULL,
    [A_Quotité_Categorie] decimal(18,4) NULL,
    [A_Code_Caisse_Conges_Payes] nvarchar(255) NULL,
    [A_Statut_Boeth] nvarchar(255) NULL,
    CONSTRAINT [PK_DSN_Changement_Contrat_V2] PRIMARY KEY ([Numero_Salarie], [Date_Modification], [A_Numero_Contrat])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Changement_Individu_V2')
CREATE TABLE [dbo].[DSN_Changement_Individu_V2] (
    [Numero_Salarie] int NOT NULL,
    [Date_Modification] datetime NOT NULL,
    [A_Identifiant] nvarchar(255) NULL,
    [A_NomFamille] nvarchar(255) NULL,
    [A_Prenom] nvarchar(255) NULL,
    [A_Date_Naissance] datetime NULL,
    CONSTRAINT [PK_DSN_Changement_Individu_V2] PRIMARY KEY ([Numero_Salarie], [Date_Modification])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Declaration')
CREATE TABLE [dbo].[DSN_Declaration] (
    [iD] int IDENTITY(1,1) NOT NULL,
    [Numero_Ordre] nvarchar(255) NULL,
    [Date_Envoi_DSN] datetime NULL,
    [Nature_Declaration] nvarchar(255) NULL,
    [Type_Declaration] nvarchar(255) NULL,
    [Numero_Fraction] nvarchar(255) NULL,
    [Date_Mois_Principal] nvarchar(255) NULL,
    [Id_Flux] nvarchar(255) NULL,
    [Bilan] nvarchar(255) NULL,
    [Siren] nvarchar(255) NULL,
    [Nic_Siege] nvarchar(255) NULL,
    [Nic_Affectation] nvarchar(255) NULL,
    [Matricule_Salarie] nvarchar(255) NULL,
    [Date_Arret_Travail] datetime NULL,
    [Date_Reprise_Travail] datetime NULL,
    CONSTRAINT [PK_DSN_Declaration] PRIMARY KEY ([iD])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_EnvoiAAE')
CREATE TABLE [dbo].[DSN_EnvoiAAE] (
    [Id_Flux] nvarchar(255) NULL,
    [NumOrdre] int NOT NULL,
    [Identifiant] nvarchar(255) NULL,
    [Reception] datetime NULL,
    [Enregistrement] datetime NULL,
    [Point_De_Depot] nvarchar(255) NULL,
    [Essai_Reel] nvarchar(255) NULL,
    [Declarant_Siret] nvarchar(255) NULL,
    [Declarant_Nom] nvarchar(255) NULL,
    [Declarant_Prenom] nvarchar(255) NULL,
    [Emetteur_Siret] nvarchar(255) NULL,
    [AAE_Statut] nvarchar(255) NULL,
    [CCO_Statut] nvarchar(255) NULL,
    CONSTRAINT [PK_DSN_EnvoiAAE] PRIMARY KEY ([NumOrdre])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Fin_Contrat')
CREATE TABLE [dbo].[DSN_Fin_Contrat] (
    [Numero_Ordre] nvarchar(255) NOT NULL,
    [Id_Flux] nvarchar(255) NULL,
    [Matricule_Salarie] nvarchar(255) NOT NULL,
    [Date_Fin_Contrat] datetime NULL,
    [Motif_Rupture_Contrat] nvarchar(255) NULL,
    [Date_Notification_Rupture_Contrat] datetime NULL,
    [Date_Signature_Convention_Rupture] datetime NULL,
    [Date_Engagement_Procedure_Licenciement] datetime NULL,
    [Dernier_Jour_Travaille_Paye_Salaire_Habituel] datetime NULL,
    [Transaction_En_Cours] nvarchar(255) NULL,
    [Nombre_Heures_DIF] decimal(18,4) NOT NULL,
    [Nombre_Mois_Preavis_Utilise_Cadre_Calcul_CSP] decimal(18,4) NOT NULL,
    [Salaire_Net_Horaire_Salarie] decimal(18,4) NOT NULL,
    [Montant_Indemnite_Preavis] decimal(18,4) NOT NULL,
    [Statut_Particulier_Salarie] nvarchar(255) NULL,
    [Type_Declaration] nvarchar(255) NULL,
    [Annulee] bit NULL,
    CONSTRAINT [PK_DSN_Fin_Contrat] PRIMARY KEY ([Numero_Ordre], [Matricule_Salarie])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_ligne')
CREATE TABLE [dbo].[DSN_ligne] (
    [dl_dsn] int NOT NULL,
    [dl_ligne] smallint NOT NULL,
    [dl_rubrique] nvarchar(255) NULL,
    [dl_libelle] nvarchar(255) NULL,
    [dl_valeur] nvarchar(255) NULL,
    [dl_num_sala] smallint NULL,
    [dl_num_emploi] smallint NULL,
    [ID] int IDENTITY(1,1) NOT NULL,
    CONSTRAINT [PK_DSN_ligne] PRIMARY KEY ([ID])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Organisme_Protection_Social')
CREATE TABLE [dbo].[DSN_Organisme_Protection_Social] (
    [ops_Identifiant] nvarchar(255) NULL,
    [ops_mode_de_paiement] nvarchar(255) NULL,
    [ops_libelle] nvarchar(255) NULL,
    [ops_code] nvarchar(255) NULL,
    [ID] int IDENTITY(1,1) NOT NULL,
    [ops_periodicite] nvarchar(255) NULL,
    CONSTRAINT [PK_DSN_Organisme_Protection_Social] PRIMARY KEY ([ID])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Remuneration')
CREATE TABLE [dbo].[DSN_Remuneration] (
    [debut_periode] datetime NOT NULL,
    [fin_periode] datetime NOT NULL,
    [salarie_Id] int NOT NULL,
    [montant_salaire_base] decimal(18,4) NULL,
    [montant_salaire_retabli] decimal(18,4) NULL,
    [remuneration_brut_non_plaf] decimal(18,4) NULL,
    [salaire_brut_soumis_contrib_assurance_chomage] decimal(18,4) NULL,
    [emploi_id] smallint NULL,
    [ID] int IDENTITY(1,1) NOT NULL,
    CONSTRAINT [PK_DSN_Remuneration] PRIMARY KEY ([ID])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Retour')
CREATE TABLE [dbo].[DSN_Retour] (
    [iD] int IDENTITY(1,1) NOT NULL,
    [FluxId] nvarchar(255) NULL,
    [RetourId] nvarchar(255) NULL,
    [DateProduction] datetime NOT NULL,
    [DatePublication] datetime NOT NULL,
    [CodeNature] nvarchar(255) NULL,
    [Statut] nvarchar(255) NULL,
    [XMLData] nvarchar(max) NULL,
    [Siret] nvarchar(255) NULL,
    CONSTRAINT [PK_DSN_Retour] PRIMARY KEY ([iD])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Services')
CREATE TABLE [dbo].[DSN_Services] (
    [Service] nvarchar(255) NOT NULL,
    [Regime] nvarchar(255) NOT NULL,
    [Environnement] nvarchar(255) NOT NULL,
    [URL] nvarchar(255) NULL,
    CONSTRAINT [PK_DSN_Services] PRIMARY KEY ([Service], [Regime], [Environnement])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Utilisateur_V1')
CREATE TABLE [dbo].[DSN_Utilisateur_V1] (
    [utilisateur] nvarchar(255) NOT NULL,
    [motdepasse] nvarchar(255) NULL,
    CONSTRAINT [PK_DSN_Utilisateur_V1] PRIMARY KEY ([utilisateur])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'DSN_Version')
CREATE TABLE [dbo].[DSN_Version] (
    [NumVersion] nvarchar(255) NOT NULL,
    CONSTRAINT [PK_DSN_Version] PRIMARY KEY ([NumVersion])
);
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'infos_dsn')
CREATE TABLE [dbo].[infos_dsn] (
    [dsn_id] int IDENTITY(1,1) NOT NULL,
    [dsn_numero_fraction] nvarchar(255) NULL,
    [dsn_id_evenement] int NULL,
    [dsn_contact_decl_nom] nvarchar(255) NULL,
    [dsn_contact_decl_tel] nvarchar(255) NULL,
    [dsn_contact_decl_mail] nvarchar(255) NULL,
    [dsn_siege_siren] nvarchar(255) NULL,
    [dsn_siege_nic] nvarchar(255) NULL,
    [dsn_siege_code_apen] nvarchar(255) NULL,
    [dsn_siege_adr1] nvarchar(255) NULL,
    [dsn_siege_cpost] nvarchar(255) NULL,
    [dsn_siege_localite] nvarchar(255) NULL,
    [dsn_siege_compl_loc] nvarchar(255) NULL,
    [dsn_siege_service_distrib] nvarchar(255) NULL,
    [dsn_etab_nic] nvarchar(255) NULL,
    [dsn_etab_APET] nvarchar(255) NULL,
    [dsn_emetteur_civ] nvarchar(255) NULL,
    [dsn_emetteur_nom_prenom] nvarchar(255) NULL,
    [dsn_emetteur_domaine] nvarchar(255) NULL,
    [dsn_emetteur_mail] nvarchar(255) NULL,
    [dsn_emetteur_tel] nvarchar(255) NULL,
    [dsn_emetteur_fax] nvarchar(255) NULL,
    [dsn_dest_cre_siren] nvarchar(255) NULL,
    [dsn_dest_cre_nic] nvarchar(255) NULL,
    [dsn_dest_cre_mail] nvarchar(255) NULL,
    [dsn_dest_cre_password] nvarchar(255) NULL,
    [dsn_path_DB_V1] nvarchar(255) NULL,
    [dsn_Societe_Nom] nvarchar(255) NULL,
    [dsn_Etablissement_Nom] nvarchar(255) NULL,
    [dsn_ops_mode_paiement] nvarchar(255) NULL,
    [dsn_actif] bit NULL,
    [dsn_contact_decl_prenom] nvarchar(255) NULL,
    [dsn_code_insee_commune] nvarchar(255) NULL,
    CONSTRAINT [PK_infos_dsn] PRIMARY KEY ([dsn_id])
);
-- Une table DSN déjà posée en partie (ainsi par le schéma de la paye, structure_bd.sql) reçoit les colonnes qui lui
-- manquent, et ses colonnes de numérotation automatique (IDENTITY) que lit le modèle.
IF COL_LENGTH(N'DSN_Arret_Reprise_Travail', N'Date_Dernier_Jour_Travail') IS NULL
ALTER TABLE [dbo].[DSN_Arret_Reprise_Travail] ADD [Date_Dernier_Jour_Travail] datetime NULL;
IF COL_LENGTH(N'DSN_Arret_Reprise_Travail', N'Date_Fin_Prev') IS NULL
ALTER TABLE [dbo].[DSN_Arret_Reprise_Travail] ADD [Date_Fin_Prev] datetime NULL;
IF COL_LENGTH(N'DSN_Arret_Reprise_Travail', N'Debut_Subbrogation') IS NULL
ALTER TABLE [dbo].[DSN_Arret_Reprise_Travail] ADD [Debut_Subbrogation] datetime NULL;
IF COL_LENGTH(N'DSN_Arret_Reprise_Travail', N'Fin_Subbrogation') IS NULL
ALTER TABLE [dbo].[DSN_Arret_Reprise_Travail] ADD [Fin_Subbrogation] datetime NULL;
IF COL_LENGTH(N'DSN_Arret_Reprise_Travail', N'Date_Reprise') IS NULL
ALTER TABLE [dbo].[DSN_Arret_Reprise_Travail] ADD [Date_Reprise] datetime NULL;
IF COL_LENGTH(N'DSN_Arret_Reprise_Travail', N'Date_Accident_Premier_Constat') IS NULL
ALTER TABLE [dbo].[DSN_Arret_Reprise_Travail] ADD [Date_Accident_Premier_Constat] datetime NULL;
IF COL_LENGTH(N'DSN_Arret_Reprise_Travail', N'Annulee') IS NULL
ALTER TABLE [dbo].[DSN_Arret_Reprise_Travail] ADD [Annulee] bit NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_assujetis_taxe_apprentisage') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_assujetis_taxe_apprentisage] bit NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_assujettis_contrib_supplem_apprentissage') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_assujettis_contrib_supplem_apprentissage] bit NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_assujettis_peec') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_assujettis_peec] bit NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_assujettis_fpc') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_assujettis_fpc] bit NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_assujettis_taxe_salaire') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_assujettis_taxe_salaire] bit NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_assujettis_cvae') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_assujettis_cvae] bit NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_pefc_cdd') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_pefc_cdd] bit NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_assiette_taxe_salaire_taux_1') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_assiette_taxe_salaire_taux_1] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_assiette_taxe_salaire_taux_2') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_assiette_taxe_salaire_taux_2] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_assiette_taxe_salaire_taux_3') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_assiette_taxe_salaire_taux_3] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_base_taxe_apprentissage') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_base_taxe_apprentissage] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_base_contrib_supplem_apprentissage') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_base_contrib_supplem_apprentissage] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_base_peec') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_base_peec] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_base_fpc') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_base_fpc] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_base_taxe_salaire') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_base_taxe_salaire] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_base_cvae') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_base_cvae] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_base_pefc_cdd') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_base_pefc_cdd] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Assujettissement_Fiscal', N'daf_millesime') IS NULL
ALTER TABLE [dbo].[DSN_Assujettissement_Fiscal] ADD [daf_millesime] smallint NULL;
IF EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID(N'DSN_BANQUE') AND name = N'db_id' AND is_identity = 0)
BEGIN
ALTER TABLE [dbo].[DSN_BANQUE] DROP COLUMN [db_id];
ALTER TABLE [dbo].[DSN_BANQUE] ADD [db_id] smallint IDENTITY(1,1) NOT NULL;
END
IF COL_LENGTH(N'DSN_Changement_Contrat_V2', N'Numero_Salarie') IS NULL
ALTER TABLE [dbo].[DSN_Changement_Contrat_V2] ADD [Numero_Salarie] int NULL;
IF COL_LENGTH(N'DSN_Changement_Contrat_V2', N'Date_Modification') IS NULL
ALTER TABLE [dbo].[DSN_Changement_Contrat_V2] ADD [Date_Modification] datetime NULL;
IF COL_LENGTH(N'DSN_Changement_Contrat_V2', N'A_Quotite_Salarie') IS NULL
ALTER TABLE [dbo].[DSN_Changement_Contrat_V2] ADD [A_Quotite_Salarie] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Changement_Contrat_V2', N'A_Salaire_Reference') IS NULL
ALTER TABLE [dbo].[DSN_Changement_Contrat_V2] ADD [A_Salaire_Reference] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Changement_Contrat_V2', N'A_Taux_Frais_Professionnels') IS NULL
ALTER TABLE [dbo].[DSN_Changement_Contrat_V2] ADD [A_Taux_Frais_Professionnels] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Changement_Contrat_V2', N'A_Date_Debut_Contrat') IS NULL
ALTER TABLE [dbo].[DSN_Changement_Contrat_V2] ADD [A_Date_Debut_Contrat] datetime NULL;
IF COL_LENGTH(N'DSN_Changement_Contrat_V2', N'A_Quotité_Categorie') IS NULL
ALTER TABLE [dbo].[DSN_Changement_Contrat_V2] ADD [A_Quotité_Categorie] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Changement_Individu_V2', N'A_Date_Naissance') IS NULL
ALTER TABLE [dbo].[DSN_Changement_Individu_V2] ADD [A_Date_Naissance] datetime NULL;
IF EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID(N'DSN_Declaration') AND name = N'iD' AND is_identity = 0)
BEGIN
ALTER TABLE [dbo].[DSN_Declaration] DROP COLUMN [iD];
ALTER TABLE [dbo].[DSN_Declaration] ADD [iD] int IDENTITY(1,1) NOT NULL;
END
IF COL_LENGTH(N'DSN_Declaration', N'Date_Envoi_DSN') IS NULL
ALTER TABLE [dbo].[DSN_Declaration] ADD [Date_Envoi_DSN] datetime NULL;
IF COL_LENGTH(N'DSN_Declaration', N'Date_Arret_Travail') IS NULL
ALTER TABLE [dbo].[DSN_Declaration] ADD [Date_Arret_Travail] datetime NULL;
IF COL_LENGTH(N'DSN_Declaration', N'Date_Reprise_Travail') IS NULL
ALTER TABLE [dbo].[DSN_Declaration] ADD [Date_Reprise_Travail] datetime NULL;
IF COL_LENGTH(N'DSN_EnvoiAAE', N'Reception') IS NULL
ALTER TABLE [dbo].[DSN_EnvoiAAE] ADD [Reception] datetime NULL;
IF COL_LENGTH(N'DSN_EnvoiAAE', N'Enregistrement') IS NULL
ALTER TABLE [dbo].[DSN_EnvoiAAE] ADD [Enregistrement] datetime NULL;
IF COL_LENGTH(N'DSN_Fin_Contrat', N'Date_Fin_Contrat') IS NULL
ALTER TABLE [dbo].[DSN_Fin_Contrat] ADD [Date_Fin_Contrat] datetime NULL;
IF COL_LENGTH(N'DSN_Fin_Contrat', N'Date_Notification_Rupture_Contrat') IS NULL
ALTER TABLE [dbo].[DSN_Fin_Contrat] ADD [Date_Notification_Rupture_Contrat] datetime NULL;
IF COL_LENGTH(N'DSN_Fin_Contrat', N'Date_Signature_Convention_Rupture') IS NULL
ALTER TABLE [dbo].[DSN_Fin_Contrat] ADD [Date_Signature_Convention_Rupture] datetime NULL;
IF COL_LENGTH(N'DSN_Fin_Contrat', N'Date_Engagement_Procedure_Licenciement') IS NULL
ALTER TABLE [dbo].[DSN_Fin_Contrat] ADD [Date_Engagement_Procedure_Licenciement] datetime NULL;
IF COL_LENGTH(N'DSN_Fin_Contrat', N'Dernier_Jour_Travaille_Paye_Salaire_Habituel') IS NULL
ALTER TABLE [dbo].[DSN_Fin_Contrat] ADD [Dernier_Jour_Travaille_Paye_Salaire_Habituel] datetime NULL;
IF COL_LENGTH(N'DSN_Fin_Contrat', N'Annulee') IS NULL
ALTER TABLE [dbo].[DSN_Fin_Contrat] ADD [Annulee] bit NULL;
IF COL_LENGTH(N'DSN_ligne', N'ID') IS NULL
ALTER TABLE [dbo].[DSN_ligne] ADD [ID] int IDENTITY(1,1) NOT NULL;
IF EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID(N'DSN_Organisme_Protection_Social') AND name = N'ID' AND is_identity = 0)
BEGIN
ALTER TABLE [dbo].[DSN_Organisme_Protection_Social] DROP COLUMN [ID];
ALTER TABLE [dbo].[DSN_Organisme_Protection_Social] ADD [ID] int IDENTITY(1,1) NOT NULL;
END
IF COL_LENGTH(N'DSN_Remuneration', N'montant_salaire_base') IS NULL
ALTER TABLE [dbo].[DSN_Remuneration] ADD [montant_salaire_base] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Remuneration', N'montant_salaire_retabli') IS NULL
ALTER TABLE [dbo].[DSN_Remuneration] ADD [montant_salaire_retabli] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Remuneration', N'remuneration_brut_non_plaf') IS NULL
ALTER TABLE [dbo].[DSN_Remuneration] ADD [remuneration_brut_non_plaf] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Remuneration', N'salaire_brut_soumis_contrib_assurance_chomage') IS NULL
ALTER TABLE [dbo].[DSN_Remuneration] ADD [salaire_brut_soumis_contrib_assurance_chomage] decimal(18,4) NULL;
IF COL_LENGTH(N'DSN_Remuneration', N'emploi_id') IS NULL
ALTER TABLE [dbo].[DSN_Remuneration] ADD [emploi_id] smallint NULL;
IF EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID(N'DSN_Remuneration') AND name = N'ID' AND is_identity = 0)
BEGIN
ALTER TABLE [dbo].[DSN_Remuneration] DROP COLUMN [ID];
ALTER TABLE [dbo].[DSN_Remuneration] ADD [ID] int IDENTITY(1,1) NOT NULL;
END
IF EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID(N'DSN_Retour') AND name = N'iD' AND is_identity = 0)
BEGIN
ALTER TABLE [dbo].[DSN_Retour] DROP COLUMN [iD];
ALTER TABLE [dbo].[DSN_Retour] ADD [iD] int IDENTITY(1,1) NOT NULL;
END
IF EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID(N'infos_dsn') AND name = N'dsn_id' AND is_identity = 0)
BEGIN
ALTER TABLE [dbo].[infos_dsn] DROP COLUMN [dsn_id];
ALTER TABLE [dbo].[infos_dsn] ADD [dsn_id] int IDENTITY(1,1) NOT NULL;
END
IF NOT EXISTS (SELECT * FROM DSN_Version WHERE NumVersion = N'1.0.20')
INSERT INTO DSN_Version (NumVersion) VALUES (N'1.0.20');
-- Les deux comptes de connexion (FrmUtilisateurConnect), mot de passe « admin » pour chacun,
-- enregistré comme la connexion le relit : chiffré par C_Encryption.Func_Xor avec sa clé.
IF NOT EXISTS (SELECT * FROM DSN_Utilisateur_V1 WHERE utilisateur = N'admin')
INSERT INTO DSN_Utilisateur_V1 (utilisateur, motdepasse) VALUES (N'admin', N'9+?6%');
IF NOT EXISTS (SELECT * FROM DSN_Utilisateur_V1 WHERE utilisateur = N'utilisateur')
INSERT INTO DSN_Utilisateur_V1 (utilisateur, motdepasse) VALUES (N'utilisateur', N'9+?6%');
