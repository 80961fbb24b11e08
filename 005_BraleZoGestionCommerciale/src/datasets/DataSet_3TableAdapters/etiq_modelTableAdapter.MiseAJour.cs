/*
 * Sends one row's new values to the database through the adapter's shared UpdateCommand, running
 * it once. It first binds 112 new values and then 158 entries built from the row's original
 * values, writing each into a fixed slot of the command's parameter collection. Required strings
 * throw ArgumentNullException, and optional new values become DBNull. Each optional original value
 * is sent as a pair: a 0/1 null flag, then the value. The method opens the command's connection
 * only if it is not already open, returns the affected-row count from ExecuteNonQuery, and closes
 * the connection again only if it found it closed.
 */
namespace BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters {
    public partial class etiq_modelTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Tells the debugger to treat this member as non-user code, so with Just My Code enabled a
        /// step into Update passes over all the parameter binding below. A breakpoint or an
        /// exception thrown from inside the method still stops there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(short em_id, string em_libelle, decimal em_largeur, decimal em_hauteur, string em_logo_path, decimal em_logo_gauche, decimal em_logo_haut, decimal em_logo_largeur, decimal em_logo_hauteur, decimal em_lib_gauche, decimal em_lib_haut, decimal em_lib_largeur, decimal em_lib_hauteur, decimal em_lib_font, int em_lib_forecol, int em_lib_backcol, string em_lib_bold, string em_lib_souligne, string em_lib_cadre, string em_lib_police, decimal em_prix_gauche, decimal em_prix_haut, decimal em_prix_largeur, decimal em_prix_hauteur, decimal em_prix_font, int em_prix_forecol, int em_prix_backcol, string em_prix_bold, string em_prix_souligne, string em_prix_cadre, string em_prix_police, decimal em_ref_gauche, decimal em_ref_haut, decimal em_ref_largeur, decimal em_ref_hauteur, decimal em_ref_font, int em_ref_forecol, int em_ref_backcol, string em_ref_bold, string em_ref_souligne, string em_ref_cadre, string em_ref_police, decimal em_prixkg_gauche, decimal em_prixkg_haut, decimal em_prixkg_largeur, decimal em_prixkg_hauteur, decimal em_prixkg_font, int em_prixkg_forecol, int em_prixkg_backcol, string em_prixkg_bold, string em_prixkg_souligne, string em_prixkg_cadre, string em_prixkg_police, decimal em_promo_gauche, decimal em_promo_haut, decimal em_promo_largeur, decimal em_promo_hauteur, decimal em_promo_font, int em_promo_forecol, int em_promo_backcol, string em_promo_bold, string em_promo_souligne, string em_promo_cadre, string em_promo_police, string em_promo_texte, string em_promo_logo_path, string em_ecotaxe, global::System.Nullable<decimal> em_ecotaxe_gauche, global::System.Nullable<decimal> em_ecotaxe_haut, global::System.Nullable<decimal> em_ecotaxe_largeur, global::System.Nullable<decimal> em_ecotaxe_hauteur, global::System.Nullable<decimal> em_ecotaxe_font, global::System.Nullable<int> em_ecotaxe_forecol, global::System.Nullable<int> em_ecotaxe_backcol, string em_ecotaxe_bold, string em_ecotaxe_souligne, string em_ecotaxe_cadre, string em_ecotaxe_police, string em_garantie, global::System.Nullable<decimal> em_garantie_gauche, global::System.Nullable<decimal> em_garantie_haut, global::System.Nullable<decimal> em_garantie_largeur, global::System.Nullable<decimal> em_garantie_hauteur, global::System.Nullable<decimal> em_garantie_font, global::System.Nullable<int> em_garantie_forecol, global::System.Nullable<int> em_garantie_backcol, string em_garantie_bold, string em_garantie_souligne, string em_garantie_cadre, string em_garantie_police, string em_paysage, string em_id_visible, global::System.Nullable<decimal> em_id_gauche, global::System.Nullable<decimal> em_id_haut, global::System.Nullable<decimal> em_id_largeur, global::System.Nullable<decimal> em_id_hauteur, global::System.Nullable<decimal> em_id_font, global::System.Nullable<int> em_id_forecol, global::System.Nullable<int> em_id_backcol, string em_id_bold, string em_id_souligne, string em_id_cadre, string em_id_police, string em_lib_align, string em_prix_align, string em_ref_align, string em_prixkg_align, string em_promo_align, string em_ecotaxe_align, string em_garantie_align, string em_id_align, string em_defaut, short Original_em_id, string Original_em_libelle, decimal Original_em_largeur, decimal Original_em_hauteur, string Original_em_logo_path, decimal Original_em_logo_gauche, decimal Original_em_logo_haut, decimal Original_em_logo_largeur, decimal Original_em_logo_hauteur, decimal Original_em_lib_gauche, decimal Original_em_lib_haut, decimal Original_em_lib_largeur, decimal Original_em_lib_hauteur, decimal Original_em_lib_font, int Original_em_lib_forecol, int Original_em_lib_backcol, string Original_em_lib_bold, string Original_em_lib_souligne, string Original_em_lib_cadre, string Original_em_lib_police, decimal Original_em_prix_gauche, decimal Original_em_prix_haut, decimal Original_em_prix_largeur, decimal Original_em_prix_hauteur, decimal Original_em_prix_font, int Original_em_prix_forecol, int Original_em_prix_backcol, string Original_em_prix_bold, string Original_em_prix_souligne, string Original_em_prix_cadre, string Original_em_prix_police, decimal Original_em_ref_gauche, decimal Original_em_ref_haut, decimal Original_em_ref_largeur, decimal Original_em_ref_hauteur, decimal Original_em_ref_font, int Original_em_ref_forecol, int Original_em_ref_backcol, string Original_em_ref_bold, string Original_em_ref_souligne, string Original_em_ref_cadre, string Original_em_ref_police, decimal Original_em_prixkg_gauche, decimal Original_em_prixkg_haut, decimal Original_em_prixkg_largeur, decimal Original_em_prixkg_hauteur, decimal Original_em_prixkg_font, int Original_em_prixkg_forecol, int Original_em_prixkg_backcol, string Original_em_prixkg_bold, string Original_em_prixkg_souligne, string Original_em_prixkg_cadre, string Original_em_prixkg_police, decimal Original_em_promo_gauche, decimal Original_em_promo_haut, decimal Original_em_promo_largeur, decimal Original_em_promo_hauteur, decimal Original_em_promo_font, int Original_em_promo_forecol, int Original_em_promo_backcol, string Original_em_promo_bold, string Original_em_promo_souligne, string Original_em_promo_cadre, string Original_em_promo_police, string Original_em_promo_texte, string Original_em_promo_logo_path, string Original_em_ecotaxe, global::System.Nullable<decimal> Original_em_ecotaxe_gauche, global::System.Nullable<decimal> Original_em_ecotaxe_haut, global::System.Nullable<decimal> Original_em_ecotaxe_largeur, global::System.Nullable<decimal> Original_em_ecotaxe_hauteur, global::System.Nullable<decimal> Original_em_ecotaxe_font, global::System.Nullable<int> Original_em_ecotaxe_forecol, global::System.Nullable<int> Original_em_ecotaxe_backcol, string Original_em_ecotaxe_bold, string Original_em_ecotaxe_souligne, string Original_em_ecotaxe_cadre, string Original_em_ecotaxe_police, string Original_em_garantie, global::System.Nullable<decimal> Original_em_garantie_gauche, global::System.Nullable<decimal> Original_em_garantie_haut, global::System.Nullable<decimal> Original_em_garantie_largeur, global::System.Nullable<decimal> Original_em_garantie_hauteur, global::System.Nullable<decimal> Original_em_garantie_font, global::System.Nullable<int> Original_em_garantie_forecol, global::System.Nullable<int> Original_em_garantie_backcol, string Original_em_garantie_bold, string Original_em_garantie_souligne, string Original_em_garantie_cadre, string Original_em_garantie_police, string Original_em_paysage, string Original_em_id_visible, global::System.Nullable<decimal> Original_em_id_gauche, global::System.Nullable<decimal> Original_em_id_haut, global::System.Nullable<decimal> Original_em_id_largeur, global::System.Nullable<decimal> Original_em_id_hauteur, global::System.Nullable<decimal> Original_em_id_font, global::System.Nullable<int> Original_em_id_forecol, global::System.Nullable<int> Original_em_id_backcol, string Original_em_id_bold, string Original_em_id_souligne, string Original_em_id_cadre, string Original_em_id_police, string Original_em_lib_align, string Original_em_prix_align, string Original_em_ref_align, string Original_em_prixkg_align, string Original_em_promo_align, string Original_em_ecotaxe_align, string Original_em_garantie_align, string Original_em_id_align, string Original_em_defaut) {
            // Parameters are addressed by position, not by name. Slots 0 to 111 hold the new
            // column values in the order of the method's first 112 arguments, and slots 112 to 269
            // hold values built from the original arguments. Reordering the arguments or the
            // command's parameter collection without changing these indexes would write values
            // into the wrong columns without any error. The short key is boxed into object when
            // assigned to Value.
            this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(em_id));
            // A required string that is null stops the whole call with ArgumentNullException named
            // after the argument, before the command runs. No database call happens. Slots already
            // assigned during this call, such as slot 0 here, keep their new values on the shared
            // command until the next call overwrites them.
            if ((em_libelle == null)) {
                throw new global::System.ArgumentNullException("em_libelle");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(em_libelle));
            }
            // Decimal, int and short arguments are value types and can never be null, so they get
            // no check and are copied straight into their slots. The casts to decimal here and
            // below do not change the value; each one is boxed when stored in the parameter's
            // Value property.
            this.Adapter.UpdateCommand.Parameters[2].Value = ((decimal)(em_largeur));
            this.Adapter.UpdateCommand.Parameters[3].Value = ((decimal)(em_hauteur));
            // Same rule as for slot 1: a null string is rejected, and any other string, including
            // an empty one, is stored unchanged in slot 4. Only null triggers the exception; this
            // method does no trimming or length check.
            if ((em_logo_path == null)) {
                throw new global::System.ArgumentNullException("em_logo_path");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(em_logo_path));
            }
            // Slots 5 to 8 take four decimals in a fixed order. Without a null check, zero or
            // negative numbers pass through unchanged, and any range rule is left to the database.
            this.Adapter.UpdateCommand.Parameters[5].Value = ((decimal)(em_logo_gauche));
            this.Adapter.UpdateCommand.Parameters[6].Value = ((decimal)(em_logo_haut));
            this.Adapter.UpdateCommand.Parameters[7].Value = ((decimal)(em_logo_largeur));
            this.Adapter.UpdateCommand.Parameters[8].Value = ((decimal)(em_logo_hauteur));
            // From slot 9 on, five groups share one 11-slot layout: five decimals, then two ints,
            // then four required strings. Group k therefore starts at 9 + 11 × k. The lib group (k
            // = 0) uses 9 to 19, prix 20 to 30, ref 31 to 41, prixkg 42 to 52 and promo 53 to 63.
            // Adding a column to one group would shift every later index.
            this.Adapter.UpdateCommand.Parameters[9].Value = ((decimal)(em_lib_gauche));
            this.Adapter.UpdateCommand.Parameters[10].Value = ((decimal)(em_lib_haut));
            this.Adapter.UpdateCommand.Parameters[11].Value = ((decimal)(em_lib_largeur));
            this.Adapter.UpdateCommand.Parameters[12].Value = ((decimal)(em_lib_hauteur));
            this.Adapter.UpdateCommand.Parameters[13].Value = ((decimal)(em_lib_font));
            // The two int slots of each group follow its five decimals. Here they are 14 and 15,
            // which is the group's start, 9, plus 5 and plus 6. Because both arguments are plain
            // int, no DBNull can reach these two slots from this method.
            this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(em_lib_forecol));
            this.Adapter.UpdateCommand.Parameters[15].Value = ((int)(em_lib_backcol));
            // The four string slots close each group. They are required on the new-value side, so
            // any one of the four being null aborts the call. For this group that is slots 16 to
            // 19, the group's start plus 7 to 10.
            if ((em_lib_bold == null)) {
                throw new global::System.ArgumentNullException("em_lib_bold");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(em_lib_bold));
            }
            if ((em_lib_souligne == null)) {
                throw new global::System.ArgumentNullException("em_lib_souligne");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(em_lib_souligne));
            }
            if ((em_lib_cadre == null)) {
                throw new global::System.ArgumentNullException("em_lib_cadre");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(em_lib_cadre));
            }
            // The last string of the lib group, slot 19 (9 + 10), is also required. After it the
            // layout repeats for the next group at slot 20.
            if ((em_lib_police == null)) {
                throw new global::System.ArgumentNullException("em_lib_police");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(em_lib_police));
            }
            // The prix group starts at 9 + 11 × 1 = 20 and follows the same order: decimals in
            // slots 20 to 24, ints in 25 and 26, required strings in 27 to 30.
            this.Adapter.UpdateCommand.Parameters[20].Value = ((decimal)(em_prix_gauche));
            this.Adapter.UpdateCommand.Parameters[21].Value = ((decimal)(em_prix_haut));
            this.Adapter.UpdateCommand.Parameters[22].Value = ((decimal)(em_prix_largeur));
            this.Adapter.UpdateCommand.Parameters[23].Value = ((decimal)(em_prix_hauteur));
            this.Adapter.UpdateCommand.Parameters[24].Value = ((decimal)(em_prix_font));
            this.Adapter.UpdateCommand.Parameters[25].Value = ((int)(em_prix_forecol));
            this.Adapter.UpdateCommand.Parameters[26].Value = ((int)(em_prix_backcol));
            // Slot 27 is the first string of the prix group (20 + 7). Like its counterpart in the
            // lib group, it throws on null.
            if ((em_prix_bold == null)) {
                throw new global::System.ArgumentNullException("em_prix_bold");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(em_prix_bold));
            }
            if ((em_prix_souligne == null)) {
                throw new global::System.ArgumentNullException("em_prix_souligne");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(em_prix_souligne));
            }
            if ((em_prix_cadre == null)) {
                throw new global::System.ArgumentNullException("em_prix_cadre");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(em_prix_cadre));
            }
            if ((em_prix_police == null)) {
                throw new global::System.ArgumentNullException("em_prix_police");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(em_prix_police));
            }
            // The ref group starts at 9 + 11 × 2 = 31. Its decimals fill 31 to 35, its ints 36 and
            // 37, and its required strings 38 to 41.
            this.Adapter.UpdateCommand.Parameters[31].Value = ((decimal)(em_ref_gauche));
            this.Adapter.UpdateCommand.Parameters[32].Value = ((decimal)(em_ref_haut));
            this.Adapter.UpdateCommand.Parameters[33].Value = ((decimal)(em_ref_largeur));
            this.Adapter.UpdateCommand.Parameters[34].Value = ((decimal)(em_ref_hauteur));
            this.Adapter.UpdateCommand.Parameters[35].Value = ((decimal)(em_ref_font));
            this.Adapter.UpdateCommand.Parameters[36].Value = ((int)(em_ref_forecol));
            this.Adapter.UpdateCommand.Parameters[37].Value = ((int)(em_ref_backcol));
            // Null checks run in argument order. If both em_ref_bold and em_ref_police were null,
            // the exception would name em_ref_bold, because it is checked first and the call stops
            // there.
            if ((em_ref_bold == null)) {
                throw new global::System.ArgumentNullException("em_ref_bold");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(em_ref_bold));
            }
            if ((em_ref_souligne == null)) {
                throw new global::System.ArgumentNullException("em_ref_souligne");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(em_ref_souligne));
            }
            if ((em_ref_cadre == null)) {
                throw new global::System.ArgumentNullException("em_ref_cadre");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(em_ref_cadre));
            }
            if ((em_ref_police == null)) {
                throw new global::System.ArgumentNullException("em_ref_police");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(em_ref_police));
            }
            // The prixkg group starts at 9 + 11 × 3 = 42. Its decimals fill 42 to 46, its ints 47
            // and 48, and its required strings 49 to 52.
            this.Adapter.UpdateCommand.Parameters[42].Value = ((decimal)(em_prixkg_gauche));
            this.Adapter.UpdateCommand.Parameters[43].Value = ((decimal)(em_prixkg_haut));
            this.Adapter.UpdateCommand.Parameters[44].Value = ((decimal)(em_prixkg_largeur));
            this.Adapter.UpdateCommand.Parameters[45].Value = ((decimal)(em_prixkg_hauteur));
            this.Adapter.UpdateCommand.Parameters[46].Value = ((decimal)(em_prixkg_font));
            this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(em_prixkg_forecol));
            this.Adapter.UpdateCommand.Parameters[48].Value = ((int)(em_prixkg_backcol));
            // Slot 49 is 42 + 7, the first string slot of the prixkg group, and is required like
            // the others in the groups before it.
            if ((em_prixkg_bold == null)) {
                throw new global::System.ArgumentNullException("em_prixkg_bold");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((string)(em_prixkg_bold));
            }
            if ((em_prixkg_souligne == null)) {
                throw new global::System.ArgumentNullException("em_prixkg_souligne");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(em_prixkg_souligne));
            }
            if ((em_prixkg_cadre == null)) {
                throw new global::System.ArgumentNullException("em_prixkg_cadre");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(em_prixkg_cadre));
            }
            if ((em_prixkg_police == null)) {
                throw new global::System.ArgumentNullException("em_prixkg_police");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(em_prixkg_police));
            }
            // The promo group starts at 9 + 11 × 4 = 53 and fills 53 to 63 in the same layout. It
            // is then followed by two more required strings in slots 64 and 65 that belong to no
            // group layout.
            this.Adapter.UpdateCommand.Parameters[53].Value = ((decimal)(em_promo_gauche));
            this.Adapter.UpdateCommand.Parameters[54].Value = ((decimal)(em_promo_haut));
            this.Adapter.UpdateCommand.Parameters[55].Value = ((decimal)(em_promo_largeur));
            this.Adapter.UpdateCommand.Parameters[56].Value = ((decimal)(em_promo_hauteur));
            this.Adapter.UpdateCommand.Parameters[57].Value = ((decimal)(em_promo_font));
            this.Adapter.UpdateCommand.Parameters[58].Value = ((int)(em_promo_forecol));
            this.Adapter.UpdateCommand.Parameters[59].Value = ((int)(em_promo_backcol));
            if ((em_promo_bold == null)) {
                throw new global::System.ArgumentNullException("em_promo_bold");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((string)(em_promo_bold));
            }
            if ((em_promo_souligne == null)) {
                throw new global::System.ArgumentNullException("em_promo_souligne");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((string)(em_promo_souligne));
            }
            if ((em_promo_cadre == null)) {
                throw new global::System.ArgumentNullException("em_promo_cadre");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(em_promo_cadre));
            }
            if ((em_promo_police == null)) {
                throw new global::System.ArgumentNullException("em_promo_police");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(em_promo_police));
            }
            // Slot 64 gets another required string. A null here is rejected even though all
            // earlier checks have passed and slots 0 to 63 already hold this call's values.
            if ((em_promo_texte == null)) {
                throw new global::System.ArgumentNullException("em_promo_texte");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(em_promo_texte));
            }
            // Slot 65 is the last required new value. Every slot from 66 to 111 accepts a missing
            // value instead of throwing.
            if ((em_promo_logo_path == null)) {
                throw new global::System.ArgumentNullException("em_promo_logo_path");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(em_promo_logo_path));
            }
            // From slot 66 on, null means "no value" rather than an error. A null string is sent
            // as DBNull.Value, which ADO.NET providers write as SQL NULL. Plain C# null in a
            // parameter's Value is not treated as SQL NULL, so the explicit DBNull is needed. An
            // empty string is not null and is sent as an empty string.
            if ((em_ecotaxe == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(em_ecotaxe));
            }
            // For Nullable arguments the test is HasValue rather than a null comparison. Value is
            // read only inside the true branch, because reading Value on an empty Nullable throws
            // InvalidOperationException. With em_ecotaxe_gauche = 2.5m, slot 67 gets 2.5; with no
            // value it gets DBNull.
            if ((em_ecotaxe_gauche.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((decimal)(em_ecotaxe_gauche.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            // The ecotaxe group, slots 66 to 77, is 12 slots long: one leading string, five
            // decimal?, two int? and four strings. Each optional value goes to DBNull
            // independently, so any mix of set and unset values is accepted.
            if ((em_ecotaxe_haut.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((decimal)(em_ecotaxe_haut.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((em_ecotaxe_largeur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((decimal)(em_ecotaxe_largeur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((em_ecotaxe_hauteur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((decimal)(em_ecotaxe_hauteur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((em_ecotaxe_font.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((decimal)(em_ecotaxe_font.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            // Int? slots follow the same HasValue pattern. With no color value, slot 72 gets
            // DBNull rather than 0, so a missing value and an explicit 0 reach the database as
            // different values.
            if ((em_ecotaxe_forecol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((int)(em_ecotaxe_forecol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((em_ecotaxe_backcol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((int)(em_ecotaxe_backcol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            // The ecotaxe group's four optional strings fill slots 74 to 77. Unlike slots 16 to 19
            // in the lib group, null here is converted to DBNull rather than rejected.
            if ((em_ecotaxe_bold == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(em_ecotaxe_bold));
            }
            if ((em_ecotaxe_souligne == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(em_ecotaxe_souligne));
            }
            if ((em_ecotaxe_cadre == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(em_ecotaxe_cadre));
            }
            if ((em_ecotaxe_police == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(em_ecotaxe_police));
            }
            // The garantie group repeats the ecotaxe layout 12 slots later: 66 + 12 = 78. It
            // covers its leading string in 78, decimal? values in 79 to 83, int? values in 84 and
            // 85, and strings in 86 to 89.
            if ((em_garantie == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(em_garantie));
            }
            // Slot 79 is 78 + 1, mirroring slot 67 of the ecotaxe group; a missing value becomes
            // DBNull.
            if ((em_garantie_gauche.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((decimal)(em_garantie_gauche.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((em_garantie_haut.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((decimal)(em_garantie_haut.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((em_garantie_largeur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((decimal)(em_garantie_largeur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((em_garantie_hauteur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((decimal)(em_garantie_hauteur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((em_garantie_font.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((decimal)(em_garantie_font.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((em_garantie_forecol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((int)(em_garantie_forecol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((em_garantie_backcol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((int)(em_garantie_backcol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            // The four optional strings of the garantie group fill 86 to 89. Each is checked on
            // its own, so a null in one does not affect the others.
            if ((em_garantie_bold == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(em_garantie_bold));
            }
            if ((em_garantie_souligne == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(em_garantie_souligne));
            }
            if ((em_garantie_cadre == null)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(em_garantie_cadre));
            }
            if ((em_garantie_police == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((string)(em_garantie_police));
            }
            // Slots 90 and 91 are two standalone optional strings between the garantie group and
            // the id group. Null becomes DBNull in both.
            if ((em_paysage == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(em_paysage));
            }
            if ((em_id_visible == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((string)(em_id_visible));
            }
            // The id group spans 92 to 102: five decimal? in 92 to 96, two int? in 97 and 98, and
            // four strings in 99 to 102. That is 11 slots, because unlike the ecotaxe and garantie
            // groups it has no leading string.
            if ((em_id_gauche.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((decimal)(em_id_gauche.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((em_id_haut.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((decimal)(em_id_haut.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((em_id_largeur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((decimal)(em_id_largeur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((em_id_hauteur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((decimal)(em_id_hauteur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((em_id_font.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((decimal)(em_id_font.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((em_id_forecol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((int)(em_id_forecol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((em_id_backcol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((int)(em_id_backcol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            // The id group's optional strings, 99 to 102, follow the same null-to-DBNull rule as
            // the other optional string slots.
            if ((em_id_bold == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(em_id_bold));
            }
            if ((em_id_souligne == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((string)(em_id_souligne));
            }
            if ((em_id_cadre == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((string)(em_id_cadre));
            }
            if ((em_id_police == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((string)(em_id_police));
            }
            // Slots 103 to 110 take eight optional strings, one per group, in the order lib, prix,
            // ref, prixkg, promo, ecotaxe, garantie, id. Null becomes DBNull.
            if ((em_lib_align == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(em_lib_align));
            }
            if ((em_prix_align == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(em_prix_align));
            }
            if ((em_ref_align == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((string)(em_ref_align));
            }
            if ((em_prixkg_align == null)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((string)(em_prixkg_align));
            }
            if ((em_promo_align == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((string)(em_promo_align));
            }
            if ((em_ecotaxe_align == null)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((string)(em_ecotaxe_align));
            }
            if ((em_garantie_align == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((string)(em_garantie_align));
            }
            if ((em_id_align == null)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((string)(em_id_align));
            }
            // Slot 111 is the last new value, and slot 112 begins the original values. The command
            // therefore expects exactly 112 new-value slots ahead of the originals.
            if ((em_defaut == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((string)(em_defaut));
            }
            // For the required columns, each original value sits exactly 112 slots after its new
            // value. The key moves from 0 to 112, libelle from 1 to 113, and promo_logo_path from
            // 65 to 177. These slots take a single value each, with no null flag, because the
            // matching arguments cannot be null.
            this.Adapter.UpdateCommand.Parameters[112].Value = ((short)(Original_em_id));
            // Original required strings are checked as strictly as the new ones. A row whose
            // original libelle is null cannot be sent through this method, and the check fires
            // after all 112 new-value slots have already been written for this call.
            if ((Original_em_libelle == null)) {
                throw new global::System.ArgumentNullException("Original_em_libelle");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((string)(Original_em_libelle));
            }
            // Original decimals are copied as they are into 114 onward. The database compares them
            // with the stored values, so passing anything other than the values originally read
            // would change which row, if any, is matched.
            this.Adapter.UpdateCommand.Parameters[114].Value = ((decimal)(Original_em_largeur));
            this.Adapter.UpdateCommand.Parameters[115].Value = ((decimal)(Original_em_hauteur));
            if ((Original_em_logo_path == null)) {
                throw new global::System.ArgumentNullException("Original_em_logo_path");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((string)(Original_em_logo_path));
            }
            // Slots 117 to 120 are the originals of new slots 5 to 8, following the same +112
            // offset.
            this.Adapter.UpdateCommand.Parameters[117].Value = ((decimal)(Original_em_logo_gauche));
            this.Adapter.UpdateCommand.Parameters[118].Value = ((decimal)(Original_em_logo_haut));
            this.Adapter.UpdateCommand.Parameters[119].Value = ((decimal)(Original_em_logo_largeur));
            this.Adapter.UpdateCommand.Parameters[120].Value = ((decimal)(Original_em_logo_hauteur));
            this.Adapter.UpdateCommand.Parameters[121].Value = ((decimal)(Original_em_lib_gauche));
            this.Adapter.UpdateCommand.Parameters[122].Value = ((decimal)(Original_em_lib_haut));
            this.Adapter.UpdateCommand.Parameters[123].Value = ((decimal)(Original_em_lib_largeur));
            this.Adapter.UpdateCommand.Parameters[124].Value = ((decimal)(Original_em_lib_hauteur));
            this.Adapter.UpdateCommand.Parameters[125].Value = ((decimal)(Original_em_lib_font));
            this.Adapter.UpdateCommand.Parameters[126].Value = ((int)(Original_em_lib_forecol));
            this.Adapter.UpdateCommand.Parameters[127].Value = ((int)(Original_em_lib_backcol));
            if ((Original_em_lib_bold == null)) {
                throw new global::System.ArgumentNullException("Original_em_lib_bold");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((string)(Original_em_lib_bold));
            }
            if ((Original_em_lib_souligne == null)) {
                throw new global::System.ArgumentNullException("Original_em_lib_souligne");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((string)(Original_em_lib_souligne));
            }
            if ((Original_em_lib_cadre == null)) {
                throw new global::System.ArgumentNullException("Original_em_lib_cadre");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(Original_em_lib_cadre));
            }
            if ((Original_em_lib_police == null)) {
                throw new global::System.ArgumentNullException("Original_em_lib_police");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((string)(Original_em_lib_police));
            }
            // The +112 offset holds for every group. Original prix_gauche, new slot 20, lands in
            // 20 + 112 = 132; its ints go to 137 and 138, and its strings to 139 to 142.
            this.Adapter.UpdateCommand.Parameters[132].Value = ((decimal)(Original_em_prix_gauche));
            this.Adapter.UpdateCommand.Parameters[133].Value = ((decimal)(Original_em_prix_haut));
            this.Adapter.UpdateCommand.Parameters[134].Value = ((decimal)(Original_em_prix_largeur));
            this.Adapter.UpdateCommand.Parameters[135].Value = ((decimal)(Original_em_prix_hauteur));
            this.Adapter.UpdateCommand.Parameters[136].Value = ((decimal)(Original_em_prix_font));
            this.Adapter.UpdateCommand.Parameters[137].Value = ((int)(Original_em_prix_forecol));
            this.Adapter.UpdateCommand.Parameters[138].Value = ((int)(Original_em_prix_backcol));
            if ((Original_em_prix_bold == null)) {
                throw new global::System.ArgumentNullException("Original_em_prix_bold");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((string)(Original_em_prix_bold));
            }
            if ((Original_em_prix_souligne == null)) {
                throw new global::System.ArgumentNullException("Original_em_prix_souligne");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((string)(Original_em_prix_souligne));
            }
            if ((Original_em_prix_cadre == null)) {
                throw new global::System.ArgumentNullException("Original_em_prix_cadre");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((string)(Original_em_prix_cadre));
            }
            if ((Original_em_prix_police == null)) {
                throw new global::System.ArgumentNullException("Original_em_prix_police");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((string)(Original_em_prix_police));
            }
            this.Adapter.UpdateCommand.Parameters[143].Value = ((decimal)(Original_em_ref_gauche));
            this.Adapter.UpdateCommand.Parameters[144].Value = ((decimal)(Original_em_ref_haut));
            this.Adapter.UpdateCommand.Parameters[145].Value = ((decimal)(Original_em_ref_largeur));
            this.Adapter.UpdateCommand.Parameters[146].Value = ((decimal)(Original_em_ref_hauteur));
            this.Adapter.UpdateCommand.Parameters[147].Value = ((decimal)(Original_em_ref_font));
            this.Adapter.UpdateCommand.Parameters[148].Value = ((int)(Original_em_ref_forecol));
            this.Adapter.UpdateCommand.Parameters[149].Value = ((int)(Original_em_ref_backcol));
            if ((Original_em_ref_bold == null)) {
                throw new global::System.ArgumentNullException("Original_em_ref_bold");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((string)(Original_em_ref_bold));
            }
            if ((Original_em_ref_souligne == null)) {
                throw new global::System.ArgumentNullException("Original_em_ref_souligne");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((string)(Original_em_ref_souligne));
            }
            if ((Original_em_ref_cadre == null)) {
                throw new global::System.ArgumentNullException("Original_em_ref_cadre");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((string)(Original_em_ref_cadre));
            }
            if ((Original_em_ref_police == null)) {
                throw new global::System.ArgumentNullException("Original_em_ref_police");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((string)(Original_em_ref_police));
            }
            // Original prixkg starts at 42 + 112 = 154 and runs to 164, following the same layout
            // as its new-value group.
            this.Adapter.UpdateCommand.Parameters[154].Value = ((decimal)(Original_em_prixkg_gauche));
            this.Adapter.UpdateCommand.Parameters[155].Value = ((decimal)(Original_em_prixkg_haut));
            this.Adapter.UpdateCommand.Parameters[156].Value = ((decimal)(Original_em_prixkg_largeur));
            this.Adapter.UpdateCommand.Parameters[157].Value = ((decimal)(Original_em_prixkg_hauteur));
            this.Adapter.UpdateCommand.Parameters[158].Value = ((decimal)(Original_em_prixkg_font));
            this.Adapter.UpdateCommand.Parameters[159].Value = ((int)(Original_em_prixkg_forecol));
            this.Adapter.UpdateCommand.Parameters[160].Value = ((int)(Original_em_prixkg_backcol));
            if ((Original_em_prixkg_bold == null)) {
                throw new global::System.ArgumentNullException("Original_em_prixkg_bold");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((string)(Original_em_prixkg_bold));
            }
            if ((Original_em_prixkg_souligne == null)) {
                throw new global::System.ArgumentNullException("Original_em_prixkg_souligne");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((string)(Original_em_prixkg_souligne));
            }
            if ((Original_em_prixkg_cadre == null)) {
                throw new global::System.ArgumentNullException("Original_em_prixkg_cadre");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((string)(Original_em_prixkg_cadre));
            }
            if ((Original_em_prixkg_police == null)) {
                throw new global::System.ArgumentNullException("Original_em_prixkg_police");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((string)(Original_em_prixkg_police));
            }
            // Original promo starts at 53 + 112 = 165. Its 11-slot group ends at 175, and the two
            // extra required strings follow in 176 and 177.
            this.Adapter.UpdateCommand.Parameters[165].Value = ((decimal)(Original_em_promo_gauche));
            this.Adapter.UpdateCommand.Parameters[166].Value = ((decimal)(Original_em_promo_haut));
            this.Adapter.UpdateCommand.Parameters[167].Value = ((decimal)(Original_em_promo_largeur));
            this.Adapter.UpdateCommand.Parameters[168].Value = ((decimal)(Original_em_promo_hauteur));
            this.Adapter.UpdateCommand.Parameters[169].Value = ((decimal)(Original_em_promo_font));
            this.Adapter.UpdateCommand.Parameters[170].Value = ((int)(Original_em_promo_forecol));
            this.Adapter.UpdateCommand.Parameters[171].Value = ((int)(Original_em_promo_backcol));
            if ((Original_em_promo_bold == null)) {
                throw new global::System.ArgumentNullException("Original_em_promo_bold");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((string)(Original_em_promo_bold));
            }
            if ((Original_em_promo_souligne == null)) {
                throw new global::System.ArgumentNullException("Original_em_promo_souligne");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((string)(Original_em_promo_souligne));
            }
            if ((Original_em_promo_cadre == null)) {
                throw new global::System.ArgumentNullException("Original_em_promo_cadre");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((string)(Original_em_promo_cadre));
            }
            if ((Original_em_promo_police == null)) {
                throw new global::System.ArgumentNullException("Original_em_promo_police");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((string)(Original_em_promo_police));
            }
            // Slot 176 is the original of new slot 64, again 112 further on. A null here throws
            // like every original value up to slot 177.
            if ((Original_em_promo_texte == null)) {
                throw new global::System.ArgumentNullException("Original_em_promo_texte");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((string)(Original_em_promo_texte));
            }
            if ((Original_em_promo_logo_path == null)) {
                throw new global::System.ArgumentNullException("Original_em_promo_logo_path");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((string)(Original_em_promo_logo_path));
            }
            // From here the +112 offset no longer holds, because each optional original value
            // takes two slots: a flag, then the value. For the new slot n between 66 and 111, the
            // flag goes to 178 + 2 × (n − 66) and the value to the next slot. For ecotaxe, n = 66,
            // so the slots are 178 and 179.
            if ((Original_em_ecotaxe == null)) {
                // Flag 1 means the original was null, and the value slot then gets DBNull. In SQL,
                // comparing any column with NULL using = is never true. A separate flag is the
                // only way the pair can tell an original null apart from a real value.
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            else {
                // Flag 0 goes with a non-null original, which is stored unchanged in the value
                // slot. For strings the null case is tested first; for Nullable values below,
                // HasValue is tested first. Both paths still give 1 for missing and 0 for present.
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((string)(Original_em_ecotaxe));
            }
            // Here the true branch means a value exists, so the flag is 0 and the value slot gets
            // the decimal. For ecotaxe_gauche, n = 67, giving 178 + 2 × 1 = 180 for the flag and
            // 181 for the value.
            if ((Original_em_ecotaxe_gauche.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((decimal)(Original_em_ecotaxe_gauche.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            if ((Original_em_ecotaxe_haut.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((decimal)(Original_em_ecotaxe_haut.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            if ((Original_em_ecotaxe_largeur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((decimal)(Original_em_ecotaxe_largeur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            if ((Original_em_ecotaxe_hauteur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((decimal)(Original_em_ecotaxe_hauteur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            if ((Original_em_ecotaxe_font.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((decimal)(Original_em_ecotaxe_font.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            // The same formula with n = 72 gives 178 + 12 = 190 for the flag and 191 for the int
            // value. An original 0 is sent as flag 0 with value 0, not as flag 1, so 0 is never
            // confused with a missing value.
            if ((Original_em_ecotaxe_forecol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((int)(Original_em_ecotaxe_forecol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            if ((Original_em_ecotaxe_backcol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((int)(Original_em_ecotaxe_backcol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            // Optional original strings use the flag pair too. For ecotaxe_bold, n = 74, the flag
            // goes to 178 + 16 = 194 and the value to 195.
            if ((Original_em_ecotaxe_bold == null)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((string)(Original_em_ecotaxe_bold));
            }
            if ((Original_em_ecotaxe_souligne == null)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((string)(Original_em_ecotaxe_souligne));
            }
            if ((Original_em_ecotaxe_cadre == null)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((string)(Original_em_ecotaxe_cadre));
            }
            if ((Original_em_ecotaxe_police == null)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((string)(Original_em_ecotaxe_police));
            }
            // For the original garantie value, n = 78, which gives 178 + 24 = 202 and 203. The
            // whole garantie group then fills 202 to 225, two slots for each of its 12 columns.
            if ((Original_em_garantie == null)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((string)(Original_em_garantie));
            }
            if ((Original_em_garantie_gauche.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((decimal)(Original_em_garantie_gauche.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_haut.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((decimal)(Original_em_garantie_haut.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_largeur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((decimal)(Original_em_garantie_largeur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_hauteur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((decimal)(Original_em_garantie_hauteur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_font.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((decimal)(Original_em_garantie_font.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_forecol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((int)(Original_em_garantie_forecol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_backcol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((int)(Original_em_garantie_backcol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_bold == null)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((string)(Original_em_garantie_bold));
            }
            if ((Original_em_garantie_souligne == null)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((string)(Original_em_garantie_souligne));
            }
            if ((Original_em_garantie_cadre == null)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((string)(Original_em_garantie_cadre));
            }
            if ((Original_em_garantie_police == null)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((string)(Original_em_garantie_police));
            }
            // Original paysage, n = 90, maps to 178 + 48 = 226 and 227. The id_visible original
            // follows at 228 and 229.
            if ((Original_em_paysage == null)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((string)(Original_em_paysage));
            }
            if ((Original_em_id_visible == null)) {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[229].Value = ((string)(Original_em_id_visible));
            }
            // The original id group starts at n = 92, giving 178 + 52 = 230. Its 11 columns take
            // 22 slots, 230 to 251.
            if ((Original_em_id_gauche.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((decimal)(Original_em_id_gauche.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_haut.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((decimal)(Original_em_id_haut.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_largeur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[235].Value = ((decimal)(Original_em_id_largeur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_hauteur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[237].Value = ((decimal)(Original_em_id_hauteur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[237].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_font.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[239].Value = ((decimal)(Original_em_id_font.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[239].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_forecol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[241].Value = ((int)(Original_em_id_forecol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[241].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_backcol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[243].Value = ((int)(Original_em_id_backcol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[243].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_bold == null)) {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[245].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[245].Value = ((string)(Original_em_id_bold));
            }
            if ((Original_em_id_souligne == null)) {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[247].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[247].Value = ((string)(Original_em_id_souligne));
            }
            if ((Original_em_id_cadre == null)) {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[249].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[249].Value = ((string)(Original_em_id_cadre));
            }
            if ((Original_em_id_police == null)) {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[251].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[251].Value = ((string)(Original_em_id_police));
            }
            // The eight original align strings start at n = 103, giving 178 + 74 = 252, and fill
            // 252 to 267 in pairs.
            if ((Original_em_lib_align == null)) {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[253].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[253].Value = ((string)(Original_em_lib_align));
            }
            if ((Original_em_prix_align == null)) {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[255].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[255].Value = ((string)(Original_em_prix_align));
            }
            if ((Original_em_ref_align == null)) {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[257].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[257].Value = ((string)(Original_em_ref_align));
            }
            if ((Original_em_prixkg_align == null)) {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[259].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[259].Value = ((string)(Original_em_prixkg_align));
            }
            if ((Original_em_promo_align == null)) {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[261].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[261].Value = ((string)(Original_em_promo_align));
            }
            if ((Original_em_ecotaxe_align == null)) {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[263].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[263].Value = ((string)(Original_em_ecotaxe_align));
            }
            if ((Original_em_garantie_align == null)) {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[265].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[265].Value = ((string)(Original_em_garantie_align));
            }
            if ((Original_em_id_align == null)) {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[267].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[267].Value = ((string)(Original_em_id_align));
            }
            // Original defaut, n = 111, lands at 178 + 90 = 268 and 269, the last slot. The
            // command's parameter collection must therefore hold at least 270 parameters, and
            // every slot from 0 to 269 is written on every path that reaches execution.
            if ((Original_em_defaut == null)) {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[269].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[269].Value = ((string)(Original_em_defaut));
            }
            // The state is captured before anything is opened, so the finally block can tell a
            // connection this method opened apart from one the caller already had open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the test checks only the Open bit. A Closed
            // connection has value 0, and 0 & Open is not Open, so it is opened. A connection that
            // is open and also executing or fetching has the Open bit set, so it is left as it is.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open runs before the try block. If it throws, the finally block is never
                // entered, no close is attempted, and the exception reaches the caller with the
                // parameter slots already filled for this call.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // The try/finally pairs the conditional open with a conditional close. The connection
            // is restored even when ExecuteNonQuery throws, and that exception still propagates to
            // the caller.
            try {
                // ExecuteNonQuery returns the number of rows the provider reports as affected. A
                // caller can read 0 as no row having been changed, for example when no stored row
                // matched the key and the original values passed in.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // The connection is closed only if it was exactly Closed beforehand. A connection
                // the caller opened stays open for the caller's further work. Any other prior
                // state than Closed likewise leaves the connection open after the call, even if
                // this method opened it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591
