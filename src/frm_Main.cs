/*
 * Rewrites phone-number prefixes in every contact of the device's Outlook store, either from an
 * old set of prefixes to a new one or back again, and serves as the hub that opens the other
 * screens. Each button handler walks all contacts once per number field and passes each value
 * through GetModifiedPhoneNumber. That method strips separator characters, then asks
 * CanPhoneNumberUpdated to swap the part before the last seven characters, using the table that
 * GetMapping picks. A static counter, updateContactNo, rises for each converted number. The
 * handlers read it for their summary message and reset it afterwards, and the Contact overload
 * compares it before and after a call to tell whether a number changed. The contact collection
 * comes from the session opened in Load, so the buttons rely on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;

namespace MelnoRio
{
    public partial class frm_Main : Form
    {
        /// <summary>
        /// Holds the contact being rewritten inside the button loops; it is reassigned on each
        /// iteration and carries nothing between clicks.
        /// </summary>
        Contact contacttoCreate;
        /// <summary>
        /// Opened in Load; contacts below is its contact item collection, which both button
        /// handlers read and write.
        /// </summary>
        OutlookSession session;
        ContactCollection contacts;
        /// <summary>
        /// Counts converted phone numbers, not contacts: a contact with two matching fields adds
        /// two. It is static, so every instance of this form shares it; Load and both handlers'
        /// finally blocks set it back to zero.
        /// </summary>
        private static int updateContactNo;
        /// <summary>
        /// Built lazily on the first read of OldToNewMapping or NewToOldMapping, then reused for
        /// the life of the process.
        /// </summary>
        private static Dictionary<string, string> _oldToNewMapping;
        private static Dictionary<string, string> _newToOldMapping;

        public frm_Main()
        {
            InitializeComponent();
            // Stretches the form and the picture to the primary screen, replacing the fixed size
            // set by InitializeComponent.
            var screen = System.Windows.Forms.Screen.PrimaryScreen;

            var screenWidth = screen.Bounds.Width;
            var screenHeight = screen.Bounds.Height;

            this.Width = screenWidth;
            this.Height = screenHeight;
            pictureBox1.Width = screenWidth;
            pictureBox1.Height = screenHeight;
        }

        private void frm_Main_Load(object sender, EventArgs e)
        {
            // Replaces the designer's default texts with the current Language choice; because
            // Language.isArabic is read through the type, a new instance of this form shows
            // whichever language was last chosen.
            setLanguage();
            session = new OutlookSession();
            contacts = session.Contacts.Items;
            updateContactNo = 0;
            progressBar1.Hide();
        }

        private void btn_Convert_Click(object sender, EventArgs e)
        {
            // The second button, Cancel, is the default, so dismissing the question without
            // choosing rewrites nothing.
            DialogResult res = MessageBox.Show(Language.getMsgText_ConvertConfirmationQ(), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.OK)
            {
                // Repaints the form once the dialog closes, since the loops below run on the UI
                // thread and hold it until they finish.
                this.Refresh();

                try
                {
                    // The bar reaches Maximum after exactly Count steps: one step in the first
                    // pass at i == 0, and one per later contact in the last pass. With 5 contacts
                    // it shows 1 through the first eight passes, then climbs from 2 to 5 during
                    // the mobile pass.
                    progressBar1.Maximum = contacts.Count;
                    progressBar1.Show();

                    if (contacts.Count <= 0)
                        MessageBox.Show(Language.getMsgText_AllNumsConverted(), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    else
                    {
                        // Nine passes, one per number field, each over every contact, with Update
                        // called per contact. Changes are written as the loops go, so an exception
                        // part way leaves the contacts and fields already passed converted; the
                        // catch only reports the error.
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            if (i == 0) progressBar1.Value += 1;
                            contacttoCreate = contacts[i];
                            // Besides returning the new number, the Contact overload rewrites
                            // FileAs whenever this number is converted.
                            contacttoCreate.AssistantTelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].AssistantTelephoneNumber, true);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.Business2TelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].Business2TelephoneNumber, true);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.BusinessTelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].BusinessTelephoneNumber, true);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.CompanyTelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].CompanyTelephoneNumber, true);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.Home2TelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].Home2TelephoneNumber, true);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.HomeTelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].HomeTelephoneNumber, true);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.BusinessFaxNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].BusinessFaxNumber, true);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.HomeFaxNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].HomeFaxNumber, true);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.MobileTelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].MobileTelephoneNumber, true);
                            contacttoCreate.Update();
                            if (i > 0) progressBar1.Value += 1;
                        }

                        // Zero means no field of any contact matched a prefix in the table.
                        if (updateContactNo == 0)
                            MessageBox.Show(Language.getMsgText_allNumsUpdated(), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        else
                            if (MessageBox.Show(Language.getMsgText_ContactsUpdated(updateContactNo), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                updateContactNo = 0;
                            }
                    }
                }
                catch
                {
                    // Catches any exception from the session or the loops and shows one generic
                    // error, with no detail of which contact failed.
                    MessageBox.Show(Language.getMsgText_Error(), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                finally
                {
                    // Resetting in finally leaves the bar empty and hidden, and the counter at
                    // zero, for the next run even after an error.
                    progressBar1.Value = 0;
                    updateContactNo = 0;
                    progressBar1.Hide();
                }
            }
        }

        /// <summary>
        /// Mirrors btn_Convert_Click field for field, but passes false, so GetMapping returns
        /// NewToOldMapping and converted prefixes are turned back.
        /// </summary>
        private void btn_revert_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show(Language.getMsgText_UndoConfirmationQ(), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.OK)
            {
                this.Refresh();

                try
                {
                    // Uses the same progress pattern as Convert: one step at the first contact of
                    // the first pass, and one per later contact in the mobile pass.
                    progressBar1.Maximum = contacts.Count;
                    progressBar1.Show();
                    if (contacts.Count <= 0)
                        MessageBox.Show(Language.getMsgText_AllNumsConverted(), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    else
                    {
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            if (i == 0) progressBar1.Value += 1;
                            contacttoCreate = contacts[i];
                            contacttoCreate.AssistantTelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].AssistantTelephoneNumber, false);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.Business2TelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].Business2TelephoneNumber, false);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.BusinessTelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].BusinessTelephoneNumber, false);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.CompanyTelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].CompanyTelephoneNumber, false);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.Home2TelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].Home2TelephoneNumber, false);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.HomeTelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].HomeTelephoneNumber, false);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.BusinessFaxNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].BusinessFaxNumber, false);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.HomeFaxNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].HomeFaxNumber, false);
                            contacttoCreate.Update();
                        }
                        for (int i = 0; i < contacts.Count; i++)
                        {
                            contacttoCreate = contacts[i];
                            contacttoCreate.MobileTelephoneNumber = GetModifiedPhoneNumber(contacttoCreate, contacts[i].MobileTelephoneNumber, false);
                            contacttoCreate.Update();
                            if (i > 0) progressBar1.Value += 1;
                        }

                        // The summary reports updateContactNo, which here counts reverted numbers
                        // rather than contacts.
                        if (updateContactNo == 0)
                            MessageBox.Show(Language.getMsgText_allNumsUpdated(), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        else
                            if (MessageBox.Show(Language.getMsgText_ContactsReverted(updateContactNo), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                updateContactNo = 0;
                            }
                    }
                }
                catch
                {
                    MessageBox.Show(Language.getMsgText_Error(), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                finally
                {
                    // As in Convert, the reset runs even after an error, so the next click starts
                    // from an empty, hidden bar and a zero counter.
                    progressBar1.Value = 0;
                    updateContactNo = 0;
                    progressBar1.Hide();
                }
            }
        }

        /// <summary>
        /// Maps each old prefix to its new one in three spellings: the local form starting with
        /// "0", the same prefix with that leading "0" replaced by "+20", and with it replaced by
        /// "0020". A key must equal the whole part of a number before its last seven characters.
        /// </summary>
        public static Dictionary<string, string> OldToNewMapping
        {
            get
            {
                if (_oldToNewMapping != null) return _oldToNewMapping;

                _oldToNewMapping = new Dictionary<string, string>();
                // Example: "0121234567" has the prefix "012", so it becomes "0122" + "1234567" =
                // "01221234567".
                _oldToNewMapping.Add("012", "0122");
                _oldToNewMapping.Add("017", "0127");
                _oldToNewMapping.Add("018", "0128");
                _oldToNewMapping.Add("0150", "0120");
                _oldToNewMapping.Add("010", "0100");
                _oldToNewMapping.Add("016", "0106");
                _oldToNewMapping.Add("019", "0109");
                _oldToNewMapping.Add("0151", "0101");
                _oldToNewMapping.Add("011", "0111");
                _oldToNewMapping.Add("014", "0114");
                _oldToNewMapping.Add("0152", "0112");

                // Each local key is repeated with "+20" in place of its leading "0", so "012"
                // appears here as "+2012".
                _oldToNewMapping.Add("+2012", "+20122");
                _oldToNewMapping.Add("+2017", "+20127");
                _oldToNewMapping.Add("+2018", "+20128");
                _oldToNewMapping.Add("+20150", "+20120");
                _oldToNewMapping.Add("+2010", "+20100");
                _oldToNewMapping.Add("+2016", "+20106");
                _oldToNewMapping.Add("+2019", "+20109");
                _oldToNewMapping.Add("+20151", "+20101");
                _oldToNewMapping.Add("+2011", "+20111");
                _oldToNewMapping.Add("+2014", "+20114");
                _oldToNewMapping.Add("+20152", "+20112");

                // Each local key is repeated with "0020" in place of its leading "0", so "012"
                // appears here as "002012".
                _oldToNewMapping.Add("002012", "0020122");
                _oldToNewMapping.Add("002017", "0020127");
                _oldToNewMapping.Add("002018", "0020128");
                _oldToNewMapping.Add("0020150", "0020120");
                _oldToNewMapping.Add("002010", "0020100");
                _oldToNewMapping.Add("002016", "0020106");
                _oldToNewMapping.Add("002019", "0020109");
                _oldToNewMapping.Add("0020151", "0020101");
                _oldToNewMapping.Add("002011", "0020111");
                _oldToNewMapping.Add("002014", "0020114");
                _oldToNewMapping.Add("0020152", "0020112");

                return _oldToNewMapping;
            }
        }

        /// <summary>
        /// Every pair of OldToNewMapping appears here reversed, so converting and then reverting a
        /// number gives back the original. Neither table has a value that is also one of its own
        /// keys, so a second run of the same button leaves numbers unchanged. For example,
        /// "01221234567" has the prefix "0122", which is not a key of OldToNewMapping.
        /// </summary>
        public static Dictionary<string, string> NewToOldMapping
        {
            get
            {
                if (_newToOldMapping != null) return _newToOldMapping;

                _newToOldMapping = new Dictionary<string, string>();

                _newToOldMapping.Add("0122", "012");
                _newToOldMapping.Add("0127", "017");
                _newToOldMapping.Add("0128", "018");
                _newToOldMapping.Add("0120", "0150");
                _newToOldMapping.Add("0100", "010");
                _newToOldMapping.Add("0106", "016");
                _newToOldMapping.Add("0109", "019");
                _newToOldMapping.Add("0101", "0151");
                _newToOldMapping.Add("0111", "011");
                _newToOldMapping.Add("0114", "014");
                _newToOldMapping.Add("0112", "0152");

                _newToOldMapping.Add("+20122", "+2012");
                _newToOldMapping.Add("+20127", "+2017");
                _newToOldMapping.Add("+20128", "+2018");
                _newToOldMapping.Add("+20120", "+20150");
                _newToOldMapping.Add("+20100", "+2010");
                _newToOldMapping.Add("+20106", "+2016");
                _newToOldMapping.Add("+20109", "+2019");
                _newToOldMapping.Add("+20101", "+20151");
                _newToOldMapping.Add("+20111", "+2011");
                _newToOldMapping.Add("+20114", "+2014");
                _newToOldMapping.Add("+20112", "+20152");

                _newToOldMapping.Add("0020122", "002012");
                _newToOldMapping.Add("0020127", "002017");
                _newToOldMapping.Add("0020128", "002018");
                _newToOldMapping.Add("0020120", "0020150");
                _newToOldMapping.Add("0020100", "002010");
                _newToOldMapping.Add("0020106", "002016");
                _newToOldMapping.Add("0020109", "002019");
                _newToOldMapping.Add("0020101", "0020151");
                _newToOldMapping.Add("0020111", "002011");
                _newToOldMapping.Add("0020114", "002014");
                _newToOldMapping.Add("0020112", "0020152");

                return _newToOldMapping;
            }
        }

        //Returns false if number doesnt match any for conversions
        public static bool CanPhoneNumberUpdated(string phoneNumber, bool _isConvert, out string newPhoneNumber)
        {
            // The output starts as the input, so on every false return the caller still gets back
            // the number it passed.
            newPhoneNumber = phoneNumber;

            // Numbers under nine characters are left alone. From nine up, the prefix below has at
            // least two characters, but the shortest key has three, so a nine-character number
            // never matches either.
            if (phoneNumber.Length < 9)
                return false;

            // The last seven characters are kept as they are, and everything before them is the
            // prefix to look up. For "+20121234567" (12 characters) the prefix is the first 5,
            // "+2012".
            int _contactExtensionLength = phoneNumber.Length - 7;
            string _number_Without_contactExtension = phoneNumber.Substring(0, _contactExtensionLength);
            if (!GetMapping(_isConvert).ContainsKey(_number_Without_contactExtension))
                return false;

            // The replacement prefix may be longer than the old one, so the result can grow:
            // "+2012" becomes "+20122", giving "+201221234567".
            newPhoneNumber = GetMapping(_isConvert)[_number_Without_contactExtension]
                             + phoneNumber.Substring(_contactExtensionLength);

            return true;
        }

        /// <summary>
        /// true selects old-to-new and false selects new-to-old; each button handler passes a fixed
        /// literal.
        /// </summary>
        public static Dictionary<string, string> GetMapping(bool _isConvert)
        {
            if (_isConvert)
                return OldToNewMapping;
            else
                return NewToOldMapping;
        }

        public static string GetModifiedPhoneNumber(string phoneNumber, bool _isOldToNewConversion)
        {
            // Separators are removed before matching, so "012 123-4567" is matched as
            // "0121234567". The stripped form is returned even when no prefix matches, so either
            // button writes back every number that held these characters without them.
            phoneNumber = phoneNumber.Replace(" ", "");
            phoneNumber = phoneNumber.Replace("@", "");
            phoneNumber = phoneNumber.Replace("-", "");
            phoneNumber = phoneNumber.Replace("_", "");
            phoneNumber = phoneNumber.Replace("\\", "");
            phoneNumber = phoneNumber.Replace("/", "");
            phoneNumber = phoneNumber.Replace("(", "");
            phoneNumber = phoneNumber.Replace(")", "");
            phoneNumber = phoneNumber.Replace(".", "");
            string newPhoneNumber;

            // The counter is the only signal of a match that callers see; the Contact overload
            // depends on it.
            if (CanPhoneNumberUpdated(phoneNumber, _isOldToNewConversion, out newPhoneNumber))
                updateContactNo++;

            return newPhoneNumber;
        }

        /// <summary>
        /// Converts one of the contact's numbers. FileAs is rewritten to "Last, First" only when the
        /// number was converted, so a contact that keeps its numbers keeps its own FileAs.
        /// </summary>
        private static string GetModifiedPhoneNumber(Contact contact, string phoneNumber, bool _isOldToNewConversion)
        {
            // Snapshot of the counter; a rise after the call below means this number was
            // converted.
            int updated = updateContactNo;
            string newPhoneNumber = GetModifiedPhoneNumber(phoneNumber, _isOldToNewConversion);
            if (updateContactNo > updated)
                contact.FileAs = contact.LastName + ", " + contact.FirstName;
            return newPhoneNumber;
        }

        private void mItem_Exit_Click(object sender, EventArgs e)
        {
            // The default is No, so dismissing the question keeps the program running.
            DialogResult res = MessageBox.Show(Language.getMsgText_ExitQ(), Language.getMsgText_MsgBoxTitle(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.Yes)
                Application.Exit();
        }

        private void mItem_Help_Click(object sender, EventArgs e)
        {
            // The help form receives a new main form instance, not this one, so it reloads its
            // language; this instance is disposed, not closed.
            frm_Help helpForm = new frm_Help(new frm_Main());
            helpForm.Show();
            this.Dispose();
        }

        private void mItem_About_Click(object sender, EventArgs e)
        {
            // Same hand-off as Help: the about screen receives a fresh main form, and this one is
            // disposed.
            frm_AboutUs aboutForm = new frm_AboutUs(new frm_Main());
            aboutForm.Show();
            this.Dispose();
        }

        private void mItem_Send2Friend_Click(object sender, EventArgs e)
        {
            // Same hand-off as Help, this time for the send-to-friend screen.
            frm_send2Friend send2FriendForm = new frm_send2Friend(new frm_Main());
            send2FriendForm.Show();
            this.Dispose();
        }

        private void mItem_Language_Click(object sender, EventArgs e)
        {
            // The flag is static on Language, so it survives the fresh main forms built by the
            // other menu handlers.
            Language.isArabic = !Language.isArabic;
            setLanguage();
        }

        private void setLanguage()
        {
            // Every text the designer sets is overwritten here, so a new button or menu item needs
            // its own line here to follow the language choice.
            btn_Convert.Text = Language.getBtnText_Convert();
            btn_revert.Text = Language.getBtnText_Undo();
            mItem_Help.Text = Language.getMenuText_Help();
            mItem_About.Text = Language.getMenuText_About();
            mItem_Exit.Text = Language.getMenuText_Exit();
            mItem_Language.Text = Language.getMenuText_Lang();
            mItem_MainMenu.Text = Language.getMenuText_Menu();
            mItem_Send2Friend.Text = Language.getMenuText_send2Friend();
        }

        /// <summary>
        /// The message loop does not end with any one form, so closing this one must end the
        /// application explicitly.
        /// </summary>
        private void frm_Main_Closed(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
