/*
 * Lays out the form in code: the navigator and scheduler in a left column, then 21 identical desks
 * built by InitDesk, each wired to its own ButtonClick handler.
 */
namespace DalvoTia
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// The date navigator and the month's duty records on the left, the 21 desks on the right. A
    /// desk shows the organisation of the card in its slot and that organisation's district; its
    /// buttons are, in the order the handlers read them, clear the slot, open the card, pick a
    /// journal entry.
    /// </summary>
    partial class form_DesktopsOnDays
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.SuspendLayout();
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.Location = new System.Drawing.Point(8, 8);
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.SchedulerControl = this.schedulerControl1;
            this.dateNavigator1.Size = new System.Drawing.Size(230, 200);
            this.dateNavigator1.EditDateModified += new System.EventHandler(this.dateNavigator1_EditDateModified);
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.Location = new System.Drawing.Point(8, 216);
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.Size = new System.Drawing.Size(230, 400);
            this.schedulerControl1.Storage = this.schedulerStorage1;
            this.Controls.Add(this.dateNavigator1);
            this.Controls.Add(this.schedulerControl1);
            // 
            // desks 1-21, three in a row
            // 
            InitDesk(1, out panelControl1, out labelControl1, out buttonEdit1, out textEdit1, buttonEdit1_ButtonClick);
            InitDesk(2, out panelControl2, out labelControl2, out buttonEdit2, out textEdit2, buttonEdit2_ButtonClick);
            InitDesk(3, out panelControl3, out labelControl3, out buttonEdit3, out textEdit3, buttonEdit3_ButtonClick);
            InitDesk(4, out panelControl4, out labelControl4, out buttonEdit4, out textEdit4, buttonEdit4_ButtonClick);
            InitDesk(5, out panelControl5, out labelControl5, out buttonEdit5, out textEdit5, buttonEdit5_ButtonClick);
            InitDesk(6, out panelControl6, out labelControl6, out buttonEdit6, out textEdit6, buttonEdit6_ButtonClick);
            InitDesk(7, out panelControl7, out labelControl7, out buttonEdit7, out textEdit7, buttonEdit7_ButtonClick);
            InitDesk(8, out panelControl8, out labelControl8, out buttonEdit8, out textEdit8, buttonEdit8_ButtonClick);
            InitDesk(9, out panelControl9, out labelControl9, out buttonEdit9, out textEdit9, buttonEdit9_ButtonClick);
            InitDesk(10, out panelControl10, out labelControl10, out buttonEdit10, out textEdit10, buttonEdit10_ButtonClick);
            InitDesk(11, out panelControl11, out labelControl11, out buttonEdit11, out textEdit11, buttonEdit11_ButtonClick);
            InitDesk(12, out panelControl12, out labelControl12, out buttonEdit12, out textEdit12, buttonEdit12_ButtonClick);
            InitDesk(13, out panelControl13, out labelControl13, out buttonEdit13, out textEdit13, buttonEdit13_ButtonClick);
            InitDesk(14, out panelControl14, out labelControl14, out buttonEdit14, out textEdit14, buttonEdit14_ButtonClick);
            InitDesk(15, out panelControl15, out labelControl15, out buttonEdit15, out textEdit15, buttonEdit15_ButtonClick);
            InitDesk(16, out panelControl16, out labelControl16, out buttonEdit16, out textEdit16, buttonEdit16_ButtonClick);
            InitDesk(17, out panelControl17, out labelControl17, out buttonEdit17, out textEdit17, buttonEdit17_ButtonClick);
            InitDesk(18, out panelControl18, out labelControl18, out buttonEdit18, out textEdit18, buttonEdit18_ButtonClick);
            InitDesk(19, out panelControl19, out labelControl19, out buttonEdit19, out textEdit19, buttonEdit19_ButtonClick);
            InitDesk(20, out panelControl20, out labelControl20, out buttonEdit20, out textEdit20, buttonEdit20_ButtonClick);
            InitDesk(21, out panelControl21, out labelControl21, out buttonEdit21, out textEdit21, buttonEdit21_ButtonClick);
            // 
            // form_DesktopsOnDays
            // 
            this.ClientSize = new System.Drawing.Size(1000, 624);
            this.Name = "form_DesktopsOnDays";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Таблички по дням";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_DesktopsOnDays_FormClosing);
            this.Load += new System.EventHandler(this.form_DesktopsOnDays_Load);
            this.ResumeLayout(false);
        }

        private void InitDesk(int n, out PanelControl panel, out LabelControl label, out ButtonEdit button, out TextEdit text, ButtonPressedEventHandler click)
        {
            panel = new PanelControl();
            label = new LabelControl();
            button = new ButtonEdit();
            text = new TextEdit();
            // The desks form a grid three wide on a 250×87 pitch. For n = 5, (5-1)%3 = 1 and
            // (5-1)/3 = 1, so the desk sits at (496, 95). Desk 21 lands at (746, 530) and ends at
            // y 611, inside the 624-high client area.
            panel.Location = new Point(246 + (n - 1) % 3 * 250, 8 + (n - 1) / 3 * 87);
            panel.Name = "panelControl" + n;
            panel.Size = new Size(244, 81);
            label.Location = new Point(4, 4);
            label.Name = "labelControl" + n;
            label.Text = "Стол " + n;
            button.Location = new Point(4, 24);
            button.Name = "buttonEdit" + n;
            // The buttons' indexes follow this order: 0 clears the slot, 1 opens the card and 2
            // picks a journal entry.
            button.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Delete),
                new EditorButton(ButtonPredefines.Glyph) { Caption = "Карточка" },
                new EditorButton(ButtonPredefines.Ellipsis) });
            // With the text editor disabled, the user cannot type here; the text changes only from
            // code.
            button.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            button.Size = new Size(236, 22);
            button.ButtonClick += click;
            text.Location = new Point(4, 52);
            text.Name = "textEdit" + n;
            text.Properties.ReadOnly = true;
            text.Size = new Size(236, 22);
            panel.Controls.Add(label);
            panel.Controls.Add(button);
            panel.Controls.Add(text);
            this.Controls.Add(panel);
        }
    }
}
