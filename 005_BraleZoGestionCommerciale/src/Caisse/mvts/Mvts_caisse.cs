using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.caisse.mvts
{
    /// <summary>
    /// Ce que les saisies de mouvements de caisse partagent : date du mouvement, caisse close,
    /// sous-caisse enregistrée, lecture d'un montant saisi.
    /// </summary>
    internal static class Mvts_caisse
    {
        /// <summary>
        /// Maintenant ; pour une caisse antérieure à celle du jour, sa date de fin (cais_fin), pour
        /// que le mouvement tombe dans sa période.
        /// </summary>
        public static DateTime Date_mvt(int caisse)
        {
            DateTime date = DateTime.Now;
            if (caisse < Class_params.caisse_jour)
            {
                DataTable dt = Lire("select cais_fin from caisse where cais_id=@caisse", caisse);
                if (dt.Rows.Count > 0 && dt.Rows[0]["cais_fin"] != DBNull.Value)
                    date = Convert.ToDateTime(dt.Rows[0]["cais_fin"]);
            }
            return date;
        }

        /// <summary>
        /// Vrai (après un message) quand la caisse a une date de clôture : on n'y saisit plus de
        /// mouvement.
        /// </summary>
        public static bool Caisse_cloturee(int caisse)
        {
            DataTable dt = Lire("select cais_date_cloture from caisse where cais_id=@caisse", caisse);
            if (dt.Rows.Count > 0 && dt.Rows[0]["cais_date_cloture"].ToString().Trim().Length > 0)
            {
                MessageBox.Show("La caisse a déjà été cloturée .... vous ne pouvez plus saisir de mouvement de caisse dans celle ci...");
                return true;
            }
            return false;
        }

        /// <summary>
        /// La sous-caisse telle qu'elle s'enregistre : vide sans sous-caisse ou sans l'option
        /// sous-caisse.
        /// </summary>
        public static object Sous_caisse(int sous_caisse)
        {
            if (sous_caisse <= 0 || Class_params.option_sous_caisse == "N" || Class_params.option_sous_caisse.Trim() == "")
                return DBNull.Value;
            return sous_caisse;
        }

        /// <summary>
        /// Montant saisi (virgule ou point décimal) ; 0 quand le texte n'est pas un nombre.
        /// </summary>
        public static decimal Montant(string texte)
        {
            decimal m;
            if (decimal.TryParse(texte.Trim().Replace(" ", "").Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out m))
                return m;
            return 0;
        }

        /// <summary>
        /// Vrai quand le montant saisi (rendu) est positif et le libellé rempli ; sinon un message,
        /// et le curseur revient au champ fautif.
        /// </summary>
        public static bool Montant_libelle(TextBox montant_textBox, TextBox lib_textBox, out decimal montant)
        {
            montant = Montant(montant_textBox.Text);
            if (montant <= 0)
            {
                MessageBox.Show("Vous devez entrer un montant positif !");
                montant_textBox.Focus();
                return false;
            }
            if (lib_textBox.Text.Trim() == "")
            {
                MessageBox.Show("Il faut entrer un libellé ! ");
                lib_textBox.Focus();
                return false;
            }
            return true;
        }

        private static DataTable Lire(string requete, int caisse)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            bd.AjouterParam("@caisse", caisse);
            DataTable dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            return dt;
        }
    }
}
