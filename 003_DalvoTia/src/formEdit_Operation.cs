/*
 * Dialog for adding or editing one set_OperationsList line together with its set_OperationsJournal
 * header. The caller passes an existing key, or -1 for a new line, then sets the contract and the
 * operation code, shows the form, and reads FlagOK and Id afterwards. Load fills the controls and
 * the title, Save validates the input and writes the line and header, and the date handler
 * proposes a sum. Each handler opens its own session and disconnects it before leaving. Operation
 * code 7, labelled a supplementary agreement in the code's comments, enables the agreement fields,
 * allows an empty sum, triggers the sum recalculation and moves the contract's DateNachislEnd on
 * save.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using DalvoTia.SolriliaBaseClass.Tables;

namespace DalvoTia
{
    public partial class formEdit_Operation : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Set to true only after a save that reaches the end of the write block; the caller checks
        /// it through FlagOK.
        /// </summary>
        private Boolean _FlagOK;
        /// <summary>
        /// After a new line is saved, this holds the new Oid, which the caller reads through Id.
        /// </summary>
        private Int32 _iId; // iId = -1, то это новый документ

        /// <summary>
        /// Stays -1 until SetDogovorId is called; it is used for new lines and by the date handler.
        /// </summary>
        private int _iIdDogovor;
        /// <summary>
        /// For an existing line, Load replaces this with the code stored on the journal's
        /// operation.
        /// </summary>
        private int _DogOperation;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        public formEdit_Operation(Int32 iId = -1)
        {
            InitializeComponent();

            _iId = iId;
            _FlagOK = false;

            _iIdDogovor = -1;
            _DogOperation = -1;
        }

        public Boolean FlagOK
        {
            get { return _FlagOK; }
        }

        public Int32 Id
        {
            get { return _iId; }
        }

        #region Указываем свои параметры

        // Для расчета месяца
        public void SetDogovorId(int dogovor_id)
        {
            // Must be called before Save for a new line, because Save looks up the contract by
            // this key; the date handler uses the same key.
            _iIdDogovor = dogovor_id;
        }
        /// <summary>
        /// Must be called before the form loads, since Load uses the code to choose the default
        /// sum, the title and which fields are enabled.
        /// </summary>
        public void SetDogovorOperation(int oper)
        {
            _DogOperation = oper;
        }


        #endregion




        /// <summary>
        /// Places the form 50 pixels up and to the left of the cursor, then loads the data.
        /// </summary>
        private void formEdit_Operation_Load(object sender, EventArgs e)
        {
            // Для нескольких мониторов
            this.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, this.Width, this.Height);


            // Покажем данные
            #region Покажем данные
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    if (_iId != -1)   // Изменение
                    {
                        set_OperationsList obj = session.GetObjectByKey<set_OperationsList>(_iId);

                        if (obj != null)
                        {
                            // An unset DateTime field holds DateTime.MinValue; the check leaves
                            // the editor empty instead of showing that date.
                            if (obj.OperationsJournal.Date != DateTime.MinValue) dateDateOperation.DateTime = obj.OperationsJournal.Date;
                            txtSumma.EditValue = obj.Summa;
                            memoComment.Text = obj.OperationsJournal.Comment;
                            if (obj.OperationsJournal.DopDate != DateTime.MinValue) dateDopDate.DateTime = obj.OperationsJournal.DopDate;
                            txtDopNumber.Text = obj.OperationsJournal.DopNumber;
                            // Taking the stored operation code makes validation and the date
                            // handler act as they did for the original operation.
                            _DogOperation = obj.OperationsJournal.Operation.Oper;
                        }
                    }

                    else   // Добавление
                    {
                        dateDateOperation.DateTime = SOLRILIAGlobal.oApp.WorkDate.Date;

                        // Codes 3 and other codes start with a zero sum, while code 7 leaves the
                        // sum empty because Save accepts an empty sum only for that code.
                        switch (_DogOperation)
                        {
                            case 3:   // Закрытие
                                txtSumma.EditValue = 0.0;
                                break;
                            case 7:   // Доп.соглашение
                                break;
                            default:
                                txtSumma.EditValue = 0.0;
                                break;
                        }
                    }

                    // нзвание операции
                    string nameOper = "неизвестная операция";
                    // The title stays "неизвестная операция" when no code was set or when no
                    // set_SprOperations row has this Oper.
                    if (_DogOperation != -1)
                    {
                        if (_DogOperation == 7)   // Доп.соглашение
                        {
                            lblDopDate.Enabled = true;
                            lblDopNumber.Enabled = true;
                            dateDopDate.Enabled = true;
                            txtDopNumber.Enabled = true;
                        }

                        // The false argument tells FindObject to leave out objects marked as
                        // deleted.
                        var sprOper = session.FindObject<set_SprOperations>(new BinaryOperator("Oper", _DogOperation), false);
                        if (sprOper != null) nameOper = sprOper.FullName;
                    }
                    this.Text = " " + nameOper;

                    session.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged at Debug level and shown to the user; the form stays open with
                // whatever was filled in.
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            #endregion

            txtSumma.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // For any code except 7, an empty sum or one equal to zero (for example an EditValue
            // of 0.0) stops the save and moves focus back to the sum.
            if (_DogOperation != 7 && (txtSumma.EditValue == null || Convert.ToDouble(txtSumma.EditValue) == 0.0))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Задайте сумму", " Ошибка",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSumma.Focus();
                return;
            }
            // An empty date editor reads here as DateTime.MinValue and is rejected.
            if (dateDateOperation.DateTime == DateTime.MinValue)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Задайте дату", " Ошибка",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dateDateOperation.Focus();
                return;
            }

            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    // текущий пользователь
                    set_User user = SOLRILIAGlobal.oXpo.GetUserBySession(session);
                    // текущая дата
                    DateTime now_time = DateTime.Now;

                    // создаем объект
                    set_OperationsList obj;

                    // The edit path touches only the journal's update audit fields; the creation
                    // fields and the contract link stay as stored.
                    if (_iId != -1)   // Изменение
                    {
                        obj = session.GetObjectByKey<set_OperationsList>(_iId);

                        // доп. параметры
                        obj.OperationsJournal.Date_update = now_time;
                        obj.OperationsJournal.User_update = user;                   
                    }

                    else   // Добавление
                    {
                        // добавление нового
                        obj = new set_OperationsList(session);
                        // Each new line gets its own new journal header, which receives the
                        // creation audit fields, the session's organisation and the operation type
                        // found by code.
                        obj.OperationsJournal = new set_OperationsJournal(session);


                        // доп. параметры
                        obj.OperationsJournal.Date_create = now_time;    // Дата создания
                        obj.OperationsJournal.User_create = user;        // пользователь, создавший запись
                        obj.OperationsJournal.Org = SOLRILIAGlobal.oXpo.GetOrgBySession(session);

                        obj.OperationsJournal.Operation = session.FindObject<set_SprOperations>(new BinaryOperator("Oper", _DogOperation), false);

                        // With _iIdDogovor still at -1, no contract is found and the line is left
                        // without one.
                        obj.Dogovor = session.GetObjectByKey<set_Dogovor>(_iIdDogovor);
                    }

                    // параметры
                    if (obj != null)
                    {
                        // Only the date part is stored, so the time of day on the editor is
                        // dropped.
                        obj.OperationsJournal.Date = dateDateOperation.DateTime.Date;
                        obj.OperationsJournal.Comment = memoComment.Text;

                        if (_DogOperation == 7)   // Доп.соглашение
                        {
                            // For code 7 the operation date also becomes the contract's
                            // DateNachislEnd, and the contract is saved along with the line.
                            obj.OperationsJournal.DopDate = dateDopDate.DateTime.Date;
                            obj.OperationsJournal.DopNumber = txtDopNumber.Text;
                            obj.Dogovor.DateNachislEnd = dateDateOperation.DateTime.Date;
                            obj.Dogovor.Save();
                        }

                        // A null sum leaves Summa unchanged, which keeps 0 on a new line.
                        if (txtSumma.EditValue != null) obj.Summa = Convert.ToDecimal( txtSumma.EditValue );

                        //сохранение
                        obj.OperationsJournal.Save();
                        // The header is saved before the line so the line refers to an already
                        // stored journal.
                        obj.Save();

                        // для возврата ответа на верхний уровень
                        _iId = obj.Oid;
                        _FlagOK = true;
                    }

                    // отсоединяемся
                    session.Disconnect();
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            // The form closes only on success; after a validation failure or an exception it stays
            // open.
            if (_FlagOK) this.Close();
        }


        // Считаем месяц
        private void dateDateOperation_EditValueChanged(object sender, EventArgs e)
        {
            // Recalculation runs only for code 7; for other codes, changing the date does nothing
            // beyond storing the value.
            if (_DogOperation == 7)
            {
                DateTime now_time = System.DateTime.Now;

                using (Session session = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    DateTime dat = this.dateDateOperation.DateTime;
                    DateTime dat_begin = dat.Date;
                    // Only the month number is compared with WorkDate; when the months differ, a
                    // message appears and the sum is left unchanged.
                    if (dat_begin.Month != SOLRILIAGlobal.oApp.WorkDate.Date.Month)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Дата закрытия должна быть в текущем месяце");
                        return;
                    }

                    DateTime date1 = new DateTime(dat_begin.Year, dat_begin.Month, 1);
                    // Finds the month's length as the day before the first of the next month; for
                    // a date in March this gives 31.
                    int num_day = (new DateTime(dat_begin.Year, dat_begin.AddMonths(1).Month, 1).AddDays(-1)).Day;

                    set_Dogovor oDogovor = session.GetObjectByKey<set_Dogovor>(_iIdDogovor);

                    // Стоимость дня за период
                    Double dBall = Math.Round(0.0 / num_day, 2);

                    // Критерий по аренде
                    CriteriaOperator crArenda;
                    // GetDate strips the time, so the range runs from the first of the month to
                    // the chosen date, both days included.
                    crArenda = CriteriaOperator.Parse("GetDate(OperationsJournal.Date) <= ? && GetDate(OperationsJournal.Date) >= ?",
                        dat_begin.Date, date1.Date);
                    #region Критерий операция Начисление
                    // Operation code 0, labelled accrual by the surrounding region name.
                    CriteriaOperator crNachislOper = new BinaryOperator("OperationsJournal.Operation.Oper", 0);
                    #endregion
                    #region Критерий по договору
                    CriteriaOperator crDogovor = new BinaryOperator("Dogovor.Oid", _iIdDogovor);
                    #endregion

                    GroupOperator grNachisl = new GroupOperator(GroupOperatorType.And, crDogovor, crArenda, crNachislOper);

                    // Looks for any accrual line of this contract already dated within that range.
                    set_OperationsList objFind = session.FindObject<set_OperationsList>(grNachisl);

                    // With no accrual found and a contract whose DateNachislBegin is in another
                    // month, the sum is the rate times the day of the month (day 10 gives 10
                    // days). In the same month, the days are counted from DateNachislBegin to the
                    // chosen date inclusive: a begin on the 5th and a chosen 12th give 8 days. A
                    // chosen day before the begin day shows a message and leaves the sum
                    // unchanged.
                    if (objFind == null)
                    {
                        // проверяем месяц изменения договора
                        if (oDogovor.DateNachislBegin.Month != dat_begin.Month ||
                            oDogovor.DateNachislBegin.Year != dat_begin.Year) txtSumma.EditValue = Math.Round(dBall * dat_begin.Day, 2);
                                else
                                {
                                    // дата окончания раньше чем сегодня
                                    if (oDogovor.DateNachislBegin.Day <= dat_begin.Day)
                                        txtSumma.EditValue = Math.Round(dBall * (dat_begin.Day - oDogovor.DateNachislBegin.Day + 1), 2);
                                    else 
                                    { 
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Дата закрытия не может быть меньше даты изменения договора"); 
                                        return;
                                    }
                                }
                    }
                    else
                        txtSumma.EditValue = Math.Round(dBall * dat_begin.Day - 0.0, 2);
                }
            }
        }
    }
}
