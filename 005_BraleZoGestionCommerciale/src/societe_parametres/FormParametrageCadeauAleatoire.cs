/*
 * Edits the single settings row of cadeau_aleatoire: a daily gift count plus start and end times
 * stored as HHMM integers. On load, Raz reads the first row and splits each time into hour and
 * minute boxes. Enregistrer writes the boxes back in one transaction, and Suppression deletes
 * every row. The static CreerHeuresCadeaux reads the same row and, when the open caisse with the
 * lowest id has no times yet, inserts the configured number of random HHMM times between start and
 * end. Each method builds its own ClassBD, so the methods share only the form's editors.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class FormParametrageCadeauAleatoire : Form
    {
        /// <summary>
        /// Colours are applied after InitializeComponent, so every control built there already
        /// exists when the form is passed on.
        /// </summary>
        public FormParametrageCadeauAleatoire()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Fills the editors from the first row only. With no row, the designer defaults stay (1
        /// gift, 6 H 00 to 20 H 00). Any exception is logged, and editors set before it keep their
        /// new text.
        /// </summary>
        private void Raz()
        {

            try
            {
                BraleZo.BD.ClassBD cleBD = new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());
                cleBD.Cmd.CommandText = "select * from cadeau_aleatoire ";
                DataTable dt_acc = new DataTable();
                cleBD.DataAdapter.SelectCommand = cleBD.Cmd;
                cleBD.DataAdapter.Fill(dt_acc);
                if (dt_acc.Rows.Count > 0)
                {
                    DataRow ListModifyRows = dt_acc.Rows[0];
                    nbcadeauultraTextEditor1.Text = ListModifyRows["ca_nb_cadeaux"].ToString();

                    // A three-character value has a one-digit hour: "905" gives "9" and "05",
                    // while "1430" gives "14" and "30". A two-character value such as "30" passes
                    // Substring(0, 2) but throws at Substring(2, 2), which the catch below logs.
                    if (ListModifyRows["ca_debut"].ToString().Trim().Length == 3)
                    {
                        hdebultraTextEditor2.Text = ListModifyRows["ca_debut"].ToString().Trim().Substring(0, 1);
                        mdebultraTextEditor4.Text = ListModifyRows["ca_debut"].ToString().Trim().Substring(1, 2);
                    }
                    else
                    {
                        hdebultraTextEditor2.Text = ListModifyRows["ca_debut"].ToString().Trim().Substring(0, 2);
                        mdebultraTextEditor4.Text = ListModifyRows["ca_debut"].ToString().Trim().Substring(2, 2);
                    }

                    // The end time is split the same way: "2000" gives "20" and "00".
                    if (ListModifyRows["ca_fin"].ToString().Trim().Length == 3)
                    {
                        hfinultraTextEditor3.Text = ListModifyRows["ca_fin"].ToString().Trim().Substring(0, 1);
                        mfinultraTextEditor5.Text = ListModifyRows["ca_fin"].ToString().Trim().Substring(1, 2);
                    }
                    else
                    {
                        hfinultraTextEditor3.Text = ListModifyRows["ca_fin"].ToString().Trim().Substring(0, 2);
                        mfinultraTextEditor5.Text = ListModifyRows["ca_fin"].ToString().Trim().Substring(2, 2);
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + GestionCommerciale.Class_var.VERSION.ToString());
            }
        }

        /// <summary>
        /// Returns true after committing and showing the message. It returns false on any
        /// exception, which is logged. Text that is not a number makes Convert.ToInt16 throw before
        /// the command runs, so that path writes nothing.
        /// </summary>
        public bool Enregistrer()
        {
            BraleZo.BD.ClassBD cleBD = new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());
            try
            {
                cleBD.Cmd.Connection.Open();
                cleBD.Trans = cleBD.Cmd.Connection.BeginTransaction();
                cleBD.Cmd.Transaction = cleBD.Trans;
                BD.ClassBD.ChargerUtilCour(cleBD, BraleZo.Utilisateur.Class_user._id);

                // Int16 holds up to 32767. The editor's MaxLength of 4 caps a typed count at 9999.
                cleBD.AjouterParam("@ca_nb_cadeaux", (Convert.ToInt16(nbcadeauultraTextEditor1.Text.Trim())));
                // Hour and minute text are joined before conversion, with the minutes padded to
                // two digits. With "9" and "05" the value is 905, and with "9" and "5" it is
                // also 905.
                cleBD.AjouterParam("@ca_debut", (Convert.ToInt16(hdebultraTextEditor2.Text.Trim() + mdebultraTextEditor4.Text.Trim().PadLeft(2, '0'))));
                // The end time is built the same way: "20" and "00" give 2000.
                cleBD.AjouterParam("@ca_fin", (Convert.ToInt16(hfinultraTextEditor3.Text.Trim() + mfinultraTextEditor5.Text.Trim().PadLeft(2, '0'))));
                // ca_agence is always written as null.
                cleBD.AjouterParam("@ca_agence", DBNull.Value);
                // When any row exists, the update rewrites every row. Otherwise exactly one row is
                // inserted, so a table that starts with one row or none ends with one.
                cleBD.Cmd.CommandText = "if exists (select ca_nb_cadeaux from cadeau_aleatoire) "
                       + " update cadeau_aleatoire set ca_nb_cadeaux=@ca_nb_cadeaux, "
                       + " ca_debut=@ca_debut,ca_fin=@ca_fin,ca_agence=@ca_agence "
                       + " else "
                       + " insert into cadeau_aleatoire (ca_nb_cadeaux,ca_debut,ca_fin,ca_agence) "
                       + " values (@ca_nb_cadeaux,@ca_debut,@ca_fin,@ca_agence) ";

                // The commit follows the single statement, so the change applies entirely or not
                // at all.
                cleBD.Cmd.ExecuteNonQuery();
                cleBD.Trans.Commit();
                cleBD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Rolls back only for database errors, and only when the transaction has begun.
                if (cleBD.Trans != null)
                    cleBD.Trans.Rollback();
                cleBD.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + GestionCommerciale.Class_var.VERSION.ToString());
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + GestionCommerciale.Class_var.VERSION.ToString());
                return false;
            }
            finally
            {
                // Close runs again here on every path. Closing an already closed ADO.NET
                // connection does not throw.
                cleBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Removes every settings row in one transaction and returns true on success. The editors
        /// keep their values, and CreerHeuresCadeaux then finds no row and inserts nothing.
        /// </summary>
        public bool Suppression()
        {
            BraleZo.BD.ClassBD cleBD = new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());
            try
            {
                cleBD.Cmd.Connection.Open();
                cleBD.Trans = cleBD.Cmd.Connection.BeginTransaction();
                cleBD.Cmd.Transaction = cleBD.Trans;
                BD.ClassBD.ChargerUtilCour(cleBD, BraleZo.Utilisateur.Class_user._id);

                cleBD.Cmd.CommandText = "delete from cadeau_aleatoire ";

                cleBD.Cmd.ExecuteNonQuery();
                cleBD.Trans.Commit();
                cleBD.Cmd.Connection.Close();
                MessageBox.Show("Supression effectuée avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (cleBD.Trans != null)
                    cleBD.Trans.Rollback();
                cleBD.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + GestionCommerciale.Class_var.VERSION.ToString());
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + GestionCommerciale.Class_var.VERSION.ToString());
                return false;
            }
            finally
            {
                cleBD.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Returns true without touching the database when _degrade is set. It also returns true
        /// when there is no settings row or the caisse already has times. It returns false only
        /// after a logged exception.
        /// </summary>
        public static bool CreerHeuresCadeaux()
        {
            if (!GestionCommerciale.Class_params._degrade)
            {
                BraleZo.BD.ClassBD cleBD = new BraleZo.BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance());
                try
                {
                    cleBD.Cmd.CommandText = "select * from cadeau_aleatoire";
                    DataTable dt = new DataTable();
                    cleBD.DataAdapter.SelectCommand = cleBD.Cmd;
                    cleBD.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        DataRow ListModifyRows = dt.Rows[0];
                        // Only the first row is used, as in Raz.
                        int nombre = Convert.ToInt32(ListModifyRows["ca_nb_cadeaux"].ToString());
                        int hdebut = 0;
                        int mdebut = 0;
                        int hfin = 0;
                        int mfin = 0;
                        // This is the same HHMM split as in Raz, but to integers: "905" gives
                        // hdebut 9 and mdebut 5.
                        if (ListModifyRows["ca_debut"].ToString().Trim().Length == 3)
                        {
                            hdebut = Convert.ToInt32(ListModifyRows["ca_debut"].ToString().Trim().Substring(0, 1));
                            mdebut = Convert.ToInt32(ListModifyRows["ca_debut"].ToString().Trim().Substring(1, 2));
                        }
                        else
                        {
                            hdebut = Convert.ToInt32(ListModifyRows["ca_debut"].ToString().Trim().Substring(0, 2));
                            mdebut = Convert.ToInt32(ListModifyRows["ca_debut"].ToString().Trim().Substring(2, 2));
                        }

                        if (ListModifyRows["ca_fin"].ToString().Trim().Length == 3)
                        {
                            hfin = Convert.ToInt32(ListModifyRows["ca_fin"].ToString().Trim().Substring(0, 1));
                            mfin = Convert.ToInt32(ListModifyRows["ca_fin"].ToString().Trim().Substring(1, 2));
                        }
                        else
                        {
                            hfin = Convert.ToInt32(ListModifyRows["ca_fin"].ToString().Trim().Substring(0, 2));
                            mfin = Convert.ToInt32(ListModifyRows["ca_fin"].ToString().Trim().Substring(2, 2));
                        }

                        // The connection is opened explicitly because ExecuteScalar needs an open
                        // connection, whereas DataAdapter.Fill above opens and closes it on its
                        // own.
                        cleBD.Cmd.Connection.Open();
                        // Picks the lowest id among caisses with no cais_arrete. With none, MIN
                        // returns NULL, Convert.ToInt32 of DBNull throws InvalidCastException, and
                        // the general catch returns false.
                        cleBD.Cmd.CommandText = "select min(cais_id) from caisse where cais_arrete is null ";
                        int num_caisse = Convert.ToInt32(cleBD.Cmd.ExecuteScalar());
                        cleBD.Trans = cleBD.Cmd.Connection.BeginTransaction();
                        cleBD.Cmd.Transaction = cleBD.Trans;
                        BD.ClassBD.ChargerUtilCour(cleBD, BraleZo.Utilisateur.Class_user._id);

                        // Both parameters are added once. The @hcc_heure value is then replaced on
                        // each loop pass, so the same command is reused.
                        cleBD.AjouterParam("@hcc_caisse", (num_caisse));
                        cleBD.AjouterParam("@hcc_heure", DBNull.Value);


                        // Times are generated only for a caisse that has none, so later calls for
                        // the same caisse insert nothing.
                        cleBD.Cmd.CommandText = "select count(1) from heure_cadeau_caisse where hcc_caisse=@hcc_caisse";
                        if (Convert.ToInt32(cleBD.Cmd.ExecuteScalar()) == 0)
                        {
                            int compteur = 1;
                            // The times are rebuilt as HHMM numbers: 6 H 00 gives 600 and 20 H 00
                            // gives 2000.
                            int cbdebut = (hdebut * 100 + mdebut);
                            int cbfin = (hfin * 100 + mfin);
                            string suite = "";

                            System.Random r = new Random();

                            while (compteur <= nombre)
                            {
                                // Random.Next excludes the upper bound, so with 600 and 2000 the
                                // draw falls in 600..1999. Equal bounds always return cbdebut, and
                                // an end before the start throws ArgumentOutOfRangeException.
                                int randn = r.Next(cbdebut, cbfin);
                                // Minutes of 60 or more are pulled back by 60: 1275 becomes 1215
                                // and 1899 becomes 1839. Draws are independent, so the same time
                                // can be inserted twice.
                                if (Convert.ToInt32(randn.ToString().Substring(randn.ToString().Length - 2, 2)) >= 60)
                                    randn = randn - 60;
                                suite = suite + randn.ToString() + ";";
                                cleBD.Cmd.Parameters["@hcc_heure"].Value = (randn);
                                cleBD.Cmd.CommandText = "insert into heure_cadeau_caisse "
                                 + " ( hcc_caisse,hcc_heure) values "
                                 + " ( @hcc_caisse,@hcc_heure) ";
                                cleBD.Cmd.ExecuteNonQuery();
                                compteur = compteur + 1;
                            }
                            // A single commit after all inserts, so either every time for the
                            // caisse is stored or none is.
                            cleBD.Trans.Commit();
                            cleBD.Cmd.Connection.Close();
                        }
                    }
                    return true;
                }
                catch (System.Data.Common.DbException ex)
                {
                    // A rollback is possible only once the transaction has begun; errors in the
                    // earlier reads skip it. The finally block closes the connection on every
                    // path.
                    if (cleBD.Trans != null)
                    {
                        cleBD.Trans.Rollback();
                        cleBD.Cmd.Connection.Close();
                    }
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + GestionCommerciale.Class_var.VERSION.ToString());
                    return false;
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + GestionCommerciale.Class_var.VERSION.ToString());
                    return false;
                }
                finally
                {
                    cleBD.Cmd.Connection.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+S saves whichever editor has focus. The result of
        /// Enregistrer is not used.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.S)
                    Enregistrer();

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + GestionCommerciale.Class_var.VERSION.ToString());
            }
        }

        /// <summary>
        /// Reloads the stored settings each time the form is loaded.
        /// </summary>
        private void FormParametrageCadeauAleatoire_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// All five editors share this handler. Enter sends Tab, which moves focus in TabIndex
        /// order: count, start hour, start minute, end hour, end minute.
        /// </summary>
        private void nbcadeauultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + GestionCommerciale.Class_var.VERSION.ToString());
            }
        }

        /// <summary>
        /// Saves the same way as Ctrl+S.
        /// </summary>
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Deletes right away on click, with no confirmation step.
        /// </summary>
        private void supprtoolStripButton1_Click(object sender, EventArgs e)
        {
            Suppression();
        }


    }
}
