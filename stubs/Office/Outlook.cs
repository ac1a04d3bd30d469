// Stand-in for Microsoft.Office.Interop.Outlook: the members of Outlook's object model that TalvaLin
// calls, backed by plain objects that the Outlook stand-in (stubs/Outlook) fills from its windows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlBodyFormat { olFormatUnspecified = 0, olFormatPlain = 1, olFormatHTML = 2, olFormatRichText = 3 }
    public enum OlAttachmentType { olByValue = 1, olByReference = 4, olEmbeddeditem = 5, olOLE = 6 }
    public enum OlAddressEntryUserType { olExchangeUserAddressEntry = 0, olExchangeDistributionListAddressEntry = 1, olSmtpAddressEntry = 30 }
    public enum OlInspectorClose { olSave = 0, olDiscard = 1, olPromptForSave = 2 }

    public class Application
    {
        internal Inspector active;
        public readonly List<MailItem> Drafts = new List<MailItem>();

        public Inspector ActiveInspector()
        {
            return active;
        }
    }

    public class Explorer
    {
    }

    public class Inspector
    {
        private readonly Application application;

        public Inspector(Application application, object item)
        {
            this.application = application;
            CurrentItem = item;
        }

        public object CurrentItem { get; private set; }

        public void Activate()
        {
            application.active = this;
        }
    }

    public class MailItem
    {
        private readonly Application application;

        public MailItem(Application application)
        {
            this.application = application;
            Attachments = new Attachments(this);
        }

        public string Subject { get; set; }
        public string To { get; set; }
        public OlBodyFormat BodyFormat { get; set; }
        public string HTMLBody { get; set; }
        /// <summary>A byte array, as in Outlook.</summary>
        public dynamic RTFBody { get; set; }
        public string Body { get; set; }
        public Attachments Attachments { get; private set; }

        /// <summary>Raised by Close, so that the window showing the item closes.</summary>
        public event Action<OlInspectorClose> Closed;

        /// <summary>Parses To, written as "Name &lt;address&gt;; address; Name".</summary>
        public Recipients Recipients
        {
            get
            {
                var recipients = new Recipients();
                foreach (string entry in (To ?? "").Split(';').Select(s => s.Trim()).Where(s => s.Length > 0))
                {
                    int open = entry.IndexOf('<');
                    if (open >= 0)
                        recipients.Add(new Recipient(entry.Substring(0, open).Trim(), entry.Substring(open + 1).TrimEnd('>').Trim()));
                    else if (entry.Contains("@"))
                        recipients.Add(new Recipient("", entry));
                    else
                        recipients.Add(new Recipient(entry, ""));
                }
                return recipients;
            }
        }

        public void Save()
        {
            if (!application.Drafts.Contains(this))
                application.Drafts.Add(this);
        }

        public void Close(OlInspectorClose saveMode)
        {
            if (saveMode == OlInspectorClose.olSave)
                Save();
            // Only olSave saves. In this stub olPromptForSave closes without asking and without
            // saving, whereas Outlook would ask the user.
            Closed?.Invoke(saveMode);
        }

        public void Delete()
        {
            // This stub only drops the item from its drafts list, whereas Outlook moves a deleted
            // item to Deleted Items.
            application.Drafts.Remove(this);
        }
    }

    public class Recipients : IEnumerable
    {
        private readonly List<Recipient> items = new List<Recipient>();

        public int Count { get { return items.Count; } }

        internal void Add(Recipient recipient)
        {
            items.Add(recipient);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Recipient
    {
        public Recipient(string name, string address)
        {
            Name = name;
            Address = address;
            AddressEntry = new AddressEntry();
        }

        public string Name { get; private set; }
        public string Address { get; private set; }
        public AddressEntry AddressEntry { get; private set; }

        public bool Resolve()
        {
            // In this stub any parsed address counts as resolved and no address book is checked,
            // unlike Outlook, which resolves names against its address books.
            return !string.IsNullOrEmpty(Address);
        }
    }

    /// <summary>Every address here is a plain SMTP address: there is no Exchange directory.</summary>
    public class AddressEntry
    {
        public OlAddressEntryUserType AddressEntryUserType { get { return OlAddressEntryUserType.olSmtpAddressEntry; } }

        public ExchangeUser GetExchangeUser()
        {
            return null;
        }

        public ExchangeDistributionList GetExchangeDistributionList()
        {
            return null;
        }
    }

    public class ExchangeUser
    {
        public string Name { get; set; }
        public string PrimarySmtpAddress { get; set; }
    }

    public class ExchangeDistributionList
    {
        public string Name { get; set; }
        public string PrimarySmtpAddress { get; set; }
    }

    public class Attachments : IEnumerable
    {
        private readonly MailItem mail;
        private readonly List<Attachment> items = new List<Attachment>();

        internal Attachments(MailItem mail)
        {
            this.mail = mail;
        }

        public int Count { get { return items.Count; } }

        /// <summary>Attaches a copy of the file at the given path.</summary>
        public Attachment Add(string path)
        {
            var attachment = new Attachment(mail, path);
            items.Add(attachment);
            return attachment;
        }

        public void Remove(int index)
        {
            items.RemoveAt(index - 1);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Attachment
    {
        private readonly byte[] content;

        internal Attachment(MailItem mail, string path)
        {
            content = File.ReadAllBytes(path);
            FileName = Path.GetFileName(path);
            PropertyAccessor = new PropertyAccessor(mail, this);
        }

        public string FileName { get; private set; }
        /// <summary>
        /// This stub always reports by value, whereas Outlook reports the attachment's actual kind,
        /// such as an embedded item or OLE.
        /// </summary>
        public OlAttachmentType Type { get { return OlAttachmentType.olByValue; } }
        public int Size { get { return content.Length; } }
        public PropertyAccessor PropertyAccessor { get; private set; }

        public void SaveAsFile(string path)
        {
            File.WriteAllBytes(path, content);
        }
    }

    public class PropertyAccessor
    {
        private const string ContentId = "http://schemas.microsoft.com/mapi/proptag/0x3712001E";
        private readonly MailItem mail;
        private readonly Attachment attachment;

        internal PropertyAccessor(MailItem mail, Attachment attachment)
        {
            this.mail = mail;
            this.attachment = attachment;
        }

        /// <summary>Knows only the content id: the file name, when the HTML body shows it as cid:NAME;
        /// an attachment without one has no such property, and Outlook throws for it.</summary>
        public string GetProperty(string schemaName)
        {
            // In this stub any other property name throws, whereas Outlook's accessor accepts
            // other MAPI schema names.
            if (schemaName != ContentId)
                throw new ArgumentException(schemaName);
            if (mail.BodyFormat != OlBodyFormat.olFormatHTML || !(mail.HTMLBody ?? "").Contains("cid:" + attachment.FileName))
                throw new System.Runtime.InteropServices.COMException("La propiedad no existe", unchecked((int)0x8004010F));
            return attachment.FileName;
        }
    }
}
