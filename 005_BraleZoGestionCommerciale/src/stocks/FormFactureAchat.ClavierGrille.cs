#region Imports

using System;
using System.Windows.Forms;
using BraleZo.Data.Modele;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using System.Linq;
using System.Net.Mail;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.Outils;
using BraleZo.Utilisateur;
using Infragistics.UltraChart.Resources.Appearance;
#endregion

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat : Form
    {
        /// <summary>
        /// Enter on a grid cell drives data entry column by column: it commits typed numbers,
        /// checks them, then moves on with a TAB, a new row, or closing the invoice. PageUp and
        /// PageDown open the item card, Up and Down move one row in the same column, and Ctrl with
        /// minus or 6 deletes a line. Number parse errors show a prompt and anything else goes to
        /// the error logger.
        /// </summary>
        private void Vente_ultraGrid_KeyDown( object sender, KeyEventArgs e )
        {
            try
            {
            // Every branch below reads ActiveCell or ActiveRow, so nothing is done when no cell is
            // active.
            if ( vente_ultraGrid.ActiveCell == null )
            {
                return;
            }
            // Any key first puts an editable cell in edit mode, so the Text read below is what the
            // user is typing and can differ from the committed Value.
            if ( vente_ultraGrid.ActiveCell != null && vente_ultraGrid.ActiveCell.CanEnterEditMode && !vente_ultraGrid.ActiveCell.IsInEditMode )
            {
                vente_ultraGrid.PerformAction( UltraGridAction.EnterEditMode );
            }
            if ( e.KeyCode == Keys.Return )
            {
					// SuppressKeyPress keeps the grid from also handling Enter, so the only move
					// is the one chosen below.
					e.SuppressKeyPress = true;

                if ( vente_ultraGrid.ActiveCell.Column.Key == "Référence" )
                {
                    //on entre en modif dans le cas ou on est dans la cellule
                    if ( vente_ultraGrid.ActiveCell.CanEnterEditMode )
                    {
                        // An empty reference on Enter closes the invoice, but only if the grid
                        // holds more than one row, so a single blank row cannot end the entry.
                        if ( vente_ultraGrid.ActiveCell.Text != "" )
                        {
                            // Text equal to Value with an art_id already set means the reference
                            // was not retyped, so no new lookup is done.
                            if ( vente_ultraGrid.ActiveCell.Value.ToString() == vente_ultraGrid.ActiveCell.Text && vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Text.Trim().Length > 0 )
                            {
                                //la saisie de la reference est la meme donc on passe a la suite
                                SendKeys.Send( "{TAB}" );
                            }
                            else
                            {
                                    // A new or changed reference starts the item lookup.
                                    ChercherArt();
                            }
                        }
                        else //on ferme la ligne
                        {
                            if ( vente_ultraGrid.Rows.Count > 1 )
                            {
                                FinVente();
                            }

                        }

                    }
                    else //on passe a la suite l'article a deja ete rentre
                    {
                        // Once the reference can no longer be edited, the item is fixed and Enter
                        // only moves on.
                        SendKeys.Send( "{TAB}" );
                    }

                }
                else if ( vente_ultraGrid.ActiveCell.Column.Key == "QtéFac" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0 )
                {
                    //on ne fait rien du tout si on est dans une noeud ( qui doit contenir la qté des taille et couleurs )
                    if ( vente_ultraGrid.ActiveCell.Band.Index == 0 )
                    {
                        //on donne sa nouvelle valeur a la cellule de la qté
                        vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal( vente_ultraGrid.ActiveCell.Text.Replace( ".", "," ) );

                        //si la qtée est diffférente de zéro on passe a la suite
                        if ( vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null )
                        {
                            //on controle si la qte n'est pas 0
                           if ( !vente_ultraGrid.ActiveRow.Cells["Référence"].CanEnterEditMode || Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text) != 0 )
                            {
                                SendKeys.Send( "{TAB}" );
                            }
                            else
                            {
                                //dans le cas ou on rentre des tailles/couleurs il faut pouvoir capter l'evenement
                                if ( !_visu )
                                {
                                    // When _visu is set the warning is not shown, and the cursor
                                    // stays in place.
                                    MessageBox.Show( "Vous ne pouvez pas enregistrer une quantité nulle !" );
                                }
                            }

                        }
                        else
                        {
                            // A quantity typed on a row with no item sends the cursor back to the
                            // ligne cell.
                            vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                        }
                    }
                }
                    else if ( vente_ultraGrid.ActiveCell.Column.Key == "Qté" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0 )
                    {
                    //on ne fait rien du tout si on est dans une noeud ( qui doit contenir la qté des taille et couleurs )
                    if ( vente_ultraGrid.ActiveCell.Band.Index == 0 )
                  {
                      //on donne sa nouvelle valeur a la cellule de la qté
                      vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal( vente_ultraGrid.ActiveCell.Text.Replace( ".", "," ) );
  
                      //si la qtée est diffférente de zéro on passe a la suite
                      if ( vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null )
                          {
                            //on controle si la qte n'est pas 0
                            if ( !vente_ultraGrid.ActiveRow.Cells["Référence"].CanEnterEditMode || Convert.ToDecimal( vente_ultraGrid.ActiveRow.Cells["Qté"].Text ) != 0 )
                            {
                                //on verifie que le poste de travail a le droit d'entrer/saisir le montatn total
                                if ( FormParamsDivers.achat_zone_montant_niveau > 0 && Class_user._niveau >= FormParamsDivers.achat_zone_montant_niveau )
                                {
                                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                }
                                else
                                {
                                    SendKeys.Send( "{TAB}" );
                                }
                            }
                            else
                            {
                                //dans le cas ou on rentre des tailles/couleurs il faut pouvoir capter l'evenement
                                if ( !_visu )
                                {
                                    MessageBox.Show( "Vous ne pouvez pas enregistrer une quantité nulle !" );
                                }
                            }

                        }
                        else
                        {
                            vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                        }
                  }
                    else
                    {
                        //on verifie si on a deja rentré les taille et les couleurs
                        if ( vente_ultraGrid.ActiveRow.Tag == null )
                        {
                            //on a pas rentré les taille et couleurs
                            SendKeys.Send( "{TAB}" );
                        }
                        else if ( vente_ultraGrid.ActiveCell.Value != null && vente_ultraGrid.ActiveCell.Value != DBNull.Value )
                        {
                            decimal total_taille_couleur = 0;
                            foreach ( UltraGridRow ligne_tc in vente_ultraGrid.ActiveCell.Row.ParentCollection )
                            {
                                if ( ligne_tc.Cells["Qté"].Value != null && ligne_tc.Cells["Qté"].Value != DBNull.Value )
                                {
                                    total_taille_couleur += Convert.ToDecimal( ligne_tc.Cells["Qté"].Value );
                                }
                            }
                            // The parent row's index is read from the top-level Rows, so the child
                            // total is checked against its own line's Qté. Example: 3 + 2 by size
                            // against a Qté of 5 adds a row, while a Qté of 6 shows the mismatch
                            // message.
                            decimal total_taille = Convert.ToDecimal( vente_ultraGrid.Rows[vente_ultraGrid.ActiveCell.Row.ParentRow.Index].Cells["Qté"].Value );
                            if ( total_taille_couleur == total_taille )
                            {
                                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            }
                            else
                            {
                                MessageBox.Show( "La somme des quantités par taille et couleur n\'est pas la même que la quantité globale!\nVous devez les faire correspondre avant de continuer." );
                            }
                        }
                    }
                }
                    else if ( vente_ultraGrid.ActiveCell.Column.Key == "prix_vente" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0 )
                    {
                    // Zero is accepted as a price. Both outcomes move on with TAB.
                    vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal( vente_ultraGrid.ActiveCell.Text.Replace( ".", "," ) );
                    if ( Convert.ToDecimal( vente_ultraGrid.ActiveCell.Value ) != 0 )
                    {
                        SendKeys.Send( "{TAB}" );
                    }
                    else
                    {
                        SendKeys.Send( "{TAB}" );
                    }
                }
                    else if ( vente_ultraGrid.ActiveCell.Column.Key == "Mt. HT" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0 )
                    {
                    // Whatever the amount, the cursor moves on with TAB. Only a text that does not
                    // parse as a number stops it.
                    vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal( vente_ultraGrid.ActiveCell.Text.Replace( ".", "," ) );
                    if ( Convert.ToDecimal( vente_ultraGrid.ActiveCell.Value ) != 0 )
                    {
                        if ( !modif_prix )
                        {
                            if ( vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1 )
                            {
                                SendKeys.Send( "{TAB}" );
                            }
                            else
                            {

                                //on ferme la ligne et on passe a la suivante
                                SendKeys.Send( "{TAB}" );
                            }
                        }
                        else
                        {
                            //on modifie le prix on ferme la saisie
                            SendKeys.Send( "{TAB}" );
                        }
                    }
                    else
                    {
                        SendKeys.Send( "{TAB}" );
                    }
                }
                    else if ( vente_ultraGrid.ActiveCell.Column.Key == "ea_ecotaxe" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0 )
                    {
                    vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal( vente_ultraGrid.ActiveCell.Text.Replace( ".", "," ) );
                    if ( Convert.ToDecimal( vente_ultraGrid.ActiveCell.Value ) != 0 )
                    {
                        if ( !modif_prix )
                        {
                            //pour la derniere ligne on propose d'en creer une nouvelle seulement si il y a des articles
                            if ( vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1 )
                            {
                                if ( vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count > 0 )
                                {
                                    SendKeys.Send( "{TAB}" );
                                }
                                else
                                {
                                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                }

                            }
                            else
                            {

                                //on ferme la ligne et on passe a la suivante
                                SendKeys.Send( "{TAB}" );
                            }
                        }
                        else
                        {
                            //on modifie le prix on ferme la saisie
                            SendKeys.Send( "{TAB}" );
                        }
                    }
                    else
                    {
                        SendKeys.Send( "{TAB}" );
                    }
                }
                    else if ( vente_ultraGrid.ActiveCell.Column.Key == "Mt. TTC" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0 )
                    {
                    vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal( vente_ultraGrid.ActiveCell.Text.Replace( ".", "," ) );
                    // When modif_prix is set, or the row is not the last one, Enter only moves on.
                    if ( !modif_prix && vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1 )
                    {
                        if ( vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count > 0 )
                        {
                            SendKeys.Send( "{TAB}" );
                        }
                        else
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                    }
                    else
                    {

                        //on ferme la ligne et on passe a la suivante
                        SendKeys.Send( "{TAB}" );
                    }
                }
                    else if ( vente_ultraGrid.ActiveCell.Column.Key == "gratuits" || vente_ultraGrid.ActiveCell.Column.Key == "nvo ht")
                    {
                    //on ferme la saisie sur la saisie des gratuits
                    SendKeys.Send( "{TAB}" );
                }
                    else if ( vente_ultraGrid.ActiveCell.Column.Key == "adl_qte" )
                    {
                    // An empty quantity keeps the cursor in place. A filled one jumps to the date
                    // cell of the same row.
                    if ( vente_ultraGrid.ActiveCell.Text.Trim().Length > 0 )
                    {
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveCell.Row.Cells["adl_date"];
                    }

                }
            }
            else if ( e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown )
            {
					e.SuppressKeyPress = true;
					//si la cellule article est remplie on affiche la fiche sinon la liste
					if ( vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value )
                {
                    AfficheFicheArticle( Convert.ToInt32( vente_ultraGrid.ActiveRow.Cells["art_id"].Value ) );
                }
                else
                {
                    AfficheFicheArticle( 0 );
                }
            }
            else
            {
                //bouton bas on descend la selection d'une ligne
                if ( e.KeyCode == Keys.Down )
                {
                    // The cursor stays in the same column and does not move past the first or last
                    // row.
                    if ( vente_ultraGrid.ActiveCell.Row.Index < vente_ultraGrid.Rows.Count - 1 )
                    {
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.ActiveCell.Row.Index + 1].Cells[vente_ultraGrid.ActiveCell.Column.Index];
                    }
                }
                //on remonte la selection d'une ligne
                else if ( e.KeyCode == Keys.Up )
                {
                    if ( vente_ultraGrid.ActiveCell.Row.Index > 0 )
                    {
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.ActiveCell.Row.Index - 1].Cells[vente_ultraGrid.ActiveCell.Column.Index];
                    }
                }
                else
                {
                        if ( e.Control )
                        {
                            if ( e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.D6 )
                            {
                                e.Handled = true;
                                e.SuppressKeyPress = true;
                                // init is raised around the deletion and cleared afterwards. An
                                // exception skips the reset, so init can stay true after an error.
                                init = true;
                                // If the active row is a blank last row, the row before it is the
                                // one removed and the blank entry row is kept.
                                if ( vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1 && vente_ultraGrid.Rows.Count >= 2 && vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim() == "" )
                                {
                                    //supression du dernier si il est a blanc
                                    //supression de l'avant dernier
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2].Delete( false );

                                }
                                else if ( vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1 && vente_ultraGrid.Rows.Count >= 1 && vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim() != "" )
                                {
                                    //si la derniere ligne est pleine on app une nouvelle ligne
                                    int idx = vente_ultraGrid.ActiveRow.Index;
                                    //on se positionne derniere ligne
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                                    //supression
                                    vente_ultraGrid.Rows[idx].Delete( false );
                                    // on ajoute une ligne
                                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    // on se met sur la premiere var
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                                }
                                else if ( vente_ultraGrid.Rows.Count >= 2 )
                                {
                                    // The index is saved before the cursor moves, then that row is
                                    // deleted. Focus goes back to the reference of the last row in
                                    // edit mode.
                                    int idx = vente_ultraGrid.ActiveRow.Index;
                                    //on se positionne derniere ligne
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                                    //supression
                                    vente_ultraGrid.Rows[idx].Delete( false );
                                    //on se positionne derniere ligne
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                                    vente_ultraGrid.PerformAction( UltraGridAction.EnterEditMode );

                                }
                                init = false;
                            }
                        }
                }

            }
            }
            catch ( FormatException )
            {
                // Any Convert.ToDecimal failure above ends up here, and the typed text is kept as
                // it is.
                MessageBox.Show( "Veuillez entrer un nombre !" );
            }
            catch ( Exception ex )
            {
                // The company name and the code 603 are passed with the full exception text to the
                // error logger.
                RecupErreur.ClassErreur.Erreur( ex.ToString(), Class_societe._nom_courant + " " + Program.maj );
            }

        }
    }
}
