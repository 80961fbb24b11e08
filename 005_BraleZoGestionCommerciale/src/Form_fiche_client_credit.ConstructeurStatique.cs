/*
 * Adds an empty static constructor to the partial form class, so it does no type-level setup.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using BraleZo.BD;
using BraleZo.GestionCommerciale;
using BraleZo.Outils;
using BraleZo.Variables;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_client_credit : Form
    {
        /// <summary>
        /// Even when empty, an explicit static constructor makes static field initializers run just
        /// before the type is first used.
        /// </summary>
        static Form_fiche_client_credit()
        {
        }
    }
}
