/*
 * Models land plot records. set_Zumo holds the organisation, cadastral number, address, area and
 * value, several lookup references into the shared set_SprZumo table, and a link to a set_Imu
 * property object. set_UchZumo adds only constructors. set_UchZumoHistory adds who saved a
 * version, when, and the owners as text, so each history row repeats all plot fields. All three
 * display themselves by the address text.
 */
using DevExpress.Xpo;

namespace DalvoTia
{
    public class set_Zumo : XPObject
    {
        public string guid;
        public set_Org org;//Организация

        public set_SprZumo form;//Форма собственности

        public int num;
        public string kadnum;
        public System.DateTime date1;

        public set_SprZumo status;//Статус записи об объекте

        public set_AdresZumo adres; //Адрес

        public set_SprZumo katzem;//Категория земли

        public set_SprZumo razr; //Разрешение

        public bool jilstr;
        public bool indstr;

        public double stavka; //процент

        public string orname; //Кадастровый номер объекта права
        public int orrast;
        public set_SprZumo oredizm;
        public set_SprZumo ornapr;
        public string oropr;

        public string dkk; //Кадастровая стоимость
        public double zempl;
        public set_SprZumo zemedizm;
        
        public string prim;

        public double kadstoim;
        public System.DateTime datestoim;

        public set_SprZumo formsob; //Вид собственности

        /// <summary>
        /// Unlike the plain fields, Property goes through SetPropertyValue, so a change raises an
        /// XPO change notification and marks the object modified. MemberDesignTimeVisibility(false)
        /// only hides it from design-time editors.
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        public set_Imu Property
        {
            get { return fProperty; }
            set
            {
                SetPropertyValue<set_Imu>(nameof(Property), ref fProperty, value);
            }
        }
        set_Imu fProperty;

        public set_Zumo()
        {
        }

        public set_Zumo(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            // The display text is the address name, so adres has to be assigned.
            return this.adres.ToString();
        }
    }

    public class set_UchZumo : set_Zumo
    { 
        public set_UchZumo() : base()
        {
        }

        public set_UchZumo(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            return this.adres.ToString();
        }
    }

    public class set_UchZumoHistory : set_Zumo
    {
        public set_User user;
        public System.DateTime date;

        /// <summary>
        /// Owners are flattened into one string here rather than held as linked set_VladZumo rows.
        /// </summary>
        public string vlad; //Владельцы 

        public set_UchZumoHistory() : base()
        {
        }

        public set_UchZumoHistory(Session session) : base(session)
        {
        }

        public override string ToString()
        {
            return this.adres.ToString();
        }
    }
}
