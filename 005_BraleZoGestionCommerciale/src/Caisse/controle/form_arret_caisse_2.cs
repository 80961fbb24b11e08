/*
 * Stops the register session whose number is passed to the constructor, then creates or updates
 * the next session. On load, Raz calls Chek_non_vide to refuse a session with no sales or with
 * uncontrolled sub-registers, or to ask before stopping it, then calls Dern_caisse, which reads
 * the previous session's end into fin_prec and fills the end date and time fields with the planned
 * end. Valider checks the typed end against fin_prec, the current time and the number of agencies.
 * Then, in one transaction, it marks the session stopped, writes the next session and calls
 * EnvoyerVentes before committing. fin_prec is set only by Dern_caisse and is read by
 * VerifierArret, Valider and the date key handler, so Dern_caisse must run before them. Exceptions
 * are reported through ClassErreur, and in Valider they also roll back the transaction.
 */
using System;

using System.Windows.Forms;
using System.Data;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Variables;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.divers;
using Class_societe = BraleZo.ComptaPaye.Class_societe;



namespace BraleZo.GestionCommerciale.caisse.controle
{
    public partial class Form_arret_caisse_2 : Form
    {
        /// <summary>
        /// End date and time of the previous stopped session; while it still equals
        /// Class_params.date_null, VerifierArret and Valider skip their comparisons with it.
        /// </summary>
        DateTime fin_prec = Class_params.date_null;
        /// <summary>
        /// Number of the session being stopped; it filters the sales and sub-register queries and
        /// is the base for the next session number.
        /// </summary>
        private int caisse;

        //adaptateur pour charger les agences
        datasets.gestion_commTableAdapters.agenceTableAdapter agenceTableAdapter = new datasets.gestion_commTableAdapters.agenceTableAdapter();

        /// <summary>
        /// Only stores the number; nothing is loaded until the Load event calls Raz.
        /// </summary>
        public Form_arret_caisse_2(int caisse)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.caisse = caisse;
        }

