/*
 * Builds one ribbon combo box and one image set, then prints what they report. The small
 * subclasses below exist only to reach protected members. PageNumbersBox fixes the item kind and
 * its defaults, and FillItems copies its default items into Items. ToolbarImages lists the
 * registered icons, prints the sizes of those whose name starts with Print, and prints the image
 * category and sprite paths. Each printed value is read fresh through a getter.
 */
#:project ../src/DocumentViewerRibbon.csproj
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxEditors;
using DevExpress.XtraReports.Web.DocumentViewer.Ribbon;

var box = new PageNumbersBox();
// Copies DefaultItems into Items; the tests show that null or empty defaults add nothing.
box.FillItems();
// Order is name, size, sub-group, tooltip; the tests show the size is always Small, and the
// sub-group falls back to DefaultGroupName.
Console.WriteLine("Combo box name, size, sub-group, tooltip: " + string.Join(", ", box.Shown));
Console.WriteLine("Items: " + string.Join(", ", box.Items.Select(item => item.Text)));
var images = new ToolbarImages();
var icons = images.Icons;
Console.WriteLine($"Toolbar icons: {icons.Count}");
// Only icons named with the Print prefix are listed, each with the width and height set when it
// was registered.
foreach(var info in icons.Where(info => info.Name.StartsWith("Print")))
	Console.WriteLine($"  {info.Name} {info.Width}x{info.Height}");
Console.WriteLine("Category and sprite: " + string.Join(", ", images.Sprite));

/// <summary>
/// Fixes the kind to PageNumbers, so GetName yields "PageNumbers".
/// </summary>
class PageNumbersBox : DocumentViewerRibbonComboBoxBase {
	protected override RibbonItemKind ItemKind { get { return RibbonItemKind.PageNumbers; } }
	protected override string DefaultGroupName { get { return "Navigation"; } }
	protected override string DefaultToolTip { get { return "Go to page"; } }
	protected override ListEditItemCollection DefaultItems {
		// Builds a new collection on every read, so filling items twice would not share item
		// objects.
		get { return new ListEditItemCollection { new ListEditItem("1"), new ListEditItem("2") }; }
	}
	public string[] Shown { get { return new[] { GetName(), GetSize().ToString(), GetSubGroupName(), GetToolTip() }; } }
}
class ToolbarImages : RibbonToolbarImages {
	/// <summary>
	/// Passes no skin owner; nothing here reads one.
	/// </summary>
	public ToolbarImages() : base(null) { }
	public List<ImageInfo> Icons {
		// PopulateImageInfoList appends into the list it is given, so each read starts from an
		// empty list.
		get { var list = new List<ImageInfo>(); PopulateImageInfoList(list); return list; }
	}
	public string[] Sprite {
		get { return new[] { GetImageCategory(), GetResourceSpriteCssPath(), GetDesignTimeResourceSpriteImagePath() }; }
	}
}
