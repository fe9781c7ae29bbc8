/*
 * Runs frmHistoryConv as the application's only window, on an STA thread, until it closes.
 */
using System;
using System.Windows.Forms;

namespace cspJinryoYsDataConv
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmHistoryConv());
        }
    }
}
