using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.DIVERS
{
    /// <summary>
    /// Mise à jour de la base au démarrage : script de structure, ligne de version, reprises.
    /// </summary>
    public partial class Form_maj
    {
        /// <summary>
        /// Numéro de mise à jour du programme, joint aux rapports d'erreur.
        /// </summary>
        static public int V_maj = Class_Version._version;

        /// <summary>
        /// Met la base à jour : exécute le script de structure livré avec le programme (il crée ce
        /// qui manque), puis, quand sa version est plus ancienne que version_bd, sur une base qui
        /// existait déjà, les reprises de données, et enregistre la nouvelle version.
        /// Le nettoyage du mode dégradé passe à chaque démarrage (il ne fait rien hors de ce mode).
        /// </summary>
        public static void Maj(ref ClassBD bd)
        {
            try
            {
                bd.Cmd.Connection.Open();
                int version_avant = Lire_version_bd(bd);
                // Le script ne crée que ce qui manque : il passe à chaque démarrage, pour qu'une base
                // déjà à version_bd reçoive aussi ce que le programme livré y ajoute.
                Executer_script_structure(bd);
                if (version_avant < version_bd)
                {
                    // Les reprises ne concernent qu'une base déjà en service : une base neuve sort
                    // du script dans sa dernière structure.
                    if (version_avant > 0)
                    {
                        Reprises(ref bd);
                    }

                    // Le script de structure pose lui-même la ligne de version d'une base neuve.
                    if (Lire_version_bd(bd) < version_bd)
                    {
                        bd.Cmd.Parameters.Clear();
                        bd.Cmd.CommandText = "insert into version (version_bd,version_prog,version_date) values (@version_bd,@version_prog,@version_date)";
                        bd.AjouterParam("@version_bd", version_bd);
                        bd.AjouterParam("@version_prog", version_programme);
                        bd.AjouterParam("@version_date", DateTime.Now);
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.Parameters.Clear();
                    }
                }

                DeleteDegrade(ref bd);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + V_maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Plus grande version_bd de la table version ; 0 quand la table est vide ou absente.
        /// </summary>
        private static int Lire_version_bd(ClassBD bd)
        {
            try
            {
                bd.Cmd.CommandText = "select max(version_bd) from version";
                object o = bd.Cmd.ExecuteScalar();
                return (o == null || o == DBNull.Value) ? 0 : Convert.ToInt32(o);
            }
            catch (Exception)
            {
                // Table absente : base vide.
                return 0;
            }
        }

        /// <summary>
        /// Exécute les scripts .sql inclus dans l'assemblage (par ordre de nom), lot par lot (lots
        /// séparés par une ligne GO). Un lot en erreur est signalé et les suivants passent.
        /// </summary>
        private static void Executer_script_structure(ClassBD bd)
        {
            Assembly asm = typeof(Form_maj).Assembly;
            foreach (string nom in asm.GetManifestResourceNames().Where(n => n.EndsWith(".sql", StringComparison.OrdinalIgnoreCase)).OrderBy(n => n, StringComparer.Ordinal))
            {
                string script;
                using (Stream s = asm.GetManifestResourceStream(nom))
                using (StreamReader sr = new StreamReader(s, Encoding.UTF8))
                {
                    script = sr.ReadToEnd();
                }
                foreach (string lot in Regex.Split(script, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (lot.Trim().Length == 0) continue;
                    try
                    {
                        bd.Cmd.CommandText = lot;
                        bd.Cmd.CommandTimeout = 600;
                        bd.Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur("Script " + nom + " : " + lot + "\n" + ex.ToString(), Class_societe._nom_courant + " " + V_maj);
                    }
                }
            }
        }

        /// <summary>
        /// Reprises de données d'une base déjà en service, dans l'ordre des pièces de Form_maj.
        /// Chacune garde ses propres conditions (ModifierTypeClientBigInt ne fait rien quand
        /// cc_id est déjà bigint, Maj_num_ecr_compta n'ouvre son écran que sur le poste 0 hors
        /// caisse et hors mode dégradé). ModifierTypeClient (passage en int) n'est pas repris :
        /// le passage en bigint qui le suit le remplace, et les deux ensemble feraient aller et
        /// venir le type de cc_id.
        /// </summary>
        private static void Reprises(ref ClassBD bd)
        {
            // Chaque reprise ajoute ses paramètres à la commande partagée : elle repart vide.
            bd.Cmd.Parameters.Clear();
            MAjFamille(bd);
            bd.Cmd.Parameters.Clear();
            Maj_codes_sorties(bd);
            bd.Cmd.Parameters.Clear();
            Maj_stock_article(ref bd);
            bd.Cmd.Parameters.Clear();
            MajAgircArcco2019(ref bd);
            bd.Cmd.Parameters.Clear();
            ModifierTypeClientBigInt(ref bd);
            bd.Cmd.Parameters.Clear();
            AjouteThumbnail(ref bd);
            bd.Cmd.Parameters.Clear();
            try
            {
                MajMontantsBull(ref bd);
            }
            catch (Exception)
            {
                // Déjà signalé par MajMontantsBull.
            }
            bd.Cmd.Parameters.Clear();
            Maj_num_ecr_compta();
        }
    }
}
