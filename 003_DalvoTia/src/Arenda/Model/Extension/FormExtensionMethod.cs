/*
 * Shows an XtraForm after closing an already open form of type T, but only when exactly one such
 * form is open; with none or several, none are closed. A null form returns null and nothing is
 * shown.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DalvoTia.Arenda.Model.Extension
{
    public static class FormExtensionMethod
    {
        public static XtraForm ShowOpenFormValidation<T>(this XtraForm xtraForm) where T : class
        {
            if (xtraForm is null)
                return null;
            Type InstanceType = xtraForm.GetType();
            var ResultOpenForms = Application.OpenForms.OfType<T>();
            if (ResultOpenForms.Count() == 1 && ResultOpenForms.First() is XtraForm)
                (ResultOpenForms.First() as XtraForm).Close();
            xtraForm.Activate();
            xtraForm.Show();
            return xtraForm;
        }
    }
}
