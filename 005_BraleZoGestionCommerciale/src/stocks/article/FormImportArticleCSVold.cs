/*
 * Imports article rows shown in an Infragistics grid into the database, and prepares those rows
 * before they are saved. Enregistrer first runs Verifs. Then, inside one transaction on a shared
 * command, it creates any missing packaging rows and, for each row, either updates an existing
 * article column by column according to the checkboxes or inserts a new article. It also adds
 * stock, second-price and image rows for each article. ChargerGencodTorratra reads a
 * semicolon-separated file and appends its references to grid rows with a matching designation,
 * which Enregistrer later splits when torratra is set; the other actions set a family, rewrite or
 * hide designations, or export the grid to Excel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormImportArticleCSVold : Form
    {
        /// <summary>
        /// Asks for a file and reads it line by line. Each line is split on ';' and its fields 0, 1
        /// and 3 are kept, trimmed, as memo, designation and reference. Every grid row whose
        /// trimmed designation equals a kept designation then receives that reference. A data line
        /// with fewer than four fields makes l[3] throw, which the catch reports; the reader is
        /// closed in finally whether or not reading succeeded.
        /// </summary>
        private void ChargerGencodTorratra()
        {
            string retour = "";
            System.IO.StreamReader o = null;
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    o = new System.IO.StreamReader(openFileDialog1.FileName, System.Text.Encoding.UTF7);

                    var nbLigne = 0;
                    var memo = new System.Collections.Generic.List<memoref>();
                    while (!o.EndOfStream)
                    {
                        nbLigne++;
                        string[] l = o.ReadLine().Split(';');
                        if (nbLigne > 1)
                        {

                            string memoInt = l[0].Trim();
                            string refFab = l[3].Trim();
                            string lib = l[1].Trim();
                            memoref mr = new memoref() { memo = memoInt, refer = refFab, lib = lib };
                            memo.Add(mr);
                        }
                        
                    }
                    var nbRefs=0;
                    foreach(var row in ultraGrid.Rows)
                    {
                        var libelle=row.Cells["designation"].Text.Trim();
                        // The comparison is exact and case-sensitive; both sides are trimmed, so
                        // only surrounding spaces are ignored. When several file lines share a
                        // designation, each one appends its own reference to the row.
                        foreach(var element in memo.Where(x=>x.lib == libelle))
                        {
                            // The '|' separator is what Enregistrer splits on when torratra is
                            // set. Loading the same file twice appends the same references again.
                            row.Cells["reference"].Value = row.Cells["reference"].Text + "|" + element.refer;
                            ++nbRefs;
                        }
                    
                    }
                    // nbRefs counts appended references, so it can exceed the number of grid rows
                    // when one designation matches several lines; memo.Count is the number of data
                    // lines read from the file.
                    MessageBox.Show(" nbre de refs trouvées :"+nbRefs.ToString()+" nb total : " + memo.Count.ToString());
                }
            }
            catch (Exception ex)
            {
                // retour is never changed in this method, so the report carries the exception text
                // after an empty first line.
                ClassErreur.Erreur(retour + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                if (o != null)
                {
                    o.Close();
                }
            }


        }

        /// <summary>
        /// Returns true only when every row passes every check. Each failure is appended to one
        /// message and checking continues, so all problems are listed together. The checks are: a
        /// reference shorter than 2 characters, a purchase price not below the retail price, a
        /// purchase price not below a given second price, and a reference repeated on a later row.
        /// An unparsable or empty price throws, is reported, and gives false, which Enregistrer
        /// treats like a failed check.
        /// </summary>
        private bool Verifs()
        {
            string retour = "";
            try
            {
                // estOk is set to true as soon as any check fails, and a true value makes the
                // method show the list and return false.
                bool estOk = false;
                string message = "Faire ctrl+C sur la fenètre d'erreur et ctrl+V dans un document texte pour recopier la liste des erreurs\n\n";

                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    string refe = r.Cells["reference"].Text.Trim();
                    string lib = r.Cells["designation"].Text.Trim();
                    if (refe.Length < 2)
                    {
                        estOk = true;
                        message += " ; Ref trop courte : " + refe + " : " + lib + " : ligne " + (r.Index + 1);
                    }
                    // Prices have '.' replaced by ',' before conversion, so "12.5" and "12,5" give
                    // the same value under a culture whose decimal separator is a comma. Equal
                    // prices count as an error: puaht 10 with puvttc 10 is reported.
                    if (Convert.ToDecimal(r.Cells["puaht"].Text.Replace(".", ",")) >= Convert.ToDecimal(r.Cells["puvttc"].Text.Replace(".", ",")))
                    {
                        estOk = true;
                        message += " ; prix achat supérieur prix de vente : " + refe + " : " + lib + " : ligne " + (r.Index + 1);
                    }
                    // The second price is optional and is compared only when its cell is not
                    // blank.
                    if (r.Cells["puv2"].Text.Trim().Length > 0)
                    {
                        if (Convert.ToDecimal(r.Cells["puaht"].Text.Replace(".", ",")) >= Convert.ToDecimal(r.Cells["puv2"].Text.Replace(".", ",")))
                        {
                            estOk = true;
                            message += " ; prix achat supérieur PV 2 : " + refe + " : " + lib + " : ligne " + (r.Index + 1);
                        }
                    }
                    // Only rows after r are compared, so each duplicate pair is reported once,
                    // from the earlier row. Three rows sharing one reference give three messages
                    // (rows 1-2, 1-3 and 2-3). Two empty references also count as identical.
                    foreach (UltraGridRow r2 in ultraGrid.Rows)
                    {
                        if (r2.Index > r.Index )
                        {
                            string refe2 = r2.Cells["reference"].Text.Trim();
                            if (refe == refe2 )
                            {
                                estOk = true;
                                message += " ; Refs identiques : " + refe + " : " + lib + " : ligne " + (r.Index + 1) + " et  ligne " + (r2.Index + 1);
                            }
                        }
                    }
                
                }
                if (estOk)
                {

                    System.Windows.Forms.MessageBox.Show(message, "LISTE DES ERREURS");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(retour + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Writes every grid row to the database in one transaction and returns true only after the
        /// commit. Steps run in this order: Verifs, open the connection and transaction, declare
        /// the shared parameters, create packaging rows, then handle the article rows one by one.
        /// retour holds a short description of the row or value being processed, so the error
        /// report says where the import stopped. A DbException rolls the transaction back; other
        /// exceptions are reported and return false, and finally closes the connection in every
        /// case.
        /// </summary>
        public bool Enregistrer()
        {
            string retour = "";

            var cBase = new BraleZo.BD.ClassBD(BraleZo.Variables.Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
            try
            {
                // The checks run before the connection is opened, so rows that fail them cause no
                // database work at all.
                if (!Verifs())
                {
                    MessageBox.Show("Enregistrement annulé", "Problème dans les vérifications");
                    return false;
                }
                cBase.Cmd.Connection.Open();
                // Attaching the transaction to the shared command puts every statement below into
                // one unit, including the max-id lookups, which therefore see rows inserted
                // earlier in this import.
                cBase.Trans = cBase.Cmd.Connection.BeginTransaction();
                cBase.Cmd.Transaction = cBase.Trans;

                BraleZo.BD.ClassBD.ChargerUtilCour(cBase, BraleZo.Utilisateur.Class_user._id);

                var tabArticles = new System.Collections.Hashtable();
                var tabPrix2 = new System.Collections.Hashtable();

                // Every article parameter is declared once on the shared command with a default
                // value, and each row later overwrites only the values it needs. Constant values
                // such as art_code_gestion 'O', art_stock_min 0 and today's creation date stay the
                // same for every article inserted.
                cBase.AjouterParam("@art_id", System.DBNull.Value);
                cBase.AjouterParam("@art_libelle", System.DBNull.Value);
                cBase.AjouterParam("@art_famille", System.DBNull.Value);
                cBase.AjouterParam("@art_conditionnement", System.DBNull.Value);
                cBase.AjouterParam("@art_capacite", System.DBNull.Value);
                cBase.AjouterParam("@art_unite", System.DBNull.Value);
                cBase.AjouterParam("@art_rayon", System.DBNull.Value);
                cBase.AjouterParam("@art_puaht", System.DBNull.Value);
                cBase.AjouterParam("@art_pruht", System.DBNull.Value);
                cBase.AjouterParam("@art_puvttc", System.DBNull.Value);
                cBase.AjouterParam("@art_tva", System.DBNull.Value);
                cBase.AjouterParam("@art_code_gestion", "O");
                cBase.AjouterParam("@art_valorisation_stock", "O");
                cBase.AjouterParam("@art_stock_min", 0);
                cBase.AjouterParam("@art_unite_commande", 0);
                cBase.AjouterParam("@art_date_creation", System.DateTime.Today);
                cBase.AjouterParam("@art_util", BraleZo.Utilisateur.Class_user._id);
                cBase.AjouterParam("@art_edition", System.DBNull.Value);
                cBase.AjouterParam("@art_actif", "O");
                cBase.AjouterParam("@art_controler", "N");
                cBase.AjouterParam("@art_majoration", System.DBNull.Value);
                cBase.AjouterParam("@art_promo", System.DBNull.Value);
                cBase.AjouterParam("@art_type", " ");
                cBase.AjouterParam("@art_ref_fourn", System.DBNull.Value);
                cBase.AjouterParam("@ra_ref", System.DBNull.Value);
                cBase.AjouterParam("@fam_id", System.DBNull.Value);
                cBase.AjouterParam("@fam_libelle", System.DBNull.Value);
                cBase.AjouterParam("@fam_poste_produit", System.DBNull.Value);
                cBase.AjouterParam("@fam_poste_charge", System.DBNull.Value);
                cBase.AjouterParam("@art_fournisseur", System.DBNull.Value);

                //teste si la condition existe
                var tabCond = new System.Collections.Hashtable();
                // First pass: each row that has a packaging label but no packaging id either
                // reuses the id already created in this run for the same label or gets a new one.
                // Labels are looked up only in tabCond, keyed on the exact trimmed text, so
                // "Carton" and "carton" become two packaging rows.
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    string cond = r.Cells["condlib"].Text.Trim();
                    if (cond.Length > 0 && r.Cells["condid"].Text.Trim().Length == 0)
                    {
                        if (tabCond.ContainsKey(cond))
                        {
                            r.Cells["condid"].Value = tabCond[cond];

                        }
                        else
                        {


                            // The new id is the current maximum plus one, and the case expression
                            // turns an empty table into 0, so the first packaging gets id 1. The
                            // insert runs inside the transaction, so the next new label sees it: a
                            // maximum of 7 gives 8 and then 9.
                            cBase.Cmd.CommandText = "select case when max(cond_id) is null then 0 else max(cond_id) end as condid from conditionnement";
                            DataTable Dt = new DataTable();
                            cBase.DataAdapter.SelectCommand = cBase.Cmd;
                            cBase.DataAdapter.Fill(Dt);
                            int idcond = Convert.ToInt32(Dt.Rows[0]["condid"]) + 1;
                            // Writing the id back into the grid is what lets the second pass link
                            // the article to this packaging.
                            r.Cells["condid"].Value = idcond;
                            tabCond.Add(cond, idcond);
                            cBase.Cmd.CommandText = "insert into conditionnement (cond_id,cond_libelle) values (@cond_id,@cond_libelle) ";
                            cBase.AjouterParam("@cond_id", idcond);
                            cBase.AjouterParam("@cond_libelle", cond);
                            cBase.Cmd.ExecuteNonQuery();
                        }
                    }
                }


                // Second pass, one iteration per grid row. It fills the shared parameters from the
                // row, then updates the article when the row has an ID or inserts it with a new
                // id, and finally adds stock, second-price and image rows keyed on @art_id.
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    int idArt = 0;

                    cBase.Cmd.Parameters["@art_famille"].Value = r.Cells["fam_id"].Value;

                    // An empty PCB stores 0 as the order unit. A non-numeric PCB throws, and the
                    // retour value set just before names the row and the value in the error
                    // report.
                    if (r.Cells["PCB"].Text.Trim().Length > 0)
                    {
                        retour = "ligne " + r.Index + " PCB = " + r.Cells["PCB"].Text;
                        cBase.AjouterParam("@art_unite_commande", Convert.ToInt32(r.Cells["PCB"].Text));
                    }
                    else
                    {
                        cBase.AjouterParam("@art_unite_commande", 0);
                    }
                    // When there is no purchase price, it is derived from the retail price divided
                    // by 1.3 and rounded to two decimals, with halves rounded away from zero. For
                    // example, puvttc 13 gives 10.00 and puvttc 10 gives 7.69 (from 7.6923). The
                    // purchase price and the cost price below both take this value.
                    decimal pu = new decimal();
                    if (r.Cells["puaht"].Text.Trim().Length > 0)
                    {
                        pu = Convert.ToDecimal(r.Cells["puaht"].Text.Replace(".", ","));
                    }
                    else
                    {
                     
                        pu = Math.Round(Convert.ToDecimal(r.Cells["puvttc"].Text.Trim().Replace(".", ",")) / (decimal)1.3,2,MidpointRounding.AwayFromZero);
                        
                    }
                    
                        cBase.Cmd.Parameters["@art_puaht"].Value =pu ;
                        cBase.Cmd.Parameters["@art_pruht"].Value = pu ;
                    
                    var design = r.Cells["designation"].Text.Trim();
                    // Designations longer than longMax keep only their first longMax characters
                    // when saved.
                    if (design.Length>longMax)
                    {
                        design = design.Substring(0, longMax);
                    }

                    cBase.Cmd.Parameters["@art_tva"].Value = Convert.ToInt16(r.Cells["tva"].Value);
                    cBase.Cmd.Parameters["@art_libelle"].Value = design;
                    // The value is reset for each row because the parameter is shared; without the
                    // reset, a row without packaging would keep the previous row's packaging id.
                    cBase.Cmd.Parameters["@art_conditionnement"].Value = DBNull.Value;
                    if (r.Cells["condlib"].Text.Trim().Length > 0 && r.Cells["condid"].Text.Trim().Length > 0)
                    {
                        cBase.Cmd.Parameters["@art_conditionnement"].Value = Convert.ToInt32(r.Cells["condid"].Text);
                    }
                    // Capacity and unit are saved together or not at all: both cells must be
                    // non-blank, otherwise both parameters are reset to null for this row.
                    if (r.Cells["unite"].Text.Trim().Length > 0 && r.Cells["capacite"].Text.Trim().Length > 0)
                    {
                        retour = "ligne " + r.Index + " capacite=" + r.Cells["capacite"].Text;
                        cBase.Cmd.Parameters["@art_capacite"].Value = Convert.ToDecimal(r.Cells["capacite"].Value);
                        cBase.Cmd.Parameters["@art_unite"].Value = r.Cells["unite"].Text.Trim();
                        // A unit longer than two characters is cut to its first character, so
                        // "litre" becomes "l" while "kg" is kept whole.
                        if (r.Cells["unite"].Text.Trim().Length > 2)
                        {
                            cBase.Cmd.Parameters["@art_unite"].Value = r.Cells["unite"].Text.Substring(0, 1);
                        }
                    }
                    else
                    {
                        cBase.Cmd.Parameters["@art_capacite"].Value = DBNull.Value;
                        cBase.Cmd.Parameters["@art_unite"].Value = DBNull.Value;
                    }
                    cBase.Cmd.Parameters["@art_puvttc"].Value = Convert.ToDecimal(r.Cells["puvttc"].Text.Trim().Replace(".", ","));
                    
                    cBase.AjouterParam("@art_code_gestion", "O");
                    cBase.AjouterParam("@art_valeur_stk", 0);
                    // A row with an ID updates that existing article, and only the columns whose
                    // checkbox is ticked. With no box ticked, the article row is left untouched.
                    // An ID that is missing from the article table updates nothing, and no insert
                    // follows.
                    if (r.Cells["ID"].Text.Trim().Length > 0)
                    {
                        idArt = Convert.ToInt32(r.Cells["ID"].Value);
                        cBase.Cmd.Parameters["@art_id"].Value = idArt;
                        cBase.Cmd.Parameters["@art_puvttc"].Value = Convert.ToDecimal(r.Cells["puvttc"].Text.Trim().Replace(".", ","));
                        if(puaht_checkBox1.Checked || prix_vente_checkBox1.Checked || prix2_checkBox1.Checked || capacite_checkBox2.Checked || unite_checkBox1.Checked || tva_checkBox1.Checked || designation_checkBox1.Checked || conditionnement_checkBox1.Checked || pcb_checkBox1.Checked)
                        {
                            // art_pruht=art_pruht changes nothing; it only gives the SET clause a
                            // first item, so that every optional column can be appended with a
                            // leading comma.
                            cBase.Cmd.CommandText = "update article set art_pruht=art_pruht ";
                            if (puaht_checkBox1.Checked) cBase.Cmd.CommandText += ",art_puaht=@art_puaht";
                            if (prix_vente_checkBox1.Checked) cBase.Cmd.CommandText += ",art_puvttc=@art_puvttc";
                            if (tva_checkBox1.Checked) cBase.Cmd.CommandText += ",art_tva = @art_tva ";
                            if (unite_checkBox1.Checked) cBase.Cmd.CommandText += ",art_unite = @art_unite ";
                            if (capacite_checkBox2.Checked) cBase.Cmd.CommandText += ",art_capacite = @art_capacite ";
                            if (designation_checkBox1.Checked) cBase.Cmd.CommandText += ",art_libelle = @art_libelle ";
                            if (conditionnement_checkBox1.Checked) cBase.Cmd.CommandText += ",art_conditionnement = @art_conditionnement ";
                            if (pcb_checkBox1.Checked) cBase.Cmd.CommandText += ",art_unite_commande = @art_unite_commande ";

                            cBase.Cmd.CommandText += " where art_id=@art_id";
                            cBase.Cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {


                        // A new article gets max(art_id) + 1. On an empty table max returns NULL,
                        // Convert.ToInt32 of DBNull throws InvalidCastException, and the catch
                        // gives id 1. The insert runs in the same transaction, so consecutive new
                        // rows get consecutive ids, for example 41 and then 42.
                        string req = "select max(art_id) from article ";
                        cBase.Cmd.CommandText = req;
                        try
                        {
                            idArt = Convert.ToInt32(cBase.Cmd.ExecuteScalar()) + 1;
                        }
                        catch (InvalidCastException)
                        {
                            idArt = 1;
                        }
                        catch (Exception ex2)
                        {
                            // Any other failure of the lookup is reported and ends the import with
                            // false; the finally block still closes the connection.
                            ClassErreur.Erreur(ex2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                            return false;
                        }
                        // art_controler is written as the literal 'N' and art_coeff_port as 1
                        // directly in the statement, so @art_controler is not used by this insert.
                        req = " insert into article(art_id,art_libelle,art_famille,art_conditionnement, art_capacite,art_unite,art_puaht,art_pruht,art_puvttc,art_tva, art_code_gestion,art_valorisation_stock,art_stock_min,art_unite_commande, art_date_creation,art_util, art_actif,art_controler, art_type,art_valeur_stk,art_coeff_port,art_ref_fourn,art_fournisseur   ) values(@art_id,@art_libelle,@art_famille,@art_conditionnement,@art_capacite, @art_unite,@art_puaht,@art_pruht,@art_puvttc,@art_tva, @art_code_gestion,@art_valorisation_stock,@art_stock_min, @art_unite_commande,@art_date_creation, @art_util,@art_actif, 'N', @art_type,@art_valeur_stk,1,@art_ref_fourn,@art_fournisseur    )";
                        cBase.Cmd.CommandText = req;
                        cBase.Cmd.Parameters["@art_id"].Value = idArt;
                        retour = "ligne " + r.Index + " " + design;
                        cBase.Cmd.ExecuteNonQuery();
                        // Supplier references are written to ref_article only for newly inserted
                        // articles; rows that carry an ID get no reference rows here.
                        if (r.Cells["reference"].Text.Trim().Length > 0)
                        {
                            if (torratra)
                            {
                                // With torratra set, each non-empty piece of the '|' list becomes
                                // one reference, numbered from 1. Empty pieces do not use a
                                // number, so "A||B" gives ra_id 1 = A and ra_id 2 = B.
                                string[] refs = r.Cells["reference"].Text.Split('|');
                                var compteur = 0;
                                foreach(string reference  in refs)
                                {
                                    if(reference.Trim().Length > 0)
                                    {
                                        compteur++;
                                        cBase.Cmd.Parameters["@ra_ref"].Value = reference.Trim();
                                        // The counter restarts at 1 for each article, so ra_id
                                        // numbers the references within one article only.
                                        cBase.AjouterParam("@ra_id", compteur);
                                        retour = "ligne " + r.Index.ToString() + " ref=" + r.Cells["reference"].Text.Trim() + " art_id= " + idArt;
                                        cBase.Cmd.CommandText = "insert into ref_article (ra_art,ra_id,ra_ref)  values (@art_id,@ra_id,@ra_ref) ";
                                        cBase.Cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                            else
                            {
                                // Without torratra, the whole trimmed cell becomes one reference
                                // with ra_id 1, including any '|' it contains.
                                cBase.Cmd.Parameters["@ra_ref"].Value = r.Cells["reference"].Text.Trim();
                                retour = "ref=" + r.Cells["reference"].Text.Trim() + " art_id= " + idArt;
                                cBase.Cmd.CommandText = "insert into ref_article (ra_art,ra_id,ra_ref)  values (@art_id,1,@ra_ref) ";
                                cBase.Cmd.ExecuteNonQuery();
                            }
                        }
                    }


                    // Runs for every row, new or updated. When the article has no stock_article
                    // row yet, one row with quantity 0 is created for each row of stock; an
                    // article already present in any stock is left as it is.
                    cBase.Cmd.CommandText = "if not exists (select sa_stock from stock_article where sa_art=@art_id ) insert into stock_article (sa_stock,sa_art,sa_qte) select stk_id,@art_id,@sa_qte from stock ";
                    cBase.AjouterParam("@sa_qte", 0);
                    cBase.Cmd.ExecuteNonQuery();


                    //  ***********PRIX 2 *************
                    if (r.Cells["puv2"].Text.Trim().Length > 0)
                    {

                        // The second price is written for every new article, but for an existing
                        // one only when its checkbox is ticked. The statement updates the row when
                        // one exists, so this code never adds a second prix_art_2 row for the same
                        // article.
                        if (r.Cells["ID"].Text.Trim().Length==0 || prix2_checkBox1.Checked)
                        {
                            cBase.AjouterParam("@pa2", Convert.ToDecimal(r.Cells["puv2"].Text.Replace(".", ",")));
                            cBase.Cmd.CommandText = "if not exists ( select pa2_art from prix_art_2 where pa2_art=@art_id)  insert into prix_art_2 (pa2_art,pa2_prix) values (@art_id,@pa2) else update prix_art_2 set pa2_prix=@pa2 where pa2_art=@art_id";
                            cBase.Cmd.ExecuteNonQuery();
                        }
                    }

                    //******************IMAGE*************
                    if (r.Cells["IMAGE"].Value != null && r.Cells["IMAGE"].Value != DBNull.Value && r.Cells["image_path"].Text.Trim().Length > 0)
                    {

                        cBase.AjouterParam("@path", r.Cells["image_path"].Text.Trim());
                        var converter = new System.Drawing.ImageConverter();
                        cBase.AjouterParam("@image", converter.ConvertTo(r.Cells["IMAGE"].Value, typeof(byte[])));
                        cBase.Cmd.CommandText = "if not exists ( select ia_art from image_article where ia_art=@art_id)  insert into image_article (ia_art,ia_path,ia_image) values (@art_id,@path,@image) else update image_article set ia_path=@path,ia_image=@image where ia_art=@art_id";
                        cBase.Cmd.ExecuteNonQuery();

                    }

                    // Keyed on the id text, so an article reached through two grid rows is
                    // recorded only once.
                    if (!tabArticles.ContainsKey(idArt.ToString()))
                    {
                        tabArticles.Add(idArt.ToString(), idArt);
                    }
                }


                // Nothing is committed until every row has been processed.
                cBase.Trans.Commit();
                cBase.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException sqlerr)
            {
                // Trans is still null when the failure happens before BeginTransaction, for
                // example when opening the connection fails.
                if (cBase.Trans != null)
                    cBase.Trans.Rollback();
                cBase.Cmd.Connection.Close();
                ClassErreur.Erreur(retour + "\n" + sqlerr.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                
                ClassErreur.Erreur(retour + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

            finally
            {
                cBase.Cmd.Connection.Close();
            }
        }

        private void Excel()
        {
            try
            {
                // The suggested file name is the form title with '/' replaced by '_', since '/'
                // cannot appear in a Windows file name. The grid is exported as values rather than
                // formulas.
                saveFileDialog1.FileName = (this.Text.Replace("/", "_")) + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// applique famille libude=grid
        /// </summary>
        private void AppliquerFam()
        {
            try
            {
                // Sets the family id typed in famtextBox1 on every row that the grid filter does
                // not exclude. A non-numeric entry throws at the first such row, so no row is
                // changed.
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    if (!r.IsFilteredOut)
                    {

                        r.Cells["fam_id"].Value = Convert.ToInt32(famtextBox1.Text.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// fitre sur une longeur minimum
        /// </summary>
        private void FiltrerDesignLongeur()
        {
            try
            {
                // With the checkbox ticked, hides each row whose trimmed designation is at most
                // the given length and reports the longest designation seen; a limit of 30 hides a
                // 30-character designation and keeps a 31-character one. Unticked, it shows every
                // row again and reports 0. Ticking again with a smaller limit does not show rows
                // hidden by an earlier, larger limit.
                bool filtre = false;
                if (designcheckBox1.Checked)
                {
                    filtre = true;
                }
                // This local longMax hides the field of the same name used elsewhere; here it only
                // tracks the longest designation for the message.
                var longMax = 0;
                // The limit is parsed even when the box is unticked, so an empty or invalid entry
                // is reported as an error and the rows are not shown again.
                int longueur = Convert.ToInt32(LONGMAXmaskedTextBox1.Text);

                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    if (filtre)
                    {
                        if (r.Cells["designation"].Text.Trim().Length > longMax)
                        {
                            longMax = r.Cells["designation"].Text.Trim().Length;
                        }
                        if (r.Cells["designation"].Text.Trim().Length <= longueur)
                        {
                            r.Hidden = true;
                        }
                    }
                    else
                    {
                        r.Hidden = false;
                    }
                }
                MessageBox.Show("longueur max=" + longMax);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// modifier la désignation
        /// </summary>
        private void ModifierDesign()
        {
            try
            {
                // In the designation of each unfiltered row, replaces every occurrence of the
                // untrimmed text in oritextBox1 with the trimmed text of destitextBox2. The match
                // is case-sensitive, so "BTE 6" with "BTE" and "Boite" gives "Boite 6". An empty
                // search text makes string.Replace throw an ArgumentException, which the catch
                // reports.
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    if (!r.IsFilteredOut)
                    {
                        r.Cells["designation"].Value = r.Cells["designation"].Text.Replace(oritextBox1.Text, destitextBox2.Text.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+X starts the Excel export, the same action as the toolbar button.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // The boolean result is not used here, because Enregistrer shows its own success or
            // error messages.
            Enregistrer();
        }

 
 
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void FormImportEverest_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void fambutton1_Click(object sender, EventArgs e)
        {
            AppliquerFam();
        }

        private void designcheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            FiltrerDesignLongeur();
        }

        private void modifdesignbutton1_Click(object sender, EventArgs e)
        {
            ModifierDesign();
        }


        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // After a designation is edited, longlib shows the new length when it exceeds
                // longMax and is cleared otherwise, so designations that saving will cut stand
                // out. With a longMax of 40, a 45-character text puts 45 in longlib.
                if (e.Cell.Column.Key == "designation")
                {
                    if (e.Cell.Text.Length > longMax)
                    {
                        e.Cell.Row.Cells["longlib"].Value = e.Cell.Text.Length;
                    }
                    else
                    {
                        e.Cell.Row.Cells["longlib"].Value = "";
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void gencod_fichier_ultraButton2_Click(object sender, EventArgs e)
        {
            ChargerGencodTorratra();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
