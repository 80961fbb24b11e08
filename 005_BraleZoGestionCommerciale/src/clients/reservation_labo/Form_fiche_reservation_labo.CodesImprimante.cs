/*
 * Shared static control strings for the form, each starting with the escape character (code 27),
 * for callers to concatenate into output text.
 */
using BraleZo.BD;
using BraleZo.Data.Modele;
using System;
using BraleZo.Outils;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Linq;
using Infragistics.Win;
using BraleZo.RecupErreur;
using BraleZo.Norme;
using BraleZo.Variables;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.VerifUnSeulProc;
namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    public partial class Form_fiche_reservation_labo : Form
    {
        #region Appel des variables depuis le MENU;

        /// <summary>
        /// The argument after "!" here is the text "1", whereas the next three fields append a
        /// computed char.
        /// </summary>
        public static string dbhl = (char)27 + "!1";
        public static string dbh = (char)27 + "!" + (char)16;
        public static string dbl = (char)27 + "!" + "!";
        public static string mode_simple = (char)27 + "!" + (char)2;

        public static string rouge = (char)27 + "r" + (char)1;
        /// <summary>
        /// Enumerable.Repeat yields six line-feed strings (code 10) that String.Concat joins ahead
        /// of the escape sequence.
        /// </summary>
        public static string cut = String.Concat((Enumerable.Repeat("" + (char)10, 6))) + (char)27 + "i";
        public static string esc = ((char)27).ToString();
        /// <summary>
        /// Same six line feeds as cut, but followed by "d" and a null character instead of "i".
        /// </summary>
        public static string cutStar = String.Concat((Enumerable.Repeat("" + (char)10, 6))) + (char)27 + "d" + (char)0;



        #endregion

    }
}
