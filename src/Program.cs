using System;
using System.Windows.Forms;

namespace MelnoRio
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {
            // The disclaimer form owns the message loop and is the first screen shown.
            Application.Run(new frm_Disclaimer());
        }
    }
}
