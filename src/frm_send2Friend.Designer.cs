namespace MelnoRio
{
    partial class frm_send2Friend
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_send2Friend));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mItem_MainMenu = new System.Windows.Forms.MenuItem();
            this.mItem_Language = new System.Windows.Forms.MenuItem();
            this.mItem_MainFrm = new System.Windows.Forms.MenuItem();
            this.mItem_Help = new System.Windows.Forms.MenuItem();
            this.mItem_Exit = new System.Windows.Forms.MenuItem();
            this.mItem_Back = new System.Windows.Forms.MenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_SendSMS = new System.Windows.Forms.Button();
            this.lbl_friendNum = new System.Windows.Forms.Label();
            this.txt_friendNum = new System.Windows.Forms.TextBox();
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
            this.mItem_MainMenu.MenuItems.Add(this.mItem_Help);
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
            this.pictureBox1.Size = new System.Drawing.Size(460, 760);
            // 
            // btn_SendSMS
            // 
            this.btn_SendSMS.BackColor = System.Drawing.Color.FromArgb(110, 150, 69);
            this.btn_SendSMS.Font = new System.Drawing.Font("Neo Tech Alt", 10F, System.Drawing.FontStyle.Bold);
            this.btn_SendSMS.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_SendSMS.Location = new System.Drawing.Point(159, 249);
            this.btn_SendSMS.Name = "btn_SendSMS";
            this.btn_SendSMS.Size = new System.Drawing.Size(139, 47);
            this.btn_SendSMS.TabIndex = 7;
            this.btn_SendSMS.Text = "Send";
            this.btn_SendSMS.Click += new System.EventHandler(this.btn_SendSMS_Click);
            // 
            // lbl_friendNum
            // 
            this.lbl_friendNum.BackColor = System.Drawing.Color.Black;
            this.lbl_friendNum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbl_friendNum.Location = new System.Drawing.Point(3, 128);
            this.lbl_friendNum.Name = "lbl_friendNum";
            this.lbl_friendNum.Size = new System.Drawing.Size(307, 28);
            this.lbl_friendNum.Text = "Enter your Friend Number:";
            // 
            // txt_friendNum
            // 
            this.txt_friendNum.Location = new System.Drawing.Point(68, 171);
            this.txt_friendNum.Name = "txt_friendNum";
            this.txt_friendNum.Size = new System.Drawing.Size(327, 41);
            this.txt_friendNum.TabIndex = 6;
            // 
            // frm_send2Friend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(460, 760);
            this.Controls.Add(this.btn_SendSMS);
            this.Controls.Add(this.lbl_friendNum);
            this.Controls.Add(this.txt_friendNum);
            this.Controls.Add(this.pictureBox1);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "frm_send2Friend";
            this.Text = "MelnoRio";
            this.Load += new System.EventHandler(this.frm_send2Friend_Load);
            this.Closed += new System.EventHandler(this.frm_send2Friend_Closed);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem mItem_MainMenu;
        private System.Windows.Forms.MenuItem mItem_MainFrm;
        private System.Windows.Forms.MenuItem mItem_Help;
        private System.Windows.Forms.MenuItem mItem_Back;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_SendSMS;
        private System.Windows.Forms.Label lbl_friendNum;
        private System.Windows.Forms.TextBox txt_friendNum;
        private System.Windows.Forms.MenuItem mItem_Exit;
        private System.Windows.Forms.MenuItem mItem_Language;
    }
}
