/*
 * Sends the mail open in the compose window as a certified message through a SOAP web service. One
 * click handler checks the subject, body and recipients, and rewrites cid: image references in the
 * body as base64 data URIs. It then zips each non-empty by-value attachment and each embedded item
 * into one base64 string, hashes the stored password and calls RegistrarMensaje once per
 * recipient. The fields hold the state of the current send and are overwritten on each click.
 * Errors in the main try block stop the send and appear in a message box; only a well-formed reply
 * leads to the draft being discarded and deleted.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using TalvaLin.GarreVo;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;
using System.Windows.Forms;

namespace TalvaLin
{
    public partial class Ribbon1
    {
        /// <summary>
        /// The draft taken from the active inspector on each click; later steps read it, and the
        /// last step discards and deletes it.
        /// </summary>
        private MailItem miMail;
        /// <summary>
        /// Holds each attachment's base64 content in turn, then the base64 of the whole zip, which
        /// is the value sent.
        /// </summary>
        string base64Adjunto = "";
        string nombreArchivo = "";
        string identidad_consumo = "";

        /// <summary>
        /// Maps each collected attachment to its base64 bytes; it is cleared before each collection
        /// so an earlier click leaves nothing behind.
        /// </summary>
        Dictionary<Attachment, string> adjuntos = new Dictionary<Attachment, string>();

        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {

        }

        /// <summary>
        /// Builds a temp path named with a random 10-digit number from 1000000000 to 1999999999,
        /// using a new time-seeded Random on each call.
        /// </summary>
        public String getTmpFile()
        {
            Random RandomNumber = new Random();
            return Path.GetTempPath() + RandomNumber.Next(1000000000, 2000000000).ToString();
            
        }

        private void button1_Click(object sender, RibbonControlEventArgs e)
        {
            // Borramos la fecha de vencimiento de la configuracion si existe. Debido a
            // que sino mientras la app esta abierta, arrastra la misma fecha indefinidamente.
            Properties.Settings.Default.fechavencimiento = "";

            // These lines and the Form2 dialog run outside the try block, so a failure here does
            // not reach the error message box below.
            Microsoft.Office.Interop.Outlook.Application app = Globals.ThisAddIn.Application;
            Inspector inspector = app.ActiveInspector();
            // The cast assumes the current item is a mail; any other item type throws
            // InvalidCastException.
            this.miMail = (MailItem)inspector.CurrentItem;

            string nombre_destino = "";
            string correo_destino = "";
            string asunto = "";
            string texto = "";
            Microsoft.Office.Interop.Outlook.Recipients destinatarios;


            // The modal Form2 can store an expiry date in fechavencimiento, which was just
            // cleared, so the date sent stays empty unless it is picked during this click.
            if (Properties.Settings.Default.correoSeguro)
            {
                Form2 certificado_form = new Form2();
                certificado_form.ShowDialog();
            }

            // Each failed check throws, and the single catch at the end shows its message, so
            // nothing is sent.
            try
            {
                asunto = this.miMail.Subject;

                if (string.IsNullOrEmpty(asunto))
                    throw new System.Exception("Debe escribir el asunto del correo");

                switch (this.miMail.BodyFormat)
                {
                    case Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatHTML:
                        texto = this.miMail.HTMLBody;
                        break;
                    case Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatRichText:
                        texto = Encoding.Default.GetString((byte[])this.miMail.RTFBody);
                        break;
                    default:
                        texto = this.miMail.Body;
                        break;
                }

                if (string.IsNullOrEmpty(texto))
                    throw new System.Exception("Debe redactar el mensaje del correo");

                destinatarios = this.miMail.Recipients;

                if (destinatarios == null || destinatarios.Count <= 0)
                    throw new System.Exception("Debe agregar destinatarios al correo");

                // Every recipient is checked before any network call, so one recipient without an
                // address or name stops the whole send.
                foreach (Microsoft.Office.Interop.Outlook.Recipient destinatario in destinatarios)
                {
                    if (string.IsNullOrEmpty(destinatario.Address))
                        throw new System.Exception("Al menos un destinatario no posee correo electronico");

                    if (string.IsNullOrEmpty(destinatario.Name))
                        throw new System.Exception("El correo electronico " + destinatario.Address + " no posee un nombre asociado. Asocie el correo electronico con un nombre editando su contacto o agregelo como contacto nuevo.");
                }

                // An empty identidad setting falls back to the login as the identity sent to the
                // service.
                if (Properties.Settings.Default.identidad == "")
                {
                    identidad_consumo = Properties.Settings.Default.login;
                }
                else
                {
                    identidad_consumo = Properties.Settings.Default.identidad;
                }

                // Persists the draft before its attachments are read and written to disk.
                this.miMail.Save();

                foreach (Attachment at in this.miMail.Attachments)
                {
                    // Reads the attachment's content ID. HTML bodies refer to inline images as
                    // cid:<id>, so an empty or missing value means an ordinary attachment.
                    string conCID = "";
                    try { conCID = at.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x3712001E"); }
                    catch (System.Runtime.InteropServices.COMException) { }
                    string extension = Path.GetExtension(at.FileName).TrimStart('.');
                    string pathToAttachment = Path.GetFullPath(at.FileName);

                    if (!string.IsNullOrWhiteSpace(conCID))
                    {
                        string tmpFile = this.getTmpFile();
                        at.SaveAsFile(tmpFile);                            
                        // An attachment logo.PNG with content ID img1 turns every "cid:img1" into
                        // "data:image/png;base64,..." because the extension is lowercased.
                        texto = texto.Replace("cid:" + conCID, "data:image/" + extension.ToLower() + ";base64," + Convert.ToBase64String(File.ReadAllBytes(tmpFile)));
                        File.Delete(tmpFile);
                    }

                }


                // Buscamos adjuntos al mail
                adjuntos.Clear();
                foreach (Microsoft.Office.Interop.Outlook.Attachment attachment in miMail.Attachments)
                {
                    // The checks here do not look at the content ID, so inline images rewritten
                    // above are also collected and zipped.
                    if ((attachment.Type == Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue && attachment.Size > 0)
                        || attachment.Type == Microsoft.Office.Interop.Outlook.OlAttachmentType.olEmbeddeditem)
                    {
                        // The saved file is read back as base64 and then deleted.
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetTempPath() + "\\TalvaLin");
                        attachment.SaveAsFile(System.IO.Path.GetTempPath() +
                                              "\\TalvaLin" +
                                              "\\" + attachment.FileName);
                        base64Adjunto = Convert.ToBase64String(System.IO.File.ReadAllBytes(System.IO.Path.GetTempPath() +
                                                                "\\TalvaLin" +
                                                                "\\" + attachment.FileName));

                        adjuntos.Add(attachment, base64Adjunto);
                        System.IO.File.Delete(System.IO.Path.GetTempPath() +
                                              "\\TalvaLin" +
                                              "\\" + attachment.FileName);
                    }
                }

                // Zipeo de adjuntos y conversion a base64
                using (MemoryStream ms = new MemoryStream())
                {
                    // leaveOpen is true because the archive writes its central directory only when
                    // it is disposed, and ms must still be readable afterwards. With no
                    // attachments, an empty archive is still produced and sent.
                    using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                    {
                        foreach (KeyValuePair<Attachment, string> zip_adjunto in adjuntos)
                        {

                            // Entry names are taken from the attachment file names as they stand.
                            var zipItem = zip.CreateEntry(zip_adjunto.Key.FileName);
                            using (Stream entryStream = zipItem.Open())
                            {
                                byte[] bit_adjunto = Convert.FromBase64String(zip_adjunto.Value);
                                entryStream.Write(bit_adjunto, 0, bit_adjunto.Length);
                                entryStream.Close();
                            }
                        }
                    }

                    ms.Flush();
                    ms.Seek(0, SeekOrigin.Begin);

                    // The zip's base64 replaces the last per-attachment value and is the only
                    // attachment payload passed to the service.
                    base64Adjunto = Convert.ToBase64String(ms.ToArray());

                    ms.Close();

                    nombreArchivo = "_adjuntos_garrevo_";
                }

                // Forzamos a TLS 1.2
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                RegistrarMensajePortTypeClient objWS = new RegistrarMensajePortTypeClient();
                // The address is rebuilt from the Domain setting on every send and always points
                // to webService.php over HTTPS.
                objWS.Endpoint.Address = new EndpointAddress("https://" + Properties.Settings.Default.Domain + "/webService.php");
                                
                string password = Properties.Settings.Default.password;                
                string login = Properties.Settings.Default.login;

                // The service receives the lowercase hex SHA-1 of the UTF-8 password, not the
                // stored text. The 20 hash bytes give 40 characters, with a byte 0x0a becoming
                // "0a".
                SHA1 sha1 = SHA1.Create();
                UTF8Encoding textConverter = new UTF8Encoding();
                byte[] resultHash = null;

                StringBuilder stringHash = new StringBuilder();
                resultHash = sha1.ComputeHash(textConverter.GetBytes(password));
                for (int i = 0; i < resultHash.Length; i++)
                    stringHash.AppendFormat("{0:x2}", resultHash[i]);
                string pass_final = stringHash.ToString();

                // Agregamos user-agent para evitar cloudflare
                objWS.Endpoint.Behaviors.Add(new HttpUserAgentEndpointBehavior(login,pass_final, "SomeUserAgentString"));

                objWS.ClientCredentials.UserName.UserName = login;
                objWS.ClientCredentials.UserName.Password = pass_final;
                
                objWS.Open();

                string result = "";

                // One RegistrarMensaje call is made per recipient, each with the same subject,
                // body and zip.
                foreach (Microsoft.Office.Interop.Outlook.Recipient destinatario in destinatarios)
                {
                    destinatario.Resolve();

                    // Exchange users and distribution lists are sent with their directory name and
                    // primary SMTP address; any other entry uses the recipient's own name and
                    // address.
                    switch (destinatario.AddressEntry.AddressEntryUserType)
                    {
                        case OlAddressEntryUserType.olExchangeUserAddressEntry:
                            nombre_destino = destinatario.AddressEntry.GetExchangeUser().Name;
                            correo_destino = destinatario.AddressEntry.GetExchangeUser().PrimarySmtpAddress;
                            break;
                        case OlAddressEntryUserType.olExchangeDistributionListAddressEntry:
                            nombre_destino = destinatario.AddressEntry.GetExchangeDistributionList().Name;
                            correo_destino = destinatario.AddressEntry.GetExchangeDistributionList().PrimarySmtpAddress;
                            break;
                        default:
                            nombre_destino = destinatario.Name;
                            correo_destino = destinatario.Address;
                            break;
                    }

                    // The EndsWith check appends the marker only once: the subject "Hola" becomes
                    // "Hola||[ENVIO_DIRECTO]" for the first recipient and stays that way for the
                    // rest.
                    if (Properties.Settings.Default.contenidoDirecto && !asunto.EndsWith("||[ENVIO_DIRECTO]")) 
                    {
                        asunto += "||[ENVIO_DIRECTO]";
                    }

                    // result is replaced on each call, so only the last recipient's reply is
                    // checked and shown below.
                    result = objWS.RegistrarMensaje(identidad_consumo, asunto, texto, nombre_destino, correo_destino, base64Adjunto, nombreArchivo, Properties.Settings.Default.recibirNotificaciones,0, Properties.Settings.Default.correoSeguro, Properties.Settings.Default.fechavencimiento);

                }

                // A valid reply has at least two lines, and each of the first two has exactly one
                // '=': for "hash=abc\nresultado=OK" the box shows "OK". A value that contains
                // another '=' splits into three parts and counts as an unexpected reply.
                string[] lines = result.Split('\n');
                if (lines.Length < 2)
                {
                    throw new System.Exception("No se recibio una respuesta esperada desde el webservice. " + result);
                }

                string[] hashLine = lines[0].Split('=');
                string[] resultLine = lines[1].Split('=');
                if (hashLine.Length != 2 || resultLine.Length != 2)
                {
                    throw new System.Exception("No se recibio una respuesta esperada desde el webservice. " + result);
                }

                MessageBox.Show(resultLine[1].Trim(), "GarreVo", MessageBoxButtons.OK);
                
                // This point is reached only after a well-formed reply; the draft is closed
                // without saving and then removed from the mailbox.
                this.miMail.Close(Microsoft.Office.Interop.Outlook.OlInspectorClose.olDiscard);
                this.miMail.Delete();
            }
            catch (System.Exception ex)
            {
                // If an error occurs after some recipients were registered, those registrations
                // remain and the draft is kept.
                MessageBox.Show(ex.Message, "Error en el envio certificado", MessageBoxButtons.OK);
            }
        }
    }
}
