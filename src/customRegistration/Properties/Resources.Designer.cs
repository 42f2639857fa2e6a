using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace customRegistration.Properties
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
				ResourceManager resourceManager = resourceMan;
				if (object.ReferenceEquals(resourceManager, null))
				{
					ResourceManager resourceManager2 = new ResourceManager("customRegistration.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = resourceManager2;
					resourceManager = resourceManager2;
				}
				return resourceManager;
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

		internal static Bitmap _1 => (Bitmap)ResourceManager.GetObject("_1", resourceCulture);

		internal static Bitmap _10 => (Bitmap)ResourceManager.GetObject("_10", resourceCulture);

		internal static Bitmap _2 => (Bitmap)ResourceManager.GetObject("_2", resourceCulture);

		internal static Bitmap _3 => (Bitmap)ResourceManager.GetObject("_3", resourceCulture);

		internal static Bitmap _4 => (Bitmap)ResourceManager.GetObject("_4", resourceCulture);

		internal static Bitmap _5 => (Bitmap)ResourceManager.GetObject("_5", resourceCulture);

		internal static Bitmap _6 => (Bitmap)ResourceManager.GetObject("_6", resourceCulture);

		internal static Bitmap _7 => (Bitmap)ResourceManager.GetObject("_7", resourceCulture);

		internal static Bitmap _8 => (Bitmap)ResourceManager.GetObject("_8", resourceCulture);

		internal static Bitmap _9 => (Bitmap)ResourceManager.GetObject("_9", resourceCulture);

		internal static Bitmap activateHover => (Bitmap)ResourceManager.GetObject("activateHover", resourceCulture);

		internal static Bitmap activateIdle => (Bitmap)ResourceManager.GetObject("activateIdle", resourceCulture);

		internal static Bitmap arrow => (Bitmap)ResourceManager.GetObject("arrow", resourceCulture);

		internal static Bitmap bkground => (Bitmap)ResourceManager.GetObject("bkground", resourceCulture);

		internal static Bitmap close => (Bitmap)ResourceManager.GetObject("close", resourceCulture);

		internal static Bitmap closeHover => (Bitmap)ResourceManager.GetObject("closeHover", resourceCulture);

		internal static Bitmap fullver => (Bitmap)ResourceManager.GetObject("fullver", resourceCulture);

		internal static Bitmap hiProgbar => (Bitmap)ResourceManager.GetObject("hiProgbar", resourceCulture);

		internal static Bitmap improvementPotential => (Bitmap)ResourceManager.GetObject("improvementPotential", resourceCulture);

		internal static Bitmap last => (Bitmap)ResourceManager.GetObject("last", resourceCulture);

		internal static Bitmap lmh => (Bitmap)ResourceManager.GetObject("lmh", resourceCulture);

		internal static Bitmap lowProgBar => (Bitmap)ResourceManager.GetObject("lowProgBar", resourceCulture);

		internal static Bitmap midProgBar => (Bitmap)ResourceManager.GetObject("midProgBar", resourceCulture);

		internal static Bitmap noProgBar => (Bitmap)ResourceManager.GetObject("noProgBar", resourceCulture);

		internal static Bitmap panelProcessing => (Bitmap)ResourceManager.GetObject("panelProcessing", resourceCulture);

		internal static Bitmap processing => (Bitmap)ResourceManager.GetObject("processing", resourceCulture);

		internal static Bitmap regBackground => (Bitmap)ResourceManager.GetObject("regBackground", resourceCulture);

		internal static Bitmap registerNowIdle => (Bitmap)ResourceManager.GetObject("registerNowIdle", resourceCulture);

		internal static Bitmap regitrNowHover => (Bitmap)ResourceManager.GetObject("regitrNowHover", resourceCulture);

		internal static Bitmap regkeyHover => (Bitmap)ResourceManager.GetObject("regkeyHover", resourceCulture);

		internal static Bitmap regkeyIdle => (Bitmap)ResourceManager.GetObject("regkeyIdle", resourceCulture);

		internal static Bitmap tick => (Bitmap)ResourceManager.GetObject("tick", resourceCulture);

		internal Resources()
		{
		}
	}
}
