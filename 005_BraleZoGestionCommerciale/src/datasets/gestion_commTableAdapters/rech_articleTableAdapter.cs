/*
 * Loads article rows, with reference, size, colour, stock and sales-adjusted quantity columns,
 * into the typed rech_article DataTable through sixteen fixed SQL Server SELECT queries. Nothing
 * here writes back to the database. The SqlDataAdapter, the SqlConnection and the command array
 * are each created lazily by their property on first read, and every command shares that one
 * connection. Each public pair picks one query by index: the Fill method points the adapter's
 * SelectCommand at it, clears the caller's table when ClearBeforeFill is set and loads rows, while
 * GetData loads into a new table. SelectCommand and parameter values stay on these shared objects
 * between calls, so calls on one instance need to run one after another.
 */
namespace BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters {

    ///<summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class rech_articleTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created on first read of Adapter and holds only the table mapping. Every Fill and
        /// GetData method reassigns its SelectCommand, so it always points at the query of the most
        /// recent call.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// Null until Connection is first read or assigned. Every command in the collection is
        /// bound to this same object, so opening, closing or replacing it affects all sixteen
        /// queries at once.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;

        /// <summary>
        /// Sixteen SELECT commands, index 0 through 15, all built together by
        /// InitCommandCollection. Each public method pair uses exactly one index; for example,
        /// FillBy_famille and GetDataBy_famille both use index 4.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        /// <summary>
        /// Read only by the Fill methods. The GetData methods always load into a new empty table,
        /// so this flag has no effect on them.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Only sets ClearBeforeFill. No connection, adapter or command is created here, so
        /// constructing the component reads no settings and does not touch the database.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public rech_articleTableAdapter() {
            // With this default of true, calling a Fill method twice on the same table leaves only
            // the rows of the second call rather than both results.
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Lazy accessor: the first read runs InitAdapter, and later reads return the same
        /// SqlDataAdapter. Every query method goes through it. The Connection setter also reads it,
        /// so assigning a connection builds the adapter as a side effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Internal, so other code in the assembly can read this connection or hand in its own. The
        /// getter builds a connection from the application settings on first read. The setter
        /// pushes the new value to the adapter's commands and to every command in the array.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            // A connection built here is not opened. SqlDataAdapter.Fill opens a closed connection
            // for the duration of each query and closes it again, but leaves a connection that was
            // already open as it found it.
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is written before CommandCollection is read below. If the commands do
                // not exist yet, InitCommandCollection reads Connection and binds them to this new
                // value rather than creating a default connection from settings.
                this._connection = value;
                // Reading Adapter here builds it if needed. InitAdapter gives it no insert, delete
                // or update command, so these three checks find null and only the select commands
                // in the loop are rebound.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // The loop covers all sixteen commands. This includes whichever one is currently
                // the adapter's SelectCommand, because that is the same object as its array slot,
                // so no separate rebinding of SelectCommand is needed.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Protected, so a derived class can reach the commands directly. The first read runs
        /// InitCommandCollection, which itself reads Connection; the connection therefore always
        /// exists before any command is bound to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Defaults to true from the constructor. Set it to false to let several Fill calls
        /// accumulate rows in one table. In that case SqlDataAdapter.Fill refreshes rows whose
        /// primary key already exists, if the table defines one, and appends the rest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Builds an adapter with no SelectCommand, which each query method assigns per call. It
        /// registers one table mapping, from the default source name "Table" to the rech_article
        /// table, with nineteen column mappings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name SqlDataAdapter gives the first result set of a command, so this
            // source name ties each query's rows to the rech_article mapping.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "rech_article";
            // Every mapping pairs a column with the same name, so none renames anything; together
            // they list the result columns this table expects. A query that omits one, such as
            // art_valeur_stk, which only queries 0, 1 and 8 select, leaves that column at its
            // default in the rows it loads.
            tableMapping.ColumnMappings.Add("art_id", "art_id");
            tableMapping.ColumnMappings.Add("art_libelle", "art_libelle");
            tableMapping.ColumnMappings.Add("art_pruht", "art_pruht");
            tableMapping.ColumnMappings.Add("art_puvttc", "art_puvttc");
            // taille_libelle and coul_libelle are filled only by queries that join taille and
            // couleur. Queries 2, 3, 5 and 6 do not select them.
            tableMapping.ColumnMappings.Add("taille_libelle", "taille_libelle");
            tableMapping.ColumnMappings.Add("coul_libelle", "coul_libelle");
            // sa_qte carries a different figure depending on the query. It is the stored quantity
            // in queries 0, 1 and 8, a stock-minus-sales figure in queries 2, 3, 4 and 9 to 15, a
            // constant 0 in queries 5 and 6, and null in query 7.
            tableMapping.ColumnMappings.Add("sa_qte", "sa_qte");
            // In queries 0, 1, 2, 8 and 13, ra_ref and ra_id come from the stock row's reference.
            // In the property-based queries they come from the clothing or furniture property. For
            // other types in those queries, ra_ref is the reference with the lowest ra_id and
            // ra_id is null.
            tableMapping.ColumnMappings.Add("ra_ref", "ra_ref");
            tableMapping.ColumnMappings.Add("art_code_gestion", "art_code_gestion");
            tableMapping.ColumnMappings.Add("art_type", "art_type");
            tableMapping.ColumnMappings.Add("art_valeur_stk", "art_valeur_stk");
            // Query 5 keeps only articles whose art_actif is 'O', and query 15 drops those marked
            // 'N'. Every other query returns articles whatever this value is.
            tableMapping.ColumnMappings.Add("art_actif", "art_actif");
            tableMapping.ColumnMappings.Add("art_coeff_port", "art_coeff_port");
            tableMapping.ColumnMappings.Add("art_puaht", "art_puaht");
            // Query 3 selects neither art_tva nor art_famille, so its rows leave both at their
            // defaults.
            tableMapping.ColumnMappings.Add("art_tva", "art_tva");
            tableMapping.ColumnMappings.Add("art_famille", "art_famille");
            // sa_stock is selected only by queries 0, 1, 8 and 11. Rows from the other queries
            // carry no stock number.
            tableMapping.ColumnMappings.Add("sa_stock", "sa_stock");
            tableMapping.ColumnMappings.Add("ra_id", "ra_id");
            tableMapping.ColumnMappings.Add("art_controler", "art_controler");
            // This mapping is the only configuration the adapter keeps. Everything specific to a
            // query lives in the command array.
            this._adapter.TableMappings.Add(tableMapping);
        }

        /// <summary>
        /// Creates the shared connection without opening it. The connection string is copied from
        /// the gestion_commercialeConnectionString setting at this moment, so a later change to
        /// that setting does not reach an instance that already has its connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BraleZo.GestionCommerciale.Properties.Settings.Default.gestion_commercialeConnectionString;
        }

        /// <summary>
        /// Builds all sixteen text commands at once, each bound to the current value of the
        /// Connection property. The queries differ in their filters and in how the label and sa_qte
        /// are computed. All of them return columns named after the table's columns, so the same
        /// table can receive any of them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitCommandCollection() {
            // The size must cover the highest index used by the methods below, which is 15. A new
            // query appended here needs both a larger array and its own method pair.
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[16];

            // Query 0: every article with each of its stock rows. The LEFT JOIN keeps articles
            // with no stock row, leaving their stock and reference columns null. The reference
            // must match both the article and the stock row's sa_ref, and size and colour come
            // through prop_vetement for that reference. An article with three stock rows yields
            // three rows. Rows are sorted by label, then size, then colour. The label is the raw
            // art_libelle, and sa_qte is the stored quantity with no sales deducted.
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[0])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[0])).CommandText = "SELECT     article.art_id, article.art_libelle, article.art_pruht, article.art" +
                "_puvttc, article.art_tva, taille.taille_libelle, couleur.coul_libelle, article.a" +
                "rt_famille, \r\n                      article.art_code_gestion, stock_article.sa_" +
                "qte, stock_article.sa_stock, ref_article.ra_id, ref_article.ra_ref, article.art" +
                "_type, article.art_valeur_stk, \r\n                      article.art_actif, arti" +
                "cle.art_coeff_port,art_puaht,art_controler\r\nFROM         article LEFT JOIN\r\n   " +
                "                   stock_article ON stock_article.sa_art = article.art_id LEF" +
                "T OUTER JOIN\r\n                      ref_article ON ref_article.ra_art = article" +
                ".art_id AND stock_article.sa_ref = ref_article.ra_id LEFT OUTER JOIN\r\n         " +
                "             prop_vetement ON prop_vetement.pv_art = article.art_id AND prop_vet" +
                "ement.pv_ref = ref_article.ra_id LEFT OUTER JOIN\r\n                      taille ON" +
                " taille.taille_id = prop_vetement.pv_taille LEFT OUTER JOIN\r\n                    " +
                "  couleur ON couleur.coul_id = prop_vetement.pv_couleur\r\nORDER BY article.art_" +
                "libelle, taille.taille_libelle, couleur.coul_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;

            // Query 1: like query 0, but the INNER JOIN on stock_article drops articles that have
            // no stock row, and the label gains capacity, unit and packaging. The CASE keeps the
            // plain label when art_capacite is null or 0, or when the type is 'C'. Otherwise,
            // label 'Label' with capacity 75, unit 'cl' and packaging 'Pack' becomes 'Label 75 cl
            // Pack', with capacity cast to varchar(7). In SQL Server, the unqualified art_libelle
            // in ORDER BY resolves to the computed alias, so rows sort by the extended label.
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[1])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[1])).CommandText = @"SELECT     article.art_id, CASE WHEN art_capacite IS NULL THEN art_libelle
when art_capacite=0 then art_libelle
when art_type='C' then art_libelle
 ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7)) 
                      + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, article.art_pruht, article.art_code_gestion, article.art_puvttc, article.art_tva, taille.taille_libelle, 
                      couleur.coul_libelle, article.art_famille, article.art_type, article.art_valeur_stk, stock_article.sa_qte, stock_article.sa_stock, ref_article.ra_id, 
                      ref_article.ra_ref, article.art_actif, article.art_coeff_port,art_puaht,art_controler
