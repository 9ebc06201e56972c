namespace GalvoZa.Xo.Components.PrenatalProblemList.Extensions
{
	internal static class StringExtensions
	{
		/// <summary>
		/// Cuts the text to at most maxLength characters; null gives an empty string.
		/// </summary>
		public static string MaxStr( this string me, int maxLength )
		{
			if ( me == null )
				return string.Empty;
			return me.Length <= maxLength ? me : me.Substring( 0, maxLength );
		}
	}
}
