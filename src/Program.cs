/*
 * Starts the Windows Forms app, running one Zelig_Fertility_Factor form, given an empty string,
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace Zelig_Fertility
{
static class Program
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new Zelig_Fertility_Factor(""));
    }
}
}
