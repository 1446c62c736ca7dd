// Stand-in for the remote-support programs that the main window starts from the program folder
// (Удаленная поддержка: AnyDesk.exe, Ammy Admin's AA_v3.exe). They can't be had here, so this one,
// copied under both names, opens a window saying which program it stands for and that no
// remote session can be opened from it.
using System.IO;
using System.Windows.Forms;

static class RemoteSupport
{
    static void Main()
    {
        string name = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
        var form = new Form { Text = name, Width = 420, Height = 140, StartPosition = FormStartPosition.CenterScreen };
        form.Controls.Add(new Label
        {
            Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
            Text = "Программа удаленной поддержки " + name + " здесь не установлена: подключиться к оператору нельзя."
        });
        Application.Run(form);
    }
}
