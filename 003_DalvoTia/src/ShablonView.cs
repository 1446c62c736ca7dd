/*
 * Holds configuration for data views. set_SprShablonView describes a view as a whole: field roles,
 * window size, up to three sort fields and edit options. set_SprShablonViewEnumeration names the
 * fields and captions used in a list form, and each set_SprShablonViewDetail describes one grid
 * column. The latter two types carry root_g_id as a string rather than an object reference, so any
 * link to a template is made by matching that string in querying code, not by XPO.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_SprShablonView : XPObject
    {
        public string g_id;

        public int Task;
        public int SprVariant;
        public int NumVar;
        public string Soder;
        public string SprText;

        public bool IsFormEnumeration;
        public bool EditButtons;

        public string FieldGuid;
        public string FieldDef;
        public string FieldId;
        public string FieldComment;
        public string FieldImage;
        public int SizeW;
        public int SizeH;
        public string SortField1;
        public string SortField2;
        public string SortField3;
        public bool ModifyUsers;
        public bool ModifyDates;

        public set_SprShablonView()
        {
        }

        public set_SprShablonView(Session session) : base(session)
        {
        }
    }

    public class set_SprShablonViewEnumeration : XPObject
    {
        public string root_g_id;

        public string FieldKod;
        public string FieldKodCaption;
        public bool FlKodIsInt32;
        public string FieldKodMaska;
        public string FieldName;
        public string FieldNameCaption;
        public string FieldSoder;
        public string FieldSoderCaption;
        public string FieldItog;
        public string FieldItogCaption;
        public string FieldGroupI1;
        public string FieldGroupI2;
        public string FieldGroupS1;
        public string FieldGroupS2;

        public set_SprShablonViewEnumeration()
        {
        }

        public set_SprShablonViewEnumeration(Session session) : base(session)
        {
        }
    }

    public class set_SprShablonViewDetail : XPObject
    {
        public string root_g_id;
        /// <summary>
        /// Index is the only ordering field on a column definition, so columns that share one
        /// root_g_id must be sorted by it to get a stable order.
        /// </summary>
        public int Index;
        public string Name;
        public string Caption;
        public int Width;
        public bool FixedWidth;
        public string FormatType;
        public string FormatString;
        public int HAlignment;
        public bool Visible;

        public set_SprShablonViewDetail()
        {
        }

        public set_SprShablonViewDetail(Session session) : base(session)
        {
        }
    }
}
