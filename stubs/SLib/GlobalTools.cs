// Stands in for the maker's SLib library (not served by any registry): conversion helpers the project's files call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SLib
{
	public static class GlobalTools
	{
		/// <summary>The values joined and enclosed by the delimiter ("~1~2~3~"), the form that GetInt64Array reads; empty for no values.</summary>
		public static string GetDelimitedList<T>(IEnumerable<T> values, string delimiter)
		{
			if (values == null || !values.Any())
				return string.Empty;
			return delimiter + string.Join(delimiter, values) + delimiter;
		}

		/// <summary>The numbers in a delimited text such as "~1~2~3~"; parts that are not numbers are passed over.</summary>
		public static long[] GetInt64Array(string delimitedIds, char delimiter)
		{
			if (string.IsNullOrEmpty(delimitedIds))
				return new long[0];
			return delimitedIds.Split(new[] { delimiter }, StringSplitOptions.RemoveEmptyEntries)
				.Select(part => long.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out long id) ? (long?)id : null)
				.Where(id => id.HasValue)
				.Select(id => id.Value)
				.ToArray();
		}
	}
}

namespace SLib
{
	public static class ConvertExtensions
	{
		/// <summary>The number in the text, or null when it holds none.</summary>
		public static double? GetDoubleN(this string value)
		{
			if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double result))
				return result;
			return null;
		}

		/// <summary>The value as a whole number (an enum gives its number), or defaultValue when it has none.</summary>
		public static long GetInt64(this object value, long defaultValue)
		{
			if (value == null || value == DBNull.Value)
				return defaultValue;
			try
			{
				return Convert.ToInt64(value, CultureInfo.InvariantCulture);
			}
			catch (Exception exception) when (exception is FormatException || exception is InvalidCastException || exception is OverflowException)
			{
				return defaultValue;
			}
		}
	}
}
