/*
 * Part of formProgramSettings holding four static methods named for the stages of copying database
 * tables; each one takes no arguments and only calls BVVGlobal.oApp.Progress_Stop().
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace DalvoTia
{
    public partial class formProgramSettings : DevExpress.XtraEditors.XtraForm
    {
        #region Методы ==========================================================================
        #region clone_Database_Table
        #region clone_Database_Table_RealizDocs
        /// <summary>
        /// Static, so it runs without a form instance and touches nothing but the global oApp
        /// object.
        /// </summary>
        private static void Progress_Start_ClRealizDocs()
        {
            BVVGlobal.oApp.Progress_Stop();
        }
        #endregion
        #region clone_Database_Table_Vipiski
        /// <summary>
        /// Like the other three methods here, its whole body is one call to Progress_Stop on
        /// BVVGlobal.oApp.
        /// </summary>
        private static void Progress_Start_ClVipiskis()
        {
            BVVGlobal.oApp.Progress_Stop();
        }
        #endregion
        #region clone_Database_Table_DogovorDetails
        private static void Progress_Start_ClDogovorDetails()
        {
            BVVGlobal.oApp.Progress_Stop();
        }
        #endregion
        #region clone_VIPISKADOC_Table
        private static void Progress_Start_ClVipiskiDocs()
        {
            BVVGlobal.oApp.Progress_Stop();
        }
        #endregion
        #endregion
        #endregion
    }
}
