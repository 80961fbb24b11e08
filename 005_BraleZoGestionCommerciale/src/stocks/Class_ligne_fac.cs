/*
 * Holds plain data records for document lines. Class_ligne_fac carries the article, reference,
 * quantity and amount fields of one line. Achat_date_limite records a quantity and a date tied to
 * a document, a line and an article. Neither class does more than assign fields, so callers fill
 * and read the public fields directly.
 */
using System;
using System.Collections.Generic;

using BraleZo.Variables;

namespace BraleZo.GestionCommerciale.stocks 
{
    public class Class_ligne_fac
    {
        public int art;
        public int ref_art;
        public decimal qte;
        public decimal ht;
        public decimal tva;
        public int ligne;
        public decimal ttc;
        public decimal diffqte;
        public decimal diffht;
        public string colis = "";
        public decimal _ecotax;
        public decimal _tax_exo;
        /// <summary>
        /// Starts as Class_constantes.date_nulle, and the second constructor leaves it there along
        /// with an empty colis.
        /// </summary>
        public DateTime DL = Class_constantes.date_nulle;
        public List<Achat_date_limite> ldate;
        public decimal qte_gratuits;
        public decimal nvo_ht;
        /// <summary>
        /// Sets the ecotax, colis, tax exemption and DL fields, while diffqte and diffht stay at
        /// zero.
        /// </summary>
        public Class_ligne_fac(int art_id, int ref_id, int ligne_id, decimal qte, decimal ht, decimal tva, decimal ttc, decimal ecotax, string colis, decimal taxexo, DateTime DL)
        {
            this.art = art_id;
            ref_art = ref_id;
            ligne = ligne_id;
            this.qte = qte;
            this.ht = ht;
            this.tva = tva;
            this.ttc = ttc;
            _ecotax = ecotax;
            this.colis = colis;
            _tax_exo = taxexo;
            this.DL = DL;
        }
        /// <summary>
        /// Sets diffqte and diffht instead; neither constructor assigns qte_gratuits, nvo_ht or
        /// ldate.
        /// </summary>
        public Class_ligne_fac(int art_id, int ref_id, int ligne_id, decimal qte, decimal ht, decimal tva, decimal ttc, decimal difqte, decimal difht)
        {
            this.art = art_id;
            ref_art = ref_id;
            ligne = ligne_id;
            this.qte = qte;
            this.ht = ht;
            this.tva = tva;
            this.ttc = ttc;
            this.diffqte = difqte;
            this.diffht = difht;
        }
    }
    public class Achat_date_limite
    {
        public int adl_id_doc;
        public string adl_type_doc;
        public int adl_ligne;
        public int adl_art;
        public decimal adl_qte;
        public DateTime adl_date;
        public Achat_date_limite()
        {
        }
    }
}
