namespace DalvoTia
{
    partial class form_PrintSettings
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlMenu = new DevExpress.XtraGrid.GridControl();
            this.gridViewMenu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPrintPlaceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFl_visible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFl_def = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddMenu = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelMenu = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlFields = new DevExpress.XtraGrid.GridControl();
            this.gridViewFields = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTagName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormatName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormatValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddField = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelField = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormatTest = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Печатные формы:";
            // 
            // gridControlMenu
            // 
            this.gridControlMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlMenu.Location = new System.Drawing.Point(12, 28);
            this.gridControlMenu.MainView = this.gridViewMenu;
            this.gridControlMenu.Name = "gridControlMenu";
            this.gridControlMenu.Size = new System.Drawing.Size(720, 200);
            this.gridControlMenu.TabIndex = 0;
            // 
            // gridViewMenu
            // 
            this.gridViewMenu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPrintPlaceName,
            this.colName,
            this.colTemplate,
            this.colFl_visible,
            this.colFl_def});
            this.gridViewMenu.GridControl = this.gridControlMenu;
            this.gridViewMenu.Name = "gridViewMenu";
            this.gridViewMenu.OptionsView.ShowGroupPanel = false;
            this.gridViewMenu.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewMenu_FocusedRowChanged);
            // 
            // colPrintPlaceName
            // 
            this.colPrintPlaceName.Caption = "Место печати";
            this.colPrintPlaceName.FieldName = "PrintPlace.Name";
            this.colPrintPlaceName.Name = "colPrintPlaceName";
            this.colPrintPlaceName.OptionsColumn.AllowEdit = false;
            this.colPrintPlaceName.Visible = true;
            this.colPrintPlaceName.VisibleIndex = 0;
            // 
            // colName
            // 
            this.colName.Caption = "Наименование";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colTemplate
            // 
            this.colTemplate.Caption = "Шаблон";
            this.colTemplate.FieldName = "Template";
            this.colTemplate.Name = "colTemplate";
            this.colTemplate.Visible = true;
            this.colTemplate.VisibleIndex = 2;
            // 
            // colFl_visible
            // 
            this.colFl_visible.Caption = "Показывать";
            this.colFl_visible.FieldName = "fl_visible";
            this.colFl_visible.Name = "colFl_visible";
            this.colFl_visible.Visible = true;
            this.colFl_visible.VisibleIndex = 3;
            // 
            // colFl_def
            // 
            this.colFl_def.Caption = "По умолчанию";
            this.colFl_def.FieldName = "fl_def";
            this.colFl_def.Name = "colFl_def";
            this.colFl_def.Visible = true;
            this.colFl_def.VisibleIndex = 4;
            // 
            // btnAddMenu
            // 
            this.btnAddMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddMenu.Location = new System.Drawing.Point(740, 28);
            this.btnAddMenu.Name = "btnAddMenu";
            this.btnAddMenu.Size = new System.Drawing.Size(120, 28);
            this.btnAddMenu.TabIndex = 1;
            this.btnAddMenu.Text = "Добавить";
            this.btnAddMenu.Click += new System.EventHandler(this.btnAddMenu_Click);
            // 
            // btnDelMenu
            // 
            this.btnDelMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelMenu.Location = new System.Drawing.Point(740, 62);
            this.btnDelMenu.Name = "btnDelMenu";
            this.btnDelMenu.Size = new System.Drawing.Size(120, 28);
            this.btnDelMenu.TabIndex = 2;
            this.btnDelMenu.Text = "Удалить";
            this.btnDelMenu.Click += new System.EventHandler(this.btnDelMenu_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 238);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Поля печатной формы:";
            // 
            // gridControlFields
            // 
            this.gridControlFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlFields.Location = new System.Drawing.Point(12, 258);
            this.gridControlFields.MainView = this.gridViewFields;
            this.gridControlFields.Name = "gridControlFields";
            this.gridControlFields.Size = new System.Drawing.Size(720, 250);
            this.gridControlFields.TabIndex = 3;
            // 
            // gridViewFields
            // 
            this.gridViewFields.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTagName,
            this.colTagComment,
            this.colVarName,
            this.colFormatName,
            this.colFormatValue});
            this.gridViewFields.GridControl = this.gridControlFields;
            this.gridViewFields.Name = "gridViewFields";
            this.gridViewFields.OptionsView.ShowGroupPanel = false;
            // 
            // colTagName
            // 
            this.colTagName.Caption = "Тэг";
            this.colTagName.FieldName = "Tag.TagName";
            this.colTagName.Name = "colTagName";
            this.colTagName.OptionsColumn.AllowEdit = false;
            this.colTagName.Visible = true;
            this.colTagName.VisibleIndex = 0;
            // 
            // colTagComment
            // 
            this.colTagComment.Caption = "Описание";
            this.colTagComment.FieldName = "Tag.Comment";
            this.colTagComment.Name = "colTagComment";
            this.colTagComment.OptionsColumn.AllowEdit = false;
            this.colTagComment.Visible = true;
            this.colTagComment.VisibleIndex = 1;
            // 
            // colVarName
            // 
            this.colVarName.Caption = "Имя в шаблоне";
            this.colVarName.FieldName = "VarName";
            this.colVarName.Name = "colVarName";
            this.colVarName.Visible = true;
            this.colVarName.VisibleIndex = 2;
            // 
            // colFormatName
            // 
            this.colFormatName.Caption = "Формат";
            this.colFormatName.FieldName = "FormatName";
            this.colFormatName.Name = "colFormatName";
            this.colFormatName.Visible = true;
            this.colFormatName.VisibleIndex = 3;
            // 
            // colFormatValue
            // 
            this.colFormatValue.Caption = "Значение формата";
            this.colFormatValue.FieldName = "FormatValue";
            this.colFormatValue.Name = "colFormatValue";
            this.colFormatValue.Visible = true;
            this.colFormatValue.VisibleIndex = 4;
            // 
            // btnAddField
            // 
            this.btnAddField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddField.Location = new System.Drawing.Point(740, 258);
            this.btnAddField.Name = "btnAddField";
            this.btnAddField.Size = new System.Drawing.Size(120, 28);
            this.btnAddField.TabIndex = 4;
            this.btnAddField.Text = "Добавить";
            this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
            // 
            // btnDelField
            // 
            this.btnDelField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelField.Location = new System.Drawing.Point(740, 292);
            this.btnDelField.Name = "btnDelField";
            this.btnDelField.Size = new System.Drawing.Size(120, 28);
            this.btnDelField.TabIndex = 5;
            this.btnDelField.Text = "Удалить";
            this.btnDelField.Click += new System.EventHandler(this.btnDelField_Click);
            // 
            // btnFormatTest
            // 
            this.btnFormatTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormatTest.Location = new System.Drawing.Point(740, 326);
            this.btnFormatTest.Name = "btnFormatTest";
            this.btnFormatTest.Size = new System.Drawing.Size(120, 28);
            this.btnFormatTest.TabIndex = 6;
            this.btnFormatTest.Text = "Проверить формат";
            this.btnFormatTest.Click += new System.EventHandler(this.btnFormatTest_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(632, 520);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(740, 520);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Выход";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // form_PrintSettings
            // 
            this.ClientSize = new System.Drawing.Size(872, 560);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControlMenu);
            this.Controls.Add(this.btnAddMenu);
            this.Controls.Add(this.btnDelMenu);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridControlFields);
            this.Controls.Add(this.btnAddField);
            this.Controls.Add(this.btnDelField);
            this.Controls.Add(this.btnFormatTest);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "form_PrintSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Настройка печатных форм";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControlMenu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintPlaceName;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colFl_visible;
        private DevExpress.XtraGrid.Columns.GridColumn colFl_def;
        private DevExpress.XtraEditors.SimpleButton btnAddMenu;
        private DevExpress.XtraEditors.SimpleButton btnDelMenu;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gridControlFields;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFields;
        private DevExpress.XtraGrid.Columns.GridColumn colTagName;
        private DevExpress.XtraGrid.Columns.GridColumn colTagComment;
        private DevExpress.XtraGrid.Columns.GridColumn colVarName;
        private DevExpress.XtraGrid.Columns.GridColumn colFormatName;
        private DevExpress.XtraGrid.Columns.GridColumn colFormatValue;
        private DevExpress.XtraEditors.SimpleButton btnAddField;
        private DevExpress.XtraEditors.SimpleButton btnDelField;
        private DevExpress.XtraEditors.SimpleButton btnFormatTest;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
