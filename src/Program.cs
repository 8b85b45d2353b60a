/*
 * Starts the tray application; the two static fields track the one window open now, or hold null
 * and UNDEFINED when none is.
 */
using System;
using System.Windows.Forms;

namespace AccStore
{
    static class Program
    {
        public static Form currentForm;
        public static FORM currentFORM = FORM.UNDEFINED;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new TrayContext());
        }
    }
}
