/*
 * Starts the program by running the 3x5 font editor's message loop.
 */
using System;
using System.Windows.Forms;

namespace FAT_RootDir_Creator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FontEditor3x5());
        }
    }
}
