// Stand-in for AutoUpdaterDotNET.Form_AutoUpdateQuestion (AutoUpdater.NET): asks whether to take
// the offered update, with the caller's title and message.
using System.Windows.Forms;

namespace AutoUpdaterDotNET
{
    public class Form_AutoUpdateQuestion : Form
    {
        public DialogResult ShowDialog(UpdateInfoEventArgs args, string titre, string message)
        {
            DialogResult r = MessageBox.Show(message, titre, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            Dispose();
            return r;
        }
    }
}
