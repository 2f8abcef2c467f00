/*
 * Converts loosely typed values into primitives, strings, dates and byte arrays without throwing.
 * The To… converters and FromBase64String follow the same steps: a null check, a check that
 * value.ToString() is empty, then System.Convert inside a try whose catch returns a fallback,
 * which is zero, false, char.MinValue, "", today or a caller-supplied Default. The rounding
 * helpers build on ToDecimal and take their decimal places from arguments or from
 * SystemClass.General.objSystemDef.
 */
using System;

namespace GeneralClass
{
    public static class BrironexConvert
    {
        /// <summary>
        /// Never assigned, so it holds null and each value == DBNull test is a plain null check;
        /// System.DBNull.Value is not equal to it, but its ToString() is empty, so the empty-text
        /// check that follows catches it instead.
        /// </summary>
        public static readonly object DBNull;
        /// <summary>
        /// Only input System.Convert accepts becomes a boolean: "true"/"false" text in any case, or
        /// numbers where non-zero is true; text such as "1" or "yes" throws FormatException and
        /// yields false.
        /// </summary>
        public static bool ToBoolean(object value)
        {
            if (value == DBNull) { return false; }
            if (value.ToString() == "") { return false; }
            try
            { return System.Convert.ToBoolean(value); }
            catch
            { return false; }
        }

        public static bool ToBoolean(object value, bool Default)
        {
            if (value == DBNull) { return Default; }
            if (value.ToString() == "") { return Default; }
            try
            { return System.Convert.ToBoolean(value); }
            catch
            { return Default; }
        }

        /// <summary>
        /// A string converts only if it is exactly one character long, so "ab" falls back to
        /// char.MinValue.
        /// </summary>
        public static char ToChar(object value)
        {
            char _Ret = char.MinValue;
            if (value == DBNull) { return _Ret; }
            if (value.ToString() == "") { return _Ret; }
            try
            { return System.Convert.ToChar(value); }
            catch
            { return _Ret; }
        }

        public static char ToChar(object value, char Default)
        {
            if (value == DBNull) { return Default; }
            if (value.ToString() == "") { return Default; }
            try
            { return System.Convert.ToChar(value); }
            catch
            { return Default; }
        }

        /// <summary>
        /// Missing or unparsable dates become DateTime.Today (midnight of the current day), so
        /// callers cannot tell them apart from a real entry for today.
        /// </summary>
        public static DateTime ToDateTime(object value)
        {
            if (value == DBNull) { return DateTime.Today; }
            if (value.ToString() == "") { return DateTime.Today; }
            try
            { return System.Convert.ToDateTime(value); }
            catch
            { return DateTime.Today; }
        }

        public static decimal ToDecimal(object value)
        {
            if (value == DBNull) { return 0.0M; }
            if (value.ToString() == "") { return 0.0M; }
            try
            { return System.Convert.ToDecimal(value); }
            catch
            { return 0.0M; }
        }

        public static decimal ToDecimal(object value, decimal Default)
        {
            if (value == DBNull) { return Default; }
            if (value.ToString() == "") { return Default; }
            try
            { return System.Convert.ToDecimal(value); }
            catch
            { return Default; }
        }

        public static double ToDouble(object value)
        {
            if (value == DBNull) { return 0D; }
            if (value.ToString() == "") { return 0D; }
            try
            { return System.Convert.ToDouble(value); }
            catch
            { return 0.0D; }
        }

        /// <summary>
        /// Out-of-range input such as 40000 throws OverflowException and comes back as 0; a boxed
        /// double 2.5 is rounded to even by Convert, giving 2.
        /// </summary>
        public static Int16 ToInt16(object value)
        {
            if (value == DBNull) { return 0; }
            if (value.ToString() == "") { return 0; }
            try
            { return System.Convert.ToInt16(value); }
            catch
            { return 0; }
        }

        public static Int16 ToInt16(object value, Int16 Default)
        {
            if (value == DBNull) { return Default; }
            if (value.ToString() == "") { return Default; }
            try
            { return System.Convert.ToInt16(value); }
            catch
            { return Default; }
        }

        public static Int32 ToInt32(object value)
        {
            if (value == DBNull) { return 0; }
            if (value.ToString() == "") { return 0; }
            try
            { return System.Convert.ToInt32(value); }
            catch
            { return 0; }
        }
        public static Int32 ToInt32(object value, Int32 Default)
        {
            if (value == DBNull) { return Default; }
            if (value.ToString() == "") { return Default; }
            try
            { return System.Convert.ToInt32(value); }
            catch
            { return Default; }
        }

