/*
 * Infos_BL groups public fields for a client's number, name, date, amount and comments, plus a
 * Flux string list that copies of the struct share; Justification_Texte declares four values.
 */
using System;
using System.Collections.Generic;

namespace Projet_Wacom
{
    public struct Infos_BL
    {
        public int num_client;
        public string nom_client;
        public DateTime date_bl;
        public int montant;
        public string commentaires;
        public List<string> Flux;
    }
    enum Justification_Texte { Gauche, Centre, Droite, Rien };
}
