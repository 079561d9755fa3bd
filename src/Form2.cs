using System;
using System.IO;
using System.Windows.Forms;

namespace ixtaZa
{
    /// <summary>
    /// Picks a file for a softkey. It starts at the file system's root; choosing a folder (OK or a
    /// double click) opens it, ".." goes up one folder, and a chosen file closes the dialog with
    /// DialogResult.OK and its full path in fileName.
    /// </summary>
    public partial class Form2 : Form
    {
        public string fileName;

        private string currentDir;

        public Form2()
        {
            InitializeComponent();
            showDir(Path.GetPathRoot(Environment.CurrentDirectory));
        }

        /// <summary>
        /// Lists ".." unless dir is the root, then the folders with a trailing separator, then the
        /// files, each group sorted by name.
        /// </summary>
        private void showDir(string dir)
        {
            string[] dirs = Directory.GetDirectories(dir);
            string[] files = Directory.GetFiles(dir);

            Array.Sort(dirs);
            Array.Sort(files);
            currentDir = dir;
            Text = dir;
            m_pLB_Files.BeginUpdate();
            m_pLB_Files.Items.Clear();
            if (Directory.GetParent(dir) != null)
                m_pLB_Files.Items.Add("..");
            foreach (string d in dirs)
                m_pLB_Files.Items.Add(Path.GetFileName(d) + Path.DirectorySeparatorChar);
            foreach (string f in files)
                m_pLB_Files.Items.Add(Path.GetFileName(f));
            m_pLB_Files.EndUpdate();
        }

        private void m_MI_OK_Click(object sender, EventArgs e)
        {
            string item = (string)m_pLB_Files.SelectedItem;

            if (item == null)
                return;
            if (item.Equals(".."))
                showDir(Directory.GetParent(currentDir).FullName);
            else if (item.EndsWith(Path.DirectorySeparatorChar.ToString()))
                showDir(Path.Combine(currentDir, item.TrimEnd(Path.DirectorySeparatorChar)));
            else
            {
                fileName = Path.Combine(currentDir, item);
                DialogResult = DialogResult.OK;
            }
        }

        private void m_MI_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
