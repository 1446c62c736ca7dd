/*
 * Rounds half away from zero, 2.345 to 2.35 and -2.345 to -2.35; a negative digit count falls back
 * to 2.
 */
using System;

namespace DalvoTia.Arenda.Model.Extension
{
    public static class DecimalExtensionMethods
    {
        public static decimal GetRoundDecimal(this decimal genericDecimal, int characters = 2)
        {
            if (characters < 0)
                characters = 2;

            genericDecimal = decimal.Round(genericDecimal, characters, MidpointRounding.AwayFromZero);

            return genericDecimal;
        } 
    }
}
