/*
 * Edits one row of set_SprZumo, a shared reference-table entity whose rows are told apart by a
 * type string. The constructor stores the row key and type. On Load, a non-negative key fetches
 * the row, picks the caption and field labels by type, and copies kod, name and info into the
 * three text boxes. On Save, a new session fetches the row again by key, or creates one stamped
 * with a new guid and the form's type, writes the text back, saves and closes. Each handler opens
 * and disposes its own session, and errors are logged and shown, not rethrown.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace DalvoTia
{
    public partial class formEdit_SprZumo : XtraForm
    {
        /// <summary>
        /// Chooses the caption and labels in Load and is stamped on rows created by Save; nothing
        /// changes it after construction.
        /// </summary>
        private string _Type;
        /// <summary>
        /// Key of the row being edited; a negative value skips loading, and Save overwrites it with
        /// the stored row's Oid.
        /// </summary>
        private int _Id;


        
        /// <summary>
        /// A type that matches no case in Load leaves the designer caption and labels in place and
        /// the boxes empty, but Save still stamps that type on a new row.
        /// </summary>
        public formEdit_SprZumo(int id,string type)
        {

            InitializeComponent();

            _Id = id;
            _Type = type;

        }

        public string Type
        {
            get { return _Type;}
        }

        /// <summary>
        /// If the dialog is cancelled or Save fails, this stays at the constructor value; after a
        /// successful Save it holds the saved row's Oid.
        /// </summary>
        public int Id
        {
            get { return _Id; }
        }

        private void formEdit_SprZumo_Load(object sender, EventArgs e)
        {
            try
            {

               
                // The session lives only for this handler, so the loaded object is not kept; Save
                // fetches the row again in its own session.
                using (Session currSession = BVVGlobal.oXpo.GetSessionThreadSafeDataLayer("",false))
                {
                    

                    if (this._Id > -1)
                    {
                        // Fetched once here and read by whichever case matches below.
                        set_SprZumo oZumo = currSession.GetObjectByKey<set_SprZumo>(this._Id);

                        // Every case fills the boxes from the same three fields and sets the same
                        // code and name labels; only the window caption and the info label differ,
                        // e.g. "edizm" and "katzem" each give the info field its own label.
                        switch(this._Type)
                        {

                            case "edizm":

                                this.Text = "Единицы измерения";

                                this.labelKod.Text = "Код";
                                this.labelName.Text = "Наименование";
                                this.labelInfo.Text = "Обозначение";

                                this.textKod.Text = oZumo.kod;
                                this.textName.Text = oZumo.name;
                                this.textInfo.Text = oZumo.info;

                                break;

                            case "katzem":

                                this.Text = "Категории земли";

                                this.labelKod.Text = "Код";
                                this.labelName.Text = "Наименование";
                                this.labelInfo.Text = "Дополнительно";

                                this.textKod.Text = oZumo.kod;
                                this.textName.Text = oZumo.name;
                                this.textInfo.Text = oZumo.info;

                                break;

                            case "prav":

                                this.Text = "Виды права собственности";

                                this.labelKod.Text = "Код";
                                this.labelName.Text = "Наименование";
                                this.labelInfo.Text = "Краткое наименование";

                                this.textKod.Text = oZumo.kod;
                                this.textName.Text = oZumo.name;
                                this.textInfo.Text = oZumo.info;

                                break;
                                
                            case "doc":

                                this.Text = "Документы, удостоверяющие личность";

                                this.labelKod.Text = "Код";
                                this.labelName.Text = "Наименование";
                                this.labelInfo.Text = "Краткое наименование";

                                this.textKod.Text = oZumo.kod;
                                this.textName.Text = oZumo.name;
                                this.textInfo.Text = oZumo.info;

                                break;

                            case "zem":

                                this.Text = "Содержание формы документа";

                                this.labelKod.Text = "Код";
                                this.labelName.Text = "Наименование";
                                this.labelInfo.Text = "Краткое наименование";

                                this.textKod.Text = oZumo.kod;
                                this.textName.Text = oZumo.name;
                                this.textInfo.Text = oZumo.info;

                                break;

                            case "napr":

                                this.Text = "Направления";

                                this.labelKod.Text = "Код";
                                this.labelName.Text = "Наименование";
                                this.labelInfo.Text = "Краткое наименование";

                                this.textKod.Text = oZumo.kod;
                                this.textName.Text = oZumo.name;
                                this.textInfo.Text = oZumo.info;

                                break;

                            case "status":

                                this.Text = "Статусы земельных участков";

                                this.labelKod.Text = "Код";
                                this.labelName.Text = "Наименование";
                                this.labelInfo.Text = "Краткое наименование";

                                this.textKod.Text = oZumo.kod;
                                this.textName.Text = oZumo.name;
                                this.textInfo.Text = oZumo.info;

                                break;

                            case "razr":

                                this.Text = "Виды разрешенного использования";

                                this.labelKod.Text = "Код";
                                this.labelName.Text = "Наименование";
                                this.labelInfo.Text = "Краткое наименование";

                                this.textKod.Text = oZumo.kod;
                                this.textName.Text = oZumo.name;
                                this.textInfo.Text = oZumo.info;

                                break;

                            case "form":

                                this.Text = "Виды форм собственности";

                                this.labelKod.Text = "Код";
                                this.labelName.Text = "Наименование";
                                this.labelInfo.Text = "Краткое наименование";

                                this.textKod.Text = oZumo.kod;
                                this.textName.Text = oZumo.name;
                                this.textInfo.Text = oZumo.info;

                                break;
                        }

                    }

                }

             }
            catch(Exception Ex)
            {
                // The message and stack trace go to the debug log, then only the message is shown,
                // and the form stays open with whatever was set before the error.
                BVVGlobal._logger.Debug(string.Format(@"{0}
                         {1}",Ex.Message,Ex.StackTrace));

                XtraMessageBox.Show(Ex.Message);
            }
            finally { }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {

                using (Session currSession = BVVGlobal.oXpo.GetSessionThreadSafeDataLayer("",false))
                {

                    
                    // When no row has key _Id, the lookup gives null and a new row is built below,
                    // so the same button both inserts and updates.
                    set_SprZumo oZumo = currSession.GetObjectByKey<set_SprZumo>(this._Id);

                    if (oZumo == null)
                    {
                        oZumo = new set_SprZumo(currSession);
                        // Guid and type are set only on creation; an existing row keeps its own
                        // guid and type even if this form was opened with a different type.
                        oZumo.guid = Guid.NewGuid().ToString();
                        oZumo.type = this._Type;

                    }


                    // All three fields are overwritten from the boxes, so an empty box stores an
                    // empty string.
                    oZumo.info = this.textInfo.Text;
                    oZumo.name = this.textName.Text;
                    oZumo.kod = this.textKod.Text;


                    // A plain Session, not a unit of work, so Save writes the object at once.
                    currSession.Save(oZumo);

                    // For a new row the Oid is known only after the save, so it is read here for
                    // the Id property.
                    this._Id = oZumo.Oid;

                    // Reached only after a successful save; on an exception the dialog stays open
                    // with the typed values intact.
                    this.Close();
                }

            }
            catch (Exception Ex)
            {
                BVVGlobal._logger.Debug(String.Format(@"{0}
                         {1}", Ex.Message,Ex.StackTrace));
                XtraMessageBox.Show(Ex.Message);
            }
            finally { }
        }

    }
}
