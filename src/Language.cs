/*
 * Picks English or Arabic text for the program's menus, buttons, labels and message boxes, based
 * on a single static flag that is read fresh on every call. The screens flip isArabic from their
 * language menu item and then call setLanguage, which runs these getters again and reassigns every
 * text it sets. Because the flag is static, the choice is shared by all forms and survives as
 * screens are created and disposed. Each getter is a plain two-way branch with nothing cached, and
 * two of them build their sentence around a count.
 */
using System;

namespace MelnoRio
{
    class Language
    {
        /// <summary>
        /// Shared by every screen that reads it. It starts as false, which selects English, and
        /// each screen's language menu item toggles it.
        /// </summary>
        public static bool isArabic;
        /// <summary>
        /// Creating any Language instance resets the shared flag to English for all screens. Open
        /// screens pick up the change the next time they call setLanguage. The getters are static,
        /// so they never need an instance.
        /// </summary>
        public Language()
        {
            isArabic = false;
        }
        /// <summary>
        /// Returns the name of the other language, because this text labels the menu item that
        /// switches to it. In English mode it returns "Arabic", and in Arabic mode it returns the
        /// Arabic label for switching back.
        /// </summary>
        public static String getMenuText_Lang()
        {
            if (isArabic)
                return "اللغة الانجليزية";
            return "Arabic";
        }

        public static String getMenuText_Help()
        {
            if (isArabic)
                return "مساعدة";
            return "Help";
        }

        public static String getMenuText_Back()
        {
            if (isArabic)
                return "رجوع";
            return "Back";
        }

        public static String getMenuText_Menu()
        {
            if (isArabic)
                return "القائمة";
            return "Menu";
        }

        public static String getMenuText_MainScreen()
        {
            if (isArabic)
                return "الشاشة الرئيسية";
            return "Main Screen";
        }

        public static String getMenuText_send2Friend()
        {
            if (isArabic)
                return "إرسال البرنامج إلى صديق";
            return "Send Program to A friend";
        }

        public static String getMenuText_About()
        {
            if (isArabic)
                return "عن البرنامج";
            return "About";
        }

        public static String getMenuText_Exit()
        {
            if (isArabic)
                return "خروج";
            return "Exit";
        }

        public static String getBtnText_Ok()
        {
            if (isArabic)
                return "موافق";
            return "Ok";
        }

        public static String getBtnText_Convert()
        {
            if (isArabic)
                return "تعديل الارقام";
            return "Convert All";
        }

        public static String getBtnText_Undo()
        {
            if (isArabic)
                return "استعادة الارقام";
            return "Undo All";
        }

        public static String getBtnText_Send()
        {
            if (isArabic)
                return "إرسال";
            return "Send";
        }

        /// <summary>
        /// Despite its name, this returns the prompt for the friend's number, including a trailing
        /// space. frm_send2Friend puts it in the label above its text box.
        /// </summary>
        public static String getLabelText_Ok()
        {
            if (isArabic)
                return "أدخل رقم صديقك: ";
            return "Enter your Friend Number: ";
        }

        /// <summary>
        /// Screens show this with Yes/No buttons and No as the default. Only a Yes answer calls
        /// Application.Exit.
        /// </summary>
        public static String getMsgText_ExitQ()
        {
            if (isArabic)
                return "هل تريد الخروج فعلا؟";
            return  "Are you sure that you want exit";
        }

        public static String getMsgText_MsgBoxTitle()
        {
            if (isArabic)
                return "تنبيه";
            return "Alert";
         }

        public static String getMsgText_ConvertConfirmationQ()
        {
            if (isArabic)
                return "هل فعلا تريد تعديل  قائمة الاسماء الى نظام الترقيم الجديد";
             return "Are you sure you want to convert all numbers to the new numbering format";
        }
          
        /// <summary>
        /// Returns the "no contacts to convert" message, while getMsgText_allNumsUpdated returns
        /// the "already updated" one. The names do not describe the texts, so pick a getter by the
        /// text it returns.
        /// </summary>
        public static String getMsgText_AllNumsConverted()
        {
            if (isArabic)
                return "لا يوجد أرقام للتحويل.";
             return "There is no contacts to convert.";
        }

        public static String getMsgText_allNumsUpdated()
        {
            if (isArabic)
                return "تم تعديل كل الاسماء بالفعل";
            return "All Contacts are already updated.";
        }

        /// <summary>
        /// The int is joined to the text by string concatenation and printed as given, with no
        /// plural handling. For example, 3 gives "3 contacts converted successfully." and 1 gives
        /// "1 contacts converted successfully.".
        /// </summary>
        public static String getMsgText_ContactsUpdated(int noOfUpdatedContacts)
        {
            // The count sits inside the Arabic sentence, not at its start, so each language builds
            // the string its own way.
            if (isArabic)
                return "لقد تم تعديل " + noOfUpdatedContacts + " رقم بنجاح";            
            return noOfUpdatedContacts + " contacts converted successfully.";
        }

        public static String getMsgText_Error()
        {
            if (isArabic)
                return "عفوا, لقد حدث خطأ. من فضلك حاول مرة أخرى.";
             return "An Error occured. Please try again later.";
        }

        public static String getMsgText_UndoConfirmationQ()
        {
            if (isArabic)
                return "هل فعلا تريد تعديل  قائمة الاسماء الى نظام الترقيم القديم";
            return "Are you sure you want to convert to old numbering format";
        }

