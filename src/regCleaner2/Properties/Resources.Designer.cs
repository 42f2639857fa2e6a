using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace regCleaner2.Properties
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
					resourceMan = new ResourceManager("regCleaner2.Properties.Resources", typeof(Resources).Assembly);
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

		internal static Bitmap alertIcon => (Bitmap)ResourceManager.GetObject("alertIcon", resourceCulture);

		internal static Bitmap alertred => (Bitmap)ResourceManager.GetObject("alertred", resourceCulture);

		internal static Bitmap cancelHover => (Bitmap)ResourceManager.GetObject("cancelHover", resourceCulture);

		internal static Bitmap cancelIdle => (Bitmap)ResourceManager.GetObject("cancelIdle", resourceCulture);

		internal static Bitmap cleanBtnHover => (Bitmap)ResourceManager.GetObject("cleanBtnHover", resourceCulture);

		internal static Bitmap cleanBtnIdle => (Bitmap)ResourceManager.GetObject("cleanBtnIdle", resourceCulture);

		internal static Bitmap finishBkground => (Bitmap)ResourceManager.GetObject("finishBkground", resourceCulture);

		internal static Bitmap issuesFound => (Bitmap)ResourceManager.GetObject("issuesFound", resourceCulture);

		internal static Bitmap line => (Bitmap)ResourceManager.GetObject("line", resourceCulture);

		internal static Bitmap okIcon => (Bitmap)ResourceManager.GetObject("okIcon", resourceCulture);

		internal static Bitmap processingComp => (Bitmap)ResourceManager.GetObject("processingComp", resourceCulture);

		internal static Bitmap processingGif => (Bitmap)ResourceManager.GetObject("processingGif", resourceCulture);

		internal static Bitmap recleanStep1 => (Bitmap)ResourceManager.GetObject("recleanStep1", resourceCulture);

		internal static Bitmap recleanStep2 => (Bitmap)ResourceManager.GetObject("recleanStep2", resourceCulture);

		internal static Bitmap recleanStep3 => (Bitmap)ResourceManager.GetObject("recleanStep3", resourceCulture);

		internal static Bitmap recleanStep4 => (Bitmap)ResourceManager.GetObject("recleanStep4", resourceCulture);

		internal static Bitmap recleanStep5 => (Bitmap)ResourceManager.GetObject("recleanStep5", resourceCulture);

		internal static Bitmap recommendedAction => (Bitmap)ResourceManager.GetObject("recommendedAction", resourceCulture);

		internal static Bitmap regCleanBanner => (Bitmap)ResourceManager.GetObject("regCleanBanner", resourceCulture);

		internal static Bitmap resolvingIssueBanner => (Bitmap)ResourceManager.GetObject("resolvingIssueBanner", resourceCulture);

		internal static Bitmap startScanButtonHover => (Bitmap)ResourceManager.GetObject("startScanButtonHover", resourceCulture);

		internal static Bitmap startScanButtonIdle => (Bitmap)ResourceManager.GetObject("startScanButtonIdle", resourceCulture);

		internal static Bitmap systemSummary => (Bitmap)ResourceManager.GetObject("systemSummary", resourceCulture);

		internal static Bitmap upgradeFullVersionButton => (Bitmap)ResourceManager.GetObject("upgradeFullVersionButton", resourceCulture);

		internal static Bitmap upgradeFullVersionButtonHover => (Bitmap)ResourceManager.GetObject("upgradeFullVersionButtonHover", resourceCulture);

		internal Resources()
		{
		}
	}
}
