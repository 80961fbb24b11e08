/*
 * Saves the label model shown on the form into three tables over one connection. Enregistrer first
 * checks the user's right. It then builds the SQL text for the main model row and for the
 * furniture row, and uses nvo to choose between an insert with an id computed from dtEtiq and an
 * update keyed on modele_comboBox1's selected value. It adds one parameter per screen field to a
 * single ClassBD object, opens the connection, starts a transaction and runs the main statement,
 * then the furniture upsert only when some furniture width is not 0, then the image upsert only
 * when the logo file exists. On success it commits, calls RazModeles and reselects the saved id;
 * on any exception it rolls back and passes the error text to ClassErreur.Erreur.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.GestionCommerciale;
using BraleZo.BD;
using System.IO;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using System.Linq;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : Form
    {

        /// <summary>
        /// Saves the label model being edited under the name in lib. A new model is inserted into
        /// etiq_model; an existing one is updated in place. The furniture details go to
        /// etiq_model_meuble and the logo image to etiq_image, all on one connection and one
        /// transaction, so either every table is written or none is.
        /// </summary>
        void Enregistrer(string lib)
        {
            // bd is created before the try because the catch and the finally both use bd.Cmd and
            // bd.Trans. An exception thrown by this constructor therefore leaves the method
            // without reaching ClassErreur.Erreur and without running the finally. The four
            // settings are read from Class_var on every call, so a save always goes to whichever
            // database type, catalog, server and instance those getters return at that moment.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Everything from the rights check to reselecting the model sits inside this try. An
            // unconvertible editor value, a database error and a file that cannot be read all end
            // in the same catch and then the finally.
            try
            {
                // The right is read before any parameter or connection work, so a user without it
                // gets the message and nothing is opened or written.
                if (!(bool)Class_user.tab_droits["ua_etiquettes_modele"])
                {
                    // At this point nothing has been built. No parameter is on bd, the connection
                    // is still closed and no transaction exists, so there is nothing to undo.
                    MessageBox.Show("Vous n'avez pas accès à l'enregistrement de modele d'étiquette!");
                    // On this path num, the model list and its selection are all left as they
                    // were, so the form still shows the same model as before the click.
                    return;
                }
                // Exactly one of the two branches below assigns this, so the empty start value is
                // never executed. Once the transaction is open, the text held here is the first
                // statement run on bd.Cmd.
                string commande = "";

                // num ends as the id of the model being saved: a newly computed id in the insert
                // branch, or the selected list value in the update branch. The same value is bound
                // to @em_id for all three tables and is used again at the end to select the saved
                // model.
                int num = 0;
                // Upsert keyed on the same @em_id as the main row: the furniture row is inserted
                // the first time and overwritten afterwards, so a model has at most one furniture
                // row. Every @emm_ name here must be added to bd before this text runs. They are
                // only added inside the width test further down, which is the only place this
                // command is executed.
                string commandeEtiMeuble = " if not exists (select emm_id from etiq_model_meuble where emm_id=@em_id) " +
                    " insert into etiq_model_meuble " +
                    "  (emm_id,emm_ecomobilier,emm_ecomobilier_gauche,emm_ecomobilier_haut,emm_ecomobilier_largeur,emm_ecomobilier_hauteur, " +
                    " emm_ecomobilier_font,emm_ecomobilier_forecol,emm_ecomobilier_backcol,emm_ecomobilier_bold,emm_ecomobilier_souligne," +
                    "emm_ecomobilier_cadre,emm_ecomobilier_police,emm_dimensions,emm_dimensions_gauche,emm_dimensions_haut," +
                    "emm_dimensions_largeur,emm_dimensions_hauteur,emm_dimensions_font,emm_dimensions_forecol,emm_dimensions_backcol," +
                    "emm_dimensions_bold,emm_dimensions_souligne,emm_dimensions_cadre,emm_dimensions_police,emm_materiau," +
                    "emm_materiau_gauche,emm_materiau_haut,emm_materiau_largeur,emm_materiau_hauteur,emm_materiau_font," +
                    "emm_materiau_forecol,emm_materiau_backcol,emm_materiau_bold,emm_materiau_souligne,emm_materiau_cadre," +
                    "emm_materiau_police,emm_montage,emm_montage_gauche,emm_montage_haut,emm_montage_largeur,emm_montage_hauteur," +
                    "emm_montage_font,emm_montage_forecol,emm_montage_backcol,emm_montage_bold,emm_montage_souligne,emm_montage_cadre," +
                    "emm_montage_police " +
                    " ,emm_dimension_apres_transformation_visible,emm_dimension_apres_transformation_gauche,emm_dimension_apres_transformation_haut," +
                    "emm_dimension_apres_transformation_largeur,emm_dimension_apres_transformation_hauteur,emm_dimension_apres_transformation_font," +
                    "emm_dimension_apres_transformation_forecol,emm_dimension_apres_transformation_backcol,emm_dimension_apres_transformation_bold," +
                    "emm_dimension_apres_transformation_souligne,emm_dimension_apres_transformation_cadre,emm_dimension_apres_transformation_police," +
                    "emm_specifique_visible,emm_specifique_gauche,emm_specifique_haut,emm_specifique_largeur,emm_specifique_hauteur,emm_specifique_font," +
                    "emm_specifique_forecol,emm_specifique_backcol,emm_specifique_bold,emm_specifique_souligne,emm_specifique_cadre,emm_specifique_police," +
                    "emm_procede_mise_oeuvre_visible,emm_procede_mise_oeuvre_gauche,emm_procede_mise_oeuvre_haut,emm_procede_mise_oeuvre_largeur," +
                    "emm_procede_mise_oeuvre_hauteur,emm_procede_mise_oeuvre_font,emm_procede_mise_oeuvre_forecol,emm_procede_mise_oeuvre_backcol," +
                    "emm_procede_mise_oeuvre_bold,emm_procede_mise_oeuvre_souligne,emm_procede_mise_oeuvre_cadre,emm_procede_mise_oeuvre_police," +
                    "emm_nature_finition_visible,emm_nature_finition_gauche,emm_nature_finition_haut,emm_nature_finition_largeur," +
                    "emm_nature_finition_hauteur,emm_nature_finition_font,emm_nature_finition_forecol,emm_nature_finition_backcol," +
                    "emm_nature_finition_bold,emm_nature_finition_souligne,emm_nature_finition_cadre,emm_nature_finition_police," +
                    "emm_textile_visible,emm_textile_gauche,emm_textile_haut,emm_textile_largeur,emm_textile_hauteur,emm_textile_font," +
                    "emm_textile_forecol,emm_textile_backcol,emm_textile_bold,emm_textile_souligne,emm_textile_cadre,emm_textile_police," +
                    "emm_cuir_animal_visible,emm_cuir_animal_gauche,emm_cuir_animal_haut,emm_cuir_animal_largeur,emm_cuir_animal_hauteur," +
                    "emm_cuir_animal_font,emm_cuir_animal_forecol,emm_cuir_animal_backcol,emm_cuir_animal_bold,emm_cuir_animal_souligne," +
                    "emm_cuir_animal_cadre,emm_cuir_animal_police,emm_cuir_etat_surface_visible,emm_cuir_etat_surface_gauche,emm_cuir_etat_surface_haut," +
                    "emm_cuir_etat_surface_largeur,emm_cuir_etat_surface_hauteur,emm_cuir_etat_surface_font,emm_cuir_etat_surface_forecol," +
                    "emm_cuir_etat_surface_backcol,emm_cuir_etat_surface_bold,emm_cuir_etat_surface_souligne,emm_cuir_etat_surface_cadre," +
                    "emm_cuir_etat_surface_police,emm_cuir_type_finition_visible,emm_cuir_type_finition_gauche,emm_cuir_type_finition_haut," +
                    "emm_cuir_type_finition_largeur,emm_cuir_type_finition_hauteur,emm_cuir_type_finition_font,emm_cuir_type_finition_forecol," +
                    "emm_cuir_type_finition_backcol,emm_cuir_type_finition_bold,emm_cuir_type_finition_souligne,emm_cuir_type_finition_cadre," +
                    "emm_cuir_type_finition_police,emm_style_copie_visible,emm_style_copie_gauche,emm_style_copie_haut,emm_style_copie_largeur," +
                    "emm_style_copie_hauteur,emm_style_copie_font,emm_style_copie_forecol,emm_style_copie_backcol,emm_style_copie_bold," +
                    "emm_style_copie_souligne,emm_style_copie_cadre,emm_style_copie_police,emm_imitation_visible,emm_imitation_gauche," +
                    "emm_imitation_haut,emm_imitation_largeur,emm_imitation_hauteur,emm_imitation_font,emm_imitation_forecol,emm_imitation_backcol," +
                    "emm_imitation_bold,emm_imitation_souligne,emm_imitation_cadre,emm_imitation_police) " +
                    " values (@em_id,@emm_ecomobilier,@emm_ecomobilier_gauche,@emm_ecomobilier_haut,@emm_ecomobilier_largeur,@emm_ecomobilier_hauteur, " +
                    " @emm_ecomobilier_font,@emm_ecomobilier_forecol,@emm_ecomobilier_backcol,@emm_ecomobilier_bold,@emm_ecomobilier_souligne," +
                    "@emm_ecomobilier_cadre,@emm_ecomobilier_police,@emm_dimensions,@emm_dimensions_gauche,@emm_dimensions_haut," +
                    "@emm_dimensions_largeur,@emm_dimensions_hauteur,@emm_dimensions_font,@emm_dimensions_forecol,@emm_dimensions_backcol," +
                    "@emm_dimensions_bold,@emm_dimensions_souligne,@emm_dimensions_cadre,@emm_dimensions_police,@emm_materiau," +
                    "@emm_materiau_gauche,@emm_materiau_haut,@emm_materiau_largeur,@emm_materiau_hauteur,@emm_materiau_font," +
                    "@emm_materiau_forecol,@emm_materiau_backcol,@emm_materiau_bold,@emm_materiau_souligne,@emm_materiau_cadre," +
                    "@emm_materiau_police,@emm_montage,@emm_montage_gauche,@emm_montage_haut,@emm_montage_largeur,@emm_montage_hauteur," +
                    "@emm_montage_font,@emm_montage_forecol,@emm_montage_backcol,@emm_montage_bold,@emm_montage_souligne,@emm_montage_cadre," +
                    "@emm_montage_police " +
                    " ,@emm_dimension_apres_transformation_visible,@emm_dimension_apres_transformation_gauche,@emm_dimension_apres_transformation_haut," +
                    "@emm_dimension_apres_transformation_largeur,@emm_dimension_apres_transformation_hauteur,@emm_dimension_apres_transformation_font," +
                    "@emm_dimension_apres_transformation_forecol,@emm_dimension_apres_transformation_backcol,@emm_dimension_apres_transformation_bold," +
                    "@emm_dimension_apres_transformation_souligne,@emm_dimension_apres_transformation_cadre,@emm_dimension_apres_transformation_police," +
                    "@emm_specifique_visible,@emm_specifique_gauche,@emm_specifique_haut,@emm_specifique_largeur,@emm_specifique_hauteur,@emm_specifique_font," +
                    "@emm_specifique_forecol,@emm_specifique_backcol,@emm_specifique_bold,@emm_specifique_souligne,@emm_specifique_cadre,@emm_specifique_police," +
                    "@emm_procede_mise_oeuvre_visible,@emm_procede_mise_oeuvre_gauche,@emm_procede_mise_oeuvre_haut,@emm_procede_mise_oeuvre_largeur," +
                    "@emm_procede_mise_oeuvre_hauteur,@emm_procede_mise_oeuvre_font,@emm_procede_mise_oeuvre_forecol,@emm_procede_mise_oeuvre_backcol," +
                    "@emm_procede_mise_oeuvre_bold,@emm_procede_mise_oeuvre_souligne,@emm_procede_mise_oeuvre_cadre,@emm_procede_mise_oeuvre_police," +
                    "@emm_nature_finition_visible,@emm_nature_finition_gauche,@emm_nature_finition_haut,@emm_nature_finition_largeur," +
                    "@emm_nature_finition_hauteur,@emm_nature_finition_font,@emm_nature_finition_forecol,@emm_nature_finition_backcol," +
                    "@emm_nature_finition_bold,@emm_nature_finition_souligne,@emm_nature_finition_cadre,@emm_nature_finition_police," +
                    "@emm_textile_visible,@emm_textile_gauche,@emm_textile_haut,@emm_textile_largeur,@emm_textile_hauteur,@emm_textile_font," +
                    "@emm_textile_forecol,@emm_textile_backcol,@emm_textile_bold,@emm_textile_souligne,@emm_textile_cadre,@emm_textile_police," +
                    "@emm_cuir_animal_visible,@emm_cuir_animal_gauche,@emm_cuir_animal_haut,@emm_cuir_animal_largeur,@emm_cuir_animal_hauteur," +
                    "@emm_cuir_animal_font,@emm_cuir_animal_forecol,@emm_cuir_animal_backcol,@emm_cuir_animal_bold,@emm_cuir_animal_souligne," +
                    "@emm_cuir_animal_cadre,@emm_cuir_animal_police,@emm_cuir_etat_surface_visible,@emm_cuir_etat_surface_gauche,@emm_cuir_etat_surface_haut," +
                    "@emm_cuir_etat_surface_largeur,@emm_cuir_etat_surface_hauteur,@emm_cuir_etat_surface_font,@emm_cuir_etat_surface_forecol," +
                    "@emm_cuir_etat_surface_backcol,@emm_cuir_etat_surface_bold,@emm_cuir_etat_surface_souligne,@emm_cuir_etat_surface_cadre," +
                    "@emm_cuir_etat_surface_police,@emm_cuir_type_finition_visible,@emm_cuir_type_finition_gauche,@emm_cuir_type_finition_haut," +
                    "@emm_cuir_type_finition_largeur,@emm_cuir_type_finition_hauteur,@emm_cuir_type_finition_font,@emm_cuir_type_finition_forecol," +
                    "@emm_cuir_type_finition_backcol,@emm_cuir_type_finition_bold,@emm_cuir_type_finition_souligne,@emm_cuir_type_finition_cadre," +
                    "@emm_cuir_type_finition_police,@emm_style_copie_visible,@emm_style_copie_gauche,@emm_style_copie_haut,@emm_style_copie_largeur," +
                    "@emm_style_copie_hauteur,@emm_style_copie_font,@emm_style_copie_forecol,@emm_style_copie_backcol,@emm_style_copie_bold," +
                    "@emm_style_copie_souligne,@emm_style_copie_cadre,@emm_style_copie_police,@emm_imitation_visible,@emm_imitation_gauche," +
                    "@emm_imitation_haut,@emm_imitation_largeur,@emm_imitation_hauteur,@emm_imitation_font,@emm_imitation_forecol,@emm_imitation_backcol," +
                    "@emm_imitation_bold,@emm_imitation_souligne,@emm_imitation_cadre,@emm_imitation_police )" +
                    "  else update etiq_model_meuble set " +
                    "  emm_ecomobilier=@emm_ecomobilier,emm_ecomobilier_gauche=@emm_ecomobilier_gauche,emm_ecomobilier_haut=@emm_ecomobilier_haut, " +
                    " emm_ecomobilier_largeur=@emm_ecomobilier_largeur,emm_ecomobilier_hauteur=@emm_ecomobilier_hauteur, " +
                    " emm_ecomobilier_font=@emm_ecomobilier_font,emm_ecomobilier_forecol=@emm_ecomobilier_forecol,emm_ecomobilier_backcol=@emm_ecomobilier_backcol, " +
                    " emm_ecomobilier_bold=@emm_ecomobilier_bold,emm_ecomobilier_souligne=@emm_ecomobilier_souligne," +
                    "emm_ecomobilier_cadre=@emm_ecomobilier_cadre,emm_ecomobilier_police=@emm_ecomobilier_police,emm_dimensions=@emm_dimensions, " +
                    " emm_dimensions_gauche=@emm_dimensions_gauche,emm_dimensions_haut=@emm_dimensions_haut," +
                    "emm_dimensions_largeur=@emm_dimensions_largeur,emm_dimensions_hauteur=@emm_dimensions_hauteur,emm_dimensions_font=@emm_dimensions_font," +
                    "emm_dimensions_forecol=@emm_dimensions_forecol,emm_dimensions_backcol=@emm_dimensions_backcol," +
                    "emm_dimensions_bold=@emm_dimensions_bold,emm_dimensions_souligne=@emm_dimensions_souligne,emm_dimensions_cadre=@emm_dimensions_cadre," +
                    "emm_dimensions_police=@emm_dimensions_police,emm_materiau=@emm_materiau," +
                    "emm_materiau_gauche=@emm_materiau_gauche,emm_materiau_haut=@emm_materiau_haut,emm_materiau_largeur=@emm_materiau_largeur," +
                    "emm_materiau_hauteur=@emm_materiau_hauteur,emm_materiau_font=@emm_materiau_font," +
                    "emm_materiau_forecol=@emm_materiau_forecol,emm_materiau_backcol=@emm_materiau_backcol,emm_materiau_bold=@emm_materiau_bold, " +
                    " emm_materiau_souligne=@emm_materiau_souligne,emm_materiau_cadre=@emm_materiau_cadre," +
                    "emm_materiau_police=@emm_materiau_police,emm_montage=@emm_montage,emm_montage_gauche=@emm_montage_gauche,emm_montage_haut=@emm_montage_haut," +
                    "emm_montage_largeur=@emm_montage_largeur,emm_montage_hauteur=@emm_montage_hauteur," +
                    "emm_montage_font=@emm_montage_font,emm_montage_forecol=@emm_montage_forecol,emm_montage_backcol=@emm_montage_backcol,emm_montage_bold=@emm_montage_bold," +
                    "emm_montage_souligne=@emm_montage_souligne,emm_montage_cadre=@emm_montage_cadre," +
                    "emm_montage_police=@emm_montage_police " +
                    " ,emm_dimension_apres_transformation_visible=@emm_dimension_apres_transformation_visible,emm_dimension_apres_transformation_gauche=@emm_dimension_apres_transformation_gauche,emm_dimension_apres_transformation_haut=@emm_dimension_apres_transformation_haut," +
                    "emm_dimension_apres_transformation_largeur=@emm_dimension_apres_transformation_largeur,emm_dimension_apres_transformation_hauteur=@emm_dimension_apres_transformation_hauteur,emm_dimension_apres_transformation_font=@emm_dimension_apres_transformation_font," +
                    "emm_dimension_apres_transformation_forecol=@emm_dimension_apres_transformation_forecol,emm_dimension_apres_transformation_backcol=@emm_dimension_apres_transformation_backcol,emm_dimension_apres_transformation_bold=@emm_dimension_apres_transformation_bold," +
                    "emm_dimension_apres_transformation_souligne=@emm_dimension_apres_transformation_souligne,emm_dimension_apres_transformation_cadre=@emm_dimension_apres_transformation_cadre,emm_dimension_apres_transformation_police=@emm_dimension_apres_transformation_police," +
                    "emm_specifique_visible=@emm_specifique_visible,emm_specifique_gauche=@emm_specifique_gauche,emm_specifique_haut=@emm_specifique_haut,emm_specifique_largeur=@emm_specifique_largeur,emm_specifique_hauteur=@emm_specifique_hauteur,emm_specifique_font=@emm_specifique_font," +
                    "emm_specifique_forecol=@emm_specifique_forecol,emm_specifique_backcol=@emm_specifique_backcol,emm_specifique_bold=@emm_specifique_bold,emm_specifique_souligne=@emm_specifique_souligne,emm_specifique_cadre=@emm_specifique_cadre,emm_specifique_police=@emm_specifique_police," +
                    "emm_procede_mise_oeuvre_visible=@emm_procede_mise_oeuvre_visible,emm_procede_mise_oeuvre_gauche=@emm_procede_mise_oeuvre_gauche,emm_procede_mise_oeuvre_haut=@emm_procede_mise_oeuvre_haut,emm_procede_mise_oeuvre_largeur=@emm_procede_mise_oeuvre_largeur," +
                    "emm_procede_mise_oeuvre_hauteur=@emm_procede_mise_oeuvre_hauteur,emm_procede_mise_oeuvre_font=@emm_procede_mise_oeuvre_font,emm_procede_mise_oeuvre_forecol=@emm_procede_mise_oeuvre_forecol,emm_procede_mise_oeuvre_backcol=@emm_procede_mise_oeuvre_backcol," +
                    "emm_procede_mise_oeuvre_bold=@emm_procede_mise_oeuvre_bold,emm_procede_mise_oeuvre_souligne=@emm_procede_mise_oeuvre_souligne,emm_procede_mise_oeuvre_cadre=@emm_procede_mise_oeuvre_cadre,emm_procede_mise_oeuvre_police=@emm_procede_mise_oeuvre_police," +
                    "emm_nature_finition_visible=@emm_nature_finition_visible,emm_nature_finition_gauche=@emm_nature_finition_gauche,emm_nature_finition_haut=@emm_nature_finition_haut,emm_nature_finition_largeur=@emm_nature_finition_largeur," +
                    "emm_nature_finition_hauteur=@emm_nature_finition_hauteur,emm_nature_finition_font=@emm_nature_finition_font,emm_nature_finition_forecol=@emm_nature_finition_forecol,emm_nature_finition_backcol=@emm_nature_finition_backcol," +
                    "emm_nature_finition_bold=@emm_nature_finition_bold,emm_nature_finition_souligne=@emm_nature_finition_souligne,emm_nature_finition_cadre=@emm_nature_finition_cadre,emm_nature_finition_police=@emm_nature_finition_police," +
                    "emm_textile_visible=@emm_textile_visible,emm_textile_gauche=@emm_textile_gauche,emm_textile_haut=@emm_textile_haut,emm_textile_largeur=@emm_textile_largeur,emm_textile_hauteur=@emm_textile_hauteur,emm_textile_font=@emm_textile_font," +
                    "emm_textile_forecol=@emm_textile_forecol,emm_textile_backcol=@emm_textile_backcol,emm_textile_bold=@emm_textile_bold,emm_textile_souligne=@emm_textile_souligne,emm_textile_cadre=@emm_textile_cadre,emm_textile_police=@emm_textile_police," +
                    "emm_cuir_animal_visible=@emm_cuir_animal_visible,emm_cuir_animal_gauche=@emm_cuir_animal_gauche,emm_cuir_animal_haut=@emm_cuir_animal_haut,emm_cuir_animal_largeur=@emm_cuir_animal_largeur,emm_cuir_animal_hauteur=@emm_cuir_animal_hauteur," +
                    "emm_cuir_animal_font=@emm_cuir_animal_font,emm_cuir_animal_forecol=@emm_cuir_animal_forecol,emm_cuir_animal_backcol=@emm_cuir_animal_backcol,emm_cuir_animal_bold=@emm_cuir_animal_bold,emm_cuir_animal_souligne=@emm_cuir_animal_souligne," +
                    "emm_cuir_animal_cadre=@emm_cuir_animal_cadre,emm_cuir_animal_police=@emm_cuir_animal_police,emm_cuir_etat_surface_visible=@emm_cuir_etat_surface_visible,emm_cuir_etat_surface_gauche=@emm_cuir_etat_surface_gauche,emm_cuir_etat_surface_haut=@emm_cuir_etat_surface_haut," +
                    "emm_cuir_etat_surface_largeur=@emm_cuir_etat_surface_largeur,emm_cuir_etat_surface_hauteur=@emm_cuir_etat_surface_hauteur,emm_cuir_etat_surface_font=@emm_cuir_etat_surface_font,emm_cuir_etat_surface_forecol=@emm_cuir_etat_surface_forecol," +
                    "emm_cuir_etat_surface_backcol=@emm_cuir_etat_surface_backcol,emm_cuir_etat_surface_bold=@emm_cuir_etat_surface_bold,emm_cuir_etat_surface_souligne=@emm_cuir_etat_surface_souligne,emm_cuir_etat_surface_cadre=@emm_cuir_etat_surface_cadre," +
                    "emm_cuir_etat_surface_police=@emm_cuir_etat_surface_police,emm_cuir_type_finition_visible=@emm_cuir_type_finition_visible,emm_cuir_type_finition_gauche=@emm_cuir_type_finition_gauche,emm_cuir_type_finition_haut=@emm_cuir_type_finition_haut," +
                    "emm_cuir_type_finition_largeur=@emm_cuir_type_finition_largeur,emm_cuir_type_finition_hauteur=@emm_cuir_type_finition_hauteur,emm_cuir_type_finition_font=@emm_cuir_type_finition_font,emm_cuir_type_finition_forecol=@emm_cuir_type_finition_forecol," +
                    "emm_cuir_type_finition_backcol=@emm_cuir_type_finition_backcol,emm_cuir_type_finition_bold=@emm_cuir_type_finition_bold,emm_cuir_type_finition_souligne=@emm_cuir_type_finition_souligne,emm_cuir_type_finition_cadre=@emm_cuir_type_finition_cadre," +
                    "emm_cuir_type_finition_police=@emm_cuir_type_finition_police,emm_style_copie_visible=@emm_style_copie_visible,emm_style_copie_gauche=@emm_style_copie_gauche,emm_style_copie_haut=@emm_style_copie_haut,emm_style_copie_largeur=@emm_style_copie_largeur," +
                    "emm_style_copie_hauteur=@emm_style_copie_hauteur,emm_style_copie_font=@emm_style_copie_font,emm_style_copie_forecol=@emm_style_copie_forecol,emm_style_copie_backcol=@emm_style_copie_backcol,emm_style_copie_bold=@emm_style_copie_bold," +
                    "emm_style_copie_souligne=@emm_style_copie_souligne,emm_style_copie_cadre=@emm_style_copie_cadre,emm_style_copie_police=@emm_style_copie_police,emm_imitation_visible=@emm_imitation_visible,emm_imitation_gauche=@emm_imitation_gauche," +
                    "emm_imitation_haut=@emm_imitation_haut,emm_imitation_largeur=@emm_imitation_largeur,emm_imitation_hauteur=@emm_imitation_hauteur,emm_imitation_font=@emm_imitation_font,emm_imitation_forecol=@emm_imitation_forecol,emm_imitation_backcol=@emm_imitation_backcol," +
                    "emm_imitation_bold=@emm_imitation_bold,emm_imitation_souligne=@emm_imitation_souligne,emm_imitation_cadre=@emm_imitation_cadre,emm_imitation_police=@emm_imitation_police where emm_id=@em_id ";
                // nvo picks between insert and update. It also decides where num comes from: a
                // newly computed id or the id selected in the model list.
                if (nvo)
                {
                    // Every column listed here needs a matching parameter added below. A missing
                    // one makes ExecuteNonQuery fail, and the whole save then rolls back.
                    commande = " insert into etiq_model(em_id,em_libelle,em_largeur,em_hauteur, " +
                        "em_logo_path,em_logo_gauche,em_logo_haut,em_logo_largeur,em_logo_hauteur, " +
                        " em_lib_gauche,em_lib_haut,em_lib_largeur,em_lib_hauteur,em_lib_font, " +
                        " em_lib_forecol,em_lib_backcol, " +
                        " em_lib_bold,em_lib_souligne,em_lib_police, " +
                        " em_lib_cadre, " +
                        " em_prix_gauche,em_prix_haut, " +
                        " em_prix_largeur,em_prix_hauteur,em_prix_font,em_prix_forecol, " +
                        " em_prix_backcol,em_prix_bold,em_prix_police, " +
                        " em_prix_souligne,em_prix_cadre,em_ref_gauche,em_ref_haut,em_ref_largeur,em_ref_hauteur, " +
                        " em_ref_font,em_ref_forecol,em_ref_backcol,em_ref_police, " +
                        " em_ref_bold,em_ref_souligne,em_ref_cadre,em_prixkg_gauche, " +
                        " em_prixkg_haut,em_prixkg_largeur,em_prixkg_hauteur,em_prixkg_font," +
                        "em_prixkg_forecol, " +
                        " em_prixkg_backcol,em_prixkg_police, " +
                        " em_prixkg_bold,em_prixkg_souligne,em_prixkg_cadre, " +
                        " em_promo_gauche,em_promo_haut,em_promo_largeur,em_promo_hauteur,em_promo_font, " +
                        " em_promo_forecol,em_promo_backcol,em_promo_bold,em_promo_souligne,em_promo_cadre, " +
                        " em_promo_police,em_promo_texte,em_promo_logo_path" +

            ",em_ecotaxe,em_ecotaxe_gauche,em_ecotaxe_haut,em_ecotaxe_largeur,em_ecotaxe_hauteur, " +
            " em_ecotaxe_font,em_ecotaxe_forecol,em_ecotaxe_backcol,em_ecotaxe_bold, " +
            " em_ecotaxe_souligne,em_ecotaxe_cadre,em_ecotaxe_police,em_paysage " +

            "  ,em_garantie,em_garantie_gauche,em_garantie_haut,em_garantie_largeur,em_garantie_hauteur, " +
            " em_garantie_font,em_garantie_forecol,em_garantie_backcol,em_garantie_bold, " +
            " em_garantie_souligne,em_garantie_cadre,em_garantie_police " +

            "  ,em_id_visible,em_id_gauche,em_id_haut,em_id_largeur,em_id_hauteur, " +
            " em_id_font,em_id_forecol,em_id_backcol,em_id_bold, " +
            " em_id_souligne,em_id_cadre,em_id_police " +

            "  ,em_lib_align,em_prix_align,em_ref_align,em_prixkg_align," +
                "em_promo_align,em_ecotaxe_align,em_garantie_align,em_id_align,em_defaut " +

"  ,em_tva_gauche,em_tva_haut,em_tva_largeur,em_tva_hauteur,em_tva_font,em_tva_forecol, " +
" em_tva_backcol,em_tva_bold,em_tva_souligne,em_tva_cadre,em_tva_police,em_tva_align,em_tva_visible " +

    " ,em_qr_gauche,em_qr_haut,em_qr_largeur,em_qr_hauteur ) " +
                        " values ( @em_id,@em_libelle,@em_largeur,@em_hauteur, " +
                        "@em_logo_path,@em_logo_gauche,@em_logo_haut,@em_logo_largeur,@em_logo_hauteur, " +
                        " @em_lib_gauche,@em_lib_haut,@em_lib_largeur,@em_lib_hauteur,@em_lib_font, " +
                        " @em_lib_forecol,@em_lib_backcol, " +
                        " @em_lib_bold,@em_lib_souligne,@em_lib_police, " +
                        " @em_lib_cadre, " +
                        " @em_prix_gauche,@em_prix_haut, " +
                        " @em_prix_largeur,@em_prix_hauteur,@em_prix_font,@em_prix_forecol, " +
                        " @em_prix_backcol,@em_prix_bold,@em_prix_police, " +
                        " @em_prix_souligne,@em_prix_cadre,@em_ref_gauche,@em_ref_haut,@em_ref_largeur,@em_ref_hauteur, " +
                        " @em_ref_font,@em_ref_forecol,@em_ref_backcol,@em_ref_police, " +
                        " @em_ref_bold,@em_ref_souligne,@em_ref_cadre,@em_prixkg_gauche, " +
                        " @em_prixkg_haut,@em_prixkg_largeur,@em_prixkg_hauteur,@em_prixkg_font," +
                        "@em_prixkg_forecol, " +
                        " @em_prixkg_backcol,@em_prixkg_police, " +
                        " @em_prixkg_bold,@em_prixkg_souligne,@em_prixkg_cadre, " +
                        " @em_promo_gauche,@em_promo_haut,@em_promo_largeur,@em_promo_hauteur,@em_promo_font, " +
                        " @em_promo_forecol,@em_promo_backcol,@em_promo_bold,@em_promo_souligne,@em_promo_cadre, " +
                        " @em_promo_police,@em_promo_texte,@em_promo_logo_path," +

            "@em_ecotaxe,@em_ecotaxe_gauche,@em_ecotaxe_haut,@em_ecotaxe_largeur,@em_ecotaxe_hauteur, " +
            " @em_ecotaxe_font,@em_ecotaxe_forecol,@em_ecotaxe_backcol,@em_ecotaxe_bold, " +
            " @em_ecotaxe_souligne,@em_ecotaxe_cadre,@em_ecotaxe_police,@em_paysage " +

            "  ,@em_garantie,@em_garantie_gauche,@em_garantie_haut,@em_garantie_largeur,@em_garantie_hauteur, " +
            " @em_garantie_font,@em_garantie_forecol,@em_garantie_backcol,@em_garantie_bold, " +
            " @em_garantie_souligne,@em_garantie_cadre,@em_garantie_police" +

            "  ,@em_id_visible,@em_id_gauche,@em_id_haut,@em_id_largeur,@em_id_hauteur, " +
            " @em_id_font,@em_id_forecol,@em_id_backcol,@em_id_bold, " +
            " @em_id_souligne,@em_id_cadre,@em_id_police " +

            "  ,@em_lib_align,@em_prix_align,@em_ref_align,@em_prixkg_align," +
                "@em_promo_align,@em_ecotaxe_align,@em_garantie_align,@em_id_align,@em_defaut " +

"  ,@em_tva_gauche,@em_tva_haut,@em_tva_largeur,@em_tva_hauteur,@em_tva_font,@em_tva_forecol, " +
" @em_tva_backcol,@em_tva_bold,@em_tva_souligne,@em_tva_cadre,@em_tva_police,@em_tva_align,@em_tva_visible " +

    " ,@em_qr_gauche,@em_qr_haut,@em_qr_largeur,@em_qr_hauteur )  ";




                    // The new id is one more than the largest em_id already loaded in dtEtiq; for
                    // example, ids 1, 2 and 5 give 6. num is still 0 at this point, so [num] reads
                    // the first column of the matching row. With no models loaded, numbering
                    // starts at 1. The id comes from the in-memory table, not from the database.
                    if (dtEtiq.Rows.Count > 0)
                        num = Convert.ToInt32(dtEtiq.Select("em_id>=max(em_id)")[0][num]) + 1;
                    else
                        num = 1;
                }
                else
                {
                    // The update rewrites every column except em_id, so every field on the screen
                    // replaces what was stored, not only the fields that changed.
                    commande = " update etiq_model set  em_libelle=@em_libelle,em_largeur=@em_largeur,em_hauteur=@em_hauteur, " +
                        " em_logo_path=@em_logo_path,em_logo_gauche=@em_logo_gauche,em_logo_haut=@em_logo_haut, " +
                        " em_logo_largeur=@em_logo_largeur,em_logo_hauteur=@em_logo_hauteur, " +
                        " em_lib_gauche=@em_lib_gauche,em_lib_haut=@em_lib_haut,em_lib_largeur=@em_lib_largeur, " +
                        " em_lib_hauteur=@em_lib_hauteur,em_lib_font=@em_lib_font, " +
                        " em_lib_forecol=@em_lib_forecol,em_lib_backcol=@em_lib_backcol, " +
                        " em_lib_bold=@em_lib_bold,em_lib_souligne=@em_lib_souligne,em_lib_police=@em_lib_police, " +
                        " em_lib_cadre=@em_lib_cadre, " +
                        " em_prix_gauche=@em_prix_gauche,em_prix_haut=@em_prix_haut, " +
                        " em_prix_largeur=@em_prix_largeur,em_prix_hauteur=@em_prix_hauteur,em_prix_font=@em_prix_font,em_prix_forecol=@em_prix_forecol, " +
                        " em_prix_backcol=@em_prix_backcol,em_prix_bold=@em_prix_bold,em_prix_police=@em_prix_police, " +
                        " em_prix_souligne=@em_prix_souligne,em_prix_cadre=@em_prix_cadre,em_ref_gauche=@em_ref_gauche, " +
                        " em_ref_haut=@em_ref_haut,em_ref_largeur=@em_ref_largeur,em_ref_hauteur=@em_ref_hauteur, " +
                        " em_ref_font=@em_ref_font,em_ref_forecol=@em_ref_forecol,em_ref_backcol=@em_ref_backcol,em_ref_police=@em_ref_police, " +
                        " em_ref_bold=@em_ref_bold,em_ref_souligne=@em_ref_souligne,em_ref_cadre=@em_ref_cadre,em_prixkg_gauche=@em_prixkg_gauche, " +
                        " em_prixkg_haut=@em_prixkg_haut,em_prixkg_largeur=@em_prixkg_largeur,em_prixkg_hauteur=@em_prixkg_hauteur, " +
                        " em_prixkg_font=@em_prixkg_font, em_prixkg_forecol=@em_prixkg_forecol, " +
                        " em_prixkg_backcol=@em_prixkg_backcol,em_prixkg_police=@em_prixkg_police, " +
                        " em_prixkg_bold=@em_prixkg_bold,em_prixkg_souligne=@em_prixkg_souligne,em_prixkg_cadre=@em_prixkg_cadre, " +
                        " em_promo_gauche=@em_promo_gauche,em_promo_haut=@em_promo_haut,em_promo_largeur=@em_promo_largeur, " +
                        " em_promo_hauteur=@em_promo_hauteur,em_promo_font=@em_promo_font, " +
                        " em_promo_forecol=@em_promo_forecol,em_promo_backcol=@em_promo_backcol,em_promo_bold=@em_promo_bold, " +
                        " em_promo_souligne=@em_promo_souligne,em_promo_cadre=@em_promo_cadre, " +
                        " em_promo_police=@em_promo_police,em_promo_texte=@em_promo_texte, " +
                        " em_promo_logo_path=@em_promo_logo_path, " +

            " em_ecotaxe=@em_ecotaxe,em_ecotaxe_gauche=@em_ecotaxe_gauche, " +
            " em_ecotaxe_haut=@em_ecotaxe_haut,em_ecotaxe_largeur=@em_ecotaxe_largeur, " +
            " em_ecotaxe_hauteur=@em_ecotaxe_hauteur, " +
            " em_ecotaxe_font=@em_ecotaxe_font,em_ecotaxe_forecol=@em_ecotaxe_forecol, " +
            " em_ecotaxe_backcol=@em_ecotaxe_backcol,em_ecotaxe_bold=@em_ecotaxe_bold, " +
            " em_ecotaxe_souligne=@em_ecotaxe_souligne,em_ecotaxe_cadre=@em_ecotaxe_cadre, " +
            " em_ecotaxe_police=@em_ecotaxe_police,em_paysage=@em_paysage " +

            "  ,em_garantie=@em_garantie,em_garantie_gauche=@em_garantie_gauche,em_garantie_haut=@em_garantie_haut,em_garantie_largeur=@em_garantie_largeur,em_garantie_hauteur=@em_garantie_hauteur, " +
            " em_garantie_font=@em_garantie_font,em_garantie_forecol=@em_garantie_forecol,em_garantie_backcol=@em_garantie_backcol,em_garantie_bold=@em_garantie_bold, " +
            " em_garantie_souligne=@em_garantie_souligne,em_garantie_cadre=@em_garantie_cadre,em_garantie_police=@em_garantie_police " +

            "  ,em_id_visible=@em_id_visible,em_id_gauche=@em_id_gauche,em_id_haut=@em_id_haut,em_id_largeur=@em_id_largeur,em_id_hauteur=@em_id_hauteur, " +
            " em_id_font=@em_id_font,em_id_forecol=@em_id_forecol,em_id_backcol=@em_id_backcol,em_id_bold=@em_id_bold, " +
            " em_id_souligne=@em_id_souligne,em_id_cadre=@em_id_cadre,em_id_police=@em_id_police "
            + " , em_lib_align=@em_lib_align,em_prix_align=@em_prix_align,em_ref_align=@em_ref_align "+
      " ,em_prixkg_align=@em_prixkg_align, em_promo_align=@em_promo_align,em_ecotaxe_align=@em_ecotaxe_align,em_garantie_align=@em_garantie_align,em_id_align=@em_id_align,em_defaut=@em_defaut " +


 "  ,em_tva_gauche=@em_tva_gauche,em_tva_haut=@em_tva_haut,em_tva_largeur=@em_tva_largeur, " +
" em_tva_hauteur=@em_tva_hauteur,em_tva_font=@em_tva_font,em_tva_forecol=@em_tva_forecol, " +
" em_tva_backcol=@em_tva_backcol,em_tva_bold=@em_tva_bold, em_tva_souligne=@em_tva_souligne, " +
" em_tva_cadre=@em_tva_cadre,em_tva_police=@em_tva_police,em_tva_align=@em_tva_align,em_tva_visible=@em_tva_visible " +

" ,em_qr_gauche=@em_qr_gauche,em_qr_haut=@em_qr_haut,em_qr_largeur=@em_qr_largeur,em_qr_hauteur=@em_qr_hauteur " +


  " where em_id=@em_id ";
                    // For an existing model the key is the value selected in the model list. The
                    // update therefore targets whatever model is selected when saving.
                    num = Convert.ToInt32(modele_comboBox1.SelectedValue);
                }
                // @em_id is shared by all three statements (model, furniture and image), so the
                // rows in the three tables stay linked by the same id.
                bd.AjouterParam("@em_id", num);
                // lib is stored exactly as passed; this method neither trims it nor tests it for
                // emptiness. On update it replaces the name of whatever model is selected in the
                // list.
                bd.AjouterParam("@em_libelle", lib);
                // Convert.ToDecimal on a null Value gives 0, so an empty numeric editor is saved
                // as 0. A value it cannot convert throws here, before the connection is opened,
                // and goes straight to the catch.
                bd.AjouterParam("@em_largeur", Convert.ToDecimal(etiq_larg_ultraNumericEditor32.Value));
                // Width and height here are the overall label size. The positions and sizes of the
                // blocks below are stored as entered and are not checked against these two values,
                // so a block can be saved partly or wholly outside the label.
                bd.AjouterParam("@em_hauteur", Convert.ToDecimal(etiq_hauteur_ultraNumericEditor33.Value));

                // The logo path column is always written as an empty string. The logo itself is
                // stored as binary in etiq_image further down.
                string chemin = "";

                // Because chemin is always empty, an update also blanks any em_logo_path value
                // that was already stored for the model, whatever the logo text box holds.
                bd.AjouterParam("@em_logo_path", chemin);
                // The logo's left, top, width and height are saved from their editors whether or
                // not a logo file is given. They can therefore change while the stored image in
                // etiq_image stays the same.
                bd.AjouterParam("@em_logo_gauche", Convert.ToDecimal(logo_gauche_ultraNumericEditor26.Value));
                bd.AjouterParam("@em_logo_haut", Convert.ToDecimal(logo_haut_ultraNumericEditor27.Value));
                // Unlike the fourteen furniture widths, the logo width plays no part in deciding
                // which statements run.
                bd.AjouterParam("@em_logo_largeur", Convert.ToDecimal(logo_larg_ultraNumericEditor28.Value));
                // This is the last of the four logo geometry values; all four are written by both
                // the insert and the update.
                bd.AjouterParam("@em_logo_hauteur", Convert.ToDecimal(logo_hauteur_ultraNumericEditor29.Value));

                // The em_lib_ block begins the pattern used for each text field: left, top, width,
                // height, font size, text and background colour, bold, underline, font name and
                // frame. Later blocks keep these columns but sometimes add them in a different
                // order.
                bd.AjouterParam("@em_lib_gauche", Convert.ToDecimal(lib_gauche_ultraNumericEditor1.Value));
                bd.AjouterParam("@em_lib_haut", Convert.ToDecimal(lib_haut_ultraNumericEditor2.Value));
                // This width editor carries the number 6 and the height editor below carries 5.
                // The numbers in the control names do not follow the field order, so each call has
                // to be matched to its column by the parameter name, not by position.
                bd.AjouterParam("@em_lib_largeur", Convert.ToDecimal(lib_larg_ultraNumericEditor6.Value));
                bd.AjouterParam("@em_lib_hauteur", Convert.ToDecimal(lib_hauteur_ultraNumericEditor5.Value));
                // The font size is kept as a decimal. A fractional value coming from the editor is
                // not rounded here.
                bd.AjouterParam("@em_lib_font", Convert.ToDecimal(lib_taille_ultraNumericEditor4.Value));
                // Colours are stored as Win32 colour integers from the picker's ColorWin32, not as
                // .NET ARGB values.
                bd.AjouterParam("@em_lib_forecol", lib_couleur_texte_ultraColorPicker1.ColorWin32);
                // The background colour is stored in the same Win32 integer form as the text
                // colour just above it.
                bd.AjouterParam("@em_lib_backcol", lib_fond_ultraColorPicker2.ColorWin32);
                // Flags in these tables use "O" for checked and "N" for unchecked.
                bd.AjouterParam("@em_lib_bold", lib_gras_ultraCheckEditor2.Checked ? "O" : "N");
                // Underline for the em_lib_ block is a plain O or N. Only the price block below
                // can store a third value in its souligne column.
                bd.AjouterParam("@em_lib_souligne", lib_souligne_ultraCheckEditor3.Checked ? "O" : "N");
                // For the lib, prix, ref, prixkg and promo blocks, the font name is passed as the
                // editor's Value object, not as a string. From the ecotaxe block on, it is taken
                // from Text instead.
                bd.AjouterParam("@em_lib_police", lib_police_ultraFontNameEditor1.Value);
                // The frame flag is added last in this block, after the font name.
                bd.AjouterParam("@em_lib_cadre", lib_cadre_ultraCheckEditor1.Checked ? "O" : "N");

                // The em_prix_ block uses the same columns as em_lib_. Its bold, font name and
                // underline calls come in a different order, and underline can be overridden just
                // below.
                bd.AjouterParam("@em_prix_gauche", Convert.ToDecimal(prix_gauche_ultraNumericEditor12.Value));
                bd.AjouterParam("@em_prix_haut", Convert.ToDecimal(prix_haut_ultraNumericEditor13.Value));
                bd.AjouterParam("@em_prix_largeur", Convert.ToDecimal(prix_larg_ultraNumericEditor14.Value));
                bd.AjouterParam("@em_prix_hauteur", Convert.ToDecimal(prix_hauteur_ultraNumericEditor15.Value));
                // The price font size goes through the same Convert.ToDecimal path, so an empty
                // editor stores 0 here too.
                bd.AjouterParam("@em_prix_font", Convert.ToDecimal(prix_taille_texte_ultraNumericEditor11.Value));
                bd.AjouterParam("@em_prix_forecol", prix_coul_texte_ultraColorPicker6.ColorWin32);
                bd.AjouterParam("@em_prix_backcol", prix_fond_ultraColorPicker5.ColorWin32);
                bd.AjouterParam("@em_prix_bold", prix_gras_ultraCheckEditor8.Checked ? "O" : "N");
                // The price font name is added before the underline flag. This is the only block
                // where the font name sits between bold and underline.
                bd.AjouterParam("@em_prix_police", prix_police_ultraFontNameEditor3.Value);
                // Example: with underline unticked and strike-through ticked, the column still
                // ends up as B, exactly as when both boxes are ticked. A stored B therefore does
                // not record whether underline was also chosen.
                bd.AjouterParam("@em_prix_souligne", prix_souligne_ultraCheckEditor7.Checked ? "O" : "N");
                // Adding the same name again replaces the underline value with "B" when
                // strike-through is ticked. This column therefore holds "O", "N" or "B", and
                // strike-through wins over underline.
                if (prix_barre_ultraCheckEditor1.Checked)
                    bd.AjouterParam("@em_prix_souligne", "B");
                // The frame flag is added after the strike-through test and is not affected by it;
                // it stays a plain O or N.
                bd.AjouterParam("@em_prix_cadre", prix_cadre_ultraCheckEditor9.Checked ? "O" : "N");

                // The em_ref_ block follows the same columns. Its font name is added right after
                // the colours and before the bold, underline and frame flags.
                bd.AjouterParam("@em_ref_gauche", Convert.ToDecimal(ref_gauche_ultraNumericEditor22.Value));
                bd.AjouterParam("@em_ref_haut", Convert.ToDecimal(ref_haut_ultraNumericEditor23.Value));
                bd.AjouterParam("@em_ref_largeur", Convert.ToDecimal(ref_larg_ultraNumericEditor24.Value));
                bd.AjouterParam("@em_ref_hauteur", Convert.ToDecimal(ref_hauteur_ultraNumericEditor25.Value));
                bd.AjouterParam("@em_ref_font", Convert.ToDecimal(ref_taille_texte_ultraNumericEditor21.Value));
                bd.AjouterParam("@em_ref_forecol", ref_coul_texte_ultraColorPicker10.ColorWin32);
                bd.AjouterParam("@em_ref_backcol", ref_fond_ultraColorPicker9.ColorWin32);
                // The reference font name is the editor's Value, as for the earlier blocks.
                bd.AjouterParam("@em_ref_police", ref_police_ultraFontNameEditor5.Value);
                bd.AjouterParam("@em_ref_bold", ref_gras_ultraCheckEditor14.Checked ? "O" : "N");
                bd.AjouterParam("@em_ref_souligne", ref_souligne_ultraCheckEditor13.Checked ? "O" : "N");
                // The frame flag closes the reference block; every em_ref_ name in commande has a
                // parameter once this line has run.
                bd.AjouterParam("@em_ref_cadre", ref_cadre_ultraCheckEditor15.Checked ? "O" : "N");

                // The em_prixkg_ columns are filled from the prix_unit editors, so prixkg in the
                // SQL and prix_unit in the control names refer to the same field on the label.
                bd.AjouterParam("@em_prixkg_gauche", Convert.ToDecimal(prix_unit_gauche_ultraNumericEditor17.Value));
                bd.AjouterParam("@em_prixkg_haut", Convert.ToDecimal(prix_unit_haut_ultraNumericEditor18.Value));
                bd.AjouterParam("@em_prixkg_largeur", Convert.ToDecimal(prix_unit_larg_ultraNumericEditor19.Value));
                bd.AjouterParam("@em_prixkg_hauteur", Convert.ToDecimal(prix_unit_hauteur_ultraNumericEditor20.Value));
                // This is the font size of the prixkg field. Its alignment, unlike its other
                // settings, is read further down from a label control rather than from a combo
                // box.
                bd.AjouterParam("@em_prixkg_font", Convert.ToDecimal(prix_unit_taille_terxte_ultraNumericEditor16.Value));
                bd.AjouterParam("@em_prixkg_forecol", prix_unit_coul_texte_ultraColorPicker8.ColorWin32);
                bd.AjouterParam("@em_prixkg_backcol", prix_unit_fond_ultraColorPicker7.ColorWin32);
                // The font name comes from the editor's Value, like the other blocks before
                // ecotaxe.
                bd.AjouterParam("@em_prixkg_police", prix_unit_police_ultraFontNameEditor4.Value);
                bd.AjouterParam("@em_prixkg_bold", prix_unit_gras_ultraCheckEditor11.Checked ? "O" : "N");
                bd.AjouterParam("@em_prixkg_souligne", prix_unit_souligne_ultraCheckEditor10.Checked ? "O" : "N");
                // The frame flag closes the prixkg block.
                bd.AjouterParam("@em_prixkg_cadre", prix_unit_cadre_ultraCheckEditor12.Checked ? "O" : "N");

                // The em_promo_ block adds free text to the usual layout: geometry and style come
                // from the editors, and the words come from promo_texte_ultraTextEditor1.
                bd.AjouterParam("@em_promo_gauche", Convert.ToDecimal(promo_gauche_ultraNumericEditor2.Value));
                bd.AjouterParam("@em_promo_haut", Convert.ToDecimal(promo_haut_ultraNumericEditor3.Value));
                bd.AjouterParam("@em_promo_largeur", Convert.ToDecimal(promo_largeur_ultraNumericEditor4.Value));
                bd.AjouterParam("@em_promo_hauteur", Convert.ToDecimal(promo_hauteur_ultraNumericEditor5.Value));
                // The promo font size is a decimal, like the other sizes.
                bd.AjouterParam("@em_promo_font", Convert.ToDecimal(promo_taille_texte_ultraNumericEditor1.Value));
                bd.AjouterParam("@em_promo_forecol", promo_coul_texte_ultraColorPicker2.ColorWin32);
                bd.AjouterParam("@em_promo_backcol", promo_coul_fond_ultraColorPicker1.ColorWin32);
                bd.AjouterParam("@em_promo_bold", promo_gras_ultraCheckEditor2.Checked ? "O" : "N");
                bd.AjouterParam("@em_promo_souligne", promo_souligne_ultraCheckEditor1.Checked ? "O" : "N");
                // In this block the frame flag comes before the font name, unlike the em_lib_
                // block.
                bd.AjouterParam("@em_promo_cadre", promo_cadre_ultraCheckEditor3.Checked ? "O" : "N");
                // The promo font name is the editor's Value; this is the last block that uses
                // Value rather than trimmed Text.
                bd.AjouterParam("@em_promo_police", promo_police_ultraFontNameEditor1.Value);
                // The promo text is read from Text without trimming, so spaces around it are kept,
                // and an empty box stores an empty string.
                bd.AjouterParam("@em_promo_texte", promo_texte_ultraTextEditor1.Text);
                // The promo logo path is always saved empty.
                bd.AjouterParam("@em_promo_logo_path", "");

                // "E" and "I" record the state of the eco-tax price tick box; they are not O/N
                // flags.
                bd.AjouterParam("@em_ecotaxe", eco_prix_ultraCheckEditor1.Checked ? "E" : "I");
                bd.AjouterParam("@em_ecotaxe_gauche", Convert.ToDecimal(eco_gauche_ultraNumericEditor2.Value));
                bd.AjouterParam("@em_ecotaxe_haut", Convert.ToDecimal(eco_haut_ultraNumericEditor3.Value));
                bd.AjouterParam("@em_ecotaxe_largeur", Convert.ToDecimal(eco_largeur_ultraNumericEditor4.Value));
                bd.AjouterParam("@em_ecotaxe_hauteur", Convert.ToDecimal(eco_hauteur_ultraNumericEditor5.Value));
                // This is the ecotaxe font size.
                bd.AjouterParam("@em_ecotaxe_font", Convert.ToDecimal(eco_taille_ultraNumericEditor1.Value));
                bd.AjouterParam("@em_ecotaxe_forecol", eco_coul_texte_ultraColorPicker2.ColorWin32);
                bd.AjouterParam("@em_ecotaxe_backcol", eco_backcol_ultraColorPicker1.ColorWin32);
                bd.AjouterParam("@em_ecotaxe_bold", eco_gras_ultraCheckEditor2.Checked ? "O" : "N");
                bd.AjouterParam("@em_ecotaxe_souligne", eco_souligne_ultraCheckEditor1.Checked ? "O" : "N");
                // This frame flag is the last O/N value of the ecotaxe block before its font name.
                bd.AjouterParam("@em_ecotaxe_cadre", eco_cadre_ultraCheckEditor3.Checked ? "O" : "N");
                // Font names for these fields are taken from the editor text, trimmed, while the
                // earlier fields use the editor's Value.
                bd.AjouterParam("@em_ecotaxe_police", eco_police_ultraFontNameEditor1.Text.Trim());

                // The warranty text is always saved empty; only its layout and style come from the
                // screen.
                bd.AjouterParam("@em_garantie", "");
                // The warranty position and style are saved even though its text column is cleared
                // just above. Editing them therefore changes layout only.
                bd.AjouterParam("@em_garantie_gauche", Convert.ToDecimal(gar_gauche_ultraNumericEditor2.Value));
                bd.AjouterParam("@em_garantie_haut", Convert.ToDecimal(gar_haut_ultraNumericEditor3.Value));
                bd.AjouterParam("@em_garantie_largeur", Convert.ToDecimal(gar_larg_ultraNumericEditor4.Value));
                bd.AjouterParam("@em_garantie_hauteur", Convert.ToDecimal(gar_hauteur_ultraNumericEditor5.Value));
                // This is the warranty font size.
                bd.AjouterParam("@em_garantie_font", Convert.ToDecimal(gar_taille_texte_ultraNumericEditor1.Value));
                bd.AjouterParam("@em_garantie_forecol", gar_coul_texte_ultraColorPicker2.ColorWin32);
                bd.AjouterParam("@em_garantie_backcol", gar_coul_fond_ultraColorPicker1.ColorWin32);
                bd.AjouterParam("@em_garantie_bold", gar_gras_ultraCheckEditor3.Checked ? "O" : "N");
                bd.AjouterParam("@em_garantie_souligne", gar_souligne_ultraCheckEditor2.Checked ? "O" : "N");
                bd.AjouterParam("@em_garantie_cadre", gar_cadre_ultraCheckEditor4.Checked ? "O" : "N");
                // The warranty font name is trimmed, as for ecotaxe; a blank editor gives an empty
                // string, not null.
                bd.AjouterParam("@em_garantie_police", gar_police_ultraFontNameEditor1.Text.Trim());

                // The visibility flag and the geometry are independent. The id block's position
                // and style below are saved whether or not this box is ticked, so unticking it
                // does not lose the layout.
                bd.AjouterParam("@em_id_visible", id_ultraCheckEditor5.Checked ? "O" : "N");
                bd.AjouterParam("@em_id_gauche", Convert.ToDecimal(id_gauche_ultraNumericEditor2.Value));
                bd.AjouterParam("@em_id_haut", Convert.ToDecimal(id_haut_ultraNumericEditor3.Value));
                bd.AjouterParam("@em_id_largeur", Convert.ToDecimal(id_larg_ultraNumericEditor4.Value));
                bd.AjouterParam("@em_id_hauteur", Convert.ToDecimal(id_hauteur_ultraNumericEditor5.Value));
                // This is the font size of the id block.
                bd.AjouterParam("@em_id_font", Convert.ToDecimal(id_taille_texte_ultraNumericEditor1.Value));
                bd.AjouterParam("@em_id_forecol", id_coul_text_ultraColorPicker2.ColorWin32);
                bd.AjouterParam("@em_id_backcol", id_coul_fond_ultraColorPicker1.ColorWin32);
                bd.AjouterParam("@em_id_bold", id_gras_ultraCheckEditor3.Checked ? "O" : "N");
                bd.AjouterParam("@em_id_souligne", id_souligne_ultraCheckEditor1.Checked ? "O" : "N");
                bd.AjouterParam("@em_id_cadre", id_cadre_ultraCheckEditor4.Checked ? "O" : "N");
                // The font name of the id block is trimmed; it is the last em_id_ parameter.
                bd.AjouterParam("@em_id_police", id_police_ultraFontNameEditor1.Text.Trim());

                // Landscape orientation is stored as "O" or "N".
                if (paysage_ultraCheckEditor1.Checked)
                    bd.AjouterParam("@em_paysage", "O");
                else
                    bd.AjouterParam("@em_paysage", "N");

                // Alignment is stored as the first character of the combo text, for example
                // "Droite" gives "D". A blank or whitespace-only choice falls back to "G".
                // Substring(0, 1) is taken from the untrimmed text, so leading spaces would
                // produce " ".
                bd.AjouterParam("@em_lib_align", libAlignHcomboBox1.Text.Trim().Length == 0 ? "G" : libAlignHcomboBox1.Text.Substring(0, 1));
                // The price alignment follows the same first-letter rule. For example, a Text of
                // "Centre" stores "C" and an empty Text stores "G".
                bd.AjouterParam("@em_prix_align", prixAligncomboBox1.Text.Trim().Length == 0 ? "G" : prixAligncomboBox1.Text.Substring(0, 1));
                // Only one character is kept, so two combo choices that start with the same letter
                // would be saved identically and could not be told apart when the model is read
                // back.
                bd.AjouterParam("@em_ref_align", refAligncomboBox3.Text.Trim().Length == 0 ? "G" : refAligncomboBox3.Text.Substring(0, 1));
                // This alignment is read from the text of prixunit_label1 rather than from a combo
                // box.
                bd.AjouterParam("@em_prixkg_align", prixunit_label1.Text.Trim().Length == 0 ? "G" : prixunit_label1.Text.Substring(0, 1));
                // The promo alignment uses the same blank-to-G rule.
                bd.AjouterParam("@em_promo_align", promoAligncomboBox4.Text.Trim().Length == 0 ? "G" : promoAligncomboBox4.Text.Substring(0, 1));
                // The ecotaxe alignment uses the same rule.
                bd.AjouterParam("@em_ecotaxe_align", ecotaxeAligncomboBox5.Text.Trim().Length == 0 ? "G" : ecotaxeAligncomboBox5.Text.Substring(0, 1));
                // The warranty alignment uses the same rule, and is stored even though the
                // warranty text is saved empty.
                bd.AjouterParam("@em_garantie_align", garantieAligncomboBox6.Text.Trim().Length == 0 ? "G" : garantieAligncomboBox6.Text.Substring(0, 1));
                // The id alignment uses the same rule. It is stored even when the id block is not
                // ticked visible.
                bd.AjouterParam("@em_id_align", idAligncomboBox7.Text.Trim().Length == 0 ? "G" : idAligncomboBox7.Text.Substring(0, 1));
                // "O" marks this model as the default one.
                bd.AjouterParam("@em_defaut", defautultraCheckEditor1.Checked ? "O" : "N");

                // The em_tva_ block mirrors the others and adds its own alignment and visibility
                // flag in the same group of calls, not among the alignments above.
                bd.AjouterParam("@em_tva_gauche", Convert.ToDecimal(tva_gauche_ultraNumericEditor2.Value));
                bd.AjouterParam("@em_tva_haut", Convert.ToDecimal(tva_haut_ultraNumericEditor3.Value));
                bd.AjouterParam("@em_tva_largeur", Convert.ToDecimal(tva_largeur_ultraNumericEditor4.Value));
                bd.AjouterParam("@em_tva_hauteur", Convert.ToDecimal(tva_hauteur_ultraNumericEditor5.Value));
                // This is the VAT font size.
                bd.AjouterParam("@em_tva_font", Convert.ToDecimal(tva_taille_texte_ultraNumericEditor1.Value));
                bd.AjouterParam("@em_tva_forecol", tva_coul_texte_ultraColorPicker2.ColorWin32);
                bd.AjouterParam("@em_tva_backcol", tva_coul_fond_ultraColorPicker1.ColorWin32);
                bd.AjouterParam("@em_tva_bold", tva_gras_ultraCheckEditor3.Checked ? "O" : "N");
                bd.AjouterParam("@em_tva_souligne", tva_soulign_ultraCheckEditor2.Checked ? "O" : "N");
                bd.AjouterParam("@em_tva_cadre", tva_cadre_ultraCheckEditor4.Checked ? "O" : "N");
                // The VAT font name is trimmed, like the other Text-based font names.
                bd.AjouterParam("@em_tva_police", tva_police_ultraFontNameEditor1.Text.Trim());
                // The VAT alignment uses the same blank-to-G, first-letter rule as the other
                // alignment fields; only its place in the sequence differs.
                bd.AjouterParam("@em_tva_align", tva_align_horizontal_comboBox1.Text.Trim().Length == 0 ? "G" : tva_align_horizontal_comboBox1.Text.Substring(0, 1));
                // The VAT visibility is O or N. The VAT geometry above is stored whatever this box
                // holds.
                bd.AjouterParam("@em_tva_visible", tva_afficher_ultraCheckEditor1.Checked ? "O" : "N");

                // The QR block stores only geometry: left, top, width and height. Neither
                // statement has a colour, font, flag or alignment column for it.
                bd.AjouterParam("@em_qr_gauche", Convert.ToDecimal(qr_gauche_ultraNumericEditor1.Value));
                // The top value comes from qr_top_ultraNumericEditor2 and goes into the haut
                // column, the name the other blocks use for their top offset.
                bd.AjouterParam("@em_qr_haut", Convert.ToDecimal(qr_top_ultraNumericEditor2.Value));
                // Like the logo width, the QR width does not affect which statements run.
                bd.AjouterParam("@em_qr_largeur", Convert.ToDecimal(qr_larg_ultraNumericEditor3.Value));
                // With this line, every @em_ name used in commande has a parameter. Nothing else
                // is needed before the main statement can execute.
                bd.AjouterParam("@em_qr_hauteur", Convert.ToDecimal(qr_hauteur_ultraNumericEditor4.Value));

                // The connection is opened only after every parameter has been built. A conversion
                // error in the code above is thrown before any transaction exists.
                bd.Cmd.Connection.Open();
                // Storing the transaction in bd.Trans is what lets the catch find it. If Open
                // throws, this line is not reached and no transaction is started.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                // The command must be attached to the transaction, or SQL Server rejects commands
                // run on a connection that has an open transaction.
                bd.Cmd.Transaction = bd.Trans;

                // Runs on the same command and transaction before the save, so its effect is
                // committed or rolled back together with the label data.
                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // The main model row is written first. The furniture and image rows reuse its
                // @em_id.
                bd.Cmd.CommandText = commande;
                // On update, a selected id with no etiq_model row makes this statement change
                // nothing without raising an error, and the furniture and image upserts below can
                // still insert rows under that id. For example, with nothing selected,
                // Convert.ToInt32 of a null SelectedValue gives num 0, and 0 is the id used for
                // all three tables.
                bd.Cmd.ExecuteNonQuery();
                // The furniture row is written only when at least one furniture field has a width
                // other than 0. When all of them are 0, any existing furniture row for this model
                // is left unchanged, not cleared.
                if (Convert.ToDecimal(ecomob_largeur_ultraNumericEditor4.Value) != 0 ||
    Convert.ToDecimal(dim_largeur_ultraNumericEditor9.Value) != 0 ||
    Convert.ToDecimal(mat_largeur_ultraNumericEditor14.Value) != 0 ||
    Convert.ToDecimal(montage_largeur_ultraNumericEditor19.Value) != 0 ||
    Convert.ToDecimal(dimapLargultraNumericEditor4.Value) != 0 ||
    Convert.ToDecimal(specLargeurultraNumericEditor9.Value) != 0 ||
    Convert.ToDecimal(procedeLargeurultraNumericEditor14.Value) != 0 ||
    Convert.ToDecimal(natureFinitionLargultraNumericEditor19.Value) != 0 ||
    Convert.ToDecimal(textileLargultraNumericEditor24.Value) != 0 ||
    Convert.ToDecimal(cuirAnimalLargultraNumericEditor34.Value) != 0 ||
    Convert.ToDecimal(cuirEtatLargultraNumericEditor39.Value) != 0 ||
    Convert.ToDecimal(cuirTypeLargultraNumericEditor44.Value) != 0 ||
    Convert.ToDecimal(styleCopieLargultraNumericEditor49.Value) != 0 ||
    Convert.ToDecimal(imitationLargultraNumericEditor54.Value) != 0)
                {
                    // These parameters join the ones already added, so the furniture command can
                    // still see @em_id. They are only needed inside this branch.
                    bd.AjouterParam("@emm_ecomobilier", ecomob_prix_ultraCheckEditor2.Checked ? "E" : "I");
                    bd.AjouterParam("@emm_ecomobilier_gauche", Convert.ToDecimal(ecomob_gauche_ultraNumericEditor2.Value));
                    bd.AjouterParam("@emm_ecomobilier_haut", Convert.ToDecimal(ecomob__haut_ultraNumericEditor3.Value));
                    // This width is one of the fourteen in the condition above, one per furniture
                    // block. The test passes as soon as any block here has a width other than 0.
                    bd.AjouterParam("@emm_ecomobilier_largeur", Convert.ToDecimal(ecomob_largeur_ultraNumericEditor4.Value));
                    // A height alone, with the width at 0, does not cause the furniture row to be
                    // written, because only widths are tested.
                    bd.AjouterParam("@emm_ecomobilier_hauteur", Convert.ToDecimal(ecomob_hauteur_ultraNumericEditor5.Value));
                    // This is the eco-furniture font size.
                    bd.AjouterParam("@emm_ecomobilier_font", Convert.ToDecimal(ecomob_taille_ultraNumericEditor1.Value));
                    bd.AjouterParam("@emm_ecomobilier_forecol", ecomob_coul_texte_ultraColorPicker2.ColorWin32);
                    bd.AjouterParam("@emm_ecomobilier_backcol", ecomob_backcolor_ultraColorPicker1.ColorWin32);
                    bd.AjouterParam("@emm_ecomobilier_bold", ecomob_gras_ultraCheckEditor2.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_ecomobilier_souligne", ecomob_souligne_ultraCheckEditor1.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_ecomobilier_cadre", ecomob_cadre_ultraCheckEditor3.Checked ? "O" : "N");
                    // Every font name in the furniture row is taken from Text and trimmed, so a
                    // blank editor stores an empty string.
                    bd.AjouterParam("@emm_ecomobilier_police", ecomob_police_ultraFontNameEditor1.Text.Trim());

                    // For dimensions and materiau, the O/N display flag goes into the column with
                    // no suffix, emm_dimensions and emm_materiau, not into a _visible column.
                    bd.AjouterParam("@emm_dimensions", dim_afficher_ultraCheckEditor3.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_dimensions_gauche", Convert.ToDecimal(dim_gauche_ultraNumericEditor7.Value));
                    bd.AjouterParam("@emm_dimensions_haut", Convert.ToDecimal(dim_haut_ultraNumericEditor8.Value));
                    // Example of the width test: if this value is 12 and the other thirteen tested
                    // widths are 0, the condition holds and all fourteen blocks are written, the
                    // zero-width ones included, with whatever their editors hold.
                    bd.AjouterParam("@emm_dimensions_largeur", Convert.ToDecimal(dim_largeur_ultraNumericEditor9.Value));
                    bd.AjouterParam("@emm_dimensions_hauteur", Convert.ToDecimal(dim_hauteur_ultraNumericEditor10.Value));
                    // This is the font size of the dimensions field.
                    bd.AjouterParam("@emm_dimensions_font", Convert.ToDecimal(dim_taille_ultraNumericEditor6.Value));
                    bd.AjouterParam("@emm_dimensions_forecol", dim_coul_texte_ultraColorPicker4.ColorWin32);
                    bd.AjouterParam("@emm_dimensions_backcol", dim_baclcolor_ultraColorPicker3.ColorWin32);
                    bd.AjouterParam("@emm_dimensions_bold", dim_gras_ultraCheckEditor5.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_dimensions_souligne", dim_souligne_ultraCheckEditor4.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_dimensions_cadre", dim_cadre_ultraCheckEditor6.Checked ? "O" : "N");
                    // The dimensions font name is trimmed.
                    bd.AjouterParam("@emm_dimensions_police", dim_police_ultraFontNameEditor2.Text.Trim());

                    // The materiau display flag is stored without a _visible suffix, like
                    // emm_dimensions.
                    bd.AjouterParam("@emm_materiau", mat_afficher_ultraCheckEditor13.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_materiau_gauche", Convert.ToDecimal(mat_gauche_ultraNumericEditor12.Value));
                    bd.AjouterParam("@emm_materiau_haut", Convert.ToDecimal(mat_haut_ultraNumericEditor13.Value));
                    // The materiau width is also part of the width test.
                    bd.AjouterParam("@emm_materiau_largeur", Convert.ToDecimal(mat_largeur_ultraNumericEditor14.Value));
                    bd.AjouterParam("@emm_materiau_hauteur", Convert.ToDecimal(mat_hauteur_ultraNumericEditor15.Value));
                    // This is the materiau font size.
                    bd.AjouterParam("@emm_materiau_font", Convert.ToDecimal(mat_taille_ultraNumericEditor11.Value));
                    bd.AjouterParam("@emm_materiau_forecol", mat_coul_texte_ultraColorPicker6.ColorWin32);
                    bd.AjouterParam("@emm_materiau_backcol", mat_backcolor_ultraColorPicker5.ColorWin32);
                    bd.AjouterParam("@emm_materiau_bold", mat_gras_ultraCheckEditor8.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_materiau_souligne", mat_souligne_ultraCheckEditor7.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_materiau_cadre", mat_cadre_ultraCheckEditor9.Checked ? "O" : "N");
                    // The materiau font name is trimmed.
                    bd.AjouterParam("@emm_materiau_police", mat_police_ultraFontNameEditor3.Text.Trim());

                    // For assembly, the message text is stored in the column that other fields use
                    // for their O/N display flag.
                    bd.AjouterParam("@emm_montage", montage_message_ultraTextEditor1.Text.Trim());
                    // The montage left and top editors carry no number in their names, unlike the
                    // width and height editors after them, so they are easy to confuse when
                    // matching controls to columns.
                    bd.AjouterParam("@emm_montage_gauche", Convert.ToDecimal(montage_gauche_ultraNumericEditor.Value));
                    bd.AjouterParam("@emm_montage_haut", Convert.ToDecimal(montage_haut_ultraNumericEditor.Value));
                    // The montage width is part of the width test. A montage message entered while
                    // all fourteen widths are 0 is not saved.
                    bd.AjouterParam("@emm_montage_largeur", Convert.ToDecimal(montage_largeur_ultraNumericEditor19.Value));
                    bd.AjouterParam("@emm_montage_hauteur", Convert.ToDecimal(montage_hauteur_ultraNumericEditor20.Value));
                    // This is the montage font size.
                    bd.AjouterParam("@emm_montage_font", Convert.ToDecimal(montage_taille_ultraNumericEditor16.Value));
                    bd.AjouterParam("@emm_montage_forecol", montage_forecolor_ultraColorPicker8.ColorWin32);
                    bd.AjouterParam("@emm_montage_backcol", montage_backcolor_ultraColorPicker7.ColorWin32);
                    bd.AjouterParam("@emm_montage_bold", montage_gras_ultraCheckEditor11.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_montage_souligne", montage_souligne_ultraCheckEditor10.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_montage_cadre", montage_cadre_ultraCheckEditor12.Checked ? "O" : "N");
                    // The montage font name is trimmed.
                    bd.AjouterParam("@emm_montage_police", montage_police_ultraFontNameEditor4.Text.Trim());

                    // From this block on, each furniture field has an explicit _visible column,
                    // like em_id_visible and em_tva_visible in etiq_model.
                    bd.AjouterParam("@emm_dimension_apres_transformation_visible", dimapAfficherultraCheckEditor1.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_dimension_apres_transformation_gauche", Convert.ToDecimal(dimapGaucheultraNumericEditor2.Value));
                    bd.AjouterParam("@emm_dimension_apres_transformation_haut", Convert.ToDecimal(dimapHautultraNumericEditor3.Value));
                    // This is the width of the dimension-after-transformation field, one of the
                    // tested widths.
                    bd.AjouterParam("@emm_dimension_apres_transformation_largeur", Convert.ToDecimal(dimapLargultraNumericEditor4.Value));
                    bd.AjouterParam("@emm_dimension_apres_transformation_hauteur", Convert.ToDecimal(dimapHauteurultraNumericEditor5.Value));
                    // This is the font size of the dimension-after-transformation field.
                    bd.AjouterParam("@emm_dimension_apres_transformation_font", Convert.ToDecimal(dimapTailleTexteultraNumericEditor1.Value));
                    bd.AjouterParam("@emm_dimension_apres_transformation_forecol", dimapCoulTexteultraColorPicker2.ColorWin32);
                    bd.AjouterParam("@emm_dimension_apres_transformation_backcol", dimapCoulFondultraColorPicker1.ColorWin32);
                    bd.AjouterParam("@emm_dimension_apres_transformation_bold", dimapGrasultraCheckEditor3.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_dimension_apres_transformation_souligne", dimapSouligneultraCheckEditor2.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_dimension_apres_transformation_cadre", dimapCadreultraCheckEditor4.Checked ? "O" : "N");
                    // The font name of this field is trimmed.
                    bd.AjouterParam("@emm_dimension_apres_transformation_police", dimapPoliceultraFontNameEditor1.Text.Trim());

                    // The specifique block follows the same order: visible flag, geometry, size,
                    // colours, style flags and font name.
                    bd.AjouterParam("@emm_specifique_visible", specAffichultraCheckEditor5.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_specifique_gauche", Convert.ToDecimal(specgaucheultraNumericEditor7.Value));
                    bd.AjouterParam("@emm_specifique_haut", Convert.ToDecimal(specHautultraNumericEditor8.Value));
                    // The specifique width is part of the width test.
                    bd.AjouterParam("@emm_specifique_largeur", Convert.ToDecimal(specLargeurultraNumericEditor9.Value));
                    bd.AjouterParam("@emm_specifique_hauteur", Convert.ToDecimal(spechauteurultraNumericEditor10.Value));
                    bd.AjouterParam("@emm_specifique_font", Convert.ToDecimal(specTailleTexteultraNumericEditor6.Value));
                    bd.AjouterParam("@emm_specifique_forecol", specCoulTexteultraColorPicker4.ColorWin32);
                    // This is the specifique background colour, a Win32 integer.
                    bd.AjouterParam("@emm_specifique_backcol", specCoulFondultraColorPicker3.ColorWin32);
                    bd.AjouterParam("@emm_specifique_bold", specGrasultraCheckEditor7.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_specifique_souligne", specSouligneultraCheckEditor6.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_specifique_cadre", specCadreultraCheckEditor8.Checked ? "O" : "N");
                    // The specifique font name is trimmed.
                    bd.AjouterParam("@emm_specifique_police", specPoliceultraFontNameEditor2.Text.Trim());

                    // The procede_mise_oeuvre block uses the same order of columns.
                    bd.AjouterParam("@emm_procede_mise_oeuvre_visible", procedeAfficherultraCheckEditor9.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_procede_mise_oeuvre_gauche", Convert.ToDecimal(procedeGaucheultraNumericEditor12.Value));
                    bd.AjouterParam("@emm_procede_mise_oeuvre_haut", Convert.ToDecimal(procedeHautultraNumericEditor13.Value));
                    // Its width is part of the width test.
                    bd.AjouterParam("@emm_procede_mise_oeuvre_largeur", Convert.ToDecimal(procedeLargeurultraNumericEditor14.Value));
                    bd.AjouterParam("@emm_procede_mise_oeuvre_hauteur", Convert.ToDecimal(procedehauteurultraNumericEditor15.Value));
                    bd.AjouterParam("@emm_procede_mise_oeuvre_font", Convert.ToDecimal(procedeTailleTexteultraNumericEditor11.Value));
                    bd.AjouterParam("@emm_procede_mise_oeuvre_forecol", procedeCoulTexteultraColorPicker6.ColorWin32);
                    // The background colour is read from procedeCouFondultraColorPicker5.
                    bd.AjouterParam("@emm_procede_mise_oeuvre_backcol", procedeCouFondultraColorPicker5.ColorWin32);
                    bd.AjouterParam("@emm_procede_mise_oeuvre_bold", procedeGrasultraCheckEditor11.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_procede_mise_oeuvre_souligne", procedeSouilgneultraCheckEditor10.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_procede_mise_oeuvre_cadre", procedeCadreultraCheckEditor12.Checked ? "O" : "N");
                    // The procede_mise_oeuvre font name is trimmed.
                    bd.AjouterParam("@emm_procede_mise_oeuvre_police", procedePoliceultraFontNameEditor3.Text.Trim());

                    // The nature_finition block uses the same order.
                    bd.AjouterParam("@emm_nature_finition_visible", natureFinitionAfficherultraCheckEditor13.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_nature_finition_gauche", Convert.ToDecimal(natureFinitionGaucheultraNumericEditor17.Value));
                    bd.AjouterParam("@emm_nature_finition_haut", Convert.ToDecimal(natureFinitionHautultraNumericEditor18.Value));
                    // Its width is part of the width test.
                    bd.AjouterParam("@emm_nature_finition_largeur", Convert.ToDecimal(natureFinitionLargultraNumericEditor19.Value));
                    bd.AjouterParam("@emm_nature_finition_hauteur", Convert.ToDecimal(natureFinitionHauteurultraNumericEditor20.Value));
                    bd.AjouterParam("@emm_nature_finition_font", Convert.ToDecimal(natureFinitionTailleTexteultraNumericEditor16.Value));
                    bd.AjouterParam("@emm_nature_finition_forecol", natureFinitionCoulTexteultraColorPicker8.ColorWin32);
                    bd.AjouterParam("@emm_nature_finition_backcol", natureFinitionCoulFondultraColorPicker7.ColorWin32);
                    bd.AjouterParam("@emm_nature_finition_bold", natureFinitionGrasultraCheckEditor15.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_nature_finition_souligne", natureFinitionSouligneultraCheckEditor14.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_nature_finition_cadre", natureFinitionCadreultraCheckEditor16.Checked ? "O" : "N");
                    // The nature_finition font name is trimmed.
                    bd.AjouterParam("@emm_nature_finition_police", natureFinitionPoliceultraFontNameEditor4.Text.Trim());

                    // The textile block uses the same order.
                    bd.AjouterParam("@emm_textile_visible", textileAfficherultraCheckEditor17.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_textile_gauche", Convert.ToDecimal(textileGaucheultraNumericEditor22.Value));
                    bd.AjouterParam("@emm_textile_haut", Convert.ToDecimal(textileHautultraNumericEditor23.Value));
                    // The textile width is part of the width test.
                    bd.AjouterParam("@emm_textile_largeur", Convert.ToDecimal(textileLargultraNumericEditor24.Value));
                    bd.AjouterParam("@emm_textile_hauteur", Convert.ToDecimal(textileHauteurultraNumericEditor25.Value));
                    bd.AjouterParam("@emm_textile_font", Convert.ToDecimal(textileTailleTexteultraNumericEditor21.Value));
                    bd.AjouterParam("@emm_textile_forecol", textileCoulTexteultraColorPicker10.ColorWin32);
                    bd.AjouterParam("@emm_textile_backcol", textileCoulFondultraColorPicker9.ColorWin32);
                    bd.AjouterParam("@emm_textile_bold", textileGrasultraCheckEditor19.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_textile_souligne", textileSouligneultraCheckEditor18.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_textile_cadre", textileCadreultraCheckEditor20.Checked ? "O" : "N");
                    // The textile font name is trimmed.
                    bd.AjouterParam("@emm_textile_police", textilePoliceultraFontNameEditor5.Text.Trim());

                    // The cuir_animal block uses the same order.
                    bd.AjouterParam("@emm_cuir_animal_visible", cuirAnimalAfficherultraCheckEditor25.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_cuir_animal_gauche", Convert.ToDecimal(cuirAnimalGaucheultraNumericEditor32.Value));
                    bd.AjouterParam("@emm_cuir_animal_haut", Convert.ToDecimal(cuirAnimalHautultraNumericEditor33.Value));
                    // Its width is part of the width test.
                    bd.AjouterParam("@emm_cuir_animal_largeur", Convert.ToDecimal(cuirAnimalLargultraNumericEditor34.Value));
                    bd.AjouterParam("@emm_cuir_animal_hauteur", Convert.ToDecimal(cuirAnimalHauteurultraNumericEditor35.Value));
                    bd.AjouterParam("@emm_cuir_animal_font", Convert.ToDecimal(cuirAnimalTailleTexteultraNumericEditor31.Value));
                    bd.AjouterParam("@emm_cuir_animal_forecol", cuirAnimalCoulTexteultraColorPicker14.ColorWin32);
                    bd.AjouterParam("@emm_cuir_animal_backcol", cuirAnimalCoulFondultraColorPicker13.ColorWin32);
                    bd.AjouterParam("@emm_cuir_animal_bold", cuirAnimalGrasultraCheckEditor27.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_cuir_animal_souligne", cuirAnimalSouligneultraCheckEditor26.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_cuir_animal_cadre", cuirAnimalCadreultraCheckEditor28.Checked ? "O" : "N");
                    // The cuir_animal font name is trimmed.
                    bd.AjouterParam("@emm_cuir_animal_police", cuirAnimalPoliceultraFontNameEditor7.Text.Trim());

                    // The cuir_etat_surface block uses the same order.
                    bd.AjouterParam("@emm_cuir_etat_surface_visible", cuirEtatAfficherultraCheckEditor29.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_cuir_etat_surface_gauche", Convert.ToDecimal(cuirEtatGaucheultraNumericEditor37.Value));
                    bd.AjouterParam("@emm_cuir_etat_surface_haut", Convert.ToDecimal(cuirEtatHautultraNumericEditor38.Value));
                    // Its width is part of the width test.
                    bd.AjouterParam("@emm_cuir_etat_surface_largeur", Convert.ToDecimal(cuirEtatLargultraNumericEditor39.Value));
                    bd.AjouterParam("@emm_cuir_etat_surface_hauteur", Convert.ToDecimal(cuirEtatHauteurultraNumericEditor40.Value));
                    bd.AjouterParam("@emm_cuir_etat_surface_font", Convert.ToDecimal(cuirEtatTailleTexteultraNumericEditor36.Value));
                    bd.AjouterParam("@emm_cuir_etat_surface_forecol", cuirEtatCoulTexteultraColorPicker16.ColorWin32);
                    bd.AjouterParam("@emm_cuir_etat_surface_backcol", cuirEtatCoulFondultraColorPicker15.ColorWin32);
                    bd.AjouterParam("@emm_cuir_etat_surface_bold", cuirEtatGrasultraCheckEditor31.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_cuir_etat_surface_souligne", cuirEtatSouligneultraCheckEditor30.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_cuir_etat_surface_cadre", cuirEtatCadreultraCheckEditor32.Checked ? "O" : "N");
                    // The cuir_etat_surface font name is trimmed.
                    bd.AjouterParam("@emm_cuir_etat_surface_police", cuirEtatPoliceultraFontNameEditor8.Text.Trim());

                    // The cuir_type_finition block uses the same order.
                    bd.AjouterParam("@emm_cuir_type_finition_visible", cuirTypeAfficherultraCheckEditor33.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_cuir_type_finition_gauche", Convert.ToDecimal(cuirTypeGaucheultraNumericEditor42.Value));
                    bd.AjouterParam("@emm_cuir_type_finition_haut", Convert.ToDecimal(cuirTypeHautultraNumericEditor43.Value));
                    // Its width is part of the width test.
                    bd.AjouterParam("@emm_cuir_type_finition_largeur", Convert.ToDecimal(cuirTypeLargultraNumericEditor44.Value));
                    bd.AjouterParam("@emm_cuir_type_finition_hauteur", Convert.ToDecimal(cuirTypeHauteurultraNumericEditor45.Value));
                    bd.AjouterParam("@emm_cuir_type_finition_font", Convert.ToDecimal(cuirTypeTailleultraNumericEditor41.Value));
                    bd.AjouterParam("@emm_cuir_type_finition_forecol", cuirTypeCoulTexteultraColorPicker18.ColorWin32);
                    bd.AjouterParam("@emm_cuir_type_finition_backcol", cuirTypeCoulFondultraColorPicker17.ColorWin32);
                    bd.AjouterParam("@emm_cuir_type_finition_bold", cuirTypeGrasultraCheckEditor35.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_cuir_type_finition_souligne", cuirTypeSouligneultraCheckEditor34.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_cuir_type_finition_cadre", cuirTypeCadreultraCheckEditor36.Checked ? "O" : "N");
                    // The cuir_type_finition font name is trimmed.
                    bd.AjouterParam("@emm_cuir_type_finition_police", cuirTypePoliceultraFontNameEditor9.Text.Trim());

                    // The style_copie block uses the same order.
                    bd.AjouterParam("@emm_style_copie_visible", styleCopieAfficherultraCheckEditor37.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_style_copie_gauche", Convert.ToDecimal(styleCopieGaucheultraNumericEditor47.Value));
                    bd.AjouterParam("@emm_style_copie_haut", Convert.ToDecimal(styleCopieHautultraNumericEditor48.Value));
                    // Its width is part of the width test.
                    bd.AjouterParam("@emm_style_copie_largeur", Convert.ToDecimal(styleCopieLargultraNumericEditor49.Value));
                    bd.AjouterParam("@emm_style_copie_hauteur", Convert.ToDecimal(styleCopieHauteurultraNumericEditor50.Value));
                    bd.AjouterParam("@emm_style_copie_font", Convert.ToDecimal(styleCopieTailleTexteultraNumericEditor46.Value));
                    bd.AjouterParam("@emm_style_copie_forecol", styleCopieCoulTexteultraColorPicker20.ColorWin32);
                    bd.AjouterParam("@emm_style_copie_backcol", styleCopieCoulFondultraColorPicker19.ColorWin32);
                    bd.AjouterParam("@emm_style_copie_bold", styleCopieGrasultraCheckEditor39.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_style_copie_souligne", styleCopieSouligneultraCheckEditor38.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_style_copie_cadre", styleCopieCadreultraCheckEditor40.Checked ? "O" : "N");
                    // The style_copie font name is trimmed.
                    bd.AjouterParam("@emm_style_copie_police", styleCopiePoliceultraFontNameEditor10.Text.Trim());

                    // The imitation block is the last of the fourteen furniture fields.
                    bd.AjouterParam("@emm_imitation_visible", imitationAfficherultraCheckEditor41.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_imitation_gauche", Convert.ToDecimal(imitationGaucheultraNumericEditor52.Value));
                    bd.AjouterParam("@emm_imitation_haut", Convert.ToDecimal(imitationHautultraNumericEditor53.Value));
                    // This is the last of the fourteen widths in the test.
                    bd.AjouterParam("@emm_imitation_largeur", Convert.ToDecimal(imitationLargultraNumericEditor54.Value));
                    bd.AjouterParam("@emm_imitation_hauteur", Convert.ToDecimal(imitationHauteurultraNumericEditor55.Value));
                    bd.AjouterParam("@emm_imitation_font", Convert.ToDecimal(imitationTailleTexteultraNumericEditor51.Value));
                    bd.AjouterParam("@emm_imitation_forecol", imitationCoulTexteultraColorPicker22.ColorWin32);
                    bd.AjouterParam("@emm_imitation_backcol", imitationCoulFondultraColorPicker21.ColorWin32);
                    // The bold flag here comes from imitationGrasChecBox, not from an
                    // ultraCheckEditor as the other fields do.
                    bd.AjouterParam("@emm_imitation_bold", imitationGrasChecBox.Checked ? "O" : "N");
                    // Underline and frame for imitation come from ultraCheckEditors again.
                    bd.AjouterParam("@emm_imitation_souligne", imitationSouligneultraCheckEditor42.Checked ? "O" : "N");
                    bd.AjouterParam("@emm_imitation_cadre", imitationCadreultraCheckEditor44.Checked ? "O" : "N");
                    // This is the last furniture parameter. With it, every @emm_ name in
                    // commandeEtiMeuble has a value, and the statement can run.
                    bd.AjouterParam("@emm_imitation_police", imitationPoliceultraFontNameEditor11.Text.Trim());


                    // Only the command text changes. The connection and the transaction attached
                    // earlier stay on bd.Cmd, so this write belongs to the same transaction as the
                    // model row.
                    bd.Cmd.CommandText = commandeEtiMeuble;
                    // If this throws, the catch rolls back the model row written above as well,
                    // and the image step is skipped.
                    bd.Cmd.ExecuteNonQuery();
                }

                // The image is saved only when the path is not blank and the file exists.
                // Otherwise the stored image, if any, is kept as it is.
                if (logo_path_ultraTextEditor1.Text.Trim().Length > 0 && File.Exists(logo_path_ultraTextEditor1.Text.Trim()))
                {
                    // Same upsert pattern as the furniture row: at most one image per model id.
                    bd.Cmd.CommandText = " if not exists (select ei_id from etiq_image where ei_id=@em_id) " +
                    " insert into etiq_image (ei_id,ei_image) values (@em_id,@ei_image) " +
                    " else update etiq_image set ei_image=@ei_image where ei_id=@em_id ";
                    // The parameter is added after the command text is set. That is fine, because
                    // parameters are only read at ExecuteNonQuery.
                    bd.AjouterParam("@ei_image", ClassOutils.ImageToBinary(logo_path_ultraTextEditor1.Text.Trim()));
                    // The file is read here, inside the transaction. If it cannot be read, for
                    // instance because it was removed after the File.Exists test, the exception
                    // also rolls back the model and furniture writes.
                    bd.Cmd.ExecuteNonQuery();
                }

                // All three writes become visible together here. Before this point none of them is
                // committed.
                bd.Trans.Commit();
                // The connection is closed right after the commit, before the message box, so it
                // is not held open while the dialog waits; the finally closes it once more.
                bd.Cmd.Connection.Close();
                // This message appears only after the commit, so it is never shown for a save that
                // was rolled back.
                MessageBox.Show("Enregistrement effectué avec succès");
                // The model list is reloaded first, so that the new id exists in it before it is
                // selected on the next line.
                RazModeles();
                // For a new model this selects the id computed from dtEtiq; for an update it
                // reselects the id that was already selected before the save.
                modele_comboBox1.SelectedValue = num;
            }
            catch (Exception e)
            {
                // Undoes every write done in this transaction, including the model row if a later
                // statement failed.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                // The connection is closed before the error is reported, so it is not held open
                // while ClassErreur.Erreur runs.
                bd.Cmd.Connection.Close();
                // The error is reported with the current company name and the code 603 to identify
                // this place.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Runs on every exit path. It closes the connection again even after the Close
                // calls above or the early return for missing rights.
                bd.Cmd.Connection.Close();
            }
        }
    }
}
