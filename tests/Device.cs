using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ixtaZa.Tests
{
    /// <summary>
    /// The device for a test: its registry, reset to the seed in stubs/registry before each test,
    /// and Form1's controls. The run must start mono with HOME and MONO_REGISTRY_PATH pointing at
    /// a fresh folder (README's test command), so that no test touches the machine's registry.
    /// </summary>
    public abstract class Device : IDisposable
    {
        static readonly string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "..", "..", "..", "..", "stubs", "registry");

        protected Device()
        {
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
                throw new InvalidOperationException("run the tests with README's test command");
            Directory.SetCurrentDirectory(Environment.GetEnvironmentVariable("HOME"));
            Reseed(Registry.LocalMachine, "LocalMachine");
            Reseed(Registry.CurrentUser, "CurrentUser");
        }

        static void Reseed(RegistryKey root, string hive)
        {
            foreach (string top in root.GetSubKeyNames())
                root.DeleteSubKeyTree(top);
            string dir = Path.Combine(seed, hive);
            foreach (string file in Directory.GetFiles(dir, "values.xml", SearchOption.AllDirectories))
            {
                string path = Path.GetDirectoryName(file).Substring(dir.Length + 1).Replace('/', '\\');
                using (RegistryKey key = root.CreateSubKey(path))
                    foreach (XElement v in XDocument.Load(file).Root.Elements("value"))
                        key.SetValue((string)v.Attribute("name"),
                            (string)v.Attribute("type") == "int" ? (object)(int)v : v.Value);
            }
        }

        public static object Read(RegistryKey root, string key, string name)
        {
            using (RegistryKey k = root.OpenSubKey(key))
                return k == null ? null : k.GetValue(name);
        }

        public static object Hklm(string key, string name)
        {
            return Read(Registry.LocalMachine, key, name);
        }

        public static object Hkcu(string key, string name)
        {
            return Read(Registry.CurrentUser, key, name);
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected Form1 form;

        /// <summary>Opens Form1 as the program does and shows it, so that its buttons take clicks.</summary>
        protected Form1 Open()
        {
            if (form != null)
                form.Dispose();
            form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected T C<T>(string name)
        {
            return Get<T>(form, name);
        }

        protected void Menu(string name)
        {
            C<MenuItem>(name).PerformClick();
        }

        public void Dispose()
        {
            if (form != null)
                form.Dispose();
        }
    }
}
