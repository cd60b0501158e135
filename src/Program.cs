/*
 * Enables visual styles, then runs AllPages as the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace IxdeLio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new AllPages());
        }
    }
}