        public static Int64 ToInt64(object value)
        {
            if (value == DBNull) { return 0; }
            if (value.ToString() == "") { return 0; }
            try
            { return System.Convert.ToInt64(value); }
            catch
            { return 0; }
        }

        public static string ToString(object value)
        {
            if (value == DBNull) { return ""; }
            if (value.ToString() == "") { return ""; }
            try
            { return System.Convert.ToString(value); }
            catch
            {
                return "";
            }
        }

        public static string ToString(object value, string Default)
        {
            if (value == DBNull) { return Default; }
            if (value.ToString() == "") { return Default; }
            try
            { return System.Convert.ToString(value); }
            catch
            {
                return Default;
            }
        }

        /// <summary>
        /// Accepts an optional leading "~" marker: "~125" gives 125 through the first branch, "125"
        /// gives 125 through the second, and "~abc" or "12x" give 0.
        /// </summary>
        public static Int64 ToInt64Alias(object value)
        {
            if (value == DBNull) { return 0; }
            if (value.ToString() == "") { return 0; }
            Int64 _Ret;
            // The empty-text check above guarantees at least one character for Substring(0, 1).
            if (value.ToString().Substring(0, 1) == "~")
            {
                try
                { _Ret = System.Convert.ToInt64(value.ToString().Substring(1)); }
                catch
                { _Ret = 0; }
            }
            else
            {
                try
                { _Ret = System.Convert.ToInt64(value); }
                catch
                { _Ret = 0; }
            }
            return _Ret;
        }

        public static UInt16 ToUInt16(object value)
        {
            if (value == DBNull) { return 0; }
            if (value.ToString() == "") { return 0; }
            try
            { return System.Convert.ToUInt16(value); }
            catch
            { return 0; }
        }

        public static UInt32 ToUInt32(object value)
        {
            if (value == DBNull) { return 0; }
            if (value.ToString() == "") { return 0; }
            try
            { return System.Convert.ToUInt32(value); }
            catch
            { return 0; }
        }

        public static UInt64 ToUInt64(object value)
        {
            if (value == DBNull) { return 0; }
            if (value.ToString() == "") { return 0; }
            try
            { return System.Convert.ToUInt64(value); }
            catch
            { return 0; }
        }

        /// <summary>
        /// Blank or whitespace-only text yields an empty array, and malformed Base64 is caught and
        /// yields one too, so callers cannot distinguish bad input from empty data.
        /// </summary>
        public static byte[] FromBase64String(object value)
        {
            if (value == DBNull) { return new byte[0]; }
            if (value.ToString().Trim() == "") { return new byte[0]; }
            try
            { return System.Convert.FromBase64String(value.ToString()); }
            catch
            { return new byte[0]; }
        }

        /// <summary>
        /// The DBNull comparison is a null check on the array; a null or zero-length array returns
        /// "" before encoding.
        /// </summary>
        public static string ToBase64String(byte[] value)
        {
            if (value == DBNull) { return ""; }
            if (value.Length < 1) { return ""; }
            try
            { return System.Convert.ToBase64String(value); }
            catch
            { return ""; }
        }

        /// <summary>
        /// Rounds to four places away from zero, then narrows the decimal's scale when the last one
        /// or two of those places are zero; the value stays numerically equal and only the digits
        /// ToString prints change.
        /// </summary>
        public static decimal RoundOnFour(object value)
        {
            decimal _Ret = Math.Round(BrironexConvert.ToDecimal(value), 4, MidpointRounding.AwayFromZero);
            // Example: 1.23004 rounds to 1.2300, ends in "00" and becomes 1.23; 1.23404 gives
            // 1.2340 and becomes 1.234; 2.34567 gives 2.3457 and is kept. "00" must be tested
            // first because it also ends in "0".
            if (_Ret.ToString().EndsWith("00"))
            {
                _Ret = Math.Round(_Ret, 2, MidpointRounding.AwayFromZero);
            }
            else if (_Ret.ToString().EndsWith("0"))
            {
                _Ret = Math.Round(_Ret, 3, MidpointRounding.AwayFromZero);
            }
            return _Ret;
        }

        public static decimal Round(object value)
        {
            // Places come from objSystemDef.AmountRoundOfFactor; AwayFromZero turns 2.345 with a
            // factor of 2 into 2.35 where banker's rounding would give 2.34. A factor outside 0 to
            // 28 makes Math.Round throw, and nothing here catches it.
            return Math.Round(BrironexConvert.ToDecimal(value), SystemClass.General.objSystemDef.AmountRoundOfFactor, MidpointRounding.AwayFromZero);
        }

