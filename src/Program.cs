/*
 * Starts the dictionary window and runs its message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace Dictionary_Alpha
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
