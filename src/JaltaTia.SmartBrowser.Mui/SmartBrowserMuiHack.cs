/*
 * Declares a public class that has no members.
 */
using System.Diagnostics.CodeAnalysis;

namespace JaltaTia.SmartBrowser.Mui {

	public class SmartBrowserMuiHack {
	}

}
