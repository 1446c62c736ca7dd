/*
 * Part of the import form: a single method that hides the form's progress bar.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using log4net;
using log4net.Repository;
using DalvoTia.Arenda;
using DalvoTia.Arenda.Model;
using System.Data.OleDb;
using System.Timers;
using System.Windows.Forms;

namespace DalvoTia.Arenda.Form
{
    public partial class formImport_Arenda : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only changes the bar's visibility; calling it again leaves the bar hidden.
        /// </summary>
        private void fx()
        {
           this.progressBarControl.Visible = false;
        }
    }
}
