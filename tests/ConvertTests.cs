/*
 * Tests the main screen's Convert All and Undo All against a contact store file, and the static
 * number rewrite behind them. The screen tests write OldNumbers to ContactsPath, which ScreenTest
 * has put in POCKETOUTLOOK_CONTACTS, then show a frm_Main. They press a button through Press,
 * which answers its message boxes in turn, and read the saved file back through Stored. The last
 * two tests call frm_Main.GetModifiedPhoneNumber directly, with true to convert and false to
 * revert.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace MelnoRio.Tests
{
    public class ConvertTests : ScreenTest
    {
        /// <summary>
        /// Four contacts: three hold old-plan numbers written with spaces, dashes, dots or
        /// brackets, and the fourth has only a FileAs and a number the tests expect to stay as it
        /// is.
        /// </summary>
        private const string OldNumbers =
            "<Contacts>" +
            "<Contact><FirstName>Ali</FirstName><LastName>Hassan</LastName><MobileTelephoneNumber>012 123 4567</MobileTelephoneNumber><HomeTelephoneNumber>0223456789</HomeTelephoneNumber></Contact>" +
            "<Contact><FirstName>Mona</FirstName><LastName>Said</LastName><MobileTelephoneNumber>+2010-765-4321</MobileTelephoneNumber><BusinessTelephoneNumber>00201511112222</BusinessTelephoneNumber></Contact>" +
            "<Contact><FirstName>Omar</FirstName><LastName>Farouk</LastName><Home2TelephoneNumber>(014) 555.1234</Home2TelephoneNumber></Contact>" +
            "<Contact><FileAs>Acme Ltd</FileAs><CompanyTelephoneNumber>0223456789</CompanyTelephoneNumber></Contact>" +
            "</Contacts>";

        /// <summary>
        /// Reads the file anew on each call, so it shows what the last save wrote; a property the
        /// contact lacks gives null.
        /// </summary>
        private string Stored(int contact, string property)
        {
            return (string)XDocument.Load(ContactsPath).Root.Elements("Contact").ElementAt(contact).Element(property);
        }

        /// <summary>
        /// Returns each box's text in the order shown; boxes past the answers given are cancelled,
        /// so index 1 is the box that follows the first answer.
        /// </summary>
        private List<string> Press(frm_Main main, string button, params DialogResult[] answers)
        {
            return Answering(() => Click(main, button), answers).Select(box => box.Text).ToList();
        }

        [Fact]
        public void ConvertAll_RewritesEveryMatchingNumber_CancelChangesNothing_AndASecondRunFindsNone()
        {
            File.WriteAllText(ContactsPath, OldNumbers);
            frm_Main main = Shown(new frm_Main());

            // Cancelling the first box brings no second one, and the file must still match
            // OldNumbers character for character, since any save would rewrite it through
            // XElement.Save with its own formatting.
            Assert.Single(Press(main, "btn_Convert", DialogResult.Cancel));
            Assert.Equal(OldNumbers, File.ReadAllText(ContactsPath));

            Assert.Equal("4 contacts converted successfully.", Press(main, "btn_Convert", DialogResult.OK, DialogResult.OK)[1]);
            // Traced: 012 123 4567 loses its separators and becomes 01221234567, while 0223456789
            // stays; the empty FileAs is filled as Hassan, Ali, and Acme Ltd's own FileAs is kept.
            Assert.Equal(("01221234567", "0223456789", "Hassan, Ali"), (Stored(0, "MobileTelephoneNumber"), Stored(0, "HomeTelephoneNumber"), Stored(0, "FileAs")));
            Assert.Equal(("+201007654321", "00201011112222"), (Stored(1, "MobileTelephoneNumber"), Stored(1, "BusinessTelephoneNumber")));
            Assert.Equal("01145551234", Stored(2, "Home2TelephoneNumber"));
            Assert.Equal("Acme Ltd", Stored(3, "FileAs"));

            // A fresh screen over the saved file finds nothing left to change.
            Assert.Equal("All Contacts are already updated.", Press(Shown(new frm_Main()), "btn_Convert", DialogResult.OK, DialogResult.OK)[1]);
        }

        [Fact]
        public void UndoAll_RestoresTheOldNumbers_AndReportsThemRestored()
        {
            File.WriteAllText(ContactsPath, OldNumbers);
            frm_Main main = Shown(new frm_Main());
            Press(main, "btn_Convert", DialogResult.OK, DialogResult.OK);

            // Undo restores the old prefixes but not the separators: 012 123 4567 comes back as
            // 0121234567.
            Assert.Equal("4 contacts restored successfully.", Press(main, "btn_revert", DialogResult.OK, DialogResult.OK)[1]);
            Assert.Equal(("0121234567", "+20107654321"), (Stored(0, "MobileTelephoneNumber"), Stored(1, "MobileTelephoneNumber")));
            Assert.Equal(("00201511112222", "0145551234"), (Stored(1, "BusinessTelephoneNumber"), Stored(2, "Home2TelephoneNumber")));
            Assert.Equal("Acme Ltd", Stored(3, "FileAs"));

            // With the flag set directly, the next convert and undo report in Arabic.
            Language.isArabic = true;
            Press(main, "btn_Convert", DialogResult.OK, DialogResult.OK);
            Assert.Equal("4 رقم قد تم رجوعة بنجاح ", Press(main, "btn_revert", DialogResult.OK, DialogResult.OK)[1]);
        }

        [Fact]
        public void AnEmptyStore_HasNothingToConvertOrUndo()
        {
            frm_Main main = Shown(new frm_Main());

            Assert.Equal("There is no contacts to convert.", Press(main, "btn_Convert", DialogResult.OK, DialogResult.OK)[1]);
            Assert.Equal("There is no contacts to convert.", Press(main, "btn_revert", DialogResult.OK, DialogResult.OK)[1]);
        }

        [Fact]
        public void AFailureToSave_ShowsTheErrorBox()
        {
            // The store gets a folder of its own, so deleting that folder after the screen is
            // shown makes the stub's Save, which writes the whole file, fail.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            System.Environment.SetEnvironmentVariable("POCKETOUTLOOK_CONTACTS", Path.Combine(folder, "contacts.xml"));
            File.WriteAllText(Path.Combine(folder, "contacts.xml"), OldNumbers);
            frm_Main main = Shown(new frm_Main());
            Directory.Delete(folder, true);

            Assert.Equal("An Error occured. Please try again later.", Press(main, "btn_Convert", DialogResult.OK, DialogResult.OK)[1]);
            Assert.Equal("An Error occured. Please try again later.", Press(main, "btn_revert", DialogResult.OK, DialogResult.OK)[1]);
        }

        [Fact]
        public void EveryPrefix_ConvertsToTheNewPlanOnce_AndRevertsToTheOld()
        {
            // Each old prefix plus seven digits must become the new prefix plus the same digits,
            // stay so when converted again, and revert to the old form.
            foreach (KeyValuePair<string, string> prefix in frm_Main.OldToNewMapping)
            {
                string converted = frm_Main.GetModifiedPhoneNumber(prefix.Key + "1234567", true);
                Assert.Equal(prefix.Value + "1234567", converted);
                Assert.Equal(converted, frm_Main.GetModifiedPhoneNumber(converted, true));
                Assert.Equal(prefix.Key + "1234567", frm_Main.GetModifiedPhoneNumber(converted, false));
            }
        }

        [Fact]
        public void ANumberThatMatchesNoPrefix_KeepsItsDigitsWithoutSeparators()
        {
            // Non-digits are dropped even where no prefix is rewritten: (02) 2345-6789 gives
            // 0223456789, and 012_12.34/5\@ keeps only its digits, 01212345.
            Assert.Equal("0223456789", frm_Main.GetModifiedPhoneNumber("(02) 2345-6789", true));
            // Reverting a number that is not in the new form leaves it unchanged.
            Assert.Equal("0121234567", frm_Main.GetModifiedPhoneNumber("0121234567", false));
            Assert.Equal("01212345", frm_Main.GetModifiedPhoneNumber("012_12.34/5\\@", true));
        }
    }
}
