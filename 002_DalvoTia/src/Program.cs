/*
 * Starts the WinForms application with DevExpress form skins, the bonus skins registered and a
 * default skin set, then runs Form1 as the main form.
 */
using System;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using System.Windows.Forms;

namespace DalvoTia {
    public static class Program {

        /// <summary>
        /// Set before Application.Run so other code can reach the running main form.
        /// </summary>
        public static Form1 _mainForm;


        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SkinManager.EnableFormSkins();
            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
            _mainForm = new Form1();
            Application.Run(_mainForm);
        }

    }
}
