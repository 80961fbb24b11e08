/*
 * Value structs carrying a client or supplier record, an amount, register identifiers and tablet
 * display flags, plus a text alignment enum.
 */
using System;
using System.Collections.Generic;

namespace Wacom_signature
{
    public struct Infos_BL
	{
        public int num_client;
        public string nom_client;
        public DateTime date_bl;
        public int montant;
        public string commentaires; //Maxi 50 car.
        /// <summary>
        /// List is a reference type inside a struct, so copies of an Infos_BL share one list, and a
        /// default-initialized struct leaves Flux null until it is assigned.
        /// </summary>
        public List<string> Flux; //Pour mise en trace des différentes étapes, succès ou échecs

        public int caisse;
        public int souscaisse;
        public int poste;

        public bool cacher_boutons_tablette;
        public bool forcer_signature;
    }

    public struct Infos_Regl_Fourn
    {
        public int num_fourn;
        public string nom_fourn;
        public DateTime date_recu;
        public decimal montant;
        public List<string> Flux;

        public int caisse;
        public int souscaisse;
        public int poste;

        public bool cacher_boutons_tablette;
        public bool forcer_signature;
    }

    internal enum Justification_Texte //Gauche = 0, Centre = 1, Droite = 2, Rien = 3
    {
        Gauche,
        Centre,
        Droite,
        Rien
    };
}
