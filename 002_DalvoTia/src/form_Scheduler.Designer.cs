namespace DalvoTia {
  partial class form_Scheduler {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_Scheduler));
      DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
      DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
      this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
      this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.radioGroupTabelVariants = new DevExpress.XtraEditors.RadioGroup();
      this.btnTabel = new DevExpress.XtraEditors.SimpleButton();
      this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
      this.comboCategoryUserEvents = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.checkedComboCategoryUserEvents = new DevExpress.XtraEditors.CheckedComboBoxEdit();
      this.checkedComboUsers = new DevExpress.XtraEditors.CheckedComboBoxEdit();
      this.imageComboUsers = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.imageCollectionUsers = new DevExpress.Utils.ImageCollection(this.components);
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
      this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
      this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
      ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
      this.splitContainerControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupTabelVariants.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboCategoryUserEvents.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkedComboCategoryUserEvents.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkedComboUsers.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageComboUsers.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUsers)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
      this.splitContainerControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
      this.SuspendLayout();
      // 
      // splitContainerControl1
      // 
      this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl1.Horizontal = false;
      this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl1.Name = "splitContainerControl1";
      this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
      this.splitContainerControl1.Panel1.Text = "Panel1";
      this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
      this.splitContainerControl1.Panel2.Text = "Panel2";
      this.splitContainerControl1.Size = new System.Drawing.Size(1010, 573);
      this.splitContainerControl1.SplitterPosition = 53;
      this.splitContainerControl1.TabIndex = 2;
      this.splitContainerControl1.Text = "splitContainerControl1";
      // 
      // panelControl1
      // 
      this.panelControl1.Controls.Add(this.radioGroupTabelVariants);
      this.panelControl1.Controls.Add(this.btnTabel);
      this.panelControl1.Controls.Add(this.radioGroup1);
      this.panelControl1.Controls.Add(this.comboCategoryUserEvents);
      this.panelControl1.Controls.Add(this.labelControl3);
      this.panelControl1.Controls.Add(this.checkedComboCategoryUserEvents);
      this.panelControl1.Controls.Add(this.checkedComboUsers);
      this.panelControl1.Controls.Add(this.imageComboUsers);
      this.panelControl1.Controls.Add(this.labelControl1);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl1.Location = new System.Drawing.Point(0, 0);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(1010, 53);
      this.panelControl1.TabIndex = 0;
      // 
      // radioGroupTabelVariants
      // 
      this.radioGroupTabelVariants.Location = new System.Drawing.Point(3, 2);
      this.radioGroupTabelVariants.Name = "radioGroupTabelVariants";
      this.radioGroupTabelVariants.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.radioGroupTabelVariants.Properties.Appearance.Options.UseBackColor = true;
      this.radioGroupTabelVariants.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Красиво"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "FullTime"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "WorkTime"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "До 8:30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "После 17:30")});
      this.radioGroupTabelVariants.Size = new System.Drawing.Size(402, 23);
      this.radioGroupTabelVariants.TabIndex = 95;
      // 
      // btnTabel
      // 
      this.btnTabel.Image = global::DalvoTia.Properties.Resources.Organizer_16x16;
      this.btnTabel.Location = new System.Drawing.Point(334, 28);
      this.btnTabel.Name = "btnTabel";
      this.btnTabel.Size = new System.Drawing.Size(71, 23);
      this.btnTabel.TabIndex = 94;
      this.btnTabel.Text = " Табель";
      this.btnTabel.Click += new System.EventHandler(this.btnTabel_Click);
      // 
      // radioGroup1
      // 
      this.radioGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.radioGroup1.Location = new System.Drawing.Point(482, 2);
      this.radioGroup1.Name = "radioGroup1";
      this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
      this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "  По категориям"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "  По сотрудникам")});
      this.radioGroup1.Size = new System.Drawing.Size(261, 23);
      this.radioGroup1.TabIndex = 93;
      this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
      // 
      // comboCategoryUserEvents
      // 
      this.comboCategoryUserEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.comboCategoryUserEvents.Location = new System.Drawing.Point(592, 29);
      this.comboCategoryUserEvents.Name = "comboCategoryUserEvents";
      this.comboCategoryUserEvents.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboCategoryUserEvents.Properties.DropDownRows = 20;
      this.comboCategoryUserEvents.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.comboCategoryUserEvents.Size = new System.Drawing.Size(151, 20);
      this.comboCategoryUserEvents.TabIndex = 92;
      this.comboCategoryUserEvents.SelectedIndexChanged += new System.EventHandler(this.comboCategoryUserEvents_SelectedIndexChanged);
      // 
      // labelControl3
      // 
      this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.labelControl3.Location = new System.Drawing.Point(482, 32);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(104, 13);
      this.labelControl3.TabIndex = 50;
      this.labelControl3.Text = "Категории событий:";
      // 
      // checkedComboCategoryUserEvents
      // 
      this.checkedComboCategoryUserEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.checkedComboCategoryUserEvents.EditValue = "";
      this.checkedComboCategoryUserEvents.Location = new System.Drawing.Point(592, 29);
      this.checkedComboCategoryUserEvents.Name = "checkedComboCategoryUserEvents";
      this.checkedComboCategoryUserEvents.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.checkedComboCategoryUserEvents.Properties.DropDownRows = 20;
      this.checkedComboCategoryUserEvents.Size = new System.Drawing.Size(151, 20);
      this.checkedComboCategoryUserEvents.TabIndex = 49;
      this.checkedComboCategoryUserEvents.EditValueChanged += new System.EventHandler(this.checkedComboCategoryUserEvents_EditValueChanged);
      // 
      // checkedComboUsers
      // 
      this.checkedComboUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.checkedComboUsers.EditValue = "";
      this.checkedComboUsers.Location = new System.Drawing.Point(831, 29);
      this.checkedComboUsers.Name = "checkedComboUsers";
      this.checkedComboUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.checkedComboUsers.Properties.DropDownRows = 20;
      this.checkedComboUsers.Size = new System.Drawing.Size(174, 20);
      this.checkedComboUsers.TabIndex = 47;
      this.checkedComboUsers.EditValueChanged += new System.EventHandler(this.checkedComboUsers_EditValueChanged);
      // 
      // imageComboUsers
      // 
      this.imageComboUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.imageComboUsers.Location = new System.Drawing.Point(831, 29);
      this.imageComboUsers.Name = "imageComboUsers";
      this.imageComboUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.imageComboUsers.Properties.DropDownRows = 20;
      this.imageComboUsers.Properties.SmallImages = this.imageCollectionUsers;
      this.imageComboUsers.Size = new System.Drawing.Size(174, 20);
      this.imageComboUsers.TabIndex = 45;
      this.imageComboUsers.SelectedIndexChanged += new System.EventHandler(this.imageComboUsers_SelectedIndexChanged);
      // 
      // imageCollectionUsers
      // 
      this.imageCollectionUsers.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionUsers.ImageStream")));
      this.imageCollectionUsers.Images.SetKeyName(0, "user-silhouette-question.png");
      this.imageCollectionUsers.Images.SetKeyName(1, "user-detective.png");
      this.imageCollectionUsers.Images.SetKeyName(2, "user-worker-boss.png");
      this.imageCollectionUsers.Images.SetKeyName(3, "user.png");
      this.imageCollectionUsers.Images.SetKeyName(4, "user-business.png");
      this.imageCollectionUsers.Images.SetKeyName(5, "user-business-gray.png");
      this.imageCollectionUsers.Images.SetKeyName(6, "user-gray.png");
      this.imageCollectionUsers.Images.SetKeyName(7, "user-green.png");
      this.imageCollectionUsers.Images.SetKeyName(8, "user-medical.png");
      this.imageCollectionUsers.Images.SetKeyName(9, "user-red.png");
      this.imageCollectionUsers.Images.SetKeyName(10, "user-black-female.png");
      this.imageCollectionUsers.Images.SetKeyName(11, "user-female.png");
      this.imageCollectionUsers.Images.SetKeyName(12, "user-gray-female.png");
      this.imageCollectionUsers.Images.SetKeyName(13, "user-green-female.png");
      this.imageCollectionUsers.Images.SetKeyName(14, "user-medical-female.png");
      this.imageCollectionUsers.Images.SetKeyName(15, "user-red-female.png");
      this.imageCollectionUsers.Images.SetKeyName(16, "user-yellow-female.png");
      // 
      // labelControl1
      // 
      this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.labelControl1.Location = new System.Drawing.Point(749, 32);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(76, 13);
      this.labelControl1.TabIndex = 46;
      this.labelControl1.Text = "Пользователи:";
      // 
      // splitContainerControl2
      // 
      this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl2.Name = "splitContainerControl2";
      this.splitContainerControl2.Panel1.Text = "Panel1";
      this.splitContainerControl2.Panel2.Controls.Add(this.schedulerControl1);
      this.splitContainerControl2.Panel2.Controls.Add(this.dateNavigator1);
      this.splitContainerControl2.Panel2.Text = "Panel2";
      this.splitContainerControl2.Size = new System.Drawing.Size(1010, 515);
      this.splitContainerControl2.SplitterPosition = 64;
      this.splitContainerControl2.TabIndex = 3;
      this.splitContainerControl2.Text = "splitContainerControl2";
      // 
      // schedulerControl1
      // 
      this.schedulerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.schedulerControl1.Location = new System.Drawing.Point(0, 0);
      this.schedulerControl1.Name = "schedulerControl1";
      this.schedulerControl1.Size = new System.Drawing.Size(762, 515);
      this.schedulerControl1.Start = new System.DateTime(2012, 5, 2, 0, 0, 0, 0);
      this.schedulerControl1.Storage = this.schedulerStorage1;
      this.schedulerControl1.TabIndex = 2;
      this.schedulerControl1.Text = "schedulerControl1";
      this.schedulerControl1.Views.DayView.TimeRulers.Add(timeRuler1);
      this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
      // 
      // dateNavigator1
      // 
      this.dateNavigator1.Dock = System.Windows.Forms.DockStyle.Right;
      this.dateNavigator1.HotDate = null;
      this.dateNavigator1.Location = new System.Drawing.Point(762, 0);
      this.dateNavigator1.Name = "dateNavigator1";
      this.dateNavigator1.SchedulerControl = this.schedulerControl1;
      this.dateNavigator1.Size = new System.Drawing.Size(179, 515);
      this.dateNavigator1.TabIndex = 3;
      // 
      // form_Scheduler
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1010, 573);
      this.Controls.Add(this.splitContainerControl1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "form_Scheduler";
      this.ShowInTaskbar = false;
      this.Text = " Scheduler";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_Scheduler_FormClosing);
      this.Load += new System.EventHandler(this.form_Scheduler_Load);
      ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
      this.splitContainerControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupTabelVariants.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboCategoryUserEvents.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkedComboCategoryUserEvents.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkedComboUsers.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageComboUsers.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUsers)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
      this.splitContainerControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
    private DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
    private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
    private DevExpress.XtraEditors.ImageComboBoxEdit imageComboUsers;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.Utils.ImageCollection imageCollectionUsers;
    private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboUsers;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboCategoryUserEvents;
    private DevExpress.XtraEditors.ComboBoxEdit comboCategoryUserEvents;
    private DevExpress.XtraEditors.RadioGroup radioGroup1;
    private DevExpress.XtraEditors.SimpleButton btnTabel;
    private DevExpress.XtraEditors.RadioGroup radioGroupTabelVariants;
  }
}
