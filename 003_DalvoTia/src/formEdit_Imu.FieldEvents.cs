/*
 * Event handlers for a real-estate card editing form. They check the share percentage, pick the
 * address and the basis document through modal dialogs, and open map views for the cadastral
 * number. They also fill the card from parsed cadastral data, show the object's history and
 * dispose the form's components. The address dialog and this form share _Adrguid and _Dom: each
 * accepted dialog stores them, and the next click passes them back in. The cadastral number text
 * box drives the map buttons. Its TextChanged handler enables btnMap, and the map and update
 * handlers read its text.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;


namespace DalvoTia
{
    public partial class formEdit_Imu : formEdit_BaseSpr
    {
        #region СОБЫТИЯ - ActionEvent

        /// <summary>
        /// проверка на корректность указания доли в %
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calcO_DolyaMO_Validated(object sender, EventArgs e)
        {
            // The allowed range is inclusive: 0 and 100 pass, while -1 or 100.5 fail.
            if ((calcO_DolyaMO.Value < 0) ||
                (calcO_DolyaMO.Value > 100))
            {
                // The critical error marks the editor so the user sees why the value is rejected.
                dxErrorProvider1.SetError(calcO_DolyaMO, " Доля в % указана не верно ! (% указываются от 0 до 100)",
                                          ErrorType.Critical);
            }
            else
            {
                // Replaces the message on a valid value so an error left by an earlier bad entry
                // does not persist.
                dxErrorProvider1.SetError(calcO_DolyaMO, string.Empty);
            }
        }

        /// <summary>
        /// кнопка задания адреса объекта
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditND_Adres_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit edit = (ButtonEdit)sender;

            // The current text, or an empty string when EditValue is null, is passed with the
            // stored identifier and house so the dialog can start from the previous choice; the
            // using block disposes the dialog afterwards.
            using (formEdit_Kladr F = new formEdit_Kladr(edit.EditValue == null ? string.Empty : edit.EditValue.ToString(), _Adrguid, _Dom, ""))
            {
                F.ShowDialog();

                // Only an OK result updates the address text, identifier and house together,
                // keeping the three in step; any other result leaves all of them unchanged.
                if (F.DialogResult == DialogResult.OK)
                {
                    edit.EditValue = F.Adres;
                    _Adrguid = F.Guid;
                    _Dom = F.House;
                }
            }
        }

        /// <summary>
        /// кнопка задания документа - основания
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditO_DocOsnovanie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // -1 is passed to the document dialog when no document is selected yet.
            int Id = -1;

            if (btnEditO_DocOsnovanie.EditValue != null)
            {
                // Assumes EditValue holds a set_Document; this cast runs before the try block.
                Id = ((set_Document)btnEditO_DocOsnovanie.EditValue).Oid;
            }

            try
            {
                formEdit_Document F = new formEdit_Document(Id, -1, -1);

                F.ShowDialog();

                // Both conditions must hold: the dialog reported success and returned a real
                // identifier rather than -1.
                if (F.FlagOK && (F.Id != -1))
                {
                    Id = F.Id;
                    btnEditO_DocOsnovanie.EditValue = F.Document;
                }
            }
            catch (Exception ex)
            {
               // Exceptions are logged with their stack trace and shown to the user rather than
               // rethrown.
               BVVGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// кнопка вывода кадастровой карты
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMap_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an empty string is rejected here, so whitespace-only text still opens the
                // viewer.
                if (txtND_KadastrNumber.Text != string.Empty)
                {
                    var TypeMap = 3;
                    // The number is trimmed for the search address but passed untrimmed to the
                    // viewer below.
                    var Url = "http://pkk5.rosreestr.ru/#x=&y=&z=&text=" + txtND_KadastrNumber.Text.Trim() + "&type=1&app=search&opened=1";

                    formBrowse f = new formBrowse(TypeMap, Url, txtND_KadastrNumber.Text);
                    f.WindowState = FormWindowState.Maximized;
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
               BVVGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Проверка наличия кад. номера при вводе
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtND_KadastrNumber_TextChanged(object sender, EventArgs e)
        {
            // Keeps btnMap enabled exactly when the text is non-empty, matching the guard in
            // btnMap_Click.
            if (txtND_KadastrNumber.Text == string.Empty)
            {
                btnMap.Enabled = false;
            }
            else
            {
                btnMap.Enabled = true;
            }
        }

        /// <summary>
        /// кнопка вывода старой кадастровой карты
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMapOld_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtND_KadastrNumber.Text != string.Empty)
                {
                    var TypeMap = 2;
                    // Unlike the other map button, this address does not embed the number; the
                    // number reaches the viewer only as a separate argument.
                    var Url = "http://maps.rosreestr.ru/PortalOnline/";

                    formBrowse f = new formBrowse(TypeMap, Url, txtND_KadastrNumber.Text);
                    f.WindowState = FormWindowState.Maximized;
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
               BVVGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Кнопка обновления карточки из ПКК
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // EditValue may be null, so the null-conditional yields null and the whitespace
                // check below rejects it along with blank text.
                var cadNum = txtND_KadastrNumber.EditValue?.ToString();

                if (!String.IsNullOrWhiteSpace(cadNum))
                {
                    var parser = new CadastralNumberInformation.Core.ParserWorker<CadastralNumberInformation.Model.CadastralInformation>(new CadastralNumberInformation.Core.Rosreestr.net.RosreestrParser());
                    // The handler is attached before Start so parsed data reaches it; each click
                    // builds a new parser with its own subscription.
                    parser.OnNewData += ParserWorker_OnNewData;
                    parser.Settings = new CadastralNumberInformation.Core.Rosreestr.net.RosreestrSettings(cadNum);
                    parser.Start();
                }
            }
            catch (Exception ex)
            {
               BVVGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void ParserWorker_OnNewData(object arg1, CadastralNumberInformation.Model.CadastralInformation arg2)
        {
            // A null result is ignored without any message to the user.
            if (arg2 != null)
            {
                var dlgResult = XtraMessageBox.Show("Обновление карточки недвижимого имущества", "Обновление",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                // On confirmation four fields are overwritten. Only the displayed address text
                // changes; _Adrguid and _Dom keep the values from the address dialog.
                if (dlgResult == DialogResult.OK)
                {
                    memoFullName.EditValue = arg2.AddressFull;
                    calcCenaKadastr.EditValue = arg2.CadastralValue;
                    btnEditND_Adres.EditValue = arg2.AddressDocument;
                    calcND_Area.EditValue = arg2.Area;
                }
            }
        }

        /// <summary>
        /// кнопка просмотра истории объекта недвижимости
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            // The history window is non-modal and receives the current object's _iId.
            form_ImuHistory F = new form_ImuHistory(_iId);
            F.Show();
        }

        #endregion

        #region MS

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, never from a finalizer
            // call; the base class is always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
