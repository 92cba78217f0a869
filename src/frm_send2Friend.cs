using System;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;

namespace MelnoRio
{
    public partial class frm_send2Friend : Form
    {
        /// <summary>
        /// Each instance of this form keeps its own back target, set by the one-argument
        /// constructor. The parameterless constructor leaves it null.
        /// </summary>
        private Form prevFormName;

        public frm_send2Friend()
        {
            InitializeComponent();
            // Sizes the form and its background picture to the device screen at runtime instead of
            // the fixed designer size.
            Screen screen = Screen.PrimaryScreen;
            int width = screen.Bounds.Width;
            int height = screen.Bounds.Height;
            this.Width = width;
            this.Height = height;
            this.pictureBox1.Width = width;
            this.pictureBox1.Height = height;
        }

        public frm_send2Friend(Form prevForm)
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

        private void btn_SendSMS_Click(object sender, EventArgs e)
        {
            // A number is accepted only if it is longer than 9 characters; its content is not
            // checked. For example, "0123456789" (10 characters) passes and "012345678" (9) does
            // not. The length test alone already rules out an empty box.
            if (this.txt_friendNum.Text != "" && this.txt_friendNum.Text.Length > 9)
            {
                SmsMessage sms = new SmsMessage();
                sms.To.Add(new Recipient(this.txt_friendNum.Text));
                sms.Body = "http://numbering.example/services/numbering_plan_downloads.htm";
                // A delivery report is requested, but this screen does not read it.
                sms.RequestDeliveryReport = true;
                sms.Send();
                // The box is cleared only on the success path, after Send returns.
                this.txt_friendNum.Text = "";

            }
            else
            {
                MessageBox.Show(Language.getMsgText_Send2FriendError(), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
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
            // Help gets a new, unloaded instance of this form as its back target, not this one, so
            // anything typed here is not kept when the user comes back; it goes back where this
            // one would.
            frm_Help frm_Help = new frm_Help(new frm_send2Friend(prevFormName));
            frm_Help.Show();
            this.Dispose();
        }

        private void mItem_Back_Click(object sender, EventArgs e)
        {
            // Throws if this form was built with the parameterless constructor, because
            // prevFormName is still null.
            prevFormName.Show();
            this.Dispose();
        }

        private void mItem_Language_Click(object sender, EventArgs e)
        {
            Language.isArabic = !Language.isArabic;
            setLanguage();
        }

        private void frm_send2Friend_Load(object sender, EventArgs e)
        {
            setLanguage();
        }

        private void setLanguage()
        {
            this.lbl_friendNum.Text = Language.getLabelText_Ok();
            this.btn_SendSMS.Text = Language.getBtnText_Send();
            this.mItem_Back.Text = Language.getMenuText_Back();
            this.mItem_Exit.Text = Language.getMenuText_Exit();
            this.mItem_Help.Text = Language.getMenuText_Help();
            this.mItem_Language.Text = Language.getMenuText_Lang();
            this.mItem_MainFrm.Text = Language.getMenuText_MainScreen();
            this.mItem_MainMenu.Text = Language.getMenuText_Menu();
        }

        /// <summary>
        /// Closing any form closes the whole program; a screen that is left is disposed instead.
        /// </summary>
        private void frm_send2Friend_Closed(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
