/*
 * Loads the settings into ClassData, then runs frmUser as the main window.
 */
namespace FacilProxy
{
    using System;
    using System.Windows.Forms;

    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            ClassData.loadData();
            Application.Run(new frmUser());
        }
    }
}