        /// <summary>
        /// Same pattern as getMsgText_ContactsUpdated, used for restoring numbers. Here both
        /// languages put the count first.
        /// </summary>
        public static String getMsgText_ContactsReverted(int noOfUpdatedContacts)
        {
            if (isArabic)
                return noOfUpdatedContacts + " رقم قد تم رجوعة بنجاح ";
            return noOfUpdatedContacts + " contacts restored successfully.";
        }

        /// <summary>
        /// frm_send2Friend shows this when the number box is empty or holds 9 characters or fewer.
        /// </summary>
        public static String getMsgText_Send2FriendError()
        {
            if (isArabic)
                return "رقم خاطىء";
            return "Invalid mobile number";

        }

        /// <summary>
        /// The \n characters break the text into lines in the label of frm_AboutUs. The English
        /// branch puts a blank line before the rights notice.
        /// </summary>
        public static String getText_About()
        {
            if (isArabic)
                return "برنامج اتصالات لتعديل الأرقام 1.01\n جميع الحقوق محفوظة لنورثويند موبايل 2011";
            return "MelnoRio Application 1.01 \n\nAll Rights Reserved to Northwind Mobile 2011";
        }

        /// <summary>
        /// Both branches are built from several concatenated literals. Each includes a feature
        /// summary and the same old-to-new prefix table, one "old &gt;&gt; new" pair per line. The
        /// English branch adds a sentence that introduces the table. Keep the two tables in step
        /// when changing either one.
        /// </summary>
        public static String getText_Help()
        {
            if (isArabic)
                return "تعديل الارقام:تعديل قائمة الأسماء الخاصة بك\n\nاستعادة الأرقام: تحويل قائمة الأسماء الى الشكل القديم\n\nاختيار كل الأرقام: اختيار كل الأسماء للتحديث او للرجوع الى الشكل القديم\n\nتغيير اللغة: تغيير اللغة من العربية الى الأنجليزيه و العكس.\n\n"
                + "\nنظام الترقيم الجديد،\n"
                + "ارقام اتصالات:\n011 XXX XXXX >> 011 1 XXX XXXX\n014 XXX XXXX >> 011 4 XXX XXXX\n0152 XXX XXXX >> 011 2 XXX XXXX\n\n"
                + "\nارقام أخرى:\n012 XXX XXXX >> 012 2 XXX XXXX\n017 XXX XXXX >> 012 7 XXX XXXX\n018 XXX XXXX >> 012 8 XXX XXXX\n0150 XXX XXXX >> 012 0 XXX XXXX\n010 XXX XXXX  >> 010 0 XXX XXXX\n016 XXX XXXX >> 010 6 XXX XXXX\n019 XXX XXXX >> 010 9 XXX XXXX\n0151 XXX XXXX >> 010 1 XXX XXXX\n\n\n"
                + "\nماذا أفعل أذا كنت بحاجه للعودة الى أصل قائمة الاسماء فى الشكل الترقيمى القديم؟ \n"
                + "خاصية استعادة الأرقام تسمح لك أستعادة قائمة الاسماء على الشكل الترقيمي القديم\n\n"
                + "\nلمزيد من المعلومات الخاصه بالتعديلات فى الشكل الترقيمي و الاسئلة وأجوبتها، يرجى زيارة موقعنا على الانترنت: http://numbering.example/services/numbering_plan.htm";
            return "Convert: update your phone book contacts with the new regulation.\nUndo: revert phone contacts back to the old format\nSelect All: select all contacts to update or Undo\nChange Language: switch the language from English to Arabic and vice versa.\n\n"
                          + "What will happen to my numbers if I choose to convert them?\nThey will be converted to the new numbering format with the\n following details...\n\n"
                         + "\nAlridor Numbers:\n011 XXX XXXX >> 011 1 XXX XXXX\n014 XXX XXXX >> 011 4 XXX XXXX\n0152 XXX XXXX >> 011 2 XXX XXXX\n\n"
                         + "\nOther  Numbers: \n012 XXX XXXX >> 012 2 XXX XXXX\n017 XXX XXXX >> 012 7 XXX XXXX\n018 XXX XXXX >> 012 8 XXX XXXX\n0150 XXX XXXX >> 012 0 XXX XXXX\n010 XXX XXXX  >> 010 0 XXX XXXX\n016 XXX XXXX >> 010 6 XXX XXXX\n019 XXX XXXX >> 010 9 XXX XXXX\n0151 XXX XXXX >> 010 1 XXX XXXX\n\n"
                         + "\nWhat do I do if I need to go back to my original contacts in the old numbering format?\nThe Undo feature allows you to restore your selected contacts to the old numbering formats.\n\nFor more information regarding the numbering plan changes and FAQs, please visit our website:\n http://numbering.example/services/numbering_plan.htm";
        }

        /// <summary>
        /// The English branch ends with a newline and the Arabic branch does not. Any screen
        /// showing this gets that slightly different trailing layout.
        /// </summary>
        public static String getText_Disclamir()
        {
            if (isArabic)
                return "هذا البرنامج سوف يساعدك على تعديل أرقام الهواتف الخاصة بك المسجلة في هاتفك لتعكس الأرقام الجديد. للسلامة، الرجاء نسخ كل بيانات تليفونك الخاص بك احتياطيا، اتصالات لن تقبل أي مسؤولية في حالة فقدان البيانات. فى حالة وقوع خطأ ، هناك خيار لعودة تعديل أرقام الهواتف الخاصة بك إلى الشكل القديم.";
            return "This Application will help you to modify your Phonebook numbers to the new  format. Please backup your contacts as Alridor will not be responsible in case of any data loss. should an error occurr, there's an  \"Undo\" option to revert back your contacts' numbers to the old numbering format.\n";
        }

    }
}
