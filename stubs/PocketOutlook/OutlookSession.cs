// Stand-in for the handset's PocketOutlook session: its contacts are read from an XML file, whose
// path comes from POCKETOUTLOOK_CONTACTS (by default contacts.xml in the working directory).
using System;
using System.IO;
using System.Xml.Linq;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class OutlookSession
    {
        public ContactFolder Contacts { get; private set; }

        public OutlookSession()
        {
            string path = Environment.GetEnvironmentVariable("POCKETOUTLOOK_CONTACTS") ?? "contacts.xml";
            ContactCollection items = new ContactCollection(path);
            // A missing file is an empty store.
            if (File.Exists(path))
                foreach (XElement element in XDocument.Load(path).Root.Elements("Contact"))
                    items.Add(new Contact(items, element));
            Contacts = new ContactFolder(items);
        }
    }

    public class ContactFolder
    {
        public ContactCollection Items { get; private set; }

        internal ContactFolder(ContactCollection items)
        {
            Items = items;
        }
    }
}
