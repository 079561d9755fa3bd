/*
 * Reads and writes device registry settings across five panels: SMS inbox mode and notification,
 * the two Today-screen softkeys, system fonts, theme colors, and an About page. showPanel shows
 * one panel at a time. Each menu handler first runs an init method that loads the current registry
 * values into the controls, then shows its panel; the constructor runs the SMS, Color and Softkeys
 * inits up front. Control event handlers write back to the registry as soon as a value changes, so
 * assigning a control during init also writes, and the order of those assignments decides what
 * ends up stored. Colors use one 0–495 scale: 0–255 are gray levels and 256–495 are 240 hues at
 * full saturation, converted by hueFromRgb and colorFromHue. Handlers open registry keys for each
 * call and close them before returning rather than holding them.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;

namespace ixtaZa
{
    public partial class Form1 : Form
    {
        #region WindowsAPI
        /// <summary>
        /// P/Invoke into aygshell.dll; SoftReset passes EWX_REBOOT with a zero reserved argument.
        /// </summary>
        [DllImportAttribute("aygshell.dll")]
        static extern bool ExitWindowsEx(uint uFlags, Int32 dwReserved);
        #endregion
        #region HelperStructs
        
        /// <summary>
        /// Maps a color element name from m_pCB_Color_What to an open writable registry key and the
        /// value name that holds its color. The struct never closes regKey itself: callers close it
        /// when it is not null, and copies of the struct share the same RegistryKey object.
        /// </summary>
        private struct RegKey
        {
            /// <summary>
            /// Null when the element has nowhere to be stored: no current skin, the skin key could
            /// not be created, or the name is not in the table below.
            /// </summary>
            public RegistryKey regKey;

            public string name;
            private string valueName;

            public RegKey(string name)
            {
                this.name = name;
                valueName = "";
                // These four names live in the machine-wide Color key under fixed value names;
                // every other name is a per-skin value under the current user's Today key.
                if (name.Equals("Base Hue"))
                {
                    regKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Color", true);
                    valueName = "BaseHue";
                }
                else if (name.Equals("Taskbar Text"))
                {
                    regKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Color", true);
                    valueName = "9";
                }
                else if (name.Equals("Today Items"))
                {
                    regKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Color", true);
                    valueName = "4";
                }
                else if (name.Equals("Startmenu Text"))
                {
                    regKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Color", true);
                    valueName = "39";
                }
                else
                {
                    // An empty skin name means no skin is configured, so the element gets no key.
                    string skin = Form1.currentSkin();
                    if (skin.Equals(""))
                    {
                        regKey = null;
                        valueName = "";
                    }
                    else
                    {
                        // The skin's key is opened for writing and created when absent, so a color
                        // can be stored for a skin that has none yet.
                        regKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Today\\" + skin, true);
                        if (regKey == null)
                        {
                            regKey = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Today\\" + skin);
                            if (regKey == null)
                            {
                                valueName = "";
                                return;
                            }
                        }
                        switch (name)
                        {
                            case "Dialog Titlebar": valueName = "COLOR_CAPTIONFLAT"; break;
                            case "Flat Taskbar": valueName = "COLOR_TITLEFLATCENTER"; break;
                            case "Flat Softkey Bar": valueName = "COLOR_SOFTKEYFLATCENTER"; break;
                            case "Taskbar Text Highlighted": valueName = "COLOR_NAVBARTEXT_HIGHLIGHT"; break;
                            case "Softkey Text": valueName = "COLOR_COMMANDBARTEXT"; break;
                            case "Softkey Text Highlighted": valueName = "COLOR_COMMANDBARTEXT_HIGHLIGHT"; break;
                            case "Menu Text": valueName = "COLOR_MENUTEXT"; break;
                            // A name outside this table has still opened or created the skin key,
                            // so that key is closed here before regKey is set to null.
                            default:
                                regKey.Close();
                                regKey = null; break;
                        }
                    }
                }
            }

            /// <summary>
            /// The getter reports whether the value is present. Only assigning false does anything,
            /// and it deletes the value; assigning true is ignored, because writing value creates
            /// it.
            /// </summary>
            public bool exists
            {
                get
                {
                    if (regKey == null)
                        return false;
                    else
                        return (regKey.GetValue(valueName) != null);
                }
                set
                {
                    if (!value && regKey != null)
                        regKey.DeleteValue(valueName);
                }
            }

            public int value
            {
                get
                {
                    if (regKey != null)
                    {
                        // A missing value reads as the string "0" and so yields 0; going through
                        // ToString and Convert.ToInt32 accepts either a DWORD or a numeric string.
                        object o = regKey.GetValue(valueName, "0");
                        return Convert.ToInt32(o.ToString());
                    }
                    return 0;
                }
                set
                {
                    // An int is written, which the registry stores as a DWORD.
                    if (regKey != null)
                        regKey.SetValue(valueName, value);
                }
            }
        }

        /// <summary>
        /// A font as it is stored in the registry: family name, GDI weight (400 normal, 800 written
        /// for bold) and an italic flag.
        /// </summary>
        private class tFont
        {
            public string name;
            public int weight;
            public bool italic;

            public tFont(string name, int weight, bool italic)
            {
                this.name = name;
                this.weight = weight;
                this.italic = italic;
            }
        }
        #endregion

        /// <summary>
        /// Source of the family names listed in m_pCB_Font.
        /// </summary>
        private InstalledFontCollection fc = new InstalledFontCollection();

        /// <summary>
        /// BaseHue as read by the most recent m_MI_Color_Click_init; m_pLL_Default_Click writes
        /// this value back.
        /// </summary>
        public int defaultHue;

        private bool softresetRequired;

        public Form1()
        {
            InitializeComponent();
            // The SMS panel is shown before the inits run, so m_MI_SMS_Click_init can switch to
            // the Softkeys panel instead when the inbox settings key is absent.
            showPanel("SMS");

            // SMS
            m_MI_SMS_Click_init();
            // The Color and Softkeys inits run now so those panels already hold current values.
            // The Fonts panel is filled only when its menu item is chosen.
            m_MI_Color_Click_init();
            m_MI_Softkeys_Click_init();

            // about
            {
                // Copies the title, description and company assembly attributes into the About
                // labels; a label keeps its designer text when its attribute is absent.
                foreach (Attribute attr in Assembly.GetExecutingAssembly().GetCustomAttributes(false))
                {
                    if (attr.GetType() == typeof(System.Reflection.AssemblyTitleAttribute))
                        m_pTL_Title.Text = ((System.Reflection.AssemblyTitleAttribute)attr).Title;
                    if (attr.GetType() == typeof(System.Reflection.AssemblyDescriptionAttribute))
                        m_pTL_Version.Text = ((System.Reflection.AssemblyDescriptionAttribute)attr).Description;
                    if (attr.GetType() == typeof(System.Reflection.AssemblyCompanyAttribute))
                        m_pTL_Company.Text = ((System.Reflection.AssemblyCompanyAttribute)attr).Company;
                }
            }
        }

        /// <summary>
        /// Returns the skin name from the current user's Today\Skin value, or an empty string when
        /// the key or the value is absent.
        /// </summary>
        private static string currentSkin()
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                "Software\\Microsoft\\Today");
            string skinName = "";

            if (key != null)
            {
                string skin = (key.GetValue("Skin", "")).ToString();
                if (!skin.Equals(""))
                {
                    // Keeps the text after the last backslash, so \Windows\MySkin gives MySkin; a
                    // value with no backslash is returned whole.
                    string[] parts = skin.Split(new char[] { '\\' });
                    skinName = parts[parts.Length - 1];
                }
                key.Close();
            }
            return skinName;
        }

        private void m_mMI_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The SMS controls are reloaded from the registry on every visit, so changes made outside
        /// the form are picked up.
        /// </summary>
        private void m_MI_SMS_Click(object sender, EventArgs e)
        {
            m_MI_SMS_Click_init();
            showPanel("SMS");
        }

        /// <summary>
        /// Every visit reloads BaseHue, which refreshes defaultHue and resets the element selector
        /// to Base Hue.
        /// </summary>
        private void m_MI_Color_Click(object sender, EventArgs e)
        {
            m_MI_Color_Click_init();
            showPanel("Color");
        }

        /// <summary>
        /// Estimates a base hue from the wallpaper. Names are tried in order in \windows, each with
        /// .jpg, then .gif, then .bmp, and the first existing file is used. Every second pixel in
        /// both directions is sampled, each sample's hue is counted on the 0–495 scale, and the
        /// most common bin is returned. The result is -1 when no file is found.
        /// </summary>
        private int adjustHueToBackground()
        {
            #region get background
            string[] base_filenames = new string[5] { "stwater", "stwater_240_320", "stwater_320_240", "stwater_480_640", "stwater_640_480" };
            string[] extensions = new string[3] { ".jpg", ".gif", ".bmp" };

            int extensionPos = -1;
            int filenamePos = -1;

            for (int f = 0; f < base_filenames.Length; f++)
            {
                for (int e = 0; e < extensions.Length; e++)
                {
                    if (System.IO.File.Exists("\\windows\\" + base_filenames[f] + extensions[e]))
                    {
                        extensionPos = e;
                        filenamePos = f;
                        break;
                    }
                }
                if (filenamePos != -1)
                    break;
            }
            if (extensionPos == -1 || filenamePos == -1)
                return -1;
            #endregion

            Bitmap wallpaper = new Bitmap("\\windows\\" + base_filenames[filenamePos] + extensions[extensionPos]);
            // use grayscale hue as crude estimation
            int[] histogram = new int[496];
            if (wallpaper != null)
            {
                for (int x = 0; x < wallpaper.Width; x += 2)
                    for (int y = 0; y < wallpaper.Height; y += 2)
                    {
                        // Gray pixels all land in bin 0, because hueFromRgb returns h 0 for them,
                        // so a mostly gray wallpaper yields 0.
                        histogram[hueFromRgb(wallpaper.GetPixel(x, y)).h]++;
                    }
                wallpaper.Dispose();
            }
            else
                return -1;

            int max = 0;

            // The strict comparison keeps the lowest index when two bins tie.
            for (int i = 0; i < histogram.Length; i++)
            {
                if (histogram[max] < histogram[i])
                    max = i;
            }
            return max;
        }

        /// <summary>
        /// Unpacks a value whose low byte is red, next byte green and third byte blue, so 0x0000FF
        /// gives red. The UInt16 cast keeps only the low 16 bits before the shift, which leaves
        /// bits 8–15 as green.
        /// </summary>
        private Color colorFromRgb(int rgb)
        {
            return Color.FromArgb((byte)rgb, (byte)((UInt16)rgb >> 8), (byte)(rgb >> 16));
        }

        /// <summary>
        /// Swaps red and blue. Color.ToArgb and Color.FromArgb(int) put blue in the low byte, while
        /// stored element colors put red there, so the same swap converts in both directions.
        /// </summary>
        private Color invertRandB(Color c)
        {
            return Color.FromArgb(c.B, c.G, c.R);
        }

        /// <summary>
        /// Turns a position on the 0–495 scale into a color. Below 256 the position is a gray level
        /// and val is ignored. From 256 on, (hue-256)/239 picks a point on the HSV wheel at full
        /// saturation and brightness val/255. The wheel has six sectors: i is the sector and f the
        /// position within it. In each sector one channel is val2, one is 0, and the third ramps
        /// through p or q.
        /// </summary>
        private Color colorFromHue(int hue, int val)
        {
            double[] t = new double[3];
            double st = 0;
            double val2 = 0;

            if (hue < 256)
            {
                return Color.FromArgb(hue, hue, hue);
            }

            hue -= 256;

            val2 = (double)val / 255;
            st = (double)hue / 239;

            // For hue 376 and val 255: st = 120/239 ≈ 0.502, i = 3, f ≈ 0.013, p ≈ 0.987, so
            // sector 3 gives RGB(0, 251, 255). Hue 256 gives i 0, pure red; hue 495 gives i 6,
            // which % 6 maps back to red.
            int i = (int)Math.Floor(st * 6);	
            double f = st * 6 - i;  		
            double p = val2 * (1 - f);
            double q = val2 * f;
            // With saturation always full, the lowest channel is always zero.
            double t2 = 0.0;

            switch (i % 6)
            {
                case 0:
                    t[0] = val2;
                    t[1] = q;
                    t[2] = t2;
                    break;
                case 1:
                    t[0] = p;
                    t[1] = val2;
                    t[2] = t2;
                    break;
                case 2:
                    t[0] = t2;
                    t[1] = val2;
                    t[2] = q;
                    break;
                case 3:
                    t[0] = t2;
                    t[1] = p;
                    t[2] = val2;
                    break;
                case 4:
                    t[0] = q;
                    t[1] = t2;
                    t[2] = val2;
                    break;
                case 5:
                    t[0] = val2;
                    t[1] = t2;
                    t[2] = p;
                    break;
            }
            return Color.FromArgb((int)(t[0] * 255), (int)(t[1] * 255), (int)(t[2] * 255));
        }

        /// <summary>
        /// Loads BaseHue into the hue controls. The assignments below fire change handlers that
        /// write BaseHue back. The selector is set to Base Hue first so that m_pTB_Hue_ValueChanged
        /// writes BaseHue rather than an element color.
        /// </summary>
        private void m_MI_Color_Click_init()
        {
            // Opened read-only and assumed to exist; the handlers reopen the key for writing when
            // they store a value.
            RegistryKey regKeyHues = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Color");
            int iHuePos;

            m_pCB_Color_What.Text = "Base Hue";
            defaultHue = Convert.ToInt32(regKeyHues.GetValue("BaseHue", 0).ToString());
            // Values above 495 go through hueFromMS to bring them onto the 0–495 scale.
            if (defaultHue > 495)
                iHuePos = hueFromMS(defaultHue);
            else
                iHuePos = defaultHue;

            // BaseHue 300 is a color: the text shows 44 and the inverted track bar gets 239 - 44 =
            // 195. BaseHue 100 is a gray: the text shows 100 and the track bar gets 155.
            if (iHuePos > 255)
            {
                // Grayscale is set before the text, so m_pTE_Hue_TextChanged clamps and stores
                // with the matching range.
                m_pCB_Grayscale.Checked = false;
                m_pTE_Hue.Text = Convert.ToString(iHuePos - 256);
                m_pTB_Hue.Value = 239 - (iHuePos - 256);
                m_pTB_Hue.Minimum = 0;
                m_pTB_Hue.Maximum = 239;
                m_pPB_Grayscale.Hide();
            }
            else
            {
                m_pCB_Grayscale.Checked = true;
                m_pTE_Hue.Text = Convert.ToString(iHuePos);
                m_pTB_Hue.Value = 255 - iHuePos;
                m_pTB_Hue.Maximum = 255;
                m_pTB_Hue.Minimum = 0;
                m_pPB_Grayscale.Show();
            }
            regKeyHues.Close();
        }

        /// <summary>
        /// Switches the hue track bar between 256 gray levels (0–255) and 240 hues (0–239). The
        /// gray strip image is shown only in gray mode.
        /// </summary>
        private void m_pCB_Grayscale_CheckStateChanged(object sender, EventArgs e)
        {
            if (m_pCB_Grayscale.Checked)
            {
                m_pTB_Hue.Maximum = 255;
                m_pTB_Hue.Minimum = 0;
                m_pPB_Grayscale.Show();
            }
            else
            {
                m_pTB_Hue.Minimum = 0;
                m_pTB_Hue.Maximum = 239;
                m_pPB_Grayscale.Hide();
            }
        }

        /// <summary>
        /// A change in intensity reuses the hue handler, so the element's color is rewritten with
        /// the new brightness.
        /// </summary>
        private void m_pTB_ColorIntensity_ValueChanged(object sender, EventArgs e)
        {
            m_pTB_Hue_ValueChanged(sender, e);
        }

        /// <summary>
        /// The track bar runs inverted: position v stands for hue 255 - v in gray mode and 239 - v
        /// in color mode. For Base Hue, color mode stores the hue plus 256, so v = 195 stores 300.
        /// The unshifted hue is echoed into the text box, which fires m_pTE_Hue_TextChanged. Other
        /// elements are written only while their Enable box is checked.
        /// </summary>
        private void m_pTB_Hue_ValueChanged(object sender, EventArgs e)
        {
            RegistryKey regKeyHues = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Color", true);

            if (m_pCB_Color_What.Text.Equals("Base Hue"))
            {
                if (m_pCB_Grayscale.Checked)
                {
                    regKeyHues.SetValue("BaseHue", 255 - m_pTB_Hue.Value);
                    m_pTE_Hue.Text = Convert.ToString(255 - m_pTB_Hue.Value);
                }
                else
                {
                    regKeyHues.SetValue("BaseHue", 239 - m_pTB_Hue.Value + 256);
                    m_pTE_Hue.Text = Convert.ToString(239 - m_pTB_Hue.Value);
                }
            }
            else if (m_pCB_Color_WhatEnable.Checked)
            {
                RegKey colorElement = new RegKey(m_pCB_Color_What.Text);
                // Maps the track bar back onto the 0–495 scale, the reverse of the 495 - h and 255
                // - v used when an element is loaded.
                int hue = (m_pCB_Grayscale.Checked ? 255 : 495) - m_pTB_Hue.Value;    
                Color c = colorFromHue(hue, m_pTB_ColorIntensity.Value);
                if (colorElement.regKey != null)
                {
                    // The stored form swaps red and blue, then removes the alpha byte by
                    // subtracting 0xFF000000. Pure red swaps to ARGB 0xFF0000FF and is stored as
                    // 255.
                    colorElement.value = invertRandB(c).ToArgb() - unchecked((int)0xFF000000);
                    m_pPB_Color_Indicator.BackColor = c;
                    colorElement.regKey.Close();
                }
            }

            regKeyHues.Close();
        }

        /// <summary>
        /// Parses the typed hue, writes BaseHue, then moves the inverted track bar to match. Empty
        /// or non-numeric text counts as 1. A number too large for Int16 counts as 0 when it has a
        /// minus sign and 256 otherwise, and the range checks below then clamp it.
        /// </summary>
        private void m_pTE_Hue_TextChanged(object sender, EventArgs e)
        {
            RegistryKey regKeyHues = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Color", true);
            int hue;

            // check input
            if (m_pTE_Hue.Text == "")
                hue = 1;
            else
            {
                try
                {
                    hue = Convert.ToInt16(m_pTE_Hue.Text);
                }
                catch (FormatException)
                {
                    hue = 1;
                }
                catch (OverflowException)
                {
                    // too large for Int16: clamped below like any out-of-range number
                    hue = m_pTE_Hue.Text.Contains("-") ? 0 : 256;
                }
            }

            // everything okay, set registry
            if (m_pCB_Grayscale.Checked)
            {
                // Gray mode clamps to 0–255 and stores the number unchanged; for example "300"
                // becomes 255 and moves the track bar to 0.
                if (hue < 0)
                    hue = 0;
                else if (hue > 255)
                    hue = 255;
                

                regKeyHues.SetValue("BaseHue", hue);

                m_pTB_Hue.Value = 255 - hue;
            }
            else
            {
                // Color mode clamps to 1–239 and stores hue + 256; for example "0" becomes 1,
                // stores 257 and moves the track bar to 238.
                if (hue < 1)
                    hue = 1;
                else if (hue > 239)
                    hue = 239;

                regKeyHues.SetValue("BaseHue", hue + 256);

                m_pTB_Hue.Value = 239 - hue;
            }
            regKeyHues.Close();
        }

        /// <summary>
        /// Applies the wallpaper estimate through the text box. The Grayscale box is set first so
        /// that the TextChanged handler clamps and stores with the matching range. A result of -1,
        /// meaning no wallpaper was found, leaves everything as it was.
        /// </summary>
        private void m_pLL_Adjust_Click(object sender, EventArgs e)
        {
            RegistryKey regKeyHues;
            int iHuePos;

            m_pPanel_Color.ResumeLayout(true);

            regKeyHues = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Color", true);
            iHuePos = adjustHueToBackground();
            if (iHuePos != -1)
            {
                m_pCB_Grayscale.Checked = iHuePos < 256;
                // Color results lose 255 here, so bin 256 becomes text 1 and bin 495 becomes 240,
                // which the text handler then clamps to 239.
                iHuePos -= (iHuePos > 255 ? 255 : 0);
                m_pTE_Hue.Text = iHuePos.ToString();
            }
            regKeyHues.Close();
        }

        /// <summary>
        /// Writes back the BaseHue captured by the last Color init. The hue controls are not moved
        /// to match it.
        /// </summary>
        private void m_pLL_Default_Click(object sender, EventArgs e)
        {
            RegistryKey regKeyHues = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Color", true);

            regKeyHues.SetValue("BaseHue", defaultHue);
            regKeyHues.Close();
        }

        /// <summary>
        /// h is on the 0–495 scale (0 for grays), s is either 0 or 255, and v runs from 0 to 255.
        /// </summary>
        struct hsv
        {
            public int h;
            public int s;
            public int v;
        }

        /// <summary>
        /// A gray (all channels equal) returns h 0, s 0 and v equal to the gray level. Any other
        /// color gets s 255, v from its largest channel, and the hexcone hue in sixths (red 0,
        /// green 2, blue 4, with +6 added when g &lt; b in the red sector) scaled onto 256–495.
        /// </summary>
        private hsv hueFromRgb(Color color)
        {
            hsv hsv;
            float h, v;
            float r, g, b;
            float min, max, delta;

            r = color.R / 255f;
            g = color.G / 255f;
            b = color.B / 255f;

            if (r == g && g == b)
            {
                hsv.h = 0;
                hsv.s = 0;
                hsv.v = (int)(r * 255f);
                return hsv;
            }

            min = Math.Min(Math.Min(r, g), b);
            max = Math.Max(Math.Max(r, g), b);

            v = max;
            delta = max - min;

            if (max == r)
                h = (g - b) / delta + (g < b ? 6 : 0);
            else if (max == g)
                h = (b - r) / delta + 2;
            else
                h = (r - g) / delta + 4;

            h /= 6f;

            // Pure red gives 256. Pure green gives 2/6 · 239 + 256 ≈ 335.67, truncated to 335, and
            // pure blue gives 415.
            hsv.h = (int)(h * 239f + 256f);
            hsv.s = 255;
            hsv.v = (int)(v * 255f);

            return hsv;
        }

        /// <summary>
        /// The low (blue) byte becomes the hue, with 256 added when the second (green) byte is
        /// non-zero; 0x0205 has blue 5 and green 2, giving 261.
        /// </summary>
        private int hueFromMS(int msHue)
        {
            Color c = Color.FromArgb(msHue);
            return c.B + (c.G > 0 ? 1 : 0) * 256;
        }

        /// <summary>
        /// Base Hue is always edited through the text box, so its Enable box is forced on and
        /// disabled and the intensity bar is hidden. Any other element disables the text box and
        /// loads its stored color, if it has one, into the track bars. When the element has no key,
        /// for example with no current skin, the handler returns and the controls keep their
        /// previous state.
        /// </summary>
        private void m_pCB_Color_What_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_pCB_Color_What.Text.Equals("Base Hue"))
            {
                m_pTE_Hue.Enabled = true;
                m_pTB_Hue.Enabled = true;
                // When this changes the box, its handler runs m_pTB_Hue_ValueChanged. Because the
                // selector already reads Base Hue, that writes BaseHue from the current track bar
                // position.
                m_pCB_Color_WhatEnable.Checked = true;
                m_pCB_Color_WhatEnable.Enabled = false;
                m_pTB_ColorIntensity.Hide();
                m_pPB_Color_Indicator.Hide();
            }
            else
            {
                RegKey what = new RegKey(m_pCB_Color_What.Text);
                if (what.regKey == null)
                    return;
                m_pTE_Hue.Enabled = false;
                bool what_exists = what.exists;
                // Changing this box fires its handler, which writes or deletes the element's value
                // before the lines below read it.
                m_pCB_Color_WhatEnable.Checked = what_exists;
                m_pCB_Color_WhatEnable.Enabled = true;
                m_pTB_ColorIntensity.Enabled = what_exists;
                m_pTB_ColorIntensity.Show();
                m_pTB_Hue.Enabled = what_exists;
                m_pPB_Color_Indicator.Show();

                if (what.exists)
                {
                    // Stored colors keep red in the low byte, so red and blue are swapped back.
                    // Color.FromArgb(int) leaves alpha at 0 here, which hueFromRgb does not look
                    // at.
                    Color c = invertRandB(Color.FromArgb(what.value));
                    hsv hsv = hueFromRgb(c);

                    m_pCB_Grayscale.Checked = (hsv.s == 0);
                    // This is the reverse of the mapping in m_pTB_Hue_ValueChanged. A stored pure
                    // green (h 335) puts the hue bar at 160 and the intensity bar at 255.
                    m_pTB_Hue.Value = (hsv.s != 0 ? 495 - hsv.h : 255 - hsv.v);
                    m_pTB_ColorIntensity.Value = hsv.v;

                    m_pPB_Color_Indicator.BackColor = c;
                }
                what.regKey.Close();
            }
        }

        /// <summary>
        /// Checking the box enables the bars and writes the current color for the selected element.
        /// Unchecking it disables them and deletes the element's value if one is present.
        /// </summary>
        private void m_pCB_Color_WhatEnable_CheckStateChanged(object sender, EventArgs e)
        {
            bool b = m_pCB_Color_WhatEnable.Checked;
            m_pTB_ColorIntensity.Enabled = b;
            m_pTB_Hue.Enabled = b;
            if (b)
                m_pTB_Hue_ValueChanged(sender, e);
            else
            {
                RegKey what = new RegKey(m_pCB_Color_What.Text);
                if (what.regKey != null)
                    if (what.exists)
                        what.exists = false;
                if (what.regKey != null)
                    what.regKey.Close();
            }
        }

        // This method simulates a soft reset by invoking the
        // Windows CE API ExitWindowsEx.
        // This API is part of aygshell.dll
        private void SoftReset()
        {
            // must specify zero
            const int ZERO = 0;

            // constant indicating that a reboot
            // should be performed
            const uint EWX_REBOOT = 0x00000002;

            // call ExitWindowsEx API to perform the reboot
            if (ExitWindowsEx(EWX_REBOOT, ZERO))
            {
                // doesn't really matter what is returned, we're rebooting
                return;
            }
            return;
        }

        /// <summary>
        /// Each of the five docked panels is shown only when its name matches; an unknown name
        /// hides all five.
        /// </summary>
        public void showPanel(String sPanel)
        {
            if (sPanel.Equals("SMS"))
                m_pPanel_SMS.Show();
            else
                m_pPanel_SMS.Hide();

            if (sPanel.Equals("Color"))
                m_pPanel_Color.Show();
            else
                m_pPanel_Color.Hide();

            if (sPanel.Equals("Softkeys"))
                m_pPanel_Softkeys.Show();
            else
                m_pPanel_Softkeys.Hide();

            if (sPanel.Equals("Fonts"))
                m_pPanel_Fonts.Show();
            else
                m_pPanel_Fonts.Hide();

            if (sPanel.Equals("About"))
                m_pPanel_About.Show();
            else
                m_pPanel_About.Hide();
        }

        #region SMS
        /// <summary>
        /// Reads the inbox mode and the notification flag into the SMS controls. When
        /// Inbox\Settings is absent, the Softkeys panel is shown and the SMS menu item is removed,
        /// so the SMS page cannot be reached.
        /// </summary>
        private void m_MI_SMS_Click_init()
        {
            RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                "Software\\Microsoft\\Inbox\\Settings", true);
            if (regKey == null)
            {
                showPanel("Softkeys");
                m_MI_Settings.MenuItems.Remove(m_MI_SMS);
            }
            else
            {
                RegistryKey regKeyOEM;
                bool rb_StandardEnabled = false;

                // OEM is opened read-only. When it is absent it is created with
                // SMSInboxThreadingDisabled 0; the radio handlers open OEM without a null check
                // and need it to exist.
                if ((regKeyOEM = regKey.OpenSubKey("OEM")) == null)
                {
                    regKeyOEM = regKey.CreateSubKey("OEM");
                    regKeyOEM.SetValue("SMSInboxThreadingDisabled", 0);
                }

                // True when SMSInboxThreadingDisabled reads 0, in which case the Threaded button
                // is checked below.
                rb_StandardEnabled =
                    regKeyOEM.GetValue("SMSInboxThreadingDisabled", 0).ToString().Equals("0");


                // check SMS Notification, before the radio buttons: their handlers close their own
                // writable handle on this key, and under Mono that ends regKey as well.
                m_pCB_Notification.Checked = regKey.GetValue("SMSNoSentMsg", 0).ToString().Equals("0");
                // Each Checked assignment can fire a CheckedChanged handler. Both handlers derive
                // the stored value from m_pPB_SMS_Standard.Checked, so the handler run after the
                // second assignment stores 1 for Standard and 0 for Threaded.
                if (rb_StandardEnabled)
                {
                    m_pPB_SMS_Threaded.Checked = true;
                    m_pPB_SMS_Standard.Checked = false;
                }
                else
                {
                    m_pPB_SMS_Standard.Checked = true;
                    m_pPB_SMS_Threaded.Checked = false;
                }

                regKeyOEM.Close();
                regKey.Close();
            }
        }

        /// <summary>
        /// The text size controls are shown only while Standard is unchecked.
        /// </summary>
        private void check_textsize_hidestate()
        {
            bool visibility = !m_pPB_SMS_Standard.Checked;

            m_pL_SMS_TextSize.Visible = visibility;
            m_pTB_SMS_TextSize.Visible = visibility;
            m_pL_SMS_TextSize_1.Visible = visibility;
            m_pL_SMS_TextSize_2.Visible = visibility;

        }

        /// <summary>
        /// Stores 1 when Standard is checked and 0 otherwise. The Threaded handler writes the same
        /// expression, so whichever handler fires, the registry matches the Standard button.
        /// </summary>
        private void m_pPB_SMS_Standard_CheckedChanged(object sender, EventArgs e)
        {
            RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                "Software\\Microsoft\\Inbox\\Settings", true);
            if (regKey == null)
            {
                return;
            }

            RegistryKey regKeyOEM = regKey.OpenSubKey("OEM", true);
            regKeyOEM.SetValue("SMSInboxThreadingDisabled", m_pPB_SMS_Standard.Checked ? 1 : 0);

            regKeyOEM.Close();
            regKey.Close();

            check_textsize_hidestate();
        }

        private void m_pPB_SMS_Threaded_CheckedChanged(object sender, EventArgs e)
        {
            RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                "Software\\Microsoft\\Inbox\\Settings", true);
            if (regKey == null)
            {
                return;
            }

            RegistryKey regKeyOEM = regKey.OpenSubKey("OEM", true);
            regKeyOEM.SetValue("SMSInboxThreadingDisabled", m_pPB_SMS_Standard.Checked ? 1 : 0);

            regKeyOEM.Close();
            regKey.Close();

            check_textsize_hidestate();
        }

        /// <summary>
        /// The flag is inverted: checked stores SMSNoSentMsg 0 and unchecked stores 1, matching the
        /// init, which reads "0" as checked.
        /// </summary>
        private void m_pCB_Notification_CheckStateChanged(object sender, EventArgs e)
        {
            RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                "Software\\Microsoft\\Inbox\\Settings", true);
            if (regKey == null)
            {
                return;
            }

            // SMSNoSentMsg
            regKey.SetValue("SMSNoSentMsg", m_pCB_Notification.Checked ? 0 : 1);

            regKey.Close();
        }
        #endregion
        #region Softkeys
        /// <summary>
        /// The softkey boxes are reloaded from the registry on each visit.
        /// </summary>
        private void m_MI_Softkeys_Click(object sender, EventArgs e)
        {
            m_MI_Softkeys_Click_init();
            showPanel("Softkeys");
        }

        /// <summary>
        /// Softkeys live under HKCU Today\Keys, with subkey "112" for left and "113" for right. The
        /// default value holds the label and "Open" holds the program path. The path is read first:
        /// a label that changes saves the softkey, and under Mono closing that write ends the key
        /// read here.
        /// </summary>
        private void m_MI_Softkeys_Click_init()
        {
            // Assumes Software\Microsoft\Today exists. Keys and the per-key subkeys may be absent,
            // and then the boxes keep their current text.
            RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                "Software\\Microsoft\\Today", true);
            RegistryKey regKeyKeys = regKey.OpenSubKey(
                "Keys", true);
            if (regKeyKeys != null)
            {

                RegistryKey regKeyLeft = regKeyKeys.OpenSubKey("112", true);
                if (regKeyLeft != null)
                {
                    m_pTE_FileLeft.Text = regKeyLeft.GetValue("Open", "").ToString();
                    // An empty value name reads the key's default value.
                    m_pTE_LabelLeft.Text = regKeyLeft.GetValue("", "").ToString();
                    regKeyLeft.Close();
                }

                RegistryKey regKeyRight = regKeyKeys.OpenSubKey("113", true);
                if (regKeyRight != null)
                {
                    m_pTE_FileRight.Text = regKeyRight.GetValue("Open", "").ToString();
                    m_pTE_LabelRight.Text = regKeyRight.GetValue("", "").ToString();
                    regKeyRight.Close();
                }

                regKeyKeys.Close();
            }
            regKey.Close();
        }

        /// <summary>
        /// Form2 is shown modally. Only an OK result copies its fileName and saves the left softkey
        /// with the current label; the dialog is disposed either way.
        /// </summary>
        private void m_pPB_FileLeft_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_pTE_FileLeft.Text = f.fileName;
                setSoftKey("left");
            }
            f.Dispose();
        }

        private void m_pPB_FileRight_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_pTE_FileRight.Text = f.fileName;
                setSoftKey("right");
            }
            f.Dispose();
        }

        /// <summary>
        /// Saves one softkey's label and path from the text boxes. Nothing is written while the
        /// path is empty, so a label typed on its own stores nothing. An empty label with a path is
        /// stored as Left or Right: for the left key with an empty label, Keys\112 gets the default
        /// value "Left" and Open set to the path. Keys and the per-key subkey are created when
        /// absent.
        /// </summary>
        private void setSoftKey(string whichOne)
        {
            RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                "Software\\Microsoft\\Today", true);
            RegistryKey regKeyKeys = regKey.OpenSubKey(
                "Keys", true);
            RegistryKey regKeyWhich = null;
            string which = whichOne.Equals("left") ?
                "112" : "113";
            string label = whichOne.Equals("left") ? 
                m_pTE_LabelLeft.Text : m_pTE_LabelRight.Text;
            if (label == "")
                label = (whichOne.Equals("left") ? "Left" : "Right");
            string file = whichOne.Equals("left") ?
                m_pTE_FileLeft.Text : m_pTE_FileRight.Text;
            if (file == "")
            {
                if (regKeyKeys != null)
                    regKeyKeys.Close();
                regKey.Close();
                return;
            }

            if (regKeyKeys == null)
                regKeyKeys = regKey.CreateSubKey("Keys");
            regKeyWhich = regKeyKeys.OpenSubKey(which, true);
            if (regKeyWhich == null)
                regKeyWhich = regKeyKeys.CreateSubKey(which);
            if (regKeyWhich != null)
            {
                regKeyWhich.SetValue("", label);
                regKeyWhich.SetValue("Open", file);
                regKeyWhich.Close();
            }
            if (regKeyKeys != null)
                regKeyKeys.Close();
            regKey.Close();
        }

        /// <summary>
        /// Deletes the label and path values but keeps the key, then empties the boxes. The path
        /// box is cleared before the label box, so the label's TextChanged reaches setSoftKey with
        /// an empty path and writes nothing back.
        /// </summary>
        private void clearSoftKey(string whichOne)
        {
            RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                "Software\\Microsoft\\Today", true);
            RegistryKey regKeyKeys = regKey.OpenSubKey(
                "Keys", true);
            if (regKeyKeys != null)
            {
                RegistryKey regKeyWhich = regKeyKeys.OpenSubKey(
                    whichOne.Equals("left") ? "112" : "113", true);
                if (regKeyWhich != null)
                {
                    if (regKeyWhich.GetValue("") != null) 
                        regKeyWhich.DeleteValue("");
                    if (regKeyWhich.GetValue("Open") != null)
                        regKeyWhich.DeleteValue("Open");
                    regKeyWhich.Close();

                    if (whichOne.Equals("left"))
                    {
                        m_pTE_FileLeft.Text = "";
                        m_pTE_LabelLeft.Text = "";
                    }
                    else
                    {
                        m_pTE_FileRight.Text = "";
                        m_pTE_LabelRight.Text = "";
                    }
                }
                regKeyKeys.Close();
            }
            regKey.Close();
        }

        /// <summary>
        /// Each edit to the label rewrites the whole softkey.
        /// </summary>
        private void m_pTE_LabelLeft_TextChanged(object sender, EventArgs e)
        {
            setSoftKey("left");
        }

        private void m_pTE_LabelRight_TextChanged(object sender, EventArgs e)
        {
            setSoftKey("right");
        }

        private void m_pPB_ClearLeft_Click(object sender, EventArgs e)
        {
            clearSoftKey("left");
        }

        private void m_pPB_ClearRight_Click(object sender, EventArgs e)
        {
            clearSoftKey("right");
        }

        #endregion
        #region Fonts
        /// <summary>
        /// Fills the font list with the installed families. Selecting index 0 (System) then fires
        /// m_pCB_WhatFont_SelectedIndexChanged, which loads that category into the controls.
        /// </summary>
        private void m_MI_Fonts_Click_init()
        {
            tFont font = getFontSetting(@"System\GDI\SYSFNT");

            m_pCB_Font.Items.Clear();
            for (int i = 0; i < fc.Families.Length; i++)
                m_pCB_Font.Items.Add(fc.Families[i].Name);

            m_pCB_WhatFont.SelectedIndex = 0;
            m_pTL_Font_Softreset.Text = "Soft reset required!";
            m_pCB_Font.Text = font.name;
        }

        /// <summary>
        /// Reads Nm, Wt and It from an HKLM key that must exist. Absent values fall back to Tahoma,
        /// 400 and not italic, and only an It value equal to 1 counts as italic.
        /// </summary>
        private tFont getFontSetting(string regKey)
        {
            tFont font = new tFont("Tahoma", 400, false);

            RegistryKey regKeyFont;
            regKeyFont = Registry.LocalMachine.OpenSubKey(regKey);
            font.name = regKeyFont.GetValue("Nm", "Tahoma").ToString();
            font.weight = Convert.ToInt16(regKeyFont.GetValue("Wt", 400).ToString());
            font.italic = Convert.ToInt16(regKeyFont.GetValue("It", 0).ToString()) == 1;
            regKeyFont.Close();

            return font;
        }

        /// <summary>
        /// The key must already exist; the weight is written as given, which is 400 or 800 when it
        /// comes from the font handler.
        /// </summary>
        private void setFontSetting(string regKey, tFont font)
        {
            RegistryKey regKeyFont;
            regKeyFont = Registry.LocalMachine.OpenSubKey(regKey, true);
            regKeyFont.SetValue("Nm", font.name);
            regKeyFont.SetValue("Wt", font.weight);
            regKeyFont.SetValue("It", font.italic ? 1 : 0);
            regKeyFont.Close();
        }

        /// <summary>
        /// Loads the chosen category's font into the editors. Alias reads the Tahoma replacement
        /// under System\GDI\FontAlias and hides Bold and Italic, because an alias stores only a
        /// family name. Assigning the font box and check boxes can fire their handlers, which save
        /// the font back, so a stored weight of 600 can be rewritten as 800.
        /// </summary>
        private void m_pCB_WhatFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            // default is "system"
            tFont font = new tFont("Tahoma", 400, false);

            // get current font
            if (m_pCB_WhatFont.Text.Equals("System"))
            {
                font = getFontSetting(@"System\GDI\SYSFNT");
            }
            if (m_pCB_WhatFont.Text.Equals("Menu Bar"))
            {
                font = getFontSetting(@"System\GWE\Menu\BarFnt");
            }
            if (m_pCB_WhatFont.Text.Equals("Popup Menu"))
            {
                font = getFontSetting(@"System\GWE\Menu\PopFnt");
            }
            if (m_pCB_WhatFont.Text.Equals("Out-of-memory Dialog"))
            {
                font = getFontSetting(@"System\GWE\OOMFnt");
            }
            if (m_pCB_WhatFont.Text.Equals("Alias"))
            {
                RegistryKey regKeyFontAliasList;
                regKeyFontAliasList = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"System\GDI\FontAlias");
                if (regKeyFontAliasList != null)
                {
                    font.name = regKeyFontAliasList.GetValue("Tahoma", "Tahoma").ToString();
                    regKeyFontAliasList.Close();
                }
                m_pCB_BoldFont.Hide();
                m_pCB_ItalicFont.Hide();
                m_pTL_Font_Softreset.Font = new Font("Tahoma", 7f);
                m_pTL_Font_Softreset.Text = "Changing the font for EVERY program using Tahoma (Today Screen...). It also overrides the other font settings.";
            }
            else
            {
                m_pCB_ItalicFont.Show();
                m_pCB_BoldFont.Show();
                m_pTL_Font_Softreset.Font = new Font("Tahoma", 9f, FontStyle.Bold);
                m_pTL_Font_Softreset.Text = "Soft reset required!";
            }
            
            
            m_pCB_Font.Text = font.name;
            // Any weight above 500 counts as bold.
            m_pCB_BoldFont.Checked = font.weight > 500;
            m_pCB_ItalicFont.Checked = font.italic;
            updateExampleText();
        }

        /// <summary>
        /// Previews the chosen family and style at 11 points, whatever the category.
        /// </summary>
        private void updateExampleText()
        {
            // update example text
            m_pL_Example.Font = new Font(m_pCB_Font.Text, 11f,
                (m_pCB_BoldFont.Checked ? FontStyle.Bold : 0) |
                (m_pCB_ItalicFont.Checked ? FontStyle.Italic : 0));
        }

        private void m_MI_Fonts_Click(object sender, EventArgs e)
        {
            m_MI_Fonts_Click_init();
            showPanel("Fonts");
        }

        /// <summary>
        /// Saves the editors to the selected category, with Bold written as weight 800 and
        /// otherwise 400. The Bold and Italic boxes call this as well.
        /// </summary>
        private void m_pCB_Font_SelectedIndexChanged(object sender, EventArgs e)
        {
            tFont font = new tFont(
                m_pCB_Font.Text,
                m_pCB_BoldFont.Checked ? 800 : 400,
                m_pCB_ItalicFont.Checked);

            // set current font
            if (m_pCB_WhatFont.Text.Equals("System"))
            {
                setFontSetting(@"System\GDI\SYSFNT", font);
            }

            // Rewrites each V1\FontAlias value whose name starts with Arial: or MS Sans Serif:,
            // replacing the text before the first colon of its data with the new family, so
            // Tahoma:12 becomes Verdana:12 when Verdana is chosen. Replace swaps every occurrence
            // of that prefix in the string, not just the first.
            if (m_pCB_WhatFont.Text.Equals("Alias"))
            {
                RegistryKey regKeyFontAliasList;
                regKeyFontAliasList =
                    Registry.LocalMachine.OpenSubKey(@"System\GDI\V1\FontAlias", true);

                // update existing fontaliases
                if (regKeyFontAliasList != null)
                {
                    string[] valueNames = regKeyFontAliasList.GetValueNames();
                    for (int i = 0; i < valueNames.Length; i++)
                    {
                        if (valueNames[i].StartsWith("Arial:") || valueNames[i].StartsWith("MS Sans Serif:"))
                        {
                            string str = regKeyFontAliasList.GetValue(valueNames[i]).ToString();
                            str = str.Replace(str.Substring(0, str.IndexOf(":")), font.name);
                            regKeyFontAliasList.SetValue(valueNames[i], str);
                        }

                    }
                    regKeyFontAliasList.Close();
                }

                // Then sets FontAlias\Tahoma to the family, creating the key if needed; bold and
                // italic are not stored for aliases.
                regKeyFontAliasList =
                    Registry.LocalMachine.OpenSubKey(@"System\GDI\FontAlias", true);

                // create new fontalias
                if (regKeyFontAliasList == null)
                    regKeyFontAliasList =
                        Registry.LocalMachine.CreateSubKey(@"System\GDI\FontAlias");
                if (regKeyFontAliasList != null)
                    regKeyFontAliasList.SetValue("Tahoma", font.name);
                regKeyFontAliasList.Close();
            }
            if (m_pCB_WhatFont.Text.Equals("Menu Bar"))
            {
                setFontSetting(@"System\GWE\Menu\BarFnt", font);
            }
            if (m_pCB_WhatFont.Text.Equals("Popup Menu"))
            {
                setFontSetting(@"System\GWE\Menu\PopFnt", font);
            }
            if (m_pCB_WhatFont.Text.Equals("Out-of-memory Dialog"))
            {
                setFontSetting(@"System\GWE\OOMFnt", font);
            }
            updateExampleText();
        }

        private void m_pCB_BoldFont_CheckStateChanged(object sender, EventArgs e)
        {
            m_pCB_Font_SelectedIndexChanged(sender, e);
        }

        private void m_pCB_ItalicFont_CheckStateChanged(object sender, EventArgs e)
        {
            m_pCB_Font_SelectedIndexChanged(sender, e);
        }
        #endregion

        private void m_MI_Quit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The About labels were filled once in the constructor, so no init runs here.
        /// </summary>
        private void m_MI_About_Click(object sender, EventArgs e)
        {
            showPanel("About");
        }
    }
}
