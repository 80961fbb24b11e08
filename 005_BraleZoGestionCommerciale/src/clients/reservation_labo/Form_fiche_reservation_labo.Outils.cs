/*
 * Helper methods of the lab reservation form that work on the sales grid, the payments grid and
 * the stored reservation. Nouvelle_ligne turns a pack or menu line into one row per component and
 * keeps an empty row at the end of the grid. Calculer_montant and Calcul_PU keep Montant and PU in
 * step with Qté in either direction, and Verif_prix_mini checks a row against the article's
 * minimum price. FinVente needs that empty last row before it calls Enregistrer, and Supprimer
 * deletes the reservation inside one transaction. Most methods catch exceptions and pass them to
 * the shared error reporter instead of rethrowing.
 */
using System ;
using System.ComponentModel ;
using System.Windows.Forms ;
using System.Data ;
using Infragistics.Win.UltraWinGrid ;
using BraleZo.ComptaPaye ;


namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    public partial class Form_fiche_reservation_labo : Form
    {

        #region methodes

        #region outil
        /// <summary>
        /// Reads the active row's article type from rech_article with Select(...)[0], so an article
        /// id with no match throws and ends in the catch. Only the exact strings "Pack" and "Menu /
        /// Lot " trigger the expansion, and only when elem_LOT holds at least one component for
        /// that article.
        /// </summary>
        private void Nouvelle_ligne( )
        {
            try
            {
                string types = rech.gestion_commercialeDataSet1.rech_article.Select( "art_id=" + vente_ultraGrid.ActiveRow.Cells[ "art_id" ].Value )[ 0 ][ "art_type" ].ToString( ) ;
                if ( types == "Pack" || types == "Menu / Lot " )
                {
                    DataRow[ ] elem_lot = Class_params.data.gestion_comm1.elem_LOT.Select( "el_lot=" + vente_ultraGrid.ActiveRow.Cells[ "art_id" ].Value.ToString( ) ); //on recupere le contenu du Lot
                    if ( elem_lot.Length > 0 )
                    {
                        // The flag is true only while the component rows are being generated, and
                        // it is set back to false once the loop has finished.
                        ajout_ligne_auto = true;
                        // The quantity is read before the row is deleted because the row no longer
                        // exists afterwards. Delete(false) removes it without asking the user to
                        // confirm.
                        decimal qte = Convert.ToDecimal( vente_ultraGrid.ActiveRow.Cells[ "Qté" ].Value );
                        vente_ultraGrid.ActiveRow.Delete( false ); //on supprime la ligne en cours
                        foreach ( DataRow el in elem_lot ) //pour chaque contenu du lot
                        {
                            vente_ultraGrid.DisplayLayout.Bands[ 0 ].AddNew( );
                            // AddNew appends at the end, so the new component row is always the
                            // last row. Its Référence is the first ra_ref that ref_article holds
                            // for the component's el_art.
                            vente_ultraGrid.Rows[ vente_ultraGrid.Rows.Count - 1 ].Cells[ "Référence" ].Value = Class_params.data.gestion_comm1.ref_article.Select( "ra_art=" + el[ "el_art" ].ToString( ) )[ 0 ][ "ra_ref" ].ToString( );
                            //recuperation des infos de l'article
                            ChercherArt( ) ;
                            // PU and Qté are written after ChercherArt, so they replace whatever
                            // it filled in. PU is the component's el_prix_ttc divided by el_qte,
                            // rounded to 2 places. For a pack of quantity 2 with el_prix_ttc 10
                            // and el_qte 3, PU is 3.33 and Qté is 2 × 3 = 6. An el_qte of 0 throws
                            // and ends in the catch.
                            vente_ultraGrid.Rows[ vente_ultraGrid.Rows.Count - 1 ].Cells[ "PU" ].Value = Math.Round( Convert.ToDecimal( el[ "el_prix_ttc" ] ) / Convert.ToDecimal( el[ "el_qte" ] ) , 2 , MidpointRounding.AwayFromZero );
                            vente_ultraGrid.Rows[ vente_ultraGrid.Rows.Count - 1 ].Cells[ "Qté" ].Value = qte * Convert.ToDecimal( el[ "el_qte" ] ) ;
                        }
                        ajout_ligne_auto = false;
                    }
                }
                // This check also runs for articles that are not packs. It keeps exactly one empty
                // row at the end, which FinVente requires.
                if ( vente_ultraGrid.Rows[ vente_ultraGrid.Rows.Count - 1 ].Cells[ "art_id" ].Value != null && vente_ultraGrid.Rows[ vente_ultraGrid.Rows.Count - 1 ].Cells[ "art_id" ].Value.ToString( ).Trim ( ) != "" ) //si le dernier n'est pas vide
                {
                    vente_ultraGrid.DisplayLayout.Bands[ 0 ].AddNew( ); //ajout d'une ligne 
                }
                else
                {
                    vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[ vente_ultraGrid.Rows.Count - 1 ].Cells[ "Référence" ]; //si la derniere ligne est vide on y met le focus
                }
            }
            catch ( Exception ex )
            {
                BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString() , Class_societe._nom_courant+" "+Program.maj);
            }
        }
        /// <summary>
        /// Sets Montant to Qté × PU, rounded to 2 places with midpoints away from zero; for example
        /// 3 × 1.335 = 4.005 gives 4.01. The cell is written only when it is DBNull or holds a
        /// different value, so calling it again with the same inputs changes nothing.
        /// </summary>
        private void Calculer_montant(int ligne)
        {
            try
            {
                decimal montant = Math.Round( Convert.ToDecimal( vente_ultraGrid.Rows[ ligne ].Cells[ "Qté" ].Value ) * Convert.ToDecimal( vente_ultraGrid.Rows[ ligne ].Cells[ "PU" ].Value ) , 2 , MidpointRounding.AwayFromZero ) ;
                if ( vente_ultraGrid.Rows[ ligne ].Cells[ "Montant" ].Value == DBNull.Value || Convert.ToDecimal( vente_ultraGrid.Rows[ ligne ].Cells[ "Montant" ].Value ) != montant )
                    vente_ultraGrid.Rows[ ligne ].Cells[ "Montant" ].Value = montant;
            }
            catch ( Exception ex )
            {
                BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString() , Class_societe._nom_courant+" "+Program.maj);
            }
        }
        /// <summary>
        /// Works the other way from Calculer_montant: Montant 10 with Qté 3 gives PU 3.33. Because
        /// of rounding, running Calculer_montant afterwards would give 9.99, not 10. A zero
        /// quantity writes nothing; the user sees a message and the cursor goes back to Qté.
        /// </summary>
        private void Calcul_PU( int ligne )
        {
            try
            {
                if ( Convert.ToDecimal( vente_ultraGrid.Rows[ ligne ].Cells[ "Qté" ].Value ) != 0 )
                {
                    decimal PU = Math.Round( Convert.ToDecimal( vente_ultraGrid.Rows[ ligne ].Cells[ "Montant" ].Value ) / Convert.ToDecimal( vente_ultraGrid.Rows[ ligne ].Cells[ "Qté" ].Value ) , 2 , MidpointRounding.AwayFromZero ) ;
                    if ( vente_ultraGrid.Rows[ ligne ].Cells[ "PU" ].Value == DBNull.Value || Convert.ToDecimal( vente_ultraGrid.Rows[ ligne ].Cells[ "PU" ].Value ) != PU )
                        vente_ultraGrid.Rows[ ligne ].Cells[ "PU" ].Value = PU;
                }
                else
                {
                    MessageBox.Show("Vous devez entrer une quantité non nulle !");
                    vente_ultraGrid.Rows[ ligne ].Cells[ "Qté" ].Activate( ) ;
                }
            }
            catch ( Exception ex )
            {
                BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString() , Class_societe._nom_courant+" "+Program.maj);
            }

        }
        /// <summary>
        /// Returns true when the row has no article or its price is at or above the minimum.
        /// Returns false when the price was too low and Montant was reset, or when an exception
        /// occurred.
        /// </summary>
        private bool Verif_prix_mini(int ligne)
        {
            try
            {
                UltraGridRow rangée = vente_ultraGrid.Rows[ ligne ] ;
                if ( rangée.Cells[ "art_id" ].Value != null && rangée.Cells[ "art_id" ].Value != DBNull.Value )
                {
                    // An empty Qté counts as 1. A Qté of 0 makes the division below throw, so the
                    // method returns false through the catch.
                    decimal qte = 1 ;
                    if ( rangée.Cells[ "Qté" ].Value != null && rangée.Cells[ "Qté" ].Value != DBNull.Value )
                        qte = Convert.ToDecimal( rangée.Cells[ "Qté" ].Value ) ;
                    // The unit price is derived from Montant, not taken from the PU cell.
                    decimal PU = Convert.ToDecimal( rangée.Cells["Montant"].Value )/qte;
                    int artid = Convert.ToInt32( rangée.Cells["art_id"].Value ) ;
                    ClassArticle art = new ClassArticle(artid, true, null);
                    // When coeff_mini is above 1, the minimum is computed from cost and VAT, and
                    // prix_mini is ignored. With art_pruht 10, coeff_mini 1.5 and a 20 rate: 10 ×
                    // 1.5 × 1.2 = 18.00.
                    if ( art.coeff_mini > 1 )
                    {
                        // The rate is found through the article's art_tva in the TVA table, taking
                        // the first matching row at each step.
                        decimal t = Convert.ToDecimal( Class_params.data.gestion_comm1.TVA.Select( "tva_id=" + Class_params.data.gestion_comm1.article.Select( "art_id=" + art.art_id.ToString( ) )[ 0 ][ "art_tva" ].ToString( ) ) [ 0 ] [ "tva_taux" ] ) ;
                        decimal prix = Math.Round( ( art.art_pruht  * art.coeff_mini ) * ( 1 + t / 100 ) , 2 , MidpointRounding.AwayFromZero );
                        if ( PU < prix )
                        {
                            MessageBox.Show( "Le prix de vente minimum de cet article est : " + prix.ToString( ) + "\nVous ne pouvez pas vendre en dessous de ce prix !" ) ;
                            // Montant is raised to minimum × quantity. Unlike the prix_mini
                            // branch, this branch does not activate the cell.
                            rangée.Cells[ "Montant" ].Value = prix * qte ;
                            return false;
                        }
                    }
                    else if ( art.prix_mini > 0 && ( PU < art.prix_mini ) )
                    {
                        MessageBox.Show( "Le prix de vente minimum de cet article est : " + art.prix_mini.ToString( ) + "\nVous ne pouvez pas vendre en dessous de ce prix !" ) ;
                        rangée.Cells[ "Montant" ].Activate( ) ;
                        rangée.Cells[ "Montant" ].Value = art.prix_mini * qte ;
                        return false;
                    }
                }
                return true;
            }
            catch ( Exception ex )
            {
                BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString() , Class_societe._nom_courant+" "+Program.maj);
                return false;
            }
        }
        /// <summary>
        /// This method has no try/catch. UpdateData commits pending grid edits to the data source
        /// before Enregistrer(false) runs.
        /// </summary>
        private void FinVente( )
        {
            if ( vente_ultraGrid.Rows[ vente_ultraGrid.Rows.Count - 1 ].Cells[ "art_id" ].Value != null && vente_ultraGrid.Rows[ vente_ultraGrid.Rows.Count - 1 ].Cells[ "art_id" ].Value != DBNull.Value ) //si la derniere ligne n'est pas vide
            {
                MessageBox.Show("Vous devez avoir une derniere ligne vide avant de valider !");
                return;
            }
            vente_ultraGrid.UpdateData( );
            Enregistrer(false);
        }
        /// <summary>
        /// Only allowed when _modif is true and the user confirms. The deletes use their own
        /// connection, separate from the form's table adapters.
        /// </summary>
        private void Supprimer( )
        {
            try
            {
                if ( _modif == false )
                {
                    MessageBox.Show("Suppression non permise ! " );
                    return;
                }
                if ( MessageBox.Show( "Êtes vous sûr(e) de vouloir supprimer cette reservation ?" , "SUPPRESSION" , MessageBoxButtons.YesNo ) == System.Windows.Forms.DialogResult.Yes )
                {
                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD( Class_var.Get_bd_type( ) , Class_var.Get_catalog( ) , Class_var.Get_serveur( ) , Class_var.Get_instance( ) );
                    bd.Cmd.Connection.Open( ) ;
                    try
                    {
                        bd.Trans = bd.Cmd.Connection.BeginTransaction( ) ;
                        bd.Cmd.Transaction = bd.Trans ;
                        // The current user is loaded on the same command and transaction before
                        // any delete runs.
                        BraleZo.BD.ClassBD.ChargerUtilCour( bd , BraleZo.Utilisateur.Class_user._id ) ;
                        // The one parameter stays attached while CommandText changes, so all four
                        // statements use it. The dependent tables keyed by the reservation id are
                        // cleared first and the reservation row last.
                        bd.AjouterParam( "@res_id" , _res_id ) ;
                        bd.Cmd.CommandText = " delete from reglement_reservation_client_labo where rrc_res=@res_id" ;
                        bd.Cmd.ExecuteNonQuery( ) ;
                        bd.Cmd.CommandText = " delete from descriptif_reservation_client_labo where drc_res=@res_id" ;
                        bd.Cmd.ExecuteNonQuery( ) ;
                        bd.Cmd.CommandText = " delete from elem_reservation_client_labo where erc_res=@res_id" ;
                        bd.Cmd.ExecuteNonQuery( ) ;
                        bd.Cmd.CommandText = " delete from reservation_client_labo where res_id=@res_id" ;
                        bd.Cmd.ExecuteNonQuery( ) ;
                        bd.Trans.Commit( ) ;
                        bd.Cmd.Connection.Close( ) ;
                        MessageBox.Show("Reservation n° " + _res_id.ToString() + " supprimée avec succès");
                        // The form closes only after a successful commit.
                        Close( ) ;
                    }
                    catch ( System.Data.Common.DbException ex )
                    {
                        // Only database errors lead to a Rollback here. Other exceptions are only
                        // reported, and in both cases the finally block closes the connection if
                        // it is still open.
                        bd.Trans.Rollback( ) ;
                        bd.Cmd.Connection.Close( ) ;
                        BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString() , Class_societe._nom_courant+" "+Program.maj);
                    }
                    catch ( Exception ex )
                    {
                        BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString() , Class_societe._nom_courant+" "+Program.maj);
                    }
                    finally
                    {
                        if ( bd.Cmd.Connection.State == ConnectionState.Open )
                            bd.Cmd.Connection.Close( ) ;
                    }
                }

            }
            catch ( Exception ex )
            {
                BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString() , Class_societe._nom_courant+" "+Program.maj);
            }
        }
        /// <summary>
        /// Adds a payment row to reglt_ultraGrid1 only; nothing is written to the database here.
        /// The date is cut to the day, and mr_libelle copies the combo's text so the row can show
        /// the mode's label.
        /// </summary>
        private void Ajout_reglt( )
        {
            try
            {
                if ( _modif == false )
                {
                    MessageBox.Show("Ajout reglement impossible" );
                    return;
                }
                // A null or zero or negative amount shows a message and puts the focus back on the
                // amount field.
                if ( mt_ajout_ultraMaskedEdit1.Value != null && Convert.ToDecimal( mt_ajout_ultraMaskedEdit1.Value ) > 0 )
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow ligne = reglt_ultraGrid1.DisplayLayout.Bands[ 0 ].AddNew( ) ;
                    ligne.Cells[ "rrc_res" ].Value = _res_id ;
                    ligne.Cells[ "rrc_mode" ].Value = Convert.ToInt32( mode_ajout_comboBox1.SelectedValue ) ;
                    ligne.Cells[ "rrc_date" ].Value = date_reglt_ultraDateTimeEditor1.DateTime.Date ;
                    ligne.Cells[ "rrc_montant" ].Value = Convert.ToDecimal( mt_ajout_ultraMaskedEdit1.Value ) ;
                    ligne.Cells[ "mr_libelle" ].Value = mode_ajout_comboBox1.Text;
                }
                else
                {
                    MessageBox.Show("Vous devez entrer un montant supérieur a zéro !" );
                    mt_ajout_ultraMaskedEdit1.Focus( ) ;
                }
            }
            catch ( Exception ex )
            {
                BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString() , Class_societe._nom_courant+" "+Program.maj);
            }
        }
        /// <summary>
        /// Opens the description form without blocking, as an MDI child when this form has an MDI
        /// parent, otherwise as an owned form. The Disposed handler is attached before Show so the
        /// description list can be read back when that form is disposed.
        /// </summary>
        private void Description( )
        {
            try
            {
                Form_fiche_description_reserv fiche = new Form_fiche_description_reserv(_res_id);

                fiche.Disposed += new EventHandler( Descr_Disposed );
                if ( fiche.IsDisposed == false )
                {

                    if ( this.MdiParent != null )
                    {
                        fiche.MdiParent = this.MdiParent;
                        fiche.Show(); 
                    }
                    else
                    {
                        this.AddOwnedForm( fiche );
                        fiche.Show();
                    }
                }
                else
                    MessageBox.Show( "dispose" ) ;
            }
            catch ( Exception ex )
            {
                BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString() , Class_societe._nom_courant+" "+Program.maj);
            }
        }
        private void Descr_Disposed( object sender , EventArgs e )
        {
            // Copies the closing form's liste_descr into this form's field, replacing any list
            // held before.
            liste_descr = ( ( Form_fiche_description_reserv ) sender ).liste_descr ;
        }

        /// <summary>
        /// The client picker is modal and is disposed by the using block. On OK the client_fidele
        /// table is refilled, then the chosen name and number are copied into the form.
        /// </summary>
        private void Choix_client()
        {
            try
            {
                using ( Form_fiche_client_fidele ffp = new Form_fiche_client_fidele( false , false , true ) )
                {
                    if ( ffp.ShowDialog( ) == System.Windows.Forms.DialogResult.OK )
                    {
                        client_fideleTableAdapter.FillBy_toute_personne( DataSet_clients.client_fidele ) ;
                        cli_ultraTextEditor1.Text = ffp.nom_cli ;
                        _pers_id = ffp.num_cli ;
                    }

                }
            }
            catch ( Exception ex )
            {
                BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString() , Class_societe._nom_courant+" "+Program.maj); ;
            }
        }
        #endregion

        #endregion
    }
}
