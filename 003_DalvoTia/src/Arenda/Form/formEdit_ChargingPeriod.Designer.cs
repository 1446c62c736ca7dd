namespace DalvoTia.Arenda.Form
{
    partial class formEdit_ChargingPeriod<T>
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

        private void InitializeComponent()
        {
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDates = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            this.groupControlName = new DevExpress.XtraEditors.GroupControl();
            this.groupControlDescription = new DevExpress.XtraEditors.GroupControl();
            this.panelControlOperationGrid = new DevExpress.XtraEditors.PanelControl();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlBudgetClassificationCode = new DevExpress.XtraEditors.GroupControl();
            this.lbllLocalBudgetPercent = new DevExpress.XtraEditors.LabelControl();
            this.lbllRegionalBudgetPercent = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLocalBudget = new DevExpress.XtraEditors.SpinEdit();
            this.lblLocalBudget = new DevExpress.XtraEditors.LabelControl();
            this.spinEditRegionalBudget = new DevExpress.XtraEditors.SpinEdit();
            this.lblRegionalBudget = new DevExpress.XtraEditors.LabelControl();
            this.txtBudgetClassificationCode = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).BeginInit();
            this.panelControlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlName)).BeginInit();
            this.groupControlName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDescription)).BeginInit();
            this.groupControlDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOperationGrid)).BeginInit();
            this.panelControlOperationGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBudgetClassificationCode)).BeginInit();
            this.groupControlBudgetClassificationCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLocalBudget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRegionalBudget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBudgetClassificationCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(404, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(323, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Выход";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gridControlDates
            // 
            this.gridControlDates.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlDates.Location = new System.Drawing.Point(0, 302);
            this.gridControlDates.MainView = this.gridView;
            this.gridControlDates.Name = "gridControlDates";
            this.gridControlDates.Size = new System.Drawing.Size(484, 309);
            this.gridControlDates.TabIndex = 7;
            this.gridControlDates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControlDates.Visible = false;
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControlDates;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.GridViewDates_ValidateRow);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridViewDates_CustomColumnDisplayText);
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDescription.Location = new System.Drawing.Point(2, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtDescription.Size = new System.Drawing.Size(480, 66);
            this.txtDescription.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtName.Location = new System.Drawing.Point(2, 21);
            this.txtName.Name = "txtName";
            this.txtName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtName.Size = new System.Drawing.Size(480, 20);
            this.txtName.TabIndex = 9;
            // 
            // panelControlFooter
            // 
            this.panelControlFooter.AutoSize = true;
            this.panelControlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFooter.Controls.Add(this.btnClose);
            this.panelControlFooter.Controls.Add(this.btnSave);
            this.panelControlFooter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlFooter.Location = new System.Drawing.Point(0, 611);
            this.panelControlFooter.Name = "panelControlFooter";
            this.panelControlFooter.Size = new System.Drawing.Size(484, 31);
            this.panelControlFooter.TabIndex = 11;
            // 
            // groupControlName
            // 
            this.groupControlName.AutoSize = true;
            this.groupControlName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControlName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.groupControlName.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControlName.Controls.Add(this.txtName);
            this.groupControlName.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlName.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlName.Location = new System.Drawing.Point(0, 0);
            this.groupControlName.Name = "groupControlName";
            this.groupControlName.Size = new System.Drawing.Size(484, 43);
            this.groupControlName.TabIndex = 12;
            this.groupControlName.Text = "Наименование";
            // 
            // groupControlDescription
            // 
            this.groupControlDescription.AutoSize = true;
            this.groupControlDescription.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControlDescription.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.groupControlDescription.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControlDescription.Controls.Add(this.txtDescription);
            this.groupControlDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlDescription.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlDescription.Location = new System.Drawing.Point(0, 43);
            this.groupControlDescription.Name = "groupControlDescription";
            this.groupControlDescription.Size = new System.Drawing.Size(484, 89);
            this.groupControlDescription.TabIndex = 13;
            this.groupControlDescription.Text = "Описание";
            // 
            // panelControlOperationGrid
            // 
            this.panelControlOperationGrid.Controls.Add(this.btnDel);
            this.panelControlOperationGrid.Controls.Add(this.btnAdd);
            this.panelControlOperationGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlOperationGrid.Location = new System.Drawing.Point(0, 260);
            this.panelControlOperationGrid.Name = "panelControlOperationGrid";
            this.panelControlOperationGrid.Size = new System.Drawing.Size(484, 42);
            this.panelControlOperationGrid.TabIndex = 257;
            this.panelControlOperationGrid.Visible = false;
            // 
            // btnDel
            // 
            this.btnDel.ImageOptions.ImageIndex = 1;
            this.btnDel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDel.Location = new System.Drawing.Point(41, 5);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(30, 30);
            this.btnDel.TabIndex = 256;
            this.btnDel.Text = "-";
            this.btnDel.ToolTip = "Удалить";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.ImageIndex = 0;
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(5, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 30);
            this.btnAdd.TabIndex = 254;
            this.btnAdd.Text = "+";
            this.btnAdd.ToolTip = "Добавить";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupControlBudgetClassificationCode
            // 
            this.groupControlBudgetClassificationCode.AutoSize = true;
            this.groupControlBudgetClassificationCode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControlBudgetClassificationCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.groupControlBudgetClassificationCode.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControlBudgetClassificationCode.Controls.Add(this.lbllLocalBudgetPercent);
            this.groupControlBudgetClassificationCode.Controls.Add(this.lbllRegionalBudgetPercent);
            this.groupControlBudgetClassificationCode.Controls.Add(this.spinEditLocalBudget);
            this.groupControlBudgetClassificationCode.Controls.Add(this.lblLocalBudget);
            this.groupControlBudgetClassificationCode.Controls.Add(this.spinEditRegionalBudget);
            this.groupControlBudgetClassificationCode.Controls.Add(this.lblRegionalBudget);
            this.groupControlBudgetClassificationCode.Controls.Add(this.txtBudgetClassificationCode);
            this.groupControlBudgetClassificationCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlBudgetClassificationCode.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlBudgetClassificationCode.Location = new System.Drawing.Point(0, 132);
            this.groupControlBudgetClassificationCode.Name = "groupControlBudgetClassificationCode";
            this.groupControlBudgetClassificationCode.Size = new System.Drawing.Size(484, 128);
            this.groupControlBudgetClassificationCode.TabIndex = 13;
            this.groupControlBudgetClassificationCode.Text = "Номер счета";
            this.groupControlBudgetClassificationCode.Visible = false;
            // 
            // lbllLocalBudgetPercent
            // 
            this.lbllLocalBudgetPercent.Location = new System.Drawing.Point(267, 83);
            this.lbllLocalBudgetPercent.Name = "lbllLocalBudgetPercent";
            this.lbllLocalBudgetPercent.Size = new System.Drawing.Size(13, 16);
            this.lbllLocalBudgetPercent.TabIndex = 15;
            this.lbllLocalBudgetPercent.Text = "%";
            // 
            // lbllRegionalBudgetPercent
            // 
            this.lbllRegionalBudgetPercent.Location = new System.Drawing.Point(267, 55);
            this.lbllRegionalBudgetPercent.Name = "lbllRegionalBudgetPercent";
            this.lbllRegionalBudgetPercent.Size = new System.Drawing.Size(13, 16);
            this.lbllRegionalBudgetPercent.TabIndex = 14;
            this.lbllRegionalBudgetPercent.Text = "%";
            // 
            // spinEditLocalBudget
            // 
            this.spinEditLocalBudget.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLocalBudget.Location = new System.Drawing.Point(186, 80);
            this.spinEditLocalBudget.Name = "spinEditLocalBudget";
            this.spinEditLocalBudget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLocalBudget.Size = new System.Drawing.Size(75, 22);
            this.spinEditLocalBudget.TabIndex = 13;
            // 
            // lblLocalBudget
            // 
            this.lblLocalBudget.Location = new System.Drawing.Point(47, 83);
            this.lblLocalBudget.Name = "lblLocalBudget";
            this.lblLocalBudget.Size = new System.Drawing.Size(123, 16);
            this.lblLocalBudget.TabIndex = 12;
            this.lblLocalBudget.Text = "Местный бюджет:";
            // 
            // spinEditRegionalBudget
            // 
            this.spinEditRegionalBudget.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditRegionalBudget.Location = new System.Drawing.Point(186, 52);
            this.spinEditRegionalBudget.Name = "spinEditRegionalBudget";
            this.spinEditRegionalBudget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditRegionalBudget.Size = new System.Drawing.Size(75, 22);
            this.spinEditRegionalBudget.TabIndex = 11;
            // 
            // lblRegionalBudget
            // 
            this.lblRegionalBudget.Location = new System.Drawing.Point(12, 55);
            this.lblRegionalBudget.Name = "lblRegionalBudget";
            this.lblRegionalBudget.Size = new System.Drawing.Size(158, 16);
            this.lblRegionalBudget.TabIndex = 10;
            this.lblRegionalBudget.Text = "Региональный бюджет:";
            // 
            // txtBudgetClassificationCode
            // 
            this.txtBudgetClassificationCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBudgetClassificationCode.Location = new System.Drawing.Point(2, 21);
            this.txtBudgetClassificationCode.Name = "txtBudgetClassificationCode";
            this.txtBudgetClassificationCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBudgetClassificationCode.Size = new System.Drawing.Size(480, 20);
            this.txtBudgetClassificationCode.TabIndex = 9;
            // 
            // formEdit_ChargingPeriod
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(484, 645);
            this.Controls.Add(this.panelControlFooter);
            this.Controls.Add(this.gridControlDates);
            this.Controls.Add(this.panelControlOperationGrid);
            this.Controls.Add(this.groupControlBudgetClassificationCode);
            this.Controls.Add(this.groupControlDescription);
            this.Controls.Add(this.groupControlName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 39);
            this.Name = "formEdit_ChargingPeriod";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).EndInit();
            this.panelControlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlName)).EndInit();
            this.groupControlName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDescription)).EndInit();
            this.groupControlDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOperationGrid)).EndInit();
            this.panelControlOperationGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBudgetClassificationCode)).EndInit();
            this.groupControlBudgetClassificationCode.ResumeLayout(false);
            this.groupControlBudgetClassificationCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLocalBudget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRegionalBudget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBudgetClassificationCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl gridControlDates;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
        private DevExpress.XtraEditors.GroupControl groupControlName;
        private DevExpress.XtraEditors.GroupControl groupControlDescription;
        private DevExpress.XtraEditors.PanelControl panelControlOperationGrid;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.GroupControl groupControlBudgetClassificationCode;
        private DevExpress.XtraEditors.TextEdit txtBudgetClassificationCode;
        private DevExpress.XtraEditors.SpinEdit spinEditLocalBudget;
        private DevExpress.XtraEditors.LabelControl lblLocalBudget;
        private DevExpress.XtraEditors.SpinEdit spinEditRegionalBudget;
        private DevExpress.XtraEditors.LabelControl lblRegionalBudget;
        private DevExpress.XtraEditors.LabelControl lbllRegionalBudgetPercent;
        private DevExpress.XtraEditors.LabelControl lbllLocalBudgetPercent;
    }
}
