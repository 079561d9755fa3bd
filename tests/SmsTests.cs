/*
 * Tests Form1's SMS page, which Form1 shows on opening, so no menu item is clicked. Each test sets
 * a control and checks the value written under the Inbox Settings key, or removes part of that key
 * to check how Form1 opens without it.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ixtaZa.Tests
{
    public class SmsTests : Device
    {
        const string Settings = @"Software\Microsoft\Inbox\Settings";

        [Fact]
        public void ModeIsStoredAndTextSizeShowsOnlyWhenThreaded()
        {
            Open();
            // Standard mode stores threading disabled as 1 and hides the text size slider.
            C<RadioButton>("m_pPB_SMS_Standard").Checked = true;
            Assert.Equal(1, Hkcu(Settings + @"\OEM", "SMSInboxThreadingDisabled"));
            Assert.False(C<TrackBar>("m_pTB_SMS_TextSize").Visible);

            C<RadioButton>("m_pPB_SMS_Threaded").Checked = true;
            Assert.Equal(0, Hkcu(Settings + @"\OEM", "SMSInboxThreadingDisabled"));
            Assert.True(C<TrackBar>("m_pTB_SMS_TextSize").Visible);
            Assert.True(C<Label>("m_pL_SMS_TextSize").Visible);
        }

        [Fact]
        public void NotificationIsStoredWhereItIsRead()
        {
            Open();
            C<CheckBox>("m_pCB_Notification").Checked = false;
            Assert.Equal(1, Hkcu(Settings, "SMSNoSentMsg"));
            // Reopening checks that the box is read back from the same value it writes.
            Open();
            Assert.False(C<CheckBox>("m_pCB_Notification").Checked);

            C<CheckBox>("m_pCB_Notification").Checked = true;
            Assert.Equal(0, Hkcu(Settings, "SMSNoSentMsg"));
            Open();
            Assert.True(C<CheckBox>("m_pCB_Notification").Checked);
        }

        [Fact]
        public void MissingOemKeyIsCreatedThreaded()
        {
            // With the OEM key deleted, opening must create it with threading on.
            Registry.CurrentUser.DeleteSubKeyTree(Settings + @"\OEM");
            Open();
            Assert.Equal(0, Hkcu(Settings + @"\OEM", "SMSInboxThreadingDisabled"));
            Assert.True(C<RadioButton>("m_pPB_SMS_Threaded").Checked);
        }

        [Fact]
        public void WithoutInboxSettingsItOpensOnSoftkeysWithoutSms()
        {
            // Without the whole Settings key, Form1 opens on softkeys, hides the SMS page and
            // removes its item from the Settings menu.
            Registry.CurrentUser.DeleteSubKeyTree(Settings);
            Open();
            Assert.True(C<Panel>("m_pPanel_Softkeys").Visible);
            Assert.False(C<Panel>("m_pPanel_SMS").Visible);
            Assert.DoesNotContain(C<MenuItem>("m_MI_SMS"), C<MenuItem>("m_MI_Settings").MenuItems.Cast<MenuItem>());
        }
    }
}
