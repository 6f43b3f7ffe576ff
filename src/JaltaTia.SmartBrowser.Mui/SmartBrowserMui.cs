/*
 * Forwards string lookups and control-text updates to Ac.Mui Localization, passing this library's
 * executing assembly along with each string lookup.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ac.Mui;

namespace JaltaTia.SmartBrowser.Mui {
	public static class SmartBrowserMui {

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static string GetString( string mlCode, string defaultValue = "" ) {
			return Localization.GetString( Assembly.GetExecutingAssembly(), mlCode, defaultValue );
		}

		public static void SetControlsText( Control container ) {
			Localization.SetControlsText( container );
		}

	}

}
