/*
 * Shows FormMain on an STA thread and runs its message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace AlraVia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new EvtaNia.FormMain());
        }
    }
}
