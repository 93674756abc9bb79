/*
 * Shows warning-style message boxes with a single OK button: a fixed database-access error, a
 * blank-note notice, and a general helper that takes the text and the title.
 */
using System.Windows.Forms;

namespace LexMobilis_Qwerty
{
    public class Messages
    {
        public static void dbErrorMessage()
        {
            MessageBox.Show("Erro de Acesso à Base de Dados !!!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        public static void messageBlankNote()
        {
            Messages.showMessageBox("A nota está em branco!", "Aviso");
        }

        public static void showMessageBox(string txtMessage, string txtTitle)
        {
            MessageBox.Show(txtMessage, txtTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }
}
