/*
 * Delimiter characters used to split and join text, each given both as a char and as a
 * one-character string.
 */
namespace GalvoZa.Xo.Components.PrenatalProblemList
{
	internal static class Constants
	{
		public const char FileSeparatorChar = (char) 28;
		public const char GroupSeparatorChar = (char) 29;
		public const string CaretDelimiter = "^";
		public const string FileSeparatorText = "\u001C";
		public const string GroupSeparatorText = "\u001D";
	}
}
