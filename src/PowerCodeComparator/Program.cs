/*
 * Starts the program by running FormMain on a single-threaded apartment thread, as Windows Forms
 * needs.
 */
using System;
using System.Windows.Forms;

namespace PowerCodeComparator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
