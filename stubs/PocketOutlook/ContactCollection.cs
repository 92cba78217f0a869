// Stand-in for the handset's contact list: the contacts of one XML file, written back whole.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class ContactCollection
    {
        private readonly string path;
        private readonly List<Contact> contacts = new List<Contact>();

        internal ContactCollection(string path)
        {
            this.path = path;
        }

        public int Count
        {
            get { return contacts.Count; }
        }

        public Contact this[int index]
        {
            get { return contacts[index]; }
        }

        internal void Add(Contact contact)
        {
            contacts.Add(contact);
        }

        internal void Save()
        {
            new XElement("Contacts", contacts.Select(c => c.Element)).Save(path);
        }
    }
}
