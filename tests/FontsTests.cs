/*
 * Tests Form1's font page. Each entry in the entry list stores its family, weight and italic flag
 * as Nm, Wt and It under its own key. OpenFonts returns the first listed family other than Tahoma,
 * so choosing it always changes what is stored. The last test checks the alias entry, which
 * rewrites font alias values instead.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ixtaZa.Tests
{
    public class FontsTests : Device
    {
        const string SysFnt = @"System\GDI\SYSFNT", BarFnt = @"System\GWE\Menu\BarFnt";

        string OpenFonts()
        {
            Open();
            Menu("m_MI_Fonts");
            // First throws if Tahoma is the only family listed.
            return C<ComboBox>("m_pCB_Font").Items.Cast<string>().First(n => n != "Tahoma");
        }

        [Fact]
        public void FamilyBoldAndItalicAreStoredAndShown()
        {
            string family = OpenFonts();
            C<ComboBox>("m_pCB_Font").SelectedItem = family;
            C<CheckBox>("m_pCB_BoldFont").Checked = true;
            C<CheckBox>("m_pCB_ItalicFont").Checked = true;

            // Bold is expected as weight 800 and italic as 1; the example label must show the same
            // font.
            Assert.Equal(new object[] { family, 800, 1 }, new[] { Hklm(SysFnt, "Nm"), Hklm(SysFnt, "Wt"), Hklm(SysFnt, "It") });
            Font example = C<Label>("m_pL_Example").Font;
            Assert.Equal(family, example.FontFamily.Name);
            Assert.Equal(FontStyle.Bold | FontStyle.Italic, example.Style);
        }

        [Fact]
        public void AnotherEntryLoadsItsOwnFontAndLeavesBothKeys()
        {
            // Bold and italic are seeded before opening so that the page loads them checked.
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(SysFnt, true))
            {
                k.SetValue("Wt", 800);
                k.SetValue("It", 1);
            }
            OpenFonts();
            Assert.True(C<CheckBox>("m_pCB_BoldFont").Checked);

            // Switching entries loads the Menu Bar key, expected to hold Tahoma at weight 400 and
            // not italic, while SysFnt keeps 800 and 1.
            C<ComboBox>("m_pCB_WhatFont").SelectedItem = "Menu Bar";

            Assert.Equal("Tahoma", C<ComboBox>("m_pCB_Font").SelectedItem);
            Assert.False(C<CheckBox>("m_pCB_BoldFont").Checked);
            Assert.False(C<CheckBox>("m_pCB_ItalicFont").Checked);
            Assert.Equal(new object[] { 400, 0, 800, 1 },
                new[] { Hklm(BarFnt, "Wt"), Hklm(BarFnt, "It"), Hklm(SysFnt, "Wt"), Hklm(SysFnt, "It") });
        }

        [Fact]
        public void AStoredFontThatIsNotInstalledIsShownAndKept()
        {
            // The stored family is not installed, so it is absent from the list.
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(SysFnt, true))
                k.SetValue("Nm", "Frutiger Mobile");
            OpenFonts();
            ComboBox what = C<ComboBox>("m_pCB_WhatFont");
            // Switching away and back reloads the System entry; Text is checked because the family
            // cannot be the selected item.
            what.SelectedItem = "Menu Bar";
            what.SelectedItem = "System";

            Assert.Equal("Frutiger Mobile", C<ComboBox>("m_pCB_Font").Text);
            Assert.Equal("Frutiger Mobile", Hklm(SysFnt, "Nm"));
            C<CheckBox>("m_pCB_BoldFont").Checked = true;
            Assert.Equal(new object[] { "Frutiger Mobile", 800 }, new[] { Hklm(SysFnt, "Nm"), Hklm(SysFnt, "Wt") });
        }

        [Fact]
        public void AliasMapsTahomaAndRewritesArialAndSansSerifOnly()
        {
            string family = OpenFonts();
            C<ComboBox>("m_pCB_WhatFont").SelectedItem = "Alias";
            // Tahoma gets a direct alias, and the Arial and MS Sans Serif entries under V1 keep
            // their ":100" suffix; Courier New stays unchanged.
            C<ComboBox>("m_pCB_Font").SelectedItem = family;

            const string v1 = @"System\GDI\V1\FontAlias";
            Assert.Equal(family, Hklm(@"System\GDI\FontAlias", "Tahoma"));
            Assert.Equal(family + ":100", Hklm(v1, "Arial:100"));
            Assert.Equal(family + ":100", Hklm(v1, "MS Sans Serif:100"));
            Assert.Equal("Courier New:100", Hklm(v1, "Courier New:100"));
        }
    }
}