FROM         article INNER JOIN
                      stock_article ON stock_article.sa_art = article.art_id LEFT OUTER JOIN
                      ref_article ON ref_article.ra_art = article.art_id AND stock_article.sa_ref = ref_article.ra_id LEFT OUTER JOIN
                      prop_vetement ON prop_vetement.pv_art = article.art_id AND prop_vetement.pv_ref = ref_article.ra_id LEFT OUTER JOIN
                      taille ON taille.taille_id = prop_vetement.pv_taille LEFT OUTER JOIN
                      couleur ON couleur.coul_id = prop_vetement.pv_couleur LEFT OUTER JOIN
                      conditionnement ON article.art_conditionnement = conditionnement.cond_id
ORDER BY art_libelle, taille.taille_libelle, couleur.coul_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[1])).CommandType = global::System.Data.CommandType.Text;

            // Query 2: only articles of type 'A' that have stock rows, one row per article and
            // reference after GROUP BY. The caisse join has no condition on the article, so each
            // caisse with a null cais_date_cloture is paired with every row. vente rows are then
            // taken from those caisses for this article. sa_qte is summed stock minus summed
            // sales, or summed stock when no sale matched; with one open caisse, one stock row of
            // 10 and one sale of 3 give 7.
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[2])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[2])).CommandText = "SELECT     article.art_id, \r\n art_libelle, article.art_pruht, " +
                "article.art_code_gestion, article.art_puvttc, article.art_tva, \r\n article.art_f" +
                "amille, article.art_type, CASE WHEN SUM(v_qte) IS NULL THEN SUM(sa_qte) ELSE SUM(" +
                "stock_article.sa_qte) \r\n                      - SUM(v_qte) END AS sa_qte, ref_ar" +
                "ticle.ra_id, ref_article.ra_ref, article.art_actif, article.art_coeff_port,art_" +
                "puaht,art_controler\r\nFROM         article\r\n INNER JOIN\r\n                      sto" +
                "ck_article ON stock_article.sa_art = article.art_id  and art_type=\'A\'\r\nLEFT OUT" +
                "ER JOIN\r\n                      ref_article ON ref_article.ra_art = article.art_i" +
                "d AND stock_article.sa_ref = ref_article.ra_id\r\n LEFT OUTER JOIN\r\n              " +
                "        prop_vetement ON prop_vetement.pv_art = article.art_id AND prop_vetement." +
                "pv_ref = ref_article.ra_id\r\n\r\nLEFT OUTER JOIN\r\n                      caisse ON c" +
                "aisse.cais_date_cloture IS NULL \r\nLEFT OUTER JOIN\r\n                      vente ON " +
                "vente.v_caisse = caisse.cais_id AND vente.v_art = article.art_id\r\nGROUP BY artic" +
                "le.art_id, article.art_libelle,   article.art_pruht, article.art_code_gestion, " +
                "\r\n                      article.art_puvttc, article.art_tva, article.art_famille" +
                ", article.art_type, ref_article.ra_id, ref_article.ra_ref, \r\n                     " +
                " article.art_actif,art_coeff_port,art_puaht,art_controler\r\nORDER BY art_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[2])).CommandType = global::System.Data.CommandType.Text;

            // Query 3: one row per article. V1 totals all stock rows of the article, and V2 totals
            // its sales in caisses whose cais_date_cloture is null. For sa_qte, no sale returns
            // Q1; otherwise art_code_gestion 'N' returns null; otherwise the result is Q1 - Q2, so
            // Q1 12 and Q2 5 give 7. Sales without stock give null, since null minus 5 is null.
            // The label stays plain for types 'C' and 'V', or when capacity is null or 0, or when
            // packaging or unit is null. ra_ref is always null.
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[3])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[3])).CommandText = "SELECT article.art_id, CASE WHEN art_type = \'C\' THEN art_libelle WHEN a" +
                "rt_type = \'V\' THEN art_libelle WHEN art_capacite IS NULL THEN art_libelle WHEN a" +
                "rt_capacite = 0 THEN art_libelle WHEN art_conditionnement IS NULL THEN art_libell" +
                "e WHEN art_unite IS NULL THEN art_libelle ELSE article.art_libelle + \' \' + CAST(" +
                "art_capacite AS varchar(7)) + \' \' + art_unite + \' \' + cond_libelle END AS art_" +
                "libelle, article.art_pruht, article.art_code_gestion, article.art_puvttc, articl" +
                "e.art_type, NULL AS ra_ref, CASE WHEN Q2 IS NULL THEN Q1 WHEN art_code_gestion = " +
                "\'N\' THEN NULL ELSE V1.Q1 - V2.Q2 END AS sa_qte, article.art_actif, article.art_c" +
                "oeff_port, article.art_controler FROM article LEFT OUTER JOIN conditionnement ON" +
                " article.art_conditionnement = conditionnement.cond_id LEFT OUTER JOIN (SELECT SU" +
                "M(sa_qte) AS Q1, sa_art FROM stock_article GROUP BY sa_art) AS V1 ON V1.sa_art = " +
                "article.art_id LEFT OUTER JOIN (SELECT SUM(v_qte) AS Q2, v_art FROM vente WHERE (" +
                "v_caisse IN (SELECT cais_id FROM caisse WHERE (cais_date_cloture IS NULL))) GROUP" +
                " BY v_art) AS V2 ON V2.v_art = article.art_id ORDER BY art_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[3])).CommandType = global::System.Data.CommandType.Text;

            // Query 4 takes @famille as smallint. The label depends on type: 'C' keeps the plain
            // label, 'V' adds colour and size from prop_vetement, 'B' adds the prop_meuble colour,
            // and other types follow the capacity rule of query 3. A 'V' or 'B' article yields one
            // row per property row. V1 and V2 total stock and open-caisse sales per article and
            // reference. Each total must match whichever of pv_ref and pm_ref is present; with
            // neither present, every reference's totals join. sa_qte follows query 3's rule.
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[4])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[4])).CommandText = @"SELECT     article.art_id, CASE

when art_type='C' then art_libelle
when art_type='V' then art_libelle+' '+coul_vet.coul_libelle+' '+taille_libelle
when art_type='B' then art_libelle+' '+coul_meuble.coul_libelle
 WHEN art_capacite IS NULL  THEN art_libelle 
WHEN art_capacite = 0 THEN art_libelle
WHEN art_conditionnement is null then art_libelle
WHEN art_unite is null then art_libelle
 ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7)) 
                      + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle,
 article.art_pruht, article.art_code_gestion, article.art_puvttc, article.art_tva, article.art_famille, 
                      article.art_type, 
case when art_type='V' then pv_ref 
when art_type='B' then pm_ref
 else null end as ra_id,
case
 when art_type='V' then ref_vet.ra_ref 
when art_type='B' then  ref_meuble.ra_ref
else 
(select ra_ref from ref_article where ra_art=art_id and ra_id in (select min(ra_id) from ref_article
where ra_art=art_id))
 end as ra_ref,
