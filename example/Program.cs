using System;
using System.Windows.Forms;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV;

namespace TempTurningExample
{
    /// <summary>
    /// The host program's part: opens the temperature control tool the way the host does
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Creates the dialog, initializes it and, when that succeeds, runs it
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            using (TempTurningDlg dlg = new TempTurningDlg())
            {
                if (dlg.Initialize())
                {
                    Application.Run(dlg);
                }
            }
        }
    }
}
