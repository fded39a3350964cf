/*
 * Entry point that runs MainForm's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace uGate3
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
