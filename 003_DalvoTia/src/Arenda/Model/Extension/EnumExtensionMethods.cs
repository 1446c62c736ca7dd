/*
 * Turns an enum value into the text of the Description attribute on its member, falling back to
 * the member name. A value with no single matching member, such as an undefined number or a
 * combined flag, finds nothing and returns ToString.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace DalvoTia.Arenda.Model.Extension
{
    public static class EnumExtensionMethods
    {
        public static string GetDescription(this Enum GenericEnum)
        {
            Type genericEnumType = GenericEnum.GetType();
            var MemberInfo = genericEnumType.GetMember(GenericEnum.ToString());
            if (MemberInfo != null &&  MemberInfo.Length> 0)
            {
                var attribs = MemberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attribs != null && attribs.Count() > 0)
                {
                    return ((DescriptionAttribute)attribs.ElementAt(0)).Description;
                }
            }
            return GenericEnum.ToString();
        }
    }
}
