/*
 * Static state shared across Form_vente; coul_caisse_arrete is also read by Form_deb_cred_div to
 * tint forms opened on a register other than today's.
 */
using BraleZo.Variables;
using Infragistics.Shared;
using Infragistics.Win;
using System.Drawing;
using System.IO.Ports;
using System.Runtime;
using System.Timers;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse
{
	public partial class Form_vente : Form
	{
		private static ventes.FormListeMenusVentesF12 lF12 = new ventes.FormListeMenusVentesF12();

		public static Color coul_caisse_arrete = Color.LightPink;

		public static string st_test = "demotest";

		private static bool afficheMessage = false;
	}
}
