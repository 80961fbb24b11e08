/*
 * Two database upkeep routines on the update form share the connection object passed in by
 * reference. Each step rewrites bd.Cmd.CommandText, and reads reuse bd.DataAdapter.
 * ModifierTypeClientBigInt checks the type of client_credit.cc_id; when it is not bigint, it
 * widens it and the listed client columns of other tables inside one SQL transaction. The order is
 * fixed: drop foreign keys, drop keys and indexes, alter columns, then recreate primary keys,
 * foreign keys and indexes. AjouteThumbnail finds article images with no row in thumbnail_article,
 * shrinks each to a size step and stores it as BMP bytes. Both log failures through ClassErreur
 * instead of throwing.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_maj : Form
    {


        /// <summary>
        /// Returns true when cc_id is already bigint, when client_credit has no cc_id column, or
        /// when the whole migration commits. It returns false after any exception. A second run
        /// reads bigint and does nothing, so calling it on every update is harmless once it has
        /// succeeded.
        /// </summary>
        static bool ModifierTypeClientBigInt(ref BraleZo.BD.ClassBD bd)
        {
            String requete="";
            try
            {
                // Returns one row per column of dbo.client_credit with its declared type name,
                // such as int or bigint.
                bd.Cmd.CommandText = "select column_name,data_type from information_schema.columns where table_schema='dbo' and table_name='client_credit' ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // The first test skips everything when cc_id is absent. The second lowercases the
                // type, so BIGINT and bigint both count as done. Example: a data_type of int
                // passes both tests and starts the migration.
                if( (dt.Select("column_name='cc_id'").Length>0)
                    && (dt.Select("column_name='cc_id'")[0]["data_type"].ToString().ToLower()!="bigint"))
                {
                    // SQL Server will not change a column's type while a foreign key, primary key
                    // or index uses it. So every foreign key that points at client_credit.cc_id is
                    // dropped first. All steps run inside one transaction. If one fails, for
                    // example because a constraint name is not present, control jumps to the
                    // catch and the steps already run are rolled back.
                    bd.Cmd.CommandText = "begin transaction";
                    bd.Cmd.ExecuteNonQuery();
                    // Each DDL statement is sent as its own command through exec('...'), so the
                    // server compiles it only when it runs. The begin transaction sent above stays
                    // open across these commands as long as bd.Cmd keeps using the same
                    // connection. Inside each string, a quote would have to be doubled to stay
                    // part of the exec text.
                    bd.Cmd.CommandText = "exec('alter table vendeur_client drop constraint vendeur_client_ref_client')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table adresse_livraison_client drop constraint c_fk_adresse_livraison_ref_client_credit')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table contact_client drop constraint c_fk_contact_client_ref_client_credit')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table bon_commande drop constraint bc_ref_client')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table sous_type_client_client drop constraint sous_type_client_client_ref_cli')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table fiche_sav drop constraint fiche_sav_ref_client')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table login_sav drop constraint login_sav_ref_cli')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table reference_client drop constraint reference_client_ref_client')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table param_res_cli_labo drop constraint param_res_cli_labo_ref_client_credit')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table elem_affacturage drop constraint  elem_affacturage_ref_cli')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table recouvrement drop constraint  recouvrement_ref_cli')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table reservation_loc drop constraint  reserv_ref_cond1')";
                    bd.Cmd.ExecuteNonQuery();
                    // reservation_loc has three separate foreign keys to client_credit, one per
                    // client column, and all three must go before those columns can change.
                    bd.Cmd.CommandText = "exec('alter table reservation_loc drop constraint  reserv_ref_cond2')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table reservation_loc drop constraint  reserv_ref_client')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table remise_prod drop constraint  remise_prod_ref_cli')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table livraison drop constraint  liv_ref_client')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table utilisateur_client drop constraint  util_client_ref_client ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table region_client drop constraint region_client_ref_client ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table magasin_dispatch drop constraint  mag_disp_ref_client ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table cheque_impaye drop constraint  cheq_imp_ref_client ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table cheque_encaiss drop constraint  cheq_ref_client ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table reglement drop constraint  regl_ref_cli ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table DEVIS drop constraint  DEVIS_ref_client')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table bon_liv_vente drop constraint  bon_liv_vente_ref_client')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table facture_vente drop constraint  fac_vente_ref_client ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table remise_client drop constraint  remise_ref_cli ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table vehicule_cli drop constraint parc_ref_client ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table LISTE_NOIRE drop constraint liste_noire_ref_cli ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table remarque_client_credit drop constraint remarque_client_ref_cli')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table elem_guide drop constraint elem_ref_cli')";
                    bd.Cmd.ExecuteNonQuery();
                    // The constraint names on ecriture_client are not fixed here, so they are
                    // looked up. sys.objects lists every object whose parent is that table, and a
                    // name filter picks which ones to drop.
                    bd.Cmd.CommandText = " select name from sys.objects  where parent_object_id = object_id('dbo.ecriture_client') ";
                    DataTable dtname = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtname);
                    foreach (DataRow dr in dtname.Rows)
                    {
                        // The match ignores case and looks for a substring. For example, a name
                        // such as FK_EC_CLIENT_X lowers to one containing ec_cl and is dropped,
                        // while the table's other objects are left in place.
                        if(dr["name"].ToString().ToLower().Contains("ec_cl"))
                        {
                            // The name is wrapped in square brackets, and any closing bracket
                            // inside it is doubled. A name holding ] therefore stays one quoted
                            // identifier instead of ending the bracket early.
                            bd.Cmd.CommandText = "alter table ecriture_client drop  constraint [" + dr["name"].ToString().Replace("]", "]]") + "]";
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                    // The same lookup runs for the journal table j_ecriture_client, which carries
                    // jec_client and must be freed before that column is altered.
                    bd.Cmd.CommandText = " select name from sys.objects  where parent_object_id = object_id('dbo.j_ecriture_client') ";
                    dtname = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtname);
                    foreach (DataRow dr in dtname.Rows)
                    {
                        // This filter is looser than the one for ecriture_client: any name
                        // containing ec_c, in any case, is dropped.
                        if (dr["name"].ToString().ToLower().Contains("ec_c"))
                        {
                            bd.Cmd.CommandText = "alter table j_ecriture_client drop  constraint [" + dr["name"].ToString().Replace("]", "]]") + "]";
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                    // registre_carb gets the same treatment; here every object whose name contains
                    // client is dropped before reg_client changes type.
                    bd.Cmd.CommandText = " select name from sys.objects  where parent_object_id = object_id('dbo.registre_carb') ";
                    dtname = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtname);
                    foreach (DataRow dr in dtname.Rows)
                    {
                        // The drop uses the same bracket quoting as above, so the name found is
                        // used exactly as stored.
                        if (dr["name"].ToString().ToLower().Contains("client"))
                        {
                            bd.Cmd.CommandText = "alter table registre_carb drop  constraint [" + dr["name"].ToString().Replace("]", "]]") + "]";
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }




                    // Primary and unique keys that include a client column must also go, because
                    // SQL Server will not alter a column that is part of a key. These run after
                    // the foreign keys are gone because a key cannot be dropped while a foreign
                    // key still references it.
                    bd.Cmd.CommandText = "exec('alter table adresse_livraison_client drop constraint c_pk_adresse_livraison_client_key')";
                    bd.Cmd.ExecuteNonQuery();
                    // key_client is the primary key on cc_id itself. It can only be dropped once
                    // no foreign key points at it, which is why all the foreign key drops above
                    // come first.
                    bd.Cmd.CommandText = "exec('alter table client_credit drop constraint key_client')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table contact_client drop constraint c_pk_contact_client_key')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table contact_client drop constraint contact_client_unique')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table sous_type_client_client drop constraint sous_type_client_client_key')";
                    bd.Cmd.ExecuteNonQuery();

                    // Plain indexes on client columns block ALTER COLUMN as well. They use DROP
                    // INDEX name ON table rather than ALTER TABLE.
                    bd.Cmd.CommandText = "exec(' drop index reserv_index_client on  reservation_loc')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table region_client drop constraint region_client_key')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec(' drop index index_reglt_cli on  reglement')";
                    bd.Cmd.ExecuteNonQuery();

                    // Same as above for the client indexes on facture_vente and ecriture_client.
                    bd.Cmd.CommandText = "exec(' drop index fac_vente_index_cli on facture_vente')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec(' drop index  ecr_cli_index on ecriture_client')";
                    bd.Cmd.ExecuteNonQuery();



                    // With nothing left depending on it, the parent column is widened first. The
                    // journal copy jcc_id follows, so client ids written to the journal table fit
                    // the same range.
                    bd.Cmd.CommandText = "exec('alter table client_credit alter column cc_id bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table j_client_credit alter column jcc_id bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    // The primary key is restored right away, before any child column is changed.
                    // Each foreign key recreated below needs a primary or unique key on cc_id to
                    // reference.
                    bd.Cmd.CommandText = "exec('alter table client_credit add constraint key_client primary key (cc_id)')";
                    bd.Cmd.ExecuteNonQuery();
                    // Each child column must be bigint before its foreign key returns, because SQL
                    // Server requires a referencing column to have the same type as the key it
                    // points at. Columns given not null refuse nulls afterwards.
                    bd.Cmd.CommandText = "exec('alter table vendeur_client alter column vc_client bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table adresse_livraison_client alter column adrl_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table contact_client alter column contc_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table bon_commande alter column bc_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table sous_type_client_client alter column stcc_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table fiche_sav alter column fs_client bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table login_sav alter column ls_client bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table reference_client alter column refcli_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table param_res_cli_labo alter column prcl_num_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table elem_affacturage alter column eaff_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table recouvrement alter column rec_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = " exec('alter table reservation_loc alter column rl_cond_1 bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table reservation_loc alter column rl_cond_2 bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table reservation_loc alter column rl_client bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table remise_prod alter column rc_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table livraison alter column liv_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table utilisateur_client alter column uc_client bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table region_client alter column regcli_client bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table magasin_dispatch alter column md_client bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    // This column is altered without not null, so the server's default nullability
                    // applies. The same holds for the cheque_encaiss, reglement, devis,
                    // liste_noire and elem_guide columns below.
                    bd.Cmd.CommandText = "exec('alter table registre_carb alter column reg_client bigint ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table cheque_impaye alter column ci_client bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table cheque_encaiss alter column ch_client bigint ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table reglement alter column regl_cli bigint ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table devis alter column dev_cli bigint ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table bon_liv_vente alter column blv_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table facture_vente alter column fv_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table remise_client alter column rc_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table vehicule_cli alter column vc_cli bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    // The columns of both ecriture tables change only here, after their matched
                    // constraints were dropped by the name lookups above.
                    bd.Cmd.CommandText = "exec('alter table j_ecriture_client alter column jec_client bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table ecriture_client alter column ec_client bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table liste_noire alter column ln_cli bigint ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table remarque_client_credit alter column remcli_client bigint not null')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table elem_guide alter column eg_cli_val bigint ')";
                    bd.Cmd.ExecuteNonQuery();
                    // The primary keys of the link tables come back on their now bigint columns.
                    // region_client and sous_type_client_client are keyed by the client column
                    // alone, so each allows one row per client.
                    bd.Cmd.CommandText = "exec('alter table region_client add constraint region_client_key primary key (regcli_client)')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table sous_type_client_client add constraint sous_type_client_client_key primary key (stcc_cli)')";
                    bd.Cmd.ExecuteNonQuery();
                    // contact_client and adresse_livraison_client use composite keys. The client
                    // column plus a second column must be unique together, so a client may have
                    // several rows.
                    bd.Cmd.CommandText = "exec('alter table contact_client add constraint c_pk_contact_client_key primary key (contc_cli,contc_pers)  ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table adresse_livraison_client add constraint c_pk_adresse_livraison_client_key primary key  (adrl_cli,adrl_pers)')";
                    bd.Cmd.ExecuteNonQuery();
                    // Foreign keys are recreated with cascade rules that differ by table. On
                    // update cascade copies a changed cc_id into the child rows. On delete cascade
                    // removes the child rows when the client row is deleted. Where a key lacks a
                    // delete rule, an existing child row blocks deleting the client.
                    bd.Cmd.CommandText = "exec('alter table vendeur_client add constraint vendeur_client_ref_client foreign key (vc_client) references client_credit(cc_id) on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table adresse_livraison_client add constraint c_fk_adresse_livraison_ref_client_credit  foreign key (adrl_cli)  references client_credit(cc_id) on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table contact_client add constraint c_fk_contact_client_ref_client_credit foreign key (contc_cli)  references client_credit(cc_id) on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table bon_commande add constraint bc_ref_client  foreign key (bc_cli) references client_credit(cc_id) on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table sous_type_client_client add constraint sous_type_client_client_ref_cli  foreign key (stcc_cli) references client_credit(cc_id) on update cascade  on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table fiche_sav add constraint fiche_sav_ref_client   foreign key (fs_client) references client_credit(cc_id) on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table login_sav add constraint login_sav_ref_cli  foreign key (ls_client) references client_credit(cc_id) on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table reference_client add constraint reference_client_ref_client  foreign key (refcli_cli) references client_credit(cc_id) on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table param_res_cli_labo add constraint param_res_cli_labo_ref_client_credit foreign key (prcl_num_cli) references client_credit(cc_id) on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table elem_affacturage add constraint  elem_affacturage_ref_cli  foreign key (eaff_cli)  references client_credit(cc_id) on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table recouvrement add constraint  recouvrement_ref_cli foreign key (rec_cli)  references client_credit(cc_id) on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    // The three reservation_loc keys carry no cascade action. SQL Server rejects
                    // several cascading foreign keys from one table to the same parent as multiple
                    // cascade paths.
                    bd.Cmd.CommandText = "exec('alter table reservation_loc add constraint  reserv_ref_cond1 foreign key (rl_cond_1) references client_credit(cc_id) ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table reservation_loc add constraint  reserv_ref_cond2 foreign key (rl_cond_2) references client_credit(cc_id) ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table reservation_loc add constraint  reserv_ref_client foreign key (rl_client)  references client_credit(cc_id) ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table remise_prod add constraint  remise_prod_ref_cli foreign key (rc_cli) references client_credit(cc_id)  on update cascade on delete cascade ')";
                    bd.Cmd.ExecuteNonQuery();
                    // livraison cascades updates only, so deleting a client that still has
                    // deliveries fails instead of removing them.
                    bd.Cmd.CommandText = "exec('alter table livraison add constraint  liv_ref_client foreign key (liv_cli) references client_credit(cc_id)  on update cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table utilisateur_client add constraint  util_client_ref_client foreign key (uc_client) references client_credit(cc_id)  on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table region_client add constraint  region_client_ref_client foreign key (regcli_client) references client_credit(cc_id)  on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table magasin_dispatch add constraint  mag_disp_ref_client foreign key (md_client) references client_credit(cc_id)   on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    // The key is added under this fixed name, whatever names the lookup above
                    // dropped from registre_carb.
                    bd.Cmd.CommandText = "exec('alter table registre_carb add constraint  registre_carb_ref_client foreign key (reg_client) references client_credit(cc_id)   on update cascade ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table cheque_impaye add constraint  cheq_imp_ref_client foreign key (ci_client) references client_credit(cc_id)  on update cascade ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table cheque_encaiss add constraint  cheq_ref_client foreign key (ch_client) references client_credit(cc_id)   on update cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table reglement add  constraint  regl_ref_cli foreign key (regl_cli) references client_credit(cc_id)   on update cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table DEVIS add constraint  DEVIS_ref_client foreign key (dev_cli) references client_credit(cc_id)   on update cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table bon_liv_vente add constraint  bon_liv_vente_ref_client foreign key (blv_cli) references client_credit(cc_id)   on update cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    // facture_vente gets no cascade rule at all, so neither an update of cc_id nor
                    // a delete of a client with invoices goes through while rows reference it.
                    bd.Cmd.CommandText = "exec('alter table facture_vente add constraint  fac_vente_ref_client foreign key (fv_cli) references client_credit(cc_id)   ')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table remise_client add constraint  remise_ref_cli foreign key (rc_cli) references client_credit(cc_id)   on update cascade  on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table vehicule_cli add constraint parc_ref_client foreign key (vc_cli) references client_credit(cc_id)   on update cascade  on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    // ecriture_client gets one new foreign key under a fixed name, with update
                    // cascade only.
                    bd.Cmd.CommandText = "exec('alter table ecriture_client add constraint ecriture_client_ref_cli foreign key (ec_client) references client_credit(cc_id)   on update cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table LISTE_NOIRE add  constraint liste_noire_ref_cli foreign key (ln_cli) references client_credit(cc_id)   on update cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table remarque_client_credit add  constraint remarque_client_ref_cli foreign key (remcli_client)  references client_credit(cc_id)   on update cascade on delete cascade')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('alter table elem_guide add constraint elem_ref_cli foreign key (eg_cli_val) references client_credit(cc_id)   on update cascade')";
                    bd.Cmd.ExecuteNonQuery();

                    // The indexes dropped earlier are rebuilt on the widened columns under their
                    // old names, now keyed on bigint values.
                    bd.Cmd.CommandText = "exec('CREATE INDEX reserv_index_client ON RESERVATION_loc (rl_client)')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('create index index_reglt_cli on reglement(regl_cli)')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('create index fac_vente_index_cli on facture_vente(fv_cli)')";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "exec('create index ecr_cli_index on ecriture_client(ec_client)')";
                    bd.Cmd.ExecuteNonQuery();
                    // This commit is reached only when every step above succeeded. Until then the
                    // changes stay pending and can still be rolled back by the catch.
                    bd.Cmd.CommandText = "commit transaction";
                    bd.Cmd.ExecuteNonQuery();
                }



                // Also reached without any change when cc_id is missing or already bigint.
                return true;
            }
            catch (Exception ex)
            {
                // Logs the failure, rolls back the steps already run and returns false.
                BraleZo.RecupErreur.ClassErreur.Erreur("Maj Modif type client : " + requete + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                try
                {
                    // @@trancount is checked so the rollback runs only if a transaction is open. A
                    // failure in the first schema read, before begin transaction, would otherwise
                    // raise a second error here.
                    bd.Cmd.CommandText = "if @@trancount>0 rollback transaction";
                    bd.Cmd.ExecuteNonQuery();
                }
                catch
                {
                }
                // Callers see false when the migration did not finish.
                return false;
            }

        }
        
        /// <summary>
        /// Supplies the abort callback that Image.GetThumbnailImage requires. Returning false never
        /// asks it to stop.
        /// </summary>
        public static bool ThumbnailCallback()
        {
            return false;
        }


        /// <summary>
        /// Runs only when Class_parametres._num_poste is 0, and returns nothing. The query excludes
        /// articles that already have a thumbnail, so a later run picks up only those still
        /// missing, including any whose image failed before.
        /// </summary>
        static private void AjouteThumbnail(ref BraleZo.BD.ClassBD bd)
        {
            try
            {
                // On any other station number the method does nothing.
                if (Class_parametres._num_poste == 0)
                {
                    // maj des thumbnail image
                    bd.Cmd.CommandText = "select * from image_article where ia_image is not null and ia_art not in (select ta_art from thumbnail_article) ";
                    // The full result is read into memory before the loop, so bd.Cmd is free to be
                    // reused for the inserts below.
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    String affiche = "";
                    // The insert text is set once. Only its two parameters change per row.
                    bd.Cmd.CommandText = "insert into thumbnail_article (ta_art,ta_image) values (@art,@image)";
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["ia_image"].ToString().Trim() != "")
                        {
                            // The article id is saved before the inner try, so the log in the
                            // catch can name the row whose image failed.
                            affiche = dr["ia_art"].ToString();
                            try
                            {
                                // ClassOutils.BinaryToImage turns the stored bytes into an Image,
                                // and the cast expects the column to hold a byte array. A bad cast
                                // or unreadable bytes land in the inner catch.
                                System.Drawing.Image image = BraleZo.Variables.ClassOutils.BinaryToImage((Byte[])dr["ia_image"]);

                                float dpiV = image.VerticalResolution;
                                float dpiH = image.HorizontalResolution;
                                int hauteur = image.Height;
                                int largeur = image.Width;
                                // Each side is mapped on its own to the largest of 256, 128, 64,
                                // 32 or 16 that is not above it. Sides under 16 still get 16. For
                                // example, a height of 300 gives 256, 200 gives 128, 100 gives 64
                                // and 10 gives 16.
                                int hauteurMiniature = 256;
                                int largeurMiniature = 256;// ===> nouvelle norme

                                if (hauteur < 256)
                                {
                                    hauteurMiniature = 128;
                                    // The tests run in turn, each overwriting the previous value.
                                    // For a height of 20, 128 becomes 64, then 32, then 16.
                                    if (hauteur < 128)
                                    {
                                        hauteurMiniature = 64;
                                    }
                                    if (hauteur < 64)
                                    {
                                        hauteurMiniature = 32;
                                    }
                                    if (hauteur < 32)
                                    {
                                        hauteurMiniature = 16;
                                    }
                                }
                                // Width uses the same steps independently of height, so the aspect
                                // ratio is not kept. A 1000 by 100 image becomes 256 by 64.
                                if (largeur < 256)
                                {
                                    largeurMiniature = 128;
                                    if (largeur < 128)
                                    {
                                        largeurMiniature = 64;
                                    }
                                    if (largeur < 64)
                                    {
                                        largeurMiniature = 32;
                                    }
                                    if (largeur < 32)
                                    {
                                        largeurMiniature = 16;
                                    }
                                }
                                System.Drawing.Image.GetThumbnailImageAbort myCallback = new System.Drawing.Image.GetThumbnailImageAbort(ThumbnailCallback);
                                // Returns a new image at the chosen size. The source is disposed
                                // right after, since only the thumbnail is used from here on.
                                Image thumbnail = image.GetThumbnailImage(largeurMiniature, hauteurMiniature, myCallback, IntPtr.Zero);
                                image.Dispose();
                                // The thumbnail is copied into a Bitmap and saved as BMP into
                                // memory. The resulting byte array is what gets stored.
                                Bitmap b = new Bitmap(thumbnail);
                                MemoryStream ms2 = new MemoryStream();
                                b.Save(ms2, System.Drawing.Imaging.ImageFormat.Bmp);
                                byte[] res = ms2.ToArray();
                                ms2.Close();
                                ms2.Dispose();
                                // bd.AjouterParam is called for both parameters on every row
                                // before each insert runs.
                                bd.AjouterParam("@art", dr["ia_art"]);
                                bd.AjouterParam("@image", res);
                                // One insert per article. An exception here is caught just below,
                                // so the remaining rows are still processed.
                                bd.Cmd.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                // Only this row is skipped. The message names the article id held
                                // in affiche.
                                BraleZo.RecupErreur.ClassErreur.Erreur("ajouterthumbnail :  l'article avec id " + affiche + " a une image qui pose probleme \n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the select or something outside the per-row try fails. The error is
                // logged and the method returns without throwing.
                BraleZo.RecupErreur.ClassErreur.Erreur("ajoutethumbnail : \n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }


        }
    }
}
