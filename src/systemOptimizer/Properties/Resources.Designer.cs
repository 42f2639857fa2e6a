using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace systemOptimizer.Properties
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
					resourceMan = new ResourceManager("systemOptimizer.Properties.Resources", typeof(Resources).Assembly);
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

		internal static Bitmap backButtnHover => (Bitmap)ResourceManager.GetObject("backButtnHover", resourceCulture);

		internal static Bitmap backButtnIdle => (Bitmap)ResourceManager.GetObject("backButtnIdle", resourceCulture);

		internal static Bitmap cancelHover => (Bitmap)ResourceManager.GetObject("cancelHover", resourceCulture);

		internal static Bitmap canelIdle => (Bitmap)ResourceManager.GetObject("canelIdle", resourceCulture);

		internal static Bitmap cleanBtnHover => (Bitmap)ResourceManager.GetObject("cleanBtnHover", resourceCulture);

		internal static Bitmap cleanBtnIdle => (Bitmap)ResourceManager.GetObject("cleanBtnIdle", resourceCulture);

		internal static Bitmap diskcleanerHover => (Bitmap)ResourceManager.GetObject("diskcleanerHover", resourceCulture);

		internal static Bitmap diskcleanerIdle => (Bitmap)ResourceManager.GetObject("diskcleanerIdle", resourceCulture);

		internal static Bitmap diskcleanerIdle1 => (Bitmap)ResourceManager.GetObject("diskcleanerIdle1", resourceCulture);

		internal static Bitmap diskoptHover => (Bitmap)ResourceManager.GetObject("diskoptHover", resourceCulture);

		internal static Bitmap diskoptIdle => (Bitmap)ResourceManager.GetObject("diskoptIdle", resourceCulture);

		internal static Bitmap diskoptIdle1 => (Bitmap)ResourceManager.GetObject("diskoptIdle1", resourceCulture);

		internal static Bitmap finishHover => (Bitmap)ResourceManager.GetObject("finishHover", resourceCulture);

		internal static Bitmap finishIdle => (Bitmap)ResourceManager.GetObject("finishIdle", resourceCulture);

		internal static Bitmap optmizeNowButtonHover => (Bitmap)ResourceManager.GetObject("optmizeNowButtonHover", resourceCulture);

		internal static Bitmap optmizeNowButtonIdle => (Bitmap)ResourceManager.GetObject("optmizeNowButtonIdle", resourceCulture);

		internal static Bitmap startScanButtonHover2 => (Bitmap)ResourceManager.GetObject("startScanButtonHover2", resourceCulture);

		internal static Bitmap startScanButtonHover3 => (Bitmap)ResourceManager.GetObject("startScanButtonHover3", resourceCulture);

		internal static Bitmap startScanButtonIdle2 => (Bitmap)ResourceManager.GetObject("startScanButtonIdle2", resourceCulture);

		internal static Bitmap startScanButtonIdle3 => (Bitmap)ResourceManager.GetObject("startScanButtonIdle3", resourceCulture);

		internal static Bitmap tichwithbox => (Bitmap)ResourceManager.GetObject("tichwithbox", resourceCulture);

		internal static Bitmap tickbox => (Bitmap)ResourceManager.GetObject("tickbox", resourceCulture);

		internal static Bitmap upgradeFullVersionButton => (Bitmap)ResourceManager.GetObject("upgradeFullVersionButton", resourceCulture);

		internal static Bitmap upgradeFullVersionButtonHover => (Bitmap)ResourceManager.GetObject("upgradeFullVersionButtonHover", resourceCulture);

		internal Resources()
		{
		}
	}
}
