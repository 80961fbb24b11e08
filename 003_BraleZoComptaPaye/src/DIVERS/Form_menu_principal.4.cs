using System.Windows.Forms;

namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_menu_principal : Form
    {
    }
}
