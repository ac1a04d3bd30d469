// Stand-in for Outlook, the host of the add-in. It loads TalvaLin.dll as Outlook's VSTO runtime does
// (in an AppDomain of its own whose configuration is the add-in's config file), starts ThisAddIn,
// shows the buttons of the Explorer ribbons in its main window and those of the compose ribbons in
// each compose window, and raises a ribbon button's Click when its button is pressed.
using System;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;

namespace OutlookStandIn
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            string addIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TalvaLin.dll");
            if (AppDomain.CurrentDomain.FriendlyName != "TalvaLin")
            {
                var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = addIn + ".config" };
                AppDomain.CreateDomain("TalvaLin", null, setup).ExecuteAssembly(typeof(Program).Assembly.Location);
                return;
            }

            var outlook = new Microsoft.Office.Interop.Outlook.Application();
            var services = new ServiceContainer();
            services.AddService(typeof(Microsoft.Office.Interop.Outlook.Application), outlook);
            // Single throws unless the assembly has exactly one subclass of OutlookAddInBase,
            // whereas Outlook's VSTO runtime takes the add-in's entry class from its deployment
            // manifest.
            Type type = Assembly.LoadFrom(addIn).GetTypes().Single(t => t.IsSubclassOf(typeof(OutlookAddInBase)));
            RibbonBase[] ribbons = ((OutlookAddInBase)Activator.CreateInstance(type, new Factory(), services)).Start();
            foreach (RibbonBase ribbon in ribbons)
                ribbon.OnLoad();

            var main = new Form { Text = "Outlook", Width = 600, Height = 200 };
            FlowLayoutPanel bar = RibbonBar(ribbons, "Microsoft.Outlook.Explorer", () => { });
            var nuevo = new Button { Text = "Nuevo correo", AutoSize = true };
            nuevo.Click += (sender, e) => Compose(outlook, ribbons).Show(main);
            bar.Controls.Add(nuevo);
            main.Controls.Add(bar);
            System.Windows.Forms.Application.Run(main);
        }

        static FlowLayoutPanel RibbonBar(RibbonBase[] ribbons, string ribbonType, Action beforeClick)
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            // Only ribbon buttons are shown, in one flat row across all tabs and groups;
            // separators, group labels and the Position of groups are dropped, unlike Outlook's
            // ribbon.
            foreach (RibbonButton ribbonButton in ribbons.Where(r => r.RibbonType == ribbonType).SelectMany(r => r.Tabs)
                .SelectMany(t => t.Groups).SelectMany(g => g.Items).OfType<RibbonButton>())
            {
                var button = new Button { Text = ribbonButton.Label, AutoSize = true };
                button.Click += (sender, e) =>
                {
                    beforeClick();
                    ribbonButton.PerformClick();
                    // Mono leaves the other windows disabled when a modal form ends by Hide(), as Form2 does.
                    foreach (Form form in System.Windows.Forms.Application.OpenForms)
                    {
                        form.Enabled = false;
                        form.Enabled = true;
                    }
                };
                bar.Controls.Add(button);
            }
            return bar;
        }

        /// <summary>A compose window: its fields go into its MailItem before each ribbon click.</summary>
        static Form Compose(Microsoft.Office.Interop.Outlook.Application outlook, RibbonBase[] ribbons)
        {
            var mail = new MailItem(outlook);
            var inspector = new Inspector(outlook, mail);
            var form = new Form { Text = "Mensaje", Width = 600, Height = 450 };
            var fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            var to = new TextBox { Dock = DockStyle.Fill };
            var subject = new TextBox { Dock = DockStyle.Fill };
            var format = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DataSource = new[] { OlBodyFormat.olFormatHTML, OlBodyFormat.olFormatPlain, OlBodyFormat.olFormatRichText } };
            var body = new TextBox { Dock = DockStyle.Fill, Multiline = true, Height = 180 };
            var files = new TextBox { Dock = DockStyle.Fill, Multiline = true, Height = 60 };
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            foreach (var row in new[] { Tuple.Create("Para", (Control)to), Tuple.Create("Asunto", (Control)subject),
                Tuple.Create("Formato", (Control)format), Tuple.Create("Mensaje", (Control)body), Tuple.Create("Adjuntos (una ruta por linea)", (Control)files) })
            {
                fields.Controls.Add(new Label { Text = row.Item1, AutoSize = true });
                fields.Controls.Add(row.Item2);
            }
            form.Controls.Add(fields);
            form.Controls.Add(RibbonBar(ribbons, "Microsoft.Outlook.Mail.Compose", () =>
            {
                mail.To = to.Text;
                mail.Subject = subject.Text;
                mail.BodyFormat = (OlBodyFormat)format.SelectedItem;
                mail.HTMLBody = mail.BodyFormat == OlBodyFormat.olFormatHTML ? body.Text : null;
                mail.RTFBody = mail.BodyFormat == OlBodyFormat.olFormatRichText ? System.Text.Encoding.Default.GetBytes(body.Text) : null;
                mail.Body = body.Text;
                while (mail.Attachments.Count > 0)
                    mail.Attachments.Remove(1);
                foreach (string path in files.Lines.Where(l => l.Trim().Length > 0))
                    mail.Attachments.Add(path.Trim());
                inspector.Activate();
            }));
            form.Activated += (sender, e) => inspector.Activate();
            mail.Closed += mode => form.BeginInvoke((Action)form.Close);
            return form;
        }
    }
}
