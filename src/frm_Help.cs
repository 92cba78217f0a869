/*
 * Shows localized help text over a full-screen image and lets the user move to other screens. Both
 * constructors size the form and image to the primary screen. Load and the language toggle both
 * call setLanguage, which reads every visible string from the static Language class, so the shared
 * isArabic flag decides what appears. Each navigation handler shows the next form first and then
 * disposes this one.
 */
using System;
using System.Windows.Forms;

namespace MelnoRio
{
    public partial class frm_Help : Form
    {
        /// <summary>
        /// Each help screen keeps its own back target; the parameterless constructor leaves it null.
        /// </summary>
        Form prevFormName = null;
       
        public frm_Help()
        {
            InitializeComponent();
            // Uses the primary screen's full bounds, which replaces the designer's 460x760 client
            // size; the label keeps its designer size.
            Screen scrn = Screen.PrimaryScreen;
            int w = scrn.Bounds.Width;
            int h = scrn.Bounds.Height;
            this.Width = w;
            this.Height = h;
            pictureBox1.Width = w;
            pictureBox1.Height = h;
            
        }

        public frm_Help(Form prevForm)
        {
            InitializeComponent();
            // Kept so Back can reshow this exact form instance and Send to a Friend can pass it on
            // to a new help screen.
            prevFormName = prevForm;
            
            Screen scrn = Screen.PrimaryScreen;
            int w = scrn.Bounds.Width;
            int h = scrn.Bounds.Height;
            this.Width = w;
            this.Height = h;
            pictureBox1.Width = w;
            pictureBox1.Height = h;
           
           
        }
        private void frm_Help_Load(object sender, EventArgs e)
        {
             // Applied on load, so a help screen opened after a language toggle elsewhere already
             // shows the current language.
             setLanguage();
        }

        private void mItem_Exit_Click(object sender, EventArgs e)
        {
            DialogResult iRes;
            // Button2 makes No the default, so an accidental confirm leaves the program running.
            iRes = MessageBox.Show(Language.getMsgText_ExitQ(), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (iRes == DialogResult.Yes)
                Application.Exit();
        }

        private void mItem_MainFrm_Click(object sender, EventArgs e)
        {
            frm_Main frmMain = new frm_Main();
            frmMain.Show();
            // A new main screen is built each time rather than reusing an earlier one.
            this.Dispose();
        }

        private void mItem_Send2Friend_Click(object sender, EventArgs e)
        {
            // Passes a fresh help screen rather than this one; it goes back to the same previous
            // form.
            frm_send2Friend frmSend2Friend = new frm_send2Friend(new frm_Help(prevFormName));
            frmSend2Friend.Show();
            this.Dispose();
        }

        private void mItem_Back_Click(object sender, EventArgs e)
        {
            prevFormName.Show();
            this.Dispose();
        }

        private void mItem_Language_Click(object sender, EventArgs e)
        {
            // isArabic is static, so flipping it here also changes the text any other screen reads
            // afterward.
            Language.isArabic = !Language.isArabic;
            setLanguage();
        }

        private void setLanguage()
        {
            // Each call reads the flag again, so calling this after a toggle rewrites every string
            // on this screen.
            label1.Text = Language.getText_Help();
            mItem_Back.Text = Language.getMenuText_Back();
            mItem_Exit.Text = Language.getMenuText_Exit();
            mItem_Language.Text = Language.getMenuText_Lang();
            mItem_MainFrm.Text = Language.getMenuText_MainScreen();
            mItem_MainMenu.Text = Language.getMenuText_Menu();
            mItem_Send2Friend.Text = Language.getMenuText_send2Friend();
        }

        /// <summary>
        /// Closing this screen ends the whole program; a screen that is left is disposed, never
        /// closed.
        /// </summary>
        private void frm_Help_Closed(object sender, EventArgs e)
        {
            Application.Exit();
        }

    }
}