CASE WHEN Q2 IS NULL THEN Q1 WHEN art_code_gestion = 'N' THEN NULL ELSE V1.Q1 - V2.Q2 END AS sa_qte, 
article.art_actif, article.art_coeff_port,


coul_vet.coul_libelle,taille_libelle,art_puaht,art_controler
FROM         article 


 LEFT OUTER JOIN
                      conditionnement ON article.art_conditionnement = conditionnement.cond_id 

LEFT OUTER JOIN
                      prop_vetement ON prop_vetement.pv_art = article.art_id 
left outer join ref_article as ref_vet on ref_vet.ra_art=art_id and pv_ref=ref_vet.ra_id
 LEFT OUTER JOIN
                      taille ON taille.taille_id = prop_vetement.pv_taille
 LEFT OUTER JOIN
                      couleur as coul_vet ON coul_vet.coul_id = prop_vetement.pv_couleur

left outer join prop_meuble on pm_art=art_id
left outer join ref_article as ref_meuble on ref_meuble.ra_art=art_id and pm_ref=ref_meuble.ra_id
left outer join couleur as coul_meuble on pm_couleur= coul_meuble.coul_id

LEFT OUTER JOIN

(SELECT     SUM(sa_qte) AS Q1, sa_art,sa_ref
                            FROM          stock_article
                            GROUP BY sa_art,sa_ref) AS V1 ON V1.sa_art = article.art_id  
and  ( V1.sa_ref= prop_vetement.pv_ref or pv_ref is null)
and (V1.sa_ref=prop_meuble.pm_ref or pm_ref is null)

LEFT OUTER JOIN
                          (SELECT     SUM(v_qte) AS Q2, v_art,v_ref
                            FROM          vente
                            WHERE      (v_caisse IN
                                                       (SELECT     cais_id
                                                         FROM          caisse
                                                         WHERE      (cais_date_cloture IS NULL)))
                            GROUP BY v_art,v_ref) AS V2 ON V2.v_art = article.art_id
and (V2.v_ref=pv_ref or pv_ref is null)
and(V2.v_ref=pm_ref or pm_ref is null)
where art_famille=@famille
ORDER BY art_libelle 
";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[4])).CommandType = global::System.Data.CommandType.Text;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[4])).Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@famille", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, 0, 0, "art_famille", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));

            // Query 5: articles with art_actif 'O' whose art_famille matches a famille row and
            // that are of type 'R', have art_code_gestion 'N', or appear in article_vendable. Each
            // row has sa_qte fixed at 0, a null ra_id and the ra_ref with the lowest ra_id. Two
            // extra columns outside the table mapping, Famille and Sous-famille, come from famille
            // and the optional sous_famille. An article linked to two sous_famille rows appears
            // twice. The label is the raw art_libelle.
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[5])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[5])).CommandText = @"SELECT     article.art_id,  art_libelle,
 article.art_pruht, article.art_code_gestion, article.art_puvttc, article.art_tva, article.art_famille, 
                      article.art_type, 
null as ra_id,
 (select ra_ref from ref_article where ra_art=art_id and ra_id in (select min(ra_id) from ref_article
where ra_art=art_id))
 as ra_ref,
0 AS sa_qte, 
article.art_actif, article.art_coeff_port
,art_puaht,art_controler,fam_libelle as Famille , soufam_libelle as 'Sous-famille'
FROM         article
join famille on art_famille=fam_id and  (art_type='R' or art_code_gestion='N' or art_id in (select av_article from article_vendable  ) )  and art_actif='O'
left join article_sous_famille on asf_art=art_id
left join sous_famille on asf_sous_fam=soufam_id



ORDER BY art_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[5])).CommandType = global::System.Data.CommandType.Text;

            // Query 6: articles of a famille whose type is not 'R' and that are not listed in
            // article_vendable, with no art_actif or art_code_gestion test. A null art_type makes
            // art_type<>'R' unknown, so those articles are excluded. If article_vendable holds a
            // null av_article, NOT IN matches nothing and the query returns no rows. The columns
            // match query 5, including Famille, Sous-famille and sa_qte fixed at 0.
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[6])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[6])).CommandText = @"SELECT     article.art_id,  art_libelle,
 article.art_pruht, article.art_code_gestion, article.art_puvttc, article.art_tva, article.art_famille, 
                      article.art_type, 
null as ra_id,
 (select ra_ref from ref_article where ra_art=art_id and ra_id in (select min(ra_id) from ref_article
where ra_art=art_id))
 as ra_ref,
0 AS sa_qte, 
article.art_actif, article.art_coeff_port
,art_puaht,art_controler,fam_libelle as Famille , soufam_libelle as 'Sous-famille'
FROM         article
join famille on art_famille=fam_id and  art_type<>'R' and art_id not  in (select av_article from article_vendable   ) 
left join article_sous_famille on asf_art=art_id
left join sous_famille on asf_sous_fam=soufam_id



ORDER BY art_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[6])).CommandType = global::System.Data.CommandType.Text;

            // Query 7 takes @menu as int and @rubrique as smallint. It returns the articles linked
            // to that menu and rubrique in article_rub_menu whose famille has a non-null
            // fam_poste_produit. The art_puvttc column carries arm_surcout from the menu link
            // instead of the article price. sa_qte is always null because no stock or sales are
            // joined. Labels, ra_id and ra_ref follow query 4's type rules, except that the
            // capacity branch does not test art_unite. An article linked twice to the same menu
            // and rubrique appears twice.
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[7])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[7])).CommandText = @"SELECT     article.art_id, CASE

when art_type='C' then art_libelle
when art_type='V' then art_libelle+' '+coul_vet.coul_libelle+' '+taille_libelle
when art_type='B' then art_libelle+' '+coul_meuble.coul_libelle
 WHEN art_capacite IS NULL  THEN art_libelle 
WHEN art_capacite = 0 THEN art_libelle
WHEN art_conditionnement is null then art_libelle
 ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7)) 
                      + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle,
 article.art_pruht, article.art_code_gestion, arm_surcout as art_puvttc, article.art_tva, article.art_famille, 
                      article.art_type, 
case when art_type='V' then pv_ref 
when art_type='B' then pm_ref
 else
null
 end as ra_id,
case
 when art_type='V' then ref_vet.ra_ref 
when art_type='B' then  ref_meuble.ra_ref
else 
(select ra_ref from ref_article where ra_art=art_id and ra_id in (select min(ra_id) from ref_article
where ra_art=art_id))
 end as ra_ref,
null AS sa_qte, 
article.art_actif, article.art_coeff_port,


coul_vet.coul_libelle,taille_libelle,art_puaht,art_controler
FROM         article
join famille on art_famille=fam_id and fam_poste_produit is not null 

join article_rub_menu on arm_article=art_id and arm_menu=@menu and arm_rubrique=@rubrique

 LEFT OUTER JOIN
                      conditionnement ON article.art_conditionnement = conditionnement.cond_id 

LEFT OUTER JOIN
                      prop_vetement ON prop_vetement.pv_art = article.art_id 
left outer join ref_article as ref_vet on ref_vet.ra_art=art_id and pv_ref=ref_vet.ra_id
 LEFT OUTER JOIN
                      taille ON taille.taille_id = prop_vetement.pv_taille
 LEFT OUTER JOIN
                      couleur as coul_vet ON coul_vet.coul_id = prop_vetement.pv_couleur

left outer join prop_meuble on pm_art=art_id
left outer join ref_article as ref_meuble on ref_meuble.ra_art=art_id and pm_ref=ref_meuble.ra_id
left outer join couleur as coul_meuble on pm_couleur= coul_meuble.coul_id


