/*
 * Reads values from DataRow columns. HasImpDate and HasStr check first and return false when the
 * column is absent or holds DBNull, instead of throwing. Str and IsTrue index the column directly,
 * so a missing column makes them throw. IsTrue also turns a present DBNull into empty text, which
 * reads as false.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using MSC.VC.Common.Model;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Extensions
{
	internal static class DataExtensions
	{
		public static bool HasImpDate( this DataRow me, string column, out ImpreciseDate value )
		{
			if ( !me.Table.Columns.Contains( column ) || me[column] == DBNull.Value )
			{
				value = null;
				return false;
			}
			string valueText = me.Str( column );
			// An empty value still counts as present and yields a blank ImpreciseDate, so the
			// method returns true.
			if ( string.IsNullOrEmpty( valueText ) )
				value = new ImpreciseDate();
			else
			{
				DateTime valueDate;
				// Only text shaped like an abbreviated month, then day, comma and four-digit year,
				// in the current culture, becomes an exact date. Any other text is kept as text
				// inside the ImpreciseDate.
				if ( DateTime.TryParseExact( valueText, "MMM d, yyyy", CultureInfo.CurrentCulture.DateTimeFormat,
					DateTimeStyles.AllowWhiteSpaces, out valueDate ) )
					value = new ImpreciseDate( valueDate );
				else
					value = new ImpreciseDate( valueText );
			}
			return true;
		}

		public static bool HasStr( this DataRow me, string column, out string value )
		{
			if ( !me.Table.Columns.Contains( column ) || me[column] == DBNull.Value )
			{
				value = string.Empty;
				return false;
			}
			value = me[column].ToString();
			return true;
		}

		public static bool IsTrue( this DataRow me, string column )
		{
			string columnText = me.Str( column );
			// Matches Y or TRUE in any letter case; anything else, including empty text, gives
			// false.
			return _affirmativeValues.Contains( columnText.ToUpper() );
		}

		public static string Str( this DataRow me, string column )
		{
			return me[column].ToString();
		}

		private static readonly string[] _affirmativeValues = new[] { "Y", "TRUE" };
	}
}
