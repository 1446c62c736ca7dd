/*
 * Main form logic for saving and restoring grid layouts and filters, colouring rows by 1C licence
 * expiry, and opening secondary forms. The analysis-table filters are set_LocalSettings records
 * that share one Name key, chosen per table variant. FillFiltersOnAnalizTables loads them into
 * cmbFilterView behind a "no filter" placeholder at index 0. The save and delete handlers change
 * both the database and the combo list. Selecting a combo item copies its Value1 into
 * gridViewAnalizTable.ActiveFilterString, and clearing the grid filter moves the combo back to the
 * placeholder.
 */
namespace DalvoTia
{
    using DevExpress.Xpo;
    using System;
    using System.IO;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.XtraTab;
    using DevExpress.XtraCharts;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraBars.Ribbon;
    using System.Diagnostics;

    /// <summary>
    /// Главная форма программы. 
    /// </summary>
    public partial class Form1 : RibbonForm
    {
        private void barBtnJournalBook_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The events form is shown modeless, so the main form stays usable while it is open.
            form_OrgEvents f = new form_OrgEvents(1);
            f.Show();
        }

        /// <summary>
        /// Action "Сохранить макет табицы"
        /// </summary>
        private void btnShablonLike_Click(object sender, EventArgs e)
        {
            // Cохранить выбранный макет в настрокйках
            SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(null, "form_Form1_cmbShablonView",
                                    ((set_ShablonView)cmbShablonView.SelectedItem).Oid.ToString(),
                                    true, true, 1);
        }

