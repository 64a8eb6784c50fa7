/*
 * Adds ToDescription to any enum value: it returns the text of the EnumDescription attribute on
 * the matching member, or falls back to the value's own ToString.
 */
using System;

namespace BrideBex.Enums
{
    public static class EnumExtensions
    {
        public static string ToDescription(this Enum enumeration)
        {
            var type = enumeration.GetType();
            // A value with no single named member, such as a combined flags value or an undefined
            // number, finds no member here and takes the fallback.
            var memberInfo = type.GetMember(enumeration.ToString());
            if (memberInfo.Length > 0)
            {
                var attributes = memberInfo[0].GetCustomAttributes(typeof(EnumDescription), false);
                if (attributes.Length > 0)
                {
                    return ((EnumDescription)attributes[0]).Description;
                }
            }
            return enumeration.ToString();
        }
    }

    public class EnumDescription : Attribute
    {
        public EnumDescription(string description)
        {
            Description = description;
        }

        public string Description { get; private set; }
    }
}
