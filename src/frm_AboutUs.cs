using System;
using System.Windows.Forms;

namespace MelnoRio
{
    public partial class frm_AboutUs : Form
    {
        /// <summary>
        /// Each About screen keeps its own back target. The one-argument constructor sets it, and
        /// the parameterless constructor leaves it null.
        /// </summary>
        private Form prevFormName;

        public frm_AboutUs()
        {
            InitializeComponent();
            // Sizes the form and its background picture to the device screen at runtime.
            Screen screen = Screen.PrimaryScreen;
            int width = screen.Bounds.Width;
            int height = screen.Bounds.Height;
            this.Width = width;
            this.Height = height;
            this.pictureBox1.Width = width;
            this.pictureBox1.Height = height;
        }

        public frm_AboutUs(Form prevForm)
        {
            InitializeComponent();
            prevFormName = prevForm;
            Screen screen = Screen.PrimaryScreen;
            int width = screen.Bounds.Width;
            int height = screen.Bounds.Height;
            this.Width = width;
            this.Height = height;
            this.pictureBox1.Width = width;
            this.pictureBox1.Height = height;
        }

        private void mItem_Exit_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(Language.getMsgText_ExitQ(), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
                Application.Exit();
        }

        private void mItem_MainFrm_Click(object sender, EventArgs e)
        {
            frm_Main frm_Main = new frm_Main();
            frm_Main.Show();
            this.Dispose();
        }

        private void mItem_Help_Click(object sender, EventArgs e)
        {
            // Help and Send to Friend each get a new About instance to go back to, so that screen
            // reloads its text when it is shown again; it goes back where this one would.
            frm_Help frm_Help = new frm_Help(new frm_AboutUs(prevFormName));
            frm_Help.Show();
            this.Dispose();
        }

        private void mItem_Send2Friend_Click(object sender, EventArgs e)
        {
            frm_send2Friend frm_send2friend = new frm_send2Friend(new frm_AboutUs(prevFormName));
            frm_send2friend.Show();
            this.Dispose();
        }

        /// <summary>
        /// Depends on prevFormName having been set by the one-argument constructor.
        /// </summary>
        private void mItem_Back_Click(object sender, EventArgs e)
        {
            prevFormName.Show();
            this.Dispose();
        }

        /// <summary>
        /// Flips the global flag and then redraws only this form. Other screens pick up the new
        /// language when they next load or switch.
        /// </summary>
        private void mItem_Language_Click(object sender, EventArgs e)
        {
            Language.isArabic = !Language.isArabic;
            setLanguage();
        }

        private void frm_AboutUs_Load(object sender, EventArgs e)
        {
            setLanguage();
        }

        private void setLanguage()
        {
            this.label1.Text            = Language.getText_About();
            this.mItem_Back.Text        = Language.getMenuText_Back();
            this.mItem_Exit.Text        = Language.getMenuText_Exit();
            this.mItem_Help.Text        = Language.getMenuText_Help();
            this.mItem_Language.Text    = Language.getMenuText_Lang();
            this.mItem_MainFrm.Text     = Language.getMenuText_MainScreen();
            this.mItem_MainMenu.Text    = Language.getMenuText_Menu();
            this.mItem_Send2Friend.Text = Language.getMenuText_send2Friend();
        }

        /// <summary>
        /// Closing this form closes the whole program; a screen that is left is disposed instead.
        /// </summary>
        private void frm_AboutUs_Closed(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
