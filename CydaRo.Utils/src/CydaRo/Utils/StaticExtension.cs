/*
 * Extension methods that turn a DataRow field or any object into a trimmed string, with null or
 * DBNull giving an empty string. One overload returns a default instead when the result is blank.
 */
using System;
using System.Data;

namespace CydaRo.Utils
{
    public static class StaticExtension
    {
        public static string ToPure(this DataRow row, string fieldName)
        {
            // IsNull throws ArgumentException if fieldName does not name a column of the row.
            return row.IsNull(fieldName) ? string.Empty : row[fieldName].ToString().Trim();
        }

        public static string ToPure(this DataRow row, string fieldName, string defaultValue)
        {
            string result = row.ToPure(fieldName);
            // A whitespace-only value is already empty after trimming, so it also falls back to
            // defaultValue.
            return string.IsNullOrWhiteSpace(result) ? defaultValue : result;
        }

        public static string ToPure(this object o)
        {
            // DBNull.Value passes this check but still ends as an empty string, because its
            // ToString returns one.
            if (o == null) return string.Empty;
            return o.ToString().Trim();
        }

    }
}
