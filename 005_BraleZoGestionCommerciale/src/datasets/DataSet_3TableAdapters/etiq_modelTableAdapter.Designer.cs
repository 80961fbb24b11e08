namespace BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters {
    public partial class etiq_modelTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(short Original_em_id, string Original_em_libelle, decimal Original_em_largeur, decimal Original_em_hauteur, string Original_em_logo_path, decimal Original_em_logo_gauche, decimal Original_em_logo_haut, decimal Original_em_logo_largeur, decimal Original_em_logo_hauteur, decimal Original_em_lib_gauche, decimal Original_em_lib_haut, decimal Original_em_lib_largeur, decimal Original_em_lib_hauteur, decimal Original_em_lib_font, int Original_em_lib_forecol, int Original_em_lib_backcol, string Original_em_lib_bold, string Original_em_lib_souligne, string Original_em_lib_cadre, string Original_em_lib_police, decimal Original_em_prix_gauche, decimal Original_em_prix_haut, decimal Original_em_prix_largeur, decimal Original_em_prix_hauteur, decimal Original_em_prix_font, int Original_em_prix_forecol, int Original_em_prix_backcol, string Original_em_prix_bold, string Original_em_prix_souligne, string Original_em_prix_cadre, string Original_em_prix_police, decimal Original_em_ref_gauche, decimal Original_em_ref_haut, decimal Original_em_ref_largeur, decimal Original_em_ref_hauteur, decimal Original_em_ref_font, int Original_em_ref_forecol, int Original_em_ref_backcol, string Original_em_ref_bold, string Original_em_ref_souligne, string Original_em_ref_cadre, string Original_em_ref_police, decimal Original_em_prixkg_gauche, decimal Original_em_prixkg_haut, decimal Original_em_prixkg_largeur, decimal Original_em_prixkg_hauteur, decimal Original_em_prixkg_font, int Original_em_prixkg_forecol, int Original_em_prixkg_backcol, string Original_em_prixkg_bold, string Original_em_prixkg_souligne, string Original_em_prixkg_cadre, string Original_em_prixkg_police, decimal Original_em_promo_gauche, decimal Original_em_promo_haut, decimal Original_em_promo_largeur, decimal Original_em_promo_hauteur, decimal Original_em_promo_font, int Original_em_promo_forecol, int Original_em_promo_backcol, string Original_em_promo_bold, string Original_em_promo_souligne, string Original_em_promo_cadre, string Original_em_promo_police, string Original_em_promo_texte, string Original_em_promo_logo_path, string Original_em_ecotaxe, decimal? Original_em_ecotaxe_gauche, decimal? Original_em_ecotaxe_haut, decimal? Original_em_ecotaxe_largeur, decimal? Original_em_ecotaxe_hauteur, decimal? Original_em_ecotaxe_font, int? Original_em_ecotaxe_forecol, int? Original_em_ecotaxe_backcol, string Original_em_ecotaxe_bold, string Original_em_ecotaxe_souligne, string Original_em_ecotaxe_cadre, string Original_em_ecotaxe_police, string Original_em_garantie, decimal? Original_em_garantie_gauche, decimal? Original_em_garantie_haut, decimal? Original_em_garantie_largeur, decimal? Original_em_garantie_hauteur, decimal? Original_em_garantie_font, int? Original_em_garantie_forecol, int? Original_em_garantie_backcol, string Original_em_garantie_bold, string Original_em_garantie_souligne, string Original_em_garantie_cadre, string Original_em_garantie_police, string Original_em_paysage, string Original_em_id_visible, decimal? Original_em_id_gauche, decimal? Original_em_id_haut, decimal? Original_em_id_largeur, decimal? Original_em_id_hauteur, decimal? Original_em_id_font, int? Original_em_id_forecol, int? Original_em_id_backcol, string Original_em_id_bold, string Original_em_id_souligne, string Original_em_id_cadre, string Original_em_id_police, string Original_em_lib_align, string Original_em_prix_align, string Original_em_ref_align, string Original_em_prixkg_align, string Original_em_promo_align, string Original_em_ecotaxe_align, string Original_em_garantie_align, string Original_em_id_align, string Original_em_defaut) {
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[0].Value = ((short)(Original_em_id));
            if ((Original_em_libelle == null)) {
                throw new global::System.ArgumentNullException("Original_em_libelle");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[1].Value = ((string)(Original_em_libelle));
            }
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[2].Value = ((decimal)(Original_em_largeur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[3].Value = ((decimal)(Original_em_hauteur));
            if ((Original_em_logo_path == null)) {
                throw new global::System.ArgumentNullException("Original_em_logo_path");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[4].Value = ((string)(Original_em_logo_path));
            }
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[5].Value = ((decimal)(Original_em_logo_gauche));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[6].Value = ((decimal)(Original_em_logo_haut));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[7].Value = ((decimal)(Original_em_logo_largeur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[8].Value = ((decimal)(Original_em_logo_hauteur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[9].Value = ((decimal)(Original_em_lib_gauche));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[10].Value = ((decimal)(Original_em_lib_haut));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[11].Value = ((decimal)(Original_em_lib_largeur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[12].Value = ((decimal)(Original_em_lib_hauteur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[13].Value = ((decimal)(Original_em_lib_font));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[14].Value = ((int)(Original_em_lib_forecol));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[15].Value = ((int)(Original_em_lib_backcol));
            if ((Original_em_lib_bold == null)) {
                throw new global::System.ArgumentNullException("Original_em_lib_bold");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[16].Value = ((string)(Original_em_lib_bold));
            }
            if ((Original_em_lib_souligne == null)) {
                throw new global::System.ArgumentNullException("Original_em_lib_souligne");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[17].Value = ((string)(Original_em_lib_souligne));
            }
            if ((Original_em_lib_cadre == null)) {
                throw new global::System.ArgumentNullException("Original_em_lib_cadre");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[18].Value = ((string)(Original_em_lib_cadre));
            }
            if ((Original_em_lib_police == null)) {
                throw new global::System.ArgumentNullException("Original_em_lib_police");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[19].Value = ((string)(Original_em_lib_police));
            }
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[20].Value = ((decimal)(Original_em_prix_gauche));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[21].Value = ((decimal)(Original_em_prix_haut));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[22].Value = ((decimal)(Original_em_prix_largeur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[23].Value = ((decimal)(Original_em_prix_hauteur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[24].Value = ((decimal)(Original_em_prix_font));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[25].Value = ((int)(Original_em_prix_forecol));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[26].Value = ((int)(Original_em_prix_backcol));
            if ((Original_em_prix_bold == null)) {
                throw new global::System.ArgumentNullException("Original_em_prix_bold");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[27].Value = ((string)(Original_em_prix_bold));
            }
            if ((Original_em_prix_souligne == null)) {
                throw new global::System.ArgumentNullException("Original_em_prix_souligne");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[28].Value = ((string)(Original_em_prix_souligne));
            }
            if ((Original_em_prix_cadre == null)) {
                throw new global::System.ArgumentNullException("Original_em_prix_cadre");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[29].Value = ((string)(Original_em_prix_cadre));
            }
            if ((Original_em_prix_police == null)) {
                throw new global::System.ArgumentNullException("Original_em_prix_police");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[30].Value = ((string)(Original_em_prix_police));
            }
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[31].Value = ((decimal)(Original_em_ref_gauche));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[32].Value = ((decimal)(Original_em_ref_haut));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[33].Value = ((decimal)(Original_em_ref_largeur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[34].Value = ((decimal)(Original_em_ref_hauteur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[35].Value = ((decimal)(Original_em_ref_font));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[36].Value = ((int)(Original_em_ref_forecol));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[37].Value = ((int)(Original_em_ref_backcol));
            if ((Original_em_ref_bold == null)) {
                throw new global::System.ArgumentNullException("Original_em_ref_bold");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[38].Value = ((string)(Original_em_ref_bold));
            }
            if ((Original_em_ref_souligne == null)) {
                throw new global::System.ArgumentNullException("Original_em_ref_souligne");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[39].Value = ((string)(Original_em_ref_souligne));
            }
            if ((Original_em_ref_cadre == null)) {
                throw new global::System.ArgumentNullException("Original_em_ref_cadre");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[40].Value = ((string)(Original_em_ref_cadre));
            }
            if ((Original_em_ref_police == null)) {
                throw new global::System.ArgumentNullException("Original_em_ref_police");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[41].Value = ((string)(Original_em_ref_police));
            }
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[42].Value = ((decimal)(Original_em_prixkg_gauche));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[43].Value = ((decimal)(Original_em_prixkg_haut));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[44].Value = ((decimal)(Original_em_prixkg_largeur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[45].Value = ((decimal)(Original_em_prixkg_hauteur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[46].Value = ((decimal)(Original_em_prixkg_font));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[47].Value = ((int)(Original_em_prixkg_forecol));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[48].Value = ((int)(Original_em_prixkg_backcol));
            if ((Original_em_prixkg_bold == null)) {
                throw new global::System.ArgumentNullException("Original_em_prixkg_bold");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[49].Value = ((string)(Original_em_prixkg_bold));
            }
            if ((Original_em_prixkg_souligne == null)) {
                throw new global::System.ArgumentNullException("Original_em_prixkg_souligne");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[50].Value = ((string)(Original_em_prixkg_souligne));
            }
            if ((Original_em_prixkg_cadre == null)) {
                throw new global::System.ArgumentNullException("Original_em_prixkg_cadre");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[51].Value = ((string)(Original_em_prixkg_cadre));
            }
            if ((Original_em_prixkg_police == null)) {
                throw new global::System.ArgumentNullException("Original_em_prixkg_police");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[52].Value = ((string)(Original_em_prixkg_police));
            }
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[53].Value = ((decimal)(Original_em_promo_gauche));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[54].Value = ((decimal)(Original_em_promo_haut));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[55].Value = ((decimal)(Original_em_promo_largeur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[56].Value = ((decimal)(Original_em_promo_hauteur));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[57].Value = ((decimal)(Original_em_promo_font));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[58].Value = ((int)(Original_em_promo_forecol));
            ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[59].Value = ((int)(Original_em_promo_backcol));
            if ((Original_em_promo_bold == null)) {
                throw new global::System.ArgumentNullException("Original_em_promo_bold");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[60].Value = ((string)(Original_em_promo_bold));
            }
            if ((Original_em_promo_souligne == null)) {
                throw new global::System.ArgumentNullException("Original_em_promo_souligne");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[61].Value = ((string)(Original_em_promo_souligne));
            }
            if ((Original_em_promo_cadre == null)) {
                throw new global::System.ArgumentNullException("Original_em_promo_cadre");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[62].Value = ((string)(Original_em_promo_cadre));
            }
            if ((Original_em_promo_police == null)) {
                throw new global::System.ArgumentNullException("Original_em_promo_police");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[63].Value = ((string)(Original_em_promo_police));
            }
            if ((Original_em_promo_texte == null)) {
                throw new global::System.ArgumentNullException("Original_em_promo_texte");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[64].Value = ((string)(Original_em_promo_texte));
            }
            if ((Original_em_promo_logo_path == null)) {
                throw new global::System.ArgumentNullException("Original_em_promo_logo_path");
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[65].Value = ((string)(Original_em_promo_logo_path));
            }
            if ((Original_em_ecotaxe == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[66].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[66].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[67].Value = ((object)(Original_em_ecotaxe));
            }
            if ((Original_em_ecotaxe_gauche.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[68].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[69].Value = ((object)(Original_em_ecotaxe_gauche.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[68].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((Original_em_ecotaxe_haut.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[70].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[71].Value = ((object)(Original_em_ecotaxe_haut.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[70].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((Original_em_ecotaxe_largeur.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[72].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[73].Value = ((object)(Original_em_ecotaxe_largeur.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[72].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((Original_em_ecotaxe_hauteur.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[74].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[75].Value = ((object)(Original_em_ecotaxe_hauteur.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[74].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((Original_em_ecotaxe_font.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[76].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[77].Value = ((object)(Original_em_ecotaxe_font.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[76].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((Original_em_ecotaxe_forecol.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[78].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[79].Value = ((object)(Original_em_ecotaxe_forecol.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[78].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((Original_em_ecotaxe_backcol.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[80].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[81].Value = ((object)(Original_em_ecotaxe_backcol.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[80].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((Original_em_ecotaxe_bold == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[82].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[82].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[83].Value = ((object)(Original_em_ecotaxe_bold));
            }
            if ((Original_em_ecotaxe_souligne == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[84].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[84].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[85].Value = ((object)(Original_em_ecotaxe_souligne));
            }
            if ((Original_em_ecotaxe_cadre == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[86].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[86].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[87].Value = ((object)(Original_em_ecotaxe_cadre));
            }
            if ((Original_em_ecotaxe_police == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[88].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[88].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[89].Value = ((object)(Original_em_ecotaxe_police));
            }
            if ((Original_em_garantie == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[90].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[90].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[91].Value = ((object)(Original_em_garantie));
            }
            if ((Original_em_garantie_gauche.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[92].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[93].Value = ((object)(Original_em_garantie_gauche.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[92].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_haut.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[94].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[95].Value = ((object)(Original_em_garantie_haut.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[94].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_largeur.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[96].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[97].Value = ((object)(Original_em_garantie_largeur.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[96].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_hauteur.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[98].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[99].Value = ((object)(Original_em_garantie_hauteur.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[98].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[99].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_font.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[100].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[101].Value = ((object)(Original_em_garantie_font.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[100].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_forecol.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[102].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[103].Value = ((object)(Original_em_garantie_forecol.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[102].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_backcol.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[104].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[105].Value = ((object)(Original_em_garantie_backcol.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[104].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[105].Value = global::System.DBNull.Value;
            }
            if ((Original_em_garantie_bold == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[106].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[106].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[107].Value = ((object)(Original_em_garantie_bold));
            }
            if ((Original_em_garantie_souligne == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[108].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[108].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[109].Value = ((object)(Original_em_garantie_souligne));
            }
            if ((Original_em_garantie_cadre == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[110].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[110].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[111].Value = ((object)(Original_em_garantie_cadre));
            }
            if ((Original_em_garantie_police == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[112].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[112].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[113].Value = ((object)(Original_em_garantie_police));
            }
            if ((Original_em_paysage == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[114].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[115].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[114].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[115].Value = ((object)(Original_em_paysage));
            }
            if ((Original_em_id_visible == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[116].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[116].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[117].Value = ((object)(Original_em_id_visible));
            }
            if ((Original_em_id_gauche.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[118].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[119].Value = ((object)(Original_em_id_gauche.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[118].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_haut.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[120].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[121].Value = ((object)(Original_em_id_haut.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[120].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_largeur.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[122].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[123].Value = ((object)(Original_em_id_largeur.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[122].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[123].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_hauteur.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[124].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[125].Value = ((object)(Original_em_id_hauteur.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[124].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[125].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_font.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[126].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[127].Value = ((object)(Original_em_id_font.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[126].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[127].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_forecol.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[128].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[129].Value = ((object)(Original_em_id_forecol.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[128].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[129].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_backcol.HasValue == true)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[130].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[131].Value = ((object)(Original_em_id_backcol.Value));
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[130].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[131].Value = global::System.DBNull.Value;
            }
            if ((Original_em_id_bold == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[132].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[133].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[132].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[133].Value = ((object)(Original_em_id_bold));
            }
            if ((Original_em_id_souligne == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[134].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[135].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[134].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[135].Value = ((object)(Original_em_id_souligne));
            }
            if ((Original_em_id_cadre == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[136].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[137].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[136].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[137].Value = ((object)(Original_em_id_cadre));
            }
            if ((Original_em_id_police == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[138].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[139].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[138].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[139].Value = ((object)(Original_em_id_police));
            }
            if ((Original_em_lib_align == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[140].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[141].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[140].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[141].Value = ((object)(Original_em_lib_align));
            }
            if ((Original_em_prix_align == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[142].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[143].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[142].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[143].Value = ((object)(Original_em_prix_align));
            }
            if ((Original_em_ref_align == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[144].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[145].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[144].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[145].Value = ((object)(Original_em_ref_align));
            }
            if ((Original_em_prixkg_align == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[146].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[146].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[147].Value = ((object)(Original_em_prixkg_align));
            }
            if ((Original_em_promo_align == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[148].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[149].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[148].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[149].Value = ((object)(Original_em_promo_align));
            }
            if ((Original_em_ecotaxe_align == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[150].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[151].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[150].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[151].Value = ((object)(Original_em_ecotaxe_align));
            }
            if ((Original_em_garantie_align == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[152].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[153].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[152].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[153].Value = ((object)(Original_em_garantie_align));
            }
            if ((Original_em_id_align == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[154].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[155].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[154].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[155].Value = ((object)(Original_em_id_align));
            }
            if ((Original_em_defaut == null)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[156].Value = ((object)(1));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[157].Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[156].Value = ((object)(0));
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Parameters[157].Value = ((object)(Original_em_defaut));
            }
            System.Data.ConnectionState previousConnectionState = ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Connection.State;
            if (((((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open)) {
                ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Connection.Open();
            }
            int returnValue;
            try {
                returnValue = ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    ((System.Data.SqlClient.SqlCommand)(this.Adapter.DeleteCommand)).Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
#pragma warning restore 1591
