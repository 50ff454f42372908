using System;
using System.Windows.Forms;
using I_9124_Demo_5;

namespace I_9124_Demo_3
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {
            // Runs the message loop on this thread until the Form1 window closes.
            Application.Run(new Form1());
        }
    }
}
