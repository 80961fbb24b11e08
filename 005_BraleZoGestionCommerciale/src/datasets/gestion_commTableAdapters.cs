/*
 * Declares the table adapters of the gestion_comm dataset, each deriving from ClassTableAdapter
 * and handing its base constructor the select statement for its table, in most cases "select *
 * from" the table of the same name in lower case. The conditionnement, famille and mode_reglement
 * adapters also pass a table name and a key column (cond_id, fam_id, mr_id). The elem_bl_fac,
 * client_credit_solde and un_article adapters pass null instead of a query, and liste_bl_fac
 * passes requete_liste. The vente_vetement query joins vente to famille and prop_vetement with
 * inner joins, so a sale with no matching family or clothing property row is left out. It joins
 * taille and couleur with left joins, so a missing size or colour only leaves that label null. It
 * also returns v_qte and v_ht a second time, as qte and HT. The classes are partial: the
 * fournisseur adapter's Fill override, declared in the vetement part, reads suppliers joined to
 * their personne row rather than this plain select.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters
{
    // TableAdapters de gestion_comm : chacun lit sa table du schéma livré (ClassTableAdapter).
    public partial class agenceTableAdapter : ClassTableAdapter { public agenceTableAdapter() : base("select * from agence") { } }
    public partial class articleTableAdapter : ClassTableAdapter { public articleTableAdapter() : base("select * from article") { } }
    public partial class bon_liv_venteTableAdapter : ClassTableAdapter { public bon_liv_venteTableAdapter() : base("select * from bon_liv_vente") { } }
    public partial class Bon_livraisonTableAdapter : ClassTableAdapter { public Bon_livraisonTableAdapter() : base("select * from bon_livraison") { } }
    public partial class caisseTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The default query loads every register, closed or not. Callers that need only the
        /// registers still in use call Fillnonclot, which fills the given table through the same
        /// Remplir helper with a narrower query.
        /// </summary>
        public caisseTableAdapter() : base("select * from caisse") { }

        /// <summary>
        /// Caisses non clôturées.
        /// </summary>
        public int Fillnonclot(DataTable dataTable)
        {
            // A register counts as open only while cais_date_cloture is null; once a closing date
            // is written it drops out of this result. The condition is fixed, so no parameter is
            // passed to Remplir, and the method returns whatever Remplir returns. The order by
            // cais_id gives the rows a stable order from one call to the next, so a list bound to
            // this table does not reshuffle on reload. If every register is closed, the query
            // matches no rows.
            return Remplir(dataTable, "select * from caisse where cais_date_cloture is null order by cais_id");
        }
    }
    public partial class cheque_encaissTableAdapter : ClassTableAdapter { public cheque_encaissTableAdapter() : base("select * from cheque_encaiss") { } }
    public partial class client_creditTableAdapter : ClassTableAdapter { public client_creditTableAdapter() : base("select * from client_credit") { } }
    public partial class commentaire_facTableAdapter : ClassTableAdapter { public commentaire_facTableAdapter() : base("select * from commentaire_fac") { } }
    public partial class conditionnementTableAdapter : ClassTableAdapter { public conditionnementTableAdapter() : base("select * from conditionnement", "conditionnement", "cond_id") { } }
    public partial class couleurTableAdapter : ClassTableAdapter { public couleurTableAdapter() : base("select * from couleur") { } }
    public partial class dispatchTableAdapter : ClassTableAdapter { public dispatchTableAdapter() : base("select * from dispatch") { } }
    public partial class ecriture_comptableTableAdapter : ClassTableAdapter { public ecriture_comptableTableAdapter() : base("select * from ecriture_comptable") { } }
    public partial class elem_achatTableAdapter : ClassTableAdapter { public elem_achatTableAdapter() : base("select * from elem_achat") { } }
    public partial class elem_bl_facTableAdapter : ClassTableAdapter { public elem_bl_facTableAdapter() : base(null) { } }
    public partial class elem_bl_venteTableAdapter : ClassTableAdapter { public elem_bl_venteTableAdapter() : base("select * from elem_bl_vente") { } }
    public partial class elem_bonTableAdapter : ClassTableAdapter { public elem_bonTableAdapter() : base("select * from elem_bon") { } }
    public partial class elem_dispatchTableAdapter : ClassTableAdapter { public elem_dispatchTableAdapter() : base("select * from elem_dispatch") { } }
    public partial class elem_fac_venteTableAdapter : ClassTableAdapter { public elem_fac_venteTableAdapter() : base("select * from elem_fac_vente") { } }
    public partial class elem_inventaireTableAdapter : ClassTableAdapter { public elem_inventaireTableAdapter() : base("select * from elem_inventaire") { } }
    public partial class elem_promoTableAdapter : ClassTableAdapter { public elem_promoTableAdapter() : base("select * from elem_promo") { } }
    public partial class facture_achatTableAdapter : ClassTableAdapter { public facture_achatTableAdapter() : base("select * from facture_achat") { } }
    public partial class facture_venteTableAdapter : ClassTableAdapter { public facture_venteTableAdapter() : base("select * from facture_vente") { } }
    public partial class famille_tailleTableAdapter : ClassTableAdapter { public famille_tailleTableAdapter() : base("select * from famille_taille") { } }
    public partial class familleTableAdapter : ClassTableAdapter { public familleTableAdapter() : base("select * from famille", "famille", "fam_id") { } }
    public partial class fournisseurTableAdapter : ClassTableAdapter { public fournisseurTableAdapter() : base("select * from fournisseur") { } }
    public partial class groupeTableAdapter : ClassTableAdapter { public groupeTableAdapter() : base("select * from groupe") { } }
    public partial class inventaireTableAdapter : ClassTableAdapter { public inventaireTableAdapter() : base("select * from inventaire") { } }
    public partial class journal_comptableTableAdapter : ClassTableAdapter { public journal_comptableTableAdapter() : base("select * from journal_comptable") { } }
    public partial class JOURNAL_TRANSFERT_DONNEESTableAdapter : ClassTableAdapter { public JOURNAL_TRANSFERT_DONNEESTableAdapter() : base("select * from journal_transfert_donnees") { } }
    public partial class liste_bl_facTableAdapter : ClassTableAdapter { public liste_bl_facTableAdapter() : base(requete_liste) { } }
    public partial class magasin_dispatchTableAdapter : ClassTableAdapter { public magasin_dispatchTableAdapter() : base("select * from magasin_dispatch") { } }
    public partial class mem_artTableAdapter : ClassTableAdapter { public mem_artTableAdapter() : base("select * from mem_art") { } }
    public partial class mem_venteTableAdapter : ClassTableAdapter { public mem_venteTableAdapter() : base("select * from mem_vente") { } }
    public partial class mode_reglementTableAdapter : ClassTableAdapter { public mode_reglementTableAdapter() : base("select * from mode_reglement", "mode_reglement", "mr_id") { } }
    public partial class modif_stock_articleTableAdapter : ClassTableAdapter { public modif_stock_articleTableAdapter() : base("select * from modif_stock_article") { } }
    public partial class PARAMETRAGETableAdapter : ClassTableAdapter { public PARAMETRAGETableAdapter() : base("select * from parametrage") { } }
    public partial class personneTableAdapter : ClassTableAdapter { public personneTableAdapter() : base("select * from personne") { } }
    public partial class plan_analytiqueTableAdapter : ClassTableAdapter { public plan_analytiqueTableAdapter() : base("select * from plan_analytique") { } }
    public partial class plan_comptableTableAdapter : ClassTableAdapter { public plan_comptableTableAdapter() : base("select * from plan_comptable") { } }
    public partial class promotionTableAdapter : ClassTableAdapter { public promotionTableAdapter() : base("select * from promotion") { } }
    public partial class prop_vetementTableAdapter : ClassTableAdapter { public prop_vetementTableAdapter() : base("select * from prop_vetement") { } }
    public partial class ref_articleTableAdapter : ClassTableAdapter { public ref_articleTableAdapter() : base("select * from ref_article") { } }
    public partial class reglementTableAdapter : ClassTableAdapter { public reglementTableAdapter() : base("select * from reglement") { } }
    public partial class remise_clientTableAdapter : ClassTableAdapter { public remise_clientTableAdapter() : base("select * from remise_client") { } }
    public partial class societeTableAdapter : ClassTableAdapter { public societeTableAdapter() : base("select * from societe") { } }
    public partial class sous_caisseTableAdapter : ClassTableAdapter { public sous_caisseTableAdapter() : base("select * from sous_caisse") { } }
    public partial class stock_articleTableAdapter : ClassTableAdapter { public stock_articleTableAdapter() : base("select * from stock_article") { } }
    public partial class stockTableAdapter : ClassTableAdapter { public stockTableAdapter() : base("select * from stock") { } }
    public partial class tailleTableAdapter : ClassTableAdapter { public tailleTableAdapter() : base("select * from taille") { } }
    public partial class transfert_articleTableAdapter : ClassTableAdapter { public transfert_articleTableAdapter() : base("select * from transfert_article") { } }
    public partial class TVATableAdapter : ClassTableAdapter { public TVATableAdapter() : base("select * from tva") { } }
    public partial class uniteTableAdapter : ClassTableAdapter { public uniteTableAdapter() : base("select * from unite") { } }
    public partial class utilisateurTableAdapter : ClassTableAdapter { public utilisateurTableAdapter() : base("select * from utilisateur") { } }
    public partial class vente_vetementTableAdapter : ClassTableAdapter { public vente_vetementTableAdapter() : base("select vente.*, fam_libelle, taille_libelle, coul_libelle, v_qte as qte, v_ht as HT from vente inner join famille on fam_id=v_famille inner join prop_vetement on pv_art=v_art and pv_ref=v_ref left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur") { } }
    public partial class venteTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The default query loads every sale across all registers. FillByheur narrows this to a
        /// single register, and vente_vetementTableAdapter reads the same vente rows joined to
        /// family, size and colour labels.
        /// </summary>
        public venteTableAdapter() : base("select * from vente") { }

        /// <summary>
        /// Ventes d'une caisse, dans l'ordre de l'heure.
        /// </summary>
        public int FillByheur(DataTable dataTable, int caisse)
        {
            // The register number is bound to the @caisse parameter, given to Remplir as the
            // parameter name followed by its value, rather than written into the SQL text. For
            // example, caisse = 3 keeps only rows with v_caisse = 3, sorted by v_date in ascending
            // order, earliest first. Because v_date holds the full date and time, sales made on
            // the same day still come out in the order of their time. A register number with no
            // sales leaves the query with no rows.
            return Remplir(dataTable, "select * from vente where v_caisse=@caisse order by v_date", "@caisse", caisse);
        }
    }
    public partial class exercice_comptableTableAdapter : ClassTableAdapter { public exercice_comptableTableAdapter() : base("select * from exercice_comptable") { } }
    public partial class client_credit_soldeTableAdapter : ClassTableAdapter { public client_credit_soldeTableAdapter() : base(null) { } }
    public partial class mvt_caisseTableAdapter : ClassTableAdapter { public mvt_caisseTableAdapter() : base("select * from mvt_caisse") { } }
    public partial class BANQUE_societeTableAdapter : ClassTableAdapter { public BANQUE_societeTableAdapter() : base("select * from banque_societe") { } }
    public partial class un_articleTableAdapter : ClassTableAdapter { public un_articleTableAdapter() : base(null) { } }
    public partial class indice_CARBURANTTableAdapter : ClassTableAdapter { public indice_CARBURANTTableAdapter() : base("select * from indice_carburant") { } }
    public partial class elem_LOTTableAdapter : ClassTableAdapter { public elem_LOTTableAdapter() : base("select * from elem_lot") { } }
}