        /// <summary>
        /// Prepares the form, or closes it at once when Chek_non_vide refuses the stop.
        /// </summary>
        void Raz()
        {
            try
            {
                if (Chek_non_vide())
                {
                    
                    this.Text = this.Text + " " + caisse.ToString();
                    titre_ultraLabel1.Text = titre_ultraLabel1.Text + " " + caisse.ToString();
                    date_jour_ultraLabel4.Text = " Le " + DateTime.Now.ToLongDateString() + " à " + DateTime.Now.ToShortTimeString();
                    // Dern_caisse may dispose the form when the user declines an early stop, so
                    // the focus is set only if the form still exists.
                    Dern_caisse();
                    //PETIT PROBLEME QUAND ON DECIDE DE PAS ARRETER LA CAISSE
                    if (!IsDisposed) //quand on décide de ne pas arrêter la caisse, la fenetre est fermée ,il ne faut pas faire de test dans ce cas là
                        this.ActiveControl = date_fin_ultraMaskedEdit1;
                }
                else
                {
                    // Disposing from the Load path closes the form without setting DialogResult to
                    // OK.
                    Dispose();
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

       
        /// <summary>
        /// Returns true when the stop may go on. For example, with 2 agencies and 0 sales it asks
        /// for confirmation, while with 1 agency and 0 sales it refuses outright.
        /// </summary>
        bool Chek_non_vide()
        {
            try
            {
                //controle si des ventes ont été enregistrées
                agenceTableAdapter.Fill(gestion_comm1.agence);
                // The agence table filled just above stays in gestion_comm1, and Valider later
                // uses its row count to decide whether an end date after today is allowed.
                venteTableAdapter1.FillBycaisse(gestion_comm1.vente,caisse);  //charge les ventes de la caisse caisse

                // More than one agency makes an empty session a confirmation case rather than a
                // hard refusal.
                if (gestion_comm1.agence.Count > 1 && gestion_comm1.vente.Rows.Count == 0)
                {
                    if (MessageBox.Show("Attention !!! Pas de vente enregistrée ! Êtes vous sur de vouloir arréter une caisse vide !\nVous ne devriez le faire que dans le cas ou vous n'êtes pas ouvert demain alors qu'un autre BraleZo.Magasin l'est ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        return true;
                    else
                        return false;
                }
                else if (gestion_comm1.vente.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de vente enregistrée ! Vous ne pouvez pas arréter une caisse vide !","ABANDON");
                    return false;
                }

                ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The sub-register check only runs when option_sous_caisse is neither "N" nor
                // blank.
                if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                {
                    cnx.Cmd.CommandText = "select * from sous_caisse where sc_caisse=@caisse";
                    cnx.AjouterParam("@caisse", caisse);
                    DataTable dt = new DataTable();
                    cnx.DataAdapter.SelectCommand = cnx.Cmd;
                    cnx.DataAdapter.Fill(dt);
                    int compt = 0;
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow item in dt.Rows)
                        {
                            // A sub-register counts as uncontrolled when its sc_controle value is
                            // blank after trimming.
                            if (item["sc_controle"].ToString().Trim() == "")
                                compt++;
                        }
                    }
                    if (compt > 0)
                    {
                        // With arretCaisseControl on, uncontrolled sub-registers block the stop;
                        // otherwise the user may answer Yes to go on anyway.
                        if (Class_params.arretCaisseControl == true)
                        {
                            MessageBox.Show("Vous avez " + compt.ToString() + " sous caisses non controlées !\nVous devez le(s) controler avant de pouvoir arreter la caisse !");
                            return false;
                        }
                        else
                        {
                            if (MessageBox.Show("Vous avez " + compt.ToString() + " sous caisses non controlées !\nVous devriez le(s) controler avant de pouvoir arreter la caisse !Êtes vous sûr(e) de vouloir arréter la caisse quand même ?", "CONTROLE SOUS CAISSE NON FAIT", MessageBoxButtons.YesNo) == DialogResult.No)
                                return false;
                        }

                    }
                }
                return true;
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

    


        /// <summary>
        /// Loads the previous session and the planned end of the current one, and may dispose the
        /// form if the planned end is still more than an hour away.
        /// </summary>
        void Dern_caisse()
        {
            try
            {
                //dernière caisse non clotur
                Class_params.data.caisseTableAdapter1.Fillnonclot(Class_params.data.gestion_comm1.caisse);

                //dénière caisse
                caisseTableAdapter1.Fillcaisseprec(gestion_comm1.caisse,caisse);
                // The first row returned by Fillcaisseprec for this session supplies fin_prec and
                // the text of the previous-session label; with no row, fin_prec stays at
                // date_null.
                if (gestion_comm1.caisse.Rows.Count > 0)
                {
                    DataRow rd = gestion_comm1.caisse.Rows[0];
                    fin_prec = Convert.ToDateTime(rd["cais_fin"]);
                    dern_caisse_ultraLabel3.Text = " Caisse précédente : " + rd["cais_id"].ToString() + " du " + fin_prec.ToLongDateString() + " arrétée à " + fin_prec.ToShortTimeString();
                    
                }
                else
                {
                    dern_caisse_ultraLabel3.Text = "";
                }

                // Compares the current time with fin_prec and warns if they are less than 15 hours
                // apart; Valider repeats the same check with the typed end.
                VerifierArret(DateTime.Now);

                //date de fin prévue
                DataRow dr = Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0];
                // The planned end is read from the shared Class_params.data dataset filled by
                // Fillnonclot, so this session must be among those rows, since the first match of
                // the Select is taken directly.
                date_fin_ultraMaskedEdit1.Text = Convert.ToDateTime(dr["cais_fin"]).ToShortDateString();
                heure_fin_ultraMaskedEdit1.Text = Convert.ToDateTime(dr["cais_fin"]).ToShortTimeString();
                DateTime dt = Convert.ToDateTime(dr["cais_fin"]);
                // Example: planned end 22:00 and now 19:30 gives 2.5 hours, which is above 1, so
                // the user is asked with No as the default button; answering No disposes the form.
                if ((dt - DateTime.Now).TotalHours > 1) //apporter une sécurité pour éviter d'arrêter la caisse la veille pour le jour même
                {
                    if (MessageBox.Show("La fin de caisse est prévue pour " + dt.ToShortDateString() + " à " + dt.ToShortTimeString() + "H\nOr il est " + DateTime.Now.ToShortTimeString() + " H , soit un arret de caisse prevu dans " + (dt - DateTime.Now).TotalHours.ToString("0") + " Heures...\nÊtes vous sûr(e) de vouloir l'arréter maintenant ?? ", "HEURE ACTUELLE INFERIEURE A HEURE DE FIN DE CAISSE PREVUE", MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button2) == DialogResult.No)
                    { this.Dispose();
                      return ;
                    }
                }
                // When the planned end is not today, the warning label is shown and the timer
                // makes it blink.
                if (Convert.ToDateTime(dr["cais_fin"]).Date != DateTime.Today)
                {
                    message_jour_ultraLabel3.Show();
                    timer1.Enabled = true;
                }

            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        
    
        //on ajoute un controle supplementaire, il ne doit pas avoir moins de 15H entre 2 arrêts de caisse
        bool VerifierArret(DateTime date)
        {
            // Returns false only when the user answers No or an exception occurs. Example:
            // previous end yesterday at 20:00 and date today at 09:00 gives 13 hours, below 15, so
            // it asks.
            bool res=true;
            try
            {
                if (fin_prec != Class_params.date_null)
                {
                    double heure = (date - fin_prec).TotalHours;
                    if (heure < 15)
                    {
                        // The gap shown is rounded away from zero, so 13.5 hours is displayed as
                        // 14.
                        if (MessageBox.Show("Attention !!! La dernière caisse arrétée date du " + fin_prec.ToShortDateString() + " a " + fin_prec.ToShortTimeString() + "H\nIl y a seulement " + Math.Round(heure, 0, MidpointRounding.AwayFromZero) + "heures de différence avec l'arrêt de caisse précédent !\nÊtes vous sûr(e) de vouloir continuer ?", "MOINS DE 24H ENTRE 2 ARRETS DE CAISSE", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            res = true;
                            return res;
                        }
                        else
                        {
                            res = false;
                            
                            return res;
                        }
                    }
                    else
                    {
                        return res;
                    }
                }
                else
                {
                    return res;
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        //FIN DES CONTROLES

        void Annuler()
        {
            try
            {
                // DialogResult is set to Cancel before Dispose so the caller can tell that the
                // stop was abandoned.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler l'arrêt de la caisse ?","ABANDON",MessageBoxButtons.YesNo)==DialogResult.Yes)
                {
                    DialogResult = DialogResult.Cancel;
                    Dispose();
                }

            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// enregistre 
        /// </summary>
        void Valider()
        {
            // The connection object is created outside the try so that the catch and finally
            // blocks can roll back and close it.
            ClassBD cnx=new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
            try
            {
                // For the "station" company type, an end time of exactly "00:00" is refused.
                if (Class_societe._type_societe == "station")
                    if (heure_fin_ultraMaskedEdit1.Text == "00:00")
                    {
                        MessageBox.Show("Vous ne devez pas mettre 00:00 comme heure car risque de probleme sur le prix des carburants !");
                        return;
                    }

                // Unparsable date or time text makes Convert.ToDateTime throw, which lands in the
                // catch before any transaction exists.
                DateTime date_fin = Convert.ToDateTime(date_fin_ultraMaskedEdit1.Text).Date;
                DateTime date_fin_avec_heure = Convert.ToDateTime(date_fin_ultraMaskedEdit1.Text + " " + heure_fin_ultraMaskedEdit1.Text);
                if (!VerifierArret(date_fin_avec_heure))
                    return;

                //CONTRÔLES
                if ((date_fin_avec_heure - DateTime.Now).TotalHours > 1) //apporter une sécurité pour éviter d'arrêter la caisse la veille pour le jour même
                {
                    if (MessageBox.Show("La fin de caisse est prévue pour " + date_fin_avec_heure.ToShortDateString() + " à " + date_fin_avec_heure.ToShortTimeString() + "H\nOr il est " + DateTime.Now.ToShortTimeString() + " H , soit un arret de caisse prevu dans " + (date_fin_avec_heure - DateTime.Now).TotalHours.ToString("0") + " Heures...\nÊtes vous sûr(e) de vouloir l'arréter maintenant ?? ", "HEURE ACTUELLE INFERIEURE A HEURE DE FIN DE CAISSE PREVUE", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }

                // An end date after today is only possible with more than one agency and an
                // explicit Yes; with a single agency it is refused.
                if (date_fin > DateTime.Today) //PB ARRET CAISSE LA VEILLE POUR LE LENDEMAIN STATION SERVICE ,DANS CE CAS ON PEUT ARRETER ET ON FAIT MAINTENANT UN CONTROLE SUR LA DATE JUSQU'A DEMAIN
                {
                    if (gestion_comm1.agence.Count > 1)
                    {
                        if (MessageBox.Show("Attention ! Vous êtes sur le point d'arreter une caisse dont la date de fin est supérieure à la date du jour !!\nVous ne devriez le faire que dans le cas ou vous n'êtes pas ouvert demain alors qu'un autre Magasin l'est ", "CONFIRMATION", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;
                    }
                    else
                    {
                        MessageBox.Show("La date de fin de caisse ne doit pas dépasser la date du jour !!");
                        return;
                    }
                }
                if (date_fin_avec_heure > DateTime.Today.AddDays(1) && gestion_comm1.agence.Count <= 1)
                {
                   
                        MessageBox.Show("La date de fin de caisse ne doit pas dépasser la date du jour !!");
                        return;
                   
                }
                // The new end must be strictly later than the previous one; the check is skipped
                // for the first session, when fin_prec is date_null.
                if ((fin_prec != Class_params.date_null) && (date_fin_avec_heure <= fin_prec)) //test que car la premiere caisse date null
                {
                    MessageBox.Show("La date de fin de caisse doit être supérieure à celle de la caisse précédente !");
                    return;
                }

                //la creation de la caisse suivante doit se faire sans la présence d'un erreur au prealable
                cnx.Cmd.Connection.Open();
                // Both the update and the next-session write use this transaction and the same
                // command, whose @cais_id and @fin parameters are reused with new values.
                cnx.Trans = cnx.Cmd.Connection.BeginTransaction();

                cnx.Cmd.Transaction = cnx.Trans;
                ClassBD.ChargerUtilCour(cnx, Class_user._id);

                //mise à jour de la caisse actuelle
                cnx.AjouterParam("@cais_id", caisse);
                cnx.AjouterParam("@fin", date_fin_avec_heure);

                // Stores the typed end and marks the session stopped with 'O'.
                cnx.Cmd.CommandText = "update caisse set cais_fin=@fin,cais_arrete='O' where cais_id=@cais_id";
                cnx.Cmd.ExecuteNonQuery();

                //CREATION DE LA CAISSE SUIVANTE

                //maj du 30/04/08n création de la prochaine caisse 
                date_fin_avec_heure = date_fin_avec_heure.AddDays(1);

                // The next session ends one day after this one, and its number base comes from the
                // two-digit year. Example: an end in 2025 gives (200 + 25) * 10000 = 2250000.
                int num_caisse_new = (200 + Convert.ToInt32(date_fin_avec_heure.Year.ToString().Substring(2, 2))) * 10000;
                // The next session number is caisse_base + 1; without accounting it is simply the
                // current number plus one.
                int caisse_base = caisse;
                // With accounting, the base is raised to the next fiscal year's base when the new
                // end passes the fiscal year end, then to the year base if that is higher.
                // Example: session 2250412, fiscal end 2025-12-31 and new end 2026-01-01 give
                // 2260000, so the next id is 2260001.
                if (Class_params.compta)
                {
                    if (Class_societe._date_fin_exo_courant != Class_params.date_null)
                    {
                        int num_caisse_new2 = (200 + Convert.ToInt32((Class_societe._date_fin_exo_courant.Year + 1).ToString().Substring(2, 2))) * 10000;

                        if (date_fin_avec_heure > Class_societe._date_fin_exo_courant)
                            if (caisse_base < num_caisse_new2)
                                caisse_base = num_caisse_new2;
                        if (num_caisse_new > caisse_base)
                            caisse_base = num_caisse_new;
                    }
                    else
                    {
                        MessageBox.Show("Vous devez definir un exercice comptable !");
                        return;
                    }
                }
                cnx.Cmd.Parameters["@fin"].Value = date_fin_avec_heure;
                cnx.Cmd.Parameters["@cais_id"].Value = caisse_base + 1;
                // If the next session already exists, only its cais_fin changes and its other
                // columns stay as they are.
                cnx.Cmd.CommandText = "if not exists ( select cais_id from caisse where cais_id=@cais_id) " +
                    " insert into caisse " +
                    " (cais_id,cais_fin,cais_arrete,cais_date_cloture,cais_util_clot,cais_soc) " +
                    " values(@cais_id,@fin,null,null,null,null) " +
                    " else update caisse set cais_fin=@fin where cais_id=@cais_id";

                cnx.Cmd.ExecuteNonQuery();

                // Transfert des données factures sur la base centrale pour les magasins connéctés
                BraleZo.GestionCommerciale.divers.FormParamsBdsFourn.EnvoyerVentes(0, caisse, false);
                // The commit comes after EnvoyerVentes, so an exception there also undoes the
                // update and the next-session write.
                cnx.Trans.Commit();
                cnx.Cmd.Connection.Close();

                MessageBox.Show("CAISSE ARRETEE AVEC SUCCES ! ", "ARRETE DE CAISSE REUSSI", MessageBoxButtons.OK);
                // Success is reported to the caller through DialogResult OK.
                DialogResult = DialogResult.OK;
                return;
            }
            catch (Exception exp)
            {
                // Trans is checked because exceptions can occur before the transaction is begun,
                // for example when the typed date cannot be parsed.
                if (cnx.Trans != null)
                    cnx.Trans.Rollback();
                cnx.Cmd.Connection.Close();
                ClassErreur.Erreur("ERREUR , ARRETE DE CAISSE ANNULE !\n" + exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            finally
            {
                cnx.Cmd.Connection.Close();
            }
        }
        #region Gestion des evenements
        /// <summary>
        /// Called at the 400 ms timer interval; toggling visibility on each tick makes the
        /// not-today message blink.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (message_jour_ultraLabel3.Visible)
                message_jour_ultraLabel3.Hide();
            else
                message_jour_ultraLabel3.Show();
        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so Escape reaches this handler whichever control has
        /// focus.
        /// </summary>
        private void Form_arret_caisse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Annuler();
        }

        private void Date_fin_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            DateTime date_saisie;
            // Enter only moves to the time field when the text parses and its date part is later
            // than fin_prec. Example: with fin_prec yesterday at 20:00, today passes (00:00 is
            // later), while yesterday fails (00:00 is earlier than 20:00).
            if (e.KeyCode == Keys.Return && DateTime.TryParse(date_fin_ultraMaskedEdit1.Text, out date_saisie))
                if (date_saisie.Date > fin_prec)
                    heure_fin_ultraMaskedEdit1.Focus();
                else
                MessageBox.Show("La date de fin de caisse doit être supérieure à celle de la caisse précédente !");
        }

        private void Heure_fin_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the Valider button only when the time text is not blank.
            if (e.KeyCode == Keys.Return)
                if (heure_fin_ultraMaskedEdit1.Text.Trim() != "")
                    valid_ultraButton1.Focus();
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }
        #endregion

        /// <summary>
        /// Runs the checks and fills the form when it is first shown, rather than in the
        /// constructor.
        /// </summary>
        private void Form_arret_caisse_2_Load(object sender, EventArgs e)
        {
            Raz();
        }
    }
}
