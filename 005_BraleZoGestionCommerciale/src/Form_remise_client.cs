/*
 * Edits the discount rules ("remise_client" rows) for one client, or for every client when the id
 * passed in is 0 or less. The rows live in a shared dataset, and the grid shows them together with
 * computed columns: type, Valeur, cost price, margin, promotional price and sale price. Raz loads
 * the data and locks the grid. Modifier unlocks it, Nouveau and Liste_fam add rows, and Supprimer
 * removes them. Each edit to an input cell recomputes that row's figures through
 * Calculer_marge_article. Enregistrer first validates with Controler, then replaces the client's
 * rows in the database inside one transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Linq;
using System.Data.SqlClient;
using BraleZo.Norme;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_remise_client : Form
    {
        /// <summary>
        /// Client whose discounts are edited. A value of 0 or less means every client, which
        /// changes how rows are filtered, saved and deleted.
        /// </summary>
        int cli_id;
        public Form_remise_client(int num_cli)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // The binding set up in the designer points at the form's own dataset. Here it is
            // rebound to the shared dataset, which Raz fills, so the grid shows those rows.
            remiseclientBindingSource.DataMember = "remise_client";
            remiseclientBindingSource.DataSource = Class_params.data.gestion_comm1;
            cli_id = num_cli;

            // With a real client, the view is filtered to that client and the client column is
            // hidden, since every shown row has the same value. With 0 or less, all clients' rows
            // stay visible and the column stays shown.
            if (cli_id > 0)
            {
                remiseclientBindingSource.Filter = "rc_cli=" + cli_id;
                ultraGrid2.DisplayLayout.Bands[0].Columns["rc_cli"].Hidden = true;
            }
        }

        /// <summary>
        /// Reloads everything and discards any unsaved grid edits, which is why the cancel button
        /// calls it too. After loading, every cell is locked until Modifier runs.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Articles and VAT rates are loaded into the shared dataset because
                // Calculer_marge_article looks up prices and rates there. Families go into the
                // form's own dataset and are used only to build the family drop-down.
                Class_params.data.remise_clientTableAdapter1.Fill(Class_params.data.gestion_comm1.remise_client);                
                Class_params.data.articleTableAdapter1.Fill(Class_params.data.gestion_comm1.article);
                Class_params.data.tvaTableAdapter1.Fill(Class_params.data.gestion_comm1.TVA);
                familleTableAdapter1.Fill(gestion_comm.famille);

                //les listes déroulantes par grille
                // **************************************************************
                //la liste déroulante des familles
                ultraGrid2.DisplayLayout.ValueLists["famille"].ValueListItems.Clear();
                // Each family becomes a drop-down item keyed by its id converted to Int16, with
                // its label as the display text.
                foreach (DataRow d in gestion_comm.famille.Rows)
                {
                    ultraGrid2.DisplayLayout.ValueLists["famille"].ValueListItems.Add(Convert.ToInt16(d["fam_id"]), d["fam_libelle"].ToString());
                }
                // **************************************************************
                //la liste déroulante des articles
                ultraGrid2.DisplayLayout.ValueLists["article"].ValueListItems.Clear();
                // Only articles whose art_actif is null or anything other than 'N' can be chosen.
                // An inactive article already stored on a row is not in this list.
                foreach (DataRow d in Class_params.data.gestion_comm1.article.Select("art_actif is null or art_actif<>'N'"))
                {
                    string txt = d["art_libelle"].ToString();
                    ultraGrid2.DisplayLayout.ValueLists["article"].ValueListItems.Add(Convert.ToInt32(d["art_id"]), txt);
                }
                // **************************************************************

                //préparation des valeurs de remises
                foreach (UltraGridRow gr in ultraGrid2.Rows)
                {
                    // The database keeps the value in rc_pourc or rc_unit. The grid edits a single
                    // Valeur cell plus a type code, "p" or "u". If both columns are filled,
                    // rc_pourc wins. If neither is filled, type and Valeur stay empty, and
                    // Controler will stop the save.
                    if (gr.Cells["rc_pourc"].Value != null && gr.Cells["rc_pourc"].Value.ToString() != "")
                    {
                        gr.Cells["Valeur"].Value = gr.Cells["rc_pourc"].Value;
                        gr.Cells["type"].Value = "p";
                    }
                    else if (gr.Cells["rc_unit"].Value != null && gr.Cells["rc_unit"].Value.ToString() != "")
                    {
                        gr.Cells["Valeur"].Value = gr.Cells["rc_unit"].Value;
                        gr.Cells["type"].Value = "u";
                    }
                    
                    // Every cell is locked after loading, including the input columns, so the user
                    // must press Modifier before editing.
                    foreach (UltraGridCell cell in gr.Cells)
                    {
                        cell.Activation = Activation.NoEdit;
                    }
                }


                // The whole toolbar is hidden when the user lacks this right. The grid then stays
                // read-only, because nothing else unlocks it.
                if (!(bool)Class_user.tab_droits["ua_clients_gestion_fiche_outils_remise_barre"])
                {                    
                    toolStrip2.Visible = false;
                }                

            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables_static.u_demarre_systeme);

            }
        }

        /// <summary>
        /// Appends a row to the grid and stamps it with the current client id. When the form covers
        /// all clients, the id is 0 and the user must fill the client cell.
        /// </summary>
        private void Nouveau()
        {
            try
            {
                UltraGridRow gr = ultraGrid2.DisplayLayout.Bands[0].AddNew();

                gr.Cells["rc_cli"].Value = cli_id;


            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables_static.u_demarre_systeme);

            }
        }

        /// <summary>
        /// Walks the rows in grid order and stops at the first problem. It shows a message, focuses
        /// the offending cell and returns false. Any exception is logged and also yields false.
        /// </summary>
        private bool Controler()
        {
            try
            {
                foreach (UltraGridRow gr in ultraGrid2.Rows)
                {
                    // A rule may target a family or a single article, not both. Both empty is
                    // accepted.
                    if (gr.Cells["rc_fam"].Value != null && gr.Cells["rc_fam"].Value.ToString() != "" && gr.Cells["rc_art"].Value != null && gr.Cells["rc_art"].Value.ToString() != "")
                    {
                        MessageBox.Show("Il y a une remise sur une famille de produit et sur un produit en particulier en meme temps.\nCe n'est pas  possible ! veuillez choisir l'un ou l'autre ...");
                        ultraGrid2.ActiveCell = gr.Cells["rc_art"];
                        ultraGrid2.Focus();
                        return false;
                    }

                    // Only null is rejected here. An empty but non-null type reaches Enregistrer,
                    // where anything other than "p" is saved as a unit amount.
                    if (gr.Cells["type"].Value == null)
                    {
                        MessageBox.Show("Vous devez choisir un type de remise en % ou unitaire ...");
                        ultraGrid2.ActiveCell = gr.Cells["type"];
                        ultraGrid2.Focus();
                        return false;
                    }

                    if (gr.Cells["Valeur"].Value == null)
                    {
                        MessageBox.Show("Vous devez choisir une valeur de remise ou de majoration ...");
                        ultraGrid2.ActiveCell = gr.Cells["Valeur"];
                        ultraGrid2.Focus();
                        return false;
                    }

                    // Marge Promo is set only by Calculer_marge_article, so this check applies
                    // only to rows with an article. Family rows never get a computed margin.
                    if (gr.Cells["Marge Promo"].Value != null && (Convert.ToDecimal(gr.Cells["Marge Promo"].Value)) < 0)
                    {
                        MessageBox.Show("La marge ne peut être négative ! Veuillez modifier la valeur de la réduction !");
                        ultraGrid2.ActiveCell = gr.Cells["Valeur"];
                        ultraGrid2.Focus();
                        return false;
                    }

                }


                return true;
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables_static.u_demarre_systeme);
                return false;
            }
        }

        /// <summary>
        /// Nothing is written unless Controler passes. The save then replaces rather than merges:
        /// the client's stored rules are deleted and every current grid row is inserted again, so
        /// rows removed from the grid disappear from the database.
        /// </summary>
        private void Enregistrer()
        {
            if (Controler() == true)
            {
                BraleZo.BD.ClassBD myBase = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    myBase.Cmd.Connection.Open();
                    // The delete and all inserts share one transaction, so any failure rolls back
                    // to the previous rules.
                    myBase.Trans = myBase.Cmd.Connection.BeginTransaction();
                    myBase.Cmd.Transaction = myBase.Trans;

                    // Parameters are created once with placeholder values. The delete and every
                    // insert reuse them, each overwriting the values it needs before executing.
                    myBase.AjouterParam("@rc_cli", 0);
                    myBase.AjouterParam("@rc_sur_prix", DBNull.Value);
                    myBase.AjouterParam("@rc_pourc", DBNull.Value);
                    myBase.AjouterParam("@rc_unit", DBNull.Value);
                    myBase.AjouterParam("@rc_debut", DBNull.Value);
                    myBase.AjouterParam("@rc_fin", DBNull.Value);
                    myBase.AjouterParam("@rc_fam", DBNull.Value);
                    myBase.AjouterParam("@rc_art", DBNull.Value);

                    //nettoyage si le client existe
                    if (cli_id > 0)
                    {
                        // With a client, only that client's rows are deleted. Without one, the
                        // whole remise_client table is cleared, and each row then supplies its own
                        // client id.
                        myBase.Cmd.Parameters["@rc_cli"].Value = cli_id;
                        myBase.Cmd.CommandText = "delete from remise_client where rc_cli=@rc_cli";
                    }
                    else
                    {
                        myBase.Cmd.CommandText = "delete from remise_client";
                    }
                    
                    // Runs the delete with the current user's id.
                    myBase.Execute(Class_user._id);

                    foreach (UltraGridRow gr in ultraGrid2.Rows)
                    {
                        //récup le n°cli pour chaque lix
                        if (cli_id <= 0)
                        {
                            // In all-clients mode, the client id comes from the row's own cell. An
                            // empty cell converts to 0.
                            myBase.Cmd.Parameters["@rc_cli"].Value = Convert.ToInt32(gr.Cells["rc_cli"].Value);
                        }


                        myBase.Cmd.CommandText = "insert into remise_client (rc_cli,rc_sur_prix, rc_pourc,rc_unit,rc_debut,rc_fin,rc_fam,rc_art)  " +
                            "values (@rc_cli,@rc_sur_prix, @rc_pourc,@rc_unit,@rc_debut,@rc_fin,@rc_fam,@rc_art) ";

                        myBase.Cmd.Parameters["@rc_sur_prix"].Value = gr.Cells["rc_sur_prix"].Value;

                        // Type "p" stores Valeur as a percentage in rc_pourc, and anything else
                        // stores it as a unit amount in rc_unit. The other column is set to null,
                        // so each saved row has at most one of the two.
                        if (gr.Cells["type"].Value.ToString().ToLower() == "p")
                        {
                            myBase.Cmd.Parameters["@rc_pourc"].Value = Convert.ToDecimal(gr.Cells["Valeur"].Value);
                            myBase.Cmd.Parameters["@rc_unit"].Value = DBNull.Value;
                        }
                        else
                        {
                            myBase.Cmd.Parameters["@rc_pourc"].Value = DBNull.Value;
                            myBase.Cmd.Parameters["@rc_unit"].Value = Convert.ToDecimal(gr.Cells["Valeur"].Value);
                        }


                        // Empty dates, families and articles are sent as DBNull rather than
                        // converted, because converting an empty value would fail.
                        if (gr.Cells["rc_debut"].Value != null && gr.Cells["rc_debut"].Value.ToString() != "")
                        {
                            myBase.Cmd.Parameters["@rc_debut"].Value = Convert.ToDateTime(gr.Cells["rc_debut"].Value);
                        }
                        else
                        {
                            myBase.Cmd.Parameters["@rc_debut"].Value = DBNull.Value;
                        }

                        if (gr.Cells["rc_fin"].Value != null && gr.Cells["rc_fin"].Value.ToString() != "")
                        {
                            myBase.Cmd.Parameters["@rc_fin"].Value = Convert.ToDateTime(gr.Cells["rc_fin"].Value);
                        }
                        else
                        {
                            myBase.Cmd.Parameters["@rc_fin"].Value = DBNull.Value;
                        }

                        if (gr.Cells["rc_fam"].Value != null && gr.Cells["rc_fam"].Value.ToString() != "")
                        {
                            myBase.Cmd.Parameters["@rc_fam"].Value = Convert.ToInt32(gr.Cells["rc_fam"].Value);
                        }
                        else
                        {
                            myBase.Cmd.Parameters["@rc_fam"].Value = DBNull.Value;
                        }

                        if (gr.Cells["rc_art"].Value != null && gr.Cells["rc_art"].Value.ToString() != "")
                        {
                            myBase.Cmd.Parameters["@rc_art"].Value = Convert.ToInt32(gr.Cells["rc_art"].Value);
                        }
                        else
                        {
                            myBase.Cmd.Parameters["@rc_art"].Value = DBNull.Value;
                        }
                        myBase.Execute(Class_user._id);
                    }

                    // The transaction is committed only after every row has been inserted.
                    myBase.Trans.Commit();
                    myBase.Cmd.Connection.Close();
                }
                catch (Exception ex)
                {
                    // Any failed command undoes the delete as well, leaving the stored rules as
                    // they were, and the error is logged instead of shown.
                    myBase.Trans.Rollback();
                    myBase.Cmd.Connection.Close();
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables_static.u_demarre_systeme);
                }
                finally
                {
                     myBase.Cmd.Connection.Close();
                }
            }
        }

        //calcul de la marge de l'article via le remise_client
        private void Calculer_marge_article(int index)
        {
            // Fills the computed columns for the row at this index, using the article's cost
            // price, TTC sale price and VAT rate. Nothing happens for rows without an article. An
            // unknown article or VAT id makes the [0] lookups throw, and that error is logged.
            try
            {
                if (ultraGrid2.Rows[index].Cells["rc_art"].Value != null && ultraGrid2.Rows[index].Cells["rc_art"].Value.ToString().Trim() != "")
                {
                    //le prix d'achat 
                    decimal je_pruht = Math.Round(Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + ultraGrid2.Rows[index].Cells["rc_art"].Value.ToString())[0]["art_pruht"]), 2);

                    //le prix de vente
                    decimal je_puv = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + ultraGrid2.Rows[index].Cells["rc_art"].Value.ToString())[0]["art_puvttc"]);

                    // The HT sale price is the TTC price divided by 1 plus the rate. With
                    // art_puvttc 12.00 and a rate of 20, this gives 10.00, and with a cost of 7.50
                    // the next lines set Marge to 2.50.
                    decimal je_puvht = Math.Round(je_puv / (1 + (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + ultraGrid2.Rows[index].Cells["rc_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100)), 2,MidpointRounding.AwayFromZero);

                    ultraGrid2.Rows[index].Cells["pruht"].Value = je_pruht;
                    ultraGrid2.Rows[index].Cells["Marge"].Value = je_puvht - je_pruht;

                    // The promotional figures need a value, a type and a price base. Until all
                    // three are filled, only cost price and Marge are shown.
                    if (ultraGrid2.Rows[index].Cells["Valeur"].Value != null && ultraGrid2.Rows[index].Cells["Valeur"].Value.ToString().Trim() != "" && ultraGrid2.Rows[index].Cells["type"].Value != null && ultraGrid2.Rows[index].Cells["type"].Value.ToString().Trim() != "" && ultraGrid2.Rows[index].Cells["rc_sur_prix"].Value != null && ultraGrid2.Rows[index].Cells["rc_sur_prix"].Value.ToString().Trim() != "")
                    {
                        decimal ttc, ht;
                        ttc = 0; ht = 0;
                        
                        // majoration sur prix de revient
                        if (ultraGrid2.Rows[index].Cells["rc_sur_prix"].Value.ToString().Trim().ToUpper() == "R")
                        {
                            //pourcentage
                            if (ultraGrid2.Rows[index].Cells["type"].Value.ToString().Trim().ToUpper() == "P")
                            {
                                // Markup on cost as a percentage: a cost of 5.00 with Valeur 20
                                // gives 6.00. The next line then multiplies by 1 plus the VAT
                                // rate, giving 7.20 with a rate of 20.
                                ttc = Math.Round(je_pruht * (1 + ((Convert.ToDecimal(ultraGrid2.Rows[index].Cells["Valeur"].Value) / 100))), 2,MidpointRounding.AwayFromZero);                                
                            }
                            else//unitaire
                            {
                                // Markup on cost as a unit amount adds Valeur directly, with no
                                // rounding.
                                ttc = je_pruht + Convert.ToDecimal(ultraGrid2.Rows[index].Cells["Valeur"].Value);
                            }
                            ht = Math.Round(ttc * (1 + (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + ultraGrid2.Rows[index].Cells["rc_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);
                        }
                        else // reduction sur prix de vente
                        {
                            //pourcentage
                            if (ultraGrid2.Rows[index].Cells["type"].Value.ToString().Trim().ToUpper() == "P")
                            {
                                // Reduction on the sale price as a percentage: 12.00 with Valeur
                                // 10 gives 10.80. The reduction is applied to art_puvttc.
                                ht = Math.Round(je_puv * (1 - ((Convert.ToDecimal(ultraGrid2.Rows[index].Cells["Valeur"].Value) / 100))), 2, MidpointRounding.AwayFromZero);
                            }
                            else//unitaire
                            {
                                // A unit reduction subtracts Valeur directly from art_puvttc.
                                ht = je_puv - Convert.ToDecimal(ultraGrid2.Rows[index].Cells["Valeur"].Value);
                            }
                            ttc = Math.Round(ht / (1 + (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + ultraGrid2.Rows[index].Cells["rc_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);
                        }
                        // The tooltip keeps the value as it was before Class_params.Arrondir
                        // adjusts it, so the user can compare the two.
                        ultraGrid2.Rows[index].Cells["P. Promo"].ToolTipText = ht.ToString();
                        ht = Class_params.Arrondir(ht);// arrondi grenelle

                        // After rounding, the value is recomputed from the displayed price by
                        // dividing by 1 plus the rate. So 7.20 at a rate of 20 gives back 6.00,
                        // and with a cost of 5.00 Marge Promo becomes 1.00. This result replaces
                        // the one from the branches above.
                        ttc = Math.Round(ht / (1 + (Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + ultraGrid2.Rows[index].Cells["rc_art"].Value.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);

                        // P. Promo and PUVTTC are written as text formatted for the current
                        // culture, while Marge Promo stays numeric so that Controler can test
                        // whether it is negative.
                        ultraGrid2.Rows[index].Cells["P. Promo"].Value = ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        ultraGrid2.Rows[index].Cells["Marge Promo"].Value = ttc - je_pruht;

                        ultraGrid2.Rows[index].Cells["PUVTTC"].Value = je_puv.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    }
                }

            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables_static.u_demarre_systeme);

            }
        }


        /// <summary>
        /// Removes the selected rows only from the bound table, after asking the user. The database
        /// changes only when Enregistrer rewrites the rules. The false argument stops the grid from
        /// showing its own second prompt.
        /// </summary>
        private void Supprimer()
        {
            try
            {
                
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer les lignes sélectionnées ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ultraGrid2.DeleteSelectedRows(false);
                }
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables_static.u_demarre_systeme);

            }
        }

        /// <summary>
        /// Unlocks every cell of every loaded row. Raz locks them all again.
        /// </summary>
        private void Modifier()
        {
            try
            {
                foreach (UltraGridRow gr in ultraGrid2.Rows)
                {
                    foreach (UltraGridCell cell in gr.Cells)
                    {
                        cell.Activation = Activation.AllowEdit;
                    }
                }
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables_static.u_demarre_systeme);

            }
        }

        /// <summary>
        /// Creates rules in bulk: the dialog supplies one price base, type, value and date range,
        /// and one grid row is added per selected family.
        /// </summary>
        private void Liste_fam()
        {
            try
            {
                using (clients.credit.Form_selection_multifamille ff = new clients.credit.Form_selection_multifamille())
                {
                    if (ff.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string je_remise = ff.remise;
                        string je_type = ff.type;
                        DateTime je_debut = ff.debut;
                        DateTime je_fin = ff.fin;
                        decimal je_valeur = ff.valeur;

                        // principe : on cree un enregistrement par famille
                        foreach (string fam in ff.tab_fam.Keys)
                        {
                            // Each new row goes through AddNew, like Nouveau, and then receives
                            // the dialog's shared values. The keys of tab_fam are converted to int
                            // family ids, and a key that is not a number stops the loop and is
                            // logged.
                            UltraGridRow gr = ultraGrid2.DisplayLayout.Bands[0].AddNew();
                            
                            gr.Cells["rc_cli"].Value = cli_id;
                            gr.Cells["rc_sur_prix"].Value = je_remise;
                            gr.Cells["rc_debut"].Value = je_debut;
                            gr.Cells["rc_fin"].Value = je_fin;
                            gr.Cells["Valeur"].Value = je_valeur;
                            gr.Cells["type"].Value = je_type;
                            gr.Cells["rc_fam"].Value = Convert.ToInt32(fam);                            

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables_static.u_demarre_systeme);
            }
        }

        //évènemennts        
        private void Form_remise_client_Load(object sender, EventArgs e)
        {
            // Loading the form runs the same reload as the cancel button.
            Raz();
        }
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nouveau();
        }
        private void Annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            Raz();
        }
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // Enregistrer already catches errors from its database work. This outer catch also
            // logs anything thrown before that, such as while building the connection object.
            try
            {
                Enregistrer();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables_static.u_demarre_systeme);
            }
        }

        private void Modif_toolStripButton_Click(object sender, EventArgs e)
        {
            Modifier();
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void UltraGrid2_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Only the four inputs that feed the calculation trigger it. Clearing a cell to
                // empty or null does not recompute, so the old computed figures remain until a new
                // value is entered.
                if (e.Cell.Column.Key == "rc_art" || e.Cell.Column.Key == "Valeur" || e.Cell.Column.Key == "type" || e.Cell.Column.Key == "rc_sur_prix")
                {
                    if (e.Cell.Value != null && e.Cell.Value.ToString() != "")
                    {
                        Calculer_marge_article(e.Cell.Row.Index);
                    }
                }
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables_static.u_demarre_systeme);

            }
        }

        private void UltraGrid2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is swallowed and turned into Tab, so pressing Enter moves to the next cell
            // instead of reaching the grid's own handling.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Opens the multi-family dialog and adds its rows to the grid. The rows are not saved
        /// until Enregistrer.
        /// </summary>
        private void Fam_toolStripButton1_Click(object sender, EventArgs e)
        {
            Liste_fam();
        }
    }
}
