using System;
using DevExpress.Xpo;

namespace DalvoTia.Arenda.Model
{
    public class ContractСategory : XPObject
    {
        public ContractСategory()
            : base()
        {
        }
        public ContractСategory(Session session) :  base(session) { }

        /// <summary>
        /// Fills all four fields without taking a session argument, implicitly calling the
        /// parameterless base constructor the same way the first constructor does.
        /// </summary>
        public ContractСategory(string name, string fullName, int index, int imageIndex)
        {
            Name = name;
            FullName = fullName;
            Index = index;
            ImageIndex = imageIndex;
        }
        private int fIndex;
        public int Index
        {
            get { return fIndex; }
            set { SetPropertyValue<int>("Index", ref fIndex, value); }
        }

        private int fImageIndex;
        public int ImageIndex
        {
            get { return fImageIndex; }
            set { SetPropertyValue<int>("ImageIndex", ref fImageIndex, value); }
        }

        private string fName;
        [DisplayName("Наименование категории договора")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }

        private string fFullName;
        [Size(256)]
        [DisplayName("Полное наименование категории договора")]
        public string FullName
        {
            get { return fFullName; }
            set { SetPropertyValue<string>("FullName", ref fFullName, value); }
        }

        /// <summary>
        /// Returns Name, so the result is null until a name has been set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

    }
}
