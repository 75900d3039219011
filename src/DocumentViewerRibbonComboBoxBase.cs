/*
 * Defines a base ribbon combo box for the document viewer, an enum of the ribbon command kinds,
 * and the image set for those ribbon items. The combo box takes its name from a command ID looked
 * up by its item kind. Its sub-group name and tooltip fall back to overridable defaults when no
 * value is set. The image set registers every small and large icon resource name as a square PNG
 * entry.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraReports;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxRibbon;
using DevExpress.XtraReports.Web.DocumentViewer;
using System.ComponentModel;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Native;
using System.Runtime.Remoting;
using DevExpress.XtraReports.Web.DocumentViewer.Ribbon.Native;

namespace DevExpress.XtraReports.Web.DocumentViewer.Ribbon {
	public class DocumentViewerRibbonComboBoxBase : RibbonComboBoxItem {
		private string commandId;

		/// <summary>
		/// The ID is looked up from ItemKind on first access and cached, so a subclass's ItemKind
		/// override decides the name; a null lookup result is retried on the next access.
		/// </summary>
		protected string CommandID {
			get { return commandId ?? (commandId = RibbonCommandService.GetCommandID(ItemKind)); }
		}
		protected virtual string DefaultGroupName {
			get { return String.Empty; }
		}
		protected virtual string DefaultToolTip {
			get { return String.Empty; }
		}
		protected virtual ListEditItemCollection DefaultItems {
			get { return null; }
		}
		protected virtual RibbonItemKind ItemKind {
			get { return RibbonItemKind.Custom; }
		}
		protected override string GetName() {
			return CommandID;
		}
		/// <summary>
		/// Each call appends DefaultItems again, so calling it twice leaves the items listed twice;
		/// a null or empty default leaves Items unchanged.
		/// </summary>
		public void FillItems() {
			if(DefaultItems != null && DefaultItems.Count > 0) 
				Items.AddRange(DefaultItems);
		}
		protected override RibbonItemSize GetSize() {
			return RibbonItemSize.Small;
		}
		/// <summary>
		/// An explicitly set SubGroupName wins, and a null or empty one falls back to
		/// DefaultGroupName, which is empty unless overridden.
		/// </summary>
		protected override string GetSubGroupName() {
			if(!string.IsNullOrEmpty(SubGroupName))
				return base.GetSubGroupName();
			return DefaultGroupName;			
		}
		/// <summary>
		/// Same fallback rule as the sub-group name, using DefaultToolTip.
		/// </summary>
		protected override string GetToolTip() {
			if(!string.IsNullOrEmpty(ToolTip))
				return base.GetToolTip();
			return DefaultToolTip;
		}
	}
	public enum RibbonItemKind {
		Custom = 0,
		FindText = 1,
		PrintReport = 2,
		PrintPage = 3,
		FirstPage = 4,
		PreviousPage = 5,
		NextPage = 6,
		LastPage = 7,
		SaveToWindow = 8,
		SaveToDisk = 9,
		PageNumbers = 10,
		ExportPdf = 11,
		ExportXls = 12,
		ExportXlsx = 13,
		ExportRtf = 14,
		ExportMht = 15,
		ExportHtml = 16,
		ExportTxt = 17,
		ExportCsv = 18,
		ExportPng = 19,
		ParametersPanelToggle = 20,
		DocumentMapToggle = 21
	}
	public class RibbonToolbarImages : RibbonImages {
		private const string Category = "xrdvRibbonIcon";
		private const int smallImageSize = 16;
		private const int largeImageSize = 32;
		protected override bool KeepDefaultSizes {
			get { return true; }
		}
		public RibbonToolbarImages(ISkinOwner skinOwner)
			: base(skinOwner) {
		}
		/// <summary>
		/// Base entries come first, then each small name as a 16×16 entry and each large name as a
		/// 32×32 entry.
		/// </summary>
		protected override void PopulateImageInfoList(List<ImageInfo> list) {
			base.PopulateImageInfoList(list);
			var flags = ImageFlags.IsPng | ImageFlags.HasNoResourceImage;
			foreach (var item in RibbonCommandService.GetImageResourceNames())
				AddItemToImageInfoList(list, item, flags, smallImageSize);
			foreach (var item in RibbonCommandService.GetLargeImagesResourceNames())
				AddItemToImageInfoList(list, item, flags, largeImageSize);
		}
		void AddItemToImageInfoList(List<ImageInfo> list, string name, ImageFlags imageFlags, int size) {
			list.Add(new ImageInfo(name, imageFlags, typeof(ItemImageProperties), name) { Height = size, Width = size });
		}
		protected override string GetImageCategory() {
			return Category;
		}
		protected override string GetSpriteImageFileName() {
			return "DocumentViewerSprite";
		}
		/// <summary>
		/// The sprite CSS and the design-time sprite image share the resource image path prefix.
		/// </summary>
		protected override string GetResourceSpriteCssPath() {
			return GetResourceImagePath() + "DocumentViewerSprite.css";
		}
		protected override string GetDesignTimeResourceSpriteImagePath() {
			return GetResourceImagePath() + "DocumentViewerSprite.png";
		}
	}
}
