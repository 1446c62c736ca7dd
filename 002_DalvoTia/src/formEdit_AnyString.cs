/*
 * A one-line text editor dialog: the caller passes the starting text and tooltip, shows the form,
 * then reads FlagOK and EditValue; only the OK button copies the typed text back and sets the
 * flag.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace DalvoTia
{
    public partial class formEdit_AnyString :DevExpress.XtraEditors.XtraForm
    {
        private Boolean _FlagOK;

        public String EditValue { get; set; }

        public Boolean FlagOK
        {
            get { return _FlagOK; }
        }


        public formEdit_AnyString(String text = "", String tooltip = "")
        {
            InitializeComponent();

            EditValue = text;
            _FlagOK = false;
            txtText.Text = EditValue;
            txtText.ToolTip = tooltip;
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            EditValue = txtText.Text;
            _FlagOK = true;
        }

        private void formEdit_AnyString_Load(object sender, EventArgs e)
        {
            // Shrinks the dialog to about one text-box row when it loads, overriding the designer
            // height.
            this.Height = 26;
        }
    }//public partial class formEdit_AnyString :DevExpress.XtraEditors.XtraForm   
}//namespace DalvoTia
