/*
 * Keeps a dictionary of holiday dates in an XPO collection, shows it in the grid, and adds, moves
 * or deletes entries by the day picked in the date navigator. The Load handler opens the
 * collection once, stores it in the holidays field and binds the grid to it, so the grid and the
 * three button handlers work on the same objects. Each change is first checked against the
 * collection so that a date holds at most one record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;

namespace DalvoTia
{
    public partial class form_WorkCalendar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Словарь праздничных дней
        /// </summary>
        private XPCollection<Arenda.Model.Holidays> holidays;
        #region Сессии
        /// <summary>
        /// Глобальная Сессия
        /// </summary>
        private Session session // Global session
        {
            // Each read of this property calls GetSessionThreadSafeDataLayer again; the form reads
            // it only once, in Load.
            get { return SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer("", false); }
        }
        #endregion

        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        public form_WorkCalendar()
        {
            InitializeComponent();
        }
        #endregion

        #region Процедуры открытия коллекций Xpo
        /// <summary>
        /// Открытие Словаря праздничных дней
        /// </summary>
        /// <param name="session"></param>
        /// <returns>XPCollection</returns>
        private XPCollection<Arenda.Model.Holidays> LoadHolidays(Session session)
        {
            if (!(session is null))
            {
                // The assignment also fills the holidays field that the button handlers use, so
                // they work only after Load has run; with a null session the field stays null and
                // Add and Delete return without action.
                return holidays = new XPCollection<Arenda.Model.Holidays>(session);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Процедуры пользовательской кнопки Добавление/Редактирование/Удаление

        /// <summary>
        /// Добавление
        /// </summary>
        /// <param name="holidays"></param>
        private void HolidaysAdd(XPCollection<Arenda.Model.Holidays> holidays)
        {
            if (!(holidays is null))
            {
                Session session = holidays.Session;
                if (!(session is null))
                {
                    Arenda.Model.Holidays holiday = new Arenda.Model.Holidays(session);
                    // Only the day part is kept, e.g. a navigator value of 16.08.2019 14:30 gives
                    // 16.08.2019 00:00, so the duplicate check compares whole days.
                    holiday.Date = dateNavigatorHolidays.DateTime.Date;
                    // SingleOrDefault returns null when no record has this date; if two records
                    // already share it, it throws instead of returning.
                    if (holidays.SingleOrDefault(s => s.Date == holiday.Date) == null)
                    {
                        holidays.Add(holiday);
                        // Session.Save is given the whole collection, which now includes the new
                        // record.
                        session.Save(holidays);
                    }
                    else
                    {
                        XtraMessageBox.Show("В словаре имеется запись о праздничном дне " + holiday.Date.ToShortDateString() + ".", "Праздничный день уже существует");
                    }
                }
            }

        }


        /// <summary>
        /// Редактирование
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="holidays"></param>
        private void HolidaysEdit(DevExpress.XtraGrid.Views.Grid.GridView gridView, XPCollection<Arenda.Model.Holidays> holidays)
        {
            if (!gridView.IsEmpty)
            {
                if (gridView.FocusedRowHandle >= 0)
                {
                    // The check above skips negative handles, which DevExpress uses when no data
                    // row is focused; the focused row is the bound Holidays object itself.
                    Arenda.Model.Holidays holiday = gridView.GetRow(gridView.FocusedRowHandle) as Arenda.Model.Holidays;
                    // The holiday moves to the date of the navigator, the one field Добавление takes.
                    if (holidays.SingleOrDefault(s => s.Date == dateNavigatorHolidays.DateTime.Date) == null)
                    {
                        holiday.Date = dateNavigatorHolidays.DateTime.Date;
                        // Save persists only this object; the grid shows the new date because it
                        // is bound to the same object.
                        holiday.Save();
                    }
                    else
                    {
                        XtraMessageBox.Show("В словаре имеется запись о праздничном дне " + dateNavigatorHolidays.DateTime.Date.ToShortDateString() + ".", "Праздничный день уже существует");
                    }
                }
            }
        }

        /// <summary>
        /// Удаление
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="holidays"></param>
        private void HolidaysDelete(DevExpress.XtraGrid.Views.Grid.GridView gridView, XPCollection<Arenda.Model.Holidays> holidays)
        {
            if (!(holidays is null))
            {
                Session session = holidays.Session;
                if (!(session is null) && !gridView.IsEmpty && gridView.FocusedRowHandle >= 0)
                {
                    Arenda.Model.Holidays holiday = gridView.GetRow(gridView.FocusedRowHandle) as Arenda.Model.Holidays;
                    // Nothing changes unless the user answers OK.
                    if (XtraMessageBox.Show("Вы точно хотите удалить праздничный день: " + holiday.Date.ToShortDateString(), "Удаление праздничного дня", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question)
                         == System.Windows.Forms.DialogResult.OK)
                    {
                        // The record came from the grid bound to this collection, so the search
                        // normally finds it; the else branch covers a date no longer in the
                        // collection.
                        if (holidays.SingleOrDefault(s => s.Date == holiday.Date) != null)
                        {
                            // Removing from the collection first takes the row out of the bound
                            // grid, then Delete marks the object deleted in its session.
                            holidays.Remove(holiday);
                            holiday.Delete();
                        }
                        else
                        {
                            XtraMessageBox.Show("В словаре нет записи о праздничном дне " + holiday.Date.ToShortDateString() + ".", "Праздничный день не существует");
                        }
                    }

                }
            }
        }
        #endregion

        #region События формы

        /// <summary>
        /// Загрузка формы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_WorkCalendar_Load(object sender, EventArgs e)
        {
            XPCollection<Arenda.Model.Holidays> hol = LoadHolidays(session);
            // The grid is bound to the same collection object that LoadHolidays stored in the
            // field, so adds and removals made through the field appear in the grid.
            gridControlHolidays.DataSource = hol;
            gridViewHolidays.BestFitColumns();
        }

        #endregion

        #region Кнопки

        /// <summary>
        /// Добавление
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnHolidaysAdd_Click(object sender, EventArgs e)
        {
            // Uses the field, not a freshly loaded collection, so the new record lands in the
            // collection the grid shows.
            HolidaysAdd(holidays);
        }

        /// <summary>
        /// Редактирование
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnHolidaysEdit_Click(object sender, EventArgs e)
        {
            HolidaysEdit(gridViewHolidays, holidays);
        }

        /// <summary>
        /// Удаление
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnHolidaysDelete_Click(object sender, EventArgs e)
        {
            HolidaysDelete(gridViewHolidays, holidays);
        }

        #endregion
    }
}
