/*
 * Writes one new row through the adapter's insert command, and returns how many rows the database
 * reports as affected. The single Insert method binds its arguments to InsertCommand.Parameters[0]
 * through [111] in order, then runs the command at once rather than through a DataTable update. It
 * shares the connection held by that command. It opens the connection only when its state lacks
 * the Open flag, and closes it afterwards only if it was Closed on entry. Checks and assignments
 * alternate, so a thrown ArgumentNullException leaves the earlier parameters already set on the
 * command.
 */
namespace BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters {
    using System;
    using System.Data;

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class etiq_modelTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Sets every parameter by fixed index in the order of the arguments, then runs the command
        /// once. The first 66 arguments (indices 0 to 65) are required: 42 are non-nullable numbers
        /// and 24 are strings that throw on null. The other 46 (indices 66 to 111) send DBNull for
        /// a null. Because the indices are fixed, adding, removing or reordering a column in the
        /// command means shifting the matching argument and every later index here.
        /// DataObjectMethodAttribute marks this as the default insert method for designers that
        /// bind to data objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(short em_id, string em_libelle, decimal em_largeur, decimal em_hauteur, string em_logo_path, decimal em_logo_gauche, decimal em_logo_haut, decimal em_logo_largeur, decimal em_logo_hauteur, decimal em_lib_gauche, decimal em_lib_haut, decimal em_lib_largeur, decimal em_lib_hauteur, decimal em_lib_font, int em_lib_forecol, int em_lib_backcol, string em_lib_bold, string em_lib_souligne, string em_lib_cadre, string em_lib_police, decimal em_prix_gauche, decimal em_prix_haut, decimal em_prix_largeur, decimal em_prix_hauteur, decimal em_prix_font, int em_prix_forecol, int em_prix_backcol, string em_prix_bold, string em_prix_souligne, string em_prix_cadre, string em_prix_police, decimal em_ref_gauche, decimal em_ref_haut, decimal em_ref_largeur, decimal em_ref_hauteur, decimal em_ref_font, int em_ref_forecol, int em_ref_backcol, string em_ref_bold, string em_ref_souligne, string em_ref_cadre, string em_ref_police, decimal em_prixkg_gauche, decimal em_prixkg_haut, decimal em_prixkg_largeur, decimal em_prixkg_hauteur, decimal em_prixkg_font, int em_prixkg_forecol, int em_prixkg_backcol, string em_prixkg_bold, string em_prixkg_souligne, string em_prixkg_cadre, string em_prixkg_police, decimal em_promo_gauche, decimal em_promo_haut, decimal em_promo_largeur, decimal em_promo_hauteur, decimal em_promo_font, int em_promo_forecol, int em_promo_backcol, string em_promo_bold, string em_promo_souligne, string em_promo_cadre, string em_promo_police, string em_promo_texte, string em_promo_logo_path, string em_ecotaxe, global::System.Nullable<decimal> em_ecotaxe_gauche, global::System.Nullable<decimal> em_ecotaxe_haut, global::System.Nullable<decimal> em_ecotaxe_largeur, global::System.Nullable<decimal> em_ecotaxe_hauteur, global::System.Nullable<decimal> em_ecotaxe_font, global::System.Nullable<int> em_ecotaxe_forecol, global::System.Nullable<int> em_ecotaxe_backcol, string em_ecotaxe_bold, string em_ecotaxe_souligne, string em_ecotaxe_cadre, string em_ecotaxe_police, string em_garantie, global::System.Nullable<decimal> em_garantie_gauche, global::System.Nullable<decimal> em_garantie_haut, global::System.Nullable<decimal> em_garantie_largeur, global::System.Nullable<decimal> em_garantie_hauteur, global::System.Nullable<decimal> em_garantie_font, global::System.Nullable<int> em_garantie_forecol, global::System.Nullable<int> em_garantie_backcol, string em_garantie_bold, string em_garantie_souligne, string em_garantie_cadre, string em_garantie_police, string em_paysage, string em_id_visible, global::System.Nullable<decimal> em_id_gauche, global::System.Nullable<decimal> em_id_haut, global::System.Nullable<decimal> em_id_largeur, global::System.Nullable<decimal> em_id_hauteur, global::System.Nullable<decimal> em_id_font, global::System.Nullable<int> em_id_forecol, global::System.Nullable<int> em_id_backcol, string em_id_bold, string em_id_souligne, string em_id_cadre, string em_id_police, string em_lib_align, string em_prix_align, string em_ref_align, string em_prixkg_align, string em_promo_align, string em_ecotaxe_align, string em_garantie_align, string em_id_align, string em_defaut) {
            // em_id is boxed as a short with no range or uniqueness check. Any rejection of a
            // duplicate or bad value is left to the database and comes out of ExecuteNonQuery as
            // an exception.
            this.Adapter.InsertCommand.Parameters[0].Value = ((short)(em_id));
            // A required text column: null throws before anything is sent and names the argument,
            // while an empty string passes through unchanged. Parameter 0 has already been written
            // at this point and keeps that value until the next call overwrites it.
            if ((em_libelle == null)) {
                throw new global::System.ArgumentNullException("em_libelle");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(em_libelle));
            }
            // Width and height are bound as given, with no validation, so zero or negative
            // decimals reach the command unchanged.
            this.Adapter.InsertCommand.Parameters[2].Value = ((decimal)(em_largeur));
            this.Adapter.InsertCommand.Parameters[3].Value = ((decimal)(em_hauteur));
            // Same rule as em_libelle. The path must be non-null, but nothing here checks its
            // format or whether it points anywhere.
            if ((em_logo_path == null)) {
                throw new global::System.ArgumentNullException("em_logo_path");
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(em_logo_path));
            }
            // Indices 5 to 8 take the four em_logo_ decimals in argument order, all required
            // because decimal cannot be null.
            this.Adapter.InsertCommand.Parameters[5].Value = ((decimal)(em_logo_gauche));
            this.Adapter.InsertCommand.Parameters[6].Value = ((decimal)(em_logo_haut));
            this.Adapter.InsertCommand.Parameters[7].Value = ((decimal)(em_logo_largeur));
            this.Adapter.InsertCommand.Parameters[8].Value = ((decimal)(em_logo_hauteur));
            // From index 9, each of the five blocks em_lib_, em_prix_, em_ref_, em_prixkg_ and
            // em_promo_ spans 11 indices. Each holds five decimals, then two ints, then four
            // required strings. For example, em_lib_ uses 9 to 13 for its decimals, 14 and 15 for
            // its ints and 16 to 19 for its strings.
            this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(em_lib_gauche));
            this.Adapter.InsertCommand.Parameters[10].Value = ((decimal)(em_lib_haut));
            this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(em_lib_largeur));
            this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(em_lib_hauteur));
            this.Adapter.InsertCommand.Parameters[13].Value = ((decimal)(em_lib_font));
            // em_lib_forecol and em_lib_backcol are stored exactly as the caller's ints. No
            // conversion or range check happens here.
            this.Adapter.InsertCommand.Parameters[14].Value = ((int)(em_lib_forecol));
            this.Adapter.InsertCommand.Parameters[15].Value = ((int)(em_lib_backcol));
            // The four strings of each block are checked one at a time between assignments. For
            // example, a null em_lib_cadre throws after indices 0 to 17 have already been written,
            // and the command never runs.
            if ((em_lib_bold == null)) {
                throw new global::System.ArgumentNullException("em_lib_bold");
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(em_lib_bold));
            }
            if ((em_lib_souligne == null)) {
                throw new global::System.ArgumentNullException("em_lib_souligne");
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(em_lib_souligne));
            }
            if ((em_lib_cadre == null)) {
                throw new global::System.ArgumentNullException("em_lib_cadre");
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(em_lib_cadre));
            }
            if ((em_lib_police == null)) {
                throw new global::System.ArgumentNullException("em_lib_police");
            }
            else {
                // em_lib_police at index 19 closes the em_lib_ block; the next index, 20, starts
                // em_prix_ (9 + 11 = 20).
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(em_lib_police));
            }
            // The em_prix_ block repeats the em_lib_ layout 11 indices later. Its decimals are at
            // 20 to 24, its ints at 25 and 26 and its strings at 27 to 30.
            this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(em_prix_gauche));
            this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(em_prix_haut));
            this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(em_prix_largeur));
            this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(em_prix_hauteur));
            this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(em_prix_font));
            this.Adapter.InsertCommand.Parameters[25].Value = ((int)(em_prix_forecol));
            this.Adapter.InsertCommand.Parameters[26].Value = ((int)(em_prix_backcol));
            // As in em_lib_, these strings throw on null instead of storing NULL. This differs
            // from the em_ecotaxe_ and em_garantie_ strings further down, which accept null.
            if ((em_prix_bold == null)) {
                throw new global::System.ArgumentNullException("em_prix_bold");
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(em_prix_bold));
            }
            if ((em_prix_souligne == null)) {
                throw new global::System.ArgumentNullException("em_prix_souligne");
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(em_prix_souligne));
            }
            if ((em_prix_cadre == null)) {
                throw new global::System.ArgumentNullException("em_prix_cadre");
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(em_prix_cadre));
            }
            if ((em_prix_police == null)) {
                throw new global::System.ArgumentNullException("em_prix_police");
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(em_prix_police));
            }
            // The em_ref_ block covers 31 to 41. The gap between blocks is constant, so an
            // off-by-one here would push every later value into the wrong parameter, with no error
            // while the types still convert.
            this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(em_ref_gauche));
            this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(em_ref_haut));
            this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(em_ref_largeur));
            this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(em_ref_hauteur));
            this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(em_ref_font));
            this.Adapter.InsertCommand.Parameters[36].Value = ((int)(em_ref_forecol));
            this.Adapter.InsertCommand.Parameters[37].Value = ((int)(em_ref_backcol));
            if ((em_ref_bold == null)) {
                throw new global::System.ArgumentNullException("em_ref_bold");
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(em_ref_bold));
            }
            if ((em_ref_souligne == null)) {
                throw new global::System.ArgumentNullException("em_ref_souligne");
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(em_ref_souligne));
            }
            if ((em_ref_cadre == null)) {
                throw new global::System.ArgumentNullException("em_ref_cadre");
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(em_ref_cadre));
            }
            if ((em_ref_police == null)) {
                throw new global::System.ArgumentNullException("em_ref_police");
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(em_ref_police));
            }
            // The em_prixkg_ block covers 42 to 52 and follows the same required, non-nullable
            // rules as the blocks before it.
            this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(em_prixkg_gauche));
            this.Adapter.InsertCommand.Parameters[43].Value = ((decimal)(em_prixkg_haut));
            this.Adapter.InsertCommand.Parameters[44].Value = ((decimal)(em_prixkg_largeur));
            this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(em_prixkg_hauteur));
            this.Adapter.InsertCommand.Parameters[46].Value = ((decimal)(em_prixkg_font));
            this.Adapter.InsertCommand.Parameters[47].Value = ((int)(em_prixkg_forecol));
            this.Adapter.InsertCommand.Parameters[48].Value = ((int)(em_prixkg_backcol));
            if ((em_prixkg_bold == null)) {
                throw new global::System.ArgumentNullException("em_prixkg_bold");
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(em_prixkg_bold));
            }
            if ((em_prixkg_souligne == null)) {
                throw new global::System.ArgumentNullException("em_prixkg_souligne");
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(em_prixkg_souligne));
            }
            if ((em_prixkg_cadre == null)) {
                throw new global::System.ArgumentNullException("em_prixkg_cadre");
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(em_prixkg_cadre));
            }
            if ((em_prixkg_police == null)) {
                throw new global::System.ArgumentNullException("em_prixkg_police");
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(em_prixkg_police));
            }
            // The em_promo_ block covers 53 to 63. It is followed by two more required strings,
            // em_promo_texte at 64 and em_promo_logo_path at 65.
            this.Adapter.InsertCommand.Parameters[53].Value = ((decimal)(em_promo_gauche));
            this.Adapter.InsertCommand.Parameters[54].Value = ((decimal)(em_promo_haut));
            this.Adapter.InsertCommand.Parameters[55].Value = ((decimal)(em_promo_largeur));
            this.Adapter.InsertCommand.Parameters[56].Value = ((decimal)(em_promo_hauteur));
            this.Adapter.InsertCommand.Parameters[57].Value = ((decimal)(em_promo_font));
            this.Adapter.InsertCommand.Parameters[58].Value = ((int)(em_promo_forecol));
            this.Adapter.InsertCommand.Parameters[59].Value = ((int)(em_promo_backcol));
            if ((em_promo_bold == null)) {
                throw new global::System.ArgumentNullException("em_promo_bold");
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = ((string)(em_promo_bold));
            }
            if ((em_promo_souligne == null)) {
                throw new global::System.ArgumentNullException("em_promo_souligne");
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((string)(em_promo_souligne));
            }
            if ((em_promo_cadre == null)) {
                throw new global::System.ArgumentNullException("em_promo_cadre");
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = ((string)(em_promo_cadre));
            }
            if ((em_promo_police == null)) {
                throw new global::System.ArgumentNullException("em_promo_police");
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = ((string)(em_promo_police));
            }
            // Any null among the 24 required strings stops the call here or earlier, before the
            // connection state is even read.
            if ((em_promo_texte == null)) {
                throw new global::System.ArgumentNullException("em_promo_texte");
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(em_promo_texte));
            }
            // em_promo_logo_path at index 65 is the last required argument. Everything after it is
            // optional.
            if ((em_promo_logo_path == null)) {
                throw new global::System.ArgumentNullException("em_promo_logo_path");
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = ((string)(em_promo_logo_path));
            }
            // From index 66 on, a null string is written as DBNull.Value rather than a C# null.
            // ADO.NET providers treat a null Value as a parameter with no value, while DBNull
            // sends an explicit SQL NULL.
            if ((em_ecotaxe == null)) {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = ((string)(em_ecotaxe));
            }
            // A nullable decimal binds its Value when HasValue is true and DBNull otherwise. For
            // example, em_ecotaxe_gauche = 1.5m sends 1.5 at index 67, while a null sends SQL NULL
            // there.
            if ((em_ecotaxe_gauche.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((decimal)(em_ecotaxe_gauche.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((em_ecotaxe_haut.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((decimal)(em_ecotaxe_haut.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((em_ecotaxe_largeur.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((decimal)(em_ecotaxe_largeur.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((em_ecotaxe_hauteur.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((decimal)(em_ecotaxe_hauteur.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((em_ecotaxe_font.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((decimal)(em_ecotaxe_font.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            // Nullable ints follow the same HasValue pattern as the nullable decimals. In this
            // group they sit at 72 and 73.
            if ((em_ecotaxe_forecol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((int)(em_ecotaxe_forecol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((em_ecotaxe_backcol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((int)(em_ecotaxe_backcol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            // The optional style strings at 74 to 77 are never rejected. Null becomes DBNull and
            // an empty string is sent as an empty string, so the two stay distinct when stored.
            if ((em_ecotaxe_bold == null)) {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = ((string)(em_ecotaxe_bold));
            }
            if ((em_ecotaxe_souligne == null)) {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = ((string)(em_ecotaxe_souligne));
            }
            if ((em_ecotaxe_cadre == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(em_ecotaxe_cadre));
            }
            if ((em_ecotaxe_police == null)) {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(em_ecotaxe_police));
            }
            // The em_garantie_ group mirrors the em_ecotaxe_ group twelve indices later, at 78 to
            // 89. It holds one string, five nullable decimals, two nullable ints and four strings,
            // each mapping null to DBNull.
            if ((em_garantie == null)) {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = ((string)(em_garantie));
            }
            if ((em_garantie_gauche.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[79].Value = ((decimal)(em_garantie_gauche.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((em_garantie_haut.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[80].Value = ((decimal)(em_garantie_haut.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((em_garantie_largeur.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[81].Value = ((decimal)(em_garantie_largeur.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((em_garantie_hauteur.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[82].Value = ((decimal)(em_garantie_hauteur.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            // Like every nullable decimal here, em_garantie_font is only unwrapped through .Value
            // after HasValue is confirmed, so a null never throws InvalidOperationException.
            if ((em_garantie_font.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[83].Value = ((decimal)(em_garantie_font.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((em_garantie_forecol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[84].Value = ((int)(em_garantie_forecol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((em_garantie_backcol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[85].Value = ((int)(em_garantie_backcol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((em_garantie_bold == null)) {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = ((string)(em_garantie_bold));
            }
            if ((em_garantie_souligne == null)) {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = ((string)(em_garantie_souligne));
            }
            if ((em_garantie_cadre == null)) {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = ((string)(em_garantie_cadre));
            }
            if ((em_garantie_police == null)) {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = ((string)(em_garantie_police));
            }
            // em_paysage at 90 and em_id_visible at 91 are single optional strings that belong to
            // no block.
            if ((em_paysage == null)) {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = ((string)(em_paysage));
            }
            if ((em_id_visible == null)) {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = ((string)(em_id_visible));
            }
            // The em_id_ group at 92 to 102 is separate from em_id at index 0. It has the
            // em_ecotaxe_ shape without the leading string: five nullable decimals, two nullable
            // ints and four strings.
            if ((em_id_gauche.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[92].Value = ((decimal)(em_id_gauche.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((em_id_haut.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[93].Value = ((decimal)(em_id_haut.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((em_id_largeur.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[94].Value = ((decimal)(em_id_largeur.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((em_id_hauteur.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[95].Value = ((decimal)(em_id_hauteur.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((em_id_font.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[96].Value = ((decimal)(em_id_font.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((em_id_forecol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[97].Value = ((int)(em_id_forecol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((em_id_backcol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[98].Value = ((int)(em_id_backcol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            // The em_id_ strings at 99 to 102 follow the optional rule, unlike the required
            // strings of the first five blocks.
            if ((em_id_bold == null)) {
                this.Adapter.InsertCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[99].Value = ((string)(em_id_bold));
            }
            if ((em_id_souligne == null)) {
                this.Adapter.InsertCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[100].Value = ((string)(em_id_souligne));
            }
            if ((em_id_cadre == null)) {
                this.Adapter.InsertCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[101].Value = ((string)(em_id_cadre));
            }
            if ((em_id_police == null)) {
                this.Adapter.InsertCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[102].Value = ((string)(em_id_police));
            }
            // The eight em_*_align strings at 103 to 110 come in block order: lib, prix, ref,
            // prixkg, promo, ecotaxe, garantie, id. Each is optional and maps null to DBNull.
            if ((em_lib_align == null)) {
                this.Adapter.InsertCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[103].Value = ((string)(em_lib_align));
            }
            if ((em_prix_align == null)) {
                this.Adapter.InsertCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[104].Value = ((string)(em_prix_align));
            }
            if ((em_ref_align == null)) {
                this.Adapter.InsertCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[105].Value = ((string)(em_ref_align));
            }
            if ((em_prixkg_align == null)) {
                this.Adapter.InsertCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[106].Value = ((string)(em_prixkg_align));
            }
            if ((em_promo_align == null)) {
                this.Adapter.InsertCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[107].Value = ((string)(em_promo_align));
            }
            if ((em_ecotaxe_align == null)) {
                this.Adapter.InsertCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[108].Value = ((string)(em_ecotaxe_align));
            }
            if ((em_garantie_align == null)) {
                this.Adapter.InsertCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[109].Value = ((string)(em_garantie_align));
            }
            if ((em_id_align == null)) {
                this.Adapter.InsertCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[110].Value = ((string)(em_id_align));
            }
            // em_defaut takes index 111, so the command needs at least 112 parameters. Indexing a
            // shorter collection throws before anything runs, after the earlier values have been
            // assigned.
            if ((em_defaut == null)) {
                this.Adapter.InsertCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[111].Value = ((string)(em_defaut));
            }
            // The state is read before any Open call so the finally block can restore it. A
            // connection the caller left open stays open, and one that was Closed is closed again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // The bitwise test looks only at the Open flag. For example, Open | Executing masked
            // with Open gives Open, so Open() is skipped and the existing connection is reused.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open uses the connection's existing settings. If it throws, the try block has
                // not started yet, so no Close is attempted on a connection that never opened.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows affected, which becomes the result. A
                // database error propagates to the caller after the finally block has run.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Closes only when the connection was Closed on entry, and does so even when
                // ExecuteNonQuery throws. Traced: Closed on entry, opened above, closed here. Open
                // on entry, never opened or closed by this call.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The count is returned exactly as the provider reports it. Nothing here checks it, so
            // each caller decides whether a value other than one counts as a failure.
            return returnValue;
        }
    }
}
