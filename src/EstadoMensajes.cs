/*
 * Lists the certified messages of the configured account with their state, as the web service
 * reports them when the window opens. The reply holds a line a message, its fields split by tabs:
 * date, recipient, subject and state.
 */
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using TalvaLin.GarreVo;

namespace TalvaLin
{
    public partial class EstadoMensajes : Form
    {
        public EstadoMensajes()
        {
            InitializeComponent();
        }

        private void EstadoMensajes_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting ServicePointManager.SecurityProtocol affects the whole process, so TLS
                // 1.2 is forced on every later HTTP connection, not just this call, and it has to
                // be set before the request goes out.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                RegistrarMensajePortTypeClient objWS = new RegistrarMensajePortTypeClient();
                // The address is rebuilt from the Domain setting on each load, so a domain saved
                // in the settings form takes effect the next time this window opens.
                objWS.Endpoint.Address = new EndpointAddress("https://" + Properties.Settings.Default.Domain + "/webService.php");

                string login = Properties.Settings.Default.login;
                // The service gets the lowercase hex SHA-1 of the UTF-8 password: each byte
                // becomes two digits (0x0A gives "0a"), so the result is always 40 characters
                // long.
                string pass_final = string.Concat(SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(Properties.Settings.Default.password)).Select(b => b.ToString("x2")));
                // The same login and hash go to the behavior, which puts them in a Basic header on
                // every request, and to ClientCredentials.
                objWS.Endpoint.Behaviors.Add(new HttpUserAgentEndpointBehavior(login, pass_final, "SomeUserAgentString"));
                objWS.ClientCredentials.UserName.UserName = login;
                objWS.ClientCredentials.UserName.Password = pass_final;

                // An empty identity falls back to the login.
                string identidad = Properties.Settings.Default.identidad == "" ? login : Properties.Settings.Default.identidad;
                // A null reply becomes an empty string, which leaves the list empty.
                string mensajes = objWS.EstadoMensajes(identidad) ?? "";
                foreach (string linea in mensajes.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Fields fill the columns in order, so a line with fewer than four fields
                    // leaves the last columns blank.
                    listViewMensajes.Items.Add(new ListViewItem(linea.Split('\t')));
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, from the connection to a service fault, ends the load with this
                // message, and the window still opens.
                MessageBox.Show(ex.Message, "Error en el estado de mensajes", MessageBoxButtons.OK);
            }
        }
    }
}
