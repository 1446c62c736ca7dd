/*
 * Event handlers for an organization edit form: toggle buttons, picking users and enumeration
 * values, opening document details, and managing a contacts grid through a context menu. Most
 * pickers follow one path. They check a right flag, then open form_AnySpr with the editor's
 * current Oid (-1 when empty). If the dialog returns FlagOK, they load the chosen object by
 * form.Id in a fresh session and assign it to the editor's EditValue. Contact add, edit and delete
 * all end by calling LoadContacts with a session and, where an Oid is known, refocusing that row.
 * Exceptions inside the try blocks are logged at debug level with the stack trace and shown to the
 * user in a message box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using com.ralmeria.sqlite;
using log4net;

namespace DalvoTia
{
    public partial class formEdit_Org : DevExpress.XtraEditors.XtraForm
    {
        #region Events
        
        private void chkbtnSiteAliasView_CheckedChanged(object sender, EventArgs e)
        {
            // The new checked state is saved as a string under a key named after this form and
            // button, on every toggle in either direction, before the icon and tooltip are
            // changed.
            SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(null, "formEdit_Org_chkbtnSiteAliasView",
               chkbtnSiteAliasView.Checked.ToString(), true, true, 1, "", "", "", "");

            // Checked shows image 8 and unchecked shows image 9; the tooltip names the action the
            // next click will take, not the current state.
            if (chkbtnSiteAliasView.Checked)
            {
                chkbtnSiteAliasView.ImageIndex = 8;
                chkbtnSiteAliasView.ToolTip = @" Make NotClicked() ";
            }
            else
            {
                chkbtnSiteAliasView.ImageIndex = 9;
                chkbtnSiteAliasView.ToolTip = @" Make Clicked() ";
            }
        }

        private void chkbtnZpEmailView_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void chkbtn1CEmailView_Tab1C_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkbtnSiteEmailView_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only a root user can unlock the code field by double-clicking; for anyone else the
        /// double-click does nothing, and nothing in these handlers sets ReadOnly back to true.
        /// </summary>
        private void txt1cCode_DoubleClick(object sender, EventArgs e)
        {
            if (SOLRILIAGlobal.oXpo.User.FlRoot)
            {
                txt1cCode.Properties.ReadOnly = false;
            }
        }

        private void txt1cCode_PC_DoubleClick(object sender, EventArgs e)
        {
            if (SOLRILIAGlobal.oXpo.User.FlRoot)
            {
                txt1cCode_PC.Properties.ReadOnly = false;
            }
        }

        private void btnEditZpUser_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Without the ZP right the click returns silently, with no message to the user.
            if (! _available_right_on_the_ZP) return;

            // -1 tells the dialog there is no current selection; otherwise the dialog opens on the
            // currently assigned user's Oid.
            int ctrl32_Oid = -1;
            if (btnEditZpUser.EditValue != null) ctrl32_Oid = ((set_User)btnEditZpUser.EditValue).Oid;

            // Limits the list to users whose Rule has FlRuleZP set to true, so only users with
            // that rule can be chosen here.
            CriteriaOperator Criteria_on_sprObject = new BinaryOperator("Rule.FlRuleZP", true);
            form_AnySpr form = new form_AnySpr(ctrl32_Oid, (IXpoActions)null, (CriteriaOperator)Criteria_on_sprObject, "");
            // The same variant 6 is used by both 1C user pickers below, which differ only in
            // criteria and target editor.
            form.Set_SprVariant(6);
            // ShowDialog is called before the try block, so an exception thrown while building or
            // showing the dialog is not caught by this handler.
            form.ShowDialog();
            try
            {
                if (form.FlagOK)
                {
                   using (Session ssn = SOLRILIAGlobal.oXpo.Get_Session("", false))
                    {
                        // The true argument makes XPO read the object from the database instead of
                        // reusing a cached instance.
                        set_User set_user = ssn.GetObjectByKey<set_User>((int)form.Id, true);
                        // If the chosen Id no longer exists, the editor keeps its previous value
                        // and no message is shown.
                        if (set_user != null)
                        {
                            btnEditZpUser.EditValue = set_user;
                        }
                        ssn.Disconnect();
                    }
                }
            }
            catch (System.Exception e1)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", e1.Message, e1.StackTrace));
                XtraMessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Same flow as the ZP user picker, but gated by the 1C right and filtered on
        /// Rule.FlRule1C, writing into the B editor.
        /// </summary>
        private void btnEdit1CUserB_Tab1C_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!_available_right_on_the_1C) return;

            int ctrl32_Oid = -1;
            if (btnEdit1CUserB_Tab1C.EditValue != null) ctrl32_Oid = ((set_User)btnEdit1CUserB_Tab1C.EditValue).Oid;

            CriteriaOperator Criteria_on_sprObject = new BinaryOperator("Rule.FlRule1C", true);
            form_AnySpr form = new form_AnySpr(ctrl32_Oid, (IXpoActions)null, (CriteriaOperator)Criteria_on_sprObject, "");
            form.Set_SprVariant(6);
            form.ShowDialog();
            try
            {
                if (form.FlagOK)
                {
                    using (Session ssn = SOLRILIAGlobal.oXpo.Get_Session("", false))
                    {
                        set_User set_user = ssn.GetObjectByKey<set_User>((int)form.Id, true);
                        if (set_user != null)
                        {
                            btnEdit1CUserB_Tab1C.EditValue = set_user;
                        }
                        ssn.Disconnect();
                    }
                }
            }
            catch (System.Exception e1)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", e1.Message, e1.StackTrace));
                XtraMessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Same as the B picker above, writing into the Z editor instead.
        /// </summary>
        private void btnEdit1CUserZ_Tab1C_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!_available_right_on_the_1C) return;

            int ctrl32_Oid = -1;
            if (btnEdit1CUserZ_Tab1C.EditValue != null) ctrl32_Oid = ((set_User)btnEdit1CUserZ_Tab1C.EditValue).Oid;

            CriteriaOperator Criteria_on_sprObject = new BinaryOperator("Rule.FlRule1C", true);
            form_AnySpr form = new form_AnySpr(ctrl32_Oid, (IXpoActions)null, (CriteriaOperator)Criteria_on_sprObject, "");
            form.Set_SprVariant(6);
            form.ShowDialog();
            try
            {
                if (form.FlagOK)
                {
                    using (Session ssn = SOLRILIAGlobal.oXpo.Get_Session("", false))
                    {
                        set_User set_user = ssn.GetObjectByKey<set_User>((int)form.Id, true);
                        if (set_user != null)
                        {
                            btnEdit1CUserZ_Tab1C.EditValue = set_user;
                        }
                        ssn.Disconnect();
                    }
                }
            }
            catch (System.Exception e1)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", e1.Message, e1.StackTrace));
                XtraMessageBox.Show(e1.Message);
            }
        }

        private void btnEditITSVariant_Tab1C_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // All five enumeration editors forward the sender and the clicked button's index to
            // one shared helper, which picks the dialog variant from the editor's Tag.
            Get_Value_from_SprEnumeration(sender, e.Button.Index);
        }

        private void btnEditPlatformB_Tab1C_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Get_Value_from_SprEnumeration(sender, e.Button.Index);
        }

        private void btnEditPlatformZ_Tab1C_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Get_Value_from_SprEnumeration(sender, e.Button.Index);
        }

        private void btnEditConfigB_Tab1C_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Get_Value_from_SprEnumeration(sender, e.Button.Index);
        }

        private void btnEditConfigZ_Tab1C_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Get_Value_from_SprEnumeration(sender, e.Button.Index);
        }
        
        /// <summary>
        /// Expects sender to be a ButtonEdit whose EditValue is null or a set_SprEnumeration. The
        /// cast runs before the try block, so any other sender or value type throws out of the
        /// handler.
        /// </summary>
        private void Get_Value_from_SprEnumeration(object sender, int index_button)
        {
            if (!_available_right_on_the_1C) return;

            ButtonEdit bn = (ButtonEdit)sender;
            // Button index 0 clears the value and returns without opening a dialog; any other
            // index opens the picker.
            if (index_button == 0)
            {
                bn.EditValue = null;
                return;
            }

            int ctrl32_Oid = -1;
            if (bn.EditValue != null) ctrl32_Oid = ((set_SprEnumeration)bn.EditValue).Oid;

            // Tag "0" maps to variant 0, "1" and "3" to 1, "2" and "4" to 2. A null or unknown
            // string Tag falls to default and keeps 0. For example, Tag "4" opens variant 2. A Tag
            // that is not a string makes the cast throw.
            int variant = 0;
            switch ((string)bn.Tag)
            {
                case "0":
                    variant = 0;
                    break;
                case "1":
                    variant = 1;
                    break;
                case "2":
                    variant = 2;
                    break;
                case "3":
                    variant = 1;
                    break;
                case "4":
                    variant = 2;
                    break;
                default:
                    break;
            }

            // Unlike the user pickers, no criteria are passed, so the dialog is filtered only by
            // the variant chosen above.
            form_AnySpr form = new form_AnySpr(ctrl32_Oid, (IXpoActions)null, null, "");
            form.Set_SprVariant(variant);
            form.ShowDialog();
            try
            {
                if (form.FlagOK)
                {
                    using (Session ssn = SOLRILIAGlobal.oXpo.Get_Session("", false))
                    {
                        // Reads the selected enumeration fresh from the database; if it is
                        // missing, the editor keeps its old value.
                        set_SprEnumeration set_se = ssn.GetObjectByKey<set_SprEnumeration>((int)form.Id, true);
                        if (set_se != null)
                        {
                            bn.EditValue = set_se;
                        }
                        ssn.Disconnect();
                    }
                }
            }
            catch (System.Exception e1)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", e1.Message, e1.StackTrace));
                XtraMessageBox.Show(e1.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
           this.Close();
        }

        private void btnOrgDocDetails_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 means the organization has no Id yet; in that case the click does nothing and
                // shows no message.
                if (_iId != -1)
                {
                    // Access needs a non-null Rule and either root or FlRuleAnalizFull. A root
                    // user whose Rule is null is therefore refused, because the null check comes
                    // first.
                    if (SOLRILIAGlobal.oXpo.User.Rule == null || (!SOLRILIAGlobal.oXpo.User.FlRoot && !SOLRILIAGlobal.oXpo.User.Rule.FlRuleAnalizFull))
                    {
                        XtraMessageBox.Show(@"Недостаточно прав для реализации данной операции !", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    form_OrgDocDetails form = new form_OrgDocDetails();
                    // Id must be set before ShowDialog so the details form opens for this
                    // organization.
                    form.Id = _iId;
                    form.ShowDialog();
                }
            }
            catch (System.Exception e1)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", e1.Message, e1.StackTrace));
                XtraMessageBox.Show(e1.Message);
            }
        }

        #endregion

        private void gridViewContacts_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only column-header and row menus are handled; for any other menu type the handler
            // returns before popupMenu1 is shown.
            if (e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Column && 
                e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Row) return;

           // Mail starts disabled on every showing and is enabled only by the Email-cell check
           // below, so a stale state from an earlier popup cannot carry over.
           barBtn_formOrg_GoMail.Enabled = false;
           
           // On a column header there is no row to act on, so Edit and Delete are disabled.
           if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
           {
               barBtn_formOrg_Edit.Enabled = false;
               barBtn_formOrg_Delete.Enabled = false;
           }

           if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                barBtn_formOrg_Edit.Enabled = true;
                barBtn_formOrg_Delete.Enabled = true;
                DevExpress.XtraGrid.Views.Grid.GridView grid = ((DevExpress.XtraGrid.Views.Grid.GridView)sender);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;
                hitInfo = grid.CalcHitInfo(e.Point);
                
                // InRowCell is tested first, which keeps hitInfo.Column from being read when the
                // click is not on a cell.
                if (hitInfo.InRowCell && hitInfo.Column.FieldName == "Email")
                {
                    String email = (String)grid.GetRowCellValue(hitInfo.RowHandle, "Email");
                    // A null or empty Email leaves the mail item disabled, even when the Email
                    // column was clicked.
                    if (!String.IsNullOrEmpty(email)) barBtn_formOrg_GoMail.Enabled = true;
                }
            }
           // The menu is placed at the screen cursor position rather than e.Point, which is in the
           // grid's own coordinates.
           popupMenu1.ShowPopup(new Point(Cursor.Position.X, Cursor.Position.Y));
        }

        private void barBtn_formOrg_ContactAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           int ctrl32_Oid = -1;

            try
            {
                // -1 asks the contact form to create a new contact, and _iId links it to this
                // organization.
                formEdit_Contact form = new formEdit_Contact(ctrl32_Oid, _iId);
                form.ShowDialog();

                // Cancelling, or a form that still reports Id -1, returns without reloading the
                // grid.
                if (!form.FlagOK || form.Id == -1)
                {
                    return;
                }

                ctrl32_Oid = form.Id;

                using (Session ssn = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    // Reloading before focusing is needed because the new row only exists in the
                    // grid after LoadContacts.
                    LoadContacts(ssn);
                    ssn.Disconnect();
                }

                // Finds the new row by its Oid so the freshly added contact is selected after the
                // reload.
                gridViewContacts.FocusedRowHandle = gridViewContacts.LocateByValue("Oid", ctrl32_Oid);
            }
            catch (System.Exception e1)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", e1.Message, e1.StackTrace));
                XtraMessageBox.Show(e1.Message);
            }
        }

        private void barBtn_formOrg_ContactEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int iFocusedRowHandle = gridViewContacts.FocusedRowHandle;
                // A negative handle means no data row is focused, for example a group row or an
                // empty grid, so nothing is edited.
                if (iFocusedRowHandle < 0) return;

                // Oid is cast directly to int, so the grid's Oid column must hold int values.
                int ctrl32_Oid = (int)gridViewContacts.GetRowCellValue(iFocusedRowHandle, "Oid"); ;

                // An existing contact is edited, so -1 is passed in place of the organization Id.
                formEdit_Contact form = new formEdit_Contact(ctrl32_Oid, -1);
                form.ShowDialog();

                if (!form.FlagOK)
                {
                    return;
                }

                // Uses the Id the form returns, so the refocus below follows whatever contact the
                // form reports as saved.
                ctrl32_Oid = form.Id;

                using (Session ssn = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    LoadContacts(ssn);
                    ssn.Disconnect();
                }

                gridViewContacts.FocusedRowHandle = gridViewContacts.LocateByValue("Oid", ctrl32_Oid);
            }
            catch (System.Exception e1)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", e1.Message, e1.StackTrace));
                XtraMessageBox.Show(e1.Message);
            }
        }

        private void barBtn_formOrg_ContactDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int iFocusedRowHandle = gridViewContacts.FocusedRowHandle;
                if (iFocusedRowHandle < 0) return;

                int ctrl32_Oid = (int)gridViewContacts.GetRowCellValue(iFocusedRowHandle, "Oid");
                string s_FIO = (String)gridViewContacts.GetRowCellValue(iFocusedRowHandle, "FIO");

                // Button2 (No) is the default, so pressing Enter cancels; any answer other than
                // Yes returns before a session is opened.
                if (XtraMessageBox.Show(@"Действительно удалить Контакт: " + "\"" + s_FIO  + "\"",
                                        @" Сообщение",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes) return;

                using (Session ssn = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    // If the contact is already gone, nothing is deleted and the grid is not
                    // reloaded.
                    set_Contact set_c = ssn.GetObjectByKey<set_Contact>((int)ctrl32_Oid);
                    if (set_c != null)
                    {
                        set_c.Delete();
                        // Reloads through the same session right after the delete so the removed
                        // row disappears from the grid.
                        LoadContacts(ssn);
                    }
                    ssn.Disconnect();
                }
            }
            catch (System.Exception e1)
            {
                SOLRILIAGlobal._logger.Debug(String.Format(@"{0}
                         {1}", e1.Message, e1.StackTrace));
                XtraMessageBox.Show(e1.Message);
            }
        }

        private void barBtn_formOrg_ContactGoMail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int iFocusedRowHandle = gridViewContacts.FocusedRowHandle;
            if (iFocusedRowHandle < 0) return;

            // Reads Email from the focused row rather than the clicked cell, so it acts on
            // whichever row holds focus.
            String email = (String)gridViewContacts.GetRowCellValue(iFocusedRowHandle, "Email");
            if (!String.IsNullOrEmpty(email))
            {
                HyperLinkEdit control = new HyperLinkEdit();
                // A temporary HyperLinkEdit is used only to hand a mailto link to the system, with
                // surrounding spaces trimmed from the address.
                control.ShowBrowser(@"mailto:" + email.Trim());
            }
        }

        private void gridViewContacts_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grid = ((DevExpress.XtraGrid.Views.Grid.GridView)sender);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;
            // MousePosition is in screen coordinates and is converted to grid-client coordinates
            // so the hit test matches what was clicked.
            hitInfo = grid.CalcHitInfo(grid.GridControl.PointToClient(MousePosition));
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                // Reuses the edit menu handler; passing null arguments works because that handler
                // reads neither sender nor e.
                barBtn_formOrg_ContactEdit_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose, not from a
            // finalizer, and only if any were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
