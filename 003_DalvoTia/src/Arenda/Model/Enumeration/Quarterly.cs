/*
 * Names the four quarters of the year, numbered 1 to 4, each with a display label.
 */
using System.ComponentModel;

namespace DalvoTia.Arenda.Model.Enumeration
{
    public enum Quarterly
    {
        [Description("Квартал I")]QuarterlyI = 1,
        [Description("Квартал II")]QuarterlyII,
        [Description("Квартал III")]QuarterlyIII,
        [Description("Квартал IV")]QuarterlyIV
    }
}
