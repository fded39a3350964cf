/*
 * STAND-IN for Updater.exe, the separate program that uGate3 starts to install a new version. It
 * installs nothing: it only shows, and prints, the arguments it was given.
 */
using System;
using System.Windows.Forms;

namespace Updater
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string arguments = String.Join(" ", args);
            Console.WriteLine("Updater.exe " + arguments);
            MessageBox.Show(arguments, "Updater.exe");
        }
    }
}