        private void btnMonitor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Access needs both a non-null Rule and the FlRoot flag, and failing either check
            // stops with a message.
            if (SOLRILIAGlobal.oXpo.User.Rule == null || !SOLRILIAGlobal.oXpo.User.FlRoot)
            {
                XtraMessageBox.Show(@"Недостаточно прав для реализации данной операции !", " Сообщение", 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            form_Monitor f = new form_Monitor();
            f.Show();
        }

        /// <summary>
        /// Action "Сохранить макет Грида"
        /// </summary>
        private void btnShablonSave_Click(object sender, EventArgs e)
        {
            // Any other action string passed to ShablonLayoutOnXml restores the layout instead of
            // saving it.
            ShablonLayoutOnXml("save");  
        }

        private void ShablonLayoutOnXml(string sAction)
        {
            try
            {
                int i_shablon = ((set_ShablonView)cmbShablonView.SelectedItem).Oid;
                // Each template gets its own layout file in the tmp folder under the startup path,
                // named by its Oid. For example, Oid 5 gives tmp\shablon_5.xml.
                string sFileName = Application.StartupPath + @"\tmp\shablon_" + i_shablon.ToString() + ".xml";

                if (sAction == "save")
                {
                    gridView1.SaveLayoutToXml(sFileName);
                }
                else
                {
                    // Restoring is skipped when nothing has been saved yet for this template.
                    // Errors from saving, such as a missing tmp folder, land in the catch block
                    // below.
                    if (File.Exists(sFileName))
                        gridView1.RestoreLayoutFromXml(sFileName);
                }
            }
            catch (Exception ex)
            {
                // Every handler in this file handles errors the same way: it logs the message and
                // stack trace at debug level, then shows the message to the user.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnWorkCalendar_ItemClick(object sender, ItemClickEventArgs e)
        {
            form_WorkCalendar f = new form_WorkCalendar();
            // The work calendar opens modally, unlike the other forms opened here.
            f.ShowDialog();
        }

        /// <summary>
        /// Цветовое выделение записей таблицы (по времени-Окончания Лицензии 1С)
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Если загружается или идет обработка грида
            if (_form_load || _load_raions)
                return;

            // Если не Выбрана странциа Таблицы
            if (xtraTabControlLeftHead.SelectedTabPageIndex != 0)
                return;

            // Если не текущий макет - 1С, выход
            if (((set_ShablonView)cmbShablonView.SelectedItem).Name != "1С") return;

            GridView currentView = sender as GridView;
            // Only the licence end date cell is coloured, and every other column keeps its default
            // appearance.
            if (e.Column.FieldName == "OrgInfoOther.F1CLicDateTo")
            {
                // The null check must come before the unboxing cast below, which would throw on a
                // missing date.
                if (currentView.GetRowCellValue(e.RowHandle, "OrgInfoOther.F1CLicDateTo") == null)
                    return;
                
                DateTime d_ = (DateTime)currentView.GetRowCellValue(e.RowHandle, "OrgInfoOther.F1CLicDateTo");
                // Days left until expiry, counting a year as 365 days. For example, an expiry of
                // 10 January next year with a work date of 31 December gives 10 - 365 + 365 = 10.
                int i = d_.DayOfYear - SOLRILIAGlobal.oApp.WorkDate.DayOfYear + 
                    ((d_.Year - SOLRILIAGlobal.oApp.WorkDate.Year) * 365);
                
                // Bands: 0 or less is expired (gray), 1 to 14 is pink, 15 to 30 is green, and
                // anything over 30 keeps the default colour.
                if (i <= 0)
                {
                    // Пометить серым
                    e.Appearance.BackColor = Color.LightGray;
                }
                else if(i <= 14)
                {
                    // Пометить розовым
                    e.Appearance.BackColor = Color.LightPink;
                }
                else if (i <= 30)
                {
                    // Пометить зеленым
                    e.Appearance.BackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Maps the table variant to the settings Name key that groups its saved filters. Any
        /// variant other than 1, 2 or 3 yields an empty string.
        /// </summary>
        private string GetFilterNameOnAnalizTables(int TableVariant)
        {
            string sFilterName = "";
            switch (TableVariant)
            {
                case 1:
                    sFilterName = "form_Form1_cmbFilterView_Realiz";
                    break;
                case 2:
                    sFilterName = "form_Form1_cmbFilterView_Vipiski";
                    break;
                case 3:
                    sFilterName = "form_Form1_cmbFilterView_Dogovors";
                    break;
            }
            return sFilterName;
        }

        private void FillFiltersOnAnalizTables(int TableVariant = 0)
        {
            // 1- Реализауия тнх, 2- выписки remains, 3- Дебиторка-Кредиторка
            cmbFilterView.Properties.Items.Clear();
            // Variant 0 means no analysis table is shown, so the filter controls are hidden and
            // the list stays empty.
            if (TableVariant == 0)
            {
                cmbFilterView.Visible = false;
                btnFilterSave.Visible = false;
                btnFilterDelete.Visible = false;
                return;
            }
            
            cmbFilterView.Visible = true;
            btnFilterDelete.Visible = true;
            btnFilterSave.Visible = true;

            using (Session session = SOLRILIAGlobal.oXpo.Get_Session())
            {
                // Фильтр для Грида
                string sFilterName = GetFilterNameOnAnalizTables(TableVariant);

                // This placeholder is not stored in the database. Its empty Value1 clears the grid
                // filter when selected, and its Name carries the key that btnFilterSave_Click
                // reuses as the prefix for new filters.
                cmbFilterView.Properties.Items.Add(new set_LocalSettings()
                {
                    Oid = -1,
                    g_id = "",
                    Name = sFilterName,
                    FullName = " - без фильтра",
                    Value1 = ""
                });

                // Выбераем всё из Кобрания
                GroupOperator Opers = new GroupOperator(
                    new BinaryOperator("Name", sFilterName),
                    new GroupOperator(GroupOperatorType.Or,
                    new BinaryOperator("User", SOLRILIAGlobal.oXpo.User.Oid.ToString()),
                    new BinaryOperator("User", "")));
                
                // The query loads this key's filters that belong to the current user, plus shared
                // ones whose User is empty.
                XPCollection<set_LocalSettings> xpcFilter =
                    new XPCollection<set_LocalSettings>(session, Opers, null);

                // ---------------------------
                //   Макеты Аналитических таблиц
                // ---------------------------
                if (xpcFilter != null)
                    foreach (set_LocalSettings localSettings in xpcFilter)
                    {
                        cmbFilterView.Properties.Items.Add(localSettings);
                    }
                // Selecting the placeholder leaves the analysis grid unfiltered after each reload.
                cmbFilterView.SelectedIndex = 0;
            }
        }

        private void btnFilterSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Текущий пользовательский фильтр
                string sValue1 = gridViewAnalizTable.ActiveFilterString;
                // An empty ActiveFilterString means the grid has no filter, so there is nothing to
                // store.
                if (sValue1 == string.Empty)
                {
                    XtraMessageBox.Show(@"Нет фильтра для сохранения !", " Information",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Запрос имени
                string sFilterName = "";
                bool R = true;
                formEdit_AnyString f = new formEdit_AnyString(sFilterName,
                    " Введите наименование Фильтра ");
                // The name dialog opens about 10 pixels up and left of the mouse cursor.
                f.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 10,
                    Cursor.Position.Y - 10, f.Width, f.Height);
                // The dialog is shown again until the user enters a non-empty name or cancels.
                // Cancelling leaves sFilterName empty, and the check below then returns.
                while (R)
                {
                    f.ShowDialog();
                    if (f.FlagOK)
                    {
                        sFilterName = f.EditValue;
                        if (sFilterName != string.Empty)
                            R = false;
                    }
                    else
                        R = false;
                }
                if (sFilterName == string.Empty)
                    return;

                using (Session session = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    // Фильтр для Грида
                    string sPrefix = ((set_LocalSettings)cmbFilterView.Properties.Items[0]).Name;

                    // Save Фильтра пользователя
                    var settingPar = new set_LocalSettings(session)
                    {
                        g_id = Guid.NewGuid().ToString(),
                        User = SOLRILIAGlobal.oXpo.User.Oid.ToString(),
                        Name = sPrefix,
                        FullName = sFilterName,
                        Value1 = sValue1
                    };
                    // The record is written through this session before being added to the list.
                    settingPar.Save();

                    cmbFilterView.Properties.Items.Add(settingPar);
                    session.Disconnect();
                    // Selecting the new item sets the grid filter again from its Value1, which
                    // matches the one just saved.
                    cmbFilterView.SelectedItem = settingPar;
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnFilterDelete_Click(object sender, EventArgs e)
        {
            int iPos = cmbFilterView.SelectedIndex;
            // Index 0 is the placeholder, which has no database record.
            if (iPos == 0)
            {
                XtraMessageBox.Show(@"Пустой фильтр удалять нет необходимости !", " Information",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                string sFilterName = ((set_LocalSettings)cmbFilterView.SelectedItem).FullName;
                if (XtraMessageBox.Show(@"Действительно удалить Фильтр: " + "\"" + sFilterName + "\"" +
                    "", " Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    using (Session session = SOLRILIAGlobal.oXpo.Get_Session())
                    {
                        // Получаем текущую запись для удаления
                        set_LocalSettings SettingPar = session.GetObjectByKey<set_LocalSettings>(((set_LocalSettings)cmbFilterView.SelectedItem).Oid);
                        if (SettingPar != null)
                            SettingPar.Delete();
                        session.Disconnect();
                    }

                    cmbFilterView.Properties.Items.Remove(cmbFilterView.SelectedItem);

                    // The index is clamped when the last item was removed. For example, deleting
                    // index 2 from three items leaves a count of 2, so iPos becomes 1.
                    if (iPos > cmbFilterView.Properties.Items.Count - 1)
                        iPos = cmbFilterView.Properties.Items.Count - 1;
                    cmbFilterView.SelectedIndex = iPos;
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void cmbFilterView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string sFilterValue = ((set_LocalSettings)cmbFilterView.SelectedItem).Value1;
                // The placeholder's empty Value1 clears the filter, and any other item applies its
                // stored criteria string.
                gridViewAnalizTable.ActiveFilterString = sFilterValue;
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void gridViewAnalizTable_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridView grid = sender as GridView;
            // Triggers when the user clears the grid filter by hand, so the combo no longer shows
            // a saved filter that is not in effect.
            if (grid.ActiveFilter.Count == 0)
            {
                if (cmbFilterView.SelectedIndex != 0)
                {
                    // Changing the index sets ActiveFilterString from the placeholder's empty
                    // value. The filter is already empty, so that causes no further change.
                    cmbFilterView.SelectedIndex = 0;
                }
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Releases the designer component container before the base form disposes its own
                // resources.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
