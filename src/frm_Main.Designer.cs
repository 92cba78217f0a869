using System.Drawing;
using System.Windows.Forms;

namespace MelnoRio
{
    partial class frm_Main
    {
        private MainMenu mainMenu1;
        private MenuItem mItem_MainMenu;
        private MenuItem mItem_Send2Friend;
        private MenuItem mItem_Help;
        private MenuItem mItem_About;
        private PictureBox pictureBox1;
        private Button btn_revert;
        private Button btn_Convert;
        private ProgressBar progressBar1;
        private MenuItem mItem_Exit;
        private MenuItem mItem_Language;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Main));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mItem_MainMenu = new System.Windows.Forms.MenuItem();
            this.mItem_Language = new System.Windows.Forms.MenuItem();
            this.mItem_Send2Friend = new System.Windows.Forms.MenuItem();
            this.mItem_Help = new System.Windows.Forms.MenuItem();
            this.mItem_About = new System.Windows.Forms.MenuItem();
            this.mItem_Exit = new System.Windows.Forms.MenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_revert = new System.Windows.Forms.Button();
            this.btn_Convert = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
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
            this.mItem_MainMenu.MenuItems.Add(this.mItem_Send2Friend);
            this.mItem_MainMenu.MenuItems.Add(this.mItem_Help);
            this.mItem_MainMenu.MenuItems.Add(this.mItem_About);
            this.mItem_MainMenu.Text = "Menu";
            // 
            // mItem_Language
            // 
            this.mItem_Language.Text = "Arabic";
            this.mItem_Language.Click += new System.EventHandler(this.mItem_Language_Click);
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
            // mItem_About
            // 
            this.mItem_About.Text = "About";
            this.mItem_About.Click += new System.EventHandler(this.mItem_About_Click);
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
            // btn_revert
            // 
            this.btn_revert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(150)))), ((int)(((byte)(69)))));
            this.btn_revert.Font = new System.Drawing.Font("Neo Tech Alt", 11F, System.Drawing.FontStyle.Bold);
            this.btn_revert.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_revert.Location = new System.Drawing.Point(132, 378);
            this.btn_revert.Name = "btn_revert";
            this.btn_revert.Size = new System.Drawing.Size(208, 69);
            this.btn_revert.TabIndex = 4;
            this.btn_revert.Text = "Undo All";
            this.btn_revert.Click += new System.EventHandler(this.btn_revert_Click);
            // 
            // btn_Convert
            // 
            this.btn_Convert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(150)))), ((int)(((byte)(69)))));
            this.btn_Convert.Font = new System.Drawing.Font("Neo Tech Alt", 11F, System.Drawing.FontStyle.Bold);
            this.btn_Convert.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Convert.Location = new System.Drawing.Point(132, 232);
            this.btn_Convert.Name = "btn_Convert";
            this.btn_Convert.Size = new System.Drawing.Size(208, 69);
            this.btn_Convert.TabIndex = 3;
            this.btn_Convert.Text = "Convert All";
            this.btn_Convert.Click += new System.EventHandler(this.btn_Convert_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(25, 553);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(406, 27);
            // 
            // frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(460, 760);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btn_revert);
            this.Controls.Add(this.btn_Convert);
            this.Controls.Add(this.pictureBox1);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "frm_Main";
            this.Text = "MelnoRio";
            this.Load += new System.EventHandler(this.frm_Main_Load);
            this.Closed += new System.EventHandler(this.frm_Main_Closed);
            this.ResumeLayout(false);

        }
    }
}