        public static decimal Round(decimal value)
        {
            return Math.Round(value, SystemClass.General.objSystemDef.AmountRoundOfFactor, MidpointRounding.AwayFromZero);
        }

        public static decimal Round(object value, int AmountRoundOfFactor)
        {
            return Math.Round(BrironexConvert.ToDecimal(value), AmountRoundOfFactor, MidpointRounding.AwayFromZero);
        }

        public static decimal Round(decimal value, int AmountRoundOfFactor)
        {
            return Math.Round(value, AmountRoundOfFactor, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Quantity places come from the configured NumberFormat through GetQtyDecimal, so 1.23456
        /// becomes 1.235 when the format is "0.000".
        /// </summary>
        public static decimal RoundQty(object value)
        {
            int _Decimal = GetQtyDecimal();
            return Math.Round(BrironexConvert.ToDecimal(value), _Decimal, MidpointRounding.AwayFromZero);
        }

        public static decimal RoundQty(decimal value)
        {
            int _Decimal = GetQtyDecimal();
            return Math.Round(value, _Decimal, MidpointRounding.AwayFromZero);
        }

        public static decimal RoundQty(object value, string NumberFormat)
        {
            int _Decimal = GetQtyDecimal(NumberFormat);
            return Math.Round(BrironexConvert.ToDecimal(value), _Decimal, MidpointRounding.AwayFromZero);
        }

        public static decimal RoundQty(decimal value, string NumberFormat)
        {
            int _Decimal = GetQtyDecimal(NumberFormat);
            return Math.Round(value, _Decimal, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Only the exact strings "0.00", "0.000" and "0.0000" map to 2, 3 and 4 places; anything
        /// else, such as "0.0", "#,##0.000" or null, falls back to 2.
        /// </summary>
        public static int GetQtyDecimal()
        {
            int _Decimal;
            if (SystemClass.General.objSystemDef.NumberFormat == "0.00")
            { _Decimal = 2; }
            else if (SystemClass.General.objSystemDef.NumberFormat == "0.000")
            { _Decimal = 3; }
            else if (SystemClass.General.objSystemDef.NumberFormat == "0.0000")
            { _Decimal = 4; }
            else
            { _Decimal = 2; }
            return _Decimal;
        }

        public static int GetQtyDecimal(string NumberFormat)
        {
            int _Decimal;
            if (NumberFormat == "0.00")
            { _Decimal = 2; }
            else if (NumberFormat == "0.000")
            { _Decimal = 3; }
            else if (NumberFormat == "0.0000")
            { _Decimal = 4; }
            else
            { _Decimal = 2; }
            return _Decimal;
        }

        /// <summary>
        /// Builds month/day/year with fixed '/' separators and zero padding, independent of the
        /// culture's date pattern: month 3 and day 5 give "03/05/" followed by the four-digit year.
        /// </summary>
        public static string ToDateTimeString(object value)
        {
            if (value == DBNull) { return ""; }
            if (value.ToString() == "") { return ""; }
            try
            { return System.Convert.ToDateTime(value).Month.ToString().PadLeft(2, '0') + "/" + System.Convert.ToDateTime(value).Day.ToString().PadLeft(2, '0') + "/" + System.Convert.ToDateTime(value).Year.ToString().PadLeft(4, '0'); }
            catch
            { return ""; }
        }

        /// <summary>
        /// An invalid Format pattern throws FormatException inside the try and returns "" just like
        /// unparsable input.
        /// </summary>
        public static string ToDateTimeString(object value, string Format)
        {
            if (value == DBNull) { return ""; }
            if (value.ToString() == "") { return ""; }
            try
            {
                DateTime _Ret = System.Convert.ToDateTime(value);
                return _Ret.ToString(Format);
            }
            catch
            {
                return "";
            }
        }

        public static string ToNepaliDate(DateTime mDate)
        {
            return NepDateConverter.EngToNep(mDate).ToString();
        }

        public static DateTime FromNepaliDate(string mDate)
        {
            // Reads fixed positions: year from characters 0 to 3, month from 5 to 6 and day from 8
            // to 9, so "yyyy-MM-dd" style text with any one-character separators works.
            // Non-numeric parts become 0 via ToInt16, while a null string or one shorter than ten
            // characters makes Substring throw with no catch here.
            return NepDateConverter.NepToEng(BrironexConvert.ToInt16(mDate.Substring(0, 4)), BrironexConvert.ToInt16(mDate.Substring(5, 2)), BrironexConvert.ToInt16(mDate.Substring(8, 2)));
        }

    }

}
