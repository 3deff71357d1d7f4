/*
 * Starts the Windows Forms application with visual styles and shows FormTC until it closes.
 */
using System;
using System.Windows.Forms;

namespace TELVERA
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormTC());
        }
    }
}
