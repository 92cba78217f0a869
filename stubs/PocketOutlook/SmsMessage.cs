// Stand-in for the handset's SMS: Send appends one line to an outbox file, whose path comes from
// POCKETOUTLOOK_OUTBOX (by default outbox.txt in the working directory): the recipients'
// addresses, a tab, the body.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class SmsMessage
    {
        public List<Recipient> To { get; private set; }
        public string Body { get; set; }
        public bool RequestDeliveryReport { get; set; }

        public SmsMessage()
        {
            To = new List<Recipient>();
        }

        public void Send()
        {
            string path = Environment.GetEnvironmentVariable("POCKETOUTLOOK_OUTBOX") ?? "outbox.txt";
            File.AppendAllText(path, string.Join(",", To.Select(r => r.Address)) + "\t" + Body + Environment.NewLine);
        }
    }

    public class Recipient
    {
        public string Address { get; private set; }

        public Recipient(string address)
        {
            Address = address;
        }
    }
}
