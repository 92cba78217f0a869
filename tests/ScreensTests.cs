/*
 * Tests how the five screens lead to one another: the start through the disclaimer, menu moves,
 * Back, the language switch, and the exit and close paths. Tests that need the program's own
 * message loop and ending run their steps inside RunProgram. The rest show screens with Shown and
 * click their buttons and menu items through reflection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace MelnoRio.Tests
{
    public class ScreensTests : ScreenTest
    {
        /// <summary>
        /// One factory per screen; Help, About and Send are each built around a new frm_Main that
        /// is never shown. The help test takes indices 0, 1, 3 and 4 to skip Help itself.
        /// </summary>
        private static readonly Func<Form>[] EveryScreen =
        {
            () => new frm_Disclaimer(),
            () => new frm_Main(),
            () => new frm_Help(new frm_Main()),
            () => new frm_AboutUs(new frm_Main()),
            () => new frm_send2Friend(new frm_Main()),
        };

        [Fact]
        public void Start_ShowsTheDisclaimer_AndOkOpensTheMainScreen()
        {
            // Values are gathered inside the steps and checked after Program.Main returns; the
            // Application.Exit at the end of the steps is what lets RunProgram return.
            string disclaimer = null, ok = null, convert = null, undo = null;
            bool disclaimerHidden = false;
            RunProgram(() =>
            {
                frm_Disclaimer first = Showing<frm_Disclaimer>();
                disclaimer = Field<Label>(first, "lbl_Disclaimer").Text;
                ok = Field<Button>(first, "btn_Ok").Text;
                Click(first, "btn_Ok");
                frm_Main main = Showing<frm_Main>();
                convert = Field<Button>(main, "btn_Convert").Text;
                undo = Field<Button>(main, "btn_revert").Text;
                disclaimerHidden = !first.Visible;
                Application.Exit();
            });

            Assert.StartsWith("This Application will help you to modify your Phonebook numbers", disclaimer);
            Assert.Equal("Ok", ok);
            Assert.Equal(("Convert All", "Undo All"), (convert, undo));
            Assert.True(disclaimerHidden);
        }

        [Fact]
        public void DisclaimerMenu_MainScreen_OpensTheMainScreen()
        {
            frm_Disclaimer disclaimer = Shown(new frm_Disclaimer());
            Click(disclaimer, "mItem_MainFrm");

            Assert.Equal("Convert All", Field<Button>(Showing<frm_Main>(), "btn_Convert").Text);
            Assert.False(disclaimer.Visible);
        }

        [Fact]
        public void Language_FlipsOnEveryScreen_AndTheNextScreenFollows()
        {
            // Each click flips the shared Language.isArabic flag and relabels that screen's own
            // menu, so two clicks bring both the flag and the labels back to English.
            foreach (Func<Form> screen in EveryScreen)
            {
                Form form = Shown(screen());
                Click(form, "mItem_Language");
                Assert.True(Language.isArabic);
                Assert.Equal(("القائمة", "اللغة الانجليزية"), (Field<MenuItem>(form, "mItem_MainMenu").Text, Field<MenuItem>(form, "mItem_Language").Text));
                Click(form, "mItem_Language");
                Assert.False(Language.isArabic);
                Assert.Equal(("Menu", "Arabic"), (Field<MenuItem>(form, "mItem_MainMenu").Text, Field<MenuItem>(form, "mItem_Language").Text));
            }

            // A screen opened after the switch takes the current language: Ok on the Arabic
            // disclaimer opens a main screen already labelled in Arabic.
            frm_Disclaimer disclaimer = Shown(new frm_Disclaimer());
            Click(disclaimer, "mItem_Language");
            Assert.StartsWith("هذا البرنامج", Field<Label>(disclaimer, "lbl_Disclaimer").Text);
            Click(disclaimer, "btn_Ok");
            Assert.Equal("تعديل الارقام", Field<Button>(Showing<frm_Main>(), "btn_Convert").Text);
        }

        [Fact]
        public void Help_OpensFromEachScreen_BackReturns_AndItsMenuReachesMainAndSend()
        {
            foreach (Func<Form> screen in new[] { EveryScreen[0], EveryScreen[1], EveryScreen[3], EveryScreen[4] })
            {
                Form from = Shown(screen());
                Click(from, "mItem_Help");
                frm_Help help = Showing<frm_Help>();
                Assert.StartsWith("Convert: update your phone book contacts", Field<Label>(help, "label1").Text);
                // The screen left is hidden and disposed, so Back must open a new screen of the
                // same exact type, which Showing returns as the newest visible form.
                Assert.False(from.Visible);
                Assert.True(from.IsDisposed);
                Click(help, "mItem_Back");
                Assert.False(help.Visible);
                Assert.True(help.IsDisposed);
                Assert.IsType(from.GetType(), Showing<Form>());
            }

            frm_Help left = Shown(new frm_Help(new frm_Main()));
            Click(left, "mItem_MainFrm");
            Assert.IsType<frm_Main>(Showing<Form>());
            Assert.True(left.IsDisposed);
            Click(Shown(new frm_Help(new frm_Main())), "mItem_Send2Friend");
            Assert.IsType<frm_send2Friend>(Showing<Form>());
        }

        [Fact]
        public void Back_ThroughHelpAndSendOpenedFromEachOther_ReturnsTheWayItCame()
        {
            Click(Shown(new frm_Main()), "mItem_Send2Friend");
            Click(Showing<frm_send2Friend>(), "mItem_Help");
            Click(Showing<frm_Help>(), "mItem_Send2Friend");
            // Each Back lands on the screen the previous move came from; because every screen left
            // is disposed, only the last main screen is still open at the end.
            foreach (Type back in new[] { typeof(frm_Help), typeof(frm_send2Friend), typeof(frm_Main) })
            {
                Click(Showing<Form>(), "mItem_Back");
                Assert.IsType(back, Showing<Form>());
            }
            Assert.Single(Application.OpenForms);
        }

        [Fact]
        public void About_OpensFromTheMainScreenInItsLanguage_BackReturns_AndItsMenuReachesHelpAndSend()
        {
            frm_Main main = Shown(new frm_Main());
            // Switching on the main screen carries Arabic to its About item and to the About
            // screen opened next.
            Click(main, "mItem_Language");
            Assert.Equal("عن البرنامج", Field<MenuItem>(main, "mItem_About").Text);
            Click(main, "mItem_About");
            frm_AboutUs about = Showing<frm_AboutUs>();
            Assert.StartsWith("برنامج اتصالات لتعديل الأرقام 1.01", Field<Label>(about, "label1").Text);
            Assert.False(main.Visible);
            Click(about, "mItem_Back");
            Assert.IsType<frm_Main>(Showing<Form>());

            // The flag is reset directly because the main screen that was switched has been
            // replaced; each of About's menu items opens its screen and disposes About.
            Language.isArabic = false;
            foreach ((string item, Type opens) in new[] { ("mItem_Help", typeof(frm_Help)), ("mItem_Send2Friend", typeof(frm_send2Friend)), ("mItem_MainFrm", typeof(frm_Main)) })
            {
                about = Shown(new frm_AboutUs(new frm_Main()));
                Click(about, item);
                Assert.IsType(opens, Showing<Form>());
                Assert.True(about.IsDisposed);
            }
            Assert.StartsWith("MelnoRio Application 1.01", Field<Label>(Shown(new frm_AboutUs(new frm_Main())), "label1").Text);
        }

        [Fact]
        public void Exit_AsksInTheCurrentLanguageOnEveryScreen_NoStays_YesEndsTheProgram()
        {
            var boxes = new List<(string Title, string Text)>();
            // Every screen asks the same Arabic question. No keeps the program running, and Yes on
            // the send screen, the last one shown, ends it, so RunProgram returns true rather than
            // being stopped by its 10 s timer.
            bool ended = RunProgram(() =>
            {
                Language.isArabic = true;
                foreach (Func<Form> screen in EveryScreen)
                    boxes.AddRange(Answering(() => Click(Shown(screen()), "mItem_Exit"), DialogResult.No));
                boxes.AddRange(Answering(() => Click(Showing<frm_send2Friend>(), "mItem_Exit"), DialogResult.Yes));
            });

            Assert.True(ended);
            // Five boxes answered No, plus the one answered Yes.
            Assert.Equal(6, boxes.Count);
            Assert.All(boxes, box => Assert.Equal(("تنبيه", "هل تريد الخروج فعلا؟"), box));
        }

        [Fact]
        public void ClosingAnyScreen_EndsTheProgram()
        {
            // Close, unlike the Dispose in ScreenTest's cleanup, ends the program from any screen
            // before the watchdog fires.
            foreach (Func<Form> screen in EveryScreen)
                Assert.True(RunProgram(() => Shown(screen()).Close()));
        }
    }
}
