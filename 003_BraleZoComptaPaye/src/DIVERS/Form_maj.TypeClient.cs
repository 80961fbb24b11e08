/*
 * Converts the client key client_credit.cc_id, and each listed column that points at it, to int on
 * a SQL Server database. A first query reads the column types of client_credit. Only when cc_id
 * exists and is not int does the method open a transaction and run a fixed sequence: drop every
 * foreign key to cc_id, drop the keys and indexes covering the columns, alter cc_id and restore
 * its primary key, alter each referencing column, recreate the primary keys, foreign keys and
 * indexes, then commit. Every statement goes through the single command object held by bd, so the
 * order of the code is the order the server sees. Any exception rolls back the open transaction,
 * reports the error and yields false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using BraleZo.RecupErreur;

using BraleZo.BD;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_maj : Form
    {
        /// <summary>
        /// Converts client_credit.cc_id and every column that references it to int, dropping and
        /// then recreating the keys, indexes and constraints that depend on them. Returns true when
        /// the column is already int, is absent, or the whole conversion finishes. Returns false
        /// after reporting the first failing statement. The conversion statements run inside one
        /// transaction, which is rolled back on failure.
        /// </summary>
        static bool ModifierTypeClient(ref ClassBD bd)
        {
            // Text added to the error report in the catch block. It stays empty on every path.
            string ww = "";
            // Each statement below is a separate ExecuteNonQuery call. The first one that raises a
            // SqlException skips all remaining steps and jumps straight to the catch block.
            try
            {
                // Only the dbo schema is inspected. If client_credit has no cc_id column, the
                // method returns true without changing anything.
                bd.Cmd.CommandText = "select column_name,data_type from information_schema.columns where table_schema='dbo' and table_name='client_credit' ";
                // The same command object is reused for every query and statement. After the
                // method returns, bd.Cmd.CommandText still holds whichever statement ran last.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // DataTable.Select is case-insensitive by default, so a column reported as CC_ID
                // also matches the filter used below.
                DataTable Tabz = new DataTable();
                // Fill opens and closes the connection itself only when it is closed. Otherwise it
                // uses the open connection as it is.
                bd.DataAdapter.Fill(Tabz);

                // The type comparison is case-insensitive and matches only the exact "int". Any
                // other type, including bigint, smallint or numeric, triggers the full conversion.
                if (Tabz.Select("column_name='cc_id'").Length > 0)

                    if (Tabz.Select("column_name='cc_id'")[0]["data_type"].ToString().ToLower() != "int")
                    {
                        // The transaction is opened with T-SQL text rather than through
                        // SqlTransaction. It lives on the server session, and the rollback text in
                        // the catch block relies on that.
                        bd.Cmd.CommandText = "begin tran";
                        // SQL Server DDL is transactional. Every drop, alter and add from here
                        // until commit tran is undone together if the catch block rolls back.
                        bd.Cmd.ExecuteNonQuery();
                        /**********Vendeur client**********/
                        bd.Cmd.CommandText = "exec('alter table vendeur_client drop constraint vendeur_client_ref_client')";
                        // Every foreign key that points at client_credit(cc_id) must be dropped
                        // before the key column can change type. SQL Server refuses to alter a
                        // column that a foreign key references.
                        bd.Cmd.ExecuteNonQuery();
                        /**********Adresse de livraison client**********/
                        bd.Cmd.CommandText = "exec('alter table adresse_livraison_client drop constraint c_fk_adresse_livraison_ref_client_credit')";
                        // Each drop names a fixed constraint. If that constraint does not exist
                        // under this exact name, the statement raises an error and the whole
                        // conversion is rolled back. So every name in this list is a precondition.
                        bd.Cmd.ExecuteNonQuery();
                        /**********Contact client**********/
                        bd.Cmd.CommandText = "exec('alter table contact_client drop constraint c_fk_contact_client_ref_client_credit')";
                        // Wrapping each statement in exec(...) runs it as a dynamic batch. An
                        // error inside it still surfaces as an exception from ExecuteNonQuery.
                        bd.Cmd.ExecuteNonQuery();
                        /**********Bon de commande**********/
                        bd.Cmd.CommandText = "exec('alter table bon_commande drop constraint bc_ref_client')";
                        bd.Cmd.ExecuteNonQuery();
                        /**********Sous type client**********/
                        bd.Cmd.CommandText = "exec('alter table sous_type_client_client drop constraint sous_type_client_client_ref_cli')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Fiche sav **********/
                        bd.Cmd.CommandText = "exec('alter table fiche_sav drop constraint fiche_sav_ref_client')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Login sav **********/
                        bd.Cmd.CommandText = "exec('alter table login_sav drop constraint login_sav_ref_cli')";
                        // The drops can run in any order among themselves. They only need to
                        // finish before key_client is dropped further down.
                        bd.Cmd.ExecuteNonQuery();
                        /********** reference_client **********/
                        bd.Cmd.CommandText = "exec('alter table reference_client drop constraint reference_client_ref_client')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** param_res_cli_labo **********/
                        bd.Cmd.CommandText = "exec('alter table param_res_cli_labo drop constraint param_res_cli_labo_ref_client_credit')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** elem_affacturage **********/
                        bd.Cmd.CommandText = "exec('alter table elem_affacturage drop constraint  elem_affacturage_ref_cli')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** recouvrement **********/
                        bd.Cmd.CommandText = "exec('alter table recouvrement drop constraint  recouvrement_ref_cli')";
                        // Dropping a constraint only removes the rule. Rows already in
                        // recouvrement keep their rec_cli values for the type change below.
                        bd.Cmd.ExecuteNonQuery();
                        /********** reservation **********/
                        bd.Cmd.CommandText = "exec('alter table reservation_loc drop constraint  reserv_ref_cond1')";
                        // reservation_loc references client_credit three times, once per column:
                        // rl_cond_1, rl_cond_2 and rl_client. Each constraint is dropped
                        // separately.
                        bd.Cmd.ExecuteNonQuery();
                        /********** reservation **********/
                        bd.Cmd.CommandText = "exec('alter table reservation_loc drop constraint  reserv_ref_cond2')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** reservation **********/
                        bd.Cmd.CommandText = "exec('alter table reservation_loc drop constraint  reserv_ref_client')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** remise_prod **********/
                        bd.Cmd.CommandText = "exec('alter table remise_prod drop constraint  remise_prod_ref_cli')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** livraison **********/
                        bd.Cmd.CommandText = "exec('alter table livraison drop constraint  liv_ref_client')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Utilisateur **********/
                        bd.Cmd.CommandText = "exec('alter table utilisateur_client drop constraint  util_client_ref_client ')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Région client **********/
                        bd.Cmd.CommandText = "exec('alter table region_client drop constraint region_client_ref_client ')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Magasin dispatch **********/
                        bd.Cmd.CommandText = "exec('alter table magasin_dispatch drop constraint  mag_disp_ref_client ')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** cheque impayé **********/
                        bd.Cmd.CommandText = "exec('alter table cheque_impaye drop constraint  cheq_imp_ref_client ')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** cheque encaissé **********/
                        bd.Cmd.CommandText = "exec('alter table cheque_encaiss drop constraint  cheq_ref_client ')";
                        // cheque_encaiss.ch_client is among the columns later altered without NOT
                        // NULL.
                        bd.Cmd.ExecuteNonQuery();
                        /********** reglement **********/
                        bd.Cmd.CommandText = "exec('alter table reglement drop constraint  regl_ref_cli ')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** devis **********/
                        bd.Cmd.CommandText = "exec('alter table DEVIS drop constraint  DEVIS_ref_client')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** bon de livraison **********/
                        bd.Cmd.CommandText = "exec('alter table bon_liv_vente drop constraint  bon_liv_vente_ref_client')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** facture vente **********/
                        bd.Cmd.CommandText = "exec('alter table facture_vente drop constraint  fac_vente_ref_client ')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** remise_client **********/
                        bd.Cmd.CommandText = "exec('alter table remise_client drop constraint  remise_ref_cli ')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** vehicule client **********/
                        bd.Cmd.CommandText = "exec('alter table vehicule_cli drop constraint parc_ref_client ')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** liste_noire **********/
                        bd.Cmd.CommandText = "exec('alter table LISTE_NOIRE drop constraint liste_noire_ref_cli ')";
                        // The table name is written in capitals here and in lowercase later.
                        // Unquoted names resolve the same either way under a case-insensitive
                        // collation.
                        bd.Cmd.ExecuteNonQuery();

                        /********** remarque_client_credit **********/
                        bd.Cmd.CommandText = "exec('alter table remarque_client_credit drop constraint remarque_client_ref_cli')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** elem_guide **********/
                        bd.Cmd.CommandText = "exec('alter table elem_guide drop constraint elem_ref_cli')";
                        // After this, the fixed-name foreign keys are gone. Three tables follow
                        // whose constraint names are looked up at run time instead.
                        bd.Cmd.ExecuteNonQuery();




                        //*************ecriture_client
                        bd.Cmd.CommandText = " select name from sys.objects  where parent_object_id = object_id('dbo.ecriture_client') ";
                        // The foreign-key names on ecriture_client are not fixed, so they are
                        // found by reading sys.objects. Any object on that table whose lowercase
                        // name contains "ec_cl" is dropped as a constraint.
                        DataTable TabC = new DataTable();
                        // SelectCommand is assigned again because the command text has just
                        // changed. The adapter reads whatever text the shared command holds when
                        // Fill runs.
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(TabC);
                        // The loop walks rows that are already loaded into TabC. The drops
                        // executed inside it do not change the rows being enumerated.
                        foreach (DataRow DRC in TabC.Rows)
                        {
                            // The match is on a name substring, so any other constraint whose name
                            // contains "ec_cl" is also dropped. Only ecriture_client_ref_cli is
                            // recreated later.
                            if (DRC["name"].ToString().ToLower().Contains("ec_cl"))
                            {

                                // The name is lowercased only for the test. The drop uses the name
                                // exactly as sys.objects returned it. For example,
                                // FK_EC_CLIENT_REF matches "ec_cl" and is dropped under its
                                // original casing.
                                bd.Cmd.CommandText = "alter table ecriture_client drop  constraint " + DRC["name"].ToString();
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }

                        //*************j_ecriture_client
                        bd.Cmd.CommandText = " select name from sys.objects  where parent_object_id = object_id('dbo.j_ecriture_client') ";
                        // A fresh table is needed because Fill appends to existing rows. Reusing
                        // the previous TabC would replay the ecriture_client names against
                        // j_ecriture_client.
                        TabC = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(TabC);
                        // If no name matches, nothing is dropped and the later alter of jec_client
                        // proceeds, provided no remaining constraint depends on the column.
                        foreach (DataRow DRC in TabC.Rows)
                        {
                            // Any default, check, key or foreign key whose name contains "ec_c"
                            // matches and is dropped.
                            if (DRC["name"].ToString().ToLower().Contains("ec_c"))
                            {

                                // This test uses "ec_c", one character shorter than the test for
                                // ecriture_client. For example, a name such as fk_jec_client
                                // contains "ec_c" and is dropped.
                                bd.Cmd.CommandText = "alter table j_ecriture_client drop  constraint " + DRC["name"].ToString();
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        //*************registre_carb
                        bd.Cmd.CommandText = " select name from sys.objects  where parent_object_id = object_id('dbo.registre_carb') ";
                        // On registre_carb, every object whose name contains "client" is dropped.
                        // Only registre_carb_ref_client is recreated later.
                        DataTable TabC2 = new DataTable();
                        // A third DataTable is used for the same reason as above: Fill would
                        // otherwise add these rows to the earlier ones.
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(TabC2);
                        foreach (DataRow DRC in TabC2.Rows)
                        {
                            // The test is a case-insensitive substring match.
                            // Registre_Carb_Ref_CLIENT matches just as registre_carb_ref_client
                            // does.
                            if (DRC["name"].ToString().ToLower().Contains("client"))
                            {
                                // Every matching name is dropped in sys.objects order. That order
                                // does not matter here, because none of these objects depends on
                                // another.
                                bd.Cmd.CommandText = "alter table registre_carb drop  constraint " + DRC["name"].ToString();
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }


                        /********** Modifier client_credit **********/
                        /********* adresse_livraison_client **********/
                        bd.Cmd.CommandText = "exec('alter table adresse_livraison_client drop constraint c_pk_adresse_livraison_client_key')";
                        // Primary keys, unique constraints and indexes that include a column being
                        // converted must be removed before ALTER COLUMN. SQL Server blocks type
                        // changes on indexed or key columns.
                        bd.Cmd.ExecuteNonQuery();
                        /********** client_credit **********/
                        bd.Cmd.CommandText = "exec('alter table client_credit drop constraint key_client')";
                        // The client_credit primary key must go before cc_id can be altered. All
                        // referencing foreign keys were dropped above, so this drop is now
                        // allowed.
                        bd.Cmd.ExecuteNonQuery();
                        /********** contact_client **********/
                        bd.Cmd.CommandText = "exec('alter table contact_client drop constraint c_pk_contact_client_key')";
                        // c_pk_contact_client_key is the composite key (contc_cli, contc_pers). It
                        // covers contc_cli, so it must go before that column changes type. It is
                        // rebuilt further down.
                        bd.Cmd.ExecuteNonQuery();
                        /********** contact_client **********/
                        bd.Cmd.CommandText = "exec('alter table contact_client drop constraint contact_client_unique')";
                        // contact_client_unique is dropped at this point, before contc_cli is
                        // altered.
                        bd.Cmd.ExecuteNonQuery();
                        //*********** sous type client **********/
                        bd.Cmd.CommandText = "exec('alter table sous_type_client_client drop constraint sous_type_client_client_key')";
                        // sous_type_client_client_key is a primary key on stcc_cli alone. It is
                        // restored after stcc_cli becomes int.
                        bd.Cmd.ExecuteNonQuery();
                        //*********** reservation **********/
                        bd.Cmd.CommandText = "exec(' drop index reserv_index_client on  reservation_loc')";
                        // Indexes on a column block ALTER COLUMN just as keys do.
                        // reserv_index_client covers rl_client and is recreated at the end of the
                        // transaction.
                        bd.Cmd.ExecuteNonQuery();
                        //*********** region_client **********/
                        bd.Cmd.CommandText = "exec('alter table region_client drop constraint region_client_key')";
                        // region_client_key is the primary key on regcli_client. It is re-added
                        // after the column is converted.
                        bd.Cmd.ExecuteNonQuery();
                        //*********** reglement **********/
                        bd.Cmd.CommandText = "exec(' drop index index_reglt_cli on  reglement')";
                        // index_reglt_cli covers regl_cli. It is rebuilt on the same column once
                        // that column is int.
                        bd.Cmd.ExecuteNonQuery();
                        //*********** facture vente **********/
                        bd.Cmd.CommandText = "exec(' drop index fac_vente_index_cli on facture_vente')";
                        // fac_vente_index_cli covers fv_cli and is recreated near the end of the
                        // transaction.
                        bd.Cmd.ExecuteNonQuery();
                        /********** ecriture_client **********/
                        bd.Cmd.CommandText = "exec(' drop index  ecr_cli_index on ecriture_client')";
                        // ecr_cli_index covers ec_client. It is dropped after the name-matched
                        // constraints on ecriture_client and recreated at the end.
                        bd.Cmd.ExecuteNonQuery();
                        /********** client_credit **********/
                        bd.Cmd.CommandText = "exec('alter table client_credit alter column cc_id int not null')";
                        // This succeeds only once nothing references or indexes cc_id. Each
                        // existing value must convert to int. For example, a stored '123' becomes
                        // 123, while a value that is not a whole number, or one above 2147483647,
                        // raises an error and rolls everything back.
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "exec('alter table client_credit add constraint key_client primary key (cc_id)')";
                        // The primary key returns before any foreign key is re-added. A foreign
                        // key needs a primary key or unique constraint on the referenced column.
                        bd.Cmd.ExecuteNonQuery();


                        /********** Vendeur client **********/
                        bd.Cmd.CommandText = "exec('alter table vendeur_client alter column vc_client int not null')";
                        // Each referencing column gets the same int type as cc_id, so the foreign
                        // keys can be recreated. Columns declared not null will fail if they
                        // already hold nulls.
                        bd.Cmd.ExecuteNonQuery();

                        /********** Adresse de livraison client **********/
                        bd.Cmd.CommandText = "exec('alter table adresse_livraison_client alter column adrl_cli int not null')";
                        // adrl_cli is part of the composite primary key that is rebuilt below, and
                        // a primary-key column must be NOT NULL.
                        bd.Cmd.ExecuteNonQuery();
                        /********** Contact client **********/
                        bd.Cmd.CommandText = "exec('alter table contact_client alter column contc_cli int not null')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Bon de commande **********/
                        bd.Cmd.CommandText = "exec('alter table bon_commande alter column bc_cli int not null')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** Sous type client **********/
                        bd.Cmd.CommandText = "exec('alter table sous_type_client_client alter column stcc_cli int not null')";
                        // stcc_cli must end up NOT NULL, because it becomes the sole primary-key
                        // column of sous_type_client_client again below.
                        bd.Cmd.ExecuteNonQuery();

                        /********** Fiche sav **********/
                        bd.Cmd.CommandText = "exec('alter table fiche_sav alter column fs_client int not null')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** Login sav **********/
                        bd.Cmd.CommandText = "exec('alter table login_sav alter column ls_client int not null')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** reference_client **********/
                        bd.Cmd.CommandText = "exec('alter table reference_client alter column refcli_cli int not null')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** param_res_cli_labo **********/
                        bd.Cmd.CommandText = "exec('alter table param_res_cli_labo alter column prcl_num_cli int not null')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** elem_affacturage **********/
                        bd.Cmd.CommandText = "exec('alter table elem_affacturage alter column eaff_cli int not null')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** recouvrement **********/
                        bd.Cmd.CommandText = "exec('alter table recouvrement alter column rec_cli int not null')";
                        bd.Cmd.ExecuteNonQuery();



                        /********** reservation **********/
                        bd.Cmd.CommandText = " exec('alter table reservation_loc alter column rl_cond_1 int not null')";
                        // All three reservation_loc columns are converted to int NOT NULL, so each
                        // can later carry its own foreign key to cc_id.
                        bd.Cmd.ExecuteNonQuery();

                        /********** reservation **********/
                        bd.Cmd.CommandText = "exec('alter table reservation_loc alter column rl_cond_2 int not null')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** reservation **********/
                        bd.Cmd.CommandText = "exec('alter table reservation_loc alter column rl_client int not null')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** remise_prod **********/
                        bd.Cmd.CommandText = "exec('alter table remise_prod alter column rc_cli int not null')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** livraison **********/
                        bd.Cmd.CommandText = "exec('alter table livraison alter column liv_cli int not null')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Utilisateur **********/
                        bd.Cmd.CommandText = "exec('alter table utilisateur_client alter column uc_client int not null')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Région client **********/
                        bd.Cmd.CommandText = "exec('alter table region_client alter column regcli_client int not null')";
                        // regcli_client must be NOT NULL here, because region_client_key is
                        // rebuilt on it below.
                        bd.Cmd.ExecuteNonQuery();
                        /********** Magasin dispatch **********/
                        bd.Cmd.CommandText = "exec('alter table magasin_dispatch alter column md_client int not null')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** registre_carb **********/
                        bd.Cmd.CommandText = "exec('alter table registre_carb alter column reg_client int ')";
                        // No NOT NULL is given here or for ch_client, regl_cli, dev_cli, ln_cli
                        // and eg_cli_val. Their nullability after the change follows the session's
                        // ANSI null default setting.
                        bd.Cmd.ExecuteNonQuery();

                        /********** cheque impayé **********/
                        bd.Cmd.CommandText = "exec('alter table cheque_impaye alter column ci_client int not null')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** cheque encaissé **********/
                        bd.Cmd.CommandText = "exec('alter table cheque_encaiss alter column ch_client int ')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** reglement **********/
                        bd.Cmd.CommandText = "exec('alter table reglement alter column regl_cli int ')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** devis **********/
                        bd.Cmd.CommandText = "exec('alter table devis alter column dev_cli int ')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** bon de livraison **********/
                        bd.Cmd.CommandText = "exec('alter table bon_liv_vente alter column blv_cli int not null')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** facture vente **********/
                        bd.Cmd.CommandText = "exec('alter table facture_vente alter column fv_cli int not null')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** remise_client **********/
                        bd.Cmd.CommandText = "exec('alter table remise_client alter column rc_cli int not null')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** vehicule client **********/
                        bd.Cmd.CommandText = "exec('alter table vehicule_cli alter column vc_cli int not null')";
                        // The value conversion rule is the same for every referencing column:
                        // stored values must fit int, or the statement fails and the transaction
                        // is rolled back.
                        bd.Cmd.ExecuteNonQuery();
                        /********** j_ecriture_client **********/
                        bd.Cmd.CommandText = "exec('alter table j_ecriture_client alter column jec_client int not null')";
                        // j_ecriture_client.jec_client is converted, but no foreign key to
                        // client_credit is recreated for it.
                        bd.Cmd.ExecuteNonQuery();

                        /********** ecriture_client **********/
                        bd.Cmd.CommandText = "exec('alter table ecriture_client alter column ec_client int not null')";
                        // ec_client becomes NOT NULL. Any existing null in ecriture_client makes
                        // this statement fail.
                        bd.Cmd.ExecuteNonQuery();


                        /********** liste_noire **********/
                        bd.Cmd.CommandText = "exec('alter table liste_noire alter column ln_cli int ')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** remarque_client_credit **********/
                        bd.Cmd.CommandText = "exec('alter table remarque_client_credit alter column remcli_client int not null')";
                        bd.Cmd.ExecuteNonQuery();


                        /********** elem_guide **********/
                        bd.Cmd.CommandText = "exec('alter table elem_guide alter column eg_cli_val int ')";
                        // eg_cli_val is the last column converted. From here on the code only
                        // rebuilds keys, foreign keys and indexes.
                        bd.Cmd.ExecuteNonQuery();


                        /********* region_client **********/
                        bd.Cmd.CommandText = "exec('alter table region_client add constraint region_client_key primary key (regcli_client)')";
                        // Primary keys on referencing tables are rebuilt before the foreign keys.
                        // Adding a key fails if the column now holds duplicate values.
                        bd.Cmd.ExecuteNonQuery();

                        /********** sous type client **********/
                        bd.Cmd.CommandText = "exec('alter table sous_type_client_client add constraint sous_type_client_client_key primary key (stcc_cli)')";
                        // A duplicate stcc_cli value in sous_type_client_client would make this
                        // key fail and trigger the rollback.
                        bd.Cmd.ExecuteNonQuery();


                        //******************** recréer les clé primaire ******************///
                        /********** contact client **********/
                        bd.Cmd.CommandText = "exec('alter table contact_client add constraint c_pk_contact_client_key primary key (contc_cli,contc_pers)  ')";
                        // contact_client_unique was dropped above and is not recreated.
                        bd.Cmd.ExecuteNonQuery();
                        /********* adresse_livraison_client **********/
                        bd.Cmd.CommandText = "exec('alter table adresse_livraison_client add constraint c_pk_adresse_livraison_client_key primary key  (adrl_cli,adrl_pers)')";
                        // Duplicate (adrl_cli, adrl_pers) pairs would make this primary key fail.
                        bd.Cmd.ExecuteNonQuery();
                        /********** réctablir les contraintes **********/
                        /********** Vendeur client **********/
                        bd.Cmd.CommandText = "exec('alter table vendeur_client add constraint vendeur_client_ref_client foreign key (vc_client) references client_credit(cc_id) on update cascade on delete cascade')";
                        // With on delete cascade, deleting a client_credit row also deletes its
                        // vendeur_client rows. With on update cascade, changing a cc_id rewrites
                        // vc_client to the new value.
                        bd.Cmd.ExecuteNonQuery();
                        /********** Adresse de livraison client **********/
                        bd.Cmd.CommandText = "exec('alter table adresse_livraison_client add constraint c_fk_adresse_livraison_ref_client_credit  foreign key (adrl_cli)  references client_credit(cc_id) on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Contact client **********/
                        bd.Cmd.CommandText = "exec('alter table contact_client add constraint c_fk_contact_client_ref_client_credit foreign key (contc_cli)  references client_credit(cc_id) on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Bon de commande **********/
                        bd.Cmd.CommandText = "exec('alter table bon_commande add constraint bc_ref_client  foreign key (bc_cli) references client_credit(cc_id) on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** Sous type client **********/
                        bd.Cmd.CommandText = "exec('alter table sous_type_client_client add constraint sous_type_client_client_ref_cli  foreign key (stcc_cli) references client_credit(cc_id) on update cascade  on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Fiche sav **********/
                        bd.Cmd.CommandText = "exec('alter table fiche_sav add constraint fiche_sav_ref_client   foreign key (fs_client) references client_credit(cc_id) on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Login sav **********/
                        bd.Cmd.CommandText = "exec('alter table login_sav add constraint login_sav_ref_cli  foreign key (ls_client) references client_credit(cc_id) on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** reference_client **********/
                        bd.Cmd.CommandText = "exec('alter table reference_client add constraint reference_client_ref_client  foreign key (refcli_cli) references client_credit(cc_id) on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** param_res_cli_labo **********/
                        bd.Cmd.CommandText = "exec('alter table param_res_cli_labo add constraint param_res_cli_labo_ref_client_credit foreign key (prcl_num_cli) references client_credit(cc_id) on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** elem_affacturage **********/
                        bd.Cmd.CommandText = "exec('alter table elem_affacturage add constraint  elem_affacturage_ref_cli  foreign key (eaff_cli)  references client_credit(cc_id) on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** recouvrement **********/
                        bd.Cmd.CommandText = "exec('alter table recouvrement add constraint  recouvrement_ref_cli foreign key (rec_cli)  references client_credit(cc_id) on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();



                        /********** reservation **********/
                        bd.Cmd.CommandText = "exec('alter table reservation_loc add constraint  reserv_ref_cond1 foreign key (rl_cond_1) references client_credit(cc_id) ')";
                        // The three reservation_loc keys have no cascade options. SQL Server
                        // rejects a table with several cascading paths to the same parent, and
                        // deleting a client that a reservation still names is refused.
                        bd.Cmd.ExecuteNonQuery();

                        /********** reservation **********/
                        bd.Cmd.CommandText = "exec('alter table reservation_loc add constraint  reserv_ref_cond2 foreign key (rl_cond_2) references client_credit(cc_id) ')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** reservation **********/
                        bd.Cmd.CommandText = "exec('alter table reservation_loc add constraint  reserv_ref_client foreign key (rl_client)  references client_credit(cc_id) ')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** remise_prod **********/
                        bd.Cmd.CommandText = "exec('alter table remise_prod add constraint  remise_prod_ref_cli foreign key (rc_cli) references client_credit(cc_id)  on update cascade on delete cascade ')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** livraison **********/
                        bd.Cmd.CommandText = "exec('alter table livraison add constraint  liv_ref_client foreign key (liv_cli) references client_credit(cc_id)  on update cascade')";
                        // liv_ref_client cascades updates only. Deleting a client that still has
                        // livraison rows is refused rather than cascaded.
                        bd.Cmd.ExecuteNonQuery();
                        /********** Utilisateur **********/
                        bd.Cmd.CommandText = "exec('alter table utilisateur_client add constraint  util_client_ref_client foreign key (uc_client) references client_credit(cc_id)  on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Région client **********/
                        bd.Cmd.CommandText = "exec('alter table region_client add constraint  region_client_ref_client foreign key (regcli_client) references client_credit(cc_id)  on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** Magasin dispatch **********/
                        bd.Cmd.CommandText = "exec('alter table magasin_dispatch add constraint  mag_disp_ref_client foreign key (md_client) references client_credit(cc_id)   on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** registre_carb **********/
                        bd.Cmd.CommandText = "exec('alter table registre_carb add constraint  registre_carb_ref_client foreign key (reg_client) references client_credit(cc_id)   on update cascade ')";
                        // reg_client may be null after its alter. Rows with a null reg_client are
                        // not checked by this foreign key.
                        bd.Cmd.ExecuteNonQuery();


                        /********** cheque impayé **********/
                        bd.Cmd.CommandText = "exec('alter table cheque_impaye add constraint  cheq_imp_ref_client foreign key (ci_client) references client_credit(cc_id)  on update cascade ')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** cheque encaissé **********/
                        bd.Cmd.CommandText = "exec('alter table cheque_encaiss add constraint  cheq_ref_client foreign key (ch_client) references client_credit(cc_id)   on update cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** reglement **********/
                        bd.Cmd.CommandText = "exec('alter table reglement add  constraint  regl_ref_cli foreign key (regl_cli) references client_credit(cc_id)   on update cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** devis **********/
                        bd.Cmd.CommandText = "exec('alter table DEVIS add constraint  DEVIS_ref_client foreign key (dev_cli) references client_credit(cc_id)   on update cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** bon de livraison **********/
                        bd.Cmd.CommandText = "exec('alter table bon_liv_vente add constraint  bon_liv_vente_ref_client foreign key (blv_cli) references client_credit(cc_id)   on update cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** facture vente **********/
                        bd.Cmd.CommandText = "exec('alter table facture_vente add constraint  fac_vente_ref_client foreign key (fv_cli) references client_credit(cc_id)   ')";
                        // fac_vente_ref_client has no cascade clause. Both updating and deleting a
                        // cc_id used by a facture_vente row are refused.
                        bd.Cmd.ExecuteNonQuery();
                        /********** remise_client **********/
                        bd.Cmd.CommandText = "exec('alter table remise_client add constraint  remise_ref_cli foreign key (rc_cli) references client_credit(cc_id)   on update cascade  on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /********** vehicule client **********/
                        bd.Cmd.CommandText = "exec('alter table vehicule_cli add constraint parc_ref_client foreign key (vc_cli) references client_credit(cc_id)   on update cascade  on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** ecriture_client **********/
                        bd.Cmd.CommandText = "exec('alter table ecriture_client add constraint ecriture_client_ref_cli foreign key (ec_client) references client_credit(cc_id)   on update cascade')";
                        // Whatever matched "ec_cl" was dropped earlier. This single key, under the
                        // fixed name ecriture_client_ref_cli, is the only one added back on
                        // ecriture_client.
                        bd.Cmd.ExecuteNonQuery();

                        /********** liste_noire **********/
                        bd.Cmd.CommandText = "exec('alter table LISTE_NOIRE add  constraint liste_noire_ref_cli foreign key (ln_cli) references client_credit(cc_id)   on update cascade')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** remarque_client_credit **********/
                        bd.Cmd.CommandText = "exec('alter table remarque_client_credit add  constraint remarque_client_ref_cli foreign key (remcli_client)  references client_credit(cc_id)   on update cascade on delete cascade')";
                        bd.Cmd.ExecuteNonQuery();


                        /********** elem_guide **********/
                        bd.Cmd.CommandText = "exec('alter table elem_guide add constraint elem_ref_cli foreign key (eg_cli_val) references client_credit(cc_id)   on update cascade')";
                        bd.Cmd.ExecuteNonQuery();
                        /**********  Ajout des index **********/
                        /********** reservation **********/
                        bd.Cmd.CommandText = "exec('CREATE INDEX reserv_index_client ON RESERVATION_loc (rl_client)')";
                        // The four indexes dropped before the type change are recreated with their
                        // former names on the same columns.
                        bd.Cmd.ExecuteNonQuery();

                        /********** reglement **********/
                        bd.Cmd.CommandText = "exec('create index index_reglt_cli on reglement(regl_cli)')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** facture vente **********/
                        bd.Cmd.CommandText = "exec('create index fac_vente_index_cli on facture_vente(fv_cli)')";
                        bd.Cmd.ExecuteNonQuery();

                        /********** ecriture_client **********/
                        bd.Cmd.CommandText = "exec('create index ecr_cli_index on ecriture_client(ec_client)')";
                        // ecr_cli_index is the last index rebuilt before the commit.
                        bd.Cmd.ExecuteNonQuery();

                        // The commit runs only if every earlier statement succeeded. The schema
                        // changes become permanent only at this point.
                        bd.Cmd.CommandText = "commit tran";
                        bd.Cmd.ExecuteNonQuery();

                    }
                // This path is also reached when no conversion was needed.
                return true;
            }
            catch (Exception ex)
            {

               // ww is never assigned, so the message carries only the exception text. The second
               // argument adds the current company name and the fixed code 602.
               try
               {
                   // The @@trancount check avoids an error when the failure happened before begin
                   // tran or after the server had already ended the transaction.
                   bd.Cmd.CommandText = "if @@trancount > 0 rollback tran";
                   // Any exception from the rollback itself is swallowed by the empty catch, so
                   // the original error is still reported.
                   bd.Cmd.ExecuteNonQuery();
               }
               catch { }
               // The report includes the full exception text, so the failing statement's SQL
               // Server message and stack appear in it.
               ClassErreur.Erreur("Maj Modif type client : " + ww + "\n" + ex.ToString(),Class_societe._nom_courant + " "+ Program.maj.ToString());
                // False is returned only from here, after the rollback attempt and the report.
                return false;
            }
        }
    }
}
