/*
 * Creates gift cheques for a till. On load, Raz checks that a ticket printer is configured, loads
 * the payment modes and adapts the form to pre-printed cheque mode. Enregistrer validates the
 * input, then inside one transaction inserts one cheque_cadeau row per cheque plus one mvt_caisse
 * row. After the commit it prints a customer receipt and, outside pre-printed mode, one ticket per
 * cheque through Imprimer_ticket, which reads each cheque back by its id. Reimprimercheque reuses
 * Imprimer_ticket for any existing cheque, and CalculerTotal checks count × unit amount against
 * the total as the user types.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;


namespace BraleZo.GestionCommerciale.cheques_cadeau
{
    public partial class Form_creation_cheque_cadeau : Form
    {
        #region CREATION FORMULAIRE
        /// <summary>
        /// Till number stored with each cheque and with its cash movement; stays 0 when the
        /// parameterless constructor is used.
        /// </summary>
        private int _caisse;
        /// <summary>
        /// Sub-till number. It is written as it is into cheque_cadeau, but a value of 0 or less
        /// becomes NULL in mvt_caisse (see Enregistrer).
        /// </summary>
        private int _sous_caisse;
        public Form_creation_cheque_cadeau()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Constructor that ties the created cheques and the cash movement to a given till and
        /// sub-till.
        /// </summary>
        public Form_creation_cheque_cadeau(int caisse,int sous_caisse)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _caisse = caisse;
            _sous_caisse = sous_caisse;
        }
        #endregion

        #region METHODES

        /// <summary>
        /// Fait les mises en place nécessaire avant l'utilisation de la fenêtre
        /// </summary>
        private void Raz()
        {
            try
            {
                //vérifier qu'il y a une imprimante pour l'impression des tickets
                if (Class_params.port_tik == null && Class_params._usb_tik.Trim() == "")
                {
                    // With neither a serial port nor a USB printer name, the form disposes itself
                    // during Load and returns, so nothing below is prepared.
                    MessageBox.Show("Pas d'imprimante ticket définie sur ce poste, vous ne pouvez imprimer les cheques cadeaux ");
                    Dispose();
                    return;
                }
                // In pre-printed mode ("O") the batch and reprint panel is hidden and the form
                // narrowed. In that mode the cheque id is the typed number and Enregistrer prints
                // no tickets.
                if (Class_params._cheque_kdo_preimp == "O")
                {
                    this.panel1.Visible = false;
                    this.Width = 600;
                }

                this.dataSet_clients.EnforceConstraints = false;

                // Fills the payment modes bound to mr_comboBox1, which shows mr_libelle and
                // returns mr_id. Without this the combo is empty and Enregistrer refuses to save.
                this.mode_reglementTableAdapter.Fill(this.gestion_comm.mode_reglement);
                
                // The emission date is today. The editor is disabled in the designer, so the user
                // cannot change it, and only its date part is stored.
                date_ultraDateTimeEditor1.DateTime = DateTime.Now;

                if (Class_params._cheque_kdo_preimp == "O")
                {
                    // In pre-printed mode the free number field holds the cheque number itself,
                    // which Enregistrer converts into kdo_id.
                    num_libre_ultraLabel3.Text = "Numéro :";
                }

                cli_ultraTextEditor1.Focus();

            }
            catch (Exception ex)
            {
                // Errors are logged with the current company name and Program.maj and are not
                // rethrown, so the form stays open.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally { }
        }
        /// <summary>
        /// Enregistre le chèque cadeau dans la base de données
        /// </summary>
        private void Enregistrer()
        {
            // The checks below run in order and stop at the first failure, giving focus to the
            // faulty field; nothing touches the database until all of them pass.
            try
            {
                // A name with fewer than two non-blank characters is refused, e.g. "A  " trims to
                // length 1.
                if (cli_ultraTextEditor1.Text.Trim().Length < 2)
                {
                    MessageBox.Show("Vous devez absolument entrer un nom de client supérieure à 2 caractères !!");
                    cli_ultraTextEditor1.Focus();
                    return;
                }

                if (mr_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un mode de règlement \nEnregistrement annulé!");
                    mr_comboBox1.Focus();
                    return;
                }

                // A null value or an amount of 0 or less blocks saving; a value that cannot
                // convert to decimal throws and is logged by the outer catch.
                if (montant_ultraMaskedEdit1.Value == null || Convert.ToDecimal(montant_ultraMaskedEdit1.Value) <= 0)
                {
                    MessageBox.Show("Vous devez saisir un montant supérieur à 0 \nEnregistrement annulé!");
                    montant_ultraMaskedEdit1.Focus();
                    return;
                }
                // Pre-printed mode requires the number, because it becomes the cheque id.
                if (num_libre_ultraTextEditor1.Text.Trim() == "" && Class_params._cheque_kdo_preimp == "O")
                {
                    MessageBox.Show("Vous devez absolument entrer le numéro de chèque cadeau !");
                    num_libre_ultraTextEditor1.Focus();
                    return;
                }
                // Outside pre-printed mode the free number is optional and stored only as a
                // reference, so the user just confirms it matches the cheque handed over.
                if (num_libre_ultraTextEditor1.Text.Trim() != "" && Class_params._cheque_kdo_preimp != "O")
                {
                    if (MessageBox.Show("Êtes vous sur(e) que le numéro que vous avez entré correspond au numéro du chèque donné ?", "CONFIRMATION NUMERO", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        num_libre_ultraTextEditor1.Focus();
                        return;
                    }
                }

                // For a batch, unit amount times count must equal the total exactly, e.g. 4 × 25 =
                // 100 against a total of 100. Since the total is already above 0, this also rules
                // out a count or unit amount of 0. Empty batch fields make the conversion throw,
                // which the outer catch logs.
                if (imprim_checkBox1.Checked)
                {
                    if (Convert.ToDecimal(mt_maskedTextBox1.Text) * (Convert.ToDecimal(nb_maskedTextBox1.Text)) != Convert.ToDecimal(montant_ultraMaskedEdit1.Value))
                    {
                        MessageBox.Show("Les montants sont différents ! Vous ne pouvez pas valider !");
                        return;
                    }
                }

                // One connection and one transaction cover the id lookup, every cheque insert and
                // the cash movement, so they are committed together.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    int kdo_id = 0;
                    // Each agency owns a block of ten million ids, e.g. ag_id 3 gives [30000000,
                    // 40000000). With int arithmetic, num_max stays in range only for ag_id up to
                    // 213.
                    int num_min = Class_agence.ag_id * 10000000;
                    int num_max = (Class_agence.ag_id + 1) * 10000000;
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    ClassBD.ChargerUtilCour(bd, Class_user._id);

                    // By default one cheque carries the whole amount. A batch switches to nb
                    // cheques at the unit amount, so each cheque row holds the unit amount while
                    // the cash movement below holds the total.
                    int nb_imp = 1;
                    decimal mt = Convert.ToDecimal(montant_ultraMaskedEdit1.Value);

                    if (imprim_checkBox1.Checked)
                    {
                        nb_imp = Convert.ToInt32(nb_maskedTextBox1.Text);
                        mt = Convert.ToDecimal(mt_maskedTextBox1.Text);
                    }

                    if (Class_params._cheque_kdo_preimp == "O")
                    {
                        // The typed number becomes the id as it is; non-numeric text throws here
                        // and the inner catch rolls the transaction back.
                        kdo_id = Convert.ToInt32(num_libre_ultraTextEditor1.Text.Trim());
                    }
                    else
                    {
                        // The next id is the highest existing id in [min, max) plus one, or min
                        // plus one when the block is empty. For ag_id 3, a highest id of 30000004
                        // gives 30000005, and an empty block gives 30000001.
                        bd.Cmd.CommandText = "select case when max(kdo_id) is null then 0 else max(kdo_id) end from cheque_cadeau  where kdo_id>=@min and kdo_id<@max ";
                        bd.AjouterParam("@min", num_min);
                        bd.AjouterParam("@max", num_max);

                        kdo_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());

                        if (kdo_id == 0)
                        {
                            kdo_id = num_min;
                        }

                        kdo_id = kdo_id + 1;    //numéro du prochain chèque qui sera généré 
                    }
                    if (imprim_checkBox1.Checked)
                    {
                        // Example: 4 cheques starting at 30000005 announce the numbers 30000005 to
                        // 30000008.
                        MessageBox.Show(nb_imp.ToString() + " chèques de " + mt + "€ vont être imprimés \ndu numéro " + kdo_id + " à " + (kdo_id + nb_imp - 1));
                    }


                    // This command text runs once per cheque in the loop below; only the @kdo_id
                    // value changes between runs.
                    bd.Cmd.CommandText = " insert into cheque_cadeau (kdo_id,kdo_soc,kdo_util,kdo_nom,kdo_date_emission,kdo_caisse_emission, kdo_sous_caisse_emission,kdo_montant,kdo_num_libre,kdo_mode_reglement,kdo_validite) " +
                                        " values (@kdo_id,@kdo_soc,@kdo_util,@kdo_nom,@kdo_date_emission,@kdo_caisse_emission, @kdo_sous_caisse_emission,@kdo_montant,@kdo_num_libre,@kdo_mode_reglement,@kdo_validite) ";

                    bd.AjouterParam("@kdo_soc", Class_societe._id);
                    bd.AjouterParam("@kdo_util", Class_user._id);
                    bd.AjouterParam("@kdo_nom", cli_ultraTextEditor1.Text.Trim());
                    bd.AjouterParam("@kdo_date_emission", date_ultraDateTimeEditor1.DateTime.Date);
                    bd.AjouterParam("@kdo_caisse_emission", _caisse);
                    bd.AjouterParam("@kdo_sous_caisse_emission", _sous_caisse);
                    // @sous_caisse is not used by this insert but by the cash movement insert
                    // further down, where it turns a sub-till of 0 or less into NULL.
                    if (_sous_caisse > 0)
                    {
                        bd.AjouterParam("@sous_caisse", _sous_caisse);
                    }
                    else
                    {
                        bd.AjouterParam("@sous_caisse", DBNull.Value);
                    }
                    bd.AjouterParam("@kdo_montant", mt);
                    bd.AjouterParam("@kdo_validite", valid_ultraTextEditor1.Text.Trim());
                    // An empty free number is stored as NULL, not as an empty string;
                    // Imprimer_ticket reads it back as empty and prints no REF line.
                    if (num_libre_ultraTextEditor1.Text.Trim() != "")
                    {
                        bd.AjouterParam("@kdo_num_libre", num_libre_ultraTextEditor1.Text.Trim());
                    }
                    else
                    {
                        bd.AjouterParam("@kdo_num_libre", DBNull.Value);
                    }
                    // SelectedValue is the mr_id of the chosen payment mode, narrowed to Int16.
                    bd.AjouterParam("@kdo_mode_reglement", Convert.ToInt16(mr_comboBox1.SelectedValue));

                    // Inserts nb_imp rows with consecutive ids from kdo_id to kdo_id + nb_imp − 1.
                    // The loop counter only counts down; the id counts up.
                    int num_cheque = kdo_id;
                    for (int i = nb_imp; i > 0; i--)
                    {
                        bd.AjouterParam("@kdo_id", num_cheque);
                        bd.Cmd.ExecuteNonQuery();
                        num_cheque++;
                    }

                    //écritures comptables et mouvement de caisse
                    bd.AjouterParam("@montant", Convert.ToDecimal(montant_ultraMaskedEdit1.Value));   //montant total des emissions des cheques cadeaux

                    //pour écrire un mvt de caisse : vente en recu émis
                    bd.Cmd.CommandText = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client, " +
                                         " mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste)" +
                                         " values (@kdo_caisse_emission,@sous_caisse,@mc_date_mvt,@kdo_util,@nom,null, " +
                                         " @montant,@kdo_mode_reglement,@kdo_id,'K',@mc_imput_cpt,null,@mc_poste)";
                    // Example: a 30-character client name keeps only its first 25 characters in
                    // the movement label.
                    string nom_clt = cli_ultraTextEditor1.Text.Trim();

                    if (nom_clt.Length > 25)
                    {
                        nom_clt = nom_clt.Substring(0, 25); //on limite le nom du client pour pouvoir entrer dans la table 
                    }

                    bd.AjouterParam("@nom", nom_clt);
                    // The movement is stamped with the current time, while the cheque rows get
                    // only the date part of the emission editor.
                    bd.AjouterParam("@mc_date_mvt", DateTime.Now);
                    bd.AjouterParam("@mc_imput_cpt", Class_params._cheq_kdo_cpt);
                    bd.AjouterParam("@mc_poste", Class_params.num_poste);
                    // Writes one cash movement with code 'K' for the total amount, using the
                    // chosen payment mode and the account held in Class_params._cheq_kdo_cpt.
                    bd.Cmd.ExecuteNonQuery();

                    // Commit happens before any printing, so the rows exist when Imprimer_ticket
                    // reads them back by id.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();

                    //le ticket client peut être imprimé sur l'imprimante ticket avec le montant de l'avoir 

                    if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                    {
                        //si on passe par les imprimantes généralistes
                        Class_params.Imprim_recu_client(0,
                                                        cli_ultraTextEditor1.Text,
                                                        Convert.ToDecimal(montant_ultraMaskedEdit1.Text),
                                                        mr_comboBox1.Text.Trim(),
                                                        DateTime.Now,true);
                    }
                    else
                    {
                        //si on passe par le form_edit_recu
                        BraleZo.GestionCommerciale.caisse.mvts.Form_edit_recu_client form = new BraleZo.GestionCommerciale.caisse.mvts.Form_edit_recu_client(0,
                                                                                                                                                        cli_ultraTextEditor1.Text.Trim(),
                                                                                                                                                        Convert.ToDecimal(montant_ultraMaskedEdit1.Text),
                                                                                                                                                        DateTime.Now,
                                                                                                                                                        mr_comboBox1.Text.Trim());
                        // The receipt form is modal, so ticket printing below waits until the user
                        // closes it.
                        form.ShowDialog();

                    }

                    //impression du ticket pour le client

                    if (Class_params._cheque_kdo_preimp != "O")
                    {
                        //si les chèques ne sont pas pré-imprimés
                        num_cheque = kdo_id;
                        for (int i = nb_imp; i > 0; i--)
                        {
                            // Each ticket rereads its row by id, so the printed data is exactly
                            // what was just inserted.
                            Imprimer_ticket(num_cheque);
                            num_cheque++;
                        }
                    }


                    // A batch closes the form after one message. A single cheque offers to record
                    // another one: the fields are kept and focus goes to the amount, so only the
                    // amount needs changing for the same person.
                    if (nb_imp > 1)
                    {
                        MessageBox.Show("Enregistrement des chèques effectué avec succès!");
                        Close();
                        return;
                    }
                    else
                    {
                        // The message shows the id of the single cheque just inserted.
                        if (MessageBox.Show("Enregistrement du chèque n°" + kdo_id.ToString() + " effectué avec succès !\nVoulez vous enregistrer un autre chèque pour la même personne ?",
                                            "AUTRE CHEQUE", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            Close();
                        }
                        else
                        {
                            montant_ultraMaskedEdit1.Focus();
                        }
                    }

                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    if (bd.Trans != null)
                        bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                }
                finally { bd.Cmd.Connection.Close(); }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally { }
        }

        /// <summary>
        /// Imprime le ticket du chèque
        /// </summary>
        /// <param name="num">numéro du chèque cadeau</param>
        private void Imprimer_ticket(int num)
        {
            // Prints one cheque from its cheque_cadeau row. The serial port is used when one is
            // configured; otherwise the output goes to the USB printer named in
            // Class_params._usb_tik. Both layouts carry the emission date, amount, giver name, id,
            // optional reference and validity text.
            try
            {

                if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                {
                    //imprimer sur le port COM ou sur l'USB
                    if (Class_params.port_tik != null)
                    {
                        //imprimer sur le port COM
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        bd.Cmd.CommandText = " select * from cheque_cadeau where kdo_id=@num"; ;
                        System.Data.DataTable dt1 = new System.Data.DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.AjouterParam("@num", num);
                        bd.DataAdapter.Fill(dt1);
                        // An unknown id shows a message and prints nothing; this is also what a
                        // reprint of a number that does not exist ends in.
                        if (dt1.Rows.Count == 0)
                        {
                            MessageBox.Show("Probleme : cheque cadeau n°" + num + " non trouvé !");
                            return;
                        }
                        System.Data.DataRow dr = dt1.Rows[0];
                        try
                        {
                            //write Enter    
                            string txt = "";
                            string enteteSpace = "";

                            // The port is opened here only when needed and is closed in the
                            // finally below, whether or not writing succeeds.
                            if (!Class_params.port_tik.IsOpen)
                            {
                                Class_params.port_tik.Open();
                            }
                            // The whole ticket is built in memory and sent in one write. The
                            // iso-8859-1 encoding turns each Latin-1 character, accented ones
                            // included, into a single byte.
                            MemoryStream memorystream = new MemoryStream();
                            BinaryWriter bw = new BinaryWriter(memorystream, System.Text.Encoding.GetEncoding("iso-8859-1"));

                            char[] LF = { (char)13, (char)10 };//line feed
                            //avance papier
                            char[] fontex_gras = { (char)27, (char)74, ((char)250) };
                            char[] fontex_normale = { (char)27, (char)114, (char)0 };
                            bw.Write(fontex_normale, 0, 3);
                            //double large
                            char[] agrandissement_gras = { (char)27, (char)33, (char)49 };
                            char[] agrandissement_petite = { (char)27, (char)33, (char)16 };
                            // The company name is centred with leading spaces. Names up to 20
                            // characters use the first header size over a width of 20, longer
                            // names the second size over 30. Example: an 8-character name gets
                            // floor((20 − 8) / 2) = 6 spaces, and a 25-character name gets
                            // floor((30 − 25) / 2) = 2.
                            txt = Class_societe._nom_courant;
                            if (txt.Length <= 20)
                            {
                                bw.Write(agrandissement_gras, 0, 3);
                                int blanc = (int)Math.Floor(((decimal)(20) - (decimal)txt.Length) / 2);
                                enteteSpace = "";
                                while (enteteSpace.Length < blanc)
                                {
                                    enteteSpace = enteteSpace + " ";
                                }
                                txt = enteteSpace + txt;
                            }
                            else
                            {
                                bw.Write(agrandissement_petite, 0, 3);
                                int blanc = (int)Math.Floor(((decimal)(30) - (decimal)txt.Length) / 2);
                                enteteSpace = "";
                                while (enteteSpace.Length < blanc)
                                {
                                    enteteSpace = enteteSpace + " ";
                                }
                                txt = enteteSpace + txt;
                            }

                            bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);

                            //normal font
                            char[] fontex_normale1 = { (char)27, (char)33, (char)1 };
                            bw.Write(fontex_normale1, 0, 3);
                            bw.Write(LF, 0, 2);
                            txt = Class_societe._raison_sociale + " " + Class_societe._forme_juridique;
                            bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                            bw.Write(LF, 0, 2);
                            // The capital line is printed only when the capital is positive, and
                            // the second address line only when it is non-blank.
                            if (Class_societe._capital > 0)
                            {
                                txt = "Capital : " + Class_societe._capital;
                                bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                                bw.Write(LF, 0, 2);
                            }
                            txt = Class_societe._adresse1;
                            bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                            bw.Write(LF, 0, 2);
                            if (Class_societe._adresse2.Trim() != "")
                            {
                                txt = Class_societe._adresse2;
                                bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                                bw.Write(LF, 0, 2);
                            }
                            bw.Write(LF, 0, LF.Length);
                            bw.Write(agrandissement_gras, 0, 3);
                            txt = "   CHEQUE CADEAU";
                            bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                            bw.Write(LF, 0, LF.Length);
                            bw.Write(agrandissement_petite, 0, 3);
                            txt = "       DU " + Convert.ToDateTime(dr["kdo_date_emission"]).ToShortDateString() + "\n";
                            bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                            bw.Write(LF, 0, LF.Length);
                            bw.Write(agrandissement_gras, 0, 3);
                            txt = "MONTANT : " + dr["kdo_montant"].ToString() + " Eur\n";
                            bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                            bw.Write(agrandissement_petite, 0, 3);
                            bw.Write(LF, 0, LF.Length);
                            txt = "OFFERT PAR : \n";
                            bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                            txt = dr["kdo_nom"] + "\n";
                            bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                            bw.Write(LF, 0, LF.Length);
                            txt = "CHEQUE N " + dr["kdo_id"].ToString().Trim() + "\n";
                            bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);

                            // The REF line appears only when a free number was stored.
                            if (dr["kdo_num_libre"].ToString().Trim() != "")
                            {
                                bw.Write(LF, 0, LF.Length);
                                txt = "REF " + dr["kdo_num_libre"].ToString().Trim() + "\n";
                                bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                            }
                            bw.Write(LF, 0, LF.Length);
                            txt = "VALABLE :\n";
                            bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);

                            // A validity text shorter than 30 characters prints on one line; a
                            // longer one is split on spaces and wrapped.
                            const int nbcarlig = 30;

                            string valid = dr["kdo_validite"].ToString().Trim();
                            if (valid.Trim().Length < nbcarlig)
                            {
                                txt = valid + "\n";
                                bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                            }
                            else
                            {
                                // A word is appended with a leading space while the line plus the
                                // word stays under 30 characters; otherwise a line break is
                                // written and the word starts the next line. Example: "Valable six
                                // mois a partir de la date d emission" prints " Valable six mois a
                                // partir de" (29 characters), then "la date d emission".
                                string[] mots = valid.Trim().Split(' ');
                               string ligne = "";
                               foreach (string m in mots)
                               {
                                   if ((ligne + " " + m).Length < nbcarlig)
                                   {
                                       ligne = ligne + " " + m;
                                       txt = " " + m; ;
                                       bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                                   }
                                   else
                                   {
                                       txt = "\n";
                                       bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                                       ligne = m;
                                       txt = m; ;
                                       bw.Write(txt.ToCharArray(), 0, txt.ToCharArray().Length);
                                   }
                               }
                            }
                            bw.Write(fontex_normale1, 0, 3);

                            bw.Write(fontex_gras, 0, 3);
                            // The foot of the ticket carries the login of the current user.
                            bw.Write(("Edite par : " + Class_user._login).ToCharArray());
                            //lignes vides supplémentaires pour sortir le ticket de la fente de l'imprimante
                            bw.Write(fontex_gras, 0, 3);
                            bw.Write(fontex_gras, 0, 3);
                            bw.Write(fontex_gras, 0, 3);
                            bw.Write(fontex_gras, 0, 3);
                            bw.Write(fontex_gras, 0, 3);
                            //cut paper
                            char[] CP = { (char)27, (char)105 };
                            bw.Write(CP, 0, 2);

                            // The buffer reaches the printer only here, so an exception while
                            // building it means nothing is sent.
                            Class_params.port_tik.Write(memorystream.ToArray(), 0, (int)memorystream.Length);
                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            Class_params.port_tik.Close();
                        }
                    }
                    else
                    {
                        if (Class_params._usb_tik.Trim() != "")
                        {
                            //imprimer sur l'usb

                            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            // The USB path rereads the row the same way but builds one string. It
                            // uses the header from Class_params.Entete_soc_usb and the control
                            // strings exposed by Class_ticket.
                            bd.Cmd.CommandText = " select * from cheque_cadeau where kdo_id=@num"; 
                            System.Data.DataTable dt1 = new System.Data.DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.AjouterParam("@num", num);
                            bd.DataAdapter.Fill(dt1);
                            if (dt1.Rows.Count == 0)
                            {
                                MessageBox.Show("Probleme : cheque cadeau n°" + num + " non trouvé !");
                                return;
                            }
                            System.Data.DataRow dr = dt1.Rows[0];

                            string position = System.Convert.ToString((char)27);
                            string fontex_normale = position + "a" + ((char)1);//centré
                            string gras = position + "a" + (char)(0);//gauche

                            //write Enter    

                            try
                            {
                                string txt = "";
                                txt = Class_params.Entete_soc_usb();
                                txt = txt + BraleZo.GestionCommerciale.caisse.Class_ticket.dbhl + "\n";
                                //écriture du titre
                                txt += fontex_normale; //centré
                                txt += "CHEQUE CADEAU" + "\n";
                                txt = txt + BraleZo.GestionCommerciale.caisse.Class_ticket.dbl + "\n";
                                txt += "DU " + Convert.ToDateTime(dr["kdo_date_emission"]).ToShortDateString() + "\n";
                                txt += gras;
                                txt += "\n" + BraleZo.GestionCommerciale.caisse.Class_ticket.dbhl + "\n";
                                txt = txt + "MONTANT : " + dr["kdo_montant"].ToString() + " Eur\n";
                                txt = txt + BraleZo.GestionCommerciale.caisse.Class_ticket.dbh + "\n";
                                txt += "OFFERT PAR : ";
                                txt = txt + dr["kdo_nom"].ToString().Trim() + "\n";
                                txt = txt + "CHEQUE N " + dr["kdo_id"].ToString().Trim() + "\n";
                                // The QR code encodes "KDO" followed by the id, e.g.
                                // "KDO30000005".
                                txt = txt + BraleZo.GestionCommerciale.caisse.Class_ticket.EcrireQRCode("KDO" + dr["kdo_id"].ToString().Trim()) + "\n";
                                if (dr["kdo_num_libre"].ToString().Trim() != "")
                                {
                                    txt = txt + "REF " + dr["kdo_num_libre"].ToString().Trim() + "\n";
                                }

                                txt += "VALABLE : ";
                                const int nbcarlig = 30;

                                // Same 30-character wrapping rule as the serial layout, with the
                                // words appended to the string instead of written to a stream.
                                string valid = dr["kdo_validite"].ToString().Trim();
                                if (valid.Trim().Length < nbcarlig)
                                {
                                    txt = txt + valid + "\n";
                                }
                                else
                                {
                                    string[] mots = valid.Trim().Split(' ');
                                    string ligne = "";
                                    foreach (string m in mots)
                                    {
                                        if ((ligne + " " + m).Length < nbcarlig)
                                        {
                                            ligne = ligne + " " + m;
                                            txt = txt + " " + m; ;
                                        }
                                        else
                                        {
                                            txt += "\n";
                                            ligne = m;
                                            txt += m; ;
                                        }
                                    }
                                }
                                // The footer with the user's login and the cut string ends the
                                // text. The whole string is then sent in one call to the printer
                                // named in Class_params._usb_tik.
                                txt = txt + BraleZo.GestionCommerciale.caisse.Class_ticket.mode_simple + "\n";
                                txt = txt + "Edite par : " + BraleZo.Utilisateur.Class_user._login;
                                txt = txt + BraleZo.GestionCommerciale.caisse.Class_ticket.cut + "\n";
                                //export data
                                BraleZo.Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, txt);

                            }
                            catch (Exception ex)
                            {
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }

                        }
                        else
                        {
                            MessageBox.Show("Pas d'imprimante ticket définie sur ce poste !");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Ferme la fenetre
        /// </summary>
        private void Annuler()
        {
            try
            {
                // Closes without saving anything; rows are written only by Enregistrer.
                this.Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally { }
        }

        /// <summary>
        /// Teste si les montants saisis sont cohérents pour l'impression des chèques cadeaux en lot
        /// </summary>
        private void CalculerTotal()
        {
            try
            {
                // Runs on every change in either batch field and does nothing until both hold a
                // value. The comparison with "," covers a unit amount box that holds only its
                // decimal separator.
                if (nb_maskedTextBox1.Text.Trim() != "" && mt_maskedTextBox1.Text.Trim() != "" && mt_maskedTextBox1.Text.Trim() != ",")
                {
                    //calcul du total
                    decimal total;
                    total = Convert.ToDecimal(mt_maskedTextBox1.Text) * (Convert.ToDecimal(nb_maskedTextBox1.Text));
                    // Example: a count of 4 and a unit amount of 25 show a total of 100.
                    total_label3.Text = "TOTAL : " + total;

                    // While no total amount is entered, each change shows this message and moves
                    // focus to the amount field.
                    if (montant_ultraMaskedEdit1.Text.Trim() == "" || montant_ultraMaskedEdit1.Text.Trim() == ",")
                    {
                        MessageBox.Show("Vous devez renseigner le montant total !");
                        montant_ultraMaskedEdit1.Focus();
                        return;
                    }

                    // A red label flags a mismatch that Enregistrer will refuse; a match clears
                    // the colour.
                    if (total != Convert.ToDecimal(montant_ultraMaskedEdit1.Value))
                    {
                        total_label3.BackColor = Color.Red;
                    }
                    else
                    {
                        total_label3.BackColor = Color.Transparent;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally { }

        }

        /// <summary>
        /// Réimprime un reçu cadeau
        /// </summary>
        private void Reimprimercheque()
        {
            try
            {
                // An empty field does nothing, and non-numeric text throws in the conversion and
                // is logged. Any existing id can be reprinted, not only cheques created in this
                // session.
                if (num_cheq_ultraTextEditor1.Text.Trim().Length > 0)
                {
                    int num = Convert.ToInt32(num_cheq_ultraTextEditor1.Text);
                    Imprimer_ticket(num);

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally { }
        }
        #endregion

        #region CONTROLES
        /// <summary>
        /// Setup runs on Load; if Raz disposes the form, nothing else is prepared.
        /// </summary>
        private void Form_creation_cheque_cadeau_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Form_creation_cheque_cadeau_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so Enter anywhere on the form acts as Tab and moves focus to
                // the next control.
                if (e.KeyCode == Keys.Enter)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally { }
        }

        private void Cli_comboBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void Valid_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            valid_ultraTextEditor1.Focus();
        }

        /// <summary>
        /// Both batch fields recompute the total on every change.
        /// </summary>
        private void Nb_maskedTextBox1_TextChanged(object sender, EventArgs e)
        {
            CalculerTotal();
        }

        private void Mt_maskedTextBox1_TextChanged(object sender, EventArgs e)
        {
            CalculerTotal();
        }

        private void Num_cheq_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyDown sees this Enter first and queues a Tab, then this handler starts
            // the reprint.
            if (e.KeyCode == Keys.Enter)
            {
                Reimprimercheque();
            }
        }
        #endregion
    }
}
