/*
 * Stores the rows of a set_Report. The base gives every row an ordering Index, a code, a name, a
 * comment and its owning report. Two subclasses add columns for immovable and movable property.
 * Row values are plain fields, and the subdivision is a string rather than a reference, so a row
 * keeps its text if set_Imu or set_PodRazdelImu records change later.
 */
using DevExpress.Xpo;
using System;

namespace DalvoTia
{
    public class set_ReportDetails : XPObject
    {
        public int Index;
        public string Kod;
        public string Name;
        [Size(254)]
        public string Comment;

        /// <summary>
        /// This is a plain reference without an association, so set_Report has no collection of its
        /// rows; rows are found by querying on this field.
        /// </summary>
        public set_Report Report;

        public set_ReportDetails()
        {
        }

        public set_ReportDetails(Session session) : base(session)
        {
        }
    }

    public class set_ReportDetailsNedvijImu : set_ReportDetails
    {
        public string NumReestr;
        public DateTime DateReestrIn;
        public DateTime DateReestrOut;
        public string KadastrNumber;
        public decimal Area;
        public string Adres;
        public decimal CenaKadastr;
        public decimal CenaBalans; //Балансовая стоимость
        public decimal CenaOstat; //Остаточная стоимость
        public string PodRazdelImu;

        public set_ReportDetailsNedvijImu()
        {
        }

        public set_ReportDetailsNedvijImu(Session session) : base(session)
        {
        }
    }

    public class set_ReportDetailsDvijImu : set_ReportDetails
    {
        public string NumReestr;
        public DateTime DateReestrIn;
        public DateTime DateReestrOut;

        public string InventNumber;

        public string Adres;

        public int Kolvo;

        public decimal CenaBalans; //Балансовая стоимость
        public decimal CenaOstat; //Остаточная стоимость
        public string PodRazdelImu;

        public set_ReportDetailsDvijImu()
        {
        }

        public set_ReportDetailsDvijImu(Session session) : base(session)
        {
        }
    }
}
