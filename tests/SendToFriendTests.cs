/*
 * Tests the send screen reached from the main menu. A ten-digit number gets one outbox line (the
 * number, a tab and the message body) and the field is cleared; a nine-digit one is refused with a
 * box and adds nothing.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MelnoRio.Tests
{
    public class SendToFriendTests : ScreenTest
    {
        [Fact]
        public void ALongEnoughNumber_IsSentTheLink_AndAShortOneIsRefused()
        {
            Click(Shown(new frm_Main()), "mItem_Send2Friend");
            frm_send2Friend send = Showing<frm_send2Friend>();
            TextBox number = Field<TextBox>(send, "txt_friendNum");

            number.Text = "0123456789";
            // No box appears on success, so Answering's result is empty.
            Assert.Empty(Answering(() => Click(send, "btn_SendSMS")));
            Assert.Equal(new[] { "0123456789\thttp://numbering.example/services/numbering_plan_downloads.htm" }, File.ReadAllLines(OutboxPath));
            Assert.Equal("", number.Text);

            number.Text = "012345678";
            Assert.Equal(new[] { "Invalid mobile number" }, Answering(() => Click(send, "btn_SendSMS"), DialogResult.OK).ConvertAll(box => box.Text));
            Assert.Single(File.ReadAllLines(OutboxPath));

            Click(send, "mItem_Back");
            Assert.IsType<frm_Main>(Showing<Form>());
        }
    }
}
