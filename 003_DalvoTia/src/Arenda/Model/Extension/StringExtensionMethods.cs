/*
 * Splits a code string into space-separated groups. Spaces are stripped first; null or blank input
 * gives null, and a result shorter than 20 characters comes back ungrouped. Otherwise a space
 * follows positions 2, 3, 5, 10, 12 and 16, so 20 characters split as 3,1,2,5,2,4,3.
 */
using System;
using System.Linq;
using System.Text;

namespace DalvoTia.Arenda.Model.Extension
{
    public static class StringExtensionMethods
    {
        public static string EditStringBCC( this string genericString)
        {
            if (String.IsNullOrWhiteSpace(genericString))
                return null;

            genericString = genericString.Replace(" ", "").Trim();

            StringBuilder StringBuilder = new StringBuilder();

            if (genericString.Length >= 20)
                
                for (int i = 0; i < genericString.Length; i++)
                {
                    StringBuilder.Append(genericString[i]);
                    if (i == 2 || i == 3 || i == 5 || i == 10 || i == 12 
                        || i == 16)
                        StringBuilder.Append(' ');
                }
            
            else 
                return genericString;

            return StringBuilder.ToString();
        }
    }
}
