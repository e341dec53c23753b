/*
 * Starts the demo by turning on visual styles and running Form1 as the main window until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace CAN_2055C_demo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
