/*
 * Manages the quarterly activation code kept on the company record: a static check against the
 * societe table, helpers that compute and store codes, and a dialog for computing and entering a
 * code by hand. Calc_code derives a code from a company id, a quarter (1–4) and a year.
 * Calcul_code_periode compares that code for today's quarter with the stored soc_code_courant and
 * soc_code_suivant, promotes or resets them, and on a mismatch clears Class_parametres._actif and
 * may open this form. Maj_code_suivant stores the code of a given quarter as the next code and the
 * code of the quarter before it as the current one. The database helpers read only the first row
 * of societe, and their updates have no WHERE clause, so they apply to every row.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_code_periode : Form
    {
        /// <summary>
        /// When true, Calculer_code computes a code without checking the password box.
        /// </summary>
        bool _prem;

        /// <summary>
        /// calcul shows or hides the calculation group; when it is false only the code-entry group
        /// is left, so a code can be typed and validated but not computed.
        /// </summary>
        public Form_code_periode(bool calcul, bool prem)
        {
            InitializeComponent();
            _prem = prem;
            if (calcul) calcul_ultraGroupBox1.Visible = true; else calcul_ultraGroupBox1.Visible = false;
        }
        /// <summary>
        /// Same as the other constructor but pre-fills the id box; Calcul_code_periode opens it
        /// with calcul true and prem false, so the password box must be filled before Calculer
        /// produces a code.
        /// </summary>
        public Form_code_periode(bool calcul, bool prem,int id)
        {
            InitializeComponent();
            _prem = prem;
            id_ultraTextEditor1.Text = id.ToString();
            if (calcul) calcul_ultraGroupBox1.Visible = true; else calcul_ultraGroupBox1.Visible = false;
        }
        /// <summary>
        ///  Permet de vérifier que le code du trimestre a été inscrit sur le poste du gestionnaire
        /// </summary>
        public static bool Calcul_code_periode()
        {
            // Under option "A" the check is skipped: the program is marked inactive and success is
            // returned without touching the database.
            if (Class_societe._opt == "A")
            {
                Class_parametres._actif = false;
                return true;
            }

            ClassBD bd;
            try
            {
                bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select soc_id,soc_nom_courant,soc_code_courant,soc_code_suivant,soc_tentatives from societe";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                System.Data.DataTable dt = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Only the first row is used; an empty table is the one path other than an
                // exception that returns false.
                if (dt.Rows.Count == 0) return false;
                int id = Convert.ToInt32(dt.Rows[0]["soc_id"]);
                // Id 0 whose name, upper-cased with dots removed, contains the given word passes
                // with no code check.
                if (id == 0 && dt.Rows[0]["soc_nom_courant"].ToString().ToUpper().Replace(".", "").Contains("BRALEZO")) return true;
                int code_courant = 0;
                // Blank code and attempt columns are read as 0.
                if (dt.Rows[0]["soc_code_courant"].ToString().Trim() != "") code_courant = Convert.ToInt32(dt.Rows[0]["soc_code_courant"]);
                int code_suivant = 0;
                if (dt.Rows[0]["soc_code_suivant"].ToString().Trim() != "") code_suivant = Convert.ToInt32(dt.Rows[0]["soc_code_suivant"]);
                int tentatives = 0;
                if (dt.Rows[0]["soc_tentatives"].ToString().Trim() != "") tentatives = Convert.ToInt32(dt.Rows[0]["soc_tentatives"]);

                int trim = 0;
                // Months map to quarters in blocks of three, e.g. May (5) gives trim 2.
                switch (DateTime.Now.Month)
                {
                    case 1:
                    case 2:
                    case 3:
                        trim = 1;
                        break;
                    case 4:
                    case 5:
                    case 6:
                        trim = 2;
                        break;
                    case 7:
                    case 8:
                    case 9:
                        trim = 3;
                        break;
                    case 10:
                    case 11:
                    case 12:
                        trim = 4;
                        break;
                }
                int an = DateTime.Now.Year;
                int code_trim_en_cours = Calc_code(id, trim, an);

                // The current code matches today's quarter, so only the failed-attempt counter is
                // reset.
                if (code_courant == code_trim_en_cours)
                {
                    bd.Cmd.CommandText = "update societe set soc_tentatives=0 ";
                    bd.Cmd.Connection.Open();
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.Connection.Close();
                    
                    return true;
                }

                // The stored next code matches, meaning a new quarter has started: it becomes the
                // current code and attempts go back to 0.
                if (code_suivant == code_trim_en_cours)
                {
                    bd.Cmd.CommandText = "update societe set soc_code_courant=@code,  soc_tentatives=0";
                    bd.AjouterParam("@code", code_trim_en_cours);
                    bd.Cmd.Connection.Open();
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.Connection.Close();
                    return true;
                }

                // Code of the quarter after today's; quarter 4 rolls over to quarter 1 of the
                // following year, e.g. trim 4 of year N gives Calc_code(id, 1, N + 1).
                int code_trim_prec_suiv = 0;
                if (trim == 4)
                {
                    code_trim_prec_suiv = Calc_code(id, 1, an + 1);
                }
                else
                {
                    code_trim_prec_suiv = Calc_code(id, trim + 1, an);
                }

                // In the first three days and the last days of a month, a stored code equal to the
                // following quarter's code means another machine's clock has already moved on, so
                // a warning is shown and the check passes.
                if ((DateTime.Now.Day <= 3) || (DateTime.Now.Day > 29))
                {
                    if (code_trim_prec_suiv == code_courant)
                    {
                        MessageBox.Show("Veuillez vérifier les dates et HEURES de vos machines il semblerait qu'il y ait un décalage et cela peut posser problème !");
                        return true;
                    }
                }
                // pas d'activation ni nouvelle activation
                if (DateTime.Now.Day <= 15 && code_courant != 0)
                {
                    // Up to the 15th, a stale but non-zero code only triggers a warning and the
                    // program stays active; a zero code falls through to blocking.
                    MessageBox.Show("Le logiciel nécessite une mise à jour ou doit être réactivé avant le 15 du mois ! \nLe trimestre n'a pas été validé. Veuillez contacter votre fournisseur au plus vite.", "ACTIVATION NECESSAIRE", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return true;
                }
                // From here on the program is marked inactive.
                Class_parametres._actif = false;
                // After the 15th each failed check increments soc_tentatives and zeroes the
                // current code, so later runs no longer get the grace branch above because
                // code_courant is then 0.
                if (DateTime.Now.Day > 15)
                {
                    bd.Cmd.CommandText = "update societe set soc_tentatives=soc_tentatives+1,soc_code_courant=0 ";
                    bd.Cmd.Connection.Open();
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.Connection.Close();
                }
                // tentatives is the value read before the increment; from 15 failed checks on, no
                // retry prompt is offered and the method just returns true with the program
                // inactive.
                if (tentatives < 15)
                {
                    if (System.Windows.Forms.MessageBox.Show("Le logiciel nécessite une mise à jour ou doit être réactivé ! \nLe trimestre n'a pas été validé. Veuillez contacter votre fournisseur...\nNe faites pas de nouvelle tentative tant que le logiciel n'a pas été réactivé ! ", "ACTIVATION NECESSAIRE   LOGICIEL BLOQUE", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Retry)
                    {
                        // Retry needs a successful login, and only users whose Class_user._niveau
                        // is below 4 get this form, with the calculation group shown, prem false
                        // and the company id pre-filled.
                        if (new Form_login().ShowDialog() == DialogResult.OK)
                        {
                            if (Class_user._niveau < 4)
                                new Form_code_periode(true, false, id).ShowDialog();
                        }
                    }
                }
                // Every path after the query returns true, including the blocked one; callers see
                // blocking through Class_parametres._actif, not through the return value.
                return true;
            }
            catch (Exception e)
            {
                // Any failure, such as a non-numeric column value, is logged and reported as
                // false.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return false;
            }
        }

        /// <summary>
        ///  Permet d'inscrire le code d'identification de la société
        /// </summary>
        public static void Creation_code_soc()
        {
            // Counts rows in vente and ecriture_comptable on one open connection, then opens
            // Form_infos_societe with false when either table has rows and with true when both are
            // empty; the dialog result is not used.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = "select count(1) from vente";
                long ventes = Convert.ToInt64(bd.Cmd.ExecuteScalar());
                bd.Cmd.CommandText = "select count(1) from ecriture_comptable";
                long ecritures = Convert.ToInt64(bd.Cmd.ExecuteScalar());
                bd.Cmd.Connection.Close();
                if (ventes > 0 || ecritures > 0) //Creation des codes
                {
                    Form_infos_societe f = new Form_infos_societe(false);
                    if (f.ShowDialog() == DialogResult.OK)
                    { }
                }
                else
                {
                    Form_infos_societe f = new Form_infos_societe(true);
                    f.ShowDialog();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return;
            }
            finally
            {
                // Closing here as well covers an exception thrown while the connection was still
                // open.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Le calcul des codes de trimestre
        /// </summary>
        public static int Calc_code(int id, int trim, int an)
        {
            // The remainder has magnitude below 27644437 and Math.Abs makes it non-negative, so
            // codes range from 0 to 27644436; e.g. trim 0 and an 0 leave 1723156 % 27644437 =
            // 1723156 for any id. Errors are logged and give 0.
            try
            {
                return(Math.Abs((1723156 + ((trim * 1374512457) + (an * 23345712)) * (id + 176)) % 27644437));
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return 0;
            }
        }
        /// <summary>
        /// Calcil code trimestre suivant
        /// </summary>
        public static void Maj_code_suivant(int trim, int an)
        {
            try
            {
                // Opens its own connection only after Fill, since the data adapter opens and
                // closes a closed connection by itself.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select soc_id,soc_code_courant,soc_code_suivant,soc_tentatives from societe";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                System.Data.DataTable dt = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // With no company row there is nothing to write.
                if (dt.Rows.Count == 0) return;
                int id = Convert.ToInt32(dt.Rows[0]["soc_id"]);

                bd.Cmd.CommandText = "update societe set soc_code_suivant=@code";
                // The given quarter's code becomes the next code.
                bd.AjouterParam("@code", Calc_code(id, trim, an));
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = "update societe set soc_code_courant=@code";
                // The quarter before becomes the current code, with quarter 1 rolling back to
                // quarter 4 of the previous year; the @code parameter is reused by changing its
                // value.
                if (trim > 1)
                {
                    bd.Cmd.Parameters["@code"].Value = Calc_code(id, trim - 1, an);
                }
                else
                {
                    bd.Cmd.Parameters["@code"].Value = Calc_code(id, 4, an - 1);
                }
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
        /// <summary>
        /// Works on the caller's ClassBD and does nothing when Class_parametres._degrade is set; it
        /// never opens or closes the connection, so ExecuteNonQuery needs the caller to have it
        /// open already, and failures are only logged.
        /// </summary>
        public static void Maj_code_suivant(ref ClassBD bd, int trim, int an)
        {
            if (!Class_parametres._degrade)
            {
                try
                {
                    bd.Cmd.CommandText = "select soc_id,soc_nom_courant,soc_code_courant,soc_code_suivant,soc_tentatives from societe";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    System.Data.DataTable dt = new System.Data.DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count == 0) return;
                    int id = Convert.ToInt32(dt.Rows[0]["soc_id"]);
                    string soc_nom = dt.Rows[0]["soc_nom_courant"].ToString();
                    // Ids listed here keep their stored codes unchanged; any other id gets the
                    // same two updates as the other overload.
                    switch (id)
                    {
                        case 0: // dossier démo
                        case 112:
                        case 113:
                        case 132:
                        case 107:
                        case 111:
                        case 104:
                        case 141:
                        case 5:
                        case 143:
                        case 49:
                        case 17:
                        case 160:
                        case 158:
                        case 136:
                        case 186:
                        case 171:
                        case 125:
                        case 142:
                        case 148:
                        case 149:
                        case 140:
                        case 128:
                        case 170:
                        case 74:
                        case 189:
                        case 105:
                        case 194:
                        case 156:
                        case 206:
                        case 134:
                        case 103:
                        case 195:
                            break;
                        default:
                            bd.Cmd.CommandText = "update societe set soc_code_suivant=@code";
                            // The caller's command may already carry @code, so the parameter's
                            // value is replaced instead of adding it a second time.
                            if (bd.Cmd.Parameters.Contains("@code")) bd.Cmd.Parameters["@code"].Value = Calc_code(id, trim, an); else bd.AjouterParam("@code", Calc_code(id, trim, an));
                            bd.Cmd.ExecuteNonQuery();

                            bd.Cmd.CommandText = "update societe set soc_code_courant=@code";
                            if (trim > 1)
                            {
                                bd.Cmd.Parameters["@code"].Value = Calc_code(id, trim - 1, an);
                            }
                            else
                            {
                                bd.Cmd.Parameters["@code"].Value = Calc_code(id, 4, an - 1);
                            }
                            bd.Cmd.ExecuteNonQuery();
                            break;
                    }
                }
                catch (Exception e)
                {
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                }
            }
        }


        private void Calculer_code()
        {
            try
            {
                // A non-numeric or empty box makes Convert.ToInt32 throw; the error is logged and
                // the code box is left unchanged.
                int id = Convert.ToInt32(id_ultraTextEditor1.Text);
                int trim = Convert.ToInt32(trim_ultraTextEditor2.Text);
                int an = Convert.ToInt32(annee_ultraTextEditor3.Text);
                // A zero id, quarter or year produces no code.
                if (id == 0 || trim == 0 || an == 0) return;
                // Unless the form was opened with prem true, the password box must hold a fixed
                // word, compared after trimming and lower-casing, or nothing happens.
                if(_prem == false)
                {
                    if (mdp_ultraTextEditor1.Text.Trim().ToLower() != "teahupoo") return;
                }
                int code = Calc_code(id, trim, an);
                code_ultraTextEditor1.Text = code.ToString();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Valider_code()
        {
            // Writes the code box as soc_code_courant on every societe row; soc_tentatives is not
            // reset here but on the next Calcul_code_periode that finds a matching code.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.CommandText = "update societe set soc_code_courant=@code";
                bd.AjouterParam("@code", Convert.ToInt32(code_ultraTextEditor1.Text));
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                // Setting DialogResult to OK closes the modal form; after a parse or database
                // error the form stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Only fills the code box; nothing is saved until Valider is pressed.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Calculer_code();
        }

        private void ultraButton2_MouseCaptureChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves whatever the code box holds, whether it was typed or computed.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            Valider_code();
        }

    }
}
