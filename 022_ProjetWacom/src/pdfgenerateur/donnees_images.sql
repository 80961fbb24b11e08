-- Base d'images des bons signés (DONNEES_IMAGES) : les bons de livraison signés sur la tablette,
-- lus par pdfgenerateur (Impression_Image_BL) et par 005 (FormBLWacom, FormListeRegltWacom).
-- Posée par Utilitaires.Creer_structure_images à la première lecture : crée ce qui manque.
if object_id('dbo.Wacom_table') is null
create table dbo.Wacom_table (
 wac_id bigint identity(1,1) not null,
 wac_numclient int not null,
 wac_nomclient varchar(50) not null,
 wac_dateticket datetime2,
 wac_datesync datetime2 not null,
 wac_montant int not null,
 wac_remarque varchar(50),
 wac_actif bit not null,
 wac_image varbinary(max),
 wac_caisse int,
 wac_sous_caisse int,
 wac_poste int,
 primary key (wac_id)
)
