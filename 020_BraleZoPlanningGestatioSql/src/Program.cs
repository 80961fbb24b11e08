/*
 * Starts the planning application. It reads conf_planning.xml from the working directory for the
 * Firebird database path and the auto-update flag, then opens and closes a test connection to that
 * database. If either step fails, it shows a message and returns without opening Main_form.
 * Main_form runs only if its constructor has not already disposed it.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using FirebirdSql.Data.FirebirdClient;
using BraleZo.RecupErreur;

namespace BraleZo.PlanningGestatioSql
{
    static class Program
    {
        /// <summary>
        /// Fichier de configuration du poste (dossier de travail) : base Firebird et mises à jour.
        /// </summary>
        public const string file_conf = "conf_planning.xml";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            if (!Charger_infos_config())
            {
                MessageBox.Show("Fichier de configuration " + file_conf + " illisible !");
                Application.Exit();
                return;
            }
            if (!Connexion_serveur())
            {
                MessageBox.Show("Connexion à la base du planning impossible : " + Class_var.fb_connexion);
                Application.Exit();
                return;
            }
            // Le login, les paramètres et la mise à jour de la structure se font au chargement de
            // Main_form.
            Form f = new Main_form();
            // Main_form se ferme dès son constructeur une fois la date d'expiration passée.
            if (!f.IsDisposed)
            {
                Application.Run(f);
            }
        }

        /// <summary>
        /// Reads every element of the file in order, so a repeated fb_connexion or AutoUpdate
        /// element overwrites the earlier one. AutoUpdate is true only for the exact text O.
        /// Returns false when the database path is empty, or after logging any read or parse error
        /// through ClassErreur.
        /// </summary>
        private static bool Charger_infos_config()
        {
            XmlTextReader xmlTReader1 = null;
            try
            {
                xmlTReader1 = new XmlTextReader(file_conf);
                // With no resolver, the reader does not fetch external resources such as DTDs
                // referenced by the file.
                xmlTReader1.XmlResolver = null;
                while (xmlTReader1.Read())
                {
                    if (xmlTReader1.NodeType == XmlNodeType.Element)
                    {
                        if (xmlTReader1.LocalName.Equals("fb_connexion"))
                        {
                            Class_var.fb_connexion = xmlTReader1.ReadString();
                        }
                        if (xmlTReader1.LocalName.Equals("AutoUpdate"))
                        {
                            Class_var.AutoUpdate = xmlTReader1.ReadString() == "O";
                        }
                    }
                }
                return Class_var.fb_connexion != "";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Planning " + Main_form._version_prog);
                return false;
            }
            finally
            {
                if (xmlTReader1 != null)
                {
                    xmlTReader1.Close();
                }
            }
        }

        /// <summary>
        /// Opens a connection only to prove the database answers within 15 seconds, then closes it.
        /// With pooling off, the close ends the session.
        /// </summary>
        private static bool Connexion_serveur()
        {
            // Mêmes identifiants que Main_form (SYSDBA, serveur local, port 3050).
            FbConnection cn = new FbConnection("User=SYSDBA;Password=<PASSWORD>;Database=" + Class_var.fb_connexion + ";DataSource=localhost;Port=3050;Dialect=3;Charset=NONE;Pooling=False;Connection timeout=15");
            try
            {
                cn.Open();
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Planning " + Main_form._version_prog);
                return false;
            }
            finally
            {
                cn.Close();
            }
        }
    }
}
