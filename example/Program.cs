/*
 * Starts the example host: one form that does the layout editor's part for MyWinFormLib.
 */
using System;
using System.Windows.Forms;

namespace MyWinFormLib.Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
