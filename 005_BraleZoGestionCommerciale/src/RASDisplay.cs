// Tient lieu de la connexion d'accès à distance de Windows (RAS : numérotation des connexions
// réseau à distance ou VPN du poste vers les agences). Ce service du système n'existe pas ici :
// les connexions « enregistrées sur le poste » sont les noms du fichier connexions_ras.txt du
// dossier de travail (un par ligne, aucun sans le fichier), et une agence se joint directement
// par le réseau (son adresse ag_ip_vpn), sans numérotation.
using System;
using System.IO;
using System.Linq;

namespace BraleZo.GestionCommerciale
{
    public class RASDisplay
    {
        private DateTime debut = DateTime.Now;
        private TimeSpan duree = TimeSpan.Zero;
        private bool connecte = false;

        /// <summary>Les connexions à distance enregistrées sur le poste (connexions_ras.txt).</summary>
        public string[] Connections
        {
            get
            {
                if (!File.Exists("connexions_ras.txt"))
                {
                    return new string[0];
                }
                return File.ReadAllLines("connexions_ras.txt").Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
            }
        }

        /// <summary>Durée de la dernière connexion (en cours ou terminée).</summary>
        public TimeSpan Duration
        {
            get { return connecte ? DateTime.Now - debut : duree; }
        }

        /// <summary>
        /// Ouvre la connexion nommée : rien à numéroter, rend 0 (connexion établie).
        /// </summary>
        public int Connect(string connexion)
        {
            debut = DateTime.Now;
            connecte = true;
            return 0;
        }

        public void Disconnect()
        {
            if (connecte)
            {
                duree = DateTime.Now - debut;
                connecte = false;
            }
        }

        /// <summary>Le texte d'un code rendu par Connect.</summary>
        public string ConnectMessage(int code)
        {
            return code == 0 ? "Connecté" : "Erreur de connexion " + code.ToString();
        }
    }
}
