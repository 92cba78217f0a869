/*
 * Shows a disclaimer label and OK button over a full-screen background picture, with a menu for
 * switching language, going to the main screen, help, sending the program to a friend, and
 * exiting. All visible text comes from the static Language class. It is applied on Load and again
 * after each language toggle. Each way to another screen creates the next form, shows it, then
 * disposes this one. Disposing instead of closing matters because the Closed handler exits the
 * whole application.
 */
using System;
using System.Windows.Forms;

namespace MelnoRio
{
    public class frm_Disclaimer : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem mItem_MainMenu;
        private System.Windows.Forms.MenuItem mItem_MainFrm;
        private System.Windows.Forms.MenuItem mItem_Send2Friend;
        private System.Windows.Forms.MenuItem mItem_Help;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_Disclaimer;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.MenuItem mItem_Exit;
        private System.Windows.Forms.MenuItem mItem_Language;

        /// <summary>
        /// Frees the designer container only on explicit disposal (disposing true), then lets the
        /// base form release its controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Disclaimer));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mItem_MainMenu = new System.Windows.Forms.MenuItem();
            this.mItem_Language = new System.Windows.Forms.MenuItem();
            this.mItem_MainFrm = new System.Windows.Forms.MenuItem();
            this.mItem_Send2Friend = new System.Windows.Forms.MenuItem();
            this.mItem_Help = new System.Windows.Forms.MenuItem();
            this.mItem_Exit = new System.Windows.Forms.MenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_Disclaimer = new System.Windows.Forms.Label();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mItem_MainMenu);
            this.mainMenu1.MenuItems.Add(this.mItem_Exit);
            // 
            // mItem_MainMenu
            // 
            this.mItem_MainMenu.MenuItems.Add(this.mItem_Language);
            this.mItem_MainMenu.MenuItems.Add(this.mItem_MainFrm);
            this.mItem_MainMenu.MenuItems.Add(this.mItem_Send2Friend);
            this.mItem_MainMenu.MenuItems.Add(this.mItem_Help);
            this.mItem_MainMenu.Text = "Menu";
            // 
            // mItem_Language
            // 
            this.mItem_Language.Text = "Arabic";
            this.mItem_Language.Click += new System.EventHandler(this.mItem_Language_Click);
            // 
            // mItem_MainFrm
            // 
            this.mItem_MainFrm.Text = "Main Screen";
            this.mItem_MainFrm.Click += new System.EventHandler(this.mItem_MainFrm_Click);
            // 
            // mItem_Send2Friend
            // 
            this.mItem_Send2Friend.Text = "Send Program to A friend";
            this.mItem_Send2Friend.Click += new System.EventHandler(this.mItem_Send2Friend_Click);
            // 
            // mItem_Help
            // 
            this.mItem_Help.Text = "Help";
            this.mItem_Help.Click += new System.EventHandler(this.mItem_Help_Click);
            // 
            // mItem_Exit
            // 
            this.mItem_Exit.Text = "Exit";
            this.mItem_Exit.Click += new System.EventHandler(this.mItem_Exit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(460, 760);
            // 
            // lbl_Disclaimer
            // 
            this.lbl_Disclaimer.BackColor = System.Drawing.Color.Black;
            this.lbl_Disclaimer.Font = new System.Drawing.Font("Neo Tech Alt", 11F, System.Drawing.FontStyle.Regular);
            this.lbl_Disclaimer.ForeColor = System.Drawing.Color.FloralWhite;
            this.lbl_Disclaimer.Location = new System.Drawing.Point(14, 116);
            this.lbl_Disclaimer.Name = "lbl_Disclaimer";
            this.lbl_Disclaimer.Size = new System.Drawing.Size(445, 385);
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(110)), ((System.Byte)(150)), ((System.Byte)(69)));
            this.btn_Ok.Font = new System.Drawing.Font("Neo Tech Alt", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Ok.Location = new System.Drawing.Point(160, 522);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(139, 47);
            this.btn_Ok.TabIndex = 3;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // frm_Disclaimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(460, 760);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.lbl_Disclaimer);
            this.Controls.Add(this.pictureBox1);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "frm_Disclaimer";
            this.Text = "MelnoRio";
            this.Load += new System.EventHandler(this.frm_Disclaimer_Load);
            this.Closed += new System.EventHandler(this.frm_Disclaimer_Closed);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// Runs InitializeComponent first, then overrides its fixed 460x760 client size with the
        /// primary screen bounds. On a 480x800 screen, for example, the form and picture become
        /// 480x800.
        /// </summary>
        public frm_Disclaimer()
        {
            InitializeComponent();
            
            //******************** Gettin The Screen Input and Defines Max height and weight
            System.Windows.Forms.Screen primaryScreen = Screen.PrimaryScreen;
            Int32 MaxWidth_ScreenSize = primaryScreen.Bounds.Width;
            Int32 MaxHeight_ScreenSize = primaryScreen.Bounds.Height;

            // Width and Height are the outer size, so the client area is smaller by any border and
            // menu.
            this.Width = MaxWidth_ScreenSize;
            this.Height = MaxHeight_ScreenSize;             

            pictureBox1.Width = MaxWidth_ScreenSize;
            pictureBox1.Height = MaxHeight_ScreenSize;
        }
        #endregion


        #region Events
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            frm_Main frm = new frm_Main();
            frm.Show();
            // Dispose rather than Close, because Close would raise Closed and exit the application.
            this.Dispose();
        }

        private void mItem_Exit_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter keeps the application running, and
            // answering No does nothing.
            DialogResult result = MessageBox.Show(Language.getMsgText_ExitQ(), Language.getMsgText_MsgBoxTitle(),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
                Application.Exit();
        }

        /// <summary>
        /// Same hand-off as the OK button: a new main form is shown before this one is disposed.
        /// </summary>
        private void mItem_MainFrm_Click(object sender, EventArgs e)
        {
            frm_Main frm = new frm_Main();
            frm.Show();
            this.Dispose();
        }

        private void mItem_Help_Click(object sender, EventArgs e)
        {
            // A fresh disclaimer form, not this one, is handed to the help form, so any return
            // path gets a new instance in the current language; this one is disposed.
            frm_Help frm = new frm_Help(new frm_Disclaimer());
            frm.Show();
            this.Dispose();
        }

        private void mItem_Send2Friend_Click(object sender, EventArgs e)
        {
            // Same as help: a new disclaimer instance is passed in and this one is disposed,
            // never closed.
            frm_send2Friend frm = new frm_send2Friend(new frm_Disclaimer());
            frm.Show();
            this.Dispose();
        }

        private void mItem_Language_Click(object sender, EventArgs e)
        {
            // Flips the shared static flag, so every form that reads Language afterwards uses the
            // other language, not just this one.
            Language.isArabic = (Language.isArabic == true) ? false : true;
            setLanguage();
        }

        private void frm_Disclaimer_Load(object sender, EventArgs e)
        {
            // Replaces the designer's placeholder texts, such as "Arabic" and "Menu", before the
            // form first appears.
            setLanguage();
        }

        /// <summary>
        /// Copies the current strings into each control at call time; the controls do not follow
        /// later changes to Language until this runs again.
        /// </summary>
        private void setLanguage()
        {
            lbl_Disclaimer.Text = Language.getText_Disclamir();
            btn_Ok.Text = Language.getBtnText_Ok();

            mItem_Exit.Text = Language.getMenuText_Exit();
            mItem_Help.Text = Language.getMenuText_Help();
            mItem_Language.Text = Language.getMenuText_Lang();
            mItem_MainFrm.Text = Language.getMenuText_MainScreen();
            mItem_MainMenu.Text = Language.getMenuText_Menu();
            mItem_Send2Friend.Text = Language.getMenuText_send2Friend();
        }
        #endregion

        private void frm_Disclaimer_Closed(object sender, EventArgs e)
        {
            // Closing this form exits the application, so moving on to another screen must use
            // Dispose, never Close.
            Application.Exit();
        }
    }
}
