/*
 * Drives a stock count done on a handheld scanner. It finds the open inventory that is not manual,
 * pushes the article reference list to the device, pulls back the scanned counts and merges them
 * into that inventory's lines, then posts the count differences to stock. Raz sets _inv_id, _stock
 * and _date_inv and chooses which toolbar buttons show, and both Retour_scanner and
 * Traitement_inventaire depend on those fields. Device transfers go through one shared RAPI
 * session and two working-directory files: references.xml goes out and inventaire.txt comes in.
 * Both database steps make their writes in one transaction and roll back on a database error.
 */
using OpenNETCF.Desktop.Communication;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using DataSet_4TableAdapters = BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters;

namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    /// <summary>
    /// Each toolbar button maps to one private step. The grid lists scanned references that
    /// ref_article does not know, and only Retour_scanner adds rows to it.
    /// </summary>
    public class Form_inventaire_scanne : Form
    {
        /// <summary>
        /// One device session object is shared by Maj_art and Retour_scanner. Maj_art's finally
        /// block disconnects it, so each transfer reconnects when it needs to.
        /// </summary>
        RAPI rapi = new RAPI();
        /// <summary>
        /// The same relative name serves as both the local path and the device path in the copy
        /// calls.
        /// </summary>
        private const String FILE_REF = "references.xml";
        /// <summary>
        /// Scanned counts come back in this file, one scan per line, as reference;quantity;date.
        /// </summary>
        private const String FILE_inv = "inventaire.txt";

        /// <summary>
        /// In-memory dataset filled by the adapters below. The lookups in Retour_scanner and
        /// Traitement_inventaire run against its tables instead of querying the database for each
        /// line.
        /// </summary>
        gestion_comm gest_comm = new gestion_comm();
        elem_inventaireTableAdapter elem_inventaireTableAdapter = new elem_inventaireTableAdapter();
        ref_articleTableAdapter ref_articleTableAdapter = new ref_articleTableAdapter();
        articleTableAdapter articleTableAdapter = new articleTableAdapter();
        stock_articleTableAdapter stock_articleTableAdapter = new stock_articleTableAdapter();
        DataSet_4 datset4 = new DataSet_4();
        /// <summary>
        /// Gives the quantity of sales not yet closed. This is subtracted from the theoretical
        /// quantity when the counted stock is the sales stock.
        /// </summary>
        DataSet_4TableAdapters.vente_non_clotTableAdapter vente_non_clotTableAdapter = new DataSet_4TableAdapters.vente_non_clotTableAdapter();

        /// <summary>
        /// Set by Raz from the first open inventory. They keep their defaults when none is found,
        /// and in that case the return and processing buttons are hidden.
        /// </summary>
        private int _inv_id;
        private int _stock;
        private DateTime _date_inv;
        /// <summary>
        /// Raz runs right after the colours are applied, so the toolbar and title already show
        /// whether an open inventory exists when the form first appears.
        /// </summary>
        public Form_inventaire_scanne()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Raz();
        }
        /// <summary>
        /// Exports the whole ref_article table as XML and overwrites the device copy so the scanner
        /// can recognise references. Any failure is logged through ClassErreur, and the finally
        /// block always disconnects the device.
        /// </summary>
        private void Maj_art()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                if (!rapi.Connected)
                {
                    rapi.Connect();
                }
                // WriteXml uses this table name as the element name for each row.
                DataTable dt = new DataTable("references");
                bd.Cmd.CommandText = " select * from ref_article ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Written to the working directory, replacing any earlier export.
                dt.WriteXml(FILE_REF);

                if (!rapi.Connected)
                {
                    rapi.Connect();
                }

                // The true argument lets the copy overwrite a references file already on the
                // device.
                rapi.CopyFileToDevice(FILE_REF, FILE_REF, true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                rapi.Disconnect();
            }
        }
        /// <summary>
        /// Looks for a scanned inventory that has not been processed yet and switches the toolbar.
        /// With none, only "new" is offered. With one, return and processing are offered and its
        /// id, stock and date are kept for the later steps.
        /// </summary>
        private void Raz()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // inv_manuel <> 'O' excludes manual inventories, and a null inv_date_traitement
                // marks one still open. If several rows match, only the first one returned is
                // used.
                bd.Cmd.CommandText = "select inv_id,inv_stock,inv_date,inv_libelle,inv_date_traitement,inv_util "+
                                     " from inventaire where inv_manuel <> 'O' and inv_date_traitement is null ";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    nvo_toolStripButton1.Visible = true;
                    traitement_toolStripButton1.Visible = false;
                    ret_toolStripButton1.Visible = false;
                }
                else
                {
                    nvo_toolStripButton1.Visible = false;
                    traitement_toolStripButton1.Visible = true;
                    ret_toolStripButton1.Visible = true;
                    _inv_id = Convert.ToInt32(dt.Rows[0]["inv_id"]);
                    _stock = Convert.ToInt32(dt.Rows[0]["inv_stock"]);
                    _date_inv = Convert.ToDateTime(dt.Rows[0]["inv_date"]);
                    titre_ultraLabel1.Text = dt.Rows[0]["inv_libelle"].ToString() + " : " + Convert.ToDateTime(dt.Rows[0]["inv_date"]).ToShortDateString();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens the creation dialog. On OK it reruns Raz so the new inventory becomes current; any
        /// other result leaves the form unchanged.
        /// </summary>
        private void Creer_inv()
        {
            try
            {

                Form_creation_inventaire_scanne frm = new Form_creation_inventaire_scanne();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Raz();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Pulls inventaire.txt from the device, refreshes the device's reference list, then merges
        /// each scanned line into elem_inventaire for the current inventory in one transaction.
        /// References unknown to ref_article go to the grid instead of the database. The local file
        /// is deleted only after a successful commit.
        /// </summary>
        private void Retour_scanner()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // These in-memory copies serve the lookups below. elem_inventaire holds the lines
                // already stored for this inventory, which is how the loop chooses between insert
                // and update.
                articleTableAdapter.Fill(gest_comm.article);
                ref_articleTableAdapter.Fill(gest_comm.ref_article);

                elem_inventaireTableAdapter.FillBy_inventaire(gest_comm.elem_inventaire, _inv_id);
                // All the device and file work sits under this test, so it runs only when no
                // session is open on entry.
                if (!rapi.Connected)
                {
                    rapi.Connect();
                    if (rapi.Connected)
                    {
                        if (rapi.DeviceFileExists(FILE_inv))
                        {
                            // A leftover local file is kept and read below first. The device
                            // copy then stays on the device for the next return.
                            if (!File.Exists(FILE_inv))
                            {
                                rapi.CopyFileFromDevice(FILE_inv, FILE_inv);
                                // Removing the device copy right after fetching it means each
                                // batch of scans is pulled only once.
                                rapi.DeleteDeviceFile(FILE_inv);
                            }
                        }
                        else
                        {
                            rapi.Disconnect();
                        }
                        rapi.Disconnect();
                        // Maj_art reconnects on its own and disconnects when done, so the
                        // refreshed reference list goes to the device after the scans have been
                        // taken off.
                        Maj_art();

                        if (File.Exists(FILE_inv))
                        {
                            StreamReader sr = new StreamReader(FILE_inv);
                            String line = "";

                            char sep = ';';
                            try
                            {
                                // The connection is opened explicitly so that every insert and
                                // update shares one transaction.
                                bd.Cmd.Connection.Open();

                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                bd.Cmd.Transaction = bd.Trans;
                                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                                // Parameters are declared once with placeholder values, and only
                                // their values change per line. @ev_qte_th stays 0, so new lines
                                // start with a theoretical quantity of zero until
                                // Traitement_inventaire fills it. @ev_ref stays null.
                                bd.AjouterParam("@ev_id", _inv_id);
                                bd.AjouterParam("@ev_art", DBNull.Value);
                                bd.AjouterParam("@ev_ref", DBNull.Value);
                                bd.AjouterParam("@ev_qte_th", 0);
                                bd.AjouterParam("@ev_ligne", DBNull.Value);
                                bd.AjouterParam("@ev_qte_re", DBNull.Value);
                                bd.AjouterParam("@ev_date", DBNull.Value);

                                // New rows are numbered after the rows already stored. With 3
                                // existing rows, the first two new articles get ev_ligne 4 and 5.
                                int nb_ligne = gest_comm.elem_inventaire.Rows.Count;
                                // Tracks articles inserted during this run. The inserts do not
                                // update the in-memory elem_inventaire, so without this list a
                                // second scan of the same new article would insert again instead
                                // of adding to the first row.
                                List<int> art_ajoutes = new List<int>();
                                while ((line = sr.ReadLine()) != null)
                                {
                                    // A line with fewer than three fields, or a quantity or date
                                    // that does not parse in the current culture, throws. The
                                    // general handler below then logs it and the commit is never
                                    // reached.
                                    String[] valeurs = line.Split(sep);
                                    String ref_article = valeurs[0];
                                    int qte = Convert.ToInt32(valeurs[1]);
                                    DateTime dte = Convert.ToDateTime(valeurs[2]);
                                    // Single quotes are doubled for the DataTable.Select literal,
                                    // so AB'12 is matched as 'AB''12'.
                                    String ref_filtre = ref_article.Replace("'", "''");
                                    if (gest_comm.ref_article.Select("ra_ref='" + ref_filtre + "'").Length == 0)
                                    {
                                        // An unknown reference is listed in the grid with its
                                        // quantity and scan time, and is not written to the
                                        // database.
                                        UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                        row.Cells["Référence"].Value = ref_article;
                                        row.Cells["Qté"].Value = qte;
                                        row.Cells["Date"].Value = dte.ToShortDateString() + " " + dte.ToShortTimeString();
                                        continue;
                                    }
                                    else
                                    {
                                        // Resolves the reference to its article through ra_art. If
                                        // no article row matches, indexing [0] throws and the
                                        // return stops there.
                                        int art_id = Convert.ToInt32(gest_comm.article.Select("art_id=" + gest_comm.ref_article.Select("ra_ref='" + ref_filtre + "'")[0]["ra_art"])[0]["art_id"]);
                                        // Inserts only if the article has no stored line for this
                                        // inventory and was not inserted earlier in this run.
                                        // Otherwise the scanned quantity is added to the existing
                                        // real quantity.
                                        if (gest_comm.elem_inventaire.Select("ev_art=" + art_id.ToString()).Length == 0 && !art_ajoutes.Contains(art_id))
                                        {
                                            nb_ligne += 1;
                                            bd.Cmd.CommandText = "insert into elem_inventaire( ev_id,ev_art, ev_ref,ev_qte_th,ev_qte_re,ev_ligne,ev_date) " +
                                            "values(@ev_id,@ev_art, @ev_ref,@ev_qte_th,@ev_qte_re,@ev_ligne,@ev_date) ";
                                            bd.Cmd.Parameters["@ev_ligne"].Value = nb_ligne;
                                            art_ajoutes.Add(art_id);
                                        }
                                        else
                                        {
                                            // Several scans of the same article accumulate: scans
                                            // of 4 and 6 raise ev_qte_re by 10, and ev_date takes
                                            // the time of the last scan read.
                                            bd.Cmd.CommandText = "update elem_inventaire set " +
                                            " ev_qte_re=ev_qte_re+@ev_qte_re,ev_date=@ev_date " +
                                            " where ev_art=@ev_art and ev_id=@ev_id ";
                                        }
                                        bd.Cmd.Parameters["@ev_art"].Value = art_id;
                                        bd.Cmd.Parameters["@ev_qte_re"].Value = qte;
                                        bd.Cmd.Parameters["@ev_date"].Value = dte;
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                // The file is closed and deleted only after the commit, so a run
                                // that fails keeps it for the next return.
                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();
                                sr.Close();
                                File.Delete(FILE_inv);
                                MessageBox.Show("Retour traité avec succès!");
                            }
                            catch (System.Data.Common.DbException ex)
                            {
                                // A database error undoes every line written during this run.
                                if (bd.Trans != null)
                                    bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                            }
                            catch (Exception ex)
                            {
                                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();
                                sr.Close();
                            }

                        }
                        else
                        {
                            MessageBox.Show("Pas de fichier a traiter !");
                        }
                    }
                    else
                        MessageBox.Show("pas connecté");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
         
            }
        }
        /// <summary>
        /// Closes the current inventory. It recomputes each line's theoretical quantity from stock
        /// and asks for a date. Then, in one transaction, it saves those quantities, stamps the
        /// inventory as processed, and applies each line's difference to stock_article, the article
        /// value, position_stock and a modif_stock_article record. The form closes on success.
        /// </summary>
        private void Traitement_inventaire()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir traiter cet inventaire ? \nAssurez vous que tous les retours ont bien été fait d'abord !\nVous ne pourrez plus revenir dessus ensuite.", "ARRET INVENTAIRE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // Clearing first drops rows loaded by an earlier return, so only the lines
                    // currently stored are processed.
                    gest_comm.elem_inventaire.Clear();
                    elem_inventaireTableAdapter.FillBy_inventaire(gest_comm.elem_inventaire, _inv_id);

                    stock_articleTableAdapter.Fill(gest_comm.stock_article);
                    foreach (DataRow row in gest_comm.elem_inventaire)
                    {
                        DateTime dte = Convert.ToDateTime(row["ev_date"]);
                        // The theoretical quantity is the article's quantity in the counted stock.
                        // Select(...)[0] throws if the article has no row for that stock.
                        decimal qte = Convert.ToDecimal(gest_comm.stock_article.Select("sa_art=" + row["ev_art"].ToString() + " and sa_stock=" + _stock.ToString())[0]["sa_qte"]);
                        // For the sales stock, sales not yet closed (queried with the line's date)
                        // are taken off: 20 in stock with 3 unclosed gives 17.
                        if (Class_params.stock_vente_id == _stock)
                        {
                            qte = qte - Convert.ToDecimal(vente_non_clotTableAdapter.sum_qte_non_clot(dte, Convert.ToInt32(row["ev_art"])));
                        }
                        // Only the in-memory row changes here, so nothing is saved if the date
                        // step is declined.
                        row["ev_qte_th"] = qte;
                    }

                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    try
                    {
                        // The out parameter replaces this value. It comes back either as the
                        // chosen earlier date or as the current time.
                        DateTime date = _date_inv;
                        if (Appliquer_date_anterieure(out date))
                        {
                            bd.Cmd.Connection.Open();

                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            bd.Cmd.Transaction = bd.Trans;
                            BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                            // The theoretical quantities computed above are saved first, inside
                            // the same transaction as the stock moves.
                            bd.Cmd.CommandText = "update elem_inventaire set ev_qte_th=@ev_qte " +
                                            "where ev_art=@ev_art and ev_id=@ev_id";
                            bd.AjouterParam("@ev_qte", DBNull.Value);
                            bd.AjouterParam("@ev_id", _inv_id);
                            bd.AjouterParam("@ev_art", DBNull.Value);
                            foreach (DataRow row in gest_comm.elem_inventaire)
                            {
                                bd.Cmd.Parameters["@ev_art"].Value = Convert.ToInt32(row["ev_art"]);
                                bd.Cmd.Parameters["@ev_qte"].Value = Convert.ToDecimal(row["ev_qte_th"]);
                                bd.Cmd.ExecuteNonQuery();
                            }


                            // @date holds the current time for the processing stamp below. It is
                            // reassigned for each line later, so the inventaire update has to run
                            // before the loop.
                            bd.AjouterParam("@util", BraleZo.Utilisateur.Class_user._id);
                            bd.AjouterParam("@date", DateTime.Now);
                            bd.AjouterParam("@qte_reelle", DBNull.Value);
                            bd.AjouterParam("@ecart", DBNull.Value);
                            bd.AjouterParam("@art", DBNull.Value);
                            bd.AjouterParam("@stock", _stock);
                            bd.AjouterParam("@date_inv", _date_inv);
                            bd.AjouterParam("@valeur", DBNull.Value);
                            bd.Cmd.CommandText = "update inventaire set inv_util=@util,inv_date_traitement=@date " +
                                                "where inv_id=@ev_id";
                            bd.Cmd.ExecuteNonQuery();
                            ClassArticle classArt;
                            // Every stored line is applied, including lines whose difference is
                            // zero.
                            foreach (DataRow row in gest_comm.elem_inventaire.Rows)
                            {
                                classArt = new ClassArticle(Convert.ToInt32(row["ev_art"]), true, bd);
                                // The difference is counted minus theoretical: 15 counted against
                                // 17 expected gives -2, which lowers the stock.
                                decimal ecart = Convert.ToDecimal(row["ev_qte_re"]) - Convert.ToDecimal(row["ev_qte_th"]);
                                bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(row["ev_art"]);
                                bd.Cmd.Parameters["@ecart"].Value = ecart;
                                bd.Cmd.CommandText = "update stock_article set " +
                                                     " sa_qte=sa_qte+@ecart,sa_date_control=@date_inv " +
                                                     " where sa_art=@art and sa_stock=@stock";
                                bd.Cmd.ExecuteNonQuery();
                                // The value change uses the article's unit cost: -2 at a cost of 4
                                // gives -8. @valeur is reused further down for the position and
                                // log rows.
                                bd.Cmd.Parameters["@valeur"].Value = classArt.art_pruht * ecart;
                                bd.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk+@valeur " +
                                                      "where art_id=@art";
                                bd.Cmd.ExecuteNonQuery();

                                // Position updates start from the earlier of the chosen date and
                                // the inventory date. Without a backdate the chosen value is the
                                // current time, so the inventory date normally wins.
                                DateTime dte = _date_inv;
                                if (date < _date_inv)
                                {
                                    dte = date;
                                }
                                bd.Cmd.Parameters["@date"].Value = dte;


                                // Shifts every position of this article in this stock from that
                                // date on. Under standard SQL both SET expressions read the values
                                // from before the update. Where quantity is non-zero, the value
                                // moves at the position's own average cost: 10 units worth 50 with
                                // a difference of -2 become 8 units worth 40. Where quantity is
                                // zero, the cost-based @valeur is added instead.
                                bd.Cmd.CommandText = "update position_stock set " +
                                                     " ps_valeur =case when ps_qte<>0 then " +
                                                          " ps_valeur+(@ecart*ps_valeur/ps_qte) " +
                                                          " else ps_valeur+@valeur end " +
                                                     " ,ps_qte=ps_qte+@ecart" +
                                                     " where ps_art=@art and ps_date>= @date and ps_stock=@stock ";
                                bd.Cmd.ExecuteNonQuery();

                                // For a backdated correction, the logged value uses the average
                                // cost on that day rather than the current article cost.
                                if (date < _date_inv)
                                {
                                    decimal pruht_j0 = 0;
                                    // Sums every position row of the article on that exact date;
                                    // 10 units worth 45 give an average cost of 4.5.
                                    bd.Cmd.CommandText = "select ps_qte,ps_valeur from position_stock where ps_art=@art and ps_date= @date";
                                    DataTable dt = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(dt);

                                    if (dt.Rows.Count > 0)
                                    {
                                        decimal qte = 0;
                                        decimal val = 0;
                                        foreach (DataRow ligne in dt.Rows)
                                        {
                                            qte += Convert.ToDecimal(ligne["ps_qte"]);
                                            val += Convert.ToDecimal(ligne["ps_valeur"]);
                                        }
                                        // A zero total quantity leaves the average at 0, which
                                        // falls back to the article-cost value below.
                                        if (qte != 0)
                                        {
                                            pruht_j0 = val / qte;
                                        }
                                    }

                                    if (pruht_j0 != 0)
                                    {
                                        bd.AjouterParam("@pruht0", pruht_j0);
                                        // msa_date_appli is the date the difference applies from
                                        // and msa_date_modif is the inventory date. At 4.5 a
                                        // difference of -2 logs -9.
                                        bd.Cmd.CommandText = "insert into modif_stock_article " +
                                                           " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                           " values (@art,null,@stock,@ecart,@date,@date_inv,@util,@pruht0*@ecart)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        bd.Cmd.CommandText = "insert into modif_stock_article " +
                                                          " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                          " values (@art,null,@stock,@ecart,@date,@date_inv,@util,@valeur)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    // Not backdated: the log uses the article-cost value computed
                                    // for this line.
                                    bd.Cmd.CommandText = "insert into modif_stock_article " +
                                                        " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                        " values (@art,null,@stock,@ecart,@date,@date_inv,@util,@valeur)";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }

                            // The form closes only after the commit; any failure leaves it open on
                            // the same inventory.
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                            MessageBox.Show("Inventaire enregistré avec succès !");
                            this.Close();

                        }
                        else
                        {
                            MessageBox.Show("Traitement inventaire scanné annulé.");
                        }

                    }
                    catch (System.Data.Common.DbException ex)
                    {
                        if (bd.Trans != null)
                            bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception ex)
                    {
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Traitement inventaire annulé.");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Asks whether the differences apply from an earlier date. It returns true with that date
        /// when the date passes the lock and accounting-situation checks and is confirmed. It
        /// returns true with the current time when the user accepts the inventory date. Every
        /// refusal, cancel or error returns false.
        /// </summary>
        private bool Appliquer_date_anterieure(out DateTime date)
        {
            try
            {
                date = DateTime.Now;
                if (MessageBox.Show("Voulez vous appliquer les écarts de stock à une date antérieure ?", "RECTIFICATION DE STOCK A UNE DATE ANTERIEURE",
                           MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // The dialog is disposed when the block ends, and its chosen date is read
                    // before that.
                    using (divers.Form_choix_mois frm = new BraleZo.GestionCommerciale.divers.Form_choix_mois(true))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            date = frm._date;
                            // Dates on or before the company lock date are refused outright.
                            if (date <= BraleZo.ComptaPaye.Class_societe._verrou)
                            {
                                MessageBox.Show("Vous ne pouvez pas saisir d'inventaire à une date antérieure au verrouillage !");
                                return false;

                            }

                            // A date on or before the last accounting situation only triggers a
                            // warning, because it changes the final stock value; answering No
                            // abandons.
                            if (BraleZo.ComptaPaye.Class_societe._date_situation >= date)
                            {
                                if (MessageBox.Show("Une situation comptable a été faite au " + BraleZo.ComptaPaye.Class_societe._date_situation.ToShortDateString() + "\nÊtes vous sûr(e) de vouloir saisir un inventaire avant cette date ? cela va modifier la valeur du stock final...",
                                   "DATE DE SITUATION COMPTABLE AU " + BraleZo.ComptaPaye.Class_societe._date_situation.ToShortDateString(),
                                   MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    return false;
                                }
                            }

                            if (MessageBox.Show("Vous voulez appliquer les écarts de stock à partir du " + date.ToShortDateString() + " ?",
                                "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                return true;
                            }
                            else
                            {
                                date = DateTime.Now;
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // Without a backdate, date stays at the current time, and the caller then uses
                    // the inventory date for the position updates.
                    if (MessageBox.Show("Les écarts de stock vont être appliqués à partir du : "+_date_inv.ToShortDateString(), "",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        return true;

                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                // An out parameter must be assigned on every path, so it is reset here before
                // returning false.
                date = DateTime.Now;
                return false;
            }
        }
        /// <summary>
        /// The handlers only forward to the steps above. Raz's visibility settings decide which of
        /// the return, processing and new buttons are reachable.
        /// </summary>
        private void Art_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Maj_art();
        }
        private void Ret_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Retour_scanner();
        }
        private void Traitement_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Traitement_inventaire();
        }
        private void Nvo_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Creer_inv();
        }

        /// <summary>
        /// Designer fields. The grid's Référence, Qté and Date columns are the cell names
        /// Retour_scanner writes into.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton art_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ret_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator traitement_toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton traitement_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.ToolStripButton nvo_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        /// <summary>
        /// Releases the designer components, including the data source, before the base form's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: a title label docked at the top, the toolbar with "new" hidden
        /// until Raz shows it, and the grid bound to ultraDataSource1 with three columns matching
        /// the cells Retour_scanner fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_inventaire_scanne));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.art_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ret_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.traitement_toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.traitement_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.art_toolStripButton1,
            this.toolStripSeparator1,
            this.ret_toolStripButton1,
            this.traitement_toolStripSeparator2,
            this.traitement_toolStripButton1,
            this.nvo_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 51);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(543, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // art_toolStripButton1
            // 
            this.art_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("art_toolStripButton1.Image")));
            this.art_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.art_toolStripButton1.Name = "art_toolStripButton1";
            this.art_toolStripButton1.Size = new System.Drawing.Size(105, 22);
            this.art_toolStripButton1.Text = "MAJ Articles";
            this.art_toolStripButton1.Click += new System.EventHandler(this.Art_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ret_toolStripButton1
            // 
            this.ret_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ret_toolStripButton1.Image")));
            this.ret_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ret_toolStripButton1.Name = "ret_toolStripButton1";
            this.ret_toolStripButton1.Size = new System.Drawing.Size(124, 22);
            this.ret_toolStripButton1.Text = "Retour du PDA";
            this.ret_toolStripButton1.Click += new System.EventHandler(this.Ret_toolStripButton1_Click);
            // 
            // traitement_toolStripSeparator2
            // 
            this.traitement_toolStripSeparator2.Name = "traitement_toolStripSeparator2";
            this.traitement_toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // traitement_toolStripButton1
            // 
            this.traitement_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("traitement_toolStripButton1.Image")));
            this.traitement_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.traitement_toolStripButton1.Name = "traitement_toolStripButton1";
            this.traitement_toolStripButton1.Size = new System.Drawing.Size(171, 22);
            this.traitement_toolStripButton1.Text = "Traitement Inventaire";
            this.traitement_toolStripButton1.Click += new System.EventHandler(this.Traitement_toolStripButton1_Click);
            // 
            // nvo_toolStripButton1
            // 
            this.nvo_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton1.Image")));
            this.nvo_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton1.Name = "nvo_toolStripButton1";
            this.nvo_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.nvo_toolStripButton1.Text = "Nouvel Inventaire";
            this.nvo_toolStripButton1.Visible = false;
            this.nvo_toolStripButton1.Click += new System.EventHandler(this.Nvo_toolStripButton1_Click);
            // 
            // titre_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance1;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(2, 2);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(543, 49);
            this.titre_ultraLabel1.TabIndex = 2;
            this.titre_ultraLabel1.Text = "Pas d'Inventaire en cours";
            // 
            // ultraGroupBox2
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance2;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 76);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(543, 383);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            appearance3.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 177;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance4;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 73;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 205;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance5.BackColor2 = System.Drawing.Color.DeepSkyBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.CaptionAppearance = appearance5;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 16);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(531, 359);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.Text = "Références non traitées ";
            this.ultraGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // Form_inventaire_scanne
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(547, 461);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_inventaire_scanne";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INVENTAIRE SCANNE";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
