namespace DalvoTia
{
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Settings of the print forms: the print menus (set_PrintMenu: name, template, shown in the
    /// menu, the default of its place) and the fields of each one's print settings
    /// (set_PrintSettingsFields: the tag, the name it has in the template, its format), which
    /// cls_PrintSettings fills the templates with. Every change is written on Save.
    /// </summary>
    public partial class form_PrintSettings : XtraForm
    {
        private readonly Session session;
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
            this.ShowFields();
        }

        private set_PrintMenu FocusedMenu
        {
            get { return this.gridViewMenu.GetRow(this.gridViewMenu.FocusedRowHandle) as set_PrintMenu; }
        }

        private void ShowFields()
        {
            this.gridControlFields.DataSource = this.FocusedMenu?.PrintSettings?.PrintSettingsFields;
        }

        private void gridViewMenu_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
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
            this.gridViewMenu.FocusedRowHandle = this.menus.IndexOf(menu);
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
            if (oid == -1)
                return;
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
            if (field != null)
                cls_PrintSettings.FormatTest(field.FormatName ?? string.Empty, field.FormatValue ?? string.Empty);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (XPBaseObject o in this.deleted)
                {
                    if (!this.session.IsNewObject(o))
                        o.Delete();
                }
                this.deleted.Clear();
                // The fields are no aggregated part of their settings, so each one is saved itself.
                foreach (set_PrintMenu menu in this.menus)
                {
                    if (menu.PrintSettings != null)
                    {
                        menu.PrintSettings.Save();
                        foreach (set_PrintSettingsFields field in menu.PrintSettings.PrintSettingsFields)
                            field.Save();
                    }
                    menu.Save();
                }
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

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.components?.Dispose();
                this.session?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
