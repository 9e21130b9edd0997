/*
 * Reads attributes from enum values by reflection and splits flag values into their members.
 * GetDescription and GetOrder build on GetAttribute and fall back to ToString or int.MaxValue when
 * the attribute is absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using com.evrivo.lib.enums.Attributes;

namespace com.evrivo.lib.enums.Extentions
{
    public static class EnumExtentions
    {
        public static T GetAttribute<T>(this Enum enume) where T : Attribute
        {
            Type type = enume.GetType();
            // GetName is null when the value matches no declared member, such as a combination of
            // flags, so callers take their fallbacks.
            string name = Enum.GetName(type, enume);
            return name == null ? null : type.GetField(name).GetCustomAttribute<T>();
        }

        public static string GetDescription(this Enum enume)
        {
            var attribute = enume.GetAttribute<DescriptionAttribute>();

            if (attribute != null && attribute.Description != null)
                return attribute.Description;
            else
                return enume.ToString();
        }

        public static int GetOrder(this Enum enume)
        {
            var attribute = enume.GetAttribute<EnumDisplayOrderAttribute>();

            if (attribute != null)
                return attribute.Order;
            else
                return int.MaxValue;
        }

        public static IEnumerable<T> GetFlags<T>(this T enume) where T : Enum
        {
            var type = typeof(T);
            var attribute = type.GetCustomAttribute<FlagsAttribute>();

            if (attribute == null)
            {
                yield return enume;
                yield break;
            }

            var flags = Enum.GetValues(type);

            foreach (T flag in flags)
            {
                // HasFlag is true when every bit of the member is set, so a zero member is always
                // yielded, as is any declared composite whose bits are all present.
                if (enume.HasFlag(flag))
                    yield return flag;
            }
        }
    }
}
