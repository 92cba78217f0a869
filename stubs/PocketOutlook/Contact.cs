// Stand-in for the handset's contact: one <Contact> element, a child element per property named as
// the property. A property not in the file reads as "", as on the handset.
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class Contact
    {
        private readonly ContactCollection store;
        internal XElement Element { get; private set; }

        internal Contact(ContactCollection store, XElement element)
        {
            this.store = store;
            Element = element;
        }

        public string FirstName { get { return Get(); } set { Set(value); } }
        public string LastName { get { return Get(); } set { Set(value); } }
        public string FileAs { get { return Get(); } set { Set(value); } }
        public string AssistantTelephoneNumber { get { return Get(); } set { Set(value); } }
        public string Business2TelephoneNumber { get { return Get(); } set { Set(value); } }
        public string BusinessTelephoneNumber { get { return Get(); } set { Set(value); } }
        public string CompanyTelephoneNumber { get { return Get(); } set { Set(value); } }
        public string Home2TelephoneNumber { get { return Get(); } set { Set(value); } }
        public string HomeTelephoneNumber { get { return Get(); } set { Set(value); } }
        public string BusinessFaxNumber { get { return Get(); } set { Set(value); } }
        public string HomeFaxNumber { get { return Get(); } set { Set(value); } }
        public string MobileTelephoneNumber { get { return Get(); } set { Set(value); } }

        /// <summary>
        /// Saves the contact: the whole store is written back to its file.
        /// </summary>
        public void Update()
        {
            store.Save();
        }

        private string Get([CallerMemberName] string name = null)
        {
            return (string)Element.Element(name) ?? "";
        }

        private void Set(string value, [CallerMemberName] string name = null)
        {
            Element.SetElementValue(name, value);
        }
    }
}
