/*
 * Nested formArenda enums: a private set of view operations and a public set of work variants,
 * each starting at Nothing = 0.
 */
using System.Windows.Forms;

namespace DalvoTia
{
    public partial class formArenda : DevExpress.XtraEditors.XtraForm
    {
        private enum enum_Arenda_ViewOper
        {
            Nothing = 0,
            All = 1,
            RekChange = 2,
            ArPlata = 3
        }

        public enum enum_Arenda_WorkVar
        {
            Nothing = 0,
            Dogovors = 1,
            Arendators = 2,
            Operations = 3
        }
    }
}
