/*
 * Declares a Windows Forms window whose constructor only calls InitializeComponent.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_maj : Form
    {

        public Form_maj()
        {
            InitializeComponent();
        }
    }
}
