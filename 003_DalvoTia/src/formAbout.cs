using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// О программе: the program's name, its version and the organisation and user it works for.
    /// </summary>
    public class formAbout : XtraForm
    {
        public formAbout()
        {
            Text = "О программе";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(360, 140);
            LabelControl lblName = new LabelControl { Name = "lblName", Text = "Управление Муниципальным Имуществом", Location = new Point(16, 16) };
            lblName.Font = new Font(lblName.Font, FontStyle.Bold);
            Controls.Add(lblName);
            Controls.Add(new LabelControl { Name = "lblVersion", Text = "Версия " + Application.ProductVersion, Location = new Point(16, 42) });
            Controls.Add(new LabelControl
            {
                Name = "lblUser",
                Text = "Организация: " + SOLRILIAGlobal.oXpo.Org + "\r\nПользователь: " + SOLRILIAGlobal.oXpo.User,
                Location = new Point(16, 64)
            });
            SimpleButton btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Location = new Point(264, 104), Size = new Size(80, 26), DialogResult = DialogResult.OK };
            Controls.Add(btnOK);
            AcceptButton = CancelButton = btnOK;
        }
    }
}
