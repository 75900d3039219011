/*
 * Maps each ribbon item kind to a command ID by its enum name, with Custom having none, and
 * derives image resource names from those IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.Web.DocumentViewer.Ribbon.Native {
	public static class RibbonCommandService {
		public static string GetCommandID(RibbonItemKind kind) {
			if(kind == RibbonItemKind.Custom)
				return null;
			return kind.ToString();
		}
		public static IEnumerable<string> GetImageResourceNames() {
			return Enum.GetValues<RibbonItemKind>().Select(GetCommandID).Where(id => id != null);
		}
		public static IEnumerable<string> GetLargeImagesResourceNames() {
			// Adds the suffix to each ID, e.g. "PageNumbers" becomes "PageNumbersLarge".
			return GetImageResourceNames().Select(name => name + "Large");
		}
	}
}
