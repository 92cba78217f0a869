namespace MelnoRio
{
    partial class frm_Help
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Help));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mItem_MainMenu = new System.Windows.Forms.MenuItem();
            this.mItem_Language = new System.Windows.Forms.MenuItem();
            this.mItem_MainFrm = new System.Windows.Forms.MenuItem();
            this.mItem_Send2Friend = new System.Windows.Forms.MenuItem();
            this.mItem_Exit = new System.Windows.Forms.MenuItem();
            this.mItem_Back = new System.Windows.Forms.MenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mItem_MainMenu);
            this.mainMenu1.MenuItems.Add(this.mItem_Back);
            // 
            // mItem_MainMenu
            // 
            this.mItem_MainMenu.MenuItems.Add(this.mItem_Language);
            this.mItem_MainMenu.MenuItems.Add(this.mItem_MainFrm);
            this.mItem_MainMenu.MenuItems.Add(this.mItem_Send2Friend);
            this.mItem_MainMenu.MenuItems.Add(this.mItem_Exit);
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
            // mItem_Exit
            // 
            this.mItem_Exit.Text = "Exit";
            this.mItem_Exit.Click += new System.EventHandler(this.mItem_Exit_Click);
            // 
            // mItem_Back
            // 
            this.mItem_Back.Text = "Back";
            this.mItem_Back.Click += new System.EventHandler(this.mItem_Back_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(434, 1090);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Neo Tech Alt", 8F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.FloralWhite;
            this.label1.Location = new System.Drawing.Point(3, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(430, 980);
            // 
            // frm_Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(460, 760);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "frm_Help";
            this.Text = "MelnoRio";
            this.Load += new System.EventHandler(this.frm_Help_Load);
            this.Closed += new System.EventHandler(this.frm_Help_Closed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem mItem_MainMenu;
        private System.Windows.Forms.MenuItem mItem_MainFrm;
        private System.Windows.Forms.MenuItem mItem_Send2Friend;
        private System.Windows.Forms.MenuItem mItem_Back;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuItem mItem_Exit;
        private System.Windows.Forms.MenuItem mItem_Language;
        
     
    }
}
