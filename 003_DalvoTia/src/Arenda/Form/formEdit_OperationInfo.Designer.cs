namespace DalvoTia.Arenda.Form
{
    partial class formEdit_OperationInfo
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
            this.memoInfo = new DevExpress.XtraEditors.MemoEdit();
            this.gridControlObjects = new DevExpress.XtraGrid.GridControl();
            this.gridViewObjects = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // memoInfo
            // 
            this.memoInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.memoInfo.Name = "memoInfo";
            this.memoInfo.Properties.ReadOnly = true;
            this.memoInfo.Size = new System.Drawing.Size(684, 150);
            // 
            // gridControlObjects
            // 
            this.gridControlObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlObjects.MainView = this.gridViewObjects;
            this.gridControlObjects.Name = "gridControlObjects";
            this.gridControlObjects.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewObjects});
            // 
            // gridViewObjects
            // 
            this.gridViewObjects.GridControl = this.gridControlObjects;
            this.gridViewObjects.Name = "gridViewObjects";
            this.gridViewObjects.OptionsBehavior.Editable = false;
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.btnClose);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(684, 40);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(572, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 23);
            this.btnClose.Text = "Закрыть";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // formEdit_OperationInfo
            // 
            this.ClientSize = new System.Drawing.Size(684, 411);
            this.Controls.Add(this.gridControlObjects);
            this.Controls.Add(this.memoInfo);
            this.Controls.Add(this.panelControlButtons);
            this.Name = "formEdit_OperationInfo";
            this.Text = "Детализация операции";
            this.Load += new System.EventHandler(this.formEdit_OperationInfo_Load);
            this.panelControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.MemoEdit memoInfo;
        private DevExpress.XtraGrid.GridControl gridControlObjects;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewObjects;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
