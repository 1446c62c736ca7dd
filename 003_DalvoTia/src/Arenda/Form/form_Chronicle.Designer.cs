namespace DalvoTia.Arenda.Form
{
    partial class form_Chronicle<T>
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.gridControlChronicle = new DevExpress.XtraGrid.GridControl();
            this.gridViewChronicle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlChronicle
            // 
            this.gridControlChronicle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlChronicle.MainView = this.gridViewChronicle;
            this.gridControlChronicle.Name = "gridControlChronicle";
            this.gridControlChronicle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewChronicle});
            // 
            // gridViewChronicle
            // 
            this.gridViewChronicle.GridControl = this.gridControlChronicle;
            this.gridViewChronicle.Name = "gridViewChronicle";
            this.gridViewChronicle.OptionsBehavior.Editable = false;
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.btnClose);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(784, 40);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(672, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 23);
            this.btnClose.Text = "Закрыть";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // form_Chronicle
            // 
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.gridControlChronicle);
            this.Controls.Add(this.panelControlButtons);
            this.Name = "form_Chronicle";
            this.Text = "Хроника изменений";
            this.panelControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraGrid.GridControl gridControlChronicle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewChronicle;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
