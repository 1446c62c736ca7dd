using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;

namespace DalvoTia


{
    /// <summary>
    /// A plain class, not an XPObject, so XPO never stores it; it only carries directory paths,
    /// service address strings, the budget classification codes and flags in memory.
    /// </summary>
    public class cls_AppParam
    {
        public string TmpDir { get; set; }
        public string OutDir { get; set; }
        public string TemplatesDir { get; set; }
        public bool FlLoging { get; set; }
        public string Service_to_Updates { get; set; }
        public string Service_URL_Mess { get; set; }
        public string Service_Xpo_Sync { get; set; }
        public string Service_GetLicense { get; set; }
        public string BudgetClassificationCodeAccrual { get; set; }
        public string BudgetClassificationCodePayment { get; set; }
        public bool RoundingPenalties { get; set; }
    };

    /// <summary>
    /// Stores one named setting with a date and a free-text Param; Size(254) widens the Name column
    /// beyond the XPO default length.
    /// </summary>
    public class Base_Settings : XPObject
    {
        public Base_Settings() : base() { }
        public Base_Settings(Session session) : base(session) { }
        public string g_id;
        [Size(254)]
        public string Name;
        public DateTime Date;
        public string Param;
        public override string ToString()
        {
            return Name;
        }
    }




    /// <summary>
    /// Links to a parent only through the parent_kod string, not an object reference, so the tree
    /// is formed by matching code values.
    /// </summary>
    public class set_SprOKOPF : XPObject
    {
        public set_SprOKOPF() : base() { }
        public set_SprOKOPF(Session session) : base(session) { }
        public string kod;
        public string parent_kod;
        [Size(500)]
        public string Name;
        public bool fl_visible;
        /// <summary>
        /// With kod "12" and Name "Test" the display text is "12 - Test".
        /// </summary>
        public override string ToString()
        {
            return kod + " - " + Name;
        }
    }




    ////////////////////////////////////////////////////////////
    //  Пользователи
    // ///////////////////////////////////////////////////////////
    public partial class set_User : XPObject
    {
        public set_User() : base() { }
        public set_User(Session session) : base(session) { }
        public string g_id;
        public int Index;
        public int ImageIndex;
        /// <summary>
        /// Name is a property rather than a field so that DisplayName supplies the caption shown
        /// for it in the UI.
        /// </summary>
        [DisplayName("Имя пользователя")]
        public string Name { get; set; }
        [Size(254)]
        public string FullName { get; set; }
        public string Password;
        public bool MaleFemale;
        public bool FlRoot;
        /// <summary>
        /// This reference has no Association attribute, so a set_Rule holds no collection of its
        /// users.
        /// </summary>
        public set_Rule Rule;
        public string Phone;
        public string Dolgnost;
        [Size(150)]
        public string Comment;
        /// <summary>
        /// The association name must match the one on set_UserGroup.Users exactly, or XPO cannot
        /// pair the two ends.
        /// </summary>
        [Association("User-UserGroup")]
        public set_UserGroup UserGroup;
        public override string ToString()
        {
            return Name;
        }
    }
    //  Пользователи




    ////////////////////////////////////////////////////////////
    //  Группы пользователей
    // ///////////////////////////////////////////////////////////
    public class set_UserGroup : XPObject
    {
        public set_UserGroup() : base() { }
        public set_UserGroup(Session session) : base(session) { }
        public string g_id;
        public int Index;
        public int ImageIndex;
        public string Name;
        [Size(254)]
        public string FullName;
        [Association("User-UserGroup", typeof(set_User))]
        public XPCollection<set_User> Users { get { return GetCollection<set_User>("Users"); } }
        public override string ToString()
        {
            // Shows FullName, not Name, so a group whose FullName is unset displays as null.
            return FullName;
        }
    }
    //  Группы пользователей




    ////////////////////////////////////////////////////////////
    //  Права доступа
    // ///////////////////////////////////////////////////////////
    public partial class set_Rule : XPObject
    {
        public set_Rule() : base() { }
        public set_Rule(Session session) : base(session) { }
        public string g_id;
        public int Index;
        public string Name;
        [Size(254)]
        public string FullName;
        public bool FlRuleAdmin;
        public bool FlRuleOnlyView;
        public override string ToString()
        {
            return FullName;
        }
    }
    //  Права доступа




    ////////////////////////////////////////////////////////////
    //  Организации
    // ///////////////////////////////////////////////////////////
    public partial class set_Org : XPObject
    {
        public set_Org() : base() { }
        public set_Org(Session session) : base(session) { }
        public string g_id;
        public bool center;
        [Size(254), DisplayName("Наименование организации")]
        public string Name { get; set; }
        [Size(500)]
        public string FullName;
        public string INN;
        public string KPP;
        public string OKTMO;
        [Size(254)]
        public string AdresU;
        [Size(254)]
        public string AdresP;
        public string Phone;
        public string RukDolg;
        public string RukFIO;
        public string GbDolg;
        public string GbFIO;
        public string RSch;
        /// <summary>
        /// Stores the bank as a reference to a set_SprBank record rather than as copied text
        /// fields.
        /// </summary>
        public set_SprBank Bank;
      public override string ToString() { return Name ; }
    }
    //  Организации


}
