/*
 * Builds value-to-description maps and ordered value lists for an enum, given either as a type
 * argument or as a runtime Type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.evrivo.lib.enums.Extentions;

namespace com.evrivo.lib.enums.Helpers
{
    public static class EnumHelper
    {
        public static Dictionary<Enum, string> GetDescriptionDictionary(Type type)
        {
            var values = new Dictionary<Enum, string>();
            // Assigning through the indexer rather than Add means aliased values repeated by
            // GetValues overwrite each other instead of throwing.
            foreach (Enum en in Enum.GetValues(type))
                values[en] = en.GetDescription();
            return values;
        }
        public static Dictionary<T, String> GetDescriptionDictionary<T>() where T : Enum
        {
            var values = new Dictionary<T, string>();
            foreach (T en in Enum.GetValues(typeof(T)))
                values[en] = en.GetDescription();
            return values;
        }

        /// <summary>
        /// Values sort by display order, then by description; for example, two values without an
        /// order attribute both get int.MaxValue and are ordered alphabetically by description.
        /// </summary>
        public static IEnumerable<T> GetValuesOrdered<T>() where T : Enum
        {
            List<T> lst = new List<T>();

            foreach (T en in Enum.GetValues(typeof(T)))
                lst.Add(en);

            // stable sort
            return lst.OrderBy(e => e.GetOrder()).ThenBy(e => e.GetDescription());

        }

        public static IEnumerable<Enum> GetValuesOrdered(Type type)
        {
            List<Enum> lst = new List<Enum>();

            foreach (Enum en in Enum.GetValues(type))
                lst.Add(en);

            // stable sort
            return lst.OrderBy(e => e.GetOrder()).ThenBy(e => e.GetDescription());
        }

    }
}