ORDER BY art_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[7])).CommandType = global::System.Data.CommandType.Text;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[7])).Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@menu", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "arm_menu", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[7])).Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@rubrique", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, 0, 0, "arm_rubrique", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));

            // Query 8 takes @stock as tinyint and returns the stock rows whose sa_stock equals it,
            // joined as in query 0 plus packaging for the label. The WHERE on sa_stock discards
            // rows where the LEFT JOIN found no stock row, so only articles with a row in that
            // stock appear, one row per matching stock row. sa_qte is the stored quantity. Labels
            // follow the 'C', 'V' and capacity rules, with 'V' adding colour and size.
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[8])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[8])).CommandText = "SELECT     article.art_id,\r\nCASE\r\n\r\nwhen art_type=\'C\' then art_libelle\r\nwhen a" +
                "rt_type=\'V\' then art_libelle+\' \'+couleur.coul_libelle+\' \'+taille_libelle\r\n WHEN" +
                " art_capacite IS NULL  THEN art_libelle \r\nWHEN art_capacite = 0 THEN art_libelle" +
                "\r\nWhen art_conditionnement is null then art_libelle\r\n ELSE article.art_libelle +" +
                " \' \' + CAST(art_capacite AS varchar(7)) \r\n                      + \' \' + art_unit" +
                "e + \' \' + cond_libelle END AS art_libelle,\r\n article.art_pruht, article.art_puvt" +
                "tc, article.art_tva, taille.taille_libelle, couleur.coul_libelle, article.art_fam" +
                "ille, \r\n                      article.art_code_gestion, stock_article.sa_qte, stock" +
                "_article.sa_stock, ref_article.ra_id, ref_article.ra_ref, article.art_type, arti" +
                "cle.art_valeur_stk, \r\n                      article.art_actif, article.art_coeff" +
                "_port,art_puaht,art_controler\r\nFROM         article LEFT JOIN\r\n                 " +
                "     stock_article ON stock_article.sa_art = article.art_id LEFT OUTER JOIN\r\n    " +
                "                  ref_article ON ref_article.ra_art = article.art_id AND stock_a" +
                "rticle.sa_ref = ref_article.ra_id LEFT OUTER JOIN\r\n                      prop_veteme" +
                "nt ON prop_vetement.pv_art = article.art_id AND prop_vetement.pv_ref = ref_articl" +
                "e.ra_id\r\n LEFT OUTER JOIN\r\n                      taille ON taille.taille_id = prop" +
                "_vetement.pv_taille\r\n LEFT OUTER JOIN\r\n                      couleur ON couleur.co" +
                "ul_id = prop_vetement.pv_couleur\r\nleft join conditionnement on cond_id=art_cond" +
                "itionnement\r\nwhere sa_stock=@stock\r\nORDER BY article.art_libelle, taille.taille" +
                "_libelle, couleur.coul_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[8])).CommandType = global::System.Data.CommandType.Text;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[8])).Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@stock", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, 0, 0, "sa_stock", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));

            // Query 9: the result of query 10, with one change to art_type. It becomes 'z' when
            // the article's family is listed in famille_exclue_recherche_vente and its longest
            // ra_ref has at least 8 characters. A longest reference of 7 characters, or no
            // reference at all, keeps the stored type. The later CASEs that pick ra_id and ra_ref
            // still read the stored article.art_type, since a SELECT alias is not visible within
            // the same SELECT list.
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[9])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[9])).CommandText = "SELECT     article.art_id, CASE\r\n\r\nwhen art_type=\'C\' then art_libelle\r\nwhen a" +
                "rt_type=\'V\' then art_libelle+\' \'+coul_vet.coul_libelle+\' \'+taille_libelle\r\nwhen" +
                " art_type=\'B\' then art_libelle+\' \'+coul_meuble.coul_libelle\r\n WHEN art_capacit" +
                "e IS NULL  THEN art_libelle \r\nWHEN art_capacite = 0 THEN art_libelle\r\nWhen art" +
                "_conditionnement is null then art_libelle\r\n ELSE article.art_libelle + \' \' + CAS" +
                "T(art_capacite AS varchar(7)) \r\n                      + \' \' + art_unite + \' \' + " +
                "cond_libelle END AS art_libelle,\r\n article.art_pruht, article.art_code_gestion, " +
                "article.art_puvttc, article.art_tva, article.art_famille, \r\n\r\n case when  art_fa" +
                "mille  in (select ferv_fam from famille_exclue_recherche_vente) \r\nand  (select ma" +
                "x(len(ra_ref)) from ref_article where ra_art=art_id)>=8\r\n then \'z\'\r\n           " +
                "       else    article.art_type end as art_type, \r\ncase when art_type=\'V\' then pv_ref \r\nwhen art_type=\'B\' th" +
                "en pm_ref\r\n else \r\nnull\r\n end as ra_id,\r\ncase\r\n when art_type=\'V\' then ref_vet.ra" +
                "_ref \r\nwhen art_type=\'B\' then  ref_meuble.ra_ref\r\nelse (select ra_ref from ref" +
                "_article where ra_art=art_id and ra_id in (select min(ra_id) from ref_article\r\nw" +
                "here ra_art=art_id))\r\n end as ra_ref,\r\nCASE WHEN Q2 IS NULL THEN Q1 WHEN art_co" +
                "de_gestion = \'N\' THEN NULL ELSE V1.Q1 - V2.Q2 END AS sa_qte, \r\narticle.art_acti" +
                "f, article.art_coeff_port,\r\n\r\n\r\ncoul_vet.coul_libelle,taille_libelle,art_puaht,a" +
                "rt_controler\r\nFROM         article\r\njoin famille on art_famille=fam_id and fam_" +
                "poste_produit is not null \r\n\r\n\r\n LEFT OUTER JOIN\r\n                      conditi" +
                "onnement ON article.art_conditionnement = conditionnement.cond_id \r\n\r\nLEFT OUTER JOIN" +
                "\r\n                      prop_vetement ON prop_vetement.pv_art = article.art_id \r" +
                "\nleft outer join ref_article as ref_vet on ref_vet.ra_art=art_id and pv_ref=ref_ve" +
                "t.ra_id\r\n LEFT OUTER JOIN\r\n                      taille ON taille.taille_id = prop" +
                "_vetement.pv_taille\r\n LEFT OUTER JOIN\r\n                      couleur as coul_vet O" +
                "N coul_vet.coul_id = prop_vetement.pv_couleur\r\n\r\nleft outer join prop_meuble on " +
                "pm_art=art_id\r\nleft outer join ref_article as ref_meuble on ref_meuble.ra_art=art" +
                "_id and pm_ref=ref_meuble.ra_id\r\nleft outer join couleur as coul_meuble on pm_co" +
                "uleur= coul_meuble.coul_id\r\n\r\nLEFT OUTER JOIN\r\n\r\n(SELECT    case when  SUM(sa_qte" +
                ") is null then 0 else sum(sa_qte) end  AS Q1, sa_art,sa_ref\r\n                     " +
                "       FROM          stock_article\r\n                            GROUP BY sa_art," +
                "sa_ref) AS V1 ON V1.sa_art = article.art_id  \r\nand  ( V1.sa_ref= prop_vetement.pv" +
                "_ref or pv_ref is null)\r\nand (V1.sa_ref=prop_meuble.pm_ref or pm_ref is null)\r\n\r" +
                "\nLEFT OUTER JOIN\r\n                          (SELECT    case when sum(v_qte) is null the" +
                "n 0 else  SUM(v_qte) end  AS Q2, v_art,v_ref\r\n                            FROM   " +
                "       vente\r\n                            WHERE      (v_caisse IN\r\n             " +
                "                                          (SELECT     cais_id\r\n                    " +
                "                                     FROM          caisse\r\n                      " +
                "                                   WHERE      (cais_date_cloture IS NULL)))\r\n    " +
                "                        GROUP BY v_art,v_ref) AS V2 ON V2.v_art = article.art_id\r\na" +
                "nd (V2.v_ref=pv_ref or pv_ref is null)\r\nand(V2.v_ref=pm_ref or pm_ref is null)\r\nORD" +
                "ER BY art_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[9])).CommandType = global::System.Data.CommandType.Text;

            // Query 10: articles whose famille has a non-null fam_poste_produit, one row per
            // clothing or furniture property row, labelled and referenced as in query 4 but with
            // no family parameter. V1 and V2 sums are turned to 0 when null, so Q2 is null only
            // when no sales group matched. For sa_qte, no match returns Q1; otherwise
            // art_code_gestion 'N' returns null; otherwise the result is Q1 - Q2, so Q1 20 and Q2
            // 4 give 16. An article with no stock row gets null.
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[10])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[10])).CommandText = "SELECT     article.art_id, CASE\r\n\r\nwhen art_type=\'C\' then art_libelle\r\nwhen a" +
                "rt_type=\'V\' then art_libelle+\' \'+coul_vet.coul_libelle+\' \'+taille_libelle\r\nwhen" +
                " art_type=\'B\' then art_libelle+\' \'+coul_meuble.coul_libelle\r\n WHEN art_capacit" +
                "e IS NULL  THEN art_libelle \r\nWHEN art_capacite = 0 THEN art_libelle\r\nWhen art" +
                "_conditionnement is null then art_libelle\r\n ELSE article.art_libelle + \' \' + CAS" +
                "T(art_capacite AS varchar(7)) \r\n                      + \' \' + art_unite + \' \' + " +
                "cond_libelle END AS art_libelle,\r\n article.art_pruht, article.art_code_gestion, " +
                "article.art_puvttc, article.art_tva, article.art_famille, \r\n                     " +
                " article.art_type, \r\ncase when art_type=\'V\' then pv_ref \r\nwhen art_type=\'B\' th" +
                "en pm_ref\r\n else \r\nnull\r\n end as ra_id,\r\ncase\r\n when art_type=\'V\' then ref_vet.ra" +
                "_ref \r\nwhen art_type=\'B\' then  ref_meuble.ra_ref\r\nelse (select ra_ref from ref" +
                "_article where ra_art=art_id and ra_id in (select min(ra_id) from ref_article\r\nw" +
                "here ra_art=art_id))\r\n end as ra_ref,\r\nCASE WHEN Q2 IS NULL THEN Q1 WHEN art_co" +
                "de_gestion = \'N\' THEN NULL ELSE V1.Q1 - V2.Q2 END AS sa_qte, \r\narticle.art_acti" +
                "f, article.art_coeff_port,\r\n\r\n\r\ncoul_vet.coul_libelle,taille_libelle,art_puaht,a" +
                "rt_controler\r\nFROM         article\r\njoin famille on art_famille=fam_id and fam_" +
                "poste_produit is not null \r\n\r\n\r\n LEFT OUTER JOIN\r\n                      conditi" +
                "onnement ON article.art_conditionnement = conditionnement.cond_id \r\n\r\nLEFT OUTER JOIN" +
                "\r\n                      prop_vetement ON prop_vetement.pv_art = article.art_id \r" +
                "\nleft outer join ref_article as ref_vet on ref_vet.ra_art=art_id and pv_ref=ref_ve" +
                "t.ra_id\r\n LEFT OUTER JOIN\r\n                      taille ON taille.taille_id = prop" +
                "_vetement.pv_taille\r\n LEFT OUTER JOIN\r\n                      couleur as coul_vet ON" +
                " coul_vet.coul_id = prop_vetement.pv_couleur\r\n\r\nleft outer join prop_meuble on p" +
                "m_art=art_id\r\nleft outer join ref_article as ref_meuble on ref_meuble.ra_art=art_" +
                "id and pm_ref=ref_meuble.ra_id\r\nleft outer join couleur as coul_meuble on pm_cou" +
                "leur= coul_meuble.coul_id\r\n\r\nLEFT OUTER JOIN\r\n\r\n(SELECT    case when  SUM(sa_qte)" +
                " is null then 0 else sum(sa_qte) end  AS Q1, sa_art,sa_ref\r\n                      " +
                "      FROM          stock_article\r\n                            GROUP BY sa_art,s" +
                "a_ref) AS V1 ON V1.sa_art = article.art_id  \r\nand  ( V1.sa_ref= prop_vetement.pv_r" +
                "ef or pv_ref is null)\r\nand (V1.sa_ref=prop_meuble.pm_ref or pm_ref is null)\r\n\r\nL" +
                "EFT OUTER JOIN\r\n                          (SELECT    case when sum(v_qte) is null the" +
                "n 0 else  SUM(v_qte) end  AS Q2, v_art,v_ref\r\n                            FROM   " +
                "       vente\r\n                            WHERE      (v_caisse IN\r\n             " +
                "                                          (SELECT     cais_id\r\n                    " +
                "                                     FROM          caisse\r\n                      " +
                "                                   WHERE      (cais_date_cloture IS NULL)))\r\n    " +
                "                        GROUP BY v_art,v_ref) AS V2 ON V2.v_art = article.art_id\r\na" +
                "nd (V2.v_ref=pv_ref or pv_ref is null)\r\nand(V2.v_ref=pm_ref or pm_ref is null)\r\nORD" +
                "ER BY art_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[10])).CommandType = global::System.Data.CommandType.Text;

            // Query 11: like query 10, but V1 is not grouped, so each stock row gives its own
            // output row and carries its sa_stock. Sales are grouped by article, reference and
            // round(v_sous_caisse/100,0). A sales group joins a stock row only when that value
            // equals the ag_id of the agence whose ag_stock_vente is the row's sa_stock. The
            // agence lookup is a scalar subquery: if two agence rows share an ag_stock_vente, SQL
            // Server raises an error for the whole query. If none matches, the sales do not join
            // and sa_qte is the stock row's quantity.
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[11])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[11])).CommandText = "\r\nSELECT     article.art_id, CASE\r\n\r\nwhen art_type=\'C\' then art_libelle\r\nwhen ar" +
                "t_type=\'V\' then art_libelle+\' \'+coul_vet.coul_libelle+\' \'+taille_libelle\r\nwhen a" +
                "rt_type=\'B\' then art_libelle+\' \'+coul_meuble.coul_libelle\r\n WHEN art_capacite IS" +
                " NULL  THEN art_libelle \r\nWHEN art_capacite = 0 THEN art_libelle\r\nWhen art_cond" +
                "itionnement is null then art_libelle\r\n ELSE article.art_libelle + \' \' + CAST(art" +
                "_capacite AS varchar(7)) \r\n                      + \' \' + art_unite + \' \' + cond_" +
                "libelle END AS art_libelle,\r\n article.art_pruht, article.art_code_gestion, artic" +
                "le.art_puvttc, article.art_tva, article.art_famille, \r\n                      arti" +
                "cle.art_type, \r\ncase when art_type=\'V\' then pv_ref \r\nwhen art_type=\'B\' then pm_" +
                "ref\r\n else null end as ra_id,\r\ncase\r\n when art_type=\'V\' then ref_vet.ra_ref " +
                "\r\nwhen art_type=\'B\' then  ref_meuble.ra_ref\r\nelse (select ra_ref from ref_artic" +
                "le where ra_art=art_id and ra_id in (select min(ra_id) from ref_article\r\nwhere ra" +
                "_art=art_id))\r\n end as ra_ref,\r\nCASE WHEN Q2 IS NULL THEN Q1 WHEN art_code_gesti" +
                "on = \'N\' THEN NULL ELSE V1.Q1 - V2.Q2 END AS sa_qte, \r\narticle.art_actif, articl" +
                "e.art_coeff_port,\r\n\r\n\r\ncoul_vet.coul_libelle,taille_libelle,art_puaht,V1.sa_stock,art_contro" +
                "ler\r\nFROM         article\r\njoin famille on art_famille=fam_id and fam_poste_produit is not null \r\n\r\n\r\n LEFT OUTER JOIN\r\n                      conditio" +
                "nnement ON article.art_conditionnement = conditionnement.cond_id \r\n\r\nLEFT OUTER JOIN\r" +
                "\n                      prop_vetement ON prop_vetement.pv_art = article.art_id \r\nl" +
                "eft outer join ref_article as ref_vet on ref_vet.ra_art=art_id and pv_ref=ref_vet." +
                "ra_id\r\n LEFT OUTER JOIN\r\n                      taille ON taille.taille_id = prop_" +
                "vetement.pv_taille\r\n LEFT OUTER JOIN\r\n                      couleur as coul_vet O" +
                "N coul_vet.coul_id = prop_vetement.pv_couleur\r\n\r\nleft outer join prop_meuble on " +
                "pm_art=art_id\r\nleft outer join ref_article as ref_meuble on ref_meuble.ra_art=art" +
                "_id and pm_ref=ref_meuble.ra_id\r\nleft outer join couleur as coul_meuble on pm_co" +
                "uleur= coul_meuble.coul_id\r\n\r\nLEFT OUTER JOIN\r\n\r\n(SELECT    sa_qte  AS Q1, sa_ar" +
                "t,sa_ref,sa_stock\r\n                            FROM          stock_article\r\n      " +
                "                      ) AS V1 ON V1.sa_art = article.art_id  \r\nand  ( V1.sa_ref=" +
                " prop_vetement.pv_ref or pv_ref is null)\r\nand (V1.sa_ref=prop_meuble.pm_ref or pm" +
                "_ref is null)\r\n\r\nLEFT OUTER JOIN\r\n                          (SELECT    case when sum" +
                "(v_qte) is null then 0 else  SUM(v_qte) end  AS Q2, v_art,v_ref,round(v_sous_cais" +
                "se/100,0) as vsc\r\n                            FROM          vente\r\n                " +
                "            WHERE      (\r\n\r\n                                                      \r" +
                "\n                                       v_caisse IN\r\n                              " +
                "                         (SELECT     cais_id\r\n                                     " +
                "                    FROM          caisse\r\n                                        " +
                "                 WHERE      (cais_date_cloture IS NULL)))\r\n                          " +
                "  GROUP BY v_art,v_ref,round(v_sous_caisse/100,0) ) AS V2 ON \r\nV2.v_art = article." +
                "art_id \r\nand vsc=(select ag_id from agence where ag_stock_vente=V1.sa_stock) \r\nan" +
                "d (V2.v_ref=pv_ref or pv_ref is null)\r\nand(V2.v_ref=pm_ref or pm_ref is null)\r\nORD" +
                "ER BY art_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[11])).CommandType = global::System.Data.CommandType.Text;

            // Query 12: query 10 with V1 restricted to rows of stock 1, so sa_qte is stock 1's
            // quantity minus all open-caisse sales of that article and reference. Sales are not
            // filtered by stock or agence. An article with no row in stock 1 gets a null Q1, and
            // so a null sa_qte whether or not a sale matched.
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[12])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[12])).CommandText = "SELECT     article.art_id, CASE\r\n\r\nwhen art_type=\'C\' then art_libelle\r\nwhen a" +
                "rt_type=\'V\' then art_libelle+\' \'+coul_vet.coul_libelle+\' \'+taille_libelle\r\nwhen" +
                " art_type=\'B\' then art_libelle+\' \'+coul_meuble.coul_libelle\r\n WHEN art_capacit" +
                "e IS NULL  THEN art_libelle \r\nWHEN art_capacite = 0 THEN art_libelle\r\nWhen art" +
                "_conditionnement is null then art_libelle\r\n ELSE article.art_libelle + \' \' + CAS" +
                "T(art_capacite AS varchar(7)) \r\n                      + \' \' + art_unite + \' \' + " +
                "cond_libelle END AS art_libelle,\r\n article.art_pruht, article.art_code_gestion, " +
                "article.art_puvttc, article.art_tva, article.art_famille, \r\n                     " +
                " article.art_type, \r\ncase when art_type=\'V\' then pv_ref \r\nwhen art_type=\'B\' th" +
                "en pm_ref\r\n else null end as ra_id,\r\ncase\r\n when art_type=\'V\' then ref_vet.ra" +
                "_ref \r\nwhen art_type=\'B\' then  ref_meuble.ra_ref\r\nelse \r\n(select ra_ref from " +
                "ref_article where ra_art=art_id and ra_id in (select min(ra_id) from ref_article\r" +
                "\nwhere ra_art=art_id))\r\n end as ra_ref,\r\nCASE WHEN Q2 IS NULL THEN Q1 WHEN art_" +
                "code_gestion = \'N\' THEN NULL ELSE V1.Q1 - V2.Q2 END AS sa_qte, \r\narticle.art_acti" +
                "f, article.art_coeff_port,\r\n\r\n\r\ncoul_vet.coul_libelle,taille_libelle,art_puaht,a" +
                "rt_controler\r\nFROM         article\r\njoin famille on art_famille=fam_id and fam_" +
                "poste_produit is not null \r\n\r\n\r\n LEFT OUTER JOIN\r\n                      conditi" +
                "onnement ON article.art_conditionnement = conditionnement.cond_id \r\n\r\nLEFT OUTER JOIN" +
                "\r\n                      prop_vetement ON prop_vetement.pv_art = article.art_id \r" +
                "\nleft outer join ref_article as ref_vet on ref_vet.ra_art=art_id and pv_ref=ref_ve" +
                "t.ra_id\r\n LEFT OUTER JOIN\r\n                      taille ON taille.taille_id = prop" +
                "_vetement.pv_taille\r\n LEFT OUTER JOIN\r\n                      couleur as coul_vet ON" +
                " coul_vet.coul_id = prop_vetement.pv_couleur\r\n\r\nleft outer join prop_meuble on p" +
                "m_art=art_id\r\nleft outer join ref_article as ref_meuble on ref_meuble.ra_art=art_" +
                "id and pm_ref=ref_meuble.ra_id\r\nleft outer join couleur as coul_meuble on pm_cou" +
                "leur= coul_meuble.coul_id\r\n\r\nLEFT OUTER JOIN\r\n\r\n(SELECT    case when  SUM(sa_qte)" +
                " is null then 0 else sum(sa_qte) end  AS Q1, sa_art,sa_ref\r\n                      " +
                "      FROM          stock_article where sa_stock=1\r\n                            G" +
                "ROUP BY sa_art,sa_ref) AS V1 ON V1.sa_art = article.art_id  \r\nand  ( V1.sa_ref= pr" +
                "op_vetement.pv_ref or pv_ref is null)\r\nand (V1.sa_ref=prop_meuble.pm_ref or pm_re" +
                "f is null)\r\n\r\nLEFT OUTER JOIN\r\n                          (SELECT    case when sum(v_q" +
                "te) is null then 0 else  SUM(v_qte) end  AS Q2, v_art,v_ref\r\n                      " +
                "      FROM          vente\r\n                            WHERE      (v_caisse IN\r\n " +
                "                                                      (SELECT     cais_id\r\n         " +
                "                                                FROM          caisse\r\n           " +
                "                                              WHERE      (cais_date_cloture IS NUL" +
                "L)))\r\n                            GROUP BY v_art,v_ref) AS V2 ON V2.v_art = articl" +
                "e.art_id\r\nand (V2.v_ref=pv_ref or pv_ref is null)\r\nand(V2.v_ref=pm_ref or pm_ref" +
                " is null)\r\nORDER BY art_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[12])).CommandType = global::System.Data.CommandType.Text;

            // Query 13: query 2's grouped stock-minus-sales figure extended to every article type.
            // It adds size and colour through the stock row's reference, and uses query 1's
            // capacity label with an added packaging null check. Only articles with a stock row
            // appear, because of the INNER JOIN. GROUP BY lists art_capacite, art_unite,
            // cond_libelle and art_conditionnement because the label CASE reads them outside any
            // aggregate; dropping one from the grouping makes SQL Server reject the query.
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[13])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[13])).CommandText = @"SELECT     article.art_id, 
CASE WHEN art_capacite IS NULL THEN art_libelle
when art_capacite=0 then art_libelle
when art_conditionnement is null then art_libelle
when art_type='C' then art_libelle
 ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7)) 
                      + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, article.art_pruht, article.art_code_gestion, article.art_puvttc, article.art_tva, taille.taille_libelle, 
                      couleur.coul_libelle, article.art_famille, article.art_type, CASE WHEN SUM(v_qte) IS NULL THEN SUM(sa_qte) ELSE SUM(stock_article.sa_qte) 
                      - SUM(v_qte) END AS sa_qte, ref_article.ra_id, ref_article.ra_ref, article.art_actif, article.art_coeff_port,art_puaht,art_controler
