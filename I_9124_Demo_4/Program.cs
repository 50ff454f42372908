using System;
using System.Windows.Forms;
using I_9124_Demo_5;

namespace I_9124_Demo_4
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Run blocks until Form1 closes, and then the application exits.
            Application.Run(new Form1());
        }
    }
}
