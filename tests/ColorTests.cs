/*
 * Tests Form1's colour page through the registry that Device reseeds before each test. Each test
 * opens a fresh Form1, opens the page through its menu item and sets controls directly through
 * their private fields. It then checks what Form1 wrote to the Color key, or to a skin file's key
 * under the current user. Some tests write to the registry or the wallpaper file before opening,
 * to check what the page loads from them.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ixtaZa.Tests
{
    public class ColorTests : Device
    {
        /// <summary>
        /// Key under HKLM that holds BaseHue and the colour values of elements stored by number,
        /// such as "4".
        /// </summary>
        const string Color = @"Software\Microsoft\Color";

        static object BaseHue()
        {
            // Read returns null when the key or the value is missing, so a missing BaseHue fails
            // the numeric asserts rather than throwing.
            return Hklm(Color, "BaseHue");
        }

        void OpenColor()
        {
            // Open disposes any earlier Form1, so a second call makes the page load again from the
            // registry.
            Open();
            Menu("m_MI_Color");
        }

        void ClickLink(string name)
        {
            // OnClick is protected on Control, so it is called through reflection to raise the
            // label's Click event as a tap would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(C<LinkLabel>(name), new object[] { EventArgs.Empty });
        }

        static void SetBaseHue(int value)
        {
            // Opens the key writable; the write happens before OpenColor so that the page reads
            // the value on load.
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(Color, true))
                k.SetValue("BaseHue", value);
        }

        [Fact]
        public void ValueBoxAndSliderWriteBaseHueAndResetRestoresIt()
        {
            OpenColor();
            TextBox value = C<TextBox>("m_pTE_Hue");
            TrackBar slider = C<TrackBar>("m_pTB_Hue");

            // Each assert pairs the stored BaseHue with the slider position the same text should
            // produce.
            value.Text = "100";
            Assert.Equal(new object[] { 356, 139 }, new object[] { BaseHue(), slider.Value });
            // Empty, non-numeric and very negative text all give the same pair, 257 and 238.
            value.Text = "";
            Assert.Equal(new object[] { 257, 238 }, new object[] { BaseHue(), slider.Value });
            value.Text = "abc";
            Assert.Equal(new object[] { 257, 238 }, new object[] { BaseHue(), slider.Value });
            // Any text above the range, here 40000 and later 500, gives the same pair, 495 and 0.
            value.Text = "40000";
            Assert.Equal(new object[] { 495, 0 }, new object[] { BaseHue(), slider.Value });
            value.Text = "-40000";
            Assert.Equal(new object[] { 257, 238 }, new object[] { BaseHue(), slider.Value });
            value.Text = "500";
            Assert.Equal(new object[] { 495, 0 }, new object[] { BaseHue(), slider.Value });

            // With grayscale on, the same text maps to other stored values and slider positions
            // than with it off.
            C<CheckBox>("m_pCB_Grayscale").Checked = true;
            value.Text = "300";
            Assert.Equal(new object[] { 255, 0 }, new object[] { BaseHue(), slider.Value });
            // Moving the slider writes both the registry and the text box.
            slider.Value = 55;
            Assert.Equal(new object[] { 200, "200" }, new object[] { BaseHue(), value.Text });

            ClickLink("m_pLL_Default");
            // The Default link is expected to store 300, the same value Adjust gives before the
            // test writes a wallpaper.
            Assert.Equal(300, BaseHue());
        }

        [Fact]
        public void PackedBaseHueIsUnpackedOnOpen()
        {
            // After opening, the value is expected to be rewritten as 336, the form the Adjust
            // test writes as 256 + 80 for a non-grayscale value of 80.
            SetBaseHue(0x01FF50);
            OpenColor();
            Assert.False(C<CheckBox>("m_pCB_Grayscale").Checked);
            Assert.Equal("80", C<TextBox>("m_pTE_Hue").Text);
            Assert.Equal(159, C<TrackBar>("m_pTB_Hue").Value);
            Assert.Equal(336, BaseHue());
        }

        static void Wallpaper(Color c)
        {
            // Writes an 8 by 8 bitmap of one colour to the wallpaper path that Adjust is expected
            // to take its hue from.
            using (Bitmap b = new Bitmap(8, 8))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(c);
                b.Save("\\windows\\stwater.bmp", ImageFormat.Bmp);
            }
        }

        [Fact]
        public void AdjustTakesTheWallpapersHue()
        {
            OpenColor();
            ClickLink("m_pLL_Adjust");
            Assert.Equal(300, BaseHue());

            Wallpaper(System.Drawing.Color.Lime);
            ClickLink("m_pLL_Adjust");
            Assert.False(C<CheckBox>("m_pCB_Grayscale").Checked);
            // A saturated wallpaper keeps grayscale off and stores 256 plus the hue.
            Assert.Equal(256 + 80, BaseHue());

            Wallpaper(System.Drawing.Color.Gray);
            // A colourless wallpaper turns grayscale on and stores 0.
            ClickLink("m_pLL_Adjust");
            Assert.True(C<CheckBox>("m_pCB_Grayscale").Checked);
            Assert.Equal(0, BaseHue());
        }

        [Fact]
        public void GrayElementLoadsWithTheGrayRange()
        {
            OpenColor();
            // Choosing this element switches the page to its gray range: grayscale checked and the
            // slider at 255.
            C<ComboBox>("m_pCB_Color_What").SelectedItem = "Today Items";
            Assert.True(C<CheckBox>("m_pCB_Grayscale").Checked);
            Assert.Equal(255, C<TrackBar>("m_pTB_Hue").Value);
            Assert.Equal(0, Hklm(Color, "4"));
        }

        [Theory]
        [InlineData("Today Items", false, Color, "4")]
        [InlineData("Dialog Titlebar", true, @"Software\Microsoft\Today\mySkin.tsk", "COLOR_CAPTIONFLAT")]
        public void ElementColourIsWrittenSwappedLoadedAndDeleted(string element, bool user, string key, string name)
        {
            RegistryKey root = user ? Registry.CurrentUser : Registry.LocalMachine;
            OpenColor();
            C<ComboBox>("m_pCB_Color_What").SelectedItem = element;
            C<CheckBox>("m_pCB_Color_WhatEnable").Checked = true;
            C<CheckBox>("m_pCB_Grayscale").Checked = false;
            C<TrackBar>("m_pTB_Hue").Value = 0;
            C<TrackBar>("m_pTB_ColorIntensity").Value = 128;
            // The stored value and the red channel of the indicator follow the intensity slider.
            Assert.Equal(128, Read(root, key, name));
            Assert.Equal(System.Drawing.Color.FromArgb(128, 0, 0), C<PictureBox>("m_pPB_Color_Indicator").BackColor);
            // Hue 0 and hue 239 are both expected to show pure red at the chosen intensity.
            C<TrackBar>("m_pTB_Hue").Value = 239;
            C<TrackBar>("m_pTB_ColorIntensity").Value = 51;
            Assert.Equal(51, Read(root, key, name));
            Assert.Equal(System.Drawing.Color.FromArgb(51, 0, 0), C<PictureBox>("m_pPB_Color_Indicator").BackColor);

            // Reopening checks that both sliders load back from the stored value.
            OpenColor();
            C<ComboBox>("m_pCB_Color_What").SelectedItem = element;
            Assert.Equal(new[] { 239, 51 }, new[] { C<TrackBar>("m_pTB_Hue").Value, C<TrackBar>("m_pTB_ColorIntensity").Value });

            // Clearing the enable box deletes the value, so Read returns null.
            C<CheckBox>("m_pCB_Color_WhatEnable").Checked = false;
            Assert.Null(Read(root, key, name));
        }

        [Fact]
        public void WithoutSkinASkinElementLeavesTheControls()
        {
            // DeleteValue throws when the value is missing, so this test relies on the seed
            // holding Skin.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Today", true))
                k.DeleteValue("Skin");
            OpenColor();
            C<ComboBox>("m_pCB_Color_What").SelectedItem = "Dialog Titlebar";
            // Without a skin, the hue box stays usable, the element cannot be enabled and the
            // intensity slider is hidden.
            Assert.True(C<TextBox>("m_pTE_Hue").Enabled);
            Assert.False(C<CheckBox>("m_pCB_Color_WhatEnable").Enabled);
            Assert.False(C<TrackBar>("m_pTB_ColorIntensity").Visible);
        }
    }
}
