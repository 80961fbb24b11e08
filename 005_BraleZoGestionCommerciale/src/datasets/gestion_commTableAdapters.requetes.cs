/*
 * Adds named fill and scalar methods to the gestion_comm TableAdapters. Each method builds an SQL
 * text and hands it to Remplir, which fills the given DataTable, or to Scalaire, which returns one
 * value; the parameters follow the text as name and value pairs. Adapters deriving from
 * ClassTableAdapter pass a default query to the base constructor. Several adapters keep a query
 * constant without a where clause; their fills append a filter and then a group by or order by
 * suffix. Most periods take an included start and an excluded end, with callers passing the day
 * after the last day, and some methods keep both ends included. Some reports rename columns (v_*,
 * fv_*, ic_*, blv_*) so that one edition or grid can read rows built from different tables.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters
{
    // Requêtes des TableAdapters de gestion_comm que le code appelle, sur les tables du schéma livré.
    public partial class Bon_livraisonTableAdapter
    {
        /// <summary>
        /// Returns the bon_livraison rows whose bl_id equals id_doc.
        /// </summary>
        public int FillBy_bon(DataTable dataTable, object id_doc) { return Remplir(dataTable, "select * from bon_livraison where bl_id=@id_doc", "@id_doc", id_doc); }
        public int Fill_non_valid(DataTable dataTable) { return Remplir(dataTable, "select * from bon_livraison"); }
    }
    // Les dates de contrôle de stock des articles actifs : une ligne par article et stock (la modification les écrit toutes
    // pour l'article et le stock), avec le nom du stock ; la plus ancienne des références de l'article.
    public partial class DateControleStockTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Grouping by stock, stock label and article gives one row per article and stock. min
        /// keeps the oldest control date among that article's stock_article rows in that stock. An
        /// article counts as active when art_actif is null or anything but 'N'. The inner joins
        /// leave out stock_article rows whose stock or article is missing. Rows come sorted by
        /// article, then by stock.
        /// </summary>
        private const string Requete = "select sa_stock, stk_libelle, sa_art, min(sa_date_control) as sa_date_control from stock_article "
            + "inner join stock on stk_id=sa_stock inner join article on art_id=sa_art where art_actif is null or art_actif<>'N' group by sa_stock, stk_libelle, sa_art order by sa_art, sa_stock";
        /// <summary>
        /// The constructor gives the query to ClassTableAdapter as its default; FillByActif runs
        /// the same text again through Remplir.
        /// </summary>
        public DateControleStockTableAdapter() : base(Requete) { }
        public int FillByActif(DataTable dataTable) { return Remplir(dataTable, Requete); }
    }
    public partial class Ordre_reparationTableAdapter : ClassTableAdapter
    {
        // Ordres de réparation avec le véhicule (immatriculation, marque, modèle), son client et la facture de l'ordre (facture_vente du même numéro).
        private const string Requete = "select ordre_reparation.*, vc_immat, vm_libelle, vmo_libelle, pers_nom, pers_prenom, fv_cli, fv_date, fv_fac_num from ordre_reparation " +
            "left join vehicule_cli on vc_id=or_vehicule left join veh_modele on vmo_id=vc_modele left join veh_marque on vm_id=vmo_marque " +
            "left join client_credit on cc_id=vc_cli left join personne on pers_id=cc_pers left join facture_vente on fv_id=or_id";
        /// <summary>
        /// Every join is a left join, so an order without vehicle, model, brand, client or invoice
        /// still comes back, with those columns null. The invoice is matched by fv_id equal to
        /// or_id. Requete has no where clause, so FillBy_non_fac can append its filter (or_facture
        /// null or empty) before its own sort on or_id, as this default adds the sort.
        /// </summary>
        public Ordre_reparationTableAdapter() : base(Requete + " order by or_id") { }
        // Non facturés : sans numéro de facture.
        public int FillBy_non_fac(DataTable dataTable) { return Remplir(dataTable, Requete + " where isnull(or_facture,'')='' order by or_id"); }
    }
    public partial class articleTableAdapter
    {
        /// <summary>
        /// Only articles whose art_actif is exactly 'O' come back; a null art_actif fails the test
        /// and is left out here, unlike the 'N' tests used by other adapters.
        /// </summary>
        public int FillByActif(DataTable dataTable) { return Remplir(dataTable, "select * from article where art_actif='O'"); }
        public int FillByart_lot_sans_elem(DataTable dataTable) { return Remplir(dataTable, "select * from article"); }
    }
    // Les bons de livraison non facturés avec leurs ventes (v_bl, comme la vente en compte les écrit) ; par date : jusqu'à la
    // date de facturation incluse (l'appelant passe le lendemain).
    public partial class bon_liv_non_facTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The inner join on v_bl makes an unbilled bon (blv_fac null) come back once per sale line
        /// and leaves out a bon without sales. The default covers every unbilled bon, whatever its
        /// caisse or date.
        /// </summary>
        public bon_liv_non_facTableAdapter() : base("select * from bon_liv_vente inner join vente on v_bl=blv_id where blv_fac is null") { }
        /// <summary>
        /// Keeps the unbilled bons that have at least one sale in the caisse. The join then brings
        /// back every sale of such a bon, including any it has in another caisse, because the
        /// caisse test is only in the subquery.
        /// </summary>
        public int Fill(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from bon_liv_vente inner join vente on v_bl=blv_id where blv_fac is null and blv_id in (select v_bl from vente where v_caisse=@caisse)", "@caisse", caisse); }
        /// <summary>
        /// Same as Fill, restricted to the bons of client cli.
        /// </summary>
        public int FillByCaisseCli(DataTable dataTable, object cli, object caisse) { return Remplir(dataTable, "select * from bon_liv_vente inner join vente on v_bl=blv_id where blv_fac is null and blv_cli=@cli and blv_id in (select v_bl from vente where v_caisse=@caisse)", "@cli", cli, "@caisse", caisse); }
        /// <summary>
        /// The date bound is strict. To include the whole invoicing day, the caller passes the next
        /// day: debut set to the 16th keeps bons dated up to the end of the 15th.
        /// </summary>
        public int FillByDate(DataTable dataTable, object debut) { return Remplir(dataTable, "select * from bon_liv_vente inner join vente on v_bl=blv_id where blv_fac is null and blv_date<@debut", "@debut", debut); }
        /// <summary>
        /// Same as FillByDate for the single client cli.
        /// </summary>
        public int FillByDateCli(DataTable dataTable, object cli, object debut) { return Remplir(dataTable, "select * from bon_liv_vente inner join vente on v_bl=blv_id where blv_fac is null and blv_cli=@cli and blv_date<@debut", "@cli", cli, "@debut", debut); }
    }
    public partial class bon_liv_vente1TableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Unlike bon_liv_non_facTableAdapter, this adapter reads bon_liv_vente alone, so each bon
        /// comes back once, with no sale columns.
        /// </summary>
        public bon_liv_vente1TableAdapter() : base("select * from bon_liv_vente") { }
        /// <summary>
        /// The caisse filters do not test blv_fac, so bons already invoiced come back too, unlike
        /// the two date fills below.
        /// </summary>
        public int Fill(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from bon_liv_vente where blv_id in (select v_bl from vente where v_caisse=@caisse)", "@caisse", caisse); }
        public int FillByCaisseCLI(DataTable dataTable, object cli, object caisse) { return Remplir(dataTable, "select * from bon_liv_vente where blv_cli=@cli and blv_id in (select v_bl from vente where v_caisse=@caisse)", "@cli", cli, "@caisse", caisse); }
        /// <summary>
        /// Unbilled bons dated strictly before debut; the caller passes the day after the last day
        /// it wants.
        /// </summary>
        public int FillByDate(DataTable dataTable, object debut) { return Remplir(dataTable, "select * from bon_liv_vente where blv_fac is null and blv_date<@debut", "@debut", debut); }
        public int FillByDateCli(DataTable dataTable, object cli, object debut) { return Remplir(dataTable, "select * from bon_liv_vente where blv_fac is null and blv_cli=@cli and blv_date<@debut", "@cli", cli, "@debut", debut); }
    }
    public partial class bon_liv_venteTableAdapter
    {
        /// <summary>
        /// Unbilled bons dated strictly before p1, the same rows as the FillByDate of
        /// bon_liv_vente1TableAdapter.
        /// </summary>
        public int FillBy_non_fac_date(DataTable dataTable, object p1) { return Remplir(dataTable, "select * from bon_liv_vente where blv_fac is null and blv_date<@p1", "@p1", p1); }
    }
    public partial class caisseTableAdapter
    {
        /// <summary>
        /// Returns the caisse with the largest id below the given one, so gaps in the ids are
        /// skipped. With ids 10, 12 and 15 and caisse 15, it returns 12; with the lowest id, the
        /// table stays empty.
        /// </summary>
        public int Fillcaisseprec(DataTable dataTable, object caisse) { return Remplir(dataTable, "select top 1 * from caisse where cais_id<@caisse order by cais_id desc", "@caisse", caisse); }
    }
    public partial class cheque_encaissTableAdapter
    {
        /// <summary>
        /// A cheque counts as not cashed when ch_encaiss is null or differs from 'O'.
        /// </summary>
        public int FillBy_cheq_cli_non_encaiss(DataTable dataTable) { return Remplir(dataTable, "select * from cheque_encaiss where (ch_encaiss is null or ch_encaiss<>'O')"); }
        /// <summary>
        /// Keeps the uncashed cheques of agency ag_id whose due date is on or before
        /// jourportefeuille; that bound is included.
        /// </summary>
        public int FillBynonEncaissDateAgence(DataTable dataTable, object jourportefeuille, object ag_id) { return Remplir(dataTable, "select * from cheque_encaiss where (ch_encaiss is null or ch_encaiss<>'O') and ch_date_echeance<=@jourportefeuille and ch_agence=@ag_id", "@jourportefeuille", jourportefeuille, "@ag_id", ag_id); }
        public int FillBynon_encaiss(DataTable dataTable) { return Remplir(dataTable, "select * from cheque_encaiss where (ch_encaiss is null or ch_encaiss<>'O')"); }
        public int Fill_cheq_cli(DataTable dataTable) { return Remplir(dataTable, "select * from cheque_encaiss"); }
        /// <summary>
        /// Same as FillBynonEncaissDateAgence across every agency: uncashed cheques due on or
        /// before jourportefeuille.
        /// </summary>
        public int Fillnon_encaiss_date(DataTable dataTable, object jourportefeuille) { return Remplir(dataTable, "select * from cheque_encaiss where (ch_encaiss is null or ch_encaiss<>'O') and ch_date_echeance<=@jourportefeuille", "@jourportefeuille", jourportefeuille); }
    }
    // Les clients à facturer, une ligne chacun (la facturation leur fait une facture par ligne), avec leur nom (pers_nom,
    // l'ordre alphabétique) et le TTC de leurs bons non facturés (Total) : ceux de la caisse, ou jusqu'à la date de
    // facturation incluse (l'appelant passe le lendemain).
    public partial class client_blTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Builds the query around one bon condition that is used twice. It appears in the Total
        /// subquery, which sums v_ht+v_tva over the client's matching bons, and in the cc_id
        /// filter, which keeps only clients with at least one such bon. Because both use the same
        /// text, Total covers exactly the bons that made the client appear. The condition must name
        /// bon_liv_vente columns without an alias, and Total is null when those bons have no sale.
        /// </summary>
        private static string Clients(string bons)
        {
            return "select client_credit.*, personne.*, (select sum(v_ht+v_tva) from vente where v_bl in (select blv_id from bon_liv_vente where blv_cli=cc_id and " + bons + ")) as Total "
                + "from client_credit left join personne on pers_id=cc_pers where cc_id in (select blv_cli from bon_liv_vente where " + bons + ")";
        }
        /// <summary>
        /// Default: every client that has at least one unbilled bon, whatever the caisse or date.
        /// </summary>
        public client_blTableAdapter() : base(Clients("blv_fac is null")) { }
        public int Fill(DataTable dataTable, object caisse) { return Remplir(dataTable, Clients("blv_fac is null and blv_id in (select v_bl from vente where v_caisse=@caisse)"), "@caisse", caisse); }
        public int FillByCaisseCli(DataTable dataTable, object cli, object caisse) { return Remplir(dataTable, Clients("blv_fac is null and blv_cli=@cli and blv_id in (select v_bl from vente where v_caisse=@caisse)"), "@cli", cli, "@caisse", caisse); }
        /// <summary>
        /// The date bound is strict, so the caller passes the day after the invoicing date to
        /// include that whole day.
        /// </summary>
        public int FillByDate(DataTable dataTable, object debut) { return Remplir(dataTable, Clients("blv_fac is null and blv_date<@debut"), "@debut", debut); }
        /// <summary>
        /// Same as FillByDate for client cli only.
        /// </summary>
        public int FillByDateCLI(DataTable dataTable, object cli, object debut) { return Remplir(dataTable, Clients("blv_fac is null and blv_cli=@cli and blv_date<@debut"), "@cli", cli, "@debut", debut); }
    }
    public partial class client_credit_soldeTableAdapter
    {
    }
    public partial class dispatchTableAdapter
    {
        /// <summary>
        /// Dispatches not yet validated: d_valid is null or differs from 'O'.
        /// </summary>
        public int Fill_non_valid(DataTable dataTable) { return Remplir(dataTable, "select * from dispatch where (d_valid is null or d_valid<>'O')"); }
    }
    public partial class ecriture_comptableTableAdapter
    {
        /// <summary>
        /// Adds the poste's D entries and subtracts every other entry; for example, D 300 and C 120
        /// give 180. When the poste has no entry, the SQL sum is NULL rather than 0.
        /// </summary>
        public object solde_compte(object poste) { return Scalaire("select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) from ecriture_comptable where ec_poste=@poste", "@poste", poste); }
    }
    public partial class elem_achatTableAdapter
    {
        public int FillBy_non_valid_import(DataTable dataTable) { return Remplir(dataTable, "select * from elem_achat"); }
        /// <summary>
        /// Lines of purchase invoice fac_id, matched through ea_fac.
        /// </summary>
        public int FillByfac(DataTable dataTable, object fac_id) { return Remplir(dataTable, "select * from elem_achat where ea_fac=@fac_id", "@fac_id", fac_id); }
        public int Fill_ea_non_valid(DataTable dataTable) { return Remplir(dataTable, "select * from elem_achat"); }
    }
    public partial class elem_bonTableAdapter
    {
        /// <summary>
        /// Lines of bon doc_id, matched through eb_bon.
        /// </summary>
        public int FillBy_bon(DataTable dataTable, object doc_id) { return Remplir(dataTable, "select * from elem_bon where eb_bon=@doc_id", "@doc_id", doc_id); }
        public int FillBy_fac_id(DataTable dataTable, object doc_id) { return Remplir(dataTable, "select * from elem_bon where eb_bon=@doc_id", "@doc_id", doc_id); }
        public int Fill_eb_non_valid(DataTable dataTable) { return Remplir(dataTable, "select * from elem_bon"); }
    }
    public partial class elem_dispatchTableAdapter
    {
        public int Fill_non_valid(DataTable dataTable) { return Remplir(dataTable, "select * from elem_dispatch"); }
    }
    public partial class elem_fac_vente_editTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Default: each sales invoice line with its invoice and client. The client join is a left
        /// join, so an invoice without a client_credit row stays.
        /// </summary>
        public elem_fac_vente_editTableAdapter() : base("select * from facture_vente inner join elem_fac_vente on efv_fac=fv_id left join client_credit on cc_id=fv_cli") { }
        // Le bon de commande sous les noms que l'édition lit pour une facture : date du document (fv_date), lignes
        // comme des ventes (v_*), dans l'ordre de leur numéro (le tri de l'édition, blv_date puis blv_id).
        public int FillByBonCommande(DataTable dataTable, object num_fac) { return Remplir(dataTable, "select bon_commande.*, info_compl_bon_commande.*, client_credit.*, bc_id as fv_id, bc_date as fv_date, "
            + "ebc_art as v_art, ebc_ref as v_ref, ebc_libelle as v_libelle, ebc_famille as v_famille, ebc_qte as v_qte, ebc_pruht as v_pruht, ebc_ht as v_ht, ebc_tva as v_tva, "
            + "isnull(ebc_remise,0) as v_remise, ebc_ctva as v_ctva, cast(null as nvarchar(255)) as v_divers, cast(null as bigint) as v_id_seq, bc_date as v_date, "
            + "cast(null as nvarchar(255)) as blv_ref_bon, bc_date as blv_date, ebc_ligne as blv_id "
            + "from bon_commande inner join elem_bon_commande on ebc_bc=bc_id left join info_compl_bon_commande on icbc_bon=bc_id left join client_credit on cc_id=bc_cli where bc_id=@num_fac", "@num_fac", num_fac); }
        /// <summary>
        /// Here num_fac holds a bon id (blv_id). The fill returns the bon with its elem_bl_vente
        /// lines and its client, one row per line.
        /// </summary>
        public int FillBy_bl_num(DataTable dataTable, object num_fac) { return Remplir(dataTable, "select * from bon_liv_vente inner join elem_bl_vente on ebv_bl=blv_id left join client_credit on cc_id=blv_cli where blv_id=@num_fac", "@num_fac", num_fac); }
        /// <summary>
        /// Here num_fac is compared with dev_id. The fill returns the quote with its elem_devis
        /// lines and its client, one row per line.
        /// </summary>
        public int FillBy_devis_id(DataTable dataTable, object num_fac) { return Remplir(dataTable, "select * from devis inner join elem_devis on ed_devis=dev_id left join client_credit on cc_id=dev_cli where dev_id=@num_fac", "@num_fac", num_fac); }
        // La facture par son numéro (fv_fac_num) avec ses ventes (v_fac, comme la facturation des bons les marque), le bon de
        // chaque vente (v_bl : blv_id, blv_date, le tri de l'édition) et son client ; la vente n'a pas de colis (v_colis vide).
        public int Fill_by_fac_num(DataTable dataTable, object num_fac) { return Remplir(dataTable, "select facture_vente.*, vente.*, bon_liv_vente.*, client_credit.*, cast(null as tinyint) as v_colis "
            + "from facture_vente inner join vente on v_fac=fv_fac_num left join bon_liv_vente on blv_id=v_bl left join client_credit on cc_id=fv_cli where fv_fac_num=@num_fac", "@num_fac", num_fac); }
    }
    public partial class elem_inventaireTableAdapter
    {
        /// <summary>
        /// Inventory lines whose ev_id equals inv_id.
        /// </summary>
        public int FillBy_inventaire(DataTable dataTable, object inv_id) { return Remplir(dataTable, "select * from elem_inventaire where ev_id=@inv_id", "@inv_id", inv_id); }
    }
    public partial class facture_achatTableAdapter
    {
        /// <summary>
        /// Compares fac_id with fa_ref_fac.
        /// </summary>
        public int FillBy_fac_id(DataTable dataTable, object fac_id) { return Remplir(dataTable, "select * from facture_achat where fa_ref_fac=@fac_id", "@fac_id", fac_id); }
        public int FillBy_non_valid_import(DataTable dataTable) { return Remplir(dataTable, "select * from facture_achat"); }
        public int FillByfac_rapp_non_valid(DataTable dataTable) { return Remplir(dataTable, "select * from facture_achat"); }
        public int Fill_non_valid(DataTable dataTable) { return Remplir(dataTable, "select * from facture_achat"); }
    }
    public partial class familleTableAdapter
    {
        /// <summary>
        /// Families whose fam_actif is exactly 'O'; a null value is left out.
        /// </summary>
        public int FillBy_actif_non_compte_soc(DataTable dataTable) { return Remplir(dataTable, "select * from famille where fam_actif='O'"); }
    }
    public partial class fournisseurTableAdapter
    {
        // Les fournisseurs avec leur nom (pers_nom) que les listes de la proforma, de la facture et du dossier d'importation montrent et cherchent.
        public int FillBy(DataTable dataTable) { return Remplir(dataTable, "select fournisseur.*, personne.* from fournisseur left join personne on pers_id=fourn_pers"); }
        /// <summary>
        /// A supplier is active when fourn_actif is null or differs from 'N'. The left join keeps a
        /// supplier without a personne row, with null pers_ columns.
        /// </summary>
        public int FillByActif(DataTable dataTable) { return Remplir(dataTable, "select * from fournisseur left join personne on fourn_pers=pers_id where fourn_actif is null or fourn_actif<>'N'"); }
    }
    public partial class image_articleTableAdapter : ClassTableAdapter { public image_articleTableAdapter() : base("select * from image_article") { } }
    public partial class indice_CARBURANTTableAdapter
    {
        // Les index de la dernière caisse relevée avant la caisse donnée, par carburant (art_id).
        public int FillBy_max_indice_inferieur(DataTable dataTable, object caisse) { return Remplir(dataTable, "select ic_caisse, ic_article as art_id, cast(ic_index1 as decimal(18,4)) as ic_index1, ic_index2, ic_nb from indice_carburant "
            + "where ic_caisse=(select max(ic_caisse) from indice_carburant where ic_caisse<@caisse)", "@caisse", caisse); }
        // Une ligne par carburant (les articles des cuves) avec ses index relevés pour la caisse, le volume vendu (vente) et remis en cuve (Vérif).
        public int FillBycaisse(DataTable dataTable, object last_caisse) { return Remplir(dataTable, "select cais_id as ic_caisse, art_id, art_libelle, cast(ic_index1 as decimal(18,4)) as ic_index1, ic_index2, ic_nb, "
            + "(select sum(v_qte) from vente where v_caisse=cais_id and v_art=art_id) as vente, (select sum(rec_qte) from remise_en_cuve where rec_caisse=cais_id and rec_carb=art_id) as [Vérif] "
            + "from caisse inner join article on art_id in (select cuv_carburant from cuve) left join indice_carburant on ic_caisse=cais_id and ic_article=art_id where cais_id=@last_caisse order by art_id", "@last_caisse", last_caisse); }
        /// <summary>
        /// Average of ic_index2 over every reading in indice_carburant, all caisses and fuels
        /// together; SQL avg skips null values and gives NULL on an empty table.
        /// </summary>
        public object moyenne() { return Scalaire("select avg(ic_index2) from indice_carburant"); }
    }
    public partial class indice_CARBURANT_sous_caisseTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Default: the sub caisse readings as stored, without the ic_* and art_id names that
        /// FillBy_caisse adds.
        /// </summary>
        public indice_CARBURANT_sous_caisseTableAdapter() : base("select * from indice_carburant_sous_caisse") { }
        // Les index relevés des sous caisses de la caisse, sous les noms de ceux de la caisse (ic_*, art_id).
        public int FillBy_caisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select indice_carburant_sous_caisse.*, icsc_caisse as ic_caisse, cast(icsc_article as int) as art_id, "
            + "cast(icsc_index1 as decimal(18,4)) as ic_index1, cast(icsc_index2 as decimal(18,4)) as ic_index2, icsc_nb as ic_nb from indice_carburant_sous_caisse where icsc_caisse=@caisse", "@caisse", caisse); }
        // Une ligne par carburant (les articles des cuves) avec ses index relevés pour la sous caisse, le volume vendu (vente) et remis en cuve (Vérif).
        public int FillBycaisse_sous_caisse(DataTable dataTable, object caisse, object sous_caisse) { return Remplir(dataTable, "select sc_caisse as ic_caisse, sc_id as icsc_sous_caisse, art_id, art_libelle, "
            + "cast(icsc_index1 as decimal(18,4)) as ic_index1, cast(icsc_index2 as decimal(18,4)) as ic_index2, icsc_nb as ic_nb, icsc_volume_saisi, "
            + "(select sum(v_qte) from vente where v_caisse=sc_caisse and v_sous_caisse=sc_id and v_art=art_id) as vente, "
            + "(select sum(rec_qte) from remise_en_cuve where rec_caisse=sc_caisse and rec_sous_caisse=sc_id and rec_carb=art_id) as [Vérif] "
            + "from sous_caisse inner join article on art_id in (select cuv_carburant from cuve) "
            + "left join indice_carburant_sous_caisse on icsc_caisse=sc_caisse and icsc_sous_caisse=sc_id and cast(icsc_article as int)=art_id "
            + "where sc_caisse=@caisse and sc_id=@sous_caisse order by art_id", "@caisse", caisse, "@sous_caisse", sous_caisse); }
    }
    public partial class inventaireTableAdapter
    {
        public int FillBy_inv_manuel_non_traite(DataTable dataTable) { return Remplir(dataTable, "select * from inventaire"); }
        public int FillBy_traite(DataTable dataTable) { return Remplir(dataTable, "select * from inventaire"); }
    }
    public partial class liste_bl_facTableAdapter
    {
        // Les factures de vente (doc 'FAC' : id fv_id, fac son numéro) et les BL de vente (doc 'BL' : id blv_id, fac le numéro de
        // leur facture) avec leur client, leur montant, leur mode de règlement et les type, utilisateur, poste et stock de la facture
        // (type1... : les colonnes de la liste). La date de fin est exclue : l'appelant passe le lendemain du dernier jour.
        private const string requete_fac = "select 'FAC' as doc, fv_id as id, fv_date as date, fv_date_valid as date_valid, fv_cli as cli, fv_fac_num as fac, "
            + "fv_type as type, fv_util as util, fv_stock as stock, fv_poste as poste, pers_nom+' '+pers_prenom as client, pers_email, "
            + "isnull((select sum(efv_ht+efv_tva) from elem_fac_vente where efv_fac=fv_id),(select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num)) as Montant, "
            + "(select max(mr_libelle) from reglement join mode_reglement on mr_id=regl_mode where regl_fac=fv_fac_num) as [Règlement], "
            + "fv_type as type1, fv_util as util1, fv_poste as poste1, fv_stock as stock1 "
            + "from facture_vente inner join client_credit on cc_id=fv_cli inner join personne on pers_id=cc_pers";
        /// <summary>
        /// Must list the same number of columns as requete_fac, in the same order and with
        /// compatible types, because requete_liste and the period fills combine them with union
        /// all; the result takes its column names from requete_fac. Left joins keep a bon with no
        /// invoice or client, and its fac, type1, util1, poste1, stock1 and Règlement are then
        /// null. In both queries, max(mr_libelle) returns one label when an invoice has several
        /// payments.
        /// </summary>
        private const string requete_bl = "select 'BL' as doc, blv_id as id, blv_date as date, blv_date_valid as date_valid, blv_cli as cli, blv_fac as fac, "
            + "blv_type as type, blv_util as util, blv_stock as stock, blv_poste as poste, pers_nom+' '+pers_prenom as client, pers_email, "
            + "(select sum(v_ht+v_tva) from vente where v_bl=blv_id) as Montant, "
            + "(select max(mr_libelle) from reglement join mode_reglement on mr_id=regl_mode where regl_fac=blv_fac) as [Règlement], "
            + "fv_type as type1, fv_util as util1, fv_poste as poste1, fv_stock as stock1 "
            + "from bon_liv_vente left join facture_vente on fv_fac_num=blv_fac left join client_credit on cc_id=blv_cli left join personne on pers_id=cc_pers";
        /// <summary>
        /// Every invoice followed by every bon, with no period or name filter.
        /// </summary>
        private const string requete_liste = requete_fac + " union all " + requete_bl;
        /// <summary>
        /// Start included, end excluded. For the 1st to the 31st, the caller passes the 1st and the
        /// first day of the next month.
        /// </summary>
        private const string periode_fac = " where fv_date>=@debut and fv_date<@fin";
        /// <summary>
        /// The same bounds, applied to blv_date for the bon branch.
        /// </summary>
        private const string periode_bl = " where blv_date>=@debut and blv_date<@fin";
        // Les factures réglées de la période (jointure interne facture, personne, règlement, mode de règlement).
        private const string reglee = " and exists (select 1 from reglement inner join mode_reglement on mr_id=regl_mode where regl_fac=fv_fac_num)";
        /// <summary>
        /// Invoices of the period with at least one payment whose mode exists; bons are not part of
        /// this fill.
        /// </summary>
        public int FillByFacVenteSupEgalDate(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete_fac + periode_fac + reglee, "@debut", debut, "@fin", fin); }
        public int FillByFacVenteSupEgalDateNom(DataTable dataTable, object debut, object fin, object cli) { return Remplir(dataTable, requete_fac + periode_fac + reglee + " and pers_nom like @cli", "@debut", debut, "@fin", fin, "@cli", cli); }
        public int FillByToutPeriode(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete_fac + periode_fac + " union all " + requete_bl + periode_bl, "@debut", debut, "@fin", fin); }
        public int FillByToutPeriodeNom(DataTable dataTable, object debut, object fin, object cli) { return Remplir(dataTable, requete_fac + periode_fac + " and pers_nom like @cli union all " + requete_bl + periode_bl + " and pers_nom like @cli", "@debut", debut, "@fin", fin, "@cli", cli); }
        /// <summary>
        /// Every invoice, with no period.
        /// </summary>
        public int FillBy_fac_vente(DataTable dataTable) { return Remplir(dataTable, requete_fac); }
        public int FillBy_sans_ecr_cli(DataTable dataTable) { return Remplir(dataTable, requete_liste); }
        // Les factures du client, de la période et des numéros donnés, et les BL du client et de la période dont la facture est de ces numéros (0 : pas facturé).
        public int FillBy_sans_ecr_cli_nom_date_numfac(DataTable dataTable, object cli, object debut, object fin, object p4, object p5) { return Remplir(dataTable, requete_fac + periode_fac + " and pers_nom like @cli and fv_fac_num>=@p4 and fv_fac_num<=@p5 union all "
            + requete_bl + periode_bl + " and pers_nom like @cli and isnull(blv_fac,0)>=@p4 and isnull(blv_fac,0)<=@p5", "@cli", cli, "@debut", debut, "@fin", fin, "@p4", p4, "@p5", p5); }
    }
    public partial class mode_reglementTableAdapter
    {
        // Les modes actifs permis au niveau de l'utilisateur (1 : le plus de droits) : un mode sans niveau à tous, un mode de niveau N aux niveaux 1 à N.
        public int FillByActifNiveau(DataTable dataTable, object niveau) { return Remplir(dataTable, "select * from mode_reglement where (mr_inactif is null or mr_inactif<>'O') and (mr_niveau is null or mr_niveau=0 or mr_niveau>=@niveau)", "@niveau", niveau); }
    }
    public partial class mvt_caisseTableAdapter
    {
        /// <summary>
        /// Cash movements of one caisse.
        /// </summary>
        public int FillBycaisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from mvt_caisse where mc_caisse=@caisse", "@caisse", caisse); }
    }
    public partial class prix_venteTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Default: every sales price row.
        /// </summary>
        public prix_venteTableAdapter() : base("select * from prix_vente") { }
        /// <summary>
        /// Prices of one article, matched through pv_art.
        /// </summary>
        public int FillBy(DataTable dataTable, object art_id) { return Remplir(dataTable, "select * from prix_vente where pv_art=@art_id", "@art_id", art_id); }
        /// <summary>
        /// Prices modified on or after today; the bound is included.
        /// </summary>
        public int FillBy_sup_date(DataTable dataTable, object today) { return Remplir(dataTable, "select * from prix_vente where pv_date_modif>=@today", "@today", today); }
    }
    // Une ligne par référence d'article, avec ce que la recherche par référence montre et rend à la vente
    // (prix, stock de l'article, taille et couleur) ; ra_ref1 est la référence cherchée.
    public partial class rech_art_refTableAdapter : ClassTableAdapter { public rech_art_refTableAdapter() : base("select art_id, art_libelle, art_type, art_puvttc, art_puaht, art_pruht, art_tva, art_famille, art_coeff_port, art_code_gestion, art_actif, ra_id, ra_art, ra_ref, ra_ref as ra_ref1, ra_ref as [Référence], art_libelle as Libelle, (select sum(sa_qte) from stock_article where sa_art=art_id) as sa_qte, coul_libelle, taille_libelle from article inner join ref_article on ra_art=art_id left join prop_vetement on pv_art=ra_art and pv_ref=ra_id left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur") { } }
    public partial class ref_articleTableAdapter
    {
        public int FillBy_ardp(DataTable dataTable) { return Remplir(dataTable, "select * from ref_article"); }
        /// <summary>
        /// References of every article whose art_famille equals fam_id.
        /// </summary>
        public int FillBy_famille(DataTable dataTable, object fam_id) { return Remplir(dataTable, "select * from ref_article where ra_art in (select art_id from article where art_famille=@fam_id)", "@fam_id", fam_id); }
        public int FillBy_produit(DataTable dataTable) { return Remplir(dataTable, "select * from ref_article"); }
    }
    public partial class regionTableAdapter : ClassTableAdapter { public regionTableAdapter() : base("select * from region") { } }
    public partial class reglementTableAdapter
    {
        /// <summary>
        /// Payments with regl_date from jour to fin, both bounds included.
        /// </summary>
        public int FillByPeriode(DataTable dataTable, object jour, object fin) { return Remplir(dataTable, "select * from reglement where regl_date>=@jour and regl_date<=@fin", "@jour", jour, "@fin", fin); }
        /// <summary>
        /// Payments of one caisse.
        /// </summary>
        public int FillBy_caisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from reglement where regl_caisse=@caisse", "@caisse", caisse); }
        public int Fill_reg_cli(DataTable dataTable) { return Remplir(dataTable, "select * from reglement"); }
    }
    public partial class remise_clientTableAdapter
    {
        public int FillBy_today(DataTable dataTable) { return Remplir(dataTable, "select * from remise_client"); }
    }
    // Remises en cuve avec le carburant, la fin de la caisse, la sous-caisse et son agent.
    public partial class remise_en_cuveTableAdapter : ClassTableAdapter { public remise_en_cuveTableAdapter() : base("select remise_en_cuve.*, art_libelle, cais_fin, sc_libelle, util_login from remise_en_cuve left join article on art_id=rec_carb left join caisse on cais_id=rec_caisse " +
        "left join sous_caisse on sc_caisse=rec_caisse and sc_id=rec_sous_caisse left join utilisateur on util_id=sc_util order by rec_date desc") { } }
    public partial class sous_caisseTableAdapter
    {
        /// <summary>
        /// Sub caisses of one caisse.
        /// </summary>
        public int FillBy_caisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from sous_caisse where sc_caisse=@caisse", "@caisse", caisse); }
    }
    public partial class stock_minTableAdapter : ClassTableAdapter { public stock_minTableAdapter() : base("select article.*, stock_article.* from article inner join stock_article on sa_art=art_id where sa_qte<art_stock_min") { } }
    public partial class suivi_articleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Default: every tracking row.
        /// </summary>
        public suivi_articleTableAdapter() : base("select * from suivi_article") { }
        /// <summary>
        /// Tracking rows whose suiv_art_caisse equals caisse.
        /// </summary>
        public int Fill(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from suivi_article where suiv_art_caisse=@caisse", "@caisse", caisse); }
        /// <summary>
        /// Counts the articles with art_controler exactly 'O'; it reads article, not suivi_article.
        /// </summary>
        public object ScalarQuery_qte_article_a_controler() { return Scalaire("select count(*) from article where art_controler='O'"); }
    }
    public partial class transaction_tag_melverioTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Default: every row of transaction_tag_melverio.
        /// </summary>
        public transaction_tag_melverioTableAdapter() : base("select * from transaction_tag_melverio") { }
        /// <summary>
        /// Rows with ttt_date from jour to fin, both bounds included.
        /// </summary>
        public int FillByPeriode(DataTable dataTable, object jour, object fin) { return Remplir(dataTable, "select * from transaction_tag_melverio where ttt_date>=@jour and ttt_date<=@fin", "@jour", jour, "@fin", fin); }
        /// <summary>
        /// Compares caisse with ttt_caisse_bralezo_id.
        /// </summary>
        public int FillBy_caisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from transaction_tag_melverio where ttt_caisse_bralezo_id=@caisse", "@caisse", caisse); }
    }
    public partial class veh_marqueTableAdapter : ClassTableAdapter { public veh_marqueTableAdapter() : base("select * from veh_marque", "veh_marque", "vm_id") { } }
    public partial class veh_modeleTableAdapter : ClassTableAdapter { public veh_modeleTableAdapter() : base("select * from veh_modele", "veh_modele", "vmo_id") { } }
    public partial class veh_typeTableAdapter : ClassTableAdapter { public veh_typeTableAdapter() : base("select * from veh_type") { } }
    public partial class vehicule_cliTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Default: every client vehicle.
        /// </summary>
        public vehicule_cliTableAdapter() : base("select * from vehicule_cli") { }
        /// <summary>
        /// The vehicle whose vc_id equals veh_id.
        /// </summary>
        public int FillBy_vehic(DataTable dataTable, object veh_id) { return Remplir(dataTable, "select * from vehicule_cli where vc_id=@veh_id", "@veh_id", veh_id); }
    }
    public partial class vente1TableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Default: every sale line.
        /// </summary>
        public vente1TableAdapter() : base("select * from vente") { }
        /// <summary>
        /// Sale lines of one caisse.
        /// </summary>
        public int Fill(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from vente where v_caisse=@caisse", "@caisse", caisse); }
        /// <summary>
        /// Sales of the caisse that belong to a bon of client cli; sales without a bon are left
        /// out.
        /// </summary>
        public int FillByCaisseCli(DataTable dataTable, object cli, object caisse) { return Remplir(dataTable, "select * from vente where v_caisse=@caisse and v_bl in (select blv_id from bon_liv_vente where blv_cli=@cli)", "@cli", cli, "@caisse", caisse); }
        /// <summary>
        /// Sales of the unbilled bons dated strictly before debut, in any caisse.
        /// </summary>
        public int FillByDate(DataTable dataTable, object debut) { return Remplir(dataTable, "select * from vente where v_bl in (select blv_id from bon_liv_vente where blv_fac is null and blv_date<@debut)", "@debut", debut); }
        /// <summary>
        /// Takes debut before cli, while the other DateCli fills take cli first.
        /// </summary>
        public int FillByDateCli(DataTable dataTable, object debut, object cli) { return Remplir(dataTable, "select * from vente where v_bl in (select blv_id from bon_liv_vente where blv_fac is null and blv_cli=@cli and blv_date<@debut)", "@debut", debut, "@cli", cli); }
    }
    public partial class venteTableAdapter
    {
        public int FillBy_modp_caisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from vente where v_caisse=@caisse", "@caisse", caisse); }
        public int FillBycaisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from vente where v_caisse=@caisse", "@caisse", caisse); }
        public int Fillby_famille_caisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from vente where v_caisse=@caisse", "@caisse", caisse); }
        public int Fillfacbl(DataTable dataTable) { return Remplir(dataTable, "select * from vente"); }
    }
    // Une ligne par article vendu, comme la requête des ventes comptant de Form_ventes_famille_periode : quantité,
    // revient (v_pruht tient déjà le revient de la ligne, prix de revient × quantité), HT, TTC ; v_famille la lie à sa famille.
    public partial class vente_articleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// After grouping there is one row per article and family. qte, pruht, HT and TTC are sums
        /// over the article's sale lines; for example, two lines of 3 and 2 give qte 5. Référence
        /// is the article's reference with the lowest ra_id, or null when it has none. The text has
        /// no where clause, so each fill inserts its filter between this and groupe.
        /// </summary>
        private const string requete = "select art_id, v_famille, art_libelle, art_puvttc, sum(v_qte) as qte, sum(v_pruht) as pruht, sum(v_ht) as HT, sum(v_ht+v_tva) as TTC, "
            + "(select top 1 ra_ref from ref_article where ra_art=art_id order by ra_id) as [Référence] from vente inner join article on art_id=v_art";
        /// <summary>
        /// Sorted by article label. An article sold under two families gives two rows, one per
        /// v_famille.
        /// </summary>
        private const string groupe = " group by art_id, v_famille, art_libelle, art_puvttc order by art_libelle";
        /// <summary>
        /// Default: every sale, grouped, with no period.
        /// </summary>
        public vente_articleTableAdapter() : base(requete + groupe) { }
        /// <summary>
        /// Start included, end excluded.
        /// </summary>
        public int Fill(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<@fin" + groupe, "@debut", debut, "@fin", fin); }
        public int FillByPuaht(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@deprdvpp and v_date<=@fin" + groupe, "@deprdvpp", debut, "@fin", fin); }
        /// <summary>
        /// All the sub caisses of one caisse.
        /// </summary>
        public int FillBy_caisse(DataTable dataTable, object caisse) { return Remplir(dataTable, requete + " where v_caisse=@caisse" + groupe, "@caisse", caisse); }
        /// <summary>
        /// The sub caisse range is half open, d included and f excluded; for example, d 100 and f
        /// 200 keep sub caisses 100 to 199 of that caisse.
        /// </summary>
        public int FillBy_caisse_agence(DataTable dataTable, object d, object f, object caisse) { return Remplir(dataTable, requete + " where v_caisse=@caisse and v_sous_caisse>=@d and v_sous_caisse<@f" + groupe, "@d", d, "@f", f, "@caisse", caisse); }
        /// <summary>
        /// One sub caisse within one caisse; both values must match.
        /// </summary>
        public int FillBy_caisse_sous_caisse(DataTable dataTable, object sous_caisse, object caisse) { return Remplir(dataTable, requete + " where v_sous_caisse=@sous_caisse and v_caisse=@caisse" + groupe, "@sous_caisse", sous_caisse, "@caisse", caisse); }
        /// <summary>
        /// Sales of cashier util over the period, end excluded.
        /// </summary>
        public int FillBy_caissier_periode(DataTable dataTable, object util, object debut, object fin) { return Remplir(dataTable, requete + " where v_util=@util and v_date>=@debut and v_date<@fin" + groupe, "@util", util, "@debut", debut, "@fin", fin); }
        /// <summary>
        /// A sale belongs to cli through its bon or through its invoice, and either one is enough;
        /// here the end date is included.
        /// </summary>
        public int FillBy_cli_fac(DataTable dataTable, object cli, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<=@fin and (v_bl in (select blv_id from bon_liv_vente where blv_cli=@cli) or v_fac in (select fv_fac_num from facture_vente where fv_cli=@cli))" + groupe, "@cli", cli, "@debut", debut, "@fin", fin); }
        /// <summary>
        /// The same filter as Fill: start included, end excluded.
        /// </summary>
        public int FillBy_cpt_soc(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<@fin" + groupe, "@debut", debut, "@fin", fin); }
        /// <summary>
        /// Period end excluded; sub caisse range from d included to f excluded.
        /// </summary>
        public int FillBy_date_caisse_agence(DataTable dataTable, object debut, object fin, object d, object f) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<@fin and v_sous_caisse>=@d and v_sous_caisse<@f" + groupe, "@debut", debut, "@fin", fin, "@d", d, "@f", f); }
        /// <summary>
        /// One family, the sub caisses from ag1 included to ag2 excluded, and the period with fin
        /// excluded.
        /// </summary>
        public int FillBy_date_famille_agence(DataTable dataTable, object ag1, object ag2, object fam, object debut, object fin) { return Remplir(dataTable, requete + " where v_famille=@fam and v_sous_caisse>=@ag1 and v_sous_caisse<@ag2 and v_date>=@debut and v_date<@fin" + groupe, "@ag1", ag1, "@ag2", ag2, "@fam", fam, "@debut", debut, "@fin", fin); }
        public int FillBy_heure_agence(DataTable dataTable, object debut, object fin, object caisse_max, object caisse_min) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<=@fin and v_sous_caisse>=@caisse_max and v_sous_caisse<@caisse_min" + groupe, "@debut", debut, "@fin", fin, "@caisse_max", caisse_max, "@caisse_min", caisse_min); }
        /// <summary>
        /// Both dates included.
        /// </summary>
        public int FillBy_heure_vente(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<=@fin" + groupe, "@debut", debut, "@fin", fin); }
        public int FillBy_heure_vente_cot_soc(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<=@fin" + groupe, "@debut", debut, "@fin", fin); }
        /// <summary>
        /// Sales of one agency within one caisse.
        /// </summary>
        public int FillBy_v_agence_caisse(DataTable dataTable, object agence, object caisse) { return Remplir(dataTable, requete + " where v_agence=@agence and v_caisse=@caisse" + groupe, "@agence", agence, "@caisse", caisse); }
        /// <summary>
        /// One agency, with both dates included.
        /// </summary>
        public int FillBy_v_agence_heure(DataTable dataTable, object debut, object fin, object agence) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<=@fin and v_agence=@agence" + groupe, "@debut", debut, "@fin", fin, "@agence", agence); }
        /// <summary>
        /// One agency, end excluded, unlike FillBy_v_agence_heure.
        /// </summary>
        public int FillBy_v_caisse_date_caisse(DataTable dataTable, object debut, object fin, object agence) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<@fin and v_agence=@agence" + groupe, "@debut", debut, "@fin", fin, "@agence", agence); }
    }
    // Une ligne par article et taille vendus sur la période (la bande article_vente_article_taille : qte, v_art, taille_id, taille_libelle).
    public partial class vente_article_tailleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The inner join keeps only sales whose article and reference have a prop_vetement row.
        /// The size is a left join, so a property without a size groups under a null taille.
        /// </summary>
        private const string Ventes = "select v_art, taille_id, taille_libelle, sum(v_qte) as qte from vente inner join prop_vetement on pv_art=v_art and pv_ref=v_ref left join taille on taille_id=pv_taille";
        /// <summary>
        /// taille_ordre is in the group by so that it can sort sizes within each article, even
        /// though it is not selected.
        /// </summary>
        private const string Groupe = " group by v_art, taille_id, taille_libelle, taille_ordre order by v_art, taille_ordre";
        /// <summary>
        /// Default: every sale with a clothing property, grouped, with no period.
        /// </summary>
        public vente_article_tailleTableAdapter() : base(Ventes + Groupe) { }
        /// <summary>
        /// One family over the period, end excluded.
        /// </summary>
        public int Fill(DataTable dataTable, object debut, object fin, object fam) { return Remplir(dataTable, Ventes + " where v_date>=@debut and v_date<@fin and v_famille=@fam" + Groupe, "@debut", debut, "@fin", fin, "@fam", fam); }
    }
    // Une ligne par famille vendue, comme la requête des ventes comptant de Form_ventes_famille_periode : quantité,
    // revient (somme des v_pruht, revient de chaque ligne), HT et TTC.
    public partial class vente_familleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The inner join with famille drops sales whose v_famille matches no family.
        /// </summary>
        private const string requete = "select v_famille, fam_id, fam_libelle, sum(v_qte) as qte, sum(v_pruht) as pruht, sum(v_ht) as HT, sum(v_ht+v_tva) as TTC from vente inner join famille on fam_id=v_famille";
        private const string groupe = " group by v_famille, fam_id, fam_libelle order by fam_libelle";
        /// <summary>
        /// Default: every sale, grouped by family, with no period.
        /// </summary>
        public vente_familleTableAdapter() : base(requete + groupe) { }
        /// <summary>
        /// Start included, end excluded.
        /// </summary>
        public int Fill(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<@fin" + groupe, "@debut", debut, "@fin", fin); }
        /// <summary>
        /// All the sub caisses of one caisse.
        /// </summary>
        public int FillBy_caisse(DataTable dataTable, object caisse) { return Remplir(dataTable, requete + " where v_caisse=@caisse" + groupe, "@caisse", caisse); }
        /// <summary>
        /// Sub caisses from d included to f excluded, in one caisse.
        /// </summary>
        public int FillBy_caisse_agence(DataTable dataTable, object d, object f, object caisse) { return Remplir(dataTable, requete + " where v_caisse=@caisse and v_sous_caisse>=@d and v_sous_caisse<@f" + groupe, "@d", d, "@f", f, "@caisse", caisse); }
        public int FillBy_caisse_sous_caisse(DataTable dataTable, object sous_caisse, object caisse) { return Remplir(dataTable, requete + " where v_sous_caisse=@sous_caisse and v_caisse=@caisse" + groupe, "@sous_caisse", sous_caisse, "@caisse", caisse); }
        /// <summary>
        /// Sales of cashier util over the period, end excluded.
        /// </summary>
        public int FillBy_caissier_periode(DataTable dataTable, object util, object debut, object fin) { return Remplir(dataTable, requete + " where v_util=@util and v_date>=@debut and v_date<@fin" + groupe, "@util", util, "@debut", debut, "@fin", fin); }
        /// <summary>
        /// Client through its bon or its invoice; the end date is included.
        /// </summary>
        public int FillBy_cli_fac(DataTable dataTable, object cli, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<=@fin and (v_bl in (select blv_id from bon_liv_vente where blv_cli=@cli) or v_fac in (select fv_fac_num from facture_vente where fv_cli=@cli))" + groupe, "@cli", cli, "@debut", debut, "@fin", fin); }
        public int FillBy_cpt_soc(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<@fin" + groupe, "@debut", debut, "@fin", fin); }
        /// <summary>
        /// Takes d, f, debut, fin, whereas the same method of vente_articleTableAdapter takes
        /// debut, fin, d, f.
        /// </summary>
        public int FillBy_date_caisse_agence(DataTable dataTable, object d, object f, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<@fin and v_sous_caisse>=@d and v_sous_caisse<@f" + groupe, "@d", d, "@f", f, "@debut", debut, "@fin", fin); }
        public int FillBy_heure_agence(DataTable dataTable, object debut, object fin, object caisse_max, object caisse_min) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<=@fin and v_sous_caisse>=@caisse_max and v_sous_caisse<@caisse_min" + groupe, "@debut", debut, "@fin", fin, "@caisse_max", caisse_max, "@caisse_min", caisse_min); }
        /// <summary>
        /// Both dates included.
        /// </summary>
        public int FillBy_heure_vente(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<=@fin" + groupe, "@debut", debut, "@fin", fin); }
        public int FillBy_heure_vente_cpt_soc(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<=@fin" + groupe, "@debut", debut, "@fin", fin); }
        /// <summary>
        /// One agency within one caisse.
        /// </summary>
        public int FillBy_v_agence_caisse(DataTable dataTable, object agence, object caisse) { return Remplir(dataTable, requete + " where v_agence=@agence and v_caisse=@caisse" + groupe, "@agence", agence, "@caisse", caisse); }
        /// <summary>
        /// One agency, end excluded.
        /// </summary>
        public int FillBy_v_agence_date_caisse(DataTable dataTable, object agence, object debut, object fin) { return Remplir(dataTable, requete + " where v_agence=@agence and v_date>=@debut and v_date<@fin" + groupe, "@agence", agence, "@debut", debut, "@fin", fin); }
        /// <summary>
        /// One agency, both dates included.
        /// </summary>
        public int FillBy_v_agence_heure(DataTable dataTable, object debut, object fin, object agence) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<=@fin and v_agence=@agence" + groupe, "@debut", debut, "@fin", fin, "@agence", agence); }
    }
    // Ventes par groupe de Form_ventes_groupe_periode : une ligne par famille vendue sur la période (fam_groupe la lie à son
    // groupe), une par groupe ; quantité, revient (v_pruht, revient de la ligne), HT et TVA sommés. La date de fin est exclue :
    // l'appelant passe le lendemain du dernier jour ; par agence, ses sous caisses (de @caisse_max à @caisse_min exclue).
    public partial class vente_famille_groupeTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Sums TVA separately instead of TTC as vente_famille does. fam_groupe lets the caller
        /// place each family under its group.
        /// </summary>
        private const string requete = "select v_famille, fam_libelle, fam_groupe, sum(v_qte) as qte, sum(v_pruht) as pruht, sum(v_ht) as HT, sum(v_tva) as TVA from vente inner join famille on fam_id=v_famille";
        private const string groupe = " group by v_famille, fam_libelle, fam_groupe order by fam_libelle";
        /// <summary>
        /// Default: every sale, grouped by family, with no period.
        /// </summary>
        public vente_famille_groupeTableAdapter() : base(requete + groupe) { }
        /// <summary>
        /// Start included, end excluded.
        /// </summary>
        public int Fill(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<@fin" + groupe, "@debut", debut, "@fin", fin); }
        public int FillBy_date_caisse_agence(DataTable dataTable, object caisse_max, object caisse_min, object debut, object fin) { return Remplir(dataTable, requete + " where v_sous_caisse>=@caisse_max and v_sous_caisse<@caisse_min and v_date>=@debut and v_date<@fin" + groupe, "@caisse_max", caisse_max, "@caisse_min", caisse_min, "@debut", debut, "@fin", fin); }
    }
    public partial class vente_groupeTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The inner joins on famille and groupe leave out sales whose family has no group, so over
        /// the same period the group totals can be lower than the family totals.
        /// </summary>
        private const string requete = "select groupe_id, groupe_libelle, sum(v_qte) as qte, sum(v_pruht) as pruht, sum(v_ht) as HT, sum(v_tva) as TVA from vente inner join famille on fam_id=v_famille inner join groupe on groupe_id=fam_groupe";
        private const string groupe = " group by groupe_id, groupe_libelle order by groupe_libelle";
        /// <summary>
        /// Default: every sale, grouped by group, with no period.
        /// </summary>
        public vente_groupeTableAdapter() : base(requete + groupe) { }
        /// <summary>
        /// Start included, end excluded.
        /// </summary>
        public int Fill(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " where v_date>=@debut and v_date<@fin" + groupe, "@debut", debut, "@fin", fin); }
        public int FillBy_date_caisse_agence(DataTable dataTable, object caisse_max, object caisse_min, object debut, object fin) { return Remplir(dataTable, requete + " where v_sous_caisse>=@caisse_max and v_sous_caisse<@caisse_min and v_date>=@debut and v_date<@fin" + groupe, "@caisse_max", caisse_max, "@caisse_min", caisse_min, "@debut", debut, "@fin", fin); }
    }
    // Les lignes de vente telles que Form_visu_ventes les montre : famille, taille et couleur d'un article vêtement
    // (les autres articles n'en ont pas), TTC, mode de règlement, référence, dates et client du BL ou de la facture.
    public partial class vente_vetementTableAdapter
    {
        /// <summary>
        /// Declared internal so that other classes in the assembly can reuse it. It has no where
        /// clause, so each fill appends its own. The client comes from the bon when the sale has
        /// one, otherwise from the invoice. A null first name gives the name followed by a space.
        /// Taille and Couleur stay null for articles without prop_vetement.
        /// </summary>
        internal const string requete = "select vente.*, fam_libelle, taille_libelle, coul_libelle, taille_libelle as Taille, coul_libelle as Couleur, v_qte as qte, v_ht as HT, v_ht+v_tva as TTC, "
            + "mr_libelle, ra_ref, blv_date, fv_date, cc_id, pers_nom+' '+isnull(pers_prenom,'') as Client from vente left join famille on fam_id=v_famille "
            + "left join prop_vetement on pv_art=v_art and pv_ref=v_ref left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur "
            + "left join mode_reglement on mr_id=v_modp left join ref_article on ra_art=v_art and ra_id=v_ref left join bon_liv_vente on blv_id=v_bl "
            + "left join facture_vente on fv_fac_num=v_fac left join client_credit on cc_id=isnull(blv_cli,fv_cli) left join personne on pers_id=cc_pers";
        /// <summary>
        /// Filters on the cc_id resolved through the bon or the invoice, with the end date
        /// excluded.
        /// </summary>
        public int FillByClientPeriode(DataTable dataTable, object cli, object jour, object fin) { return Remplir(dataTable, requete + " where v_date>=@jour and v_date<@fin and cc_id=@cli", "@cli", cli, "@jour", jour, "@fin", fin); }
        /// <summary>
        /// today included, p2 excluded.
        /// </summary>
        public int FillByPeriode(DataTable dataTable, object today, object p2) { return Remplir(dataTable, requete + " where v_date>=@today and v_date<@p2", "@today", today, "@p2", p2); }
        /// <summary>
        /// Sale lines of one caisse, with the same display columns.
        /// </summary>
        public int FillBycaisse(DataTable dataTable, object caisse) { return Remplir(dataTable, requete + " where v_caisse=@caisse", "@caisse", caisse); }
    }
}
