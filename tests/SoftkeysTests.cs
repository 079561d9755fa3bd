/*
 * Tests Form1's softkeys page, which stores each softkey as a label and a file path in the
 * registry. Subkeys 112 and 113 hold the left and right key: the default value is the label and
 * "Open" is the file. Choose drives the file chooser, Form2, through a timer, because the chooser
 * is open while the button's click is still running.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ixtaZa.Tests
{
    public class SoftkeysTests : Device
    {
        const string Keys = @"Software\Microsoft\Today\Keys";

        void OpenSoftkeys()
        {
            Open();
            Menu("m_MI_Softkeys");
        }

        [Fact]
        public void LabelIsSavedWithItsFileOnly()
        {
            OpenSoftkeys();
            C<TextBox>("m_pTE_LabelLeft").Text = "Mail";
            // A label without a file writes nothing, not even the Keys key.
            Assert.Null(Registry.CurrentUser.OpenSubKey(Keys));

            // The file is set before the label is retyped, so the label is then saved with it.
            C<TextBox>("m_pTE_FileLeft").Text = @"\Windows\tmail.exe";
            C<TextBox>("m_pTE_LabelLeft").Text = "Mails";
            C<TextBox>("m_pTE_FileRight").Text = @"\Windows\calc.exe";
            C<TextBox>("m_pTE_LabelRight").Text = "Calc";

            Assert.Equal(new object[] { "Mails", @"\Windows\tmail.exe", "Calc", @"\Windows\calc.exe" },
                new[] { Hkcu(Keys + @"\112", ""), Hkcu(Keys + @"\112", "Open"), Hkcu(Keys + @"\113", ""), Hkcu(Keys + @"\113", "Open") });
        }

        [Fact]
        public void StoredSoftkeysShowAndClearRemovesThem()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Keys + @"\112"))
            {
                k.SetValue("", "Mail");
                k.SetValue("Open", @"\Windows\tmail.exe");
            }
            OpenSoftkeys();
            Assert.Equal("Mail", C<TextBox>("m_pTE_LabelLeft").Text);
            Assert.Equal(@"\Windows\tmail.exe", C<TextBox>("m_pTE_FileLeft").Text);

            // Clear empties both boxes and deletes both values.
            C<Button>("m_pPB_ClearLeft").PerformClick();

            Assert.Equal("", C<TextBox>("m_pTE_LabelLeft").Text + C<TextBox>("m_pTE_FileLeft").Text);
            Assert.Equal(new object[] { null, null }, new[] { Hkcu(Keys + @"\112", ""), Hkcu(Keys + @"\112", "Open") });
        }

        void Choose(string button, Action<Form2> act)
        {
            // The timer starts before the click so that, while the chooser is open, a tick finds
            // it among the open forms.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                Form2 chooser = Application.OpenForms.OfType<Form2>().FirstOrDefault();
                if (chooser == null)
                    return;
                // Stopping on the first tick that finds the chooser makes act run only once.
                t.Stop();
                act(chooser);
            };
            t.Start();
            C<Button>(button).PerformClick();
            t.Dispose();
        }

        static void Pick(Form2 chooser, string item)
        {
            // OK on a folder opens it, on ".." goes up, and on a file closes the chooser with its
            // path.
            Get<ListBox>(chooser, "m_pLB_Files").SelectedItem = item;
            Get<MenuItem>(chooser, "m_MI_OK").PerformClick();
        }

        [Fact]
        public void ChooserSavesThePickedFileAndCancelSavesNothing()
        {
            // Device sets the current directory to HOME, so the chooser starts at HOME's root.
            string home = Environment.GetEnvironmentVariable("HOME");
            Directory.CreateDirectory(Path.Combine(home, "apps"));
            string file = Path.Combine(home, "apps", "mail.exe");
            File.WriteAllText(file, "");
            string upAgain = null;
            OpenSoftkeys();

            Choose("m_pPB_FileRight", chooser => Get<MenuItem>(chooser, "m_MI_Cancel").PerformClick());
            // Cancel leaves the box empty and creates no Keys key.
            Assert.Equal("", C<TextBox>("m_pTE_FileRight").Text);
            Assert.Null(Registry.CurrentUser.OpenSubKey(Keys));

            Choose("m_pPB_FileLeft", chooser =>
            {
                // Walks down from the root by HOME's parts; folders are listed with the '/'
                // separator appended.
                foreach (string dir in home.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                    Pick(chooser, dir + "/");
                Pick(chooser, "apps/");
                Pick(chooser, "..");
                // The chooser's title is its current folder, so going up from apps must show HOME.
                upAgain = chooser.Text;
                Pick(chooser, "apps/");
                Pick(chooser, "mail.exe");
            });

            Assert.Equal(home, upAgain);
            Assert.Equal(file, C<TextBox>("m_pTE_FileLeft").Text);
            // With no label typed, picking a file stores "Left" as the label.
            Assert.Equal("Left", Hkcu(Keys + @"\112", ""));
            Assert.Equal(file, Hkcu(Keys + @"\112", "Open"));

            // Opening the page again reloads both boxes from the registry.
            Menu("m_MI_Softkeys");
            Assert.Equal("Left", C<TextBox>("m_pTE_LabelLeft").Text);
            Assert.Equal(file, C<TextBox>("m_pTE_FileLeft").Text);
        }
    }
}
