/*
 * Starts the program by running a new Form1 as its main window.
 */
using System.Windows.Forms;

namespace ixtaZa
{
    static class Program
    {
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
