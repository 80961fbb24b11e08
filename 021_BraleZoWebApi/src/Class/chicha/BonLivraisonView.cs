/*
 * Bundles a BonLivraisonVente header with its line list, its client and an Int32 Poste, so they
 * travel as one object.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace BraleZo.WebApi.Class.chicha
{
    public class BonLivraisonView
    {
        public BonLivraisonVente Bl { get; set; }
        public List<ElemBonLivraisonVente> ListeElem { get; set; }
        public Client_Credit Client { get; set; }
        public Int32 Poste { get; set; }
    }
}
