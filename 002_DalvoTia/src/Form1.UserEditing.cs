/*
 * Handles the buttons that delete user groups and that create, edit and delete users shown in
 * treeListUsers. Each handler reads the focused tree node and tells groups from users by the
 * runtime type name of the node's first column value. It checks the logged-in user's rights on
 * SOLRILIAGlobal.oXpo.User and asks for confirmation before deleting anything. Database work runs
 * in a short-lived XPO session from Get_Session, which is disconnected and disposed at the end of
 * the block, and the tree is then updated by hand to match. Any exception is logged at debug level
 * with its stack trace and shown to the user.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Alerter;

using DevExpress.XtraScheduler;
using DevExpress.XtraTab;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;

using DevExpress.Xpo;
using System.Web.Services.Protocols;
using DevExpress.Data.Filtering;


namespace DalvoTia
{
    public partial class Form1 : RibbonForm
    {
        #region Group-методы
        /// <summary>
        /// Only a root user whose Rule is not null may delete a group; the rule's add, edit and
        /// delete flags are not consulted here.
        /// </summary>
        private void btnGroupDelete_Click(object sender, EventArgs e)
        {
            if (SOLRILIAGlobal.oXpo.User.Rule == null || !SOLRILIAGlobal.oXpo.User.FlRoot)
            {
                XtraMessageBox.Show(@"Недостаточно прав для реализации данной операции !", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                TreeListNode nodeFocused = treeListUsers.FocusedNode; // редактируемый узел

                if (nodeFocused == null)
                {
                    XtraMessageBox.Show(@"Выберите группу, которую следует удалить.", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Groups and users share the first tree column, so the node kind is found by
                    // comparing the simple type name of its value; a value of any other type falls
                    // through and nothing happens.
                    if (nodeFocused.GetValue(0).GetType().Name == "set_UserGroup")
                    {
                        // A group that still has child nodes is refused, so its user nodes must be
                        // removed first with btnUserDelete_Click.
                        if (nodeFocused.HasChildren)
                        {
                            XtraMessageBox.Show(@"Удалите сначала всех сотрудников из этой группы.", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Key and name are read before the confirmation so the prompt can show
                            // the group name and the lookup below can use the key in a fresh
                            // session.
                            int nn = ((set_UserGroup)nodeFocused.GetValue(0)).Oid;
                            string namegroup = ((set_UserGroup)nodeFocused.GetValue(0)).Name;
                            // MessageBoxDefaultButton.Button2 makes No the default button, so
                            // pressing Enter cancels the deletion.
                            if (XtraMessageBox.Show(@"Действительно удалить группу: """ + namegroup + @"""",
                                                    @" Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                using (Session oSession = SOLRILIAGlobal.oXpo.Get_Session())
                                {
                                    // The group is looked up again by key in this session; if it
                                    // is no longer in the database, only the tree node is removed.
                                    set_UserGroup existsUserGr = oSession.GetObjectByKey<set_UserGroup>(nn);
                                    if (existsUserGr != null) existsUserGr.Delete();

                                    treeListUsers.DeleteNode(nodeFocused);

                                    oSession.Disconnect();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace go to the debug log on two lines, while the user
                // sees only the message.
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region User-методы
        /// <summary>
        /// Adding is allowed for a root user or for a rule with either the all-users or the
        /// group-users add flag; a null Rule always refuses, even for a root user.
        /// </summary>
        private void btnUserNew_Click(object sender, EventArgs e)
        {
            if (SOLRILIAGlobal.oXpo.User.Rule == null ||
                (!SOLRILIAGlobal.oXpo.User.FlRoot &&
                 !SOLRILIAGlobal.oXpo.User.Rule.FlRuleAllUsersAdd &&
                 !SOLRILIAGlobal.oXpo.User.Rule.FlRuleGroupUsersAdd))
            {
                XtraMessageBox.Show(@"Недостаточно прав для реализации данной операции !", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                TreeListNode nodeFocused = treeListUsers.FocusedNode; // редактируемый узел
                if (nodeFocused == null)
                {
                    XtraMessageBox.Show("Выберите группу, в которую добавить Сотрудника.", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    int nn = 0;
                    int parent = 0;
                    // The target group is the focused group itself or, when a user is focused,
                    // that user's parent group; nn is the group key used for the database and
                    // parent is the tree node Id used by AppendNode. If the value is of neither
                    // type, both keep their initial 0.
                    if (nodeFocused.GetValue(0).GetType().Name == "set_UserGroup")
                    {
                        // Groups with these three display texts cannot receive users, so they are
                        // matched by caption rather than by key.
                        if (nodeFocused.GetDisplayText(0) == "Все" || nodeFocused.GetDisplayText(0) == "Итого" || nodeFocused.GetDisplayText(0) == "Выбранные")
                        {
                            XtraMessageBox.Show("В эту группу нельзя добавить Сотрудника !!!" + Environment.NewLine + "Выберите другую группу.", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        nn = ((set_UserGroup)nodeFocused.GetValue(0)).Oid;
                        parent = nodeFocused.Id;
                    }
                    else
                    {
                        if (nodeFocused.GetValue(0).GetType().Name == "set_User")
                        {
                            // A user node is expected to sit directly under its group node, whose
                            // value is cast to set_UserGroup.
                            nn = ((set_UserGroup)nodeFocused.ParentNode.GetValue(0)).Oid;
                            parent = nodeFocused.ParentNode.Id;
                        }
                    }
                    using (
                        // Создаём сессию, которую потом нужно будет закрыть с помощью Dispose().
                        // Шлюз создаёт сессию методом Get_Session
                        Session oSession = SOLRILIAGlobal.oXpo.Get_Session())
                    {
                        // Получаем группу
                        set_UserGroup exists = oSession.GetObjectByKey<set_UserGroup>(nn, true);
                        // Находим права c Индексом = 0 и присваиваем их данному Пользователю
                        set_Rule valRule = oSession.FindObject<set_Rule>(new BinaryOperator("Index", 0), false);
                        // Создаём Пользователя
                        set_User val = new set_User(oSession)
                        {
                            Name = "Новый Сотрудник",
                            FullName = "Новый Сотрудник",
                            Rule = valRule,
                            Password = cls_App.GetHashString("1"),
                            g_id = Guid.NewGuid().ToString(),
                            FlRoot = false,
                            Index = 1,
                            ImageIndex = 0,
                            MaleFemale = true,
                            UserGroup = exists,
                            UserInfo = new set_UserInfo(oSession)
                        }; // фоновая информация о Пользователе
                        // Сохраняем в БД
                        val.Save();
                        // Записываем пользователя в дерево
                        treeListUsers.AppendNode(new object[] { val }, parent, val.ImageIndex, val.ImageIndex, 0);
                        // Save runs before the node is appended, so a failed save jumps to the
                        // catch block and leaves the tree unchanged; the new node keeps the
                        // set_User object created in this session after the session is
                        // disconnected and disposed.
                        oSession.Disconnect();
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Opens formEdit_User modally for the focused user and, when the form reports FlagOK,
        /// reloads the saved record and puts it back into the focused node.
        /// </summary>
        private void btnUserEdit_Click(object sender, EventArgs e)
        {
            try
            {
                TreeListNode nodeFocused = treeListUsers.FocusedNode; // редактируемый узел
                if (nodeFocused == null)
                {
                    XtraMessageBox.Show(@"Выберите Сотрудника для редактирования.", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (nodeFocused.GetValue(0).GetType().Name == "set_User")
                    {
                        // Index -1 marks a system user, and such users are refused before any
                        // rights check.
                        if (((set_User)nodeFocused.GetValue(0)).Index == -1) // системный Сотрудник
                        {
                            XtraMessageBox.Show("Данного Сотрудника - изменить не представляется возможным.", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        int nn = ((set_User)nodeFocused.GetValue(0)).Oid;
                        // Every user with a Rule may edit their own record; editing anyone else
                        // needs root or either the all-users or the group-users edit flag.
                        if (SOLRILIAGlobal.oXpo.User.Rule == null ||
                            (SOLRILIAGlobal.oXpo.User.Oid != nn &&
                             !SOLRILIAGlobal.oXpo.User.FlRoot &&
                             !SOLRILIAGlobal.oXpo.User.Rule.FlRuleAllUsersEdit &&
                             !SOLRILIAGlobal.oXpo.User.Rule.FlRuleGroupUsersEdit))
                        {
                            XtraMessageBox.Show(@"Недостаточно прав для реализации данной операции !", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        formEdit_User frmUs = new formEdit_User(nn);
                        // The dialog position is computed from a point 50 pixels left of and above
                        // the cursor, together with the form's own size.
                        frmUs.Location = cls_App.GetStartPositionPoint(Cursor.Position.X - 50, Cursor.Position.Y - 50, frmUs.Width, frmUs.Height);
                        frmUs.ShowDialog();
                        // FlagOK and Id are read after ShowDialog returns, and the record is
                        // reloaded by the Id the form reports, so the node shows the values that
                        // were saved.
                        if (frmUs.FlagOK)
                        {
                            nn = frmUs.Id;
                            using (Session oSession = SOLRILIAGlobal.oXpo.Get_Session())
                            {
                                set_User rec = oSession.GetObjectByKey<set_User>(nn);
                                if (rec != null)
                                {
                                    // SetValue replaces the node's stored object with the freshly
                                    // loaded one; if the record is not found, the node keeps its
                                    // old value.
                                    treeListUsers.FocusedNode.SetValue(0, rec);
                                }
                                oSession.Disconnect();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the focused user after a rights check and a confirmation, optionally removing
        /// the user's events first, then removes the tree node.
        /// </summary>
        private void btnUserDelete_Click(object sender, EventArgs e)
        {
            try
            {
                TreeListNode nodeFocused = treeListUsers.FocusedNode;
                if (nodeFocused == null)
                {
                    XtraMessageBox.Show(@"Выберите Сотрудника, которого следует удалить.", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (nodeFocused.GetValue(0).GetType().Name == "set_User")
                    {
                        if (((set_User)nodeFocused.GetValue(0)).Index == -1) // системный Сотрудник
                        {
                            XtraMessageBox.Show("Данного Сотрудника - удалить не представляется возможным.", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        int nn = ((set_User)nodeFocused.GetValue(0)).Oid;
                        // Users can never delete themselves, even as root; deleting others needs
                        // root or either delete flag, and a null Rule always refuses.
                        if (SOLRILIAGlobal.oXpo.User.Rule == null || SOLRILIAGlobal.oXpo.User.Oid == nn ||
                            (!SOLRILIAGlobal.oXpo.User.FlRoot && 
                             !SOLRILIAGlobal.oXpo.User.Rule.FlRuleAllUsersDelete &&
                             !SOLRILIAGlobal.oXpo.User.Rule.FlRuleGroupUsersDelete))
                        {
                            XtraMessageBox.Show(@"Недостаточно прав для реализации данной операции !", @" Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        string nameu = ((set_User)nodeFocused.GetValue(0)).Name;
                        if (XtraMessageBox.Show(@"Действительно удалить Сотрудника: """ + nameu + @"""",
                                                @" Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            using (Session oSession = SOLRILIAGlobal.oXpo.Get_Session())
                            {
                                set_User existsUs = oSession.GetObjectByKey<set_User>(nn);
                                if (existsUs != null)
                                {
                                    // The user's events are dealt with first; answering No keeps
                                    // the events and the user is still deleted.
                                    if (existsUs.UserEvents.Count > 0)
                                    {
                                        if (XtraMessageBox.Show(@"У данного Сотрудника """ + nameu + @""" имеются События !" + "\r\n" + @"Их удалить вместе с Сотрудником ?",
                                                                @" Сообщение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                        {
                                            // Element 0 is deleted repeatedly instead of iterating
                                            // the collection that changes underneath; the loop
                                            // relies on each Delete removing the event from
                                            // UserEvents, so Count falls to 0.
                                            while (existsUs.UserEvents.Count > 0)
                                            {
                                                set_UserEvent recUserEvent = existsUs.UserEvents[0];
                                                recUserEvent.Delete();
                                            }
                                        }
                                    }
                                    existsUs.Delete();
                                }
                                // The tree node is removed even when the record was not found in
                                // the database.
                                treeListUsers.DeleteNode(nodeFocused);
                                oSession.Disconnect();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format(@"{0}
                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

    }
}
