/*
 * State for a DevExpress form whose designer part declares 21 panels of button edit, text, label
 * and picture, plus a scheduler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Web;
using DevExpress.XtraScheduler;

namespace DalvoTia
{
    /// <summary>
    /// отображение табличек в сгруппиированном виде по дням
    /// </summary>
    public partial class form_DesktopsOnDays : DevExpress.XtraEditors.XtraForm
    {
        set_DesktopsOnDays DesktopsOnDay;
        /// <summary>
        /// Until assigned, this holds DateTime.MinValue.
        /// </summary>
        DateTime SelectedDate;
    }
}