FROM         article INNER JOIN
                      stock_article ON stock_article.sa_art = article.art_id LEFT OUTER JOIN
                      ref_article ON ref_article.ra_art = article.art_id AND stock_article.sa_ref = ref_article.ra_id LEFT OUTER JOIN
                      prop_vetement ON prop_vetement.pv_art = article.art_id AND prop_vetement.pv_ref = ref_article.ra_id LEFT OUTER JOIN
                      taille ON taille.taille_id = prop_vetement.pv_taille LEFT OUTER JOIN
                      couleur ON couleur.coul_id = prop_vetement.pv_couleur LEFT OUTER JOIN
                      conditionnement ON article.art_conditionnement = conditionnement.cond_id LEFT OUTER JOIN
                      caisse ON caisse.cais_date_cloture IS NULL LEFT OUTER JOIN
                      vente ON vente.v_caisse = caisse.cais_id AND vente.v_art = article.art_id
GROUP BY article.art_id, article.art_capacite, article.art_libelle, article.art_unite, conditionnement.cond_libelle, article.art_pruht, article.art_code_gestion, 
                      article.art_puvttc, article.art_tva, taille.taille_libelle, couleur.coul_libelle, article.art_famille, article.art_type, ref_article.ra_id, ref_article.ra_ref, 
                      article.art_actif,art_coeff_port,art_puaht,art_conditionnement,art_controler
