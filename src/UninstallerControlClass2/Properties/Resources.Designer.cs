using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace UninstallerControlClass2.Properties
{
	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new ResourceManager("UninstallerControlClass2.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static Bitmap backButtnHover1 => (Bitmap)ResourceManager.GetObject("backButtnHover1", resourceCulture);

		internal static Bitmap backButtnIdle1 => (Bitmap)ResourceManager.GetObject("backButtnIdle1", resourceCulture);

		internal static Bitmap Line => (Bitmap)ResourceManager.GetObject("Line", resourceCulture);

		internal static Bitmap recommendedAction => (Bitmap)ResourceManager.GetObject("recommendedAction", resourceCulture);

		internal static Bitmap selectSoftwareButton => (Bitmap)ResourceManager.GetObject("selectSoftwareButton", resourceCulture);

		internal static Bitmap selectSoftwareButtonHover => (Bitmap)ResourceManager.GetObject("selectSoftwareButtonHover", resourceCulture);

		internal static Bitmap step1 => (Bitmap)ResourceManager.GetObject("step1", resourceCulture);

		internal static Bitmap step2 => (Bitmap)ResourceManager.GetObject("step2", resourceCulture);

		internal static Bitmap SummaryPanel => (Bitmap)ResourceManager.GetObject("SummaryPanel", resourceCulture);

		internal static Bitmap uninstallBtnHover1 => (Bitmap)ResourceManager.GetObject("uninstallBtnHover1", resourceCulture);

		internal static Bitmap uninstallBtnIlde1 => (Bitmap)ResourceManager.GetObject("uninstallBtnIlde1", resourceCulture);

		internal static Bitmap uninstallIcon => (Bitmap)ResourceManager.GetObject("uninstallIcon", resourceCulture);

		internal static Bitmap upgradeFullVersionButton => (Bitmap)ResourceManager.GetObject("upgradeFullVersionButton", resourceCulture);

		internal static Bitmap upgradeFullVersionButtonHover => (Bitmap)ResourceManager.GetObject("upgradeFullVersionButtonHover", resourceCulture);

		internal Resources()
		{
		}
	}
}
