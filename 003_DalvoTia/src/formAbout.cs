using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// О программе: the program's name, its version and the organisation and user it works for.
    /// </summary>
    public partial class formAbout : XtraForm
    {
        public formAbout()
        {
            InitializeComponent();
            lblVersion.Text = "Версия " + Application.ProductVersion;
            lblUser.Text = "Организация: " + SOLRILIAGlobal.oXpo.Org + "\r\nПользователь: " + SOLRILIAGlobal.oXpo.User;
        }
    }
}
