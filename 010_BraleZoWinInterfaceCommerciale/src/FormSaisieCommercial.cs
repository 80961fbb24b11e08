/*
 * A Windows Forms screen for entering commercial documents (quotes, purchase orders and, on some
 * workstations, invoices) for a credit client. Raz resets the screen and fills the salesperson and
 * document-type lists. Enregistrerlinq writes a quote and its lines to the database in one
 * transaction on the shared context `cont`. AsBon turns a loaded quote into an unsaved
 * purchase-order entity. The form keeps the client, the contact, the delivery address and the
 * current quote in fields, so a quote saved once is reused by later saves on the same screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale;
using System.Drawing;
using BraleZo.Norme;
using System.Data;
using Infragistics.Win.UltraWinCalcManager;
using BraleZo.GestionCommerciale.caisse.ventes;
using System.IO;
using System.Data.Objects.DataClasses;
using BraleZo.Data.Modele;

namespace BraleZo.Win.InterfaceCommerciale
{
    public partial class FormSaisieCommercial : Form
    {
        /// <summary>
        /// Raz offers the invoice type only when a file with this name exists in the working
        /// directory and the user level is 4 or lower.
        /// </summary>
        public const string fil_serveur = "serveur.txt";

        /// <summary>
        /// These labels are both the items Raz adds to typeDocComboBox and the text Enregistrerlinq
        /// compares against, so each must stay identical in both places.
        /// </summary>
        string stdevis = "DEVIS";
        string stbc = "BON DE COMMANDE";
        string stfac = "FACTURE";

        client_credit clientC;
        /// <summary>
        /// One context serves the whole life of the form. Enregistrerlinq opens its connection
        /// itself so that both of its SaveChanges calls run between BeginTransaction and Commit.
        /// </summary>
        bdEntities cont = new bdEntities(new ConnexionModel(ClassVar.serverName, ClassVar.Instance, ClassVar.databaseName).conn);
        /// <summary>
        /// Line-number factor: object row i is numbered (i+1)*1000, and child j under it is
        /// (i+1)*1000+j+1. For example, the third line under the second object is 2003. The result
        /// is cast to short, so it fits only while the object count stays at 32 or below.
        /// </summary>
        int multligne = 1000;
        /// <summary>
        /// Quote-id factor: ids are (commercial id*100 + years since 2000)*1000000 plus a sequence.
        /// For example, commercial 3 with year offset 5 gives a base of 305,000,000.
        /// </summary>
        int multbon = 1000000;
        FormRechercheArticleLed rech;
        RechercheArticle currentArticle;
        bool init;
        Color coul_comm = Color.LightGreen;
        /// <summary>
        /// Stays null until the first quote save creates it. Later saves update the same entity and
        /// keep its id.
        /// </summary>
        DEVIS dev;
        bon_commande bon;
        bool affichePrixPublic = true;

        /// <summary>
        /// Set elsewhere on the form. On save they are copied into the quote's complementary info
        /// as the contact and the delivery address.
        /// </summary>
        personne contact;
        personne adrlivr;
        int idDoc;
        bool vider;

        public FormSaisieCommercial()
        {
            InitializeComponent();
        }

        decimal mt_accompte = 0;

        DateTime date_accompte = Convert.ToDateTime("01/01/1990");
        string lib_accompte = "";

        int mode_accompte = 0;
        int caisse_accompte = 0;
        int sous_caisse_accompte = 0;
        Class_cheq_encaiss cheq_info = null;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel13;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        protected internal Infragistics.Win.Misc.UltraLabel cliUltraLabel;
        protected internal Infragistics.Win.Misc.UltraLabel numDocUltraLabel;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateDocUltraDateTimeEditor;
        private System.Windows.Forms.ComboBox typeDocComboBox;
        private System.Windows.Forms.ComboBox commercialComboBox;
        protected internal Infragistics.Win.Misc.UltraLabel contactCliUltraLabel;
        protected internal Infragistics.Win.Misc.UltraLabel adrLivrUltraLabel;
        private Infragistics.Win.UltraWinGrid.UltraGrid observationUltraGrid;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel10;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel9;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel8;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton objetToolStripButton;
        private System.Windows.Forms.ToolStripButton ligneToolStripButton;
        private System.Windows.Forms.ToolStripButton commentaireToolStripButton1;
        protected internal Infragistics.Win.Misc.UltraLabel typeclientultraLabel;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel totalUltraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel totSansRemiseUltraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel totRemiseuUltraLabel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateLivrUltraDateTimeEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateValidUltraDateTimeEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.ToolStripButton listdev_toolStripButton1;
        private System.Windows.Forms.ToolStripButton listbc_toolStripButton1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton raztoolStripButton1;
        protected internal Infragistics.Win.Misc.UltraLabel accompte_date_ultraLabel16;
        protected internal Infragistics.Win.Misc.UltraLabel accompte_mt_ultraLabel16;
        private System.Windows.Forms.Button accompte_button1;
        private System.Windows.Forms.Panel code_liv_panel1;
        private System.Windows.Forms.ComboBox code_liv_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel16;

        /// <summary>
        /// Clears the form, then rebuilds the defaults. Errors are reported through ClassErreur and
        /// are not rethrown.
        /// </summary>
        private void Raz()
        {
            try
            {
                ViderForm();

                dateDocUltraDateTimeEditor.DateTime = DateTime.Today;
                dateLivrUltraDateTimeEditor.DateTime = DateTime.Today;
                // The validity date defaults to one month after the document date.
                dateValidUltraDateTimeEditor.DateTime = dateDocUltraDateTimeEditor.DateTime.AddMonths(1);

                // Inner joins from commercial to vendeur to utilisateur, projected to
                // InfoCommercial and sorted by vendor label. A commercial lacking a matching
                // vendeur or utilisateur does not appear in the list.
                var c = cont.commercial.Join(cont.vendeur, com => com.vendeur.vend_id,
                    v => v.vend_id,
                    (com, v) => new { com, v }).Join(cont.utilisateur
                    , h => h.com.utilisateur.util_id, u => u.util_id,
                    (h, u) => new InfoCommercial { CommercialId = h.com.cm_id, VendeurLibelle = h.v.vend_libelle, UtilId = h.com.utilisateur.util_id, VendeurId = h.com.vendeur.vend_id }).OrderBy(x => x.VendeurLibelle);

                var v_commerciaux = from d in c
                                    select d;

                // The combo box is bound to the binding source, and the query result is then given
                // to the binding source as a list.
                commercialComboBox.DataSource = bindingSource1;
                bindingSource1.DataSource = v_commerciaux.ToList();
                commercialComboBox.DisplayMember = "VendeurLibelle";
                commercialComboBox.ValueMember = "CommercialId";

                // Typing this hidden column lets each article line carry its RechercheArticle
                // object, which Enregistrerlinq later casts back to read the public price and
                // cost.
                ultraGrid.DisplayLayout.Bands[1].Columns["rechart"].DataType = typeof(RechercheArticle);
                typeDocComboBox.Items.Clear();

                typeDocComboBox.Items.Add(stdevis);
                typeDocComboBox.Items.Add(stbc);

                // Above level 4, the salesperson is locked to the logged-in commercial when one is
                // known. At lower levels the invoice type may be offered instead.
                if (Class_user._niveau > 4)
                {
                    if (ClassVar.infoComm != null)
                    {
                        commercialComboBox.SelectedValue = ClassVar.infoComm.CommercialId;
                        commercialComboBox.Enabled = false;
                    }
                }
                else
                {
                    if (File.Exists(fil_serveur))
                    {
                        typeDocComboBox.Items.Add(stfac);
                    }
                }

                // When nothing is selected, the type defaults to quote.
                if (typeDocComboBox.SelectedItem == null)
                {
                    typeDocComboBox.SelectedItem = stdevis;
                }

                // Adds one empty observation row numbered 1 and puts the cursor in its text cell,
                // so typing can start at once.
                UltraGridRow myrow = observationUltraGrid.DisplayLayout.Bands[0].AddNew();
                myrow.Cells["num"].Value = myrow.Index + 1;
                myrow.Cells["lib"].Activate();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Saves the screen as a quote inside a database transaction. Only the quote type writes
        /// data here. For other types, the method just saves pending context changes and commits.
        /// </summary>
        private void Enregistrerlinq()
        {
            // The connection is opened by hand so that the transaction spans every SaveChanges
            // below. The finally block closes it on every path.
            cont.Connection.Open();
            var t = cont.Connection.BeginTransaction();

            try
            {
                // Pushes any cell still in edit mode into the grid rows before they are read.
                observationUltraGrid.UpdateData();
                ultraGrid.UpdateData();

                // When Verifs fails, the method returns before any write, and the finally block
                // still closes the connection.
                if (!Verifs()) return;

                if (typeDocComboBox.Text == stdevis)
                {
                    if (dev == null)
                    {
                        dev = new DEVIS();
                        // Bounds for this commercial and year. With commercial 3 and offset 5, the
                        // bounds are 305,000,000 and 405,000,000. The highest existing id strictly
                        // between them plus one becomes the new id, or 305,000,001 when none
                        // exists. The int arithmetic stays in range only while commercial
                        // id*100+100+offset is at most 2147.
                        int matr = (Convert.ToInt32(commercialComboBox.SelectedValue) * 100 + (DateTime.Today.Year - 2000)) * multbon;
                        int matrSup = (Convert.ToInt32(commercialComboBox.SelectedValue) * 100 + 100 + (DateTime.Today.Year - 2000)) * multbon; ;
                        int maxId = matr;
                        var mini = cont.DEVIS.Where(p => p.dev_id < matrSup && p.dev_id > matr);
                        if (mini.Count() != 0)
                        {
                            maxId = mini.Select(x => x.dev_id).Max();
                        }
                        maxId += 1;
                        dev.dev_id = maxId;

                        MessageBox.Show("devId=" + maxId.ToString());
                    }

                    // First throws when the logged-in user id has no row. The exception reaches
                    // the catch, which rolls back.
                    dev.utilisateur = cont.utilisateur.Where(c => c.util_id == (short)Class_user._id).First();

                    dev.client_credit = clientC;
                    dev.dev_date = dateDocUltraDateTimeEditor.DateTime.Date;
                    dev.dev_poste = (byte)GestionCommerciale.Class_params.num_poste;
                    // The complementary info row is created once and keyed by the quote id, then
                    // refreshed on every save.
                    if (dev.info_compl_devis == null)
                    {
                        dev.info_compl_devis = new info_compl_devis();
                        dev.info_compl_devis.icd_devis = dev.dev_id;
                    }

                    short cmId = Convert.ToInt16(commercialComboBox.SelectedValue);
                    dev.info_compl_devis.commercial = cont.commercial.Where(c => c.cm_id == cmId).First();
                    dev.info_compl_devis.icd_date_livr = dateLivrUltraDateTimeEditor.DateTime.Date;
                    dev.info_compl_devis.icd_date_validite = dateValidUltraDateTimeEditor.DateTime.Date;

                    dev.info_compl_devis.adrlpersonne = adrlivr;
                    dev.info_compl_devis.contactpersonne = contact;

                    // The four child collections are emptied and saved before being refilled, so
                    // the lines attached in this save come only from the current grid contents.
                    dev.observation_devis.Clear();
                    dev.objet_devis.Clear();
                    dev.elem_devis.Clear();
                    dev.commentaire_devis.Clear();

                    cont.SaveChanges();

                    // Blank observations are skipped, but the number comes from the grid index. If
                    // only rows 1 and 3 are filled, they are stored as 1 and 3.
                    foreach (UltraGridRow rowO in observationUltraGrid.Rows)
                    {
                        if (rowO.Cells["lib"].Text.Trim().Length > 0)
                        {
                            observation_devis obs = new observation_devis();
                            obs.obsd_libelle = rowO.Cells["lib"].Text.Trim();
                            obs.obsd_num = Convert.ToInt16(rowO.Index + 1);
                            obs.obsd_devis = dev.dev_id;
                            dev.observation_devis.Add(obs);
                        }
                    }
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        // Top-band rows are the quote's objects. Their article and comment lines
                        // are read from the first child band.
                        if (row.Band.Index == 0)
                        {
                            objet_devis obj = new objet_devis();
                            obj.od_devis = dev.dev_id;
                            obj.od_libelle = row.Cells["OBJET"].Text.Trim();
                            obj.od_num = (short)((row.Index + 1) * multligne);
                            dev.objet_devis.Add(obj);

                            foreach (UltraGridRow rows in row.ChildBands[0].Rows)
                            {
                                // Rows with an empty article id are ignored. An id of 0 marks a
                                // free-text comment, which is stored with the same line-number
                                // scheme as articles.
                                if (rows.Cells["art_id"].Text.Trim().Length > 0)
                                {
                                    if (Convert.ToInt32(rows.Cells["art_id"].Text) == 0)
                                    {
                                        commentaire_devis com = new commentaire_devis();
                                        com.comd_devis = dev.dev_id;
                                        com.comd_ligne = (short)((row.Index + 1) * multligne + rows.Index + 1);
                                        com.comd_comm = rows.Cells["art_libelle"].Text.Trim();
                                        dev.commentaire_devis.Add(com);
                                    }
                                    else
                                    {
                                        // Tax is the total minus the pre-tax total, and the
                                        // discount is the public price times quantity minus the
                                        // total. For example, qty 2 at public price 50 with total
                                        // 90 and pre-tax 75 gives tax 15 and discount 10.
                                        RechercheArticle ra = (RechercheArticle)rows.Cells["rechart"].Value;
                                        decimal qte = Convert.ToDecimal(rows.Cells["Qté"].Value);
                                        decimal mtHt = Convert.ToDecimal(rows.Cells["Montant Ht"].Value);
                                        decimal mt = Convert.ToDecimal(rows.Cells["Montant"].Value);
                                        decimal tva = mt - mtHt;
                                        decimal remise = qte * (decimal)ra.PrixPublic - mt;
                                        string lib = rows.Cells["art_libelle"].Text.Trim();
                                        // The label is cut to its first 30 characters before being
                                        // stored.
                                        if (lib.Length > 30)
                                        {
                                            lib = lib.Substring(0, 30);
                                        }

                                        elem_devis elem = new elem_devis();
                                        elem.ed_devis = dev.dev_id;
                                        elem.ed_ligne = (short)((row.Index + 1) * multligne + rows.Index + 1);
                                        elem.ed_libelle = lib;
                                        // Stores the cost for the whole quantity (qty times the
                                        // unit cost), not the unit cost itself.
                                        elem.ed_pruht = qte * ra.Pruht;
                                        elem.ed_qte = qte;
                                        elem.ed_remise = remise;
                                        elem.ed_ht = mtHt;
                                        elem.ed_tva = tva;

                                        int artId = Convert.ToInt32(rows.Cells["art_id"].Text);
                                        // Loads the article with its family, VAT and user. First
                                        // throws when the id no longer exists, and the catch then
                                        // rolls back the whole save.
                                        var art = cont.article.Include("famille").Include("tva").Include("utilisateur")
                                                           .Where(c => c.art_id == artId).First();

                                        elem.article = art;
                                        elem.famille = art.famille;
                                        elem.TVA = art.TVA;
                                        dev.elem_devis.Add(elem);
                                    }
                                }
                            }
                        }
                    }
                }
                // The second save writes the rebuilt lines, and Commit makes both saves permanent
                // together.
                cont.SaveChanges();
                t.Commit();

                // A confirmation showing the quote id appears only for the quote type.
                if (typeDocComboBox.Text == stdevis)
                {
                    MessageBox.Show("DEVIS : " + dev.dev_id.ToString() + " enregistré");
                }
            }
            catch (Exception e)
            {
                // The error is logged with the company name and version, then every write in this
                // transaction is rolled back.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                t.Rollback();
            }
            finally
            {
                cont.Connection.Close();
            }
        }

        /// <summary>
        /// Builds a new, unsaved purchase order from a quote. It shares the same client entity, is
        /// given no id of its own and records the quote id in its info row.
        /// </summary>
        private bon_commande AsBon(DEVIS dev)
        {
            // The quote's info row and lines are copied field by field: they are other entity types.
            EntityCollection<elem_bon_commande> elems = new EntityCollection<elem_bon_commande>();
            // Each quote line becomes one order line with the same line number, article,
            // reference, label, family, quantity, cost, amounts, discount and VAT code.
            foreach (elem_devis ed in dev.elem_devis)
                elems.Add(new elem_bon_commande { ebc_ligne = ed.ed_ligne, ebc_art = ed.ed_art, ebc_ref = ed.ed_ref,
                    ebc_libelle = ed.ed_libelle, ebc_famille = ed.ed_famille, ebc_qte = ed.ed_qte, ebc_pruht = ed.ed_pruht,
                    ebc_ht = ed.ed_ht, ebc_tva = ed.ed_tva, ebc_remise = ed.ed_remise, ebc_ctva = ed.ed_ctva });
            // When the quote has no complementary info, the order gets none either. Otherwise
            // commercial, dates, delivery address and contact are carried over.
            info_compl_devis icd = dev.info_compl_devis;
            return new bon_commande
            {
                client_credit = dev.client_credit,
                info_compl_bon_commande = icd == null ? null : new info_compl_bon_commande
                {
                    icbc_commercial = icd.icd_commercial, icbc_date_validite = icd.icd_date_validite,
                    icbc_adresse = icd.icd_adr_livr, icbc_date_livr = icd.icd_date_livr,
                    icbc_contact = icd.icd_contact, icbc_devis = dev.dev_id
                },
                elem_bon_commande = elems
            };
        }
    }
}
