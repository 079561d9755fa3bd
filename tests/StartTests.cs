/*
 * Tests that Form1 run as the program runs it opens on the SMS page and closes on either exit
 * item. A timer checks the panels from inside the running loop, then clicks the item. Another test
 * checks the About page's texts.
 */
using System.Windows.Forms;
using Xunit;

namespace ixtaZa.Tests
{
    public class StartTests : Device
    {
        [Theory]
        [InlineData("m_mMI_Exit")]
        [InlineData("m_MI_Quit")]
        public void OpensOnSmsAndEndsOnExitOrQuit(string item)
        {
            bool smsShown = false;
            Form1 f = new Form1();
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                t.Stop();
                smsShown = Get<Panel>(f, "m_pPanel_SMS").Visible && !Get<Panel>(f, "m_pPanel_Softkeys").Visible;
                // The click must end Application.Run, so the form is expected to be disposed
                // afterwards.
                Get<MenuItem>(f, item).PerformClick();
            };
            t.Start();
            Application.Run(f);
            Assert.True(smsShown);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void AboutShowsTheAssemblyTexts()
        {
            Open();
            Menu("m_MI_About");
            Assert.True(C<Panel>("m_pPanel_About").Visible);
            // The About labels are expected to show the assembly's title, version and company
            // texts.
            Assert.Equal("Settings+", C<Label>("m_pTL_Title").Text);
            Assert.Equal("v0.1b", C<Label>("m_pTL_Version").Text);
            Assert.Equal("Example Author", C<Label>("m_pTL_Company").Text);
        }
    }
}
