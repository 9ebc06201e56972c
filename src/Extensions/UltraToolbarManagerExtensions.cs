/*
 * Sets the enabled and visible state of toolbar tools by name. Each shortcut method passes its
 * fixed pair of flags to SetToolStatus. There a null flag means leave that property as it is, so
 * Hide changes only Visible and Disable changes only Enabled.
 */
using Infragistics.Win.UltraWinToolbars;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Extensions
{
	internal static class UltraToolbarManagerExtensions
	{
		public static void Disable( this UltraToolbarsManager utbm, params string[] tools ) =>
			utbm.SetToolStatus( false, null, tools );

		public static void Enable( this UltraToolbarsManager utbm, params string[] tools ) =>
			utbm.SetToolStatus( true, null, tools );

		public static void Hide( this UltraToolbarsManager utbm, params string[] tools ) =>
			utbm.SetToolStatus( null, false, tools );

		public static void HideDisable( this UltraToolbarsManager utbm, params string[] tools ) =>
			utbm.SetToolStatus( false, false, tools );

		/// <summary>
		/// Each flag has three states: true or false sets the property, and null keeps its current
		/// value.
		/// </summary>
		public static void SetToolStatus( this UltraToolbarsManager utbm, bool? enable, bool? visible,
			params string[] tools )
		{
			// With both flags null nothing would change, so the loop over tools is skipped.
			if ( !enable.HasValue && !visible.HasValue )
				return;
			foreach ( string toolName in tools )
			{
				// The tool is fetched by its key in the manager's Tools collection. Settings are
				// then written through SharedProps.
				ToolBase tool = utbm.Tools[toolName];
				if ( enable.HasValue ) tool.SharedProps.Enabled = enable.Value;
				if ( visible.HasValue ) tool.SharedProps.Visible = visible.Value;
			}
		}

		public static void Show( this UltraToolbarsManager utbm, params string[] tools ) =>
			utbm.SetToolStatus( null, true, tools );

		public static void ShowDisable( this UltraToolbarsManager utbm, params string[] tools ) =>
			utbm.SetToolStatus( false, true, tools );

		public static void ShowEnable( this UltraToolbarsManager utbm, params string[] tools ) =>
			utbm.SetToolStatus( true, true, tools );
	}
}
