// Plain stand-in for the web ribbon controls that src/ extends: only the members src/ calls.
using System;
using System.Collections.Generic;

namespace DevExpress.Utils { }
namespace DevExpress.Data { }
namespace DevExpress.XtraPrinting { }
namespace DevExpress.XtraReports.Native { }

namespace DevExpress.Web.ASPxEditors {
	public class ListEditItem {
		public ListEditItem(string text) {
			Text = text;
		}
		public string Text { get; }
	}
	public class ListEditItemCollection : List<ListEditItem> {
	}
}

namespace DevExpress.Web.ASPxClasses {
	public interface ISkinOwner {
	}
	public class ItemImageProperties {
	}
}

namespace DevExpress.Web.ASPxClasses.Internal {
	[Flags]
	public enum ImageFlags {
		IsPng = 1,
		HasNoResourceImage = 2
	}
	public class ImageInfo {
		public ImageInfo(string name, ImageFlags flags, Type propertiesType, string resourceName) {
			Name = name;
			Flags = flags;
		}
		public string Name { get; }
		public ImageFlags Flags { get; }
		public int Height { get; set; }
		public int Width { get; set; }
	}
}

namespace DevExpress.Web.ASPxRibbon {
	using DevExpress.Web.ASPxClasses;
	using DevExpress.Web.ASPxClasses.Internal;
	using DevExpress.Web.ASPxEditors;

	public enum RibbonItemSize {
		Large,
		Small
	}
	public abstract class RibbonComboBoxItem {
		public ListEditItemCollection Items { get; } = new ListEditItemCollection();
		public string SubGroupName { get; set; }
		public string ToolTip { get; set; }
		public RibbonItemSize Size { get; set; }
		protected abstract string GetName();
		protected virtual RibbonItemSize GetSize() {
			return Size;
		}
		protected virtual string GetSubGroupName() {
			return SubGroupName;
		}
		protected virtual string GetToolTip() {
			return ToolTip;
		}
	}
	public abstract class RibbonImages {
		protected RibbonImages(ISkinOwner skinOwner) {
		}
		protected abstract bool KeepDefaultSizes { get; }
		protected virtual void PopulateImageInfoList(List<ImageInfo> list) {
		}
		protected abstract string GetImageCategory();
		protected abstract string GetSpriteImageFileName();
		protected abstract string GetResourceSpriteCssPath();
		protected abstract string GetDesignTimeResourceSpriteImagePath();
		protected string GetResourceImagePath() {
			var type = GetType();
			while(type.BaseType != typeof(RibbonImages))
				type = type.BaseType;
			return type.Namespace + ".Images.";
		}
	}
}
