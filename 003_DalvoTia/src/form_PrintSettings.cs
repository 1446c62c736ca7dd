/*
 * Edits print menus and their print-settings fields in one XPO session that the form holds for its
 * lifetime and disposes. The upper grid is bound to all set_PrintMenu rows, and moving its focus
 * rebinds the lower grid to the focused menu's fields. Adding and removing change only the
 * in-memory collections, and removed rows are queued. Save first deletes the queued rows that are
 * not new, then saves every menu with its settings and fields, and closes the form.
 */
namespace DalvoTia
{
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Settings of the print forms: the print menus (set_PrintMenu: name, template, shown in the
    /// menu, the default of its place) and the fields of each one's print settings
    /// (set_PrintSettingsFields: the tag, the name it has in the template, its format), which
    /// cls_PrintSettings fills the templates with. Every change is written on Save.
    /// </summary>
    public class form_PrintSettings : XtraForm
    {
        private IContainer components;
        private LabelControl labelControl1;
        private GridControl gridControlMenu;
        private GridView gridViewMenu;
        private SimpleButton btnAddMenu;
        private SimpleButton btnDelMenu;
        private LabelControl labelControl2;
        private GridControl gridControlFields;
        private GridView gridViewFields;
        private SimpleButton btnAddField;
        private SimpleButton btnDelField;
        private SimpleButton btnFormatTest;
        private SimpleButton btnSave;
        private SimpleButton btnClose;

        /// <summary>
        /// One session for the whole form, so the objects edited in both grids stay attached until
        /// Save.
        /// </summary>
        private readonly Session session;
        /// <summary>
        /// Holds every set_PrintMenu row, unfiltered, and the menu grid shows this collection
        /// directly.
        /// </summary>
        private readonly XPCollection<set_PrintMenu> menus;
        // Rows deleted on the form; they leave the database on Save.
        private readonly List<XPBaseObject> deleted = new List<XPBaseObject>();

        /// <summary>
        /// Lists the menus of every print place (iPrintPlace -1).
        /// </summary>
        public form_PrintSettings(int iPrintPlace)
        {
            this.InitializeComponent();
            this.session = SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("");
            this.menus = new XPCollection<set_PrintMenu>(this.session);
            this.gridControlMenu.DataSource = this.menus;
            // Binds the fields grid to whatever menu row has focus at start.
            this.ShowFields();
        }

        private set_PrintMenu FocusedMenu
        {
            // GetRow gives null for an invalid handle, so callers treat a null FocusedMenu as no
            // selection.
            get { return this.gridViewMenu.GetRow(this.gridViewMenu.FocusedRowHandle) as set_PrintMenu; }
        }

        private void ShowFields()
        {
            // A missing focused menu, or a menu with no print settings, yields a null source,
            // which leaves the fields grid without rows.
            this.gridControlFields.DataSource = this.FocusedMenu?.PrintSettings?.PrintSettingsFields;
        }

        private void gridViewMenu_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Keeps the lower grid in step with the upper one. Without this, the fields of the
            // previously focused menu would stay shown.
            this.ShowFields();
        }

        private void btnAddMenu_Click(object sender, EventArgs e)
        {
            // The new form goes to the place of the focused one, with print settings of its own.
            set_PrintMenu menu = new set_PrintMenu(this.session)
            {
                Name = "Новая печатная форма",
                Template = string.Empty,
                PrintPlace = this.FocusedMenu?.PrintPlace,
                PrintSettings = new set_PrintSettings(this.session) { Name = "Новая печатная форма" },
                fl_visible = true
            };
            this.menus.Add(menu);
            // The collection index is used as the row handle, which matches while the view is
            // neither sorted nor filtered.
            this.gridViewMenu.FocusedRowHandle = this.menus.IndexOf(menu);
            // Rebinds the lower grid to the new menu's empty field list.
            this.ShowFields();
        }

        private void btnDelMenu_Click(object sender, EventArgs e)
        {
            set_PrintMenu menu = this.FocusedMenu;
            if (menu == null)
                return;
            if (XtraMessageBox.Show("Удалить печатную форму \"" + menu.Name + "\"?", " Удаление",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Removing from the collection only takes the menu off the grid. The queue lets Save
            // remove it from the database.
            this.menus.Remove(menu);
            this.deleted.Add(menu);
            this.ShowFields();
        }

        private void btnAddField_Click(object sender, EventArgs e)
        {
            set_PrintSettings ps = this.FocusedMenu?.PrintSettings;
            if (ps == null)
                return;
            // The tag is chosen in the tags directory.
            int oid = cls_BaseSpr.RunBaseSpr((int)cls_App.SprVariants.Spr_TagList, -1, (int)idAccessRights.Edit);
            // -1 from the directory means no tag was chosen.
            if (oid == -1)
                return;
            // The second argument of GetObjectByKey reloads the tag from the database. The three
            // text properties start as empty strings rather than null.
            ps.PrintSettingsFields.Add(new set_PrintSettingsFields(this.session)
            {
                Tag = this.session.GetObjectByKey<set_TagList>(oid, true),
                VarName = string.Empty,
                FormatName = string.Empty,
                FormatValue = string.Empty
            });
        }

        private void btnDelField_Click(object sender, EventArgs e)
        {
            set_PrintSettingsFields field = this.gridViewFields.GetRow(this.gridViewFields.FocusedRowHandle) as set_PrintSettingsFields;
            if (field == null)
                return;
            this.FocusedMenu.PrintSettings.PrintSettingsFields.Remove(field);
            this.deleted.Add(field);
        }

        private void btnFormatTest_Click(object sender, EventArgs e)
        {
            set_PrintSettingsFields field = this.gridViewFields.GetRow(this.gridViewFields.FocusedRowHandle) as set_PrintSettingsFields;
            // A null format name or value is passed as empty text. With no focused field, nothing
            // happens.
            if (field != null)
                cls_PrintSettings.FormatTest(field.FormatName ?? string.Empty, field.FormatValue ?? string.Empty);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes run before saves. A row created and then removed on the form never
                // reached the database, so IsNewObject skips it.
                foreach (XPBaseObject o in this.deleted)
                {
                    if (!this.session.IsNewObject(o))
                        o.Delete();
                }
                // Emptied before the saves, so a repeated Save after a failed one does not delete
                // these rows again.
                this.deleted.Clear();
                // The fields are no aggregated part of their settings, so each one is saved itself.
                foreach (set_PrintMenu menu in this.menus)
                {
                    if (menu.PrintSettings != null)
                    {
                        // The settings are saved before the menu that refers to them. A menu
                        // without settings is saved on its own.
                        menu.PrintSettings.Save();
                        foreach (set_PrintSettingsFields field in menu.PrintSettings.PrintSettingsFields)
                            field.Save();
                    }
                    menu.Save();
                }
                // Only a Save that finishes without an exception closes the form. On error the
                // form stays open with its edits.
                this.Close();
            }
            catch (Exception exception)
            {
                SOLRILIAGlobal._logger.Debug($"{exception.Message}\r\n                         {exception.StackTrace}");
                XtraMessageBox.Show(exception.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private static void AddColumn(GridView view, string fieldName, string caption, bool allowEdit)
        {
            // Columns are built in code rather than taken from the data source. AllowEdit false
            // keeps the reference columns, such as PrintPlace.Name and the tag's name and comment,
            // read-only.
            GridColumn column = new GridColumn { FieldName = fieldName, Caption = caption };
            view.Columns.Add(column);
            column.Visible = true;
            column.OptionsColumn.AllowEdit = allowEdit;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.components?.Dispose();
                // The form owns its session, so it disposes the session together with its
                // components.
                this.session?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.gridControlMenu = new GridControl();
            this.gridViewMenu = new GridView();
            this.btnAddMenu = new SimpleButton();
            this.btnDelMenu = new SimpleButton();
            this.labelControl2 = new LabelControl();
            this.gridControlFields = new GridControl();
            this.gridViewFields = new GridView();
            this.btnAddField = new SimpleButton();
            this.btnDelField = new SimpleButton();
            this.btnFormatTest = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Печатные формы:";
            // 
            // gridControlMenu
            // 
            this.gridControlMenu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControlMenu.Location = new Point(12, 28);
            this.gridControlMenu.MainView = this.gridViewMenu;
            this.gridControlMenu.Name = "gridControlMenu";
            this.gridControlMenu.Size = new Size(720, 200);
            this.gridControlMenu.TabIndex = 0;
            // 
            // gridViewMenu
            // 
            this.gridViewMenu.GridControl = this.gridControlMenu;
            this.gridViewMenu.Name = "gridViewMenu";
            this.gridViewMenu.OptionsView.ShowGroupPanel = false;
            AddColumn(this.gridViewMenu, "PrintPlace.Name", "Место печати", false);
            AddColumn(this.gridViewMenu, "Name", "Наименование", true);
            AddColumn(this.gridViewMenu, "Template", "Шаблон", true);
            AddColumn(this.gridViewMenu, "fl_visible", "Показывать", true);
            AddColumn(this.gridViewMenu, "fl_def", "По умолчанию", true);
            this.gridViewMenu.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridViewMenu_FocusedRowChanged);
            // 
            // btnAddMenu
            // 
            this.btnAddMenu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAddMenu.Location = new Point(740, 28);
            this.btnAddMenu.Name = "btnAddMenu";
            this.btnAddMenu.Size = new Size(120, 28);
            this.btnAddMenu.TabIndex = 1;
            this.btnAddMenu.Text = "Добавить";
            this.btnAddMenu.Click += new EventHandler(this.btnAddMenu_Click);
            // 
            // btnDelMenu
            // 
            this.btnDelMenu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelMenu.Location = new Point(740, 62);
            this.btnDelMenu.Name = "btnDelMenu";
            this.btnDelMenu.Size = new Size(120, 28);
            this.btnDelMenu.TabIndex = 2;
            this.btnDelMenu.Text = "Удалить";
            this.btnDelMenu.Click += new EventHandler(this.btnDelMenu_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(12, 238);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Поля печатной формы:";
            // 
            // gridControlFields
            // 
            this.gridControlFields.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControlFields.Location = new Point(12, 258);
            this.gridControlFields.MainView = this.gridViewFields;
            this.gridControlFields.Name = "gridControlFields";
            this.gridControlFields.Size = new Size(720, 250);
            this.gridControlFields.TabIndex = 3;
            // 
            // gridViewFields
            // 
            this.gridViewFields.GridControl = this.gridControlFields;
            this.gridViewFields.Name = "gridViewFields";
            this.gridViewFields.OptionsView.ShowGroupPanel = false;
            AddColumn(this.gridViewFields, "Tag.TagName", "Тэг", false);
            AddColumn(this.gridViewFields, "Tag.Comment", "Описание", false);
            AddColumn(this.gridViewFields, "VarName", "Имя в шаблоне", true);
            AddColumn(this.gridViewFields, "FormatName", "Формат", true);
            AddColumn(this.gridViewFields, "FormatValue", "Значение формата", true);
            // 
            // btnAddField
            // 
            this.btnAddField.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAddField.Location = new Point(740, 258);
            this.btnAddField.Name = "btnAddField";
            this.btnAddField.Size = new Size(120, 28);
            this.btnAddField.TabIndex = 4;
            this.btnAddField.Text = "Добавить";
            this.btnAddField.Click += new EventHandler(this.btnAddField_Click);
            // 
            // btnDelField
            // 
            this.btnDelField.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelField.Location = new Point(740, 292);
            this.btnDelField.Name = "btnDelField";
            this.btnDelField.Size = new Size(120, 28);
            this.btnDelField.TabIndex = 5;
            this.btnDelField.Text = "Удалить";
            this.btnDelField.Click += new EventHandler(this.btnDelField_Click);
            // 
            // btnFormatTest
            // 
            this.btnFormatTest.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFormatTest.Location = new Point(740, 326);
            this.btnFormatTest.Name = "btnFormatTest";
            this.btnFormatTest.Size = new Size(120, 28);
            this.btnFormatTest.TabIndex = 6;
            this.btnFormatTest.Text = "Проверить формат";
            this.btnFormatTest.Click += new EventHandler(this.btnFormatTest_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new Point(632, 520);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(740, 520);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(120, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Выход";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // form_PrintSettings
            // 
            this.ClientSize = new Size(872, 560);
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
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Настройка печатных форм";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
