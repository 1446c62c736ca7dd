namespace DalvoTia
{
    partial class form_WorkCalendar
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Переопределение точки входа диалога. 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_WorkCalendar));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.dateNavigatorHolidays = new DevExpress.XtraScheduler.DateNavigator();
            this.gridControlHolidays = new DevExpress.XtraGrid.GridControl();
            this.gridViewHolidays = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.btnHolidaysDelete = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.btnHolidaysEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnHolidaysAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigatorHolidays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigatorHolidays.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHolidays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHolidays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.dateNavigatorHolidays);
            this.splitContainerControl.Panel1.Text = "Panel1";
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.gridControlHolidays);
            this.splitContainerControl.Panel2.Controls.Add(this.panelControl);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(1045, 567);
            this.splitContainerControl.SplitterPosition = 268;
            this.splitContainerControl.TabIndex = 1;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // dateNavigatorHolidays
            // 
            this.dateNavigatorHolidays.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNavigatorHolidays.CellPadding = new System.Windows.Forms.Padding(2);
            this.dateNavigatorHolidays.DateTime = new System.DateTime(2019, 8, 16, 0, 0, 0, 0);
            this.dateNavigatorHolidays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateNavigatorHolidays.EditValue = new System.DateTime(2019, 8, 16, 0, 0, 0, 0);
            this.dateNavigatorHolidays.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateNavigatorHolidays.Location = new System.Drawing.Point(0, 0);
            this.dateNavigatorHolidays.Margin = new System.Windows.Forms.Padding(4);
            this.dateNavigatorHolidays.Name = "dateNavigatorHolidays";
            this.dateNavigatorHolidays.Size = new System.Drawing.Size(268, 567);
            this.dateNavigatorHolidays.TabIndex = 0;
            // 
            // gridControlHolidays
            // 
            this.gridControlHolidays.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControlHolidays.EmbeddedNavigator
            // 
            this.gridControlHolidays.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlHolidays.Location = new System.Drawing.Point(0, 30);
            this.gridControlHolidays.MainView = this.gridViewHolidays;
            this.gridControlHolidays.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlHolidays.Name = "gridControlHolidays";
            this.gridControlHolidays.Size = new System.Drawing.Size(765, 537);
            this.gridControlHolidays.TabIndex = 2;
            this.gridControlHolidays.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHolidays});
            // 
            // gridViewHolidays
            // 
            this.gridViewHolidays.DetailHeight = 431;
            this.gridViewHolidays.GridControl = this.gridControlHolidays;
            this.gridViewHolidays.Name = "gridViewHolidays";
            this.gridViewHolidays.OptionsBehavior.Editable = false;
            this.gridViewHolidays.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.btnHolidaysDelete);
            this.panelControl.Controls.Add(this.btnHolidaysEdit);
            this.panelControl.Controls.Add(this.btnHolidaysAdd);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl.Location = new System.Drawing.Point(0, 0);
            this.panelControl.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(765, 30);
            this.panelControl.TabIndex = 8;
            // 
            // btnHolidaysDelete
            // 
            this.btnHolidaysDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHolidaysDelete.ImageOptions.ImageIndex = 3;
            this.btnHolidaysDelete.ImageOptions.ImageList = this.imageCollection;
            this.btnHolidaysDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHolidaysDelete.Location = new System.Drawing.Point(66, 2);
            this.btnHolidaysDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnHolidaysDelete.Name = "btnHolidaysDelete";
            this.btnHolidaysDelete.Size = new System.Drawing.Size(32, 26);
            this.btnHolidaysDelete.TabIndex = 6;
            this.btnHolidaysDelete.ToolTip = "Удаление Балансодержателя";
            this.btnHolidaysDelete.Click += new System.EventHandler(this.BtnHolidaysDelete_Click);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "funnel.png");
            this.imageCollection.Images.SetKeyName(1, "clipboard--plus.png");
            this.imageCollection.Images.SetKeyName(2, "clipboard--pencil.png");
            this.imageCollection.Images.SetKeyName(3, "clipboard--minus.png");
            this.imageCollection.Images.SetKeyName(4, "Ribbon_Save_16x16.png");
            this.imageCollection.Images.SetKeyName(5, "cross-script.png");
            this.imageCollection.Images.SetKeyName(6, "magnifier-left.png");
            this.imageCollection.Images.SetKeyName(7, "arrow-curve-180-left.png");
            this.imageCollection.Images.SetKeyName(8, "printer.png");
            this.imageCollection.Images.SetKeyName(9, "book.png");
            this.imageCollection.Images.SetKeyName(10, "bookpencil.png");
            this.imageCollection.Images.SetKeyName(11, "bookopentext.png");
            this.imageCollection.Images.SetKeyName(12, "report.png");
            this.imageCollection.Images.SetKeyName(13, "report--pencil.png");
            this.imageCollection.Images.SetKeyName(14, "notebook--plus.png");
            this.imageCollection.Images.SetKeyName(15, "notebook--pencil.png");
            this.imageCollection.Images.SetKeyName(16, "notebook--minus.png");
            this.imageCollection.Images.SetKeyName(17, "notebooks.png");
            this.imageCollection.Images.SetKeyName(18, "arrow-180-medium.png");
            this.imageCollection.Images.SetKeyName(19, "arrow-000-medium.png");
            this.imageCollection.Images.SetKeyName(20, "status.png");
            this.imageCollection.Images.SetKeyName(21, "status-away.png");
            this.imageCollection.Images.SetKeyName(22, "status-busy.png");
            this.imageCollection.Images.SetKeyName(23, "status-offline.png");
            this.imageCollection.Images.SetKeyName(24, "user-red-female.png");
            // 
            // btnHolidaysEdit
            // 
            this.btnHolidaysEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHolidaysEdit.ImageOptions.ImageIndex = 2;
            this.btnHolidaysEdit.ImageOptions.ImageList = this.imageCollection;
            this.btnHolidaysEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHolidaysEdit.Location = new System.Drawing.Point(34, 2);
            this.btnHolidaysEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnHolidaysEdit.Name = "btnHolidaysEdit";
            this.btnHolidaysEdit.Size = new System.Drawing.Size(32, 26);
            this.btnHolidaysEdit.TabIndex = 5;
            this.btnHolidaysEdit.ToolTip = "Редактирование Балансодержателя";
            this.btnHolidaysEdit.Click += new System.EventHandler(this.BtnHolidaysEdit_Click);
            // 
            // btnHolidaysAdd
            // 
            this.btnHolidaysAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHolidaysAdd.ImageOptions.ImageIndex = 1;
            this.btnHolidaysAdd.ImageOptions.ImageList = this.imageCollection;
            this.btnHolidaysAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHolidaysAdd.Location = new System.Drawing.Point(2, 2);
            this.btnHolidaysAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnHolidaysAdd.Name = "btnHolidaysAdd";
            this.btnHolidaysAdd.Size = new System.Drawing.Size(32, 26);
            this.btnHolidaysAdd.TabIndex = 4;
            this.btnHolidaysAdd.ToolTip = "Добавление Балансодержателя";
            this.btnHolidaysAdd.Click += new System.EventHandler(this.BtnHolidaysAdd_Click);
            // 
            // form_WorkCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 567);
            this.Controls.Add(this.splitContainerControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "form_WorkCalendar";
            this.Text = "Рабочий календарь";
            this.Load += new System.EventHandler(this.Form_WorkCalendar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigatorHolidays.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigatorHolidays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHolidays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHolidays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraScheduler.DateNavigator dateNavigatorHolidays;
        private DevExpress.XtraGrid.GridControl gridControlHolidays;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHolidays;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.SimpleButton btnHolidaysDelete;
        private DevExpress.XtraEditors.SimpleButton btnHolidaysEdit;
        private DevExpress.XtraEditors.SimpleButton btnHolidaysAdd;
        private DevExpress.Utils.ImageCollection imageCollection;


    }
}
