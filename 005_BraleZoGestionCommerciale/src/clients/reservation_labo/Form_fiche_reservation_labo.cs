/*
 * Shows and edits one laboratory reservation for a customer: its dates, deposit, remark, delivery
 * place, ordered lines and payments. A form built with the parameterless constructor starts a new
 * reservation, while one built with an id loads that reservation. Raz fills the shared client and
 * payment-mode tables first, because Charger_elem_resa reads the client table to show the
 * customer's name. Imprimer opens the printable form for the current reservation id. Ticket reads
 * the reservation, its lines, payments, cake description and remarks again from the database,
 * builds a plain-text receipt and sends it as raw data to one or two ticket printers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using BraleZo.Printings;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Norme.FONCTIONS;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using DataSet_clientsTableAdapters = BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters;
using DataSet_reservation_laboTableAdapters = BraleZo.GestionCommerciale.datasets.DataSet_reservation_laboTableAdapters;

namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    public partial class Form_fiche_reservation_labo : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton enr_toolStripButton1;
        protected internal ToolStripButton descr_toolStripButton;
        protected UltraGroupBox ultraGroupBox2;
        protected UltraGroupBox ultraGroupBox3;
        public UltraDateTimeEditor date_demande_ultraDateTimeEditor2;
        protected internal UltraLabel ultraLabel9;
        protected internal UltraLabel ultraLabel3;
        protected internal UltraLabel ultraLabel2;
        protected internal UltraLabel ultraLabel20;
        protected internal UltraLabel ultraLabel19;
        protected internal UltraLabel ultraLabel18;
        public UltraDateTimeEditor date_prevue_ultraDateTimeEditor1;
        protected internal UltraLabel ultraLabel11;
        private UltraTextEditor remarque_ultraTextEditor1;
        private UltraMaskedEdit reste_ultraMaskedEdit2;
        private UltraMaskedEdit accompte_ultraMaskedEdit1;
        private UltraMaskedEdit ttc_ultraMaskedEdit1;
        private UltraGrid vente_ultraGrid;
        protected internal UltraLabel ultraLabel1;
        protected internal UltraLabel agent_ultraLabel4;
        private UltraDataSource ultraDataSource1;
        private ComboBox mr_comboBox1;
        private gestion_comm gestion_comm;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton valid_toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton suppr_toolStripButton1;
        private DataSet_reservation_labo dataSet_reservation_labo;
        private BindingSource personneBindingSource;
        private DataSet_reservation_laboTableAdapters.personneTableAdapter personneTableAdapter;
        private UltraTextEditor cli_ultraTextEditor1;
        private BindingSource modereglementlaboBindingSource;
        private DataSet_reservation_laboTableAdapters.mode_reglement_laboTableAdapter mode_reglement_laboTableAdapter1;
        protected internal UltraLabel ultraLabel4;
        public UltraDateTimeEditor date_accompte_ultraDateTimeEditor1;
        private UltraTextEditor livr_ultraTextEditor1;
        protected internal UltraLabel ultraLabel5;
        private UltraButton cli_ultraButton1;
        protected UltraGroupBox ultraGroupBox1;
        private UltraGrid reglt_ultraGrid1;
        private UltraButton Ajout_reglt_button;
        private UltraMaskedEdit mt_ajout_ultraMaskedEdit1;
        private ComboBox mode_ajout_comboBox1;
        protected internal UltraLabel ultraLabel6;
        private BindingSource reglementreservationBindingSource;
        private DataSet_reservation_laboTableAdapters.reglement_reservationTableAdapter reglement_reservationTableAdapter;
        protected internal UltraLabel ultraLabel7;
        public UltraDateTimeEditor date_reglt_ultraDateTimeEditor1;
        private BindingSource modereglementlaboBindingSource1;
        protected internal UltraLabel ultraLabel8;
        private ToolStripButton ticket_toolStripButton1;
      
        Color coul_comptant = Color.DodgerBlue;
        Color coul_credit = Color.Yellow;
        Color coul_devis = Color.SpringGreen;
        
        Form_rech_ref_vente rech2;
        /// <summary>
        /// Search form for articles, built with false; Raz later sets its _produit flag to true.
        /// </summary>
        Form_rech_art_vente rech = new Form_rech_art_vente(false);

        bool ajout_ligne_auto;
        DataTable dt_offres = new DataTable();
        DataTable dt_elem_offres = new DataTable();

        /// <summary>
        /// Holds the client_fidele table, which Raz fills and Charger_elem_resa searches by pers_id
        /// to turn the stored res_personne id into the displayed customer name.
        /// </summary>
        DataSet_clients DataSet_clients = new DataSet_clients();
        DataSet_clientsTableAdapters.client_fideleTableAdapter client_fideleTableAdapter = new DataSet_clientsTableAdapters.client_fideleTableAdapter();
        /// <summary>
        /// A second adapter for the payment-mode table, created here in code; Raz uses this one,
        /// not the field mode_reglement_laboTableAdapter1, to fill
        /// dataSet_reservation_labo.mode_reglement_labo.
        /// </summary>
        DataSet_reservation_laboTableAdapters.mode_reglement_laboTableAdapter mode_reglement_laboTableAdapter = new DataSet_reservation_laboTableAdapters.mode_reglement_laboTableAdapter();

        /// <summary>
        /// Defaults to true; when a caller sets it to false before Raz runs, the add-payment, save,
        /// validate and delete buttons are hidden, and the validate button stays hidden for an
        /// existing reservation too.
        /// </summary>
        public bool _modif = true;
        public List<Class_Description_gateau> liste_descr = new List<Class_Description_gateau>();
        /// <summary>
        /// Stays 0 with the parameterless constructor, which Raz treats as a new reservation; any
        /// positive value makes Raz load that reservation.
        /// </summary>
        int _res_id;
       
        /// <summary>
        /// Set only when an existing reservation is loaded, from its res_personne column.
        /// </summary>
        int _pers_id;
        bool _calc_rem = true;
        public Form_fiche_reservation_labo()
        {
            InitializeComponent();       
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Only stores the id; nothing is read from the database until Raz runs.
        /// </summary>
        public Form_fiche_reservation_labo(int res_id)
        {
            InitializeComponent();
            
            Utilisateur.Class_var.Appliquer_couleur(this);
            _res_id = res_id;
        }

        /// <summary>
        /// Resets the form and then either loads the reservation in _res_id or prepares entry of a
        /// new one; any exception is reported through ClassErreur and the form stays as far as it
        /// got.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Both dates start at today; for an existing reservation Charger_elem_resa
                // overwrites them with the stored dates.
                date_demande_ultraDateTimeEditor2.DateTime = DateTime.Today;
                date_prevue_ultraDateTimeEditor1.DateTime = DateTime.Today;
                if(!_modif)
                {
                    Ajout_reglt_button.Visible = false;
                    enr_toolStripButton1.Visible = false;
                    valid_toolStripButton1.Visible = false;
                    suppr_toolStripButton1.Visible = false;
                }
                rech._produit = true;
                // Turns off constraint checking on the client dataset so that the rows returned by
                // FillBy_toute_personne are not checked against the typed dataset's keys and
                // constraints while filling.
                DataSet_clients.EnforceConstraints = false;

                // These fills must come before Charger_elem_resa, whose customer-name lookup runs
                // against client_fidele and fails with no rows there.
                client_fideleTableAdapter.FillBy_toute_personne (DataSet_clients.client_fidele); 
                mode_reglement_laboTableAdapter.Fill(dataSet_reservation_labo.mode_reglement_labo);
                if (_res_id > 0)
                {
                    // An existing reservation shows the validate button only in edit mode;
                    // Charger_elem_resa can hide it again if the reservation is already invoiced.
                    valid_toolStripButton1.Visible = _modif;
                    Charger_elem_resa();
                }
                else
                {
                    // For a new reservation the customer box is cleared and focused before
                    // Choix_client runs, and validation is not offered.
                    cli_ultraTextEditor1.Text = "";
                    ActiveControl = cli_ultraTextEditor1;
                    Choix_client();
                    valid_toolStripButton1.Visible = false;
                }
              
                agent_ultraLabel4.Text = Class_user._login;
                // Appends an empty row to the sales grid; for a loaded reservation it comes after
                // the stored lines.
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
               
            }
            catch (Exception ex_Raz)
            {
                // Errors go to the shared error handler, tagged with the current company name and
                // Program.maj.
                ClassErreur.Erreur(ex_Raz.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Copies one stored reservation into the editors and the sales grid, and fills the payment
        /// table bound to the payment grid.
        /// </summary>
        private void Charger_elem_resa()
        {
            try
            {
                // Payments come through the typed adapter, while the header and lines below come
                // through plain queries.
                reglement_reservationTableAdapter.FillByreservation(dataSet_reservation_labo.reglement_reservation, _res_id);

                // One connection object and one @res_id parameter serve both queries; only
                // CommandText changes between them.
                BraleZo.BD.ClassBD Bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                Bd.AjouterParam("@res_id", _res_id);
                Bd.Cmd.CommandText = "select * from reservation_client_labo where res_id=@res_id";
                DataTable dt_resa = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_resa);
                Bd.Cmd.CommandText = " select * from elem_reservation_client_labo  where erc_res=@res_id";
                DataTable dt_elemResa = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_elemResa);

                // With no matching header the user only gets a message; lines read for that id are
                // not shown and the form keeps its reset values.
                if (dt_resa.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de réservation trouvée avec le n° " + _res_id.ToString());
                }
                else
                {
                    DataRow row_resa = dt_resa.Rows[0];
                    // A blank invoice number, which includes a database null since its ToString is
                    // empty, means not yet invoiced; otherwise saving and validating are hidden,
                    // but loading goes on so the reservation can still be viewed.
                    if (row_resa["res_facture"].ToString().Trim() != "")
                    {
                        enr_toolStripButton1.Visible = false;
                        valid_toolStripButton1.Visible = false;
                        MessageBox.Show("Reservation déjà facturée !");
                    }
                    // Takes the client column of the first client_fidele row whose pers_id
                    // matches; with no match the index throws, the catch below reports it and the
                    // remaining fields stay unloaded.
                    cli_ultraTextEditor1.Text = DataSet_clients.client_fidele.Select("pers_id=" + row_resa["res_personne"].ToString())[0]["client"].ToString();
                    _pers_id = Convert.ToInt32(row_resa["res_personne"]);
                    date_demande_ultraDateTimeEditor2.DateTime = Convert.ToDateTime(row_resa["res_date_demande"]);
                    date_prevue_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(row_resa["res_date_prevue"]);
                    ttc_ultraMaskedEdit1.Value = Convert.ToDecimal(row_resa["res_ttc"]);
                    remarque_ultraTextEditor1.Text = row_resa["res_remarque"].ToString();
                    accompte_ultraMaskedEdit1.Value = Convert.ToDecimal(row_resa["res_accompte"]);
                    // The deposit mode and deposit date are optional: a null column gives an empty
                    // string, so the conversion is skipped and the editor keeps its current value.
                    if (row_resa["res_acc_mode"].ToString().Trim() != "")
                    {
                        mr_comboBox1.SelectedValue = Convert.ToInt32(row_resa["res_acc_mode"]);
                    }
                    if (row_resa["res_date_accompte"].ToString().Trim() != "")
                    {
                        date_accompte_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(row_resa["res_date_accompte"]);
                    }
                    livr_ultraTextEditor1.Text = row_resa["res_lieu_livraison"].ToString();
                    // Each stored line becomes a new grid row with article id, label, unit price
                    // and quantity.
                    foreach (DataRow row in dt_elemResa.Rows)
                    {
                        UltraGridRow ligne = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ligne.Cells["art_id"].Value = row["erc_art"];
                        String libelle = row["erc_libelle"].ToString();
                        ligne.Cells["Libelle"].Value = libelle;

                        ligne.Cells["PU"].Value = row["erc_prix_ttc"];
                        ligne.Cells["Qté"].Value = row["erc_qte"];
                        // The amount is recomputed rather than read: a unit price of 12.50 and a
                        // quantity of 3 give 37.50.
                        ligne.Cells["Montant"].Value = Convert.ToDecimal(row["erc_prix_ttc"]) * Convert.ToDecimal(row["erc_qte"]);
                    }
                    
                }              
            }

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens the reservation print form modally for the current id; errors are reported like
        /// the other methods.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                Form_edit_reservation_labo frm = new Form_edit_reservation_labo(_res_id);
                frm.ShowDialog();
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Builds a text receipt for the reservation in _res_id from fresh database reads and sends
        /// it raw to the ticket printer, then to a second one when configured.
        /// </summary>
        private void Ticket()
        {
            String msg = "";
            try
            {
                // Nothing is printed unless this station has either a ticket port or a USB ticket
                // printer name; the finally block still runs after this return.
                if (Class_params.port_tik == null && Class_params._usb_tik.Trim() == "")
                {
                    MessageBox.Show("Pas d'imprimante ticket définie sur ce poste !");
                    return;
                }

                BraleZo.BD.ClassBD Bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // The parameter is added once and reused by every query below; the first query, on
                // payment modes, does not reference it.
                Bd.AjouterParam("@res_id", _res_id);
                Bd.Cmd.CommandText = "select * from mode_reglement_labo";
                DataTable dt_mode = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_mode);
                // The inner join on personne needs the customer row to exist, while the left join
                // on utilisateur still returns the reservation when no agent is set, with an empty
                // util_login.
                Bd.Cmd.CommandText = "select * from reservation_client_labo join personne on pers_id=res_personne  left join utilisateur on res_agent=util_id where res_id=@res_id";
                DataTable dt_resa = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_resa);
                Bd.Cmd.CommandText = " select * from elem_reservation_client_labo   where erc_res=@res_id";
                DataTable dt_elemResa = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_elemResa);

                Bd.Cmd.CommandText = " select * from reglement_reservation_client_labo  where rrc_res=@res_id";
                DataTable dt_regl = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_regl);
                Bd.Cmd.CommandText = " select * from descriptif_reservation_client_labo  where drc_res=@res_id";
                DataTable dt_descr = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_descr);
                Bd.Cmd.CommandText = " select * from remarque_reservation_client_labo  where rrc_res=@res_id";
                DataTable dt_remq = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_remq);
                // With no reservation row this index throws and the catch reports the error, so
                // nothing is printed.
                DataRow row_resa = dt_resa.Rows[0];
                Personne pers = new Personne
                {
                    Pers_id = Convert.ToInt32(row_resa["pers_id"]),
                    Pers_adr1 =  row_resa["pers_adr1"].ToString(),
                    Pers_adr2 = row_resa["pers_adr2"].ToString(),
                    Pers_BDIS = row_resa["pers_bdis"].ToString(),
                    Pers_civ = row_resa["pers_civ"].ToString(),
                    Pers_cpost = Convert.ToInt32(row_resa["pers_cpost"]),
                    Pers_nom = row_resa["pers_nom"].ToString(),
                    Pers_prenom = row_resa["pers_prenom"].ToString(),
                    Pers_tel = row_resa["pers_tel"].ToString(),
                    Pers_gsm = row_resa["pers_gsm"].ToString(),
                    Pers_email = row_resa["pers_email"].ToString()
                };
                List<Elem_reservation_client_labo> erc = new List<Elem_reservation_client_labo>();
                foreach (DataRow row in dt_elemResa.Rows)
                {

                    Elem_reservation_client_labo er = new Elem_reservation_client_labo
                    {
                        Erc_res = Convert.ToInt32(row["erc_res"]),
                        Erc_art = Convert.ToInt32(row["erc_art"]),
                        Erc_libelle = row["erc_libelle"].ToString(),
                        Erc_prix_ttc = Convert.ToDecimal(row["erc_prix_ttc"]),
                        Erc_qte = Convert.ToDecimal(row["erc_qte"]),
                    };
                    erc.Add(er);
                }
                List<Reglement_reservation_client_labo> rrc = new List<Reglement_reservation_client_labo>();

                // The "1=1" filter keeps every row; the sort argument orders payments by date
                // before they are printed.
                foreach (DataRow row2 in dt_regl.Select("1=1", "rrc_date asc"))
                {

                    Reglement_reservation_client_labo rre = new Reglement_reservation_client_labo
                    {
                        Rrc_date = Convert.ToDateTime(row2["rrc_date"]),
                        Rrc_mode = Convert.ToInt16(row2["rrc_mode"]),
                        Rrc_Mode_libelle = dt_mode.Select("mr_id=" + row2["rrc_mode"].ToString())[0]["mr_libelle"].ToString(),
                        Rrc_montant = Convert.ToDecimal(row2["rrc_montant"]),
                        Rrc_res = Convert.ToInt32(row2["rrc_res"])
                    };
                    rrc.Add(rre);
                }

                List<Descriptif_reservation_client_labo> drc = new List<Descriptif_reservation_client_labo>();
                // Description rows are sorted by code then line, so within each section below they
                // come out in line order.
                foreach (DataRow row3 in dt_descr.Select("1=1", "drc_code,drc_ligne asc"))
                {

                    Descriptif_reservation_client_labo de = new Descriptif_reservation_client_labo
                    {
                        Drc_code = row3["drc_code"].ToString(),
                        Drc_libelle = row3["drc_libelle"].ToString(),
                        Drc_ligne = Convert.ToInt16(row3["drc_ligne"]),
                        Drc_res = Convert.ToInt32(row3["drc_res"])
                    };
                    drc.Add(de);
                }
                List<Remarque_reservation_client_labo> rrcl = new List<Remarque_reservation_client_labo>();
                // Remarks print in their stored line order.
                foreach (DataRow row4 in dt_remq.Select("1=1", "rrc_ligne asc"))
                {

                    Remarque_reservation_client_labo rr = new Remarque_reservation_client_labo
                    {
                        Rrc_res = Convert.ToInt32(row4["rrc_res"]),
                        Rrc_libelle = row4["rrc_libelle"].ToString(),
                        Rrc_ligne = Convert.ToInt16(row4["rrc_ligne"]),
                    };
                    rrcl.Add(rr);
                }

                Reservation_client_labo rc = new Reservation_client_labo
                {
                    Res_id = Convert.ToInt32(row_resa["res_id"]),
                    Res_accompte = Convert.ToDecimal(row_resa["res_accompte"]),
                    Res_acc_mode = Convert.ToInt16(row_resa["res_acc_mode"]),
                    Res_acc_mode_libelle = dt_mode.Select("mr_id=" + row_resa["res_acc_mode"].ToString())[0]["mr_libelle"].ToString(),
                    Res_agent = row_resa["res_agent"].ToString().Trim().Length > 0 ? Convert.ToInt16(row_resa["res_agent"]) : (Int16)0,
                    Agent_nom = row_resa["util_login"].ToString(),
                    Res_date_demande = Convert.ToDateTime(row_resa["res_date_demande"]),
                    Res_date_prevue = Convert.ToDateTime(row_resa["res_date_prevue"]),
                    Res_date_accompte = Convert.ToDateTime(row_resa["res_date_accompte"]),
                    Res_fini = row_resa["res_fini"].ToString(),
                    Res_personne = Convert.ToInt32(row_resa["res_personne"]),
                    Res_ttc = Convert.ToDecimal(row_resa["res_ttc"]),
                    Res_lieu_livraison =  row_resa["res_lieu_livraison"].ToString(),
                    Res_remarque =  row_resa["res_remarque"].ToString(),

                    Client = pers,
                    Liste_Elems = erc,
                    Liste_Reglements = rrc,
                    Liste_Descr = drc,
                    Liste_Remarques = rrcl
                };

                // The receipt starts with the company header from Class_params, then the customer
                // block.
                String chain = Class_params.Entete_soc_usb();
                chain += "\n";
                chain += rc.Client.Pers_nom + " " + rc.Client.Pers_prenom + "\n";
                // Address, postal code line, phone, mobile and email lines appear only when the
                // value is present, so the customer block shrinks to the name when all are blank.
                if (rc.Client.Pers_adr1.ToString().Trim().Length > 0)
                {
                    chain += rc.Client.Pers_adr1 + "\n";
                }
                if (rc.Client.Pers_adr2.ToString().Trim().Length > 0)
                {
                    chain += rc.Client.Pers_adr2 + "\n";
                }
                // Postal code and town print together, and only when the postal code is positive.
                if (rc.Client.Pers_cpost > 0)
                {
                    chain += rc.Client.Pers_cpost + " " + rc.Client.Pers_BDIS + "\n";
                }
                if (rc.Client.Pers_tel.Trim().Length > 0)
                {
                    chain += "TEL : " + rc.Client.Pers_tel + "\n";
                }
                if (rc.Client.Pers_gsm.Trim().Length > 0)
                {
                    chain += "GSM : " + rc.Client.Pers_gsm + "\n";
                }
                if (rc.Client.Pers_email.Trim().Length > 0)
                {
                    chain += "Email: " + rc.Client.Pers_email + "\n";
                }
                decimal ttc = rc.Res_ttc;

                chain += "\n";
                chain += "\nCommande du " + rc.Res_date_demande.ToShortDateString();
                chain += "\nprise par " + rc.Agent_nom;
                // dbhl, mode_simple and dbl are appended as they are around the due-date line.
                chain += dbhl;
                // Res_date_prevue is read through Value, so it must hold a date here.
                chain += "\nPOUR LE  " + rc.Res_date_prevue.Value.ToShortDateString();
                chain += mode_simple;
                chain += dbl;
                chain += "\n";

                // One line per ordered item, showing label, quantity and the stored erc_prix_ttc
                // value.
                foreach (Elem_reservation_client_labo er in rc.Liste_Elems)
                {
                    chain += "\n-" + er.Erc_libelle + " - Qte : " + er.Erc_qte + " - Mt ttc : " + er.Erc_prix_ttc;
                }
                chain += "\n-TOTAL TTC : " + rc.Res_ttc.ToString();
                chain += "\n";
                // The paid total starts from the deposit and adds every payment: with 100.00 due,
                // a 30.00 deposit and payments of 20.00 and 25.00, it reaches 75.00 and 25.00 is
                // printed as left to pay.
                decimal tot_regl = rc.Res_accompte;
                if (rc.Res_accompte > 0)
                {
                    chain += "\n-Accompte : " + rc.Res_accompte.ToString();
                }
                foreach (Reglement_reservation_client_labo rr in rc.Liste_Reglements)
                {
                    chain += "\n-Règlement : " + rr.Rrc_montant;
                    tot_regl += rr.Rrc_montant;
                }
                decimal reste_a_payer = ttc - tot_regl;
                // When payments reach or exceed the total, no remaining-amount line is printed.
                if (reste_a_payer > 0)
                {
                    chain += "\n RESTE A PAYER : " + reste_a_payer;
                }

                // Description entries print grouped by their code in the fixed order E, R, T, C,
                // P, D, A, each with its own heading; rows with any other code are not printed.
                if (rc.Liste_Descr != null && rc.Liste_Descr.Count > 0)
                {
                    chain += "\n\nDESCRIPTION GATEAU :";
                    foreach (Descriptif_reservation_client_labo des in rc.Liste_Descr.Where(w=>w.Drc_code=="E"))
                    {
                        chain += "\n-NB PERSONNES : " + des.Drc_libelle; 
                    }
                    foreach (Descriptif_reservation_client_labo des in rc.Liste_Descr.Where(w => w.Drc_code == "R"))
                    {
                        chain += "\n-NB PARTS : " + des.Drc_libelle ;
                    }
                    foreach (Descriptif_reservation_client_labo des in rc.Liste_Descr.Where(w => w.Drc_code == "T"))
                    {
                        chain += "\n-THEME : " + des.Drc_libelle ;
                    }
                    foreach (Descriptif_reservation_client_labo des in rc.Liste_Descr.Where(w => w.Drc_code == "C"))
                    {
                        chain += "\n-COULEURS : " + des.Drc_libelle;
                    }
                    foreach (Descriptif_reservation_client_labo des in rc.Liste_Descr.Where(w => w.Drc_code == "P"))
                    {
                        chain += "\n-PARFUMS : " + des.Drc_libelle;
                    }
                    foreach (Descriptif_reservation_client_labo des in rc.Liste_Descr.Where(w => w.Drc_code == "D"))
                    {
                        chain += "\n-DECO : " + des.Drc_libelle;
                    }
                    foreach (Descriptif_reservation_client_labo des in rc.Liste_Descr.Where(w => w.Drc_code == "A"))
                    {
                        chain += "\n-AUTRES : " + des.Drc_libelle;
                    }

                }

                // The remarks section and its heading appear only when at least one remark exists.
                if (rc.Liste_Remarques != null && rc.Liste_Remarques.Count > 0)
                {
                    chain += "\n\nREMARQUES :";
                    foreach (Remarque_reservation_client_labo des in rc.Liste_Remarques)
                    {
                        chain += "\n-" + des.Rrc_libelle;
                    }
                }

                // The ticket ends with blank lines, then mode_simple and cut.
                chain += "\n\n";
                chain += mode_simple;
                chain += cut;
            // The whole text goes to the USB ticket printer named in _usb_tik.
            ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, chain);
                // The identical ticket is sent again to a second printer only when _usb_tik2 is
                // not blank.
                if (Class_params._usb_tik2.Trim().Length > 0)
                {                
                    ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik2, chain);
                }
                return;
            }
            catch (Exception err)
            {
                // The printer-unavailable handler runs only when msg holds text; the general error
                // report below runs in every case.
                if (msg.Trim().Length > 0)
                {
                    ClassFonctions.ImprimanteNonDisponible(msg, err);
                }
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // The ticket port, when one exists, is closed after every run, including the early
                // return when no printer is defined and any failure.
                if (Class_params.port_tik != null)
                {
                    Class_params.port_tik.Close();
                }
            }
        }


    }
}
