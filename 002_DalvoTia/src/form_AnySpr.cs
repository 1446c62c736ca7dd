/*
 * Shows one directory as a list and lets the user pick a row from it. The caller passes the
 * current Oid to the constructor and may then call Set_SprVariant and Set_Criteria before showing
 * the form. On Load the form settles on a class and a filter, fills the list with the persistent
 * objects themselves and preselects the one whose Oid matches. The OK button or a double-click
 * stores the selected Oid in Id and sets FlagOK. Cancel leaves FlagOK false and Id as passed in.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// Выбор из справочника: lists the rows of one directory and gives the Oid of the row chosen
    /// (FlagOK). The directory is a variant of cls_App.SprVariants; a variant without a class of
    /// its own is a Group of set_SprEnumeration.
    /// </summary>
    public partial class form_AnySpr : XtraForm
    {
        /// <summary>
        /// Gives the class of every variant that has a table of its own. A variant with no entry
        /// here is read from set_SprEnumeration instead.
        /// </summary>
        private static readonly Dictionary<cls_App.SprVariants, Type> _types = new Dictionary<cls_App.SprVariants, Type>
        {
            { cls_App.SprVariants.Spr_Org, typeof(set_Org) },
            { cls_App.SprVariants.Spr_User, typeof(set_User) },
            { cls_App.SprVariants.Spr_UserGroup, typeof(set_UserGroup) },
            { cls_App.SprVariants.Spr_Rule, typeof(set_Rule) },
            { cls_App.SprVariants.Spr_Bank, typeof(set_SprBank) },
            { cls_App.SprVariants.Spr_Raion, typeof(set_Raion) },
            { cls_App.SprVariants.Spr_Oblast, typeof(set_Oblast) },
            { cls_App.SprVariants.Spr_Task, typeof(set_Task) },
            { cls_App.SprVariants.Spr_OrgType, typeof(set_OrgType) },
            { cls_App.SprVariants.Spr_OrgVariant, typeof(set_OrgVariant) },
            { cls_App.SprVariants.Spr_WhatToDo, typeof(set_WhatToDo) },
            { cls_App.SprVariants.Spr_CategoryOrgEvent, typeof(set_CategoryOrgEvent) },
            { cls_App.SprVariants.Spr_CategoryUserEvent, typeof(set_CategoryUserEvent) },
            { cls_App.SprVariants.Spr_PrintDocumentType, typeof(set_PrintDocumentType) },
            { cls_App.SprVariants.Spr_PrintDocumentStatus, typeof(set_PrintDocumentStatus) }
        };

        private int _iId;
        /// <summary>
        /// This -1 is cast to cls_App.SprVariants on Load when Set_SprVariant was never called.
        /// </summary>
        private int _iSprVariant = -1;
        private Type _type;
        private CriteriaOperator _criteria;

        public int Id { get { return _iId; } }
        public bool FlagOK { get; private set; }

        public form_AnySpr(int id)
        {
            InitializeComponent();
            _iId = id;
        }

        /// <summary>
        /// The directory to show; type overrides the class the variant names.
        /// </summary>
        public void Set_SprVariant(int iSprVariant, Type type = null)
        {
            _iSprVariant = iSprVariant;
            _type = type;
        }

        public void Set_Criteria(CriteriaOperator criteria)
        {
            _criteria = criteria;
        }

        /// <summary>
        /// The list shows the rows by name only, without images.
        /// </summary>
        public void Set_ImageIndexCollection(DevExpress.Utils.ImageCollection image_collection, string image_field)
        {
        }

        private void form_AnySpr_Load(object sender, EventArgs e)
        {
            // Load works on copies, so the chosen class and the default filter never overwrite
            // what the caller set.
            Type type = _type;
            CriteriaOperator criteria = _criteria;
            // The map is consulted only when no explicit type was given.
            if (type == null && !_types.TryGetValue((cls_App.SprVariants)_iSprVariant, out type))
                type = typeof(set_SprEnumeration);
            // The Group filter is added only when the caller gave no criteria, so caller criteria
            // replace it entirely. For example, a variant of value 20 with no map entry lists the
            // set_SprEnumeration rows where Group = 20.
            if (type == typeof(set_SprEnumeration) && ReferenceEquals(criteria, null))
                criteria = new BinaryOperator("Group", _iSprVariant);
            // ListBox shows each object by its ToString, since no DisplayMember is set.
            foreach (XPBaseObject o in new XPCollection(SOLRILIAGlobal.oXpo.GetSessionThreadSafeDataLayer(), type, criteria))
            {
                listSpr.Items.Add(o);
                // Equals compares the boxed Oid with the boxed int, so a match needs Oid to be an
                // int. If no row matches, nothing is selected.
                if (Equals(o.GetMemberValue("Oid"), _iId))
                    listSpr.SelectedItem = o;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void listSpr_DoubleClick(object sender, EventArgs e)
        {
            Choose();
        }

        private void Choose()
        {
            if (listSpr.SelectedItem == null)
                return;
            // The cast needs the Oid member to hold an int.
            _iId = (int)((XPBaseObject)listSpr.SelectedItem).GetMemberValue("Oid");
            FlagOK = true;
            Close();
        }
    }
}
