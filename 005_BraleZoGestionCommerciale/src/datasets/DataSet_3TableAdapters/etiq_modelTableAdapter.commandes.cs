/*
 * Builds the etiq_model adapter's insert, update and delete commands the first time they are
 * needed. All three come from one list of the table's 112 columns, with each value bound to a
 * positional parameter named @p plus its rank. The commands share one SqlConnection, taken from a
 * ClassBD built with the current Class_var settings. The other methods of the class set parameter
 * values by rank before running these commands.
 */
using System.Data;
using System.Data.SqlClient;

namespace BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters
{
    /// <summary>
    /// Commandes de l'adapter etiq_model dont se servent Insert, Update et Delete (autres parties
    /// de la classe) : paramètres à leur rang, sur la base courante (Class_var).
    /// </summary>
    public partial class etiq_modelTableAdapter
    {
        private const string colonnes = "em_id,em_libelle,em_largeur,em_hauteur,em_logo_path,em_logo_gauche,em_logo_haut,em_logo_largeur,em_logo_hauteur,em_lib_gauche,em_lib_haut,em_lib_largeur,em_lib_hauteur,em_lib_font,em_lib_forecol,em_lib_backcol,em_lib_bold,em_lib_souligne,em_lib_cadre,em_lib_police,em_prix_gauche,em_prix_haut,em_prix_largeur,em_prix_hauteur,em_prix_font,em_prix_forecol,em_prix_backcol,em_prix_bold,em_prix_souligne,em_prix_cadre,em_prix_police,em_ref_gauche,em_ref_haut,em_ref_largeur,em_ref_hauteur,em_ref_font,em_ref_forecol,em_ref_backcol,em_ref_bold,em_ref_souligne,em_ref_cadre,em_ref_police,em_prixkg_gauche,em_prixkg_haut,em_prixkg_largeur,em_prixkg_hauteur,em_prixkg_font,em_prixkg_forecol,em_prixkg_backcol,em_prixkg_bold,em_prixkg_souligne,em_prixkg_cadre,em_prixkg_police,em_promo_gauche,em_promo_haut,em_promo_largeur,em_promo_hauteur,em_promo_font,em_promo_forecol,em_promo_backcol,em_promo_bold,em_promo_souligne,em_promo_cadre,em_promo_police,em_promo_texte,em_promo_logo_path,em_ecotaxe,em_ecotaxe_gauche,em_ecotaxe_haut,em_ecotaxe_largeur,em_ecotaxe_hauteur,em_ecotaxe_font,em_ecotaxe_forecol,em_ecotaxe_backcol,em_ecotaxe_bold,em_ecotaxe_souligne,em_ecotaxe_cadre,em_ecotaxe_police,em_garantie,em_garantie_gauche,em_garantie_haut,em_garantie_largeur,em_garantie_hauteur,em_garantie_font,em_garantie_forecol,em_garantie_backcol,em_garantie_bold,em_garantie_souligne,em_garantie_cadre,em_garantie_police,em_paysage,em_id_visible,em_id_gauche,em_id_haut,em_id_largeur,em_id_hauteur,em_id_font,em_id_forecol,em_id_backcol,em_id_bold,em_id_souligne,em_id_cadre,em_id_police,em_lib_align,em_prix_align,em_ref_align,em_prixkg_align,em_promo_align,em_ecotaxe_align,em_garantie_align,em_id_align,em_defaut";

        /// <summary>
        /// Stays null until Adapter is first read, then is kept, so the connection and the commands
        /// are built only once per adapter object.
        /// </summary>
        private SqlDataAdapter _adapter;

        private SqlDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                {
                    // The connection comes from the command of a new ClassBD built with the base
                    // type, catalog, server and instance currently held in Class_var. It is cast
                    // to SqlConnection for the SqlClient commands, and the cast throws
                    // InvalidCastException if that command's connection is of another type.
                    SqlConnection cnx = (SqlConnection)new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance()).Cmd.Connection;
                    string[] c = colonnes.Split(',');
                    string valeurs = "", set = "";
                    // Example with the first two columns: valeurs becomes "@p0,@p1" and set
                    // becomes "em_id=@p0,em_libelle=@p1". The comma is added only from the second
                    // item onward.
                    for (int i = 0; i < c.Length; i++)
                    {
                        valeurs += (i > 0 ? "," : "") + "@p" + i;
                        set += (i > 0 ? "," : "") + c[i] + "=@p" + i;
                    }
                    _adapter = new SqlDataAdapter();
                    // The insert uses @p0 to @p111, one per column, matching the 112 parameters
                    // created.
                    _adapter.InsertCommand = Commande(cnx, "insert into etiq_model (" + colonnes + ") values (" + valeurs + ")", 112);
                    // The where clause takes the key from @p112, the rank right after the 112 set
                    // values. The set list also rewrites em_id from @p0.
                    _adapter.UpdateCommand = Commande(cnx, "update etiq_model set " + set + " where em_id=@p112", 270);
                    // The delete reads its key from @p0, the first parameter.
                    _adapter.DeleteCommand = Commande(cnx, "delete from etiq_model where em_id=@p0", 158);
                }
                return _adapter;
            }
        }

        /// <summary>
        /// Commande aux paramètres @p0..@pN-1, que les méthodes remplissent par leur rang.
        /// </summary>
        private static SqlCommand Commande(SqlConnection cnx, string sql, int nb)
        {
            // The command is bound to the connection passed in, so every command built by Adapter
            // shares it.
            SqlCommand cmd = new SqlCommand(sql, cnx);
            // Parameters are created with a name only. Their type and value come from whatever
            // code fills them by rank before execution.
            for (int i = 0; i < nb; i++)
                cmd.Parameters.Add(new SqlParameter { ParameterName = "@p" + i });
            return cmd;
        }
    }
}
