/*
 * Declares further members of set_User and set_Org and the flag and int members of set_Rule. Each
 * collection property is tied by its Association name to a reference on the other class, and
 * GetCollection loads it by the string given, which must equal the property's own name. The
 * set_Org fields Raion, OrgType, OrgVariant and WhatToDo are the single-object ends of four
 * one-to-many links, whose collection ends carry the same association names.
 */
using System;
using DevExpress.Xpo;

namespace DalvoTia
{
    // Details records of set_User and set_Org, the other ends of their associations, a rule flag.

    public partial class set_User
    {
        /// <summary>
        /// A plain reference with no Association attribute, so XPO keeps no matching collection for
        /// it; it stays null until assigned.
        /// </summary>
        public set_UserInfo UserInfo;

        [Association("User-UserEvent", typeof(set_UserEvent))]
        public XPCollection<set_UserEvent> UserEvents { get { return GetCollection<set_UserEvent>("UserEvents"); } }

        [Association("User-Raion", typeof(set_Raion))]
        public XPCollection<set_Raion> Raions { get { return GetCollection<set_Raion>("Raions"); } }

        /// <summary>
        /// set_User and set_Org each list set_Task objects under different association names,
        /// User-Task and Org-Task, so XPO needs a separate reference on set_Task for each name, and
        /// the two lists are kept apart.
        /// </summary>
        [Association("User-Task", typeof(set_Task))]
        public XPCollection<set_Task> Tasks { get { return GetCollection<set_Task>("Tasks"); } }
    }

    public partial class set_Org
    {
        public set_OrgInfo OrgInfo;              //Общая информация о предприятии
        public set_OrgInfo1C OrgInfo1C;          //Общая информация о предприятии из 1С
        public set_OrgInfoOther OrgInfoOther;    //Дополнительная информация о предприятии

        /// <summary>
        /// Setting this reference is what places the organisation in the collection on set_Raion
        /// that shares the Raion-Org name; null takes it out of that collection.
        /// </summary>
        [Association("Raion-Org")]
        public set_Raion Raion;
        [Association("OrgType-Org")]
        public set_OrgType OrgType;
        [Association("OrgVariant-Org")]
        public set_OrgVariant OrgVariant;
        [Association("WhatToDo-Org")]
        public set_WhatToDo WhatToDo;

        [Association("Org-Task", typeof(set_Task))]
        public XPCollection<set_Task> Tasks { get { return GetCollection<set_Task>("Tasks"); } }

        [Association("Org-OrgEvent", typeof(set_OrgEvent))]
        public XPCollection<set_OrgEvent> OrgEvents { get { return GetCollection<set_OrgEvent>("OrgEvents"); } }

        [Association("Org-PrintDocument", typeof(set_PrintDocument))]
        public XPCollection<set_PrintDocument> PrintDocuments { get { return GetCollection<set_PrintDocument>("PrintDocuments"); } }

        [Association("Org-OrgRealizDocs", typeof(set_OrgRealizDocs))]
        public XPCollection<set_OrgRealizDocs> OrgRealizDocs { get { return GetCollection<set_OrgRealizDocs>("OrgRealizDocs"); } }

        [Association("Org-Contact", typeof(set_Contact))]
        public XPCollection<set_Contact> Contacts { get { return GetCollection<set_Contact>("Contacts"); } }

        public bool fl_busy;
        /// <summary>
        /// User_create has no association, so it points to a user without adding the organisation
        /// to any set_User collection; Date_create is DateTime.MinValue until set.
        /// </summary>
        public set_User User_create;
        public DateTime Date_create;
        public bool fl_select;
        public bool fl_visible;
    }

    public partial class set_Rule
    {
        /// <summary>
        /// Every flag is false and ImageIndex is 0 in a new set_Rule until they are set.
        /// </summary>
        public bool FlRuleAnalizFull;   //Прав расширенного анализа деятельности
        public int ImageIndex;
        public bool FlRuleGroupUsersView;
        public bool FlRuleGroupUsersAdd;
        public bool FlRuleGroupUsersEdit;
        public bool FlRuleGroupUsersDelete;
        public bool FlRuleAllUsersView;
        public bool FlRuleAllUsersAdd;
        public bool FlRuleAllUsersEdit;
        public bool FlRuleAllUsersDelete;
        public bool FlRuleOrgAdd;
        public bool FlRuleOrgEdit;
        public bool FlRuleOrgDelete;
        public bool FlRuleNewsAdd;
        public bool FlRuleNewsEdit;
        public bool FlRuleNewsDelete;
        public bool FlRuleMessageAdd;
        public bool FlRuleMessageEdit;
        public bool FlRuleMessageDelete;
        public bool FlRuleAnalizSimple;   //Прав упрощённого анализа деятельности
        public bool FlRuleECP;
        public bool FlRuleZP;
        public bool FlRule1C;
    }
}
