/*
 * Resets the business data behind a single-button form: clicking the button runs raz, which opens
 * one database connection and transaction and runs a fixed list of SQL statements in order. It
 * deletes the sales, payment, cash, invoice and client-entry rows along with their j_ tables,
 * zeroes stock quantities and article stock values, and rewrites a set of reference tables in
 * place. A database error rolls the whole list back, and any error is passed to ClassErreur with
 * the current company name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraleZo.GestionCommerciale;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_raz_meuble : Form
    {
        public Form_raz_meuble()
        {
            InitializeComponent();
            // Applies the application's shared colour scheme once the controls created by
            // InitializeComponent exist.
            Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Runs every statement through the same command object, so each statement replaces the
        /// previous CommandText before ExecuteNonQuery. Nothing asks for confirmation first: a
        /// single call commits the whole reset.
        /// </summary>
        public void raz()
        {
            string requete = "";

            // The connection settings come from Class_var, so the reset targets whichever database
            // type, catalog, server and instance are currently selected.
            BraleZo.BD.ClassBD c = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                c.Cmd.Connection.Open();
                // The command must be attached to the transaction before the first statement;
                // after that every delete and update below belongs to it and stays uncommitted
                // until the Commit call.
                c.Trans = c.Cmd.Connection.BeginTransaction();
                c.Cmd.Transaction = c.Trans;
                c.Cmd.CommandText = "delete from ecriture_client ";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "delete from j_ecriture_client ";
                c.Cmd.ExecuteNonQuery();

                c.Cmd.CommandText = "delete from reglement ";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "delete from j_reglement ";
                c.Cmd.ExecuteNonQuery();

                c.Cmd.CommandText = "delete from vente ";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "delete from j_vente";
                c.Cmd.ExecuteNonQuery();

                c.Cmd.CommandText = "delete from cheque_encaiss ";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "delete from j_cheque_encaiss ";
                c.Cmd.ExecuteNonQuery();


                c.Cmd.CommandText = "delete from facture_vente";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "delete from j_facture_vente";
                c.Cmd.ExecuteNonQuery();

                c.Cmd.CommandText = "delete from mvt_caisse";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "delete from j_mvt_caisse";
                c.Cmd.ExecuteNonQuery();

                c.Cmd.CommandText = "delete from sous_caisse";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "delete from j_sous_caisse";
                c.Cmd.ExecuteNonQuery();

                c.Cmd.CommandText = "delete from caisse";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "delete from j_caisse";
                c.Cmd.ExecuteNonQuery();
                // Stock rows themselves are kept: the stock history is deleted, but stock_article
                // only has each sa_qte set to 0.
                c.Cmd.CommandText = "delete from j_stock_article";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update stock_article set sa_qte=0";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "delete from j_ref_article";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "delete from piece_equiv";
                c.Cmd.ExecuteNonQuery();

                // Article rows stay, with their stock value reset to 0 to match the zeroed
                // quantities.
                c.Cmd.CommandText = "update article set art_valeur_stk=0";
                c.Cmd.ExecuteNonQuery();
                // Only fam_actif really changes here, so every family is marked 'O'; fam_libelle
                // is assigned its own value.
                c.Cmd.CommandText = "update famille set fam_libelle=fam_libelle,fam_actif='O'";
                c.Cmd.ExecuteNonQuery();
                // This and most of the following updates assign a column to itself, so the rows
                // keep their values, but every row of each listed table is still run through an
                // UPDATE inside the transaction.
                c.Cmd.CommandText = "update societe set soc_nom_courant=soc_nom_courant";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update agence set ag_nom_courant=ag_nom_courant";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update utilisateur set util_login=util_login";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update plan_comptable set pc_intitule=pc_intitule";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update journal_comptable set jc_intitule=jc_intitule";
                c.Cmd.ExecuteNonQuery();
                // Unlike the surrounding self-assignments, this one changes data: every supplier
                // is set to fourn_actif 'O'.
                c.Cmd.CommandText = "update fournisseur set fourn_actif='O'";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update exercice_comptable set ec_debut=ec_debut";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update tva set tva_libelle=tva_libelle";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update stock set stk_libelle=stk_libelle";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update conditionnement set cond_libelle=cond_libelle";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update unite set unite_libelle=unite_libelle";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update etiq_model set em_libelle=em_libelle";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update remise_client set rc_debut=rc_debut ";
                c.Cmd.ExecuteNonQuery();

                c.Cmd.CommandText = "update  ref_article set ra_ref=ra_ref";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update  prix_vente set pv_ttc=pv_ttc";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update elem_lot set el_qte=el_qte";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update transfert_article set ta_origine=ta_origine ";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update  modif_stock_article set msa_qte=msa_qte";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update  garantie_article set ga_garantie=ga_garantie";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update  mode_reglement set mr_libelle=mr_libelle";
                c.Cmd.ExecuteNonQuery();

                c.Cmd.CommandText = "update  vendeur set vend_agence=vend_agence ";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update  categorie_meuble set cm_libelle=cm_libelle ";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update  famille_cat_meuble set fcm_cat=fcm_cat";
                c.Cmd.ExecuteNonQuery();
                // These deletes come after the reference-table updates but are still inside the
                // same transaction, so they are kept or undone together with everything above.
                c.Cmd.CommandText = "delete from vente_stock_fac ";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "delete from j_vente_stock_fac  ";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "update prix_mini set pm_prix=pm_prix";
                c.Cmd.ExecuteNonQuery();
                c.Cmd.CommandText = "delete from journal_transfert_donnees";
                c.Cmd.ExecuteNonQuery();
                 
                // The commit makes every statement above permanent at once; the message box only
                // appears once the commit has returned.
                c.Trans.Commit();
                c.Cmd.Connection.Close();
                MessageBox.Show("RAZ terminée");
               
            }
            catch (System.Data.Common.DbException ex)
            {
                // On a database error the rollback undoes every statement already run, so the
                // tables are left as they were before the click.
                if (c.Trans != null)
                    c.Trans.Rollback();
                c.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(requete + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            catch (System.Exception e)
            {
                // Other exceptions are only reported here; no rollback is issued on this path.
                BraleZo.RecupErreur.ClassErreur.Erreur(requete + "\n" + e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Closing here covers every path, including the non-database exception branch,
                // which does not close the connection itself.
                c.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// The button is the form's only control, so a single click starts the reset directly.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            raz();
        }
    }
}
