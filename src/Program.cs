using System;
using System.Windows.Forms;

namespace MelnoRio
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {
            // The disclaimer form is the first screen shown. No form owns the message loop, so each
            // screen can be disposed when it is left; it runs until a screen calls Application.Exit.
            new frm_Disclaimer().Show();
            Application.Run();
        }
    }
}