ORDER BY art_libelle, taille.taille_libelle, couleur.coul_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[13])).CommandType = global::System.Data.CommandType.Text;

            // Query 14: query 4 without the WHERE on art_famille, so articles of every family are
            // returned. V1 and V2 are plain sums here, so a group whose quantities are all null
            // totals null rather than 0, unlike queries 9, 10 and 12. sa_qte follows query 3's
            // rule.
            this._commandCollection[14] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[14])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[14])).CommandText = "SELECT     article.art_id, CASE\r\n\r\nwhen art_type=\'C\' then art_libelle\r\nwhen a" +
                "rt_type=\'V\' then art_libelle+\' \'+coul_vet.coul_libelle+\' \'+taille_libelle\r\nwhen" +
                " art_type=\'B\' then art_libelle+\' \'+coul_meuble.coul_libelle\r\n WHEN art_capacit" +
                "e IS NULL  THEN art_libelle \r\nWHEN art_capacite = 0 THEN art_libelle\r\nWHEN art_" +
                "conditionnement is null then art_libelle\r\nWHEN art_unite is null then art_libell" +
                "e\r\n ELSE article.art_libelle + \' \' + CAST(art_capacite AS varchar(7)) \r\n        " +
                "              + \' \' + art_unite + \' \' + cond_libelle END AS art_libelle,\r\n artic" +
                "le.art_pruht, article.art_code_gestion, article.art_puvttc, article.art_tva, arti" +
                "cle.art_famille, \r\n                      article.art_type, \r\ncase when art_type=\'V" +
                "\' then pv_ref \r\nwhen art_type=\'B\' then pm_ref\r\n else null end as ra_id,\r\ncase" +
                "\r\n when art_type=\'V\' then ref_vet.ra_ref \r\nwhen art_type=\'B\' then  ref_meuble" +
                ".ra_ref\r\nelse \r\n(select ra_ref from ref_article where ra_art=art_id and ra_id i" +
                "n (select min(ra_id) from ref_article\r\nwhere ra_art=art_id))\r\n end as ra_ref,\r" +
                "\nCASE WHEN Q2 IS NULL THEN Q1 WHEN art_code_gestion = \'N\' THEN NULL ELSE V1.Q1 - V" +
                "2.Q2 END AS sa_qte, \r\narticle.art_actif, article.art_coeff_port,\r\n\r\n\r\ncoul_vet.c" +
                "oul_libelle,taille_libelle,art_puaht,art_controler\r\nFROM         article \r\n\r\n\r\n" +
                " LEFT OUTER JOIN\r\n                      conditionnement ON article.art_conditionne" +
                "ment = conditionnement.cond_id \r\n\r\nLEFT OUTER JOIN\r\n                      prop_v" +
                "etement ON prop_vetement.pv_art = article.art_id \r\nleft outer join ref_article as" +
                " ref_vet on ref_vet.ra_art=art_id and pv_ref=ref_vet.ra_id\r\n LEFT OUTER JOIN\r\n  " +
                "                    taille ON taille.taille_id = prop_vetement.pv_taille\r\n LEFT O" +
                "UTER JOIN\r\n                      couleur as coul_vet ON coul_vet.coul_id = prop_ve" +
                "tement.pv_couleur\r\n\r\nleft outer join prop_meuble on pm_art=art_id\r\nleft outer jo" +
                "in ref_article as ref_meuble on ref_meuble.ra_art=art_id and pm_ref=ref_meuble.ra" +
                "_id\r\nleft outer join couleur as coul_meuble on pm_couleur= coul_meuble.coul_id\r\n\r" +
                "\nLEFT OUTER JOIN\r\n\r\n(SELECT     SUM(sa_qte) AS Q1, sa_art,sa_ref\r\n               " +
                "             FROM          stock_article\r\n                            GROUP BY sa_" +
                "art,sa_ref) AS V1 ON V1.sa_art = article.art_id  \r\nand  ( V1.sa_ref= prop_vetement" +
                ".pv_ref or pv_ref is null)\r\nand (V1.sa_ref=prop_meuble.pm_ref or pm_ref is null)\r" +
                "\n\r\nLEFT OUTER JOIN\r\n                          (SELECT     SUM(v_qte) AS Q2, v_art,v" +
                "_ref\r\n                            FROM          vente\r\n                            WH" +
                "ERE      (v_caisse IN\r\n                                                       (SEL" +
                "ECT     cais_id\r\n                                                         FROM     " +
                "     caisse\r\n                                                         WHERE      (c" +
                "ais_date_cloture IS NULL)))\r\n                            GROUP BY v_art,v_ref) AS" +
                " V2 ON V2.v_art = article.art_id\r\nand (V2.v_ref=pv_ref or pv_ref is null)\r\nand(V2" +
                ".v_ref=pm_ref or pm_ref is null)\r\nORDER BY art_libelle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[14])).CommandType = global::System.Data.CommandType.Text;

            // Query 15: query 14 restricted to articles whose art_actif is null or anything other
            // than 'N'. The explicit null test is needed because art_actif<>'N' is unknown for a
            // null value and would drop those articles.
            this._commandCollection[15] = new global::System.Data.SqlClient.SqlCommand();
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[15])).Connection = this.Connection;
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[15])).CommandText = "SELECT     article.art_id, CASE\r\n\r\nwhen art_type=\'C\' then art_libelle\r\nwhen a" +
                "rt_type=\'V\' then art_libelle+\' \'+coul_vet.coul_libelle+\' \'+taille_libelle\r\nwhen" +
                " art_type=\'B\' then art_libelle+\' \'+coul_meuble.coul_libelle\r\n WHEN art_capacit" +
                "e IS NULL  THEN art_libelle \r\nWHEN art_capacite = 0 THEN art_libelle\r\nWHEN art_" +
                "conditionnement is null then art_libelle\r\nWHEN art_unite is null then art_libell" +
                "e\r\n ELSE article.art_libelle + \' \' + CAST(art_capacite AS varchar(7)) \r\n        " +
                "              + \' \' + art_unite + \' \' + cond_libelle END AS art_libelle,\r\n artic" +
                "le.art_pruht, article.art_code_gestion, article.art_puvttc, article.art_tva, arti" +
                "cle.art_famille, \r\n                      article.art_type, \r\ncase when art_type=\'V" +
                "\' then pv_ref \r\nwhen art_type=\'B\' then pm_ref\r\n else null end as ra_id,\r\ncase" +
                "\r\n when art_type=\'V\' then ref_vet.ra_ref \r\nwhen art_type=\'B\' then  ref_meuble" +
                ".ra_ref\r\nelse \r\n(select ra_ref from ref_article where ra_art=art_id and ra_id i" +
                "n (select min(ra_id) from ref_article\r\nwhere ra_art=art_id))\r\n end as ra_ref,\r" +
                "\nCASE WHEN Q2 IS NULL THEN Q1 WHEN art_code_gestion = \'N\' THEN NULL ELSE V1.Q1 - V" +
                "2.Q2 END AS sa_qte, \r\narticle.art_actif, article.art_coeff_port,\r\ncoul_vet.coul_l" +
                "ibelle,taille_libelle,art_puaht,art_controler\r\nFROM         article \r\n\r\n\r\n LEFT " +
                "OUTER JOIN\r\n                      conditionnement ON article.art_conditionnement =" +
                " conditionnement.cond_id \r\n\r\nLEFT OUTER JOIN\r\n                      prop_vetemen" +
                "t ON prop_vetement.pv_art = article.art_id \r\nleft outer join ref_article as ref_" +
                "vet on ref_vet.ra_art=art_id and pv_ref=ref_vet.ra_id\r\n LEFT OUTER JOIN\r\n       " +
                "               taille ON taille.taille_id = prop_vetement.pv_taille\r\n LEFT OUTER J" +
                "OIN\r\n                      couleur as coul_vet ON coul_vet.coul_id = prop_vetement" +
                ".pv_couleur\r\n\r\nleft outer join prop_meuble on pm_art=art_id\r\nleft outer join ref" +
                "_article as ref_meuble on ref_meuble.ra_art=art_id and pm_ref=ref_meuble.ra_id\r\nle" +
                "ft outer join couleur as coul_meuble on pm_couleur= coul_meuble.coul_id\r\n\r\nLEFT O" +
                "UTER JOIN\r\n\r\n(SELECT     SUM(sa_qte) AS Q1, sa_art,sa_ref\r\n                       " +
                "     FROM          stock_article\r\n                            GROUP BY sa_art,sa_ref" +
                ") AS V1 ON V1.sa_art = article.art_id  \r\nand  ( V1.sa_ref= prop_vetement.pv_ref or" +
                " pv_ref is null)\r\nand (V1.sa_ref=prop_meuble.pm_ref or pm_ref is null)\r\n\r\nLEFT OU" +
                "TER JOIN\r\n                          (SELECT     SUM(v_qte) AS Q2, v_art,v_ref\r\n   " +
                "                         FROM          vente\r\n                            WHERE     " +
                " (v_caisse IN\r\n                                                       (SELECT     c" +
                "ais_id\r\n                                                         FROM          cais" +
                "se\r\n                                                         WHERE      (cais_date" +
                "_cloture IS NULL)))\r\n                            GROUP BY v_art,v_ref) AS V2 ON V2." +
                "v_art = article.art_id\r\nand (V2.v_ref=pv_ref or pv_ref is null)\r\nand(V2.v_ref=pm_r" +
                "ef or pm_ref is null)\r\nwhere art_actif is null or art_actif<>\'N\'\r\nORDER BY art_li" +
                "belle";
            ((global::System.Data.SqlClient.SqlCommand)(this._commandCollection[15])).CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// Runs query 0, all articles with each stock row, into the caller's table. It points the
        /// shared adapter at command 0, clears the table first when ClearBeforeFill is true, then
        /// fills. It returns the count SqlDataAdapter.Fill reports for rows added or refreshed,
        /// which is 0 for an empty result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(gestion_comm.rech_articleDataTable dataTable) {
            // This must come before Adapter.Fill. The adapter holds no query of its own, so the
            // last method called decides which command runs.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // Clearing happens before the query runs, so if Fill then throws, the caller's table
            // is left empty rather than holding its earlier rows.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs the same query 0 as Fill but loads it into a rech_articleDataTable it creates, so
        /// ClearBeforeFill plays no part. With no matching rows the returned table is empty, never
        /// null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual gestion_comm.rech_articleDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A new table per call means rows the caller already holds from earlier calls are
            // never changed.
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            // The row count that Fill returns is discarded here. A caller who needs it must use
            // Fill instead.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 1, articles with at least one stock row and capacity-extended labels, into
        /// the caller's table, with the same clear-then-fill steps and return value as Fill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy(gestion_comm.rech_articleDataTable dataTable) {
            // Index 1 must stay paired with query 1's text. Reordering the array in
            // InitCommandCollection silently changes what this method returns.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Query 1 loaded into a new table. The row count is dropped, and an article without stock
        /// rows is absent from the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBy() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 2: grouped rows of type 'A' articles that have stock, whose sa_qte is stock
        /// minus sales from open caisses. Clears first when ClearBeforeFill is true and returns the
        /// Fill row count.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy_ardp(gestion_comm.rech_articleDataTable dataTable) {
            // Command 2 has no parameters, so nothing needs setting after the SelectCommand
            // switch.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Query 2 loaded into a new table. Query 2 selects no size, colour, sa_stock or
        /// art_valeur_stk, so those columns keep their defaults in every returned row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBy_ardp() {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 3, one row per article with total stock less open-caisse sales in sa_qte and
        /// a null ra_ref, into the caller's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy_art_generique(gestion_comm.rech_articleDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// New-table variant of FillBy_art_generique. Its rows carry neither art_tva nor
        /// art_famille, since query 3 selects neither.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBy_art_generique() {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 4 for one family into the caller's table. The family number is written to the
        /// shared command before clearing, so if Fill fails the new value still stays on command 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy_famille(gestion_comm.rech_articleDataTable dataTable, short famille) {
            // SelectCommand is set first because the parameter write that follows goes through
            // Adapter.SelectCommand, and it reaches command 4 only after this assignment.
            this.Adapter.SelectCommand = this.CommandCollection[4];
            // Parameters[0] is @famille, the only parameter of command 4. A family with no
            // articles gives an empty result and a return value of 0.
            this.Adapter.SelectCommand.Parameters[0].Value = ((short)(famille));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same query and parameter handling as FillBy_famille, returning a new table. The value
        /// passed stays on command 4 until the next family call replaces it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBy_famille(short famille) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            this.Adapter.SelectCommand.Parameters[0].Value = ((short)(famille));
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 5: active articles of type 'R', with art_code_gestion 'N' or listed in
        /// article_vendable, each with sa_qte fixed at 0 and extra Famille and Sous-famille
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy_habitat(gestion_comm.rech_articleDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// New-table variant of FillBy_habitat. The Famille and Sous-famille result columns go to
        /// columns of those names, which SqlDataAdapter's default missing-schema action adds when
        /// the table lacks them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBy_habitat() {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Runs query 6: articles that are not of type 'R' and not in article_vendable, whatever
        /// their art_actif, with the same extra columns and sa_qte of 0 as query 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy_habitat_simple_non_vendable(gestion_comm.rech_articleDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// New-table variant of FillBy_habitat_simple_non_vendable. It returns an empty table
        /// whenever article_vendable holds a null av_article, because of the NOT IN rule in query
        /// 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBy_habitat_simple_non_vendable() {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 7 for one menu and rubrique pair: the linked articles, whose art_puvttc
        /// column holds arm_surcout and whose sa_qte is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy_menu_rubrique(gestion_comm.rech_articleDataTable dataTable, int menu, short rubrique) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            // @menu is Parameters[0] and @rubrique is Parameters[1], in the order they were added
            // in InitCommandCollection. Changing that order there requires swapping these two
            // indexes in both methods of this pair.
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(menu));
            this.Adapter.SelectCommand.Parameters[1].Value = ((short)(rubrique));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same two parameters as FillBy_menu_rubrique, loaded into a new table. A pair with no
        /// linked articles gives an empty table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBy_menu_rubrique(int menu, short rubrique) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(menu));
            this.Adapter.SelectCommand.Parameters[1].Value = ((short)(rubrique));
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 8: the stock rows of one stock number with their article columns. Articles
        /// with no row in that stock are absent from the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy_sa_stock(gestion_comm.rech_articleDataTable dataTable, byte stock) {
            this.Adapter.SelectCommand = this.CommandCollection[8];
            // byte matches the tinyint type of @stock, so only stock numbers 0 to 255 can be
            // requested.
            this.Adapter.SelectCommand.Parameters[0].Value = ((byte)(stock));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Same query and stock number as FillBy_sa_stock, loaded into a new table. Each returned
        /// row's sa_stock equals the value passed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBy_sa_stock(byte stock) {
            this.Adapter.SelectCommand = this.CommandCollection[8];
            this.Adapter.SelectCommand.Parameters[0].Value = ((byte)(stock));
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 9: the rows of query 10, with art_type turned into 'z' for articles of
        /// excluded families whose longest reference has at least 8 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy_sum_vente_prod_fam_excl(gestion_comm.rech_articleDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[9];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// New-table variant of FillBy_sum_vente_prod_fam_excl. Code reading art_type from its rows
        /// has to allow for 'z' besides the stored types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBy_sum_vente_prod_fam_excl() {
            this.Adapter.SelectCommand = this.CommandCollection[9];
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 10: articles of families with a fam_poste_produit, one row per property
        /// reference, with sa_qte being stock minus open-caisse sales.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy_sum_vente_produit(gestion_comm.rech_articleDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[10];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// New-table variant of FillBy_sum_vente_produit. Articles with no stock row come back with
        /// a null sa_qte.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBy_sum_vente_produit() {
            this.Adapter.SelectCommand = this.CommandCollection[10];
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 11: one row per stock row, carrying its sa_stock, reduced by the open-caisse
        /// sales of the agence tied to that stock.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy_sum_vente_produit_par_stock(gestion_comm.rech_articleDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[11];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// New-table variant of FillBy_sum_vente_produit_par_stock. The query fails as a whole if
        /// two agence rows share one ag_stock_vente value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBy_sum_vente_produit_par_stock() {
            this.Adapter.SelectCommand = this.CommandCollection[11];
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 12: as query 10, but counting only the quantities of stock 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy_sum_vente_produit_stock1(gestion_comm.rech_articleDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[12];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// New-table variant of FillBy_sum_vente_produit_stock1. Articles absent from stock 1 carry
        /// a null sa_qte.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBy_sum_vente_produit_stock1() {
            this.Adapter.SelectCommand = this.CommandCollection[12];
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 13: grouped stock minus open-caisse sales for every article that has a stock
        /// row, with size, colour and capacity labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBysumvente(gestion_comm.rech_articleDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[13];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// New-table variant of FillBysumvente. Rows are sorted by label, size and colour, as in
        /// query 13's ORDER BY.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBysumvente() {
            this.Adapter.SelectCommand = this.CommandCollection[13];
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 14: all articles, one row per property reference, with sa_qte as total stock
        /// minus open-caisse sales.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBysumvente1(gestion_comm.rech_articleDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[14];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// New-table variant of FillBysumvente1. A reference whose stock quantities are all null
        /// gives a null sa_qte, since query 14 does not turn null sums into 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBysumvente1() {
            this.Adapter.SelectCommand = this.CommandCollection[14];
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs query 15: query 14 restricted to articles whose art_actif is null or anything other
        /// than 'N'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySumVente1Actif(gestion_comm.rech_articleDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[15];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// New-table variant of FillBySumVente1Actif and the last of the sixteen method pairs. Its
        /// index 15 is the final slot of the command array.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual gestion_comm.rech_articleDataTable GetDataBySumVente1Actif() {
            this.Adapter.SelectCommand = this.CommandCollection[15];
            gestion_comm.rech_articleDataTable dataTable = new gestion_comm.rech_articleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
#pragma warning restore 1591
