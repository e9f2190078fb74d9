/*
 * Starts the program by running the frmMain window until it closes.
 */
using System;
using System.Windows.Forms;

namespace QUARANIA
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
