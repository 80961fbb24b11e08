/*
 * Declares the typed DataSetVentes with twenty tables and one table adapter per table. Each table
 * is a ClassDataTable subclass built with its table name. Each adapter gives its default query to
 * the ClassTableAdapter base constructor. Its Fill methods pass their own SQL to Remplir, followed
 * by alternating parameter names and values, and return Remplir's result. Filters pick rows by a
 * caisse number or range, by a date range, or by a period or exercice number. Several child tables
 * (totals, amounts, comments) are reached through t_numero of the ticket table. The adapters take
 * a plain DataTable, so nothing in their types ties them to the tables declared here.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSetVentes : les tables que le code remplit.
    /// </summary>
    public partial class DataSetVentes : DataSet
    {
        public partial class grand_total_journalierDataTable : ClassDataTable { public grand_total_journalierDataTable() : base("grand_total_journalier") { } }
        public partial class grand_total_journalier_montantDataTable : ClassDataTable { public grand_total_journalier_montantDataTable() : base("grand_total_journalier_montant") { } }
        public partial class grand_total_mensuelDataTable : ClassDataTable { public grand_total_mensuelDataTable() : base("grand_total_mensuel") { } }
        public partial class grand_total_mensuel_montantDataTable : ClassDataTable { public grand_total_mensuel_montantDataTable() : base("grand_total_mensuel_montant") { } }
        public partial class grand_total_exerciceDataTable : ClassDataTable { public grand_total_exerciceDataTable() : base("grand_total_exercice") { } }
        public partial class grand_total_exercice_montantDataTable : ClassDataTable { public grand_total_exercice_montantDataTable() : base("grand_total_exercice_montant") { } }
        public partial class INFORMATIONSDataTable : ClassDataTable { public INFORMATIONSDataTable() : base("INFORMATIONS") { } }
        public partial class SOCIETEDataTable : ClassDataTable { public SOCIETEDataTable() : base("SOCIETE") { } }
        public partial class CAISSEDataTable : ClassDataTable { public CAISSEDataTable() : base("CAISSE") { } }
        public partial class SOUS_CAISSEDataTable : ClassDataTable { public SOUS_CAISSEDataTable() : base("SOUS_CAISSE") { } }
        public partial class TICKETDataTable : ClassDataTable { public TICKETDataTable() : base("TICKET") { } }
        public partial class TOTAL_ENCAISSEMENTDataTable : ClassDataTable { public TOTAL_ENCAISSEMENTDataTable() : base("TOTAL_ENCAISSEMENT") { } }
        public partial class MONTANT_TOTAL_ENCAISSEMENTDataTable : ClassDataTable { public MONTANT_TOTAL_ENCAISSEMENTDataTable() : base("MONTANT_TOTAL_ENCAISSEMENT") { } }
        public partial class VENTEDataTable : ClassDataTable { public VENTEDataTable() : base("VENTE") { } }
        public partial class REGLEMENTSDataTable : ClassDataTable { public REGLEMENTSDataTable() : base("REGLEMENTS") { } }
        public partial class MOUVEMENT_CAISSEDataTable : ClassDataTable { public MOUVEMENT_CAISSEDataTable() : base("MOUVEMENT_CAISSE") { } }
        public partial class mode_reglementDataTable : ClassDataTable { public mode_reglementDataTable() : base("mode_reglement") { } }
        public partial class utilisateurDataTable : ClassDataTable { public utilisateurDataTable() : base("utilisateur") { } }
        public partial class COMMENTAIRE_TICKETDataTable : ClassDataTable { public COMMENTAIRE_TICKETDataTable() : base("COMMENTAIRE_TICKET") { } }
        public partial class vente_contrepasseDataTable : ClassDataTable { public vente_contrepasseDataTable() : base("vente_contrepasse") { } }

        /// <summary>
        /// Each property keeps the very table instance the constructor adds to Tables, so VENTE and
        /// Tables["VENTE"] are the same object. The private setters leave the constructor as the
        /// only place that assigns them.
        /// </summary>
        public grand_total_journalierDataTable grand_total_journalier { get; private set; }
        public grand_total_journalier_montantDataTable grand_total_journalier_montant { get; private set; }
        public grand_total_mensuelDataTable grand_total_mensuel { get; private set; }
        public grand_total_mensuel_montantDataTable grand_total_mensuel_montant { get; private set; }
        public grand_total_exerciceDataTable grand_total_exercice { get; private set; }
        public grand_total_exercice_montantDataTable grand_total_exercice_montant { get; private set; }
        public INFORMATIONSDataTable INFORMATIONS { get; private set; }
        public SOCIETEDataTable SOCIETE { get; private set; }
        public CAISSEDataTable CAISSE { get; private set; }
        public SOUS_CAISSEDataTable SOUS_CAISSE { get; private set; }
        public TICKETDataTable TICKET { get; private set; }
        public TOTAL_ENCAISSEMENTDataTable TOTAL_ENCAISSEMENT { get; private set; }
        public MONTANT_TOTAL_ENCAISSEMENTDataTable MONTANT_TOTAL_ENCAISSEMENT { get; private set; }
        public VENTEDataTable VENTE { get; private set; }
        public REGLEMENTSDataTable REGLEMENTS { get; private set; }
        public MOUVEMENT_CAISSEDataTable MOUVEMENT_CAISSE { get; private set; }
        public mode_reglementDataTable mode_reglement { get; private set; }
        public utilisateurDataTable utilisateur { get; private set; }
        public COMMENTAIRE_TICKETDataTable COMMENTAIRE_TICKET { get; private set; }
        /// <summary>
        /// vente_contrepasse is filled from the same vente table as VENTE, limited by its adapter
        /// to negative quantities, so one sale line can sit in both tables.
        /// </summary>
        public vente_contrepasseDataTable vente_contrepasse { get; private set; }

        /// <summary>
        /// Builds the twenty tables in a fixed order, and Tables keeps that order: walking Tables
        /// by index meets grand_total_journalier first and vente_contrepasse last.
        /// </summary>
        public DataSetVentes()
        {
            // DataSetName is the name the set carries, used for instance as the root element when
            // the set is written as XML.
            DataSetName = "DataSetVentes";
            // Each line assigns the property and adds the same table in one expression. A second
            // table with a name already in Tables would make Add throw, so the names passed to the
            // base constructors must stay distinct.
            Tables.Add(grand_total_journalier = new grand_total_journalierDataTable());
            Tables.Add(grand_total_journalier_montant = new grand_total_journalier_montantDataTable());
            Tables.Add(grand_total_mensuel = new grand_total_mensuelDataTable());
            Tables.Add(grand_total_mensuel_montant = new grand_total_mensuel_montantDataTable());
            Tables.Add(grand_total_exercice = new grand_total_exerciceDataTable());
            Tables.Add(grand_total_exercice_montant = new grand_total_exercice_montantDataTable());
            Tables.Add(INFORMATIONS = new INFORMATIONSDataTable());
            Tables.Add(SOCIETE = new SOCIETEDataTable());
            Tables.Add(CAISSE = new CAISSEDataTable());
            Tables.Add(SOUS_CAISSE = new SOUS_CAISSEDataTable());
            Tables.Add(TICKET = new TICKETDataTable());
            Tables.Add(TOTAL_ENCAISSEMENT = new TOTAL_ENCAISSEMENTDataTable());
            Tables.Add(MONTANT_TOTAL_ENCAISSEMENT = new MONTANT_TOTAL_ENCAISSEMENTDataTable());
            Tables.Add(VENTE = new VENTEDataTable());
            Tables.Add(REGLEMENTS = new REGLEMENTSDataTable());
            Tables.Add(MOUVEMENT_CAISSE = new MOUVEMENT_CAISSEDataTable());
            Tables.Add(mode_reglement = new mode_reglementDataTable());
            Tables.Add(utilisateur = new utilisateurDataTable());
            Tables.Add(COMMENTAIRE_TICKET = new COMMENTAIRE_TICKETDataTable());
            Tables.Add(vente_contrepasse = new vente_contrepasseDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSetVentesTableAdapters
{
    public partial class CAISSETableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The default query reads every caisse; each Fill method below sends its own SQL to
        /// Remplir instead.
        /// </summary>
        public CAISSETableAdapter() : base("select * from caisse") { }
        public int FillByCaisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from caisse where cais_id=@caisse", "@caisse", caisse); }
        /// <summary>
        /// Caisses closed between debut and fin, both ends included, with cais_id repeated under
        /// the name caisse so each row also carries a caisse column. A fin at midnight of a day
        /// keeps only closings stamped at exactly that instant of that day, so a whole last day
        /// needs a later fin.
        /// </summary>
        public int FillByDate(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select *, cais_id as caisse from caisse where cais_date_cloture>=@debut and cais_date_cloture<=@fin", "@debut", debut, "@fin", fin); }
    }
    public partial class COMMENTAIRE_TICKETTableAdapter : ClassTableAdapter
    {
        public COMMENTAIRE_TICKETTableAdapter() : base("select * from commentaire_ticket") { }
        public int FillByCaisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from commentaire_ticket where ct_numero in (select t_numero from ticket where t_caisse=@caisse)", "@caisse", caisse); }
        /// <summary>
        /// Same link through ticket, but by t_horodatage from debut included to fin excluded: for
        /// the whole of a day D the caller passes D and D+1.
        /// </summary>
        public int FillByDatesCaisses(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from commentaire_ticket where ct_numero in (select t_numero from ticket where t_horodatage>=@debut and t_horodatage<@fin)", "@debut", debut, "@fin", fin); }
    }
    public partial class INFORMATIONSTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// L'en-tête de l'archive : une ligne des huit valeurs données, dans leur ordre (type, nature,
        /// signature, date de l'archive, période, tables, n° et login de l'utilisateur).
        /// </summary>
        public INFORMATIONSTableAdapter() : base("select * from informations") { }
        /// <summary>
        /// Reads no table: the SELECT has no FROM, so it yields exactly one row whose columns info1
        /// to info8 hold the eight parameter values.
        /// </summary>
        public int Fill(DataTable dataTable, object info1, object info2, object info3, object info4, object info5, object info6, object info7, object info8) { return Remplir(dataTable, "select @info1 as info1, @info2 as info2, @info3 as info3, @info4 as info4, @info5 as info5, @info6 as info6, @info7 as info7, @info8 as info8", "@info1", info1, "@info2", info2, "@info3", info3, "@info4", info4, "@info5", info5, "@info6", info6, "@info7", info7, "@info8", info8); }
    }
    public partial class MONTANT_TOTAL_ENCAISSEMENTTableAdapter : ClassTableAdapter
    {
        public MONTANT_TOTAL_ENCAISSEMENTTableAdapter() : base("select * from montant_total_encaissement") { }
        /// <summary>
        /// Amount totals of tickets whose caisse lies from premcaisse to derncaisse, both included.
        /// With 3 and 5, tickets of caisses 3, 4 and 5 count, and a premcaisse above derncaisse
        /// returns nothing.
        /// </summary>
        public int FillByCaisses(DataTable dataTable, object premcaisse, object derncaisse) { return Remplir(dataTable, "select * from montant_total_encaissement where mte_numero in (select t_numero from ticket where t_caisse>=@premcaisse and t_caisse<=@derncaisse)", "@premcaisse", premcaisse, "@derncaisse", derncaisse); }
        /// <summary>
        /// Filters on ticket time, with debut included and fin excluded.
        /// </summary>
        public int FillByDates(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from montant_total_encaissement where mte_numero in (select t_numero from ticket where t_horodatage>=@debut and t_horodatage<@fin)", "@debut", debut, "@fin", fin); }
    }
    public partial class MOUVEMENT_CAISSETableAdapter : ClassTableAdapter
    {
        public MOUVEMENT_CAISSETableAdapter() : base("select * from mvt_caisse") { }
        /// <summary>
        /// Cash movements are filtered on their own mc_caisse column, both bounds included, with no
        /// trip through ticket.
        /// </summary>
        public int FillByCaisses(DataTable dataTable, object premcaisse, object derncaisse) { return Remplir(dataTable, "select * from mvt_caisse where mc_caisse>=@premcaisse and mc_caisse<=@derncaisse", "@premcaisse", premcaisse, "@derncaisse", derncaisse); }
        /// <summary>
        /// Filters on mc_date_mvt with fin included. Passing midnight of the day after the last
        /// wanted day would also take movements stamped exactly at that midnight.
        /// </summary>
        public int FillByDates(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from mvt_caisse where mc_date_mvt>=@debut and mc_date_mvt<=@fin", "@debut", debut, "@fin", fin); }
    }
    public partial class REGLEMENTSTableAdapter : ClassTableAdapter
    {
        public REGLEMENTSTableAdapter() : base("select * from reglement") { }
        /// <summary>
        /// Payments by regl_caisse, from premcaisse to derncaisse inclusive.
        /// </summary>
        public int FillByCaisses(DataTable dataTable, object premcaisse, object derncaisse) { return Remplir(dataTable, "select * from reglement where regl_caisse>=@premcaisse and regl_caisse<=@derncaisse", "@premcaisse", premcaisse, "@derncaisse", derncaisse); }
        /// <summary>
        /// Filters on regl_date, both ends included.
        /// </summary>
        public int FillByDates(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from reglement where regl_date>=@debut and regl_date<=@fin", "@debut", debut, "@fin", fin); }
    }
    public partial class SOCIETETableAdapter : ClassTableAdapter { public SOCIETETableAdapter() : base("select * from societe") { } }
    public partial class SOUS_CAISSETableAdapter : ClassTableAdapter
    {
        public SOUS_CAISSETableAdapter() : base("select * from sous_caisse") { }
        /// <summary>
        /// Sub-caisses whose sc_caisse lies in the inclusive range; this adapter has no date
        /// filter.
        /// </summary>
        public int FillByCaisses(DataTable dataTable, object premcaisse, object derncaisse) { return Remplir(dataTable, "select * from sous_caisse where sc_caisse>=@premcaisse and sc_caisse<=@derncaisse", "@premcaisse", premcaisse, "@derncaisse", derncaisse); }
    }
    public partial class TICKETTableAdapter : ClassTableAdapter
    {
        public TICKETTableAdapter() : base("select * from ticket") { }
        /// <summary>
        /// Tickets of the inclusive caisse range. TOTAL_ENCAISSEMENT and MONTANT_TOTAL_ENCAISSEMENT
        /// FillByCaisses pick the same tickets through t_numero, so filling all three with the same
        /// bounds covers the same ticket set.
        /// </summary>
        public int FillByCaisses(DataTable dataTable, object premcaisse, object derncaisse) { return Remplir(dataTable, "select * from ticket where t_caisse>=@premcaisse and t_caisse<=@derncaisse", "@premcaisse", premcaisse, "@derncaisse", derncaisse); }
        /// <summary>
        /// Filters on t_horodatage with both ends included. The child adapters' FillByDates stop
        /// before fin, so with equal bounds a ticket stamped exactly at fin is read here without
        /// its totals and comments.
        /// </summary>
        public int FillByDates(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from ticket where t_horodatage>=@debut and t_horodatage<=@fin", "@debut", debut, "@fin", fin); }
    }
    public partial class TOTAL_ENCAISSEMENTTableAdapter : ClassTableAdapter
    {
        public TOTAL_ENCAISSEMENTTableAdapter() : base("select * from total_encaissement") { }
        /// <summary>
        /// Payment totals for the tickets of the inclusive caisse range, linked by
        /// te_numero=t_numero.
        /// </summary>
        public int FillByCaisses(DataTable dataTable, object premcaisse, object derncaisse) { return Remplir(dataTable, "select * from total_encaissement where te_numero in (select t_numero from ticket where t_caisse>=@premcaisse and t_caisse<=@derncaisse)", "@premcaisse", premcaisse, "@derncaisse", derncaisse); }
        public int FillByDates(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from total_encaissement where te_numero in (select t_numero from ticket where t_horodatage>=@debut and t_horodatage<@fin)", "@debut", debut, "@fin", fin); }
    }
    public partial class VENTETableAdapter : ClassTableAdapter
    {
        public VENTETableAdapter() : base("select * from vente") { }
        /// <summary>
        /// Sale lines by v_caisse over the inclusive range.
        /// </summary>
        public int FillByCaisses(DataTable dataTable, object premcaisse, object derncaisse) { return Remplir(dataTable, "select * from vente where v_caisse>=@premcaisse and v_caisse<=@derncaisse", "@premcaisse", premcaisse, "@derncaisse", derncaisse); }
        /// <summary>
        /// Filters on v_date, debut and fin both included.
        /// </summary>
        public int FillByDates(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from vente where v_date>=@debut and v_date<=@fin", "@debut", debut, "@fin", fin); }
    }
    public partial class grand_total_exerciceTableAdapter : ClassTableAdapter
    {
        public grand_total_exerciceTableAdapter() : base("select * from grand_total_exercice") { }
        /// <summary>
        /// Year totals for one exercice, matched by equality on gte_exercice. The amount adapter
        /// below filters gtem_exercice the same way.
        /// </summary>
        public int FillByExercice(DataTable dataTable, object anneeex) { return Remplir(dataTable, "select * from grand_total_exercice where gte_exercice=@anneeex", "@anneeex", anneeex); }
    }
    public partial class grand_total_exercice_montantTableAdapter : ClassTableAdapter
    {
        public grand_total_exercice_montantTableAdapter() : base("select * from grand_total_exercice_montant") { }
        public int FillByExercice(DataTable dataTable, object anneeex) { return Remplir(dataTable, "select * from grand_total_exercice_montant where gtem_exercice=@anneeex", "@anneeex", anneeex); }
    }
    public partial class grand_total_journalierTableAdapter : ClassTableAdapter
    {
        public grand_total_journalierTableAdapter() : base("select * from grand_total_journalier") { }
        /// <summary>
        /// Day totals for one period number. The journalier_montant, mensuel and mensuel_montant
        /// adapters follow the same pattern, each on its own prefixed period column (gtjm_, gtm_,
        /// gtmm_).
        /// </summary>
        public int FillByPeriode(DataTable dataTable, object filtreperiode) { return Remplir(dataTable, "select * from grand_total_journalier where gtj_numero_periode=@filtreperiode", "@filtreperiode", filtreperiode); }
    }
    public partial class grand_total_journalier_montantTableAdapter : ClassTableAdapter
    {
        public grand_total_journalier_montantTableAdapter() : base("select * from grand_total_journalier_montant") { }
        public int FillByPeriode(DataTable dataTable, object filtreperiode) { return Remplir(dataTable, "select * from grand_total_journalier_montant where gtjm_numero_periode=@filtreperiode", "@filtreperiode", filtreperiode); }
    }
    public partial class grand_total_mensuelTableAdapter : ClassTableAdapter
    {
        public grand_total_mensuelTableAdapter() : base("select * from grand_total_mensuel") { }
        public int FillByPeriode(DataTable dataTable, object filtreperiode) { return Remplir(dataTable, "select * from grand_total_mensuel where gtm_numero_periode=@filtreperiode", "@filtreperiode", filtreperiode); }
    }
    public partial class grand_total_mensuel_montantTableAdapter : ClassTableAdapter
    {
        public grand_total_mensuel_montantTableAdapter() : base("select * from grand_total_mensuel_montant") { }
        public int FillByPeriode(DataTable dataTable, object filtreperiode) { return Remplir(dataTable, "select * from grand_total_mensuel_montant where gtmm_numero_periode=@filtreperiode", "@filtreperiode", filtreperiode); }
    }
    public partial class mode_reglementTableAdapter : ClassTableAdapter { public mode_reglementTableAdapter() : base("select * from mode_reglement") { } }
    public partial class utilisateurTableAdapter : ClassTableAdapter { public utilisateurTableAdapter() : base("select * from utilisateur") { } }
    public partial class vente_contrepasseTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The default query keeps only sale lines with a negative quantity; a zero quantity is
        /// excluded.
        /// </summary>
        public vente_contrepasseTableAdapter() : base("select * from vente where v_qte<0") { }
        /// <summary>
        /// Negative-quantity lines of one caisse, matched by equality on v_caisse rather than a
        /// range.
        /// </summary>
        public int FillByCaisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from vente where v_qte<0 and v_caisse=@caisse", "@caisse", caisse); }
        /// <summary>
        /// Negative-quantity lines by v_date, both ends included. The query has no caisse
        /// condition, so every caisse is covered.
        /// </summary>
        public int FillByDatesCaisses(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from vente where v_qte<0 and v_date>=@debut and v_date<=@fin", "@debut", debut, "@fin", fin); }
    }
}
