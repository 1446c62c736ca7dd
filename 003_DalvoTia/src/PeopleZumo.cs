/*
 * Stores persons and organisations in set_PeopleZumo, and in set_VladZumo the ownership records
 * linking one of them to a land plot. A set_VladZumo points to its holder through p and to the
 * plot through uch. It keeps the share as two doubles and holds start and stop registration
 * details side by side. Plain references are used without associations, so no collection on the
 * person or plot lists these records.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_PeopleZumo : XPObject
    {
        public string guid;
        public int kod;
        public bool fizur;
        public string inn;
        public string name;//Наименование
        public string kpp;

        public string namef;
        public string names;
        public string namet;

        public set_SprZumo pasport;
        public string pasnum;
        public System.DateTime pasdate;
        public string paskem;

        public System.DateTime death;

        public set_AdresZumo adres;//Адрес 

        public string podr;//Подразделение

        public string prim;

        public set_PeopleZumo()
        {
        }

        public set_PeopleZumo(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            // When fizur is true, the display text is names, namef and namet joined by spaces in
            // that order; otherwise it is name alone.
            if (this.fizur == true)
                return this.names + " " + this.namef + " " + this.namet;
            else
                return this.name;
        }
    }

    public class set_VladZumo : XPObject
    {
        public string guid;
        public set_PeopleZumo p;
        public set_UchZumo uch;

        public double dolch;
        public double dolzn;

        public set_SprZumo pravo; //Обременения


        public System.DateTime regdate; //Дата регистрации 
        public string docnum; //Номер документа 
        public System.DateTime docdate; //Дата документа   
        public string docprav; //Документ-основание 
        public System.DateTime stopdate;
        public string stopdocnum;
        public System.DateTime stopdocdate;
        public string stopdocname;

        public System.DateTime death;

        public set_VladZumo()
        {
        }

        public set_VladZumo(Session session) : base(session)
        {
        }
    }
}
