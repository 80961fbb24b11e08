/*
 * Pairs a tax code, set through the constructor, with a pre-tax base and VAT amount starting at
 * zero.
 */
using System;

namespace BraleZo.GestionCommerciale
{
    public class Mt_tva
    {
        public String code = "";
        public decimal base_ht = 0;
        public decimal tva = 0;

        public Mt_tva(String cod)
        {
            code = cod;
        }
    }
    //fin de la classe Mt_tva
}
