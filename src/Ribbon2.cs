/*
 * Two buttons on the main-window ribbon: one opens the configuration form as a modal dialog, and
 * the other opens the message status window without blocking Outlook.
 */
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;

namespace TalvaLin
{
    public partial class Ribbon2
    {
        private void button2_Click(object sender, RibbonControlEventArgs e)
        {
            TalvaLin.FormularioConfiguracion configuracion = new FormularioConfiguracion();
            configuracion.ShowDialog();
            configuracion.Dispose();
        }

        private void button1_Click(object sender, RibbonControlEventArgs e)
        {
            TalvaLin.EstadoMensajes estadomensajes = new EstadoMensajes();
            estadomensajes.Show();
        }
    }
}
