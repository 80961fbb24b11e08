/*
 * Copies data between the local database and XML files on a USB key, all inside one database
 * transaction. Transferer reads the transfer journal to get a start date and the next transfer
 * number. It stops if the key still holds an earlier export. Otherwise it opens a transaction, may
 * close stale caisse rows, and, when recup is set, applies journal and table XML files from the
 * key to local tables. It then moves every XML file at the key root into an archive folder and,
 * when transf is set, writes unsent rows and journals back to the key as caisse_*.xml files. The
 * two flags come from the constructor, and every step shares one ClassBD command whose text,
 * parameters and transaction each block rewrites before use.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.divers.transfert_usb
{
    public partial class Form_transfert_caisse_serveur : Form
    {
        /// <summary>
        /// Import switch checked by Transferer. The parameterless constructor leaves it true, so
        /// that form both imports and exports.
        /// </summary>
        bool recup = true;
        /// <summary>
        /// Export switch checked by Transferer. It also decides whether the application exits at
        /// the end of a successful run.
        /// </summary>
        bool transf = true;

        /// <summary>
        /// Keeps both flags at their default true and leaves sens_label empty, so the window shows
        /// no direction title.
        /// </summary>
        public Form_transfert_caisse_serveur()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the direction for one run. The label gets a title only when exactly one flag is
        /// true; with both true or both false it stays blank, yet Transferer still acts on each
        /// flag separately.
        /// </summary>
        public Form_transfert_caisse_serveur(bool recup, bool transf)
        {
            InitializeComponent();
            this.recup = recup;
            this.transf = transf;
            if (recup && !transf)
            {
                sens_label.Text = "RECUPERATION DES DONNEES DU SERVEUR";
            }
            // The single & does not short-circuit, but both operands are plain bool fields, so the
            // result matches && and nothing is evaluated twice.
            if (!recup & transf)
            {
                sens_label.Text = "ENVOI DES VENTES VERS SERVEUR";
            }
        }

        /// <summary>
        /// Runs one whole exchange: setup, the guard against a pending export, the transaction,
        /// optional closing of caisse rows, import, archive, export, journal entry and commit. Any
        /// exception that reaches the outer catch rolls back every database change since
        /// BeginTransaction. File moves and XML files written on the key are not part of that
        /// transaction, so they stay as they were when the failure happened.
        /// </summary>
        private void Transferer()
        {
            // Built from the connection settings held by Class_var. Its Cmd, DataAdapter and Trans
            // are reused by every query, update and fill in the method, so whatever one block
            // leaves in Cmd is present for the next.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {


                // Drive letter of the key, trimmed. Every path below is this text followed by ':\'
                // and a file name, so 'E' gives 'E:\j_article.xml'. A blank box gives paths that
                // begin with ':\'.
                string lecteur = lec_textBox1.Text.Trim();

                // recuperer  date de depart du transfert (dernier transfert ok )
                // chercher data
                bd.Cmd.CommandText = "select * from JOURNAL_TRANSFERT_DONNEES order by jtd_date desc";
                // This first fill runs before the connection is opened explicitly. A DataAdapter
                // that finds its connection closed opens it for the fill and closes it again
                // afterwards, so this step needs no Open call.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                // Loads the whole transfer journal. Only its first row is used below, to find the
                // last transfer.
                bd.DataAdapter.Fill(dt);
                // Start date used when the journal is empty. The literal is parsed with the
                // current culture, so its day and month order depends on the machine's regional
                // settings.
                DateTime date_transf = Convert.ToDateTime("01/12/2000");
                // First transfer number, used only when no journal row exists.
                int num_transf = 1;
                // The rows are sorted by jtd_date descending, so row 0 is the most recent transfer
                // by date, not necessarily the one with the highest id. Its date becomes the
                // inclusive lower bound of the journal exports, and its id plus one becomes the
                // new entry's number. For example, a latest row with jtd_id 41 gives num_transf
                // 42.
                if (dt.Rows.Count > 0)
                {
                    // A NULL jtd_date in the latest row would make Convert.ToDateTime throw. The
                    // outer catch would then run, but no transaction exists yet, so nothing needs
                    // rolling back.
                    date_transf = Convert.ToDateTime(dt.Rows[0]["jtd_date"]);
                    num_transf = Convert.ToInt32(dt.Rows[0]["jtd_id"]) + 1;
                }





            // caisse_vente.xml is one of the files the export writes, and the export always runs
            // after the archive step has moved the older XML files away. If it is at the key root,
            // an earlier export is still waiting to be taken to the server, so the run stops
            // before any transaction is opened and before the key's files are touched.
            if (File.Exists(lecteur + ":\\caisse_vente.xml"))
            {
                MessageBox.Show("Le transfert a dèjà été fait ! Vous devez maintenant amener la clé au siège !");
                // The form is disposed before the early return. The finally block still runs and
                // calls Close on a connection that was never opened here, which ADO.NET allows.
                Dispose();
                return;
            }

                // From here on every statement runs on one open connection. The transaction is put
                // on Cmd, so each ExecuteNonQuery and each fill that uses Cmd as its SelectCommand
                // takes part in it, and one Commit or Rollback at the end covers the whole run.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // cloture des caisses restées ouvertes
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // Stale caisse rows are closed automatically only when the company's legal name or
                // usual name, in upper case, contains the token tested here. For any other company
                // the import starts at once and open caisse rows are left as they are.
                if (Class_societe._raison_sociale.ToUpper().Contains("NAUTILUS") ||
                    Class_societe._nom_courant.ToUpper().Contains("NAUTILUS"))
                {
                    // Reads the caisse rows that have no closing date, newest id first, so each
                    // one can be compared with the most recent row still treated as active.
                    bd.Cmd.CommandText = "select * from caisse where cais_date_cloture is null order by cais_id desc";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable table_cais = new DataTable();
                    // The fill uses the shared command and therefore the open transaction, so it
                    // sees any changes already made in that transaction.
                    bd.DataAdapter.Fill(table_cais);
                    // num_cais_prec is the reference: the newest caisse id still treated as
                    // active. Zero means no row has been read yet, which assumes real ids are
                    // never zero.
                    int num_cais_prec = 0;
                    DateTime fin_cais_prec = Convert.ToDateTime("01/01/1900");
                    foreach (DataRow row in table_cais.Rows)
                    {
                        // The first and newest open row only sets the reference. It is never
                        // closed by this loop.
                        if (num_cais_prec == 0)
                        {
                            num_cais_prec = Convert.ToInt32(row["cais_id"]);
                            // Convert.ToDateTime on cais_fin throws if that column is NULL, and
                            // the outer catch then rolls the whole run back.
                            fin_cais_prec = Convert.ToDateTime(row["cais_fin"]);
                        }
                        else
                        {
                            // The id goes through ToString before conversion, which gives the same
                            // number as the direct conversion used for the reference.
                            int num_cais = Convert.ToInt32(row["cais_id"].ToString());
                            // Number of digits in the reference id, used to take its last four
                            // digits.
                            int long_gest  = num_cais_prec.ToString().Length;
                            // Takes the last four digits of the reference: 180045 gives "0045", so
                            // 45. A candidate is closed when that value is not 1 and the reference
                            // exceeds the candidate by more than one. With reference 180045,
                            // candidate 180043 (gap 2) is closed, and candidate 180044 (gap 1)
                            // becomes the new reference. A reference with fewer than four digits
                            // makes Substring throw, which rolls back the whole run.
                            if ( Convert.ToInt32(num_cais_prec.ToString().Substring(long_gest -4, 4)) !=1 && (num_cais_prec - num_cais) > 1)
                            {
                                // cloture auto
                                bd.Cmd.CommandText ="update caisse set cais_date_cloture=cais_fin where cais_id=@cais";
                                // The update copies the candidate's own cais_fin into
                                // cais_date_cloture. The same @cais parameter is then used by the
                                // delete that follows, so both statements act on the same caisse
                                // id.
                                bd.AjouterParam("@cais", num_cais);
                                bd.Cmd.ExecuteNonQuery();
                                // suppr journaux
                                bd.Cmd.CommandText = "delete from j_caisse where jcais_id=@cais";
                                // Removes the j_caisse journal rows of the closed caisse. The
                                // reference is not moved after a closure, so later candidates are
                                // still compared with the same reference: with 180045 kept, 180043
                                // and then 180042 are both closed.
                                bd.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // A candidate next to the reference, or any candidate when the
                                // reference ends in 0001, stays open and becomes the new reference
                                // for the next rows.
                                num_cais_prec = Convert.ToInt32(row["cais_id"]);
                                fin_cais_prec = Convert.ToDateTime(row["cais_fin"]);
                            }

                        }
                    }
                }


                // Start of the import. It runs in the same transaction as the closures above and
                // the export below.
                if (recup)
                {


                    // The import starts only when the key holds the company journal or the article
                    // journal. Without either of them, none of the other import files is read,
                    // even if it is present.
                    if (File.Exists(lecteur + ":\\j_societe.xml") || File.Exists(lecteur + ":\\j_article.xml"))
                    {
                        // One DataSet variable is reused. Each block assigns a new DataSet and
                        // reads its file into it, and table 0 of that DataSet is the one
                        // processed.
                        DataSet ds;
                        if (File.Exists(lecteur + ":\\j_societe.xml"))
                        {
                            ds = new DataSet();
                            // ReadXml loads the company journal. Its first table holds one row per
                            // recorded change, each with a j_date column used for ordering.
                            ds.ReadXml(lecteur + ":\\j_societe.xml");

                            // The company parameters are registered once with DBNull values, and
                            // each row then only sets their Value. They remain in the shared
                            // command's collection and are sent with later statements that do not
                            // use them, until a block clears the collection.
                            bd.AjouterParam("@soc_id", DBNull.Value);
                            bd.AjouterParam("@soc_nom_courant", DBNull.Value);
                            bd.AjouterParam("@soc_adresse1", DBNull.Value);
                            bd.AjouterParam("@soc_adresse2", DBNull.Value);
                            bd.AjouterParam("@soc_cpost", DBNull.Value);
                            bd.AjouterParam("@soc_bdis", DBNull.Value);
                            bd.AjouterParam("@soc_tel", DBNull.Value);
                            bd.AjouterParam("@soc_gsm", DBNull.Value);
                            bd.AjouterParam("@soc_fax", DBNull.Value);
                            bd.AjouterParam("@soc_email", DBNull.Value);
                            bd.AjouterParam("@soc_raison_sociale", DBNull.Value);
                            bd.AjouterParam("@soc_forme_juridique", DBNull.Value);
                            bd.AjouterParam("@soc_capital", DBNull.Value);
                            bd.AjouterParam("@soc_siret", DBNull.Value);
                            bd.AjouterParam("@soc_registre_com", DBNull.Value);
                            bd.AjouterParam("@soc_gerant", DBNull.Value);
                            bd.AjouterParam("@soc_gerant_mandataire", DBNull.Value);
                            bd.AjouterParam("@soc_date_creation", DBNull.Value);
                            bd.AjouterParam("@soc_code_courant", DBNull.Value);
                            bd.AjouterParam("@soc_code_suivant", DBNull.Value);
                            bd.AjouterParam("@soc_opt", DBNull.Value);
                            bd.AjouterParam("@soc_tentatives", DBNull.Value);
                            bd.AjouterParam("@soc_prorata_tva", DBNull.Value);
                            bd.AjouterParam("@soc_verrou", DBNull.Value);
                            bd.AjouterParam("@soc_date_situation", DBNull.Value);
                            bd.AjouterParam("@soc_type_societe", DBNull.Value);
                            bd.AjouterParam("@soc_petrolier", DBNull.Value);
                            // Each trigger toggle is wrapped in IF EXISTS on sys.triggers, so a
                            // database without that trigger skips the statement instead of raising
                            // an error that would roll back the transaction. Turning the triggers
                            // off stops imported rows from firing them while they are applied.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_societe_updated') " +
"disable trigger trig_societe_updated on societe";
                            // Runs the disable statement for the update trigger before the one for
                            // the insert trigger.
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers " +
"   WHERE name = 'trig_societe_inserted') " +
"disable trigger trig_societe_inserted on societe";
                            bd.Cmd.ExecuteNonQuery();
                            // societe is treated as a single-row table. The first import inserts
                            // the row; after that, the update has no WHERE clause and rewrites
                            // every column of every row, soc_id included.
                            bd.Cmd.CommandText = " if not exists (select * from societe) " +
" insert into societe " +
" ( soc_id,soc_nom_courant,soc_adresse1,soc_adresse2,soc_cpost,soc_bdis,soc_tel, " +
" soc_gsm,soc_fax,soc_email,soc_raison_sociale,soc_forme_juridique,soc_capital, " +
" soc_siret,soc_registre_com,soc_gerant,soc_gerant_mandataire, soc_date_creation, " +
" soc_code_courant,soc_code_suivant,soc_opt,soc_tentatives, soc_prorata_tva, soc_verrou,soc_date_situation, soc_type_societe,soc_petrolier ) " +
" values " +
" ( @soc_id,@soc_nom_courant,@soc_adresse1,@soc_adresse2,@soc_cpost,@soc_bdis,@soc_tel, " +
" @soc_gsm,@soc_fax,@soc_email,@soc_raison_sociale,@soc_forme_juridique,@soc_capital, " +
" @soc_siret,@soc_registre_com,@soc_gerant,@soc_gerant_mandataire, " +
" @soc_date_creation," +
" @soc_code_courant,@soc_code_suivant,@soc_opt,@soc_tentatives, @soc_prorata_tva, @soc_verrou,@soc_date_situation, " +
" @soc_type_societe,@soc_petrolier ) " +
" else update societe set " +
" soc_id=@soc_id,soc_nom_courant=@soc_nom_courant,soc_adresse1=@soc_adresse1, " +
" soc_adresse2=@soc_adresse2,soc_cpost=@soc_cpost,soc_bdis=@soc_bdis,soc_tel=@soc_tel, " +
" soc_gsm=@soc_gsm,soc_fax=@soc_fax,soc_email=@soc_email,soc_raison_sociale=@soc_raison_sociale, " +
" soc_forme_juridique=@soc_forme_juridique,soc_capital=@soc_capital, " +
" soc_siret=@soc_siret,soc_registre_com=@soc_registre_com,soc_gerant=@soc_gerant, " +
" soc_gerant_mandataire=@soc_gerant_mandataire," +
" soc_date_creation=@soc_date_creation, " +
" soc_code_courant=@soc_code_courant,soc_code_suivant=@soc_code_suivant, soc_opt=@soc_opt,soc_tentatives=@soc_tentatives " +
" ,soc_prorata_tva=@soc_prorata_tva, soc_verrou=@soc_verrou,soc_date_situation=@soc_date_situation, " +
" soc_type_societe=@soc_type_societe,soc_petrolier=@soc_petrolier ";

                            // Select with the always-true filter "1=1" returns every row sorted by
                            // j_date ascending. When the journal holds several versions of the
                            // same company record, they are applied oldest first and the newest is
                            // written last, so it wins.
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                // The journal's columns carry a j prefix (jsoc_id for soc_id).
                                // Values are passed as read from the file, with no blank-to-NULL
                                // conversion in this block.
                                bd.Cmd.Parameters["@soc_id"].Value = row["jsoc_id"];
                                bd.Cmd.Parameters["@soc_nom_courant"].Value = row["jsoc_nom_courant"];
                                bd.Cmd.Parameters["@soc_adresse1"].Value = row["jsoc_adresse1"];
                                bd.Cmd.Parameters["@soc_adresse2"].Value = row["jsoc_adresse2"];
                                bd.Cmd.Parameters["@soc_cpost"].Value = row["jsoc_cpost"];
                                bd.Cmd.Parameters["@soc_bdis"].Value = row["jsoc_bdis"];
                                bd.Cmd.Parameters["@soc_tel"].Value = row["jsoc_tel"];
                                bd.Cmd.Parameters["@soc_gsm"].Value = row["jsoc_gsm"];
                                bd.Cmd.Parameters["@soc_fax"].Value = row["jsoc_fax"];
                                bd.Cmd.Parameters["@soc_email"].Value = row["jsoc_email"];
                                bd.Cmd.Parameters["@soc_raison_sociale"].Value = row["jsoc_raison_sociale"];
                                bd.Cmd.Parameters["@soc_forme_juridique"].Value = row["jsoc_forme_juridique"];
                                bd.Cmd.Parameters["@soc_capital"].Value = row["jsoc_capital"];
                                bd.Cmd.Parameters["@soc_siret"].Value = row["jsoc_siret"];
                                bd.Cmd.Parameters["@soc_registre_com"].Value = row["jsoc_registre_com"];
                                bd.Cmd.Parameters["@soc_gerant"].Value = row["jsoc_gerant"];
                                bd.Cmd.Parameters["@soc_gerant_mandataire"].Value = row["jsoc_gerant_mandataire"];
                                bd.Cmd.Parameters["@soc_date_creation"].Value = row["jsoc_date_creation"];
                                bd.Cmd.Parameters["@soc_code_courant"].Value = row["jsoc_code_courant"];
                                bd.Cmd.Parameters["@soc_code_suivant"].Value = row["jsoc_code_suivant"];
                                bd.Cmd.Parameters["@soc_opt"].Value = row["jsoc_opt"];
                                bd.Cmd.Parameters["@soc_tentatives"].Value = row["jsoc_tentatives"];
                                bd.Cmd.Parameters["@soc_prorata_tva"].Value = row["jsoc_prorata_tva"];
                                bd.Cmd.Parameters["@soc_verrou"].Value = row["jsoc_verrou"];
                                bd.Cmd.Parameters["@soc_date_situation"].Value = row["jsoc_date_situation"];
                                bd.Cmd.Parameters["@soc_type_societe"].Value = row["jsoc_type_societe"];
                                bd.Cmd.Parameters["@soc_petrolier"].Value = row["jsoc_petrolier"];
                                // One statement per journal row. Each call re-runs the existence
                                // test, so a later row that finds the table already filled takes
                                // the update branch.
                                bd.Cmd.ExecuteNonQuery();
                            }
                            // Triggers are switched back on once all rows are applied, still
                            // inside the transaction.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_societe_updated') " +
"enable trigger trig_societe_updated on societe";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_societe_updated') " +
"enable trigger trig_societe_updated on societe";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Person records are applied whenever their journal is on the key. Nothing
                        // ties this to the company block above; only the outer check on the
                        // company or article journal must have passed.
                        if (File.Exists(lecteur + ":\\j_personne.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_personne.xml");

                            // The person parameters are added to the same growing collection as
                            // the company parameters.
                            bd.AjouterParam("@pers_id", DBNull.Value);
                            bd.AjouterParam("@pers_nom", DBNull.Value);
                            bd.AjouterParam("@pers_prenom", DBNull.Value);
                            bd.AjouterParam("@pers_civ", DBNull.Value);
                            bd.AjouterParam("@pers_tel", DBNull.Value);
                            bd.AjouterParam("@pers_gsm", DBNull.Value);
                            bd.AjouterParam("@pers_fax", DBNull.Value);
                            bd.AjouterParam("@pers_email", DBNull.Value);
                            bd.AjouterParam("@pers_adr1", DBNull.Value);
                            bd.AjouterParam("@pers_adr2", DBNull.Value);
                            bd.AjouterParam("@pers_cpost", DBNull.Value);
                            bd.AjouterParam("@pers_BDIS", DBNull.Value);
                            bd.AjouterParam("@pers_pays", DBNull.Value);
                            bd.AjouterParam("@pers_date_naiss", DBNull.Value);
                            bd.AjouterParam("@pers_lieu_naiss", DBNull.Value);
                            // Only the update trigger of personne is toggled. An insert trigger,
                            // if the table has one, fires for new persons.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_personne_updated') " +
"disable trigger trig_personne_updated on personne";
                            bd.Cmd.ExecuteNonQuery();
                            // A new pers_id is inserted. For an existing one, the update runs only
                            // when no row matches the id and all compared columns at once. Because
                            // = never matches NULL in SQL, a compared column that is NULL on
                            // either side counts as a difference, so the update runs.
                            bd.Cmd.CommandText = "if not exists( select pers_id from personne where pers_id=@pers_id ) " +
" insert into personne " +
" (pers_id,pers_nom,pers_prenom,pers_civ,pers_tel,pers_gsm,pers_fax, " +
" pers_email,pers_adr1,pers_adr2,pers_cpost,pers_BDIS,pers_pays, " +
" pers_date_naiss,pers_lieu_naiss) " +
" values(@pers_id,@pers_nom,@pers_prenom,@pers_civ,@pers_tel,@pers_gsm,@pers_fax, " +
" @pers_email,@pers_adr1,@pers_adr2,@pers_cpost,@pers_BDIS,@pers_pays, " +
" @pers_date_naiss,@pers_lieu_naiss) " +
" else if not exists (select pers_id from  personne " +
" where pers_id=@pers_id and " +
" pers_nom=@pers_nom and pers_prenom=@pers_prenom and " +
" pers_civ=@pers_civ and pers_tel=@pers_tel and pers_gsm=@pers_gsm and pers_fax=@pers_fax and " +
" pers_email=@pers_email and pers_adr1=@pers_adr1 and pers_adr2=@pers_adr2 and " +
" pers_cpost=@pers_cpost and pers_BDIS=@pers_BDIS ) " +
" update personne set " +
" pers_nom=@pers_nom,pers_prenom=@pers_prenom,pers_civ=@pers_civ,pers_tel=@pers_tel,pers_gsm=@pers_gsm,pers_fax=@pers_fax, " +
" pers_email=@pers_email,pers_adr1=@pers_adr1,pers_adr2=@pers_adr2,pers_cpost=@pers_cpost,pers_BDIS=@pers_BDIS,pers_pays=@pers_pays, " +
" pers_date_naiss=@pers_date_naiss,pers_lieu_naiss=@pers_lieu_naiss " +
" where pers_id=@pers_id ";
                            // Rows are taken in j_date order, so the last recorded state of each
                            // person is written last.
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                // Each row has its own try block, so a unique-constraint error can
                                // be retried for that row instead of ending the import.
                                try
                                {
                                    bd.Cmd.Parameters["@pers_id"].Value = row["jpers_id"];
                                    bd.Cmd.Parameters["@pers_nom"].Value = row["jpers_nom"];
                                    bd.Cmd.Parameters["@pers_prenom"].Value = row["jpers_prenom"];
                                    bd.Cmd.Parameters["@pers_civ"].Value = row["jpers_civ"];
                                    bd.Cmd.Parameters["@pers_tel"].Value = row["jpers_tel"];
                                    bd.Cmd.Parameters["@pers_gsm"].Value = row["jpers_gsm"];
                                    bd.Cmd.Parameters["@pers_fax"].Value = row["jpers_fax"];
                                    bd.Cmd.Parameters["@pers_email"].Value = row["jpers_email"];
                                    bd.Cmd.Parameters["@pers_adr1"].Value = row["jpers_adr1"];
                                    bd.Cmd.Parameters["@pers_adr2"].Value = row["jpers_adr2"];
                                    bd.Cmd.Parameters["@pers_cpost"].Value = row["jpers_cpost"];
                                    bd.Cmd.Parameters["@pers_BDIS"].Value = row["jpers_BDIS"];
                                    bd.Cmd.Parameters["@pers_pays"].Value = row["jpers_pays"];
                                    // A blank or whitespace-only birth date is sent as NULL
                                    // instead of an empty string. Any other value is passed as
                                    // read.
                                    if (row["jpers_date_naiss"].ToString().Trim()=="")
                                    {
                                        bd.Cmd.Parameters["@pers_date_naiss"].Value = DBNull.Value;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@pers_date_naiss"].Value = row["jpers_date_naiss"];
                                    }
                                    bd.Cmd.Parameters["@pers_lieu_naiss"].Value = row["jpers_lieu_naiss"];
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                catch (Exception er)
                                {
                                    // Errors whose text contains "UNIQ", as unique index or
                                    // constraint violation messages do, are retried once with the
                                    // first name extended by a space and the person id, so 'Marie'
                                    // with id 512 becomes 'Marie 512'. The retry reuses the
                                    // command and the other parameter values still set for that
                                    // row. If the retry fails, the exception leaves this catch and
                                    // reaches the outer one, which rolls back.
                                    if (er.ToString().ToUpper().Contains("UNIQ"))
                                    {
                                        bd.Cmd.Parameters["@pers_prenom"].Value = row["jpers_prenom"].ToString()+" "+ row["jpers_id"].ToString();
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // Any other error ends the whole run here: rollback,
                                        // close, a message with the error text, then return.
                                        // Returning skips the outer catch and its error log, but
                                        // the finally block still runs.
                                        if (bd != null && bd.Trans != null)
                                        {
                                            bd.Trans.Rollback();
                                        }
                                        bd.Cmd.Connection.Close();
                                        MessageBox.Show("Opération annulée pb personne\n " + er.ToString());
                                        return;

                                    }
                                }
                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_personne_updated') " +
"enable trigger trig_personne_updated on personne";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Credit customers, keyed by cc_id. Nothing is done for an empty file, not
                        // even the trigger toggles.
                        if (File.Exists(lecteur + ":\\j_client_credit.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_client_credit.xml");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // These @cc_ parameters stay on the command until the clear in the
                                // station card block. The card order block later registers an
                                // @cc_id parameter of its own, after that clear.
                                bd.AjouterParam("@cc_pers", DBNull.Value);
                                bd.AjouterParam("@cc_id", DBNull.Value);
                                bd.AjouterParam("@cc_poste", DBNull.Value);
                                bd.AjouterParam("@cc_detail", DBNull.Value);
                                bd.AjouterParam("@cc_douteux", DBNull.Value);
                                bd.AjouterParam("@cc_caution", DBNull.Value);
                                bd.AjouterParam("@cc_a_facturer", DBNull.Value);
                                bd.AjouterParam("@cc_impaye", DBNull.Value);
                                bd.AjouterParam("@cc_deja_facture", DBNull.Value);
                                bd.AjouterParam("@cc_carb", DBNull.Value);
                                bd.AjouterParam("@cc_remarque", DBNull.Value);
                                bd.AjouterParam("@cc_nb_fac", DBNull.Value);
                                bd.AjouterParam("@cc_verrou", DBNull.Value);
                                bd.AjouterParam("@cc_date_verrou", DBNull.Value);
                                bd.AjouterParam("@cc_suivi_vehic", DBNull.Value);
                                bd.AjouterParam("@cc_type", DBNull.Value);
                                bd.AjouterParam("@cc_actif", DBNull.Value);
                                bd.AjouterParam("@cc_afacturage", DBNull.Value);
                                // Both the update trigger and the insert trigger of client_credit
                                // are disabled, since rows can take either branch.
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_client_credit_updated') disable trigger trig_client_credit_updated on client_credit";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_client_credit_inserted') disable trigger trig_client_credit_inserted on client_credit";
                                bd.Cmd.ExecuteNonQuery();
                                // A new cc_id is inserted. An existing one has every other column
                                // overwritten, including the linked person cc_pers.
                                bd.Cmd.CommandText = "if not exists (select cc_id from client_credit where cc_id=@cc_id) " +
" insert into client_credit " +
" (cc_pers,cc_id,cc_poste,cc_detail,cc_douteux,cc_caution,cc_a_facturer, " +
" cc_impaye,cc_deja_facture,cc_carb,cc_remarque,cc_nb_fac,cc_verrou, " +
" cc_date_verrou,cc_suivi_vehic,cc_type,cc_actif,cc_afacturage) " +
" values (@cc_pers,@cc_id,@cc_poste,@cc_detail,@cc_douteux,@cc_caution,@cc_a_facturer, " +
" @cc_impaye,@cc_deja_facture,@cc_carb,@cc_remarque,@cc_nb_fac,@cc_verrou, " +
" @cc_date_verrou,@cc_suivi_vehic,@cc_type,@cc_actif,@cc_afacturage) " +
" else update client_credit set cc_pers=@cc_pers, " +
" cc_poste=@cc_poste,cc_detail=@cc_detail,cc_douteux=@cc_douteux, " +
" cc_caution=@cc_caution,cc_a_facturer=@cc_a_facturer, " +
" cc_impaye=@cc_impaye,cc_deja_facture=@cc_deja_facture,cc_carb=@cc_carb, " +
" cc_remarque=@cc_remarque,cc_nb_fac=@cc_nb_fac,cc_verrou=@cc_verrou, " +
" cc_date_verrou=@cc_date_verrou,cc_suivi_vehic=@cc_suivi_vehic,cc_type=@cc_type, cc_actif=@cc_actif,cc_afacturage=@cc_afacturage where cc_id=@cc_id";
                                // Journal rows are applied in j_date order, so the newest version
                                // of each credit account is written last.
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {
                                    bd.Cmd.Parameters["@cc_pers"].Value = row["jcc_pers"];
                                    bd.Cmd.Parameters["@cc_id"].Value = row["jcc_id"];
                                    bd.Cmd.Parameters["@cc_poste"].Value = row["jcc_poste"];
                                    bd.Cmd.Parameters["@cc_detail"].Value = row["jcc_detail"];
                                    bd.Cmd.Parameters["@cc_douteux"].Value = row["jcc_douteux"];
                                    bd.Cmd.Parameters["@cc_caution"].Value = row["jcc_caution"];
                                    bd.Cmd.Parameters["@cc_a_facturer"].Value = row["jcc_a_facturer"];
                                    bd.Cmd.Parameters["@cc_impaye"].Value = row["jcc_impaye"];
                                    bd.Cmd.Parameters["@cc_deja_facture"].Value = row["jcc_deja_facture"];
                                    bd.Cmd.Parameters["@cc_carb"].Value = row["jcc_carb"];
                                    bd.Cmd.Parameters["@cc_remarque"].Value = row["jcc_remarque"];
                                    bd.Cmd.Parameters["@cc_nb_fac"].Value = row["jcc_nb_fac"];
                                    bd.Cmd.Parameters["@cc_verrou"].Value = row["jcc_verrou"];
                                    bd.Cmd.Parameters["@cc_date_verrou"].Value = row["jcc_date_verrou"];
                                    bd.Cmd.Parameters["@cc_suivi_vehic"].Value = row["jcc_suivi_vehic"];
                                    bd.Cmd.Parameters["@cc_type"].Value = row["jcc_type"];
                                    bd.Cmd.Parameters["@cc_actif"].Value = row["jcc_actif"];
                                    bd.Cmd.Parameters["@cc_afacturage"].Value = row["jcc_afacturage"];
                                    bd.Cmd.ExecuteNonQuery();

                                }
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_client_credit_updated') enable trigger trig_client_credit_updated on client_credit";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_client_credit_inserted') enable trigger trig_client_credit_inserted on client_credit";
                                bd.Cmd.ExecuteNonQuery();

                            }
                        }

                        // Customer ledger entries. They are skipped when the file is absent or has
                        // no rows.
                        if (File.Exists(lecteur + ":\\j_ecriture_client.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_ecriture_client.xml");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // Triggers on ecriture_client are disabled before the identity
                                // mode is changed.
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_ecriture_client_updated') disable trigger trig_ecriture_client_updated on ecriture_client";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_ecriture_client_inserted') disable trigger trig_ecriture_client_inserted on ecriture_client";
                                bd.Cmd.ExecuteNonQuery();

                                // IDENTITY_INSERT is switched on in the same batch so that ec_id
                                // from the file can be written into the identity column, which
                                // keeps entry ids equal on both sides. The setting lasts for the
                                // session, and only one table per session can have it on, so it is
                                // switched off by a separate statement after the loop.
                                bd.Cmd.CommandText = " SET IDENTITY_INSERT dbo.ecriture_client ON;if not exists (select ec_id from ecriture_client where ec_id=@ec_id)" +
" insert into ecriture_client " +
" ( ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag,ec_date_valid,ec_origine,ec_id ) " +
" values (@ec_client,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle,@ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util,@ec_exo_cpt,@ec_lt,@ec_ag,@ec_date_valid,@ec_origine,@ec_id) else update ecriture_client set " +
" ec_client=@ec_client , ec_date_ecr=@ec_date_ecr , ec_journal=@ec_journal , ec_code_ana=@ec_code_ana , ec_libelle=@ec_libelle , ec_ref=@ec_ref , ec_montant=@ec_montant , ec_deb_cred=@ec_deb_cred , ec_lettrage=@ec_lettrage , ec_date_let=@ec_date_let , ec_util=@ec_util , ec_date_util=@ec_date_util , ec_exo_cpt=@ec_exo_cpt , ec_lt=@ec_lt , ec_ag=@ec_ag , ec_date_valid=@ec_date_valid , ec_origine=@ec_origine " +
"   where ec_id=@ec_id ; ";
                                // The loop reuses the same command text for every row, so
                                // IDENTITY_INSERT ON is sent again with each row; repeating it for
                                // the same table raises no error.
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {
                                    // Here AjouterParam is called with each row's values on every
                                    // pass, instead of registering the parameters once and then
                                    // setting Parameters[...].Value.
                                    bd.AjouterParam("@ec_client", row["jec_client"]);
                                    bd.AjouterParam("@ec_date_ecr", row["jec_date_ecr"]);
                                    bd.AjouterParam("@ec_journal", row["jec_journal"]);
                                    bd.AjouterParam("@ec_code_ana", row["jec_code_ana"]);
                                    bd.AjouterParam("@ec_libelle", row["jec_libelle"]);
                                    bd.AjouterParam("@ec_ref", row["jec_ref"]);
                                    bd.AjouterParam("@ec_montant", row["jec_montant"]);
                                    bd.AjouterParam("@ec_deb_cred", row["jec_deb_cred"]);
                                    bd.AjouterParam("@ec_lettrage", row["jec_lettrage"]);
                                    bd.AjouterParam("@ec_date_let", row["jec_date_let"]);
                                    bd.AjouterParam("@ec_util", row["jec_util"]);
                                    bd.AjouterParam("@ec_date_util", row["jec_date_util"]);
                                    bd.AjouterParam("@ec_exo_cpt", row["jec_exo_cpt"]);
                                    bd.AjouterParam("@ec_lt", row["jec_lt"]);
                                    bd.AjouterParam("@ec_ag", row["jec_ag"]);
                                    bd.AjouterParam("@ec_date_valid", row["jec_date_valid"]);
                                    bd.AjouterParam("@ec_origine", row["jec_origine"]);
                                    bd.AjouterParam("@ec_id", row["jec_id"]);
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                // Switches identity insertion off again before any other table is
                                // touched on this connection.
                                bd.Cmd.CommandText = " set identity_insert dbo.ecriture_client off";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_ecriture_client_updated') enable trigger trig_ecriture_client_updated on ecriture_client";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_ecriture_client_inserted') enable trigger trig_ecriture_client_inserted on ecriture_client";
                                bd.Cmd.ExecuteNonQuery();

                            }
                        }
                        // Sales invoices. The delivery-note links and the one-off correction below
                        // also sit inside this check, so they run only when this journal is on the
                        // key.
                        if (File.Exists(lecteur + ":\\j_facture_vente.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_facture_vente.xml");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // Both invoice triggers are disabled, since rows can take either
                                // the insert branch or the update branch.
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_facture_vente_updated') disable trigger trig_facture_vente_updated on facture_vente";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_facture_vente_inserted') disable trigger trig_facture_vente_inserted on facture_vente";
                                bd.Cmd.ExecuteNonQuery();

                                // A new fv_id is inserted with the journal's main fields. For an
                                // existing invoice only the customer fv_cli is updated; all other
                                // invoice fields on this side stay unchanged.
                                bd.Cmd.CommandText = "if not exists (select fv_id from facture_vente where fv_id=@fv_id) " +
" insert into facture_vente (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,fv_type, " +
" fv_poste,fv_stock,fv_vendeur,fv_num_imp_recu,fv_transf,fv_ref_bl, " +
" fv_escompte,fv_num_imp,fv_signature,fv_agence,fv_1ere_sign) " +
" values (@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util,@fv_date_valid,@fv_type, " +
" @fv_poste,@fv_stock,@fv_vendeur,@fv_num_imp_recu,@fv_transf,@fv_ref_bl, " +
" @fv_escompte,@fv_num_imp,@fv_signature,@fv_agence,@fv_1ere_sign) " +
" else update facture_vente set " +
" fv_cli=@fv_cli  where fv_id=@fv_id ";
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {

                                    // Parameters are passed per row through AjouterParam, as in
                                    // the ledger block.
                                    bd.AjouterParam("@fv_id", row["jfv_id"]);
                                    bd.AjouterParam("@fv_date", row["jfv_date"]);
                                    bd.AjouterParam("@fv_cli", row["jfv_cli"]);
                                    bd.AjouterParam("@fv_fac_num", row["jfv_fac_num"]);
                                    bd.AjouterParam("@fv_util", row["jfv_util"]);
                                    bd.AjouterParam("@fv_date_valid", row["jfv_date_valid"]);
                                    bd.AjouterParam("@fv_type", row["jfv_type"]);

                                    bd.AjouterParam("@fv_poste", row["jfv_poste"]);
                                    bd.AjouterParam("@fv_stock", row["jfv_stock"]);
                                    bd.AjouterParam("@fv_vendeur", row["jfv_vendeur"]);
                                    // The print, transfer, delivery-note reference, discount,
                                    // signature and agency columns are sent as NULL for every
                                    // inserted invoice.
                                    bd.AjouterParam("@fv_num_imp_recu", DBNull.Value);
                                    bd.AjouterParam("@fv_transf", DBNull.Value);
                                    bd.AjouterParam("@fv_ref_bl", DBNull.Value);
                                    bd.AjouterParam("@fv_escompte", DBNull.Value);
                                    bd.AjouterParam("@fv_num_imp", DBNull.Value);
                                    bd.AjouterParam("@fv_signature", DBNull.Value);
                                    bd.AjouterParam("@fv_agence", DBNull.Value);
                                    bd.AjouterParam("@fv_1ere_sign", DBNull.Value);
                                    bd.Cmd.ExecuteNonQuery();

                                }
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_facture_vente_updated') enable trigger trig_facture_vente_updated on facture_vente";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_facture_vente_inserted') enable trigger trig_facture_vente_inserted on facture_vente";
                                bd.Cmd.ExecuteNonQuery();
                            }
                            // vente_fac.xml is read whenever j_facture_vente.xml exists, with no
                            // check of its own. If it is missing, ReadXml throws and the outer
                            // catch rolls back the whole run.
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\vente_fac.xml");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // Each row links a delivery note id (v_bl) to an invoice number
                                // (v_fac). The number is written both on the vente rows of that
                                // note and on its bon_liv_vente row.
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {
                                    bd.AjouterParam("@v_fac", row["v_fac"]);
                                    bd.AjouterParam("@v_bl", row["v_bl"]);
                                    bd.Cmd.CommandText = "update vente set v_fac=@v_fac where v_bl=@v_bl";
                                    int n = bd.Cmd.ExecuteNonQuery();
                                    // The same two parameters serve both updates. The second
                                    // statement matches on blv_id rather than on a v_bl column.
                                    bd.Cmd.CommandText = "update bon_liv_vente set blv_fac=@v_fac where blv_id=@v_bl";
                                    n = bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            // blfac.txt is a marker in the process's working directory, not on the
                            // key. While it is missing, the one-off correction below runs;
                            // creating it stops the correction on later runs started from the same
                            // directory.
                            string info = "blfac.txt";
                            if (!File.Exists(info))
                            {
                                // regularisation du 28/08/2018
                                        bd.Cmd.CommandText = "update vente set v_fac=18000002 where v_bl is not null and v_fac is null and v_date<'01/03/2018'";
                                        // Gives one fixed invoice number to sale lines and
                                        // delivery notes that still have no invoice and are dated
                                        // before the cutoff in the statements. The date literals
                                        // are interpreted according to the server's date format
                                        // and language settings.
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = "update bon_liv_vente set blv_fac=18000002 where  blv_fac is null and blv_date<'01/03/2018'";
                                        bd.Cmd.ExecuteNonQuery();
                                // The marker is created only after both updates have succeeded. If
                                // either one throws, no marker is written and the correction is
                                // tried again on the next run.
                                File.Create(info);
                            }

                        }

                        // Users, keyed by util_id. Login, password and level are copied exactly as
                        // they are stored in the file, and no trigger is toggled for this table.
                        if (File.Exists(lecteur + ":\\j_utilisateur.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_utilisateur.xml");

                            bd.AjouterParam("@util_id", DBNull.Value);
                            bd.AjouterParam("@util_login", DBNull.Value);
                            bd.AjouterParam("@util_pass", DBNull.Value);
                            bd.AjouterParam("@util_niveau", DBNull.Value);
                            // Rows are applied oldest first, so the newest login and level
                            // recorded for a user end up in the table.
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@util_id"].Value = row["jutil_id"];
                                bd.Cmd.Parameters["@util_login"].Value = row["jutil_login"];
                                bd.Cmd.Parameters["@util_pass"].Value = row["jutil_pass"];
                                bd.Cmd.Parameters["@util_niveau"].Value = row["jutil_niveau"];
                                // The command text is assigned on every pass. Its content does not
                                // depend on the row.
                                bd.Cmd.CommandText = "if not exists (select util_id from utilisateur where util_id=@util_id)" +
" insert into utilisateur " +
" (util_id,util_login,util_pass,util_niveau) " +
" values (@util_id,@util_login,@util_pass,@util_niveau) " +
" else " +
" update utilisateur set " +
" util_login=@util_login,util_pass=@util_pass,util_niveau=@util_niveau where util_id=@util_id ";

                                bd.Cmd.ExecuteNonQuery();

                            }
                        }

                        // Chart of accounts, keyed by pc_poste. An existing account only gets its
                        // label replaced.
                        if (File.Exists(lecteur + ":\\j_plan_comptable.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_plan_comptable.xml");

                            bd.AjouterParam("@pc_poste", DBNull.Value);
                            bd.AjouterParam("@pc_intitule", DBNull.Value);
                            // Only the update trigger of plan_comptable is disabled around the
                            // loop.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_plan_comptable_updated') disable trigger trig_plan_comptable_updated on plan_comptable";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = " if not exists (select pc_poste from plan_comptable where pc_poste=@pc_poste) " +
" insert into plan_comptable (pc_poste,pc_intitule) " +
" values (@pc_poste,@pc_intitule) " +
" else " +
" update plan_comptable set pc_intitule=@pc_intitule " +
" where pc_poste=@pc_poste";

                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@pc_poste"].Value = row["jpc_poste"];
                                bd.Cmd.Parameters["@pc_intitule"].Value = row["jpc_intitule"];
                                bd.Cmd.ExecuteNonQuery();

                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_plan_comptable_updated') enable trigger trig_plan_comptable_updated on plan_comptable";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Suppliers, keyed by fourn_id. An existing supplier keeps its fourn_pers;
                        // only its account fourn_poste and its active flag are updated.
                        if (File.Exists(lecteur + ":\\j_fournisseur.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_fournisseur.xml");

                            bd.AjouterParam("@fourn_pers", DBNull.Value);
                            bd.AjouterParam("@fourn_id", DBNull.Value);
                            bd.AjouterParam("@fourn_poste", DBNull.Value);
                            bd.AjouterParam("@fourn_actif", DBNull.Value);
                            // The statement is prepared once before the loop and reused unchanged
                            // for every row.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_fournisseur_updated') disable trigger trig_fournisseur_updated on fournisseur";
                            bd.Cmd.ExecuteNonQuery();

                            bd.Cmd.CommandText = "if not exists (select fourn_id from fournisseur where fourn_id=@fourn_id) " +
" insert into fournisseur " +
" (fourn_pers,fourn_id,fourn_poste,fourn_actif) " +
" values(@fourn_pers,@fourn_id,@fourn_poste,@fourn_actif) else update fournisseur set fourn_poste=@fourn_poste,fourn_actif=@fourn_actif where fourn_id=@fourn_id";

                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@fourn_pers"].Value = row["jfourn_pers"];
                                bd.Cmd.Parameters["@fourn_id"].Value = row["jfourn_id"];
                                bd.Cmd.Parameters["@fourn_poste"].Value = row["jfourn_poste"];
                                bd.Cmd.Parameters["@fourn_actif"].Value = row["jfourn_actif"];

                                bd.Cmd.ExecuteNonQuery();
                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_fournisseur_updated') enable trigger trig_fournisseur_updated on fournisseur";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Product families, keyed by fam_id.
                        if (File.Exists(lecteur + ":\\j_famille.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_famille.xml");

                            bd.AjouterParam("@fam_id", DBNull.Value);
                            bd.AjouterParam("@fam_libelle", DBNull.Value);
                            bd.AjouterParam("@fam_groupe", DBNull.Value);
                            bd.AjouterParam("@fam_poste_produit", DBNull.Value);
                            bd.AjouterParam("@fam_poste_charge", DBNull.Value);
                            bd.AjouterParam("@fam_stat", DBNull.Value);
                            bd.AjouterParam("@fam_compte_societe", DBNull.Value);
                            bd.AjouterParam("@fam_majoration_pourc", DBNull.Value);
                            bd.AjouterParam("@fam_majoration_unitaire", DBNull.Value);
                            bd.AjouterParam("@fam_commission_vendeur", DBNull.Value);
                            bd.AjouterParam("@fam_remise_caisse", DBNull.Value);
                            bd.AjouterParam("@fam_commission_pet", DBNull.Value);
                            bd.AjouterParam("@fam_releve_pet", DBNull.Value);
                            bd.AjouterParam("@fam_remise_possible", DBNull.Value);
                            bd.AjouterParam("@fam_actif", DBNull.Value);
                            // The update trigger on famille stays off until all family rows are
                            // applied.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_famille_updated') disable trigger trig_famille_updated on famille";
                            bd.Cmd.ExecuteNonQuery();
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@fam_id"].Value = row["jfam_id"];
                                bd.Cmd.Parameters["@fam_libelle"].Value = row["jfam_libelle"];
                                // For each optional family column, a blank or whitespace-only
                                // value becomes NULL, while any other value is passed as read.
                                // fam_id, fam_libelle and fam_actif are passed without that test.
                                if (row["jfam_groupe"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@fam_groupe"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@fam_groupe"].Value = row["jfam_groupe"];
                                }
                                if (row["jfam_poste_produit"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@fam_poste_produit"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@fam_poste_produit"].Value = row["jfam_poste_produit"];
                                }
                                if (row["jfam_poste_charge"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@fam_poste_charge"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@fam_poste_charge"].Value = row["jfam_poste_charge"];
                                }
                                if (row["jfam_stat"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@fam_stat"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@fam_stat"].Value = row["jfam_stat"];
                                }
                                if (row["jfam_compte_societe"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@fam_compte_societe"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@fam_compte_societe"].Value = row["jfam_compte_societe"];
                                }
                                if (row["jfam_majoration_pourc"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@fam_majoration_pourc"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@fam_majoration_pourc"].Value = row["jfam_majoration_pourc"];
                                }
                                if (row["jfam_majoration_unitaire"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@fam_majoration_unitaire"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@fam_majoration_unitaire"].Value = row["jfam_majoration_unitaire"];
                                }
                                if (row["jfam_commission_vendeur"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@fam_commission_vendeur"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@fam_commission_vendeur"].Value = row["jfam_commission_vendeur"];
                                }
                                if (row["jfam_remise_caisse"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@fam_remise_caisse"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@fam_remise_caisse"].Value = row["jfam_remise_caisse"];
                                }
                                if (row["jfam_commission_pet"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@fam_commission_pet"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@fam_commission_pet"].Value = row["jfam_commission_pet"];
                                }
                                if (row["jfam_releve_pet"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@fam_releve_pet"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@fam_releve_pet"].Value = row["jfam_releve_pet"];
                                }
                                if (row["jfam_remise_possible"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@fam_remise_possible"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@fam_remise_possible"].Value = row["jfam_remise_possible"];
                                }
                                // The active flag is copied without the blank test applied to the
                                // columns above.
                                bd.Cmd.Parameters["@fam_actif"].Value = row["jfam_actif"];
                                // On update, fam_groupe is not in the SET list, so an existing
                                // family keeps its group and only newly inserted families take the
                                // group from the file.
                                bd.Cmd.CommandText = " if not exists (select fam_id from famille where fam_id=@fam_id) " +
" insert into famille " +
" (fam_id,fam_libelle, " +
" fam_groupe, " +
" fam_poste_produit,fam_poste_charge, " +
" fam_stat,fam_compte_societe,fam_majoration_pourc,fam_majoration_unitaire, " +
" fam_commission_vendeur,fam_remise_caisse,fam_commission_pet,fam_releve_pet, " +
" fam_remise_possible,fam_actif) " +
" values (@fam_id,@fam_libelle, " +
" @fam_groupe, " +
" @fam_poste_produit,@fam_poste_charge, " +
" @fam_stat,@fam_compte_societe,@fam_majoration_pourc,@fam_majoration_unitaire, " +
" @fam_commission_vendeur,@fam_remise_caisse,@fam_commission_pet,@fam_releve_pet, " +
" @fam_remise_possible,@fam_actif) " +
" else " +
" update famille set fam_libelle=@fam_libelle, " +
" fam_poste_produit=@fam_poste_produit,fam_poste_charge=@fam_poste_charge, " +
" fam_stat=@fam_stat,fam_compte_societe=@fam_compte_societe, " +
" fam_majoration_pourc=@fam_majoration_pourc,fam_majoration_unitaire=@fam_majoration_unitaire, " +
" fam_commission_vendeur=@fam_commission_vendeur,fam_remise_caisse=@fam_remise_caisse, " +
" fam_commission_pet=@fam_commission_pet,fam_releve_pet=@fam_releve_pet, " +
" fam_remise_possible=@fam_remise_possible,fam_actif=@fam_actif where fam_id=@fam_id";

                                bd.Cmd.ExecuteNonQuery();

                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_famille_updated') enable trigger trig_famille_updated on famille";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Packaging types, keyed by cond_id. An existing one only gets its label
                        // replaced.
                        if (File.Exists(lecteur + ":\\j_conditionnement.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_conditionnement.xml");

                            bd.AjouterParam("@cond_id", DBNull.Value);
                            bd.AjouterParam("@cond_libelle", DBNull.Value);
                            // Only the update trigger of conditionnement is toggled.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_conditionnement_updated') disable trigger trig_conditionnement_updated on conditionnement";
                            bd.Cmd.ExecuteNonQuery();

                            // The statement text is assigned inside the loop; it is the same for
                            // every row.
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@cond_id"].Value = row["jcond_id"];
                                bd.Cmd.Parameters["@cond_libelle"].Value = row["jcond_libelle"];
                                bd.Cmd.CommandText = " if not exists (select cond_id from conditionnement " +
" where cond_id=@cond_id) " +
" insert into conditionnement " +
" (cond_id,cond_libelle) " +
" values (@cond_id,@cond_libelle) " +
" else update conditionnement " +
" set cond_libelle=@cond_libelle " +
" where cond_id=@cond_id";
                                bd.Cmd.ExecuteNonQuery();

                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_conditionnement_updated') enable trigger trig_conditionnement_updated on conditionnement";
                            bd.Cmd.ExecuteNonQuery();
                        }

                        // Units, keyed by unite_code. An existing unit only gets its label
                        // replaced.
                        if (File.Exists(lecteur + ":\\j_unite.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_unite.xml");

                            bd.AjouterParam("@unite_code", DBNull.Value);
                            bd.AjouterParam("@unite_libelle", DBNull.Value);
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_unite_updated') disable trigger trig_unite_updated on unite";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = " if not exists (select unite_code from unite where unite_code=@unite_code) " +
" insert into unite " +
" (unite_code,unite_libelle) " +
" values (@unite_code,@unite_libelle) " +
" else update unite " +
" set unite_libelle=@unite_libelle " +
" where unite_code=@unite_code";
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                // The columns of this journal are named j_unite_code and
                                // j_unite_libelle, with an underscore after the j, unlike the
                                // other journals read here.
                                bd.Cmd.Parameters["@unite_code"].Value = row["j_unite_code"];
                                bd.Cmd.Parameters["@unite_libelle"].Value = row["j_unite_libelle"];
                                bd.Cmd.ExecuteNonQuery();

                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_unite_updated') enable trigger trig_unite_updated on unite";
                            bd.Cmd.ExecuteNonQuery();
                        }

                        // VAT rates, keyed by tva_id. Rate, label and declaration code are all
                        // replaced on update.
                        if (File.Exists(lecteur + ":\\j_tva.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_tva.xml");

                            bd.AjouterParam("@tva_id", DBNull.Value);
                            bd.AjouterParam("@tva_taux", DBNull.Value);
                            bd.AjouterParam("@tva_libelle", DBNull.Value);
                            bd.AjouterParam("@tva_code_decl", DBNull.Value);
                            // Only the update trigger on tva is disabled around the loop.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_tva_updated') disable trigger trig_tva_updated on tva";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = " if not exists (select tva_id from tva where tva_id=@tva_id ) " +
" insert into tva (tva_id,tva_taux,tva_libelle,tva_code_decl) " +
" values (@tva_id,@tva_taux,@tva_libelle,@tva_code_decl) " +
" else " +
" update tva set " +
" tva_taux=@tva_taux,tva_libelle=@tva_libelle,tva_code_decl=@tva_code_decl where tva_id=@tva_id ";

                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@tva_id"].Value = row["jtva_id"];
                                bd.Cmd.Parameters["@tva_taux"].Value = row["jtva_taux"];
                                bd.Cmd.Parameters["@tva_libelle"].Value = row["jtva_libelle"];
                                bd.Cmd.Parameters["@tva_code_decl"].Value = row["jtva_code_decl"];
                                bd.Cmd.ExecuteNonQuery();

                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_tva_updated') enable trigger trig_tva_updated on tva";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Article journal, applied in j_date order. The update trigger disabled
                        // here is switched back on only after the article.xml block below, so it
                        // stays off for both article sources.
                        if (File.Exists(lecteur + ":\\j_article.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_article.xml");

                            // If both article files are present, this full set of @art_ parameters
                            // is registered once here and again by the next block.
                            bd.AjouterParam("@art_id", DBNull.Value);
                            bd.AjouterParam("@art_libelle", DBNull.Value);
                            bd.AjouterParam("@art_famille", DBNull.Value);
                            bd.AjouterParam("@art_conditionnement", DBNull.Value);
                            bd.AjouterParam("@art_capacite", DBNull.Value);
                            bd.AjouterParam("@art_unite", DBNull.Value);
                            bd.AjouterParam("@art_rayon", DBNull.Value);
                            bd.AjouterParam("@art_puaht", DBNull.Value);
                            bd.AjouterParam("@art_pruht", DBNull.Value);
                            bd.AjouterParam("@art_puvttc", DBNull.Value);
                            bd.AjouterParam("@art_tva", DBNull.Value);
                            bd.AjouterParam("@art_code_gestion", DBNull.Value);
                            bd.AjouterParam("@art_valorisation_stock", DBNull.Value);
                            bd.AjouterParam("@art_stock_min", DBNull.Value);
                            bd.AjouterParam("@art_unite_commande", DBNull.Value);
                            bd.AjouterParam("@art_date_creation", DBNull.Value);
                            bd.AjouterParam("@art_util", DBNull.Value);
                            bd.AjouterParam("@art_edition", DBNull.Value);
                            bd.AjouterParam("@art_actif", DBNull.Value);
                            bd.AjouterParam("@art_controler", DBNull.Value);
                            bd.AjouterParam("@art_majoration", DBNull.Value);
                            bd.AjouterParam("@art_promo", DBNull.Value);
                            bd.AjouterParam("@art_type", DBNull.Value);
                            bd.AjouterParam("@art_fournisseur", DBNull.Value);
                            bd.AjouterParam("@art_coeff_port", DBNull.Value);
                            bd.AjouterParam("@art_valeur_stk", DBNull.Value);
                            bd.AjouterParam("@art_ecotaxe", DBNull.Value);
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_article_updated') disable trigger trig_article_updated on article";
                            bd.Cmd.ExecuteNonQuery();


                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@art_id"].Value = row["jart_id"];
                                bd.Cmd.Parameters["@art_libelle"].Value = row["jart_libelle"];
                                bd.Cmd.Parameters["@art_famille"].Value = row["jart_famille"];
                                // Packaging, capacity and unit are optional. A blank value becomes
                                // NULL; any other value is passed as read.
                                if (row["jart_conditionnement"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@art_conditionnement"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@art_conditionnement"].Value = row["jart_conditionnement"];
                                }
                                if (row["jart_capacite"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@art_capacite"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@art_capacite"].Value = row["jart_capacite"];
                                }
                                if (row["jart_unite"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@art_unite"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@art_unite"].Value = row["jart_unite"];
                                }

                                // The remaining article columns, prices and stock settings
                                // included, are copied as read with no blank test.
                                bd.Cmd.Parameters["@art_rayon"].Value = row["jart_rayon"];
                                bd.Cmd.Parameters["@art_puaht"].Value = row["jart_puaht"];
                                bd.Cmd.Parameters["@art_pruht"].Value = row["jart_pruht"];
                                bd.Cmd.Parameters["@art_puvttc"].Value = row["jart_puvttc"];
                                bd.Cmd.Parameters["@art_tva"].Value = row["jart_tva"];
                                bd.Cmd.Parameters["@art_code_gestion"].Value = row["jart_code_gestion"];
                                bd.Cmd.Parameters["@art_valorisation_stock"].Value = row["jart_valorisation_stock"];
                                bd.Cmd.Parameters["@art_stock_min"].Value = row["jart_stock_min"];
                                bd.Cmd.Parameters["@art_unite_commande"].Value = row["jart_unite_commande"];
                                bd.Cmd.Parameters["@art_date_creation"].Value = row["jart_date_creation"];
                                bd.Cmd.Parameters["@art_util"].Value = row["jart_util"];
                                bd.Cmd.Parameters["@art_edition"].Value = row["jart_edition"];
                                bd.Cmd.Parameters["@art_actif"].Value = row["jart_actif"];
                                bd.Cmd.Parameters["@art_controler"].Value = row["jart_controler"];
                                bd.Cmd.Parameters["@art_majoration"].Value = row["jart_majoration"];
                                bd.Cmd.Parameters["@art_promo"].Value = row["jart_promo"];
                                bd.Cmd.Parameters["@art_type"].Value = row["jart_type"];
                                bd.Cmd.Parameters["@art_fournisseur"].Value = row["jart_fournisseur"];
                                bd.Cmd.Parameters["@art_coeff_port"].Value = row["jart_coeff_port"];
                                bd.Cmd.Parameters["@art_valeur_stk"].Value = row["jart_valeur_stk"];
                                bd.Cmd.Parameters["@art_ecotaxe"].Value = row["jart_ecotaxe"];

                                // A new art_id is inserted. An existing article has every other
                                // column replaced, including its creation date and creating user.
                                bd.Cmd.CommandText = "if not exists (select art_id from article where art_id=@art_id) " +
" insert into article " +
" ( " +
" art_id,art_libelle,art_famille,art_conditionnement,art_capacite,art_unite,art_rayon, " +
" art_puaht,art_pruht,art_puvttc,art_tva,art_code_gestion,art_valorisation_stock, " +
" art_stock_min,art_unite_commande,art_date_creation,art_util,art_edition, " +
" art_actif,art_controler,art_majoration,art_promo,art_type,art_fournisseur,art_coeff_port, " +
" art_valeur_stk,art_ecotaxe) " +
" values ( " +
" @art_id,@art_libelle,@art_famille,@art_conditionnement,@art_capacite,@art_unite,@art_rayon, " +
" @art_puaht,@art_pruht,@art_puvttc,@art_tva,@art_code_gestion,@art_valorisation_stock, " +
" @art_stock_min,@art_unite_commande,@art_date_creation,@art_util,@art_edition, " +
" @art_actif,@art_controler,@art_majoration,@art_promo,@art_type,@art_fournisseur,@art_coeff_port, " +
" @art_valeur_stk,@art_ecotaxe) " +
" else update article " +
" set art_libelle=@art_libelle,art_famille=@art_famille, " +
" art_conditionnement=@art_conditionnement,art_capacite=@art_capacite, " +
" art_unite=@art_unite,art_rayon=@art_rayon, " +
" art_puaht=@art_puaht,art_pruht=@art_pruht, " +
" art_puvttc=@art_puvttc, " +
" art_tva=@art_tva,art_code_gestion=@art_code_gestion, " +
" art_valorisation_stock=@art_valorisation_stock, " +
" art_stock_min=@art_stock_min,art_unite_commande=@art_unite_commande, " +
" art_date_creation=@art_date_creation,art_util=@art_util,art_edition=@art_edition, " +
" art_actif=@art_actif,art_controler=@art_controler, " +
" art_majoration=@art_majoration,art_promo=@art_promo,art_type=@art_type, " +
" art_fournisseur=@art_fournisseur,art_coeff_port=@art_coeff_port, " +
" art_valeur_stk=@art_valeur_stk,art_ecotaxe=@art_ecotaxe where art_id=@art_id ";

                                bd.Cmd.ExecuteNonQuery();

                            }
                        }
                        // Full article list rather than a journal. Its columns have no j prefix
                        // and it has no j_date column, so rows are taken in file order through
                        // Rows instead of Select. It runs after the journal block, so an article
                        // present in both files ends up with the values from article.xml.
                        if (File.Exists(lecteur + ":\\article.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\article.xml");

                            bd.AjouterParam("@art_id", DBNull.Value);
                            bd.AjouterParam("@art_libelle", DBNull.Value);
                            bd.AjouterParam("@art_famille", DBNull.Value);
                            bd.AjouterParam("@art_conditionnement", DBNull.Value);
                            bd.AjouterParam("@art_capacite", DBNull.Value);
                            bd.AjouterParam("@art_unite", DBNull.Value);
                            bd.AjouterParam("@art_rayon", DBNull.Value);
                            bd.AjouterParam("@art_puaht", DBNull.Value);
                            bd.AjouterParam("@art_pruht", DBNull.Value);
                            bd.AjouterParam("@art_puvttc", DBNull.Value);
                            bd.AjouterParam("@art_tva", DBNull.Value);
                            bd.AjouterParam("@art_code_gestion", DBNull.Value);
                            bd.AjouterParam("@art_valorisation_stock", DBNull.Value);
                            bd.AjouterParam("@art_stock_min", DBNull.Value);
                            bd.AjouterParam("@art_unite_commande", DBNull.Value);
                            bd.AjouterParam("@art_date_creation", DBNull.Value);
                            bd.AjouterParam("@art_util", DBNull.Value);
                            bd.AjouterParam("@art_edition", DBNull.Value);
                            bd.AjouterParam("@art_actif", DBNull.Value);
                            bd.AjouterParam("@art_controler", DBNull.Value);
                            bd.AjouterParam("@art_majoration", DBNull.Value);
                            bd.AjouterParam("@art_promo", DBNull.Value);
                            bd.AjouterParam("@art_type", DBNull.Value);
                            bd.AjouterParam("@art_fournisseur", DBNull.Value);
                            bd.AjouterParam("@art_coeff_port", DBNull.Value);
                            bd.AjouterParam("@art_valeur_stk", DBNull.Value);
                            bd.AjouterParam("@art_ecotaxe", DBNull.Value);
                            // The update trigger is disabled again, in case the journal block
                            // above did not run. Disabling a trigger that is already off raises no
                            // error.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_article_updated') disable trigger trig_article_updated on article";
                            bd.Cmd.ExecuteNonQuery();


                            // Every row of the snapshot is applied. There is no type column here,
                            // so this block never deletes anything.
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {
                                bd.Cmd.Parameters["@art_id"].Value = row["art_id"];
                                bd.Cmd.Parameters["@art_libelle"].Value = row["art_libelle"];
                                bd.Cmd.Parameters["@art_famille"].Value = row["art_famille"];
                                // The same blank-to-NULL rule as in the journal block applies to
                                // packaging, capacity and unit.
                                if (row["art_conditionnement"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@art_conditionnement"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@art_conditionnement"].Value = row["art_conditionnement"];
                                }
                                if (row["art_capacite"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@art_capacite"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@art_capacite"].Value = row["art_capacite"];
                                }
                                if (row["art_unite"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@art_unite"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@art_unite"].Value = row["art_unite"];
                                }

                                bd.Cmd.Parameters["@art_rayon"].Value = row["art_rayon"];
                                bd.Cmd.Parameters["@art_puaht"].Value = row["art_puaht"];
                                bd.Cmd.Parameters["@art_pruht"].Value = row["art_pruht"];
                                bd.Cmd.Parameters["@art_puvttc"].Value = row["art_puvttc"];
                                bd.Cmd.Parameters["@art_tva"].Value = row["art_tva"];
                                bd.Cmd.Parameters["@art_code_gestion"].Value = row["art_code_gestion"];
                                bd.Cmd.Parameters["@art_valorisation_stock"].Value = row["art_valorisation_stock"];
                                bd.Cmd.Parameters["@art_stock_min"].Value = row["art_stock_min"];
                                bd.Cmd.Parameters["@art_unite_commande"].Value = row["art_unite_commande"];
                                bd.Cmd.Parameters["@art_date_creation"].Value = row["art_date_creation"];
                                bd.Cmd.Parameters["@art_util"].Value = row["art_util"];
                                bd.Cmd.Parameters["@art_edition"].Value = row["art_edition"];
                                bd.Cmd.Parameters["@art_actif"].Value = row["art_actif"];
                                bd.Cmd.Parameters["@art_controler"].Value = row["art_controler"];
                                bd.Cmd.Parameters["@art_majoration"].Value = row["art_majoration"];
                                bd.Cmd.Parameters["@art_promo"].Value = row["art_promo"];
                                bd.Cmd.Parameters["@art_type"].Value = row["art_type"];
                                bd.Cmd.Parameters["@art_fournisseur"].Value = row["art_fournisseur"];
                                bd.Cmd.Parameters["@art_coeff_port"].Value = row["art_coeff_port"];
                                bd.Cmd.Parameters["@art_valeur_stk"].Value = row["art_valeur_stk"];
                                bd.Cmd.Parameters["@art_ecotaxe"].Value = row["art_ecotaxe"];

                                // The upsert is the same as in the journal block, keyed by art_id.
                                bd.Cmd.CommandText = "if not exists (select art_id from article where art_id=@art_id) " +
" insert into article " +
" ( " +
" art_id,art_libelle,art_famille,art_conditionnement,art_capacite,art_unite,art_rayon, " +
" art_puaht,art_pruht,art_puvttc,art_tva,art_code_gestion,art_valorisation_stock, " +
" art_stock_min,art_unite_commande,art_date_creation,art_util,art_edition, " +
" art_actif,art_controler,art_majoration,art_promo,art_type,art_fournisseur,art_coeff_port, " +
" art_valeur_stk,art_ecotaxe) " +
" values ( " +
" @art_id,@art_libelle,@art_famille,@art_conditionnement,@art_capacite,@art_unite,@art_rayon, " +
" @art_puaht,@art_pruht,@art_puvttc,@art_tva,@art_code_gestion,@art_valorisation_stock, " +
" @art_stock_min,@art_unite_commande,@art_date_creation,@art_util,@art_edition, " +
" @art_actif,@art_controler,@art_majoration,@art_promo,@art_type,@art_fournisseur,@art_coeff_port, " +
" @art_valeur_stk,@art_ecotaxe) " +
" else update article " +
" set art_libelle=@art_libelle,art_famille=@art_famille, " +
" art_conditionnement=@art_conditionnement,art_capacite=@art_capacite, " +
" art_unite=@art_unite,art_rayon=@art_rayon, " +
" art_puaht=@art_puaht,art_pruht=@art_pruht, " +
" art_puvttc=@art_puvttc, " +
" art_tva=@art_tva,art_code_gestion=@art_code_gestion, " +
" art_valorisation_stock=@art_valorisation_stock, " +
" art_stock_min=@art_stock_min,art_unite_commande=@art_unite_commande, " +
" art_date_creation=@art_date_creation,art_util=@art_util,art_edition=@art_edition, " +
" art_actif=@art_actif,art_controler=@art_controler, " +
" art_majoration=@art_majoration,art_promo=@art_promo,art_type=@art_type, " +
" art_fournisseur=@art_fournisseur,art_coeff_port=@art_coeff_port, " +
" art_valeur_stk=@art_valeur_stk,art_ecotaxe=@art_ecotaxe where art_id=@art_id ";

                                bd.Cmd.ExecuteNonQuery();

                            }
                        }

                        // Runs whether or not either article file existed. Because of the IF
                        // EXISTS guard, enabling a trigger that is already on or does not exist
                        // causes no error.
                        bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_article_updated') enable trigger trig_article_updated on article";
                        bd.Cmd.ExecuteNonQuery();

                        // Article references from the journal. The rows are taken in file order
                        // through Rows, not sorted by j_date.
                        if (File.Exists(lecteur + ":\\j_ref_article.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_ref_article.xml");

                            bd.AjouterParam("@ra_art", DBNull.Value);
                            bd.AjouterParam("@ra_id", DBNull.Value);
                            bd.AjouterParam("@ra_ref", DBNull.Value);
                            // The update trigger on ref_article stays off until after both
                            // reference blocks.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_ref_article_updated') disable trigger trig_ref_article_updated on ref_article";
                            bd.Cmd.ExecuteNonQuery();
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {
                                bd.Cmd.Parameters["@ra_art"].Value = row["jra_art"];
                                bd.Cmd.Parameters["@ra_id"].Value = row["jra_id"];
                                bd.Cmd.Parameters["@ra_ref"].Value = row["jra_ref"];
                                // A row is inserted only when neither its ra_ref nor its (ra_id,
                                // ra_art) pair exists yet. If either exists, the statement does
                                // nothing and no update is attempted.
                                bd.Cmd.CommandText = "if not exists (select ra_id from ref_article where " +
" ra_ref=@ra_ref or (ra_id=@ra_id and ra_art=@ra_art)) " +
" insert into ref_article " +
" (ra_art,ra_id,ra_ref) values (@ra_art,@ra_id,@ra_ref)";
                                // If the insert raises an error, its text is shown in a message
                                // box and, instead of the insert, the row's ra_ref is rewritten
                                // for the same article and id. An error from that update is not
                                // caught here and rolls the whole run back.
                                try
                                {
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.ToString());
                                    bd.Cmd.CommandText = " update ref_article set " +
" ra_ref=@ra_ref where " +
" ra_art=@ra_art " +
" and ra_id=@ra_id";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        // Full reference snapshot with unprefixed column names, processed with the
                        // same insert-then-fallback logic as the journal.
                        if (File.Exists(lecteur + ":\\ref_article.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\ref_article.xml");

                            bd.AjouterParam("@ra_art", DBNull.Value);
                            bd.AjouterParam("@ra_id", DBNull.Value);
                            bd.AjouterParam("@ra_ref", DBNull.Value);
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_ref_article_updated') disable trigger trig_ref_article_updated on ref_article";
                            bd.Cmd.ExecuteNonQuery();
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {
                                bd.Cmd.Parameters["@ra_art"].Value = row["ra_art"];
                                bd.Cmd.Parameters["@ra_id"].Value = row["ra_id"];
                                bd.Cmd.Parameters["@ra_ref"].Value = row["ra_ref"];
                                // The same test as above: only a reference unknown both by value
                                // and by (id, article) is inserted.
                                bd.Cmd.CommandText = "if not exists (select ra_id from ref_article where " +
" ra_ref=@ra_ref or (ra_id=@ra_id and ra_art=@ra_art)) " +
" insert into ref_article " +
" (ra_art,ra_id,ra_ref) values (@ra_art,@ra_id,@ra_ref)";
                                // As in the journal block, a failed insert shows the error and
                                // falls back to updating ra_ref for the same (ra_art, ra_id).
                                try
                                {
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.ToString());
                                    bd.Cmd.CommandText = " update ref_article set " +
" ra_ref=@ra_ref where " +
" ra_art=@ra_art " +
" and ra_id=@ra_id";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        // Re-enabled unconditionally after both reference blocks, as with the
                        // article trigger.
                        bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_ref_article_updated') enable trigger trig_ref_article_updated on ref_article";
                        bd.Cmd.ExecuteNonQuery();

                        // Stock locations, keyed by stk_id. An existing location only gets its
                        // label replaced.
                        if (File.Exists(lecteur + ":\\j_stock.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_stock.xml");

                            bd.AjouterParam("@stk_id", DBNull.Value);
                            bd.AjouterParam("@stk_libelle", DBNull.Value);
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_stock_updated') disable trigger trig_stock_updated on stock";
                            bd.Cmd.ExecuteNonQuery();
                            // Journal rows are applied oldest first, so the last label recorded
                            // wins.
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@stk_id"].Value = row["jstk_id"];
                                bd.Cmd.Parameters["@stk_libelle"].Value = row["jstk_libelle"];
                                bd.Cmd.CommandText = "if not exists (select stk_id from stock where stk_id=@stk_id ) " +
" insert into stock " +
" (stk_id,stk_libelle) " +
" values (@stk_id,@stk_libelle) " +
" else " +
" update stock " +
" set stk_libelle=@stk_libelle where stk_id=@stk_id";

                                bd.Cmd.ExecuteNonQuery();

                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_stock_updated') enable trigger trig_stock_updated on stock";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Stock quantity per location and article, optionally per reference. The
                        // update trigger stays off until after the snapshot block below.
                        if (File.Exists(lecteur + ":\\j_stock_article.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_stock_article.xml");

                            bd.AjouterParam("@sa_stock", DBNull.Value);
                            bd.AjouterParam("@sa_art", DBNull.Value);
                            bd.AjouterParam("@sa_ref", DBNull.Value);
                            bd.AjouterParam("@sa_qte", DBNull.Value);
                            bd.AjouterParam("@sa_date_control", DBNull.Value);
                            bd.AjouterParam("@sa_dernier_mvt", DBNull.Value);
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_stock_article_updated') disable trigger trig_stock_article_updated on stock_article";
                            bd.Cmd.ExecuteNonQuery();
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@sa_stock"].Value = row["jsa_stock"];
                                bd.Cmd.Parameters["@sa_art"].Value = row["jsa_art"];
                                // A blank reference, control date or last movement is sent as
                                // NULL. Quantity is passed as read.
                                if (row["jsa_ref"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@sa_ref"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@sa_ref"].Value = row["jsa_ref"];
                                }
                                bd.Cmd.Parameters["@sa_qte"].Value = row["jsa_qte"];
                                if (row["jsa_date_control"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@sa_date_control"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@sa_date_control"].Value = row["jsa_date_control"];
                                }
                                if (row["jsa_dernier_mvt"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@sa_dernier_mvt"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@sa_dernier_mvt"].Value = row["jsa_dernier_mvt"];
                                }
                                // Rows without a reference need their own statement:
                                // sa_ref=@sa_ref with a NULL parameter never matches in SQL, so
                                // the lookup and the update use sa_ref is null to find the row of
                                // that stock and article with no reference.
                                if (row["jsa_ref"].ToString().Trim() == "")
                                {
                                    bd.Cmd.CommandText = "if not exists (select sa_art from stock_article " +
" where sa_art=@sa_art and sa_stock=@sa_stock and sa_ref is null) " +
" insert into stock_article ( " +
" sa_stock,sa_art,sa_ref,sa_qte,sa_date_control,sa_dernier_mvt) values ( " +
" @sa_stock,@sa_art,@sa_ref,@sa_qte,@sa_date_control,@sa_dernier_mvt) " +
" else update stock_article set sa_qte=@sa_qte, " +
" sa_date_control=@sa_date_control,sa_dernier_mvt=@sa_dernier_mvt " +
" where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref is null ";

                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // For a row with a reference, the whole file is searched for a
                                    // deletion entry (j_type 'D') with the same article and
                                    // reference. If one exists, none of that pair's rows are
                                    // applied, whatever their order or stock. Single quotes are
                                    // doubled so that they survive inside the filter string: a
                                    // reference O'X becomes 'O''X'.
                                    if (ds.Tables[0].Select("j_type='D' and jsa_art='" + row["jsa_art"].ToString().Replace("'", "''")
                                        + "' and jsa_ref='" + row["jsa_ref"].ToString().Replace("'", "''") + "'").Length == 0)
                                    {
                                        // With a reference present, the match uses sa_ref=@sa_ref
                                        // together with stock and article, and the update replaces
                                        // quantity and both dates.
                                        bd.Cmd.CommandText = "if not exists (select sa_art from stock_article " +
" where sa_art=@sa_art and sa_stock=@sa_stock and sa_ref=@sa_ref) " +
" insert into stock_article ( " +
" sa_stock,sa_art,sa_ref,sa_qte,sa_date_control,sa_dernier_mvt) values ( " +
" @sa_stock,@sa_art,@sa_ref,@sa_qte,@sa_date_control,@sa_dernier_mvt) " +
" else update stock_article set sa_qte=@sa_qte, " +
" sa_date_control=@sa_date_control,sa_dernier_mvt=@sa_dernier_mvt " +
" where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref=@sa_ref ";

                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        // Full stock snapshot. Only rows with a blank sa_ref reach a statement;
                        // rows with a reference are read and left without action.
                        if (File.Exists(lecteur + ":\\stock_article.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\stock_article.xml");

                            bd.AjouterParam("@sa_stock", DBNull.Value);
                            bd.AjouterParam("@sa_art", DBNull.Value);
                            bd.AjouterParam("@sa_ref", DBNull.Value);
                            bd.AjouterParam("@sa_qte", DBNull.Value);
                            bd.AjouterParam("@sa_date_control", DBNull.Value);
                            bd.AjouterParam("@sa_dernier_mvt", DBNull.Value);
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_stock_article_updated') disable trigger trig_stock_article_updated on stock_article";
                            bd.Cmd.ExecuteNonQuery();
                            // Taken in file order; the snapshot has no j_date to sort on.
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {
                                bd.Cmd.Parameters["@sa_stock"].Value = row["sa_stock"];
                                bd.Cmd.Parameters["@sa_art"].Value = row["sa_art"];
                                if (row["sa_ref"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@sa_ref"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@sa_ref"].Value = row["sa_ref"];
                                }
                                bd.Cmd.Parameters["@sa_qte"].Value = row["sa_qte"];
                                if (row["sa_date_control"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@sa_date_control"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@sa_date_control"].Value = row["sa_date_control"];
                                }
                                if (row["sa_dernier_mvt"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@sa_dernier_mvt"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@sa_dernier_mvt"].Value = row["sa_dernier_mvt"];
                                }
                                // For rows without a reference, quantity, control date and last
                                // movement replace the local values for that stock and article.
                                if (row["sa_ref"].ToString().Trim() == "")
                                {
                                    bd.Cmd.CommandText = "if not exists (select sa_art from stock_article " +
" where sa_art=@sa_art and sa_stock=@sa_stock and sa_ref is null) " +
" insert into stock_article ( " +
" sa_stock,sa_art,sa_ref,sa_qte,sa_date_control,sa_dernier_mvt) values ( " +
" @sa_stock,@sa_art,@sa_ref,@sa_qte,@sa_date_control,@sa_dernier_mvt) " +
" else update stock_article set sa_qte=@sa_qte, " +
" sa_date_control=@sa_date_control,sa_dernier_mvt=@sa_dernier_mvt " +
" where sa_stock=@sa_stock and sa_art=@sa_art and sa_ref is null ";

                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        // Re-enables the stock_article update trigger whichever of the two stock
                        // files was present.
                        bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_stock_article_updated') enable trigger trig_stock_article_updated on stock_article";
                        bd.Cmd.ExecuteNonQuery();

                        // Lot components, keyed by the (el_lot, el_art) pair.
                        if (File.Exists(lecteur + ":\\j_elem_lot.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_elem_lot.xml");

                            bd.AjouterParam("@el_lot", DBNull.Value);
                            bd.AjouterParam("@el_art", DBNull.Value);
                            bd.AjouterParam("@el_qte", DBNull.Value);
                            bd.AjouterParam("@el_prix_ttc", DBNull.Value);
                            bd.AjouterParam("@el_famille", DBNull.Value);
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_elem_lot_updated') disable trigger trig_elem_lot_updated on elem_lot";
                            bd.Cmd.ExecuteNonQuery();
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@el_lot"].Value = row["jel_lot"];
                                bd.Cmd.Parameters["@el_art"].Value = row["jel_art"];
                                bd.Cmd.Parameters["@el_qte"].Value = row["jel_qte"];
                                bd.Cmd.Parameters["@el_prix_ttc"].Value = row["jel_prix_ttc"];
                                bd.Cmd.Parameters["@el_famille"].Value = row["jel_famille"];
                                // A new component is inserted with quantity, price and family. An
                                // existing one only gets its quantity updated; its price and
                                // family stay.
                                bd.Cmd.CommandText = "if not exists (select el_art from elem_lot " +
" where el_art=@el_art and el_lot=@el_lot ) " +
" insert into elem_lot (el_lot,el_art,el_qte,el_prix_ttc,el_famille) values (@el_lot,@el_art,@el_qte,@el_prix_ttc,@el_famille) " +
" else update elem_lot set el_qte=@el_qte " +
" where el_art=@el_art and el_lot=@el_lot ";

                                bd.Cmd.ExecuteNonQuery();

                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_elem_lot_updated') enable trigger trig_elem_lot_updated on elem_lot";
                            bd.Cmd.ExecuteNonQuery();
                        }


                        // Agencies, keyed by the (ag_id, ag_soc) pair.
                        if (File.Exists(lecteur + ":\\j_agence.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_agence.xml");

                            bd.AjouterParam("@ag_soc", DBNull.Value);
                            bd.AjouterParam("@ag_id", DBNull.Value);
                            bd.AjouterParam("@ag_nom_courant", DBNull.Value);
                            bd.AjouterParam("@ag_adresse1", DBNull.Value);
                            bd.AjouterParam("@ag_adresse2", DBNull.Value);
                            bd.AjouterParam("@ag_cpost", DBNull.Value);
                            bd.AjouterParam("@ag_bdis", DBNull.Value);
                            bd.AjouterParam("@ag_tel", DBNull.Value);
                            bd.AjouterParam("@ag_gsm", DBNull.Value);
                            bd.AjouterParam("@ag_fax", DBNull.Value);
                            bd.AjouterParam("@ag_email", DBNull.Value);
                            bd.AjouterParam("@ag_tel_vpn", DBNull.Value);
                            bd.AjouterParam("@ag_ip_vpn", DBNull.Value);
                            bd.AjouterParam("@ag_connexion_vpn", DBNull.Value);
                            bd.AjouterParam("@ag_login_vpn", DBNull.Value);
                            bd.AjouterParam("@ag_pass_vpn", DBNull.Value);
                            bd.AjouterParam("@ag_responsable", DBNull.Value);
                            bd.AjouterParam("@ag_date_creation", DBNull.Value);
                            bd.AjouterParam("@ag_stock_vente", DBNull.Value);
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_agence_updated') disable trigger trig_agence_updated on agence";
                            bd.Cmd.ExecuteNonQuery();
                            // The key pair is matched together, so the same ag_id under another
                            // company is a separate agency. On update every other column is
                            // overwritten, including the VPN connection fields.
                            bd.Cmd.CommandText = "if not exists (select ag_id from agence where ag_id=@ag_id and ag_soc=@ag_soc) " +
" insert into agence (ag_soc,ag_id,ag_nom_courant,ag_adresse1,ag_adresse2,ag_cpost, " +
" ag_bdis,ag_tel,ag_gsm,ag_fax,ag_email,ag_tel_vpn,ag_ip_vpn, " +
" ag_connexion_vpn,ag_login_vpn,ag_pass_vpn,ag_responsable, " +
" ag_date_creation,ag_stock_vente) " +
" values (@ag_soc,@ag_id,@ag_nom_courant,@ag_adresse1,@ag_adresse2,@ag_cpost, " +
" @ag_bdis,@ag_tel,@ag_gsm,@ag_fax,@ag_email,@ag_tel_vpn,@ag_ip_vpn, " +
" @ag_connexion_vpn,@ag_login_vpn,@ag_pass_vpn,@ag_responsable, " +
" @ag_date_creation,@ag_stock_vente) " +
" else " +
" update agence set " +
" ag_nom_courant=@ag_nom_courant,ag_adresse1=@ag_adresse1,ag_adresse2=@ag_adresse2,ag_cpost=@ag_cpost, " +
" ag_bdis=@ag_bdis,ag_tel=@ag_tel,ag_gsm=@ag_gsm,ag_fax=@ag_fax,ag_email=@ag_email, " +
" ag_tel_vpn=@ag_tel_vpn,ag_ip_vpn=@ag_ip_vpn, " +
" ag_connexion_vpn=@ag_connexion_vpn,ag_login_vpn=@ag_login_vpn,ag_pass_vpn=@ag_pass_vpn, " +
" ag_responsable=@ag_responsable, " +
" ag_date_creation=@ag_date_creation,ag_stock_vente=@ag_stock_vente " +
" where ag_id=@ag_id and ag_soc=@ag_soc";

                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                // Ids go through ToString and Convert.ToInt32, so a blank or
                                // non-numeric id throws FormatException and rolls back the run.
                                // Text fields use ToString, which turns a DBNull into an empty
                                // string rather than NULL.
                                bd.Cmd.Parameters["@ag_soc"].Value = Convert.ToInt32(row["jag_soc"].ToString());
                                bd.Cmd.Parameters["@ag_id"].Value = Convert.ToInt32(row["jag_id"].ToString());
                                bd.Cmd.Parameters["@ag_nom_courant"].Value = row["jag_nom_courant"].ToString();
                                bd.Cmd.Parameters["@ag_adresse1"].Value = row["jag_adresse1"].ToString();
                                bd.Cmd.Parameters["@ag_adresse2"].Value = row["jag_adresse2"].ToString();
                                // A blank postcode becomes NULL; any other value must be numeric
                                // or the conversion throws.
                                if (row["jag_cpost"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@ag_cpost"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ag_cpost"].Value = Convert.ToInt32(row["jag_cpost"].ToString());
                                }

                                bd.Cmd.Parameters["@ag_bdis"].Value = row["jag_bdis"].ToString();
                                bd.Cmd.Parameters["@ag_tel"].Value = row["jag_tel"].ToString();
                                bd.Cmd.Parameters["@ag_gsm"].Value = row["jag_gsm"].ToString();
                                bd.Cmd.Parameters["@ag_fax"].Value = row["jag_fax"].ToString();
                                bd.Cmd.Parameters["@ag_email"].Value = row["jag_email"].ToString();
                                bd.Cmd.Parameters["@ag_tel_vpn"].Value = row["jag_tel_vpn"].ToString();
                                bd.Cmd.Parameters["@ag_ip_vpn"].Value = row["jag_ip_vpn"].ToString();
                                bd.Cmd.Parameters["@ag_connexion_vpn"].Value = row["jag_connexion_vpn"].ToString();
                                bd.Cmd.Parameters["@ag_login_vpn"].Value = row["jag_login_vpn"].ToString();
                                bd.Cmd.Parameters["@ag_pass_vpn"].Value = row["jag_pass_vpn"].ToString();
                                // The manager and the creation date are passed as read unless
                                // blank, in which case they become NULL.
                                if (row["jag_responsable"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@ag_responsable"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ag_responsable"].Value = row["jag_responsable"];
                                }
                                if (row["jag_date_creation"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@ag_date_creation"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ag_date_creation"].Value = row["jag_date_creation"];
                                }
                                // The sales stock is converted to an integer like the ids, with
                                // the same blank-to-NULL rule as the postcode.
                                if (row["jag_stock_vente"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@ag_stock_vente"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ag_stock_vente"].Value = Convert.ToInt32(row["jag_stock_vente"].ToString());
                                }

                                bd.Cmd.ExecuteNonQuery();

                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_agence_updated') enable trigger trig_agence_updated on agence";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Caisse rows, keyed by cais_id.
                        if (File.Exists(lecteur + ":\\j_caisse.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_caisse.xml");

                            bd.AjouterParam("@cais_id", DBNull.Value);
                            bd.AjouterParam("@cais_fin", DBNull.Value);
                            bd.AjouterParam("@cais_arrete", DBNull.Value);
                            bd.AjouterParam("@cais_date_cloture", DBNull.Value);
                            bd.AjouterParam("@cais_util_clot", DBNull.Value);
                            bd.AjouterParam("@cais_soc", DBNull.Value);
                            bd.AjouterParam("@cais_fond", DBNull.Value);
                            // Only the update trigger of caisse is toggled.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_caisse_updated') disable trigger trig_caisse_updated on caisse";
                            bd.Cmd.ExecuteNonQuery();
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@cais_id"].Value = row["jcais_id"];
                                bd.Cmd.Parameters["@cais_fin"].Value = row["jcais_fin"];

                                if (row["jcais_arrete"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@cais_arrete"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@cais_arrete"].Value = row["jcais_arrete"];
                                }
                                // A blank closing date also blanks the closing user, so a row from
                                // the file is either closed with its user or open with neither.
                                if (row["jcais_date_cloture"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@cais_date_cloture"].Value = DBNull.Value;
                                    bd.Cmd.Parameters["@cais_util_clot"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@cais_date_cloture"].Value = row["jcais_date_cloture"];
                                    bd.Cmd.Parameters["@cais_util_clot"].Value = row["jcais_util_clot"];
                                }
                                // A blank company becomes NULL. The value is only written when the
                                // row is inserted.
                                if (row["jcais_soc"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@cais_soc"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@cais_soc"].Value = row["jcais_soc"];
                                }

                                bd.Cmd.Parameters["@cais_fond"].Value = row["jcais_fond"];

                                // The update only touches a caisse that is still open here
                                // (cais_date_cloture is null). One already closed locally, for
                                // example by the automatic closing at the start of the run, is
                                // never changed by the file, and cais_soc is written only on
                                // insert.
                                bd.Cmd.CommandText = " if not exists (select cais_id from caisse where cais_id=@cais_id) " +
" insert into caisse " +
" (cais_id,cais_fin,cais_arrete,cais_date_cloture,cais_util_clot,cais_soc,cais_fond) " +
" values (@cais_id,@cais_fin,@cais_arrete,@cais_date_cloture,@cais_util_clot,@cais_soc,@cais_fond) " +
" else " +
" update caisse " +
" set cais_fin=@cais_fin,cais_arrete=@cais_arrete,cais_date_cloture=@cais_date_cloture, " +
" cais_util_clot=@cais_util_clot,cais_fond=@cais_fond where cais_id=@cais_id and cais_date_cloture is  null ";

                                bd.Cmd.ExecuteNonQuery();

                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_caisse_updated') enable trigger trig_caisse_updated on caisse";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Payment modes, keyed by mr_id. Label, account and terminal code are
                        // replaced on update.
                        if (File.Exists(lecteur + ":\\j_mode_reglement.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_mode_reglement.xml");

                            bd.AjouterParam("@mr_id", DBNull.Value);
                            bd.AjouterParam("@mr_libelle", DBNull.Value);
                            bd.AjouterParam("@mr_poste", DBNull.Value);
                            bd.AjouterParam("@mr_code_tpe", DBNull.Value);
                            // Only the update trigger on mode_reglement is disabled around the
                            // loop.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_mode_reglement_updated') disable trigger trig_mode_reglement_updated on mode_reglement";
                            bd.Cmd.ExecuteNonQuery();
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@mr_id"].Value = row["jmr_id"];
                                bd.Cmd.Parameters["@mr_libelle"].Value = row["jmr_libelle"];
                                bd.Cmd.Parameters["@mr_poste"].Value = row["jmr_poste"];
                                bd.Cmd.Parameters["@mr_code_tpe"].Value = row["jmr_code_tpe"];
                                bd.Cmd.CommandText = "if not exists (select mr_id from mode_reglement where mr_id=@mr_id) " +
" insert into mode_reglement " +
" (mr_id,mr_libelle,mr_poste,mr_code_tpe) " +
" values (@mr_id,@mr_libelle,@mr_poste,@mr_code_tpe) " +
" else " +
" update mode_reglement set " +
"  mr_libelle=@mr_libelle,mr_poste=@mr_poste,mr_code_tpe=@mr_code_tpe where mr_id=@mr_id";
                                bd.Cmd.ExecuteNonQuery();

                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_mode_reglement_updated') enable trigger trig_mode_reglement_updated on mode_reglement";
                            bd.Cmd.ExecuteNonQuery();
                        }

                        // Promotions, whose journal rows can also be deletions.
                        if (File.Exists(lecteur + ":\\j_promotion.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_promotion.xml");

                            bd.AjouterParam("@promo_id", DBNull.Value);
                            bd.AjouterParam("@promo_debut", DBNull.Value);
                            bd.AjouterParam("@promo_fin", DBNull.Value);
                            bd.AjouterParam("@promo_soc", DBNull.Value);
                            bd.AjouterParam("@promo_agence", DBNull.Value);
                            bd.AjouterParam("@promo_libelle", DBNull.Value);
                            bd.AjouterParam("@promo_solde", DBNull.Value);
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_promotion_updated') disable trigger trig_promotion_updated on promotion";
                            bd.Cmd.ExecuteNonQuery();
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@promo_id"].Value = row["jpromo_id"];
                                bd.Cmd.Parameters["@promo_debut"].Value = row["jpromo_debut"];
                                bd.Cmd.Parameters["@promo_fin"].Value = row["jpromo_fin"];
                                bd.Cmd.Parameters["@promo_libelle"].Value = row["jpromo_libelle"];
                                bd.Cmd.Parameters["@promo_solde"].Value = row["jpromo_solde"];
                                // A blank company or agency becomes NULL, so the promotion is not
                                // tied to one.
                                if (row["jpromo_soc"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@promo_soc"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@promo_soc"].Value = row["jpromo_soc"];
                                }
                                if (row["jpromo_agence"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@promo_agence"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@promo_agence"].Value = row["jpromo_agence"];
                                }
                                // j_type 'D' is compared exactly, case-sensitive and without
                                // trimming, and deletes the promotion. Any other type inserts it
                                // or updates every field. Rows are in j_date order, so a promotion
                                // deleted after its last update stays deleted.
                                if (row["j_type"].ToString() != "D")
                                {
                                    bd.Cmd.CommandText = "if not exists (select promo_id from promotion where promo_id=@promo_id) " +
" insert into promotion " +
" ( promo_id,promo_debut,promo_fin,promo_soc,promo_agence,promo_libelle,promo_solde) " +
" values ( @promo_id,@promo_debut,@promo_fin,@promo_soc,@promo_agence,@promo_libelle,@promo_solde) " +
" else " +
" update promotion " +
" set promo_debut=@promo_debut,promo_fin=@promo_fin, " +
" promo_soc=@promo_soc,promo_agence=@promo_agence,promo_libelle=@promo_libelle,promo_solde=@promo_solde " +
" where promo_id=@promo_id";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                if (row["j_type"].ToString() == "D")
                                {
                                    bd.Cmd.CommandText = "delete from " +
" promotion " +
" where promo_id=@promo_id";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_promotion_updated') enable trigger trig_promotion_updated on promotion";
                            bd.Cmd.ExecuteNonQuery();
                            // elem promo
                            ds = new DataSet();
                            // j_elem_promo.xml is read whenever j_promotion.xml exists, with no
                            // check of its own. If it is missing, ReadXml throws and the run rolls
                            // back.
                            ds.ReadXml(lecteur + ":\\j_elem_promo.xml");

                            // Item parameters are added next to the promotion ones on the same
                            // command.
                            bd.AjouterParam("@ep_promo", DBNull.Value);
                            bd.AjouterParam("@ep_art", DBNull.Value);
                            bd.AjouterParam("@ep_pourc", DBNull.Value);
                            bd.AjouterParam("@ep_prix", DBNull.Value);
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_elem_promo_updated') disable trigger trig_elem_promo_updated on elem_promo";
                            bd.Cmd.ExecuteNonQuery();
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@ep_promo"].Value = row["jep_promo"];
                                bd.Cmd.Parameters["@ep_art"].Value = row["jep_art"];
                                bd.Cmd.Parameters["@ep_pourc"].Value = row["jep_pourc"];
                                bd.Cmd.Parameters["@ep_prix"].Value = row["jep_prix"];
                                // Promotion lines are keyed by the (ep_promo, ep_art) pair. A 'D'
                                // row removes only that line, and other rows upsert its percentage
                                // and price.
                                if (row["j_type"].ToString() != "D")
                                {
                                    bd.Cmd.CommandText = " if not exists (select ep_promo from elem_promo where ep_art=@ep_art and ep_promo=@ep_promo) " +
" insert into elem_promo " +
" ( ep_promo,ep_art,ep_pourc,ep_prix) " +
" values ( @ep_promo,@ep_art,@ep_pourc,@ep_prix) " +
" else " +
" update elem_promo " +
" set ep_pourc=@ep_pourc,ep_prix=@ep_prix " +
" where ep_promo=@ep_promo and ep_art=@ep_art";

                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                if (row["j_type"].ToString() == "D")
                                {
                                    bd.Cmd.CommandText = " delete from elem_promo " +
" where ep_promo=@ep_promo and ep_art=@ep_art";
                                    bd.Cmd.ExecuteNonQuery();
                                }

                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_elem_promo_updated') enable trigger trig_elem_promo_updated on elem_promo";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Loyalty customers, keyed by cf_pers.
                        if (File.Exists(lecteur + ":\\j_client_fidele.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_client_fidele.xml");

                            bd.AjouterParam("@cf_pers", DBNull.Value);
                            bd.AjouterParam("@cf_cumul_points", DBNull.Value);
                            bd.AjouterParam("@cf_points", DBNull.Value);
                            bd.AjouterParam("@cf_code", DBNull.Value);
                            // Both loyalty triggers are disabled, the insert trigger first.
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_client_fidele_inserted') disable trigger trig_client_fidele_inserted on client_fidele";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_client_fidele_updated') disable trigger trig_client_fidele_updated on client_fidele";
                            bd.Cmd.ExecuteNonQuery();
                            // Points and cumulated points from the file replace the local values;
                            // they are not added to them.
                            bd.Cmd.CommandText = " if not exists (select cf_pers from client_fidele where cf_pers=@cf_pers) " +
" insert into client_fidele(cf_pers,cf_cumul_points,cf_points,cf_code) " +
" values (@cf_pers,@cf_cumul_points,@cf_points,@cf_code) " +
" else update client_fidele set cf_cumul_points=@cf_cumul_points,cf_points=@cf_points,cf_code=@cf_code " +
" where cf_pers=@cf_pers ";
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@cf_pers"].Value = row["jcf_pers"];
                                bd.Cmd.Parameters["@cf_points"].Value = row["jcf_points"];
                                bd.Cmd.Parameters["@cf_cumul_points"].Value = row["jcf_cumul_points"];
                                // A blank card code becomes NULL; the point values are passed as
                                // read.
                                if (row["jcf_code"].ToString().Trim() == "")
                                {
                                    bd.Cmd.Parameters["@cf_code"].Value = DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@cf_code"].Value = row["jcf_code"];
                                }
                                bd.Cmd.ExecuteNonQuery();
                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_client_fidele_updated') enable trigger trig_client_fidele_updated on client_fidele";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_client_fidele_inserted') enable trigger trig_client_fidele_inserted on client_fidele";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Social network data of persons, keyed by pr_pers.
                        if (File.Exists(lecteur + ":\\j_personne_reseau.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_personne_reseau.xml");

                            bd.AjouterParam("@pr_pers", DBNull.Value);
                            bd.AjouterParam("@pr_twitter", DBNull.Value);
                            bd.AjouterParam("@pr_facebook", DBNull.Value);
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_personne_reseau_updated') disable trigger trig_personne_reseau_updated on personne_reseau";
                            bd.Cmd.ExecuteNonQuery();
                            // Insert only: a person already in personne_reseau keeps their
                            // existing fields, and the file's values for them are ignored.
                            bd.Cmd.CommandText = " if not exists (select pr_pers from personne_reseau where pr_pers=@pr_pers) " +
" insert into personne_reseau(pr_pers,pr_facebook,pr_twitter) " +
" values (@pr_pers,@pr_facebook,@pr_twitter) ";
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@pr_pers"].Value = row["jpr_pers"];
                                bd.Cmd.Parameters["@pr_facebook"].Value = row["jpr_facebook"];
                                bd.Cmd.Parameters["@pr_twitter"].Value = row["jpr_twitter"];
                                bd.Cmd.ExecuteNonQuery();
                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_personne_reseau_updated') enable trigger trig_personne_reseau_updated on personne_reseau";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Discount comments, keyed by cr_id. Label and minimum level are replaced
                        // on update.
                        if (File.Exists(lecteur + ":\\j_commentaire_remise.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_commentaire_remise.xml");

                            bd.AjouterParam("@cr_id", DBNull.Value);
                            bd.AjouterParam("@cr_libelle", DBNull.Value);
                            bd.AjouterParam("@cr_niveau_min", DBNull.Value);
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_commentaire_remise_updated') disable trigger trig_commentaire_remise_updated on commentaire_remise";
                            bd.Cmd.ExecuteNonQuery();
                            // Prepared once before the loop, since the row values are the only
                            // thing that changes.
                            bd.Cmd.CommandText = " if not exists (select cr_id from commentaire_remise " +
" where cr_id=@cr_id) " +
" insert into commentaire_remise (cr_id,cr_libelle,cr_niveau_min) " +
" values (@cr_id,@cr_libelle,@cr_niveau_min) " +
" else " +
" update commentaire_remise " +
" set cr_libelle=@cr_libelle,cr_niveau_min=@cr_niveau_min " +
" where cr_id=@cr_id";
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@cr_id"].Value = row["jcr_id"];
                                bd.Cmd.Parameters["@cr_libelle"].Value = row["jcr_libelle"];
                                bd.Cmd.Parameters["@cr_niveau_min"].Value = row["jcr_niveau_min"];
                                bd.Cmd.ExecuteNonQuery();
                            }
                            bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_commentaire_remise_updated') enable trigger trig_commentaire_remise_updated on commentaire_remise";

                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Loyalty prices per article, keyed by paf_art. No trigger is toggled for
                        // this table.
                        if (File.Exists(lecteur + ":\\j_prix_article_fidele.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_prix_article_fidele.xml");

                            // The upsert and the delete are prepared as two strings, and each row
                            // picks one according to its journal type.
                            string cmd_j_fidele = " if not exists (select paf_art from prix_article_fidele where paf_art=@paf_art) " +
" insert into prix_article_fidele(paf_art,paf_puvttc) " +
" values (@paf_art,@paf_puvttc) " +
" else update prix_article_fidele set paf_puvttc=@paf_puvttc " +
" where paf_art=@paf_art ";
                            string cmd_d_fidele = " delete from prix_article_fidele where paf_art=@paf_art ";
                            bd.AjouterParam("@paf_art", DBNull.Value);
                            bd.AjouterParam("@paf_puvttc", DBNull.Value);
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@paf_art"].Value =row["jpaf_art"];
                                bd.Cmd.Parameters["@paf_puvttc"].Value = row["jpaf_puvttc"];
                                // Unlike the promotion block, the type is trimmed and upper-cased,
                                // so ' d ' also counts as a deletion.
                                if(row["j_type"].ToString().Trim().ToUpper()=="D")
                                {bd.Cmd.CommandText = cmd_d_fidele;}
                                else
                                {bd.Cmd.CommandText = cmd_j_fidele;}
                                bd.Cmd.ExecuteNonQuery();

                            }
                        }
                        // Collected cheques. Nothing is done for an empty file.
                        if (File.Exists(lecteur + ":\\j_cheque_encaiss.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_cheque_encaiss.xml");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bd.AjouterParam("@ch_date", DBNull.Value);
                                bd.AjouterParam("@ch_montant", DBNull.Value);
                                bd.AjouterParam("@ch_date_echeance", DBNull.Value);
                                bd.AjouterParam("@ch_client", DBNull.Value);
                                bd.AjouterParam("@ch_nom", DBNull.Value);
                                bd.AjouterParam("@ch_banque", DBNull.Value);
                                bd.AjouterParam("@ch_num_cheq", DBNull.Value);
                                bd.AjouterParam("@ch_transf", DBNull.Value);
                                bd.AjouterParam("@ch_encaiss", DBNull.Value);
                                bd.AjouterParam("@ch_caisse", DBNull.Value);
                                bd.AjouterParam("@ch_sous_caisse", DBNull.Value);
                                bd.AjouterParam("@ch_facture", DBNull.Value);
                                bd.AjouterParam("@ch_ordre", DBNull.Value);
                                bd.AjouterParam("@ch_caisse_sortie", DBNull.Value);
                                bd.AjouterParam("@ch_date_sortie", DBNull.Value);
                                bd.AjouterParam("@ch_agent_sortie", DBNull.Value);
                                // Insert, update and delete triggers are all disabled, since
                                // journal rows can lead to any of the three operations.
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_cheque_encaiss_inserted') " + "disable trigger trig_cheque_encaiss_inserted on cheque_encaiss";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_cheque_encaiss_updated') " + "disable trigger trig_cheque_encaiss_updated on cheque_encaiss";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_cheque_encaiss_deleted') " + "disable trigger trig_cheque_encaiss_deleted on cheque_encaiss";
                                bd.Cmd.ExecuteNonQuery();
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {
                                    // ch_id is used only when a cheque is inserted. Matching,
                                    // updating and deleting rely on five business fields instead.
                                    bd.AjouterParam("@ch_id", row["jch_id"]);
                                    bd.Cmd.Parameters["@ch_date"].Value = row["jch_date"];
                                    bd.Cmd.Parameters["@ch_montant"].Value = row["jch_montant"];
                                    bd.Cmd.Parameters["@ch_date_echeance"].Value = row["jch_date_echeance"];
                                    bd.Cmd.Parameters["@ch_client"].Value = row["jch_client"];
                                    bd.Cmd.Parameters["@ch_nom"].Value = row["jch_nom"];
                                    bd.Cmd.Parameters["@ch_banque"].Value = row["jch_banque"];
                                    bd.Cmd.Parameters["@ch_num_cheq"].Value = row["jch_num_cheq"];
                                    bd.Cmd.Parameters["@ch_transf"].Value = row["jch_transf"];
                                    bd.Cmd.Parameters["@ch_encaiss"].Value = row["jch_encaiss"];
                                    bd.Cmd.Parameters["@ch_caisse"].Value = row["jch_caisse"];
                                    bd.Cmd.Parameters["@ch_sous_caisse"].Value = row["jch_sous_caisse"];
                                    bd.Cmd.Parameters["@ch_facture"].Value = row["jch_facture"];
                                    bd.Cmd.Parameters["@ch_ordre"].Value = row["jch_ordre"];
                                    bd.Cmd.Parameters["@ch_caisse_sortie"].Value = row["jch_caisse_sortie"];
                                    bd.Cmd.Parameters["@ch_date_sortie"].Value = row["jch_date_sortie"];
                                    bd.Cmd.Parameters["@ch_agent_sortie"].Value = row["jch_agent_sortie"];
                                    // A 'D' row deletes every cheque matching date, amount, name,
                                    // cheque number and client, so two cheques that share all five
                                    // values are removed together.
                                    if (row["j_type"].ToString().ToUpper() == "D")
                                    {
                                        bd.Cmd.CommandText = " delete from cheque_encaiss where ch_date=@ch_date and ch_montant=@ch_montant and ch_nom=@ch_nom " +
" and ch_num_cheq=@ch_num_cheq and ch_client=@ch_client ";
                                    }
                                    else
                                    {
                                        // For a cheque already present, only its encashment, due
                                        // date, caisse, sub-caisse, invoice, order and exit fields
                                        // are updated. The five matching fields and ch_id never
                                        // change.
                                        bd.Cmd.CommandText = " if not exists (select ch_date from cheque_encaiss " +
" where ch_date=@ch_date and ch_montant=@ch_montant and ch_nom=@ch_nom " +
" and ch_num_cheq=@ch_num_cheq and ch_client=@ch_client) insert into cheque_encaiss " +
" (ch_id,ch_date,ch_montant,ch_date_echeance,ch_client,ch_nom,ch_banque, " +
" ch_num_cheq,ch_transf,ch_encaiss,ch_caisse,ch_sous_caisse,ch_facture,ch_ordre " +
" ,ch_caisse_sortie,ch_date_sortie,ch_agent_sortie " +
" ) " +
" values (@ch_id,@ch_date,@ch_montant,@ch_date_echeance,@ch_client,@ch_nom,@ch_banque, " +
" @ch_num_cheq,@ch_transf,@ch_encaiss,@ch_caisse,@ch_sous_caisse,@ch_facture,@ch_ordre " +
" ,@ch_caisse_sortie,@ch_date_sortie,@ch_agent_sortie " +
" ) " +
" else update cheque_encaiss set " +
" ch_encaiss=@ch_encaiss,ch_date_echeance=@ch_date_echeance " +
" ,ch_caisse=@ch_caisse,ch_sous_caisse=@ch_sous_caisse " +
" ,ch_facture=@ch_facture,ch_ordre=@ch_ordre " +
" ,ch_caisse_sortie=@ch_caisse_sortie,ch_date_sortie=@ch_date_sortie,ch_agent_sortie=@ch_agent_sortie " +
" where ch_date=@ch_date and ch_montant=@ch_montant and ch_nom=@ch_nom " +
" and ch_num_cheq=@ch_num_cheq and ch_client=@ch_client ";
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_cheque_encaiss_updated') " + "enable trigger trig_cheque_encaiss_updated on cheque_encaiss";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_cheque_encaiss_inserted') " + "enable trigger trig_cheque_encaiss_inserted on cheque_encaiss";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_cheque_encaiss_deleted') " + "enable trigger trig_cheque_encaiss_deleted on cheque_encaiss";
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        // FIDELITE des caisses
                        if (File.Exists(lecteur + ":\\j_points_fidelite.xml"))
                        {
                            // Loyalty point movements from the caisse points, which have no id
                            // column.
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_points_fidelite.xml");
                            // A movement is inserted only if none with the same client, date and
                            // point count exists, so replaying a journal does not count it twice.
                            // Two separate movements sharing those three values end up as one.
                            bd.Cmd.CommandText = " if not exists (select pf_client from points_fidelite where " +
" pf_client=@pf_client and pf_date=@pf_date and pf_points=@pf_points) " +
" insert into points_fidelite (pf_client,pf_date,pf_points,pf_agent,pf_caisse,pf_sous_caisse,pf_raison)" +
" values (@pf_client,@pf_date,@pf_points,@pf_agent,@pf_caisse,@pf_sous_caisse,@pf_raison) ";
                            bd.AjouterParam("@pf_client", DBNull.Value);
                            bd.AjouterParam("@pf_date", DBNull.Value);
                            bd.AjouterParam("@pf_points", DBNull.Value);
                            bd.AjouterParam("@pf_agent", DBNull.Value);
                            bd.AjouterParam("@pf_caisse", DBNull.Value);
                            bd.AjouterParam("@pf_sous_caisse", DBNull.Value);
                            bd.AjouterParam("@pf_raison", DBNull.Value);
                            foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                            {
                                bd.Cmd.Parameters["@pf_client"].Value = row["jpf_client"];
                                bd.Cmd.Parameters["@pf_date"].Value = row["jpf_date"];
                                bd.Cmd.Parameters["@pf_points"].Value = row["jpf_points"];
                                bd.Cmd.Parameters["@pf_agent"].Value = row["jpf_agent"];
                                bd.Cmd.Parameters["@pf_caisse"].Value = row["jpf_caisse"];
                                bd.Cmd.Parameters["@pf_sous_caisse"].Value = row["jpf_sous_caisse"];
                                bd.Cmd.Parameters["@pf_raison"].Value = row["jpf_raison"];
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        // importation des mode de reglement
                        ds = new DataSet();
                        // mode_reglement_labo.xml is read with no existence check on every import
                        // that gets this far, so it must be on the key whenever the company or
                        // article journal is. Otherwise ReadXml throws and everything is rolled
                        // back.
                        ds.ReadXml(lecteur + ":\\mode_reglement_labo.xml");
                        // The @mrl_ parameter names differ from the @mr_ names that the payment
                        // mode block may already have left on the command, while the columns keep
                        // their mr_ names.
                        bd.Cmd.CommandText = " if not exists ( select mr_id from mode_reglement_labo where mr_id=@mrl_id) " +
" insert into mode_reglement_labo (mr_id,mr_poste,mr_libelle) " +
" values (@mrl_id,@mrl_poste,@mrl_libelle) " +
" else update mode_reglement_labo set mr_libelle=@mrl_libelle,mr_poste=@mrl_poste where mr_id=@mrl_id";
                        bd.AjouterParam("@mrl_id", DBNull.Value);
                        bd.AjouterParam("@mrl_libelle", DBNull.Value);
                        bd.AjouterParam("@mrl_poste", DBNull.Value);
                        // Full table rather than a journal, so rows are taken in file order.
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            bd.Cmd.Parameters["@mrl_id"].Value = row["mr_id"];
                            bd.Cmd.Parameters["@mrl_libelle"].Value = row["mr_libelle"];
                            bd.Cmd.Parameters["@mrl_poste"].Value = row["mr_poste"];
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // REcup Réservations labo
                        if (File.Exists(lecteur + ":\\j_reservation_client_labo.xml"))
                        {
                            // Customer reservations. They are processed only when their journal
                            // exists and has rows.
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_reservation_client_labo.xml");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // Both reservation triggers stay off while the reservations are
                                // applied.
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_reservation_client_labo_updated') disable trigger trig_reservation_client_labo_updated on reservation_client_labo";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_reservation_client_labo_inserted') disable trigger trig_reservation_client_labo_inserted on reservation_client_labo";
                                bd.Cmd.ExecuteNonQuery();
                                // Kept in a string because the statement text is swapped for the
                                // two deletes on every pass.
                                string rsl = " if not exists ( select res_id from reservation_client_labo where res_id=@resl_id) " +
" insert into reservation_client_labo ( res_id,res_personne,res_date_demande,res_date_prevue,res_agent, " +
" res_accompte,res_acc_mode,res_ttc,res_remarque,res_facture,res_caisse_retour,res_sous_caisse_retour, " +
" res_date_accompte,res_lieu_livraison ) values ( @resl_id,@resl_personne,@resl_date_demande,@resl_date_prevue,@resl_agent, " +
" @resl_accompte,@resl_acc_mode,@resl_ttc,@resl_remarque,@resl_facture,@resl_caisse_retour,@resl_sous_caisse_retour, " +
" @resl_date_accompte,@resl_lieu_livraison ) else update reservation_client_labo set " +
" res_personne=@resl_personne,res_date_demande=@resl_date_demande,res_date_prevue=@resl_date_prevue,res_agent=@resl_agent, " +
" res_accompte=@resl_accompte,res_acc_mode=@resl_acc_mode,res_ttc=@resl_ttc,res_remarque=@resl_remarque,res_facture=@resl_facture, " +
" res_caisse_retour=@resl_caisse_retour,res_sous_caisse_retour=@resl_sous_caisse_retour, " +
" res_date_accompte=@resl_date_accompte,res_lieu_livraison=@resl_lieu_livraison " +
" where res_id=@resl_id ";
                                bd.AjouterParam("@resl_id", DBNull.Value);
                                bd.AjouterParam("@resl_personne", DBNull.Value);
                                bd.AjouterParam("@resl_date_demande", DBNull.Value);
                                bd.AjouterParam("@resl_date_prevue", DBNull.Value);
                                bd.AjouterParam("@resl_agent", DBNull.Value);
                                bd.AjouterParam("@resl_accompte", DBNull.Value);
                                bd.AjouterParam("@resl_acc_mode", DBNull.Value);
                                bd.AjouterParam("@resl_ttc", DBNull.Value);
                                bd.AjouterParam("@resl_remarque", DBNull.Value);
                                bd.AjouterParam("@resl_facture", DBNull.Value);
                                bd.AjouterParam("@resl_caisse_retour", DBNull.Value);
                                bd.AjouterParam("@resl_sous_caisse_retour", DBNull.Value);
                                bd.AjouterParam("@resl_date_accompte", DBNull.Value);
                                bd.AjouterParam("@resl_lieu_livraison", DBNull.Value);
                                // Rows are applied in j_date order.
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {
                                    bd.Cmd.Parameters["@resl_id"].Value = row["jres_id"];
                                    bd.Cmd.Parameters["@resl_personne"].Value = row["jres_personne"];
                                    bd.Cmd.Parameters["@resl_date_demande"].Value = row["jres_date_demande"];
                                    bd.Cmd.Parameters["@resl_date_prevue"].Value = row["jres_date_prevue"];
                                    bd.Cmd.Parameters["@resl_agent"].Value = row["jres_agent"];
                                    bd.Cmd.Parameters["@resl_accompte"].Value = row["jres_accompte"];
                                    bd.Cmd.Parameters["@resl_acc_mode"].Value = row["jres_acc_mode"];
                                    bd.Cmd.Parameters["@resl_ttc"].Value = row["jres_ttc"];
                                    bd.Cmd.Parameters["@resl_remarque"].Value = row["jres_remarque"];
                                    bd.Cmd.Parameters["@resl_facture"].Value = row["jres_facture"];
                                    bd.Cmd.Parameters["@resl_caisse_retour"].Value = row["jres_caisse_retour"];
                                    bd.Cmd.Parameters["@resl_sous_caisse_retour"].Value = row["jres_sous_caisse_retour"];
                                    bd.Cmd.Parameters["@resl_date_accompte"].Value = row["jres_date_accompte"];
                                    bd.Cmd.Parameters["@resl_lieu_livraison"].Value = row["jres_lieu_livraison"];
                                    // The upsert text is restored at the start of each pass, after
                                    // the deletes of the previous pass replaced it.
                                    bd.Cmd.CommandText = rsl;
                                    bd.Cmd.ExecuteNonQuery();
                                    // After a reservation is upserted, its detail lines and
                                    // payments are deleted. They are then rebuilt from the two
                                    // full files read after the loop, so the key's copy replaces
                                    // the local lines of every reservation in the journal.
                                    bd.Cmd.CommandText = "delete from elem_reservation_client_labo where erc_res=@resl_id";
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = "delete from reglement_reservation_client_labo where rrc_res=@resl_id";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_reservation_client_labo_updated') enable trigger trig_reservation_client_labo_updated on reservation_client_labo";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_reservation_client_labo_inserted') enable trigger trig_reservation_client_labo_inserted on reservation_client_labo";
                                bd.Cmd.ExecuteNonQuery();
                                // elem resa
                                ds = new DataSet();
                                // elem_reservation_client_labo.xml is read with no existence
                                // check. Each of its rows is inserted without testing for an
                                // existing line.
                                ds.ReadXml(lecteur + ":\\elem_reservation_client_labo.xml");
                                bd.Cmd.CommandText = " insert into elem_reservation_client_labo (erc_res,erc_art,erc_libelle,erc_qte,erc_prix_ttc) " +
" values (@erc_res,@erc_art,@erc_libelle,@erc_qte,@erc_prix_ttc) ";
                                bd.AjouterParam("@erc_res", DBNull.Value);
                                bd.AjouterParam("@erc_art", DBNull.Value);
                                bd.AjouterParam("@erc_libelle", DBNull.Value);
                                bd.AjouterParam("@erc_qte", DBNull.Value);
                                bd.AjouterParam("@erc_prix_ttc", DBNull.Value);
                                foreach (DataRow row in ds.Tables[0].Rows)
                                {
                                    bd.Cmd.Parameters["@erc_res"].Value = row["erc_res"];
                                    bd.Cmd.Parameters["@erc_art"].Value = row["erc_art"];
                                    bd.Cmd.Parameters["@erc_libelle"].Value = row["erc_libelle"];
                                    bd.Cmd.Parameters["@erc_qte"].Value = row["erc_qte"];
                                    bd.Cmd.Parameters["@erc_prix_ttc"].Value = row["erc_prix_ttc"];
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                // reglement resa
                                ds = new DataSet();
                                // reglement_reservation_client_labo.xml is read the same way, and
                                // its payments are inserted as they are.
                                ds.ReadXml(lecteur + ":\\reglement_reservation_client_labo.xml");
                                bd.Cmd.CommandText = " insert into reglement_reservation_client_labo (rrc_res,rrc_mode,rrc_date,rrc_montant) " +
" values (@rrc_res,@rrc_mode,@rrc_date,@rrc_montant) ";
                                bd.AjouterParam("@rrc_res", DBNull.Value);
                                bd.AjouterParam("@rrc_mode", DBNull.Value);
                                bd.AjouterParam("@rrc_date", DBNull.Value);
                                bd.AjouterParam("@rrc_montant", DBNull.Value);
                                foreach (DataRow row in ds.Tables[0].Rows)
                                {
                                    bd.Cmd.Parameters["@rrc_res"].Value = row["rrc_res"];
                                    bd.Cmd.Parameters["@rrc_mode"].Value = row["rrc_mode"];
                                    bd.Cmd.Parameters["@rrc_date"].Value = row["rrc_date"];
                                    bd.Cmd.Parameters["@rrc_montant"].Value = row["rrc_montant"];
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        // Station card settings, cards and card orders are processed only when the
                        // settings journal exists.
                        if (File.Exists(lecteur + ":\\j_param_carte_station.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_param_carte_station.xml");
                            // Drops every parameter collected by the earlier blocks, so from here
                            // the command holds only what the following blocks add. This lets the
                            // card order block register its own @cc_id.
                            bd.Cmd.Parameters.Clear();
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_param_carte_station_updated') "+
                                    " disable trigger trig_param_carte_station_updated on param_carte_station";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_param_carte_station_inserted') "+
                                    " disable trigger trig_param_carte_station_inserted on param_carte_station";
                                bd.Cmd.ExecuteNonQuery();
                                // Single-row settings table: insert when it is empty, otherwise
                                // update every row with no WHERE clause.
                                bd.Cmd.CommandText = " if not exists (select pcs_poste from param_carte_station) " +
" insert into param_carte_station (pcs_id_mode_regl,pcs_poste) " +
" values (@pcs_id_mode_regl,@pcs_poste) " +
" else update  param_carte_station " +
" set pcs_id_mode_regl=@pcs_id_mode_regl,pcs_poste=@pcs_poste ";
                                bd.AjouterParam("@pcs_id_mode_regl", DBNull.Value);
                                bd.AjouterParam("@pcs_poste", DBNull.Value);
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {
                                    bd.Cmd.Parameters["@pcs_id_mode_regl"].Value = row["jpcs_id_mode_regl"];
                                    bd.Cmd.Parameters["@pcs_poste"].Value = row["jpcs_poste"];
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                                // CARTE stations
                            ds = new DataSet();
                            // j_carte_station.xml is read without its own check inside this block,
                            // so it must be present with the settings journal.
                            ds.ReadXml(lecteur + ":\\j_carte_station.xml");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_carte_station_updated') " +
                                    " disable trigger trig_carte_station_updated on carte_station";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n WHERE name = 'trig_carte_station_inserted') " +
                                    " disable trigger trig_carte_station_inserted on carte_station";
                                bd.Cmd.ExecuteNonQuery();
                                bd.AjouterParam("@cs_code", DBNull.Value);
                                bd.AjouterParam("@cs_valeur", DBNull.Value);
                                bd.AjouterParam("@cs_personne", DBNull.Value);
                                bd.AjouterParam("@cs_caisse_sortie", DBNull.Value);
                                bd.AjouterParam("@cs_agent_sortie", DBNull.Value);
                                // Cards keyed by cs_code. Value, holder, exit caisse and exit
                                // agent are replaced on update.
                                bd.Cmd.CommandText = " if not exists ( select cs_code from carte_station where cs_code=@cs_code ) " +
" insert into carte_station (cs_code,cs_valeur,cs_personne,cs_caisse_sortie,cs_agent_sortie) " +
" values (@cs_code,@cs_valeur,@cs_personne,@cs_caisse_sortie,@cs_agent_sortie) " +
" else update carte_station set cs_valeur=@cs_valeur,cs_personne=@cs_personne,cs_caisse_sortie=@cs_caisse_sortie,cs_agent_sortie=@cs_agent_sortie " +
" where cs_code=@cs_code ";
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {
                                    bd.Cmd.Parameters["@cs_code"].Value = row["jcs_code"];
                                    bd.Cmd.Parameters["@cs_valeur"].Value = row["jcs_valeur"];
                                    bd.Cmd.Parameters["@cs_personne"].Value = row["jcs_personne"];
                                    bd.Cmd.Parameters["@cs_caisse_sortie"].Value = row["jcs_caisse_sortie"];
                                    bd.Cmd.Parameters["@cs_agent_sortie"].Value = row["jcs_agent_sortie"];
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_carte_station_updated') "+
                                    " enable trigger trig_carte_station_updated on carte_station";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_carte_station_inserted') "+
                                    " enable trigger trig_carte_station_inserted on carte_station";
                                bd.Cmd.ExecuteNonQuery();
                            }
                            // commande carte
                            ds = new DataSet();
                            // j_commande_carte.xml is read the same way, with no separate
                            // existence check.
                            ds.ReadXml(lecteur + ":\\j_commande_carte.xml");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_commande_carte_updated') " +
                                    " disable trigger trig_commande_carte_updated on commande_carte";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_commande_carte_inserted') " +
                                    " disable trigger trig_commande_carte_inserted on commande_carte";
                                bd.Cmd.ExecuteNonQuery();
                                // Card orders keyed by cc_id. Every other column is replaced on
                                // update.
                                bd.Cmd.CommandText = " if not exists (select cc_id from commande_carte where cc_id=@cc_id) " +
" insert into commande_carte (cc_id,cc_personne,cc_date_commande,cc_date_prevue,cc_agent_commande, " +
" cc_montant,cc_nombre,cc_reglement,cc_date_regl,cc_caisse_regl,cc_agent_regl) " +
" values (@cc_id,@cc_personne,@cc_date_commande,@cc_date_prevue,@cc_agent_commande, " +
" @cc_montant,@cc_nombre,@cc_reglement,@cc_date_regl,@cc_caisse_regl,@cc_agent_regl) " +
" else update commande_carte set " +
" cc_personne=@cc_personne,cc_date_commande=@cc_date_commande,cc_date_prevue=@cc_date_prevue,cc_agent_commande=@cc_agent_commande, " +
" cc_montant=@cc_montant,cc_nombre=@cc_nombre,cc_reglement=@cc_reglement,cc_date_regl=@cc_date_regl,cc_caisse_regl=@cc_caisse_regl,cc_agent_regl=@cc_agent_regl where cc_id=@cc_id ";
                                bd.AjouterParam("@cc_id", DBNull.Value);
                                bd.AjouterParam("@cc_personne", DBNull.Value);
                                bd.AjouterParam("@cc_date_commande", DBNull.Value);
                                bd.AjouterParam("@cc_date_prevue", DBNull.Value);
                                bd.AjouterParam("@cc_agent_commande", DBNull.Value);
                                bd.AjouterParam("@cc_montant", DBNull.Value);
                                bd.AjouterParam("@cc_nombre", DBNull.Value);
                                bd.AjouterParam("@cc_reglement", DBNull.Value);
                                bd.AjouterParam("@cc_date_regl", DBNull.Value);
                                bd.AjouterParam("@cc_caisse_regl", DBNull.Value);
                                bd.AjouterParam("@cc_agent_regl", DBNull.Value);
                                bd.AjouterParam("@cc_sous_caisse_regl", DBNull.Value);
                                // Orders are applied oldest first, so the last recorded state of
                                // each order is kept.
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {
                                    bd.Cmd.Parameters["@cc_id"].Value = row["jcc_id"];
                                    bd.Cmd.Parameters["@cc_personne"].Value = row["jcc_personne"];
                                    bd.Cmd.Parameters["@cc_date_commande"].Value = row["jcc_date_commande"];
                                    bd.Cmd.Parameters["@cc_date_prevue"].Value = row["jcc_date_prevue"];
                                    bd.Cmd.Parameters["@cc_agent_commande"].Value = row["jcc_agent_commande"];
                                    bd.Cmd.Parameters["@cc_montant"].Value = row["jcc_montant"];
                                    bd.Cmd.Parameters["@cc_nombre"].Value = row["jcc_nombre"];
                                    bd.Cmd.Parameters["@cc_reglement"].Value = row["jcc_reglement"];
                                    bd.Cmd.Parameters["@cc_date_regl"].Value = row["jcc_date_regl"];
                                    bd.Cmd.Parameters["@cc_caisse_regl"].Value = row["jcc_caisse_regl"];
                                    bd.Cmd.Parameters["@cc_agent_regl"].Value = row["jcc_agent_regl"];
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_commande_carte_updated') " +
                                    "enable trigger trig_commande_carte_updated on commande_carte";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_commande_carte_inserted') " +
                                    "enable trigger trig_commande_carte_inserted on commande_carte";
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }

                        //  panels de vente groupe couleurs
                        if (File.Exists(lecteur + ":\\groupe_vente.xml"))
                        {
                            // The groups of the sales panel and their colours. The whole
                            // configuration is replaced rather than merged.
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\groupe_vente.xml");
                            // Clears the parameters so the group inserts start with an empty
                            // collection.
                            bd.Cmd.Parameters.Clear();
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // The three tables that carry a group column are emptied before
                                // the groups themselves, and everything is then reinserted from
                                // the four files. The deletes run only when groupe_vente.xml has
                                // rows.
                                bd.Cmd.CommandText = "delete from config_panel_vente";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "delete from famille_groupe";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "delete from produit_groupe";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "delete from groupe_vente";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText= "insert into groupe_vente (gv_id,gv_libelle,gv_couleur) " +
" values (@gv_id,@gv_libelle,@gv_couleur)";
                                bd.AjouterParam("@gv_id", DBNull.Value);
                                bd.AjouterParam("@gv_libelle", DBNull.Value);
                                bd.AjouterParam("@gv_couleur", DBNull.Value);
                                foreach (DataRow row in ds.Tables[0].Rows)
                                {
                                    bd.Cmd.Parameters["@gv_id"].Value = row["gv_id"];
                                    bd.Cmd.Parameters["@gv_libelle"].Value = row["gv_libelle"];
                                    bd.Cmd.Parameters["@gv_couleur"].Value = row["gv_couleur"];
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            // produit_groupe.xml is read without its own check. Its rows are
                            // inserted even if groupe_vente.xml was empty, in which case nothing
                            // was deleted first.
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\produit_groupe.xml");
                            bd.Cmd.Parameters.Clear();
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bd.Cmd.CommandText = "insert into produit_groupe (pg_art,pg_groupe,pg_position,pg_couleur) " +
" values (@pg_art,@pg_groupe,@pg_position,@pg_couleur)";
                                bd.AjouterParam("@pg_art", DBNull.Value);
                                bd.AjouterParam("@pg_groupe", DBNull.Value);
                                bd.AjouterParam("@pg_position", DBNull.Value);
                                bd.AjouterParam("@pg_couleur", DBNull.Value);
                                foreach (DataRow row in ds.Tables[0].Rows)
                                {
                                    bd.Cmd.Parameters["@pg_art"].Value = row["pg_art"];
                                    bd.Cmd.Parameters["@pg_position"].Value = row["pg_position"];
                                    bd.Cmd.Parameters["@pg_groupe"].Value = row["pg_groupe"];
                                    bd.Cmd.Parameters["@pg_couleur"].Value = row["pg_couleur"];
                                    bd.Cmd.ExecuteNonQuery();
                                }

                            }
                            // Family positions per group, read and inserted like the product
                            // positions.
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\famille_groupe.xml");
                            bd.Cmd.Parameters.Clear();
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bd.Cmd.CommandText = "insert into famille_groupe (fg_fam,fg_groupe,fg_position,fg_couleur) " +
" values (@fg_fam,@fg_groupe,@fg_position,@fg_couleur)";
                                bd.AjouterParam("@fg_fam", DBNull.Value);
                                bd.AjouterParam("@fg_groupe", DBNull.Value);
                                bd.AjouterParam("@fg_position", DBNull.Value);
                                bd.AjouterParam("@fg_couleur", DBNull.Value);
                                foreach (DataRow row in ds.Tables[0].Rows)
                                {
                                    bd.Cmd.Parameters["@fg_fam"].Value = row["fg_fam"];
                                    bd.Cmd.Parameters["@fg_position"].Value = row["fg_position"];
                                    bd.Cmd.Parameters["@fg_groupe"].Value = row["fg_groupe"];
                                    bd.Cmd.Parameters["@fg_couleur"].Value = row["fg_couleur"];
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            // Panel layout, read and inserted like the two previous files. The
                            // parameters are cleared first so only the five @cpv_ values are sent.
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\config_panel_vente.xml");
                            bd.Cmd.Parameters.Clear();
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bd.Cmd.CommandText = "insert into config_panel_vente (cpv_panel,cpv_position,cpv_art,cpv_groupe,cpv_couleur) " +
" values (@cpv_panel,@cpv_position,@cpv_art,@cpv_groupe,@cpv_couleur)";
                                bd.AjouterParam("@cpv_panel", DBNull.Value);
                                bd.AjouterParam("@cpv_position", DBNull.Value);
                                bd.AjouterParam("@cpv_art", DBNull.Value);
                                bd.AjouterParam("@cpv_groupe", DBNull.Value);
                                bd.AjouterParam("@cpv_couleur", DBNull.Value);
                                foreach (DataRow row in ds.Tables[0].Rows)
                                {
                                    bd.Cmd.Parameters["@cpv_panel"].Value = row["cpv_panel"];
                                    bd.Cmd.Parameters["@cpv_position"].Value = row["cpv_position"];
                                    bd.Cmd.Parameters["@cpv_art"].Value = row["cpv_art"];
                                    bd.Cmd.Parameters["@cpv_groupe"].Value = row["cpv_groupe"];
                                    bd.Cmd.Parameters["@cpv_couleur"].Value = row["cpv_couleur"];
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        // REcup caisse cheques cadeau accomptes
                        if (File.Exists(lecteur + ":\\j_param_cheque_cadeau_accompte.xml"))
                        {
                            // Gift cheque and deposit settings, followed by the gift cheques
                            // themselves.
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_param_cheque_cadeau_accompte.xml");
                            bd.Cmd.Parameters.Clear();
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_param_cheque_cadeau_accompte_updated') " +
                                    " disable trigger trig_param_cheque_cadeau_accompte_updated on param_cheque_cadeau_accompte";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_param_cheque_cadeau_accompte_inserted') " +
                                    " disable trigger trig_param_cheque_cadeau_accompte_inserted on param_cheque_cadeau_accompte";
                                bd.Cmd.ExecuteNonQuery();
                                // Single-row settings table: insert when empty, otherwise update
                                // every row with no WHERE clause.
                                bd.Cmd.CommandText = " if not exists (select pcca_cheq_cpt from param_cheque_cadeau_accompte) " +
" insert into param_cheque_cadeau_accompte " +
" (pcca_cheq_message,pcca_cheq_cpt,pcca_cheq_mode_reglement,pcca_accompte_cpt,pcca_accompte_mode_reglement,pcca_cheque_preimp) " +
" values (@pcca_cheq_message,@pcca_cheq_cpt,@pcca_cheq_mode_reglement,@pcca_accompte_cpt,@pcca_accompte_mode_reglement,@pcca_cheque_preimp) " +
" else update param_cheque_cadeau_accompte " +
" set " +
" pcca_cheq_message=@pcca_cheq_message,pcca_cheq_cpt=@pcca_cheq_cpt, " +
" pcca_cheq_mode_reglement=@pcca_cheq_mode_reglement,pcca_accompte_cpt=@pcca_accompte_cpt, pcca_accompte_mode_reglement=@pcca_accompte_mode_reglement,pcca_cheque_preimp=@pcca_cheque_preimp ";
                                bd.AjouterParam("@pcca_cheq_message", DBNull.Value);
                                bd.AjouterParam("@pcca_cheq_cpt", DBNull.Value);
                                bd.AjouterParam("@pcca_cheq_mode_reglement", DBNull.Value);
                                bd.AjouterParam("@pcca_accompte_cpt", DBNull.Value);
                                bd.AjouterParam("@pcca_accompte_mode_reglement", DBNull.Value);
                                bd.AjouterParam("@pcca_cheque_preimp", DBNull.Value);
                                // Several journal rows replace the single settings row one after
                                // another, and the newest by j_date remains.
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {
                                    bd.Cmd.Parameters["@pcca_cheq_message"].Value = row["jpcca_cheq_message"];
                                    bd.Cmd.Parameters["@pcca_cheq_cpt"].Value = row["jpcca_cheq_cpt"];
                                    bd.Cmd.Parameters["@pcca_cheq_mode_reglement"].Value = row["jpcca_cheq_mode_reglement"];
                                    bd.Cmd.Parameters["@pcca_accompte_cpt"].Value = row["jpcca_accompte_cpt"];
                                    bd.Cmd.Parameters["@pcca_accompte_mode_reglement"].Value = row["jpcca_accompte_mode_reglement"];
                                    bd.Cmd.Parameters["@pcca_cheque_preimp"].Value = row["jpcca_cheque_preimp"];
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            ds = new DataSet();
                            // j_cheque_cadeau.xml is read without its own check, inside the
                            // settings block, so it must be present with the settings journal.
                            ds.ReadXml(lecteur + ":\\j_cheque_cadeau.xml");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_cheque_cadeau_updated') " +
                                    " disable trigger trig_cheque_cadeau_updated on cheque_cadeau";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_cheque_cadeau_inserted') " +
                                    " disable trigger trig_cheque_cadeau_inserted on cheque_cadeau";
                                bd.Cmd.ExecuteNonQuery();
                                bd.AjouterParam("@kdo_id", DBNull.Value);
                                bd.AjouterParam("@kdo_soc", DBNull.Value);
                                bd.AjouterParam("@kdo_util", DBNull.Value);
                                bd.AjouterParam("@kdo_personne", DBNull.Value);
                                bd.AjouterParam("@kdo_date_emission", DBNull.Value);
                                bd.AjouterParam("@kdo_caisse_emission", DBNull.Value);
                                bd.AjouterParam("@kdo_sous_caisse_emission", DBNull.Value);
                                bd.AjouterParam("@kdo_montant", DBNull.Value);
                                bd.AjouterParam("@kdo_num_libre", DBNull.Value);
                                bd.AjouterParam("@kdo_mode_reglement", DBNull.Value);
                                bd.AjouterParam("@kdo_caisse_retour", DBNull.Value);
                                bd.AjouterParam("@kdo_sous_caisse_retour", DBNull.Value);
                                bd.AjouterParam("@kdo_soc_retour", DBNull.Value);
                                bd.AjouterParam("@kdo_validite", DBNull.Value);
                                // Gift cheques keyed by kdo_id. Every other column is replaced on
                                // update.
                                bd.Cmd.CommandText = " if not exists ( select kdo_id from cheque_cadeau where kdo_id=@kdo_id ) " +
" insert into cheque_cadeau (kdo_id,kdo_soc,kdo_util,kdo_personne,kdo_date_emission,kdo_caisse_emission, " +
" kdo_sous_caisse_emission,kdo_montant,kdo_num_libre,kdo_mode_reglement,kdo_caisse_retour,kdo_sous_caisse_retour,kdo_soc_retour,kdo_validite) " +
" values (@kdo_id,@kdo_soc,@kdo_util,@kdo_personne,@kdo_date_emission,@kdo_caisse_emission, " +
" @kdo_sous_caisse_emission,@kdo_montant,@kdo_num_libre,@kdo_mode_reglement,@kdo_caisse_retour,@kdo_sous_caisse_retour,@kdo_soc_retour,@kdo_validite) " +
" else update cheque_cadeau set " +
" kdo_soc=@kdo_soc,kdo_util=@kdo_util,kdo_personne=@kdo_personne,kdo_date_emission=@kdo_date_emission, " +
" kdo_caisse_emission=@kdo_caisse_emission, kdo_sous_caisse_emission=@kdo_sous_caisse_emission,kdo_montant=@kdo_montant,kdo_num_libre=@kdo_num_libre, " +
" kdo_mode_reglement=@kdo_mode_reglement,kdo_caisse_retour=@kdo_caisse_retour,kdo_sous_caisse_retour=@kdo_sous_caisse_retour, " +
" kdo_soc_retour=@kdo_soc_retour ,kdo_validite=@kdo_validite " +
" where kdo_id=@kdo_id ";
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {
                                    bd.Cmd.Parameters["@kdo_id"].Value = row["jkdo_id"];
                                    bd.Cmd.Parameters["@kdo_soc"].Value = row["jkdo_soc"];
                                    bd.Cmd.Parameters["@kdo_util"].Value = row["jkdo_util"];
                                    bd.Cmd.Parameters["@kdo_personne"].Value = row["jkdo_personne"];
                                    bd.Cmd.Parameters["@kdo_date_emission"].Value = row["jkdo_date_emission"];
                                    bd.Cmd.Parameters["@kdo_caisse_emission"].Value = row["jkdo_caisse_emission"];
                                    bd.Cmd.Parameters["@kdo_sous_caisse_emission"].Value = row["jkdo_sous_caisse_emission"];
                                    bd.Cmd.Parameters["@kdo_montant"].Value = row["jkdo_montant"];
                                    bd.Cmd.Parameters["@kdo_num_libre"].Value = row["jkdo_num_libre"];
                                    bd.Cmd.Parameters["@kdo_mode_reglement"].Value = row["jkdo_mode_reglement"];
                                    bd.Cmd.Parameters["@kdo_caisse_retour"].Value = row["jkdo_caisse_retour"];
                                    bd.Cmd.Parameters["@kdo_sous_caisse_retour"].Value = row["jkdo_sous_caisse_retour"];
                                    bd.Cmd.Parameters["@kdo_soc_retour"].Value = row["jkdo_soc_retour"];
                                    bd.Cmd.Parameters["@kdo_validite"].Value = row["jkdo_validite"];
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_cheque_cadeau_updated') " +
                                    "enable trigger trig_cheque_cadeau_updated on cheque_cadeau";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_cheque_cadeau_inserted') " +
                                    "enable trigger trig_cheque_cadeau_inserted on cheque_cadeau";
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }

                        // recup compteurs caisse
                        if (File.Exists(lecteur + ":\\compteur.xml"))
                        {
                            // Numbering counters per poste. The parameters are cleared first.
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\compteur.xml");
                            bd.Cmd.Parameters.Clear();
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow row in ds.Tables[0].Rows)
                                {
                                    // Inserts the counter row of a poste that is not known here
                                    // yet, with all numbers and signatures from the file.
                                    bd.Cmd.CommandText = " if not exists (select c_poste from compteur where c_poste=@c_poste) " +
" insert into compteur " +
" (c_agence,c_poste,c_licence,c_num_ticket,c_signature_ticket,c_num_vente,c_signature_vente,c_num_reglement,c_signature_reglement,c_num_encaissement,c_signature_encaissement,c_description) " +
" values (@c_agence, @c_poste, @c_licence, @c_num_ticket, @c_signature_ticket, @c_num_vente, @c_signature_vente, @c_num_reglement, @c_signature_reglement, @c_num_encaissement, @c_signature_encaissement, @c_description) ";
                                    // Parameters are passed per row through AjouterParam.
                                    bd.AjouterParam("@c_agence", row["c_agence"]);
                                    bd.AjouterParam("@c_poste", row["c_poste"]);
                                    bd.AjouterParam("@c_licence", row["c_licence"]);
                                    bd.AjouterParam("@c_num_ticket", row["c_num_ticket"]);
                                    bd.AjouterParam("@c_signature_ticket", row["c_signature_ticket"]);
                                    bd.AjouterParam("@c_num_vente", row["c_num_vente"]);
                                    bd.AjouterParam("@c_signature_vente", row["c_signature_vente"]);
                                    bd.AjouterParam("@c_num_reglement", row["c_num_reglement"]);
                                    bd.AjouterParam("@c_signature_reglement", row["c_signature_reglement"]);
                                    bd.AjouterParam("@c_num_encaissement", row["c_num_encaissement"]);
                                    bd.AjouterParam("@c_signature_encaissement", row["c_signature_encaissement"]);
                                    bd.AjouterParam("@c_description", row["c_description"]);
                                    bd.Cmd.ExecuteNonQuery();
                                    // Each counter only moves forward: its number and signature
                                    // are copied together when the file's number is greater than
                                    // the local one. With a local c_num_ticket of 120, a file
                                    // value of 118 leaves 120 and its signature in place, while
                                    // 130 replaces both. For a poste just inserted, the four
                                    // updates find equal values and change nothing.
                                    bd.Cmd.CommandText = " if  exists(select c_poste from compteur where c_poste = @c_poste) " +
" update compteur set c_num_ticket=@c_num_ticket ,c_signature_ticket=@c_signature_ticket " +
" where c_poste=@c_poste and c_num_ticket<@c_num_ticket";
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = " if  exists(select c_poste from compteur where c_poste = @c_poste) " +
" update compteur set c_num_vente=@c_num_vente ,c_signature_vente=@c_signature_vente " +
" where c_poste=@c_poste and c_num_vente<@c_num_vente";
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = " if  exists(select c_poste from compteur where c_poste = @c_poste) " +
" update compteur set c_num_reglement=@c_num_reglement ,c_signature_reglement=@c_signature_reglement " +
" where c_poste=@c_poste and c_num_reglement<@c_num_reglement";
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = " if  exists(select c_poste from compteur where c_poste = @c_poste) " +
" update compteur set c_num_encaissement=@c_num_encaissement ,c_signature_encaissement=@c_signature_encaissement " +
" where c_poste=@c_poste and c_num_encaissement<@c_num_encaissement";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }




                        // Authors, insert only and keyed by aut_id. Rows are taken in file order.
                        if (File.Exists(lecteur + ":\\j_auteur.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_auteur.xml");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_auteur_updated') " + "disable trigger trig_auteur_updated on auteur";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_auteur_inserted') " + "disable trigger trig_auteur_inserted on auteur";
                                bd.Cmd.ExecuteNonQuery();
                                // The statement is set before the loop, so each row only supplies
                                // new parameter values.
                                bd.Cmd.CommandText = "if not exists (select aut_id from auteur where aut_id=@aut_id) " + " insert into auteur (aut_id,aut_nom,aut_prenom) " + " values (@aut_id,@aut_nom,@aut_prenom) ";
                                foreach (DataRow row in ds.Tables[0].Rows)
                                {
                                    bd.AjouterParam("@aut_id", row["jaut_id"]);
                                    bd.AjouterParam("@aut_nom", row["jaut_nom"]);
                                    bd.AjouterParam("@aut_prenom", row["jaut_prenom"]);
                                    bd.Cmd.ExecuteNonQuery();
                                }


                            }
                        }

                        // Publishers, insert only and keyed by ed_id. An existing publisher keeps
                        // its name.
                        if (File.Exists(lecteur + ":\\j_editeur.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_editeur.xml");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_editeur_updated') " + "disable trigger trig_editeur_updated on editeur";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_editeur_inserted') " + "disable trigger trig_editeur_inserted on editeur";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "if not exists (select ed_id from editeur where ed_id=@ed_id) " + " insert into editeur (ed_id,ed_nom) " + " values (@ed_id,@ed_nom) ";
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {
                                    bd.AjouterParam("@ed_id", row["jed_id"]);
                                    bd.AjouterParam("@ed_nom", row["jed_nom"]);
                                    bd.Cmd.ExecuteNonQuery();
                                }


                            }
                        }

                        // Links from an article to its author and publisher, insert only and keyed
                        // by pl_art. An existing link is never changed by the file.
                        if (File.Exists(lecteur + ":\\j_prop_livre.xml"))
                        {
                            ds = new DataSet();
                            ds.ReadXml(lecteur + ":\\j_prop_livre.xml");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_prop_livre_updated') " + "disable trigger trig_prop_livre_updated on prop_livre";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "IF EXISTS (SELECT * FROM sys.triggers \r\n   WHERE name = 'trig_prop_livre_inserted') " + "disable trigger trig_prop_livre_inserted on prop_livre";
                                bd.Cmd.ExecuteNonQuery();

                                bd.Cmd.CommandText = "if not exists (select pl_art from prop_livre where pl_art=@pl_art) " + 
                                    " insert into prop_livre (pl_art,pl_auteur,pl_editeur) " + " values (@pl_art,@pl_auteur,@pl_editeur) ";
                                foreach (DataRow row in ds.Tables[0].Select("1=1", "j_date asc"))
                                {
                                    bd.AjouterParam("@pl_art", row["jpl_art"]);
                                    bd.AjouterParam("@pl_auteur", row["jpl_auteur"]);
                                    bd.AjouterParam("@pl_editeur", row["jpl_editeur"]);
                                    bd.Cmd.ExecuteNonQuery();
                                }


                            }
                        }



                    }
                    // fin if (recup==true)
                }
                // prec.xml is checked before the archive step moves it. Its presence cancels the
                // export below even when transf is true.
                bool mag_prec = false;
                if (File.Exists(lecteur + ":\\prec.xml"))
                {
                    mag_prec = true;
                }
                // Every .xml file at the key root, whether it was imported or not, is moved into a
                // sauv_mag folder. This runs whether or not recup was set, and leaves the root
                // free of XML before the export writes its caisse_*.xml files.
                string[] files = System.IO.Directory.GetFiles(lecteur + ":\\");
                for (int i = 0; i < files.Length; i++)
                {
                    if (files[i].EndsWith(".xml"))
                    {
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(files[i]);
                        // The folder name is recomputed for each file from the current minute.
                        // CreateDirectory does nothing when the folder already exists, and a run
                        // that crosses a minute boundary splits the files over two folders. A file
                        // of the same name already in the target folder makes Move throw.
                        string nom_repert= lecteur + ":\\sauv_mag\\" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm")+"\\";
                        System.IO.Directory.CreateDirectory(nom_repert);
                        System.IO.File.Move(files[i], nom_repert + fileInfo.Name);
                        System.IO.File.Delete(files[i]);
                    }
                }
                // Export of local activity. It runs only when transf is set and prec.xml was not
                // on the key.
                if (transf && !mag_prec)
                {
                    // Journal exports use the latest transfer date as an inclusive lower bound
                    // (>=), so rows stamped at exactly that moment are sent again. Tables with a
                    // transfer flag are selected on a NULL flag instead.
                    bd.AjouterParam("@date_transf", date_transf);
                    // One DataTable is reused for every export. Clear empties its rows before each
                    // fill, and TableName is set before each write so the XML names the rows after
                    // that table.
                    DataTable dt2 = new DataTable();
                    bd.Cmd.CommandText = "select * from j_caisse where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_caisse";
                    // XmlWriteMode.WriteSchema puts the schema into the file so the reader gets
                    // the column types back; false leaves out related tables.
                    dt2.WriteXml(lecteur + ":\\caisse_j_caisse.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from j_sous_caisse where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_sous_caisse";
                    dt2.WriteXml(lecteur + ":\\caisse_j_sous_caisse.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from j_billetage where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_billetage";
                    dt2.WriteXml(lecteur + ":\\caisse_j_billetage.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from j_compl_billetage where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_compl_billetage";
                    dt2.WriteXml(lecteur + ":\\caisse_j_compl_billetage.xml", XmlWriteMode.WriteSchema, false);
                    // The order is reversed here, clearing before the command is set, but the rows
                    // are still emptied before the fill.
                    dt2.Clear();
                    bd.Cmd.CommandText = "select * from j_bon_liv_vente where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_bon_liv_vente";
                    dt2.WriteXml(lecteur + ":\\caisse_j_bon_liv_vente.xml", XmlWriteMode.WriteSchema, false);
                    dt2.Clear();
                    bd.Cmd.CommandText = "select * from j_facture_vente where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_facture_vente";
                    dt2.WriteXml(lecteur + ":\\caisse_j_facture_vente.xml", XmlWriteMode.WriteSchema, false);
                    // From here on, tables with a transfer flag are selected on a NULL flag rather
                    // than by date. The updates at the end of the export then mark the same rows
                    // as sent.
                    bd.Cmd.CommandText = "select * from ticket where t_transf is null";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "ticket";
                    dt2.WriteXml(lecteur + ":\\caisse_ticket.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from commentaire_ticket where ct_transf is null";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "commentaire_ticket";
                    dt2.WriteXml(lecteur + ":\\caisse_commentaire_ticket.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from total_encaissement where te_transf is null";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "total_encaissement";
                    dt2.WriteXml(lecteur + ":\\caisse_total_encaissement.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from montant_total_encaissement where mte_transf is null";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "montant_total_encaissement";
                    dt2.WriteXml(lecteur + ":\\caisse_montant_total_encaissement.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from duplicata_ticket where dt_transf is null";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "duplicata_ticket";
                    dt2.WriteXml(lecteur + ":\\caisse_duplicata_ticket.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from duplicata_bl where db_transf is null";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "duplicata_bl";
                    dt2.WriteXml(lecteur + ":\\caisse_duplicata_bl.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from duplicata_facture where df_transf is null";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "duplicata_facture";
                    dt2.WriteXml(lecteur + ":\\caisse_duplicata_facture.xml", XmlWriteMode.WriteSchema, false);
                    // compteur is exported in full with no filter, so every export carries the
                    // current counters of every poste.
                    bd.Cmd.CommandText = "select * from compteur";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "compteur";
                    dt2.WriteXml(lecteur + ":\\caisse_compteur.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from vente where v_transf is null";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "vente";
                    // caisse_vente.xml is the file whose presence the guard at the start of
                    // Transferer looks for, which stops a second export before the key has been
                    // emptied.
                    dt2.WriteXml(lecteur + ":\\caisse_vente.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from reglement where regl_transf is null";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "reglement";
                    dt2.WriteXml(lecteur + ":\\caisse_reglement.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from mvt_caisse where mc_transf is null";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "mvt_caisse";
                    dt2.WriteXml(lecteur + ":\\caisse_mvt_caisse.xml", XmlWriteMode.WriteSchema, false);
                    // vente_ardp has no transfer flag, so it is filtered on va_date against the
                    // same start date as the journals.
                    bd.Cmd.CommandText = "select * from vente_ardp where va_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_cheque_cadeau";
                    dt2.WriteXml(lecteur + ":\\caisse_vente_ardp.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from j_cheque_encaiss where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_cheque_encaiss";
                    dt2.WriteXml(lecteur + ":\\caisse_j_cheque_encaiss.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from j_personne where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_personne";
                    dt2.WriteXml(lecteur + ":\\caisse_j_personne.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from j_client_fidele where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_client_fidele";
                    dt2.WriteXml(lecteur + ":\\caisse_j_client_fidele.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from j_personne_reseau where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_personne_reseau";
                    dt2.WriteXml(lecteur + ":\\caisse_j_personne_reseau.xml", XmlWriteMode.WriteSchema, false);
                    // Point movements are filtered: rows with the expiry reason and rows with
                    // agent 0 are left out. The order by date, then type, fixes the row order in
                    // the file.
                    bd.Cmd.CommandText = "select * from j_points_fidelite where j_date>=@date_transf and jpf_raison<>'pts perime' " +
                        "and jpf_agent<>0 order by j_date asc,j_type asc ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_points_fidelite";
                    dt2.WriteXml(lecteur + ":\\caisse_j_points_fidelite.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from j_carte_station where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_carte_station";
                    dt2.WriteXml(lecteur + ":\\caisse_j_carte_station.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from j_commande_carte where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_commande_carte";
                    dt2.WriteXml(lecteur + ":\\caisse_j_commande_carte.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from j_reglement_carte where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_reglement_carte";
                    dt2.WriteXml(lecteur + ":\\caisse_j_reglement_carte.xml", XmlWriteMode.WriteSchema, false);
                    bd.Cmd.CommandText = "select * from j_cheque_cadeau where j_date>=@date_transf";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dt2.Clear();
                    bd.DataAdapter.Fill(dt2);
                    dt2.TableName = "j_cheque_cadeau";
                    dt2.WriteXml(lecteur + ":\\caisse_j_cheque_cadeau.xml", XmlWriteMode.WriteSchema, false);
                    // The flags are set only after every file has been written, in the same
                    // transaction. If anything above throws, the rows stay unflagged and are
                    // selected again on the next export. Duplicata, ticket, comment and total
                    // tables get 1; sales, payments and caisse movements get 'O'.
                    bd.Cmd.CommandText = "update duplicata_ticket set dt_transf=1 where dt_transf is null";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "update duplicata_bl set db_transf=1 where db_transf is null";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "update duplicata_facture set df_transf=1 where df_transf is null";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "update ticket set t_transf=1 where t_transf is null";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "update commentaire_ticket set ct_transf=1 where ct_transf is null";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "update TOTAL_ENCAISSEMENT set te_transf=1 where te_transf is null";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "update montant_TOTAL_ENCAISSEMENT set mte_transf=1 where mte_transf is null";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "update vente set v_transf='O' where v_transf is null";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "update reglement set regl_transf='O' where regl_transf is null";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "update mvt_caisse set mc_transf='O' where mc_transf is null";
                    bd.Cmd.ExecuteNonQuery();
                    // on ajoute le transfert dans le journal des transferts
                    bd.AjouterParam("@jtd_id", num_transf);
                    // Only a run that exports writes a journal row. Its jtd_date, the current
                    // time, becomes the lower bound of the next export, so an import-only run
                    // leaves that bound unchanged. With num_transf 42, the row is stored with id
                    // 42, and the next run reads 43 as its number.
                    bd.AjouterParam("@jtd_soc", 1);
                    bd.AjouterParam("@jtd_agence_origine", Class_agence.ag_id);
                    bd.AjouterParam("@jtd_agence_dest", 0);
                    bd.AjouterParam("@date_now", DateTime.Now);
                    // Company 1, destination agency 0, user 0, success 'O' and attempt 1 are
                    // fixed. The origin is the current agency taken from Class_agence.
                    bd.Cmd.CommandText = "insert into JOURNAL_TRANSFERT_DONNEES " +
" (jtd_id,jtd_date,jtd_soc,jtd_agence_origine,jtd_agence_dest, " +
" jtd_util,jtd_succes,jtd_tentative) " +
" values (@jtd_id,@date_now,@jtd_soc,@jtd_agence_origine,@jtd_agence_dest, " +
" 0,'O',1) ";
                    bd.Cmd.ExecuteNonQuery();
                }

                // One commit covers the closed caisse rows, the import, the transfer flags and the
                // journal entry together.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // A run with export set shows its message and then ends the application.
                if (transf == true)
                {
                    MessageBox.Show("Transferts ok ! Vous pouvez retirer la clé usb ");
                    Dispose();
                    Application.Exit();
                }
                // For an import, the form is disposed after the message, and the application exits
                // only when Class_params._degrade is set; otherwise the rest of the program keeps
                // running.
                if (recup == true)
                {
                    MessageBox.Show("Transferts ok ! Vous pouvez retirer la clé usb\nVeuillez relancer l'application si le numero de caisse a été mis à jour ");
                    Dispose();
                    if (Class_params._degrade)
                    {
                        Application.Exit();
                    }

                }
            }
            catch (Exception er)
            {
                // Rolls back only when Trans has been set, that is when the failure happened after
                // BeginTransaction. The error text is then passed to ClassErreur.Erreur together
                // with the company name and program version.
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                }
  ClassErreur.Erreur(er.ToString(),Class_societe._nom_courant+" v."+Program.maj);
            }
            finally
            {
                // Runs on every path, including after the explicit Close calls above; closing an
                // already closed connection raises no error.
                bd.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// OK button handler. It runs Transferer with the drive letter typed at that moment and the
        /// flags given to the constructor.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            Transferer();
        }
    }
}
