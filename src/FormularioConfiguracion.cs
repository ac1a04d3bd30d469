/*
 * Shows the account settings and, on Guardar, saves them for the next certified send; closing the
 * form any other way leaves them as they were.
 */
using System;
using System.Windows.Forms;

namespace TalvaLin
{
    public partial class FormularioConfiguracion : Form
    {
        public FormularioConfiguracion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every control is filled from the stored settings, so the form opens with the values that
        /// the web service calls currently use.
        /// </summary>
        private void FormularioConfiguracion_Load(object sender, EventArgs e)
        {
            textBoxDomain.Text = Properties.Settings.Default.Domain;
            textBoxDirectorio.Text = Properties.Settings.Default.directorio;
            textBoxLogin.Text = Properties.Settings.Default.login;
            // The password is kept in the settings as typed; it is hashed only when the status
            // window builds a request.
            textBoxPassword.Text = Properties.Settings.Default.password;
            textBoxIdentidad.Text = Properties.Settings.Default.identidad;
            checkBoxRecibirNotificaciones.Checked = Properties.Settings.Default.recibirNotificaciones;
            checkBoxCorreoSeguro.Checked = Properties.Settings.Default.correoSeguro;
            checkBoxContenidoDirecto.Checked = Properties.Settings.Default.contenidoDirecto;
        }

        /// <summary>
        /// Every control is written back, changed or not, and none is checked, so an empty domain
        /// or login is stored as it is. Save persists the values for later sessions, and the status
        /// window reads them the next time it loads.
        /// </summary>
        private void buttonGuardar_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Domain = textBoxDomain.Text;
            Properties.Settings.Default.directorio = textBoxDirectorio.Text;
            Properties.Settings.Default.login = textBoxLogin.Text;
            Properties.Settings.Default.password = textBoxPassword.Text;
            Properties.Settings.Default.identidad = textBoxIdentidad.Text;
            Properties.Settings.Default.recibirNotificaciones = checkBoxRecibirNotificaciones.Checked;
            Properties.Settings.Default.correoSeguro = checkBoxCorreoSeguro.Checked;
            Properties.Settings.Default.contenidoDirecto = checkBoxContenidoDirecto.Checked;
            Properties.Settings.Default.Save();

            this.Close();
        }
    }
}
