using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;
using Xunit;

namespace TalvaLin.Tests
{
    /// <summary>Starts the web service stand-in and loads the add-in once, as the Outlook stand-in does.</summary>
    public sealed class AddInFixture : IDisposable
    {
        public readonly Microsoft.Office.Interop.Outlook.Application Outlook = new Microsoft.Office.Interop.Outlook.Application();
        public readonly RibbonBase[] Ribbons;
        /// <summary>
        /// Compose writes attachment files into this folder, and Registered reads the service's
        /// *.json files from it.
        /// </summary>
        public readonly string Store = Path.Combine(Path.GetTempPath(), "garrevo-tests-" + Guid.NewGuid().ToString("N"));
        public readonly string Domain;
        private readonly Process server;

        public AddInFixture()
        {
            // Binding to port 0 lets the system pick a free port; the listener is stopped at once
            // so that the server process can bind that same port.
            var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Domain = "localhost:" + port;
            // The server script is found by walking five folders up from the test output folder,
            // so this depends on the build output layout.
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/GarreVo/server.py"));
            server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1} ana secreto \"{2}\"", script, port, Store))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The first line the server prints is taken as the sign that it is up; if it exits
            // without output, ReadLine returns null and the fixture carries on.
            server.StandardOutput.ReadLine();

            var services = new ServiceContainer();
            services.AddService(typeof(Microsoft.Office.Interop.Outlook.Application), Outlook);
            Ribbons = new ThisAddIn(new Microsoft.Office.Tools.Outlook.Factory(), services).Start();
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    public class AddInTests : IClassFixture<AddInFixture>
    {
        private readonly AddInFixture fixture;

        public AddInTests(AddInFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void Start_ShowsBothRibbonsWithTheirButtons()
        {
            // Start must have wired Globals to the fixture's Application and to the same ribbon
            // instance that it returned.
            Assert.Same(fixture.Outlook, Globals.ThisAddIn.Application);
            var compose = fixture.Ribbons.OfType<Ribbon1>().Single();
            var explorer = fixture.Ribbons.OfType<Ribbon2>().Single();
            Assert.Same(compose, Globals.Ribbons.Ribbon1);
            Assert.Equal("Microsoft.Outlook.Mail.Compose", compose.RibbonType);
            Assert.Equal("Microsoft.Outlook.Explorer", explorer.RibbonType);
            Assert.Equal(new[] { "Enviar Correo Certificado" }, Labels(compose));
            Assert.Equal(new[] { "Estado de Mensaje", "Configuracion" }, Labels(explorer));
            Assert.NotNull(compose.button1.Image);
        }

        [Fact]
        public void Send_RegistersEachRecipientWithTheImageInlineTheAttachmentsZippedAndThePickedDate()
        {
            // correoSeguro is true here and the answer below expects a date form, so that form
            // belongs to this path.
            Account("envio", correoSeguro: true);
            DateTime shownDate = DateTime.MinValue;
            var mail = Compose("Ana Perez <ana@example.com>; Luis Gomez <luis@example.com>", "Contrato",
                "<html><body><img src=\"cid:logo.png\"></body></html>", "logo.png", "informe.txt");

            // The answer records the date the form first shows, moves it to three days ahead and
            // confirms with the form's button1.
            var shown = Answering(() => fixture.Ribbons.OfType<Ribbon1>().Single().button1.PerformClick(), form =>
            {
                var picker = (DateTimePicker)form.Controls["dateTimePicker1"];
                shownDate = picker.Value.Date;
                picker.Value = DateTime.Today.AddDays(3);
                ((Button)form.Controls["button1"]).PerformClick();
            });

            // The form's proposed date is tomorrow, for example the 11th when today is the 10th.
            Assert.Equal(DateTime.Today.AddDays(1), shownDate);
            // Only one message box text comes back, naming the second recipient, although both
            // recipients are registered below.
            Assert.Equal(new[] { "Mensaje certificado registrado para Luis Gomez <luis@example.com>" }, shown);
            // A successful send removes the item from Drafts; the failing test below checks the
            // opposite.
            Assert.DoesNotContain(mail, fixture.Outlook.Drafts);
            var sent = Registered("envio");
            // The To line is split at ';' and only the address is kept for each recipient; the
            // order holds because Registered sorts by file name.
            Assert.Equal(new[] { "ana@example.com", "luis@example.com" }, sent.Select(m => m["CorreoDestinatario"]));
            foreach (var m in sent)
            {
                // The cid:logo.png reference must become a data URI of the attachment's bytes,
                // which are the UTF-8 text "contenido de logo.png".
                Assert.Contains("src=\"data:image/png;base64," + Convert.ToBase64String(Content("logo.png")) + "\"", (string)m["Texto"]);
                Assert.Equal(DateTime.Today.AddDays(3).ToString("yyyy-MM-dd"), m["FechaVencimiento"]);
                // Adjunto is a base64 zip that holds every attachment, the inlined image included;
                // the names are sorted because the entry order is not part of the rule.
                using (var zip = new ZipArchive(new MemoryStream(Convert.FromBase64String((string)m["Adjunto"]))))
                    Assert.Equal(new[] { "informe.txt", "logo.png" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n));
            }
        }

        [Fact]
        public void Send_RichTextMail_RegistersItsRtfText()
        {
            // Each test uses its own identity, so its registrations can be told apart in the
            // shared store.
            Account("rtf");
            var mail = Compose("Ana Perez <ana@example.com>", "Informe", null);
            // The format is switched after Compose, so HTMLBody still holds the null passed in;
            // the registered Texto must be the RTF text itself.
            mail.BodyFormat = OlBodyFormat.olFormatRichText;
            mail.RTFBody = System.Text.Encoding.Default.GetBytes(@"{\rtf1 Hola}");
            Answering(() => fixture.Ribbons.OfType<Ribbon1>().Single().button1.PerformClick());
            Assert.Equal(@"{\rtf1 Hola}", Registered("rtf").Single()["Texto"]);
        }

        [Fact]
        public void Send_WithoutSubjectOrWithARefusedLogin_ShowsTheErrorAndKeepsTheDraft()
        {
            // With a wrong password, the subject check must still come first: the first send fails
            // on the empty subject and only the second reaches the login.
            Account("fallos", password: "mala");
            Compose("Ana Perez <ana@example.com>", "", "<p>Hola</p>");
            Assert.Equal(new[] { "Debe escribir el asunto del correo" }, Answering(() => fixture.Ribbons.OfType<Ribbon1>().Single().button1.PerformClick()));
            var mail = Compose("Ana Perez <ana@example.com>", "Contrato", "<p>Hola</p>");
            // Contains rather than Equal, because the message box may carry more than the
            // service's error text.
            Assert.Contains("Usuario o contraseña incorrectos", Answering(() => fixture.Ribbons.OfType<Ribbon1>().Single().button1.PerformClick()).Single());
            Assert.Contains(mail, fixture.Outlook.Drafts);
            Assert.Empty(Registered("fallos"));
        }

        [Fact]
        public void Configuration_SavedValuesAreWhatTheStatusWindowSends()
        {
            // The empty identity is replaced through the configuration window, which must write it
            // into the settings on buttonGuardar.
            Account("");
            var explorer = fixture.Ribbons.OfType<Ribbon2>().Single();
            Answering(() => explorer.button2.PerformClick(), form =>
            {
                form.Controls["textBoxIdentidad"].Text = "estado";
                ((Button)form.Controls["buttonGuardar"]).PerformClick();
            });
            Assert.Equal("estado", Properties.Settings.Default.identidad);
            Compose("Ana Perez <ana@example.com>", "Informe", "<p>Hola</p>");
            Answering(() => fixture.Ribbons.OfType<Ribbon1>().Single().button1.PerformClick());

            // This PerformClick returns while the status window stays open, so that window is
            // modeless and found through OpenForms.
            explorer.button1.PerformClick();
            var estado = System.Windows.Forms.Application.OpenForms.OfType<EstadoMensajes>().Single();
            var fila = ((ListView)estado.Controls["listViewMensajes"]).Items.Cast<ListViewItem>().Single();
            estado.Close();
            // Skip(1) drops the item's first column; the rest must be the recipient, subject and
            // state sent by the service.
            Assert.Equal(new[] { "Ana Perez <ana@example.com>", "Informe", "Registrado" }, fila.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(c => c.Text));

            Account("estado", password: "mala");
            // With a refused login the status window shows the error, yet it is still opened and
            // left for the next line to close.
            Assert.Contains("Usuario o contraseña incorrectos", Answering(() => explorer.button1.PerformClick()).Single());
            System.Windows.Forms.Application.OpenForms.OfType<EstadoMensajes>().Single().Close();
        }

        /// <summary>
        /// Only in-memory settings are changed; each test sets all five values, so nothing depends
        /// on a previous test's values.
        /// </summary>
        private void Account(string identidad, bool correoSeguro = false, string password = "secreto")
        {
            Properties.Settings.Default.Domain = fixture.Domain;
            Properties.Settings.Default.login = "ana";
            Properties.Settings.Default.password = password;
            Properties.Settings.Default.identidad = identidad;
            Properties.Settings.Default.correoSeguro = correoSeguro;
        }

        /// <summary>Opens a compose window's item with the given files attached, as the active inspector.</summary>
        private MailItem Compose(string to, string subject, string html, params string[] files)
        {
            var mail = new MailItem(fixture.Outlook) { To = to, Subject = subject, BodyFormat = OlBodyFormat.olFormatHTML, HTMLBody = html };
            foreach (string file in files)
            {
                string path = Path.Combine(fixture.Store, file);
                File.WriteAllBytes(path, Content(file));
                mail.Attachments.Add(path);
            }
            new Inspector(fixture.Outlook, mail).Activate();
            return mail;
        }

        private static byte[] Content(string file)
        {
            return System.Text.Encoding.UTF8.GetBytes("contenido de " + file);
        }

        /// <summary>The registrations that the web service stand-in stored for an identity.</summary>
        private List<Dictionary<string, object>> Registered(string identidad)
        {
            var json = new System.Web.Script.Serialization.JavaScriptSerializer { MaxJsonLength = int.MaxValue };
            // Files are read in name order and kept only when idUsuario matches, so other tests'
            // registrations are ignored.
            return Directory.GetFiles(fixture.Store, "*.json").OrderBy(f => f)
                .Select(f => json.Deserialize<Dictionary<string, object>>(File.ReadAllText(f)))
                .Where(m => (string)m["idUsuario"] == identidad).ToList();
        }

        /// <summary>Runs act while a timer answers each window that it opens; returns the message boxes' texts.</summary>
        private static List<string> Answering(Action act, Action<Form> answer = null)
        {
            var shown = new List<string>();
            // This is a Windows Forms timer, so its ticks run only while act pumps messages, for
            // example inside a modal dialog or a message box.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // ToList takes a copy, because closing a form changes OpenForms during the loop.
                foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    // A form with a non-public instance field named msgbox_text is taken as a
                    // message box, and its text is read from that field.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        shown.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else if (answer != null && form.Modal)
                        answer(form);
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposing in finally stops the ticks even when act throws, so the timer cannot
                // act during later tests.
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>
        /// Buttons are collected across all tabs and groups in order; separators and other controls
        /// are skipped.
        /// </summary>
        private static IEnumerable<string> Labels(RibbonBase ribbon)
        {
            return ribbon.Tabs.SelectMany(t => t.Groups).SelectMany(g => g.Items).OfType<RibbonButton>().Select(b => b.Label);
        }
    }
}
