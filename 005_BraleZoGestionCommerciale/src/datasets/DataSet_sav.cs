/*
 * Declares the typed DataSet for after-sales (SAV) files and the adapters that load its ten
 * tables. The constructor creates every table, stores it in its property and adds it to Tables; no
 * relation is declared here. Each adapter's constructor gives a default select over its table or
 * view. The FillBy methods pass Remplir a query with a where clause, plus parameter name and value
 * pairs when they take an argument. The liste_sav and suivi_piece_commande filters sort files and
 * ordered parts only by whether their date columns are null.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_sav : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_sav : DataSet
    {
        public partial class suivi_founirsseurDataTable : ClassDataTable { public suivi_founirsseurDataTable() : base("suivi_founirsseur") { } }
        public partial class technicien_savDataTable : ClassDataTable { public technicien_savDataTable() : base("technicien_sav") { } }
        public partial class marqueDataTable : ClassDataTable { public marqueDataTable() : base("marque") { } }
        public partial class situation_savDataTable : ClassDataTable { public situation_savDataTable() : base("situation_sav") { } }
        public partial class fiche_sav_interventionDataTable : ClassDataTable { public fiche_sav_interventionDataTable() : base("fiche_sav_intervention") { } }
        public partial class fiche_sav_pieceDataTable : ClassDataTable { public fiche_sav_pieceDataTable() : base("fiche_sav_piece") { } }
        public partial class fiche_sav_commentaireDataTable : ClassDataTable { public fiche_sav_commentaireDataTable() : base("fiche_sav_commentaire") { } }
        public partial class suivi_piece_commandeDataTable : ClassDataTable { public suivi_piece_commandeDataTable() : base("suivi_piece_commande") { } }
        public partial class liste_savDataTable : ClassDataTable { public liste_savDataTable() : base("liste_sav") { } }
        public partial class suivi_article_pretDataTable : ClassDataTable { public suivi_article_pretDataTable() : base("suivi_article_pret") { } }

        public suivi_founirsseurDataTable suivi_founirsseur { get; private set; }
        public technicien_savDataTable technicien_sav { get; private set; }
        public marqueDataTable marque { get; private set; }
        public situation_savDataTable situation_sav { get; private set; }
        public fiche_sav_interventionDataTable fiche_sav_intervention { get; private set; }
        public fiche_sav_pieceDataTable fiche_sav_piece { get; private set; }
        public fiche_sav_commentaireDataTable fiche_sav_commentaire { get; private set; }
        public suivi_piece_commandeDataTable suivi_piece_commande { get; private set; }
        public liste_savDataTable liste_sav { get; private set; }
        public suivi_article_pretDataTable suivi_article_pret { get; private set; }

        public DataSet_sav()
        {
            // Each property is assigned in the same statement that adds its table to Tables, so
            // after construction every property points at a table inside this set.
            DataSetName = "DataSet_sav";
            Tables.Add(suivi_founirsseur = new suivi_founirsseurDataTable());
            Tables.Add(technicien_sav = new technicien_savDataTable());
            Tables.Add(marque = new marqueDataTable());
            Tables.Add(situation_sav = new situation_savDataTable());
            Tables.Add(fiche_sav_intervention = new fiche_sav_interventionDataTable());
            Tables.Add(fiche_sav_piece = new fiche_sav_pieceDataTable());
            Tables.Add(fiche_sav_commentaire = new fiche_sav_commentaireDataTable());
            Tables.Add(suivi_piece_commande = new suivi_piece_commandeDataTable());
            Tables.Add(liste_sav = new liste_savDataTable());
            Tables.Add(suivi_article_pret = new suivi_article_pretDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters
{
    public partial class fiche_sav_commentaireTableAdapter : ClassTableAdapter
    {
        public fiche_sav_commentaireTableAdapter() : base("select * from fiche_sav_commentaire") { }
        public int FillBy_comm_probleme(DataTable dataTable, object fs_id) { return Remplir(dataTable, "select * from fiche_sav_commentaire where fsc_id=@fs_id", "@fs_id", fs_id); }
    }
    public partial class fiche_sav_interventionTableAdapter : ClassTableAdapter
    {
        public fiche_sav_interventionTableAdapter() : base("select * from fiche_sav_intervention") { }
        /// <summary>
        /// Interventions whose fsi_id equals the value passed as fs_id, bound as a parameter.
        /// </summary>
        public int FillBy_fiche(DataTable dataTable, object fs_id) { return Remplir(dataTable, "select * from fiche_sav_intervention where fsi_id=@fs_id", "@fs_id", fs_id); }
    }
    public partial class fiche_sav_pieceTableAdapter : ClassTableAdapter
    {
        public fiche_sav_pieceTableAdapter() : base("select * from fiche_sav_piece") { }
        /// <summary>
        /// Parts whose fsp_id equals the value passed as fs_id, bound as a parameter.
        /// </summary>
        public int FillBy_fiche(DataTable dataTable, object fs_id) { return Remplir(dataTable, "select * from fiche_sav_piece where fsp_id=@fs_id", "@fs_id", fs_id); }
    }
    public partial class liste_savTableAdapter : ClassTableAdapter
    {
        public liste_savTableAdapter() : base("select * from liste_sav") { }
        // Une fiche est clôturée quand le client a récupéré son appareil (fs_date_recup_cli).
        public int FillBy_cloture(DataTable dataTable) { return Remplir(dataTable, "select * from liste_sav where fs_date_recup_cli is not null"); }
        /// <summary>
        /// Together with FillBy_cloture this splits liste_sav in two: each row lands in exactly one
        /// of the two results, depending on whether fs_date_recup_cli is null.
        /// </summary>
        public int FillBy_non_cloture(DataTable dataTable) { return Remplir(dataTable, "select * from liste_sav where fs_date_recup_cli is null"); }
        // fs_situation garde le numéro de la situation (ss_id) en texte.
        public int FillBy_situation(DataTable dataTable, object tt) { return Remplir(dataTable, "select * from liste_sav where fs_situation=cast(@tt as nvarchar(255))", "@tt", tt); }
    }
    public partial class marqueTableAdapter : ClassTableAdapter { public marqueTableAdapter() : base("select * from marque") { } }
    public partial class situation_savTableAdapter : ClassTableAdapter { public situation_savTableAdapter() : base("select * from situation_sav") { } }
    public partial class suivi_article_pretTableAdapter : ClassTableAdapter { public suivi_article_pretTableAdapter() : base("select * from suivi_article_pret") { } }
    public partial class suivi_founirsseurTableAdapter : ClassTableAdapter { public suivi_founirsseurTableAdapter() : base("select * from suivi_founirsseur") { } }
    public partial class suivi_piece_commandeTableAdapter : ClassTableAdapter
    {
        public suivi_piece_commandeTableAdapter() : base("select * from suivi_piece_commande") { }
        /// <summary>
        /// Parts with no order date, whatever their reception date.
        /// </summary>
        public int FillBy_piece_non_commandees(DataTable dataTable) { return Remplir(dataTable, "select * from suivi_piece_commande where fsp_date_commande is null"); }
        // Pièces reçues dont la fiche n'est pas clôturée (appareil pas encore récupéré par le client).
        public int FillBy_pieces_arrivees_non_traitees(DataTable dataTable) { return Remplir(dataTable, "select * from suivi_piece_commande where fsp_date_reception is not null and fs_id in (select fs_id from fiche_sav where fs_date_recup_cli is null)"); }
        /// <summary>
        /// Not ordered, or ordered but not received. Example: a part with an order date and no
        /// reception date shows up here and in FillBy_pieces_non_recues, but not in
        /// FillBy_piece_non_commandees.
        /// </summary>
        public int FillBy_pieces_en_cours(DataTable dataTable) { return Remplir(dataTable, "select * from suivi_piece_commande where fsp_date_commande is null or fsp_date_reception is null"); }
        /// <summary>
        /// Ordered and not yet received. This result and FillBy_piece_non_commandees never share a
        /// row, and together they give exactly FillBy_pieces_en_cours.
        /// </summary>
        public int FillBy_pieces_non_recues(DataTable dataTable) { return Remplir(dataTable, "select * from suivi_piece_commande where fsp_date_commande is not null and fsp_date_reception is null"); }
    }
    public partial class technicien_savTableAdapter : ClassTableAdapter { public technicien_savTableAdapter() : base("select * from technicien_sav") { } }
}
