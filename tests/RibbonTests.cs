/*
 * Tests the ribbon combo box base and the toolbar image set through nested subclasses that expose
 * their protected members. Box takes its kind and default items from public fields, so a test can
 * change them between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxRibbon;
using DevExpress.XtraReports.Web.DocumentViewer.Ribbon;
using Xunit;

public class RibbonTests {
	class Box : DocumentViewerRibbonComboBoxBase {
		/// <summary>
		/// A plain field, so a test can change the kind after the name has been read.
		/// </summary>
		public RibbonItemKind Kind;
		public ListEditItemCollection Defaults;
		protected override RibbonItemKind ItemKind { get { return Kind; } }
		protected override ListEditItemCollection DefaultItems { get { return Defaults; } }
		protected override string DefaultGroupName { get { return "Zoom"; } }
		protected override string DefaultToolTip { get { return "Zoom level"; } }
		public string[] Shown { get { return new[] { GetName(), GetSize().ToString(), GetSubGroupName(), GetToolTip() }; } }
	}
	class Images : RibbonToolbarImages {
		public Images() : base(null) { }
		public List<ImageInfo> List {
			get { var list = new List<ImageInfo>(); PopulateImageInfoList(list); return list; }
		}
		public string[] Sprite {
			get { return new[] { KeepDefaultSizes.ToString(), GetImageCategory(), GetSpriteImageFileName(), GetResourceSpriteCssPath(), GetDesignTimeResourceSpriteImagePath() }; }
		}
	}

	[Fact]
	public void NamesTheBoxAfterItsCommandOnceButLooksUpNullAgain() {
		var box = new Box();
		// With the default kind, the enum's zero value, the name is null.
		Assert.Null(box.Shown[0]);
		box.Kind = RibbonItemKind.PageNumbers;
		Assert.Equal("PageNumbers", box.Shown[0]);
		box.Kind = RibbonItemKind.FindText;
		// Once a non-null name is found it is kept, so a later change to FindText still shows
		// "PageNumbers".
		Assert.Equal("PageNumbers", box.Shown[0]);
	}
	[Fact]
	public void FillsTheDefaultItems() {
		var box = new Box { Defaults = new ListEditItemCollection { new ListEditItem("50%") } };
		box.FillItems();
		Assert.Equal("50%", Assert.Single(box.Items).Text);
	}
	[Fact]
	public void NullOrEmptyDefaultsAddNothing() {
		// Runs the same check for a null collection and for an empty one.
		foreach(var defaults in new[] { null, new ListEditItemCollection() }) {
			var box = new Box { Defaults = defaults };
			box.FillItems();
			Assert.Empty(box.Items);
		}
	}
	[Fact]
	public void PresentsSmallWithTheSetOrDefaultSubGroupAndToolTip() {
		// Even with Size set to Large, the size shown is Small; an unset sub-group and tooltip
		// fall back to "Zoom" and "Zoom level".
		Assert.Equal(new[] { "Small", "Zoom", "Zoom level" }, new Box { Size = RibbonItemSize.Large }.Shown.Skip(1));
		Assert.Equal(new[] { "View", "Scale" }, new Box { SubGroupName = "View", ToolTip = "Scale" }.Shown.Skip(2));
	}
	[Fact]
	public void RegistersSmallAndLargeIcons() {
		var list = new Images().List;
		// Expects one icon per kind but one, in each of the two sizes.
		var kinds = Enum.GetValues<RibbonItemKind>().Length - 1;
		Assert.Equal(kinds, list.Count(info => info.Width == 16 && info.Height == 16));
		Assert.Equal(kinds, list.Count(info => info.Width == 32 && info.Height == 32));
		// Small and large icons must not share a name, so the names are twice the kind count.
		Assert.Equal(2 * kinds, list.Select(info => info.Name).Distinct().Count());
		Assert.All(list, info => Assert.Equal(ImageFlags.IsPng | ImageFlags.HasNoResourceImage, info.Flags));
	}
	[Fact]
	public void PointsAtTheViewersSprite() {
		var sprite = new Images().Sprite;
		Assert.Equal(new[] { "True", "xrdvRibbonIcon", "DocumentViewerSprite" }, sprite.Take(3));
		Assert.EndsWith(".DocumentViewerSprite.css", sprite[3]);
		// The design-time image path is the CSS path with the extension changed to .png.
		Assert.Equal(sprite[3].Replace(".css", ".png"), sprite[4]);
	}
}
