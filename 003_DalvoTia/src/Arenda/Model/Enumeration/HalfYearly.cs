/*
 * Names the two half-years, each with a Russian display label.
 */
using System.ComponentModel;

namespace DalvoTia.Arenda.Model.Enumeration
{
    public enum HalfYearly
    {
        [Description("Первое полугодие")]HalfYearlyI = 1,
        /// <summary>
        /// Takes the implicit value 2, following HalfYearlyI = 1.
        /// </summary>
        [Description("Второе полугодие")]HalfYearlyII

    }
}
