/*
 * Membership helpers. HasAny asks whether a sequence holds at least one of the given values, and
 * In asks whether a value is among its own arguments.
 */
using System.Collections.Generic;
using System.Linq;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Extensions
{
	/// <summary>
	/// Holds some reusable extensions to collections.
	/// </summary>
	internal static class IEnumerableExtensions
	{
		public static bool HasAny<T>( this IEnumerable<T> me, params T[] search )
		{
			// Stops at the first hit; an empty search list returns false.
			foreach ( T item in search )
				if ( me.Contains( item ) )
					return true;
			return false;
		}

		public static bool In<T>( this T me, params T[] search )
		{
			return search.Contains( me );
		}
	}
}
