using System;
using System.Collections.Generic;
using System.Data;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Ce que la fiche article mibenix (articles importés) lit et enregistre d'un article en plus
    /// de sa ligne (article_mibenix) : code douanier (HTS) et codes par pays de destination
    /// (article_code_hts), poids réel, taux de droits, couleur, prix d'achat HT, volume, colisage
    /// et quantités par colis. Lus dans la base au premier usage ; enregistrés par Enregistrer dès
    /// que la fiche en a donné un, avec la référence et le libellé MIBENIX de l'article
    /// (mibenix_ref, mibenix_libelle : article.art_mibenix_ref, art_mibenix_libelle, lus par
    /// ClassArticle.Achat).
    /// </summary>
    public partial class ClassArticle
    {
        private bool mibenix_charge;
        private bool mibenix_saisi;
        private string _mibenix_hts_code = "";
        private decimal _mibenix_poids_reel;
        private int _mibenix_tax_duty;
        private int _mibenix_couleur_code;
        private decimal _mibenix_puvht;
        private decimal _mibenix_volume;
        private int _mibenix_qty_colis;
        private decimal _mibenix_qte_colis;
        private int _colisage_id;
        private List<Code_hts_pays> _liste_code_hts = new List<Code_hts_pays>();

        public string mibenix_hts_code { get { ChargerFicheMibenix(); return _mibenix_hts_code; } set { Saisir(); _mibenix_hts_code = value ?? ""; } }
        public decimal mibenix_poids_reel { get { ChargerFicheMibenix(); return _mibenix_poids_reel; } set { Saisir(); _mibenix_poids_reel = value; } }
        public int mibenix_tax_duty { get { ChargerFicheMibenix(); return _mibenix_tax_duty; } set { Saisir(); _mibenix_tax_duty = value; } }
        public int mibenix_couleur_code { get { ChargerFicheMibenix(); return _mibenix_couleur_code; } set { Saisir(); _mibenix_couleur_code = value; } }
        public decimal mibenix_puvht { get { ChargerFicheMibenix(); return _mibenix_puvht; } set { Saisir(); _mibenix_puvht = value; } }
        public decimal mibenix_volume { get { ChargerFicheMibenix(); return _mibenix_volume; } set { Saisir(); _mibenix_volume = value; } }
        /// <summary>Nombre de colis.</summary>
        public int mibenix_qty_colis { get { ChargerFicheMibenix(); return _mibenix_qty_colis; } set { Saisir(); _mibenix_qty_colis = value; } }
        /// <summary>Quantité d'articles par colis.</summary>
        public decimal mibenix_qte_colis { get { ChargerFicheMibenix(); return _mibenix_qte_colis; } set { Saisir(); _mibenix_qte_colis = value; } }
        /// <summary>Colisage (table colisage), 0 sans colisage.</summary>
        public int colisage_id { get { ChargerFicheMibenix(); return _colisage_id; } set { Saisir(); _colisage_id = value; } }
        public List<Code_hts_pays> liste_code_hts { get { ChargerFicheMibenix(); return _liste_code_hts; } set { Saisir(); _liste_code_hts = value ?? new List<Code_hts_pays>(); } }

        private void Saisir()
        {
            ChargerFicheMibenix();
            mibenix_saisi = true;
        }

        /// <summary>
        /// Lit une fois les données mibenix d'un article enregistré.
        /// </summary>
        private void ChargerFicheMibenix()
        {
            if (mibenix_charge)
                return;
            mibenix_charge = true;
            if (art_id <= 0)
                return;
            ClassBD bd = NouvelleBD();
            try
            {
                DataRow r = Ligne(bd, "select * from article_mibenix where amb_art=@art");
                if (r != null)
                {
                    _mibenix_hts_code = r["amb_hts_code"].ToString().Trim();
                    _mibenix_poids_reel = Dec(r["amb_poids_reel"]);
                    _mibenix_tax_duty = Ent(r["amb_tax_duty"]);
                    _mibenix_couleur_code = Ent(r["amb_couleur"]);
                    _mibenix_puvht = Dec(r["amb_puvht"]);
                    _mibenix_volume = Dec(r["amb_volume"]);
                    _mibenix_qty_colis = Ent(r["amb_qty_colis"]);
                    _mibenix_qte_colis = Dec(r["amb_qte_colis"]);
                    _colisage_id = Ent(r["amb_colisage"]);
                }
                bd.Cmd.Parameters.Clear();
                bd.Cmd.CommandText = "select ach_pays, ach_pays_libelle, ach_code from article_code_hts where ach_art=@art order by ach_pays_libelle";
                bd.AjouterParam("@art", art_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                foreach (DataRow c in dt.Rows)
                    _liste_code_hts.Add(new Code_hts_pays(Ent(c["ach_pays"]), c["ach_pays_libelle"].ToString().Trim(), c["ach_code"].ToString().Trim()));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Enregistre les données mibenix dans la transaction de Enregistrer, quand la fiche en a
        /// donné.
        /// </summary>
        private void EnregistrerMibenix(ClassBD bd)
        {
            if (!mibenix_saisi)
                return;
            Executer(bd, "update article set art_mibenix_ref=@ref, art_mibenix_libelle=@lib where art_id=@art",
                "@ref", mibenix_ref ?? "", "@lib", mibenix_libelle ?? "", "@art", art_id);
            Remplacer(bd, "article_mibenix", "amb_art", true, "amb_hts_code", _mibenix_hts_code, "amb_poids_reel", _mibenix_poids_reel, "amb_tax_duty", _mibenix_tax_duty,
                "amb_couleur", _mibenix_couleur_code, "amb_puvht", _mibenix_puvht, "amb_volume", _mibenix_volume,
                "amb_qty_colis", _mibenix_qty_colis, "amb_qte_colis", _mibenix_qte_colis, "amb_colisage", _colisage_id);
            Executer(bd, "delete from article_code_hts where ach_art=@art", "@art", art_id);
            foreach (Code_hts_pays c in _liste_code_hts)
                Executer(bd, "insert into article_code_hts (ach_art, ach_pays, ach_pays_libelle, ach_code) values (@art, @pays, @lib, @code)",
                    "@art", art_id, "@pays", c._pays_id, "@lib", c._pays_libelle, "@code", c._code_hts);
        }
    }
}
