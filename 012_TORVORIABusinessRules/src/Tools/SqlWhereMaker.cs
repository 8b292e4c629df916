/*
 * Turns a filter value and an operator name into encoded where-clause parameters. Text operators
 * become % wildcard patterns with a leading ! for negation, raw and date values become "op~value",
 * and booleans are read from the value's first letter.
 */
using System;

namespace TORVORIA.BusinessRules.Tools
{
    public class SqlWhereMaker
    {
        public static string GetTextWhereParameter(string val, string op)
        {
            switch (op)
            {
                case "eq":
                    return val;
                case "neq":
                    return "!" + val;
                case "contains":
                    return "%" + val + "%";
                case "startswith":
                    return val + "%";
                case "endswith":
                    return "%" + val;
                case "doesnotcontain":
                    return "!%" + val + "%";
            }

            // An unknown operator returns the value unchanged, the same as eq.
            return val;
        }

        public static string GetRawWhereParameter(string val, string op)
        {
            return op + "~" + val;
        }

        public static string GetDateWhereParameter(string val, string op)
        {
            // Convert.ToDateTime parses using the current culture and throws on text it cannot
            // read; the result is written as month-day-year with dashes.
            return op + "~" + Convert.ToDateTime(val).ToString("MM-dd-yyyy");
        }

        /// <summary>
        /// Values starting with y, t or 1, in any case, are true for eq and false for neq; any
        /// other operator gives null.
        /// </summary>
        public static bool? GetBoolWhereParameter(string val, string op)
        {
            val = val.ToLower();

            switch (op)
            {
                case "eq":
                    return val.StartsWith("y") || val.StartsWith("t") || val.StartsWith("1");

                case "neq":
                    return !(val.StartsWith("y") || val.StartsWith("t") || val.StartsWith("1"));
            }

            return null;
        }
    }
}
