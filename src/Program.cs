/*
 * Starts the Windows Forms application by running Form1 on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace FrontEndV1_4
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
