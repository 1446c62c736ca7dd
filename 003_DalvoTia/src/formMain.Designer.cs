namespace DalvoTia
{
    partial class formMain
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListRazdel = new DevExpress.XtraTreeList.TreeList();
            this.gridControlImu = new DevExpress.XtraGrid.GridControl();
            this.gridViewImu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnImuNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnImuEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnImuDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListRazdel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeListRazdel);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlImu);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Size = new System.Drawing.Size(1000, 600);
            this.splitContainerControl1.SplitterPosition = 260;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // treeListRazdel
            // 
            this.treeListRazdel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListRazdel.Location = new System.Drawing.Point(0, 0);
            this.treeListRazdel.Name = "treeListRazdel";
            this.treeListRazdel.OptionsBehavior.Editable = false;
            this.treeListRazdel.Size = new System.Drawing.Size(260, 600);
            this.treeListRazdel.TabIndex = 0;
            this.treeListRazdel.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListRazdel_FocusedNodeChanged);
            // 
            // gridControlImu
            // 
            this.gridControlImu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlImu.Location = new System.Drawing.Point(0, 40);
            this.gridControlImu.MainView = this.gridViewImu;
            this.gridControlImu.Name = "gridControlImu";
            this.gridControlImu.Size = new System.Drawing.Size(734, 560);
            this.gridControlImu.TabIndex = 1;
            this.gridControlImu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImu});
            // 
            // gridViewImu
            // 
            this.gridViewImu.GridControl = this.gridControlImu;
            this.gridViewImu.Name = "gridViewImu";
            this.gridViewImu.OptionsBehavior.Editable = false;
            this.gridViewImu.OptionsView.ShowGroupPanel = false;
            this.gridViewImu.DoubleClick += new System.EventHandler(this.gridViewImu_DoubleClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnImuNew);
            this.panelControl1.Controls.Add(this.btnImuEdit);
            this.panelControl1.Controls.Add(this.btnImuDelete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(734, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // btnImuNew
            // 
            this.btnImuNew.Location = new System.Drawing.Point(6, 8);
            this.btnImuNew.Name = "btnImuNew";
            this.btnImuNew.Size = new System.Drawing.Size(100, 24);
            this.btnImuNew.TabIndex = 0;
            this.btnImuNew.Text = "Добавить";
            this.btnImuNew.Click += new System.EventHandler(this.btnImuNew_Click);
            // 
            // btnImuEdit
            // 
            this.btnImuEdit.Location = new System.Drawing.Point(112, 8);
            this.btnImuEdit.Name = "btnImuEdit";
            this.btnImuEdit.Size = new System.Drawing.Size(100, 24);
            this.btnImuEdit.TabIndex = 1;
            this.btnImuEdit.Text = "Изменить";
            this.btnImuEdit.Click += new System.EventHandler(this.btnImuEdit_Click);
            // 
            // btnImuDelete
            // 
            this.btnImuDelete.Location = new System.Drawing.Point(218, 8);
            this.btnImuDelete.Name = "btnImuDelete";
            this.btnImuDelete.Size = new System.Drawing.Size(100, 24);
            this.btnImuDelete.TabIndex = 2;
            this.btnImuDelete.Text = "Удалить";
            this.btnImuDelete.Click += new System.EventHandler(this.btnImuDelete_Click);
            // 
            // formMain
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "formMain";
            this.Text = "Реестр Муниципального Имущества";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.formMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListRazdel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeListRazdel;
        private DevExpress.XtraGrid.GridControl gridControlImu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewImu;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnImuNew;
        private DevExpress.XtraEditors.SimpleButton btnImuEdit;
        private DevExpress.XtraEditors.SimpleButton btnImuDelete;
    }
}
