using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace customPopup.Properties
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
					resourceMan = new ResourceManager("customPopup.Properties.Resources", typeof(Resources).Assembly);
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

		internal static Bitmap cancel => (Bitmap)ResourceManager.GetObject("cancel", resourceCulture);

		internal static Bitmap cancelHover => (Bitmap)ResourceManager.GetObject("cancelHover", resourceCulture);

		internal static Bitmap line => (Bitmap)ResourceManager.GetObject("line", resourceCulture);

		internal static Bitmap ok => (Bitmap)ResourceManager.GetObject("ok", resourceCulture);

		internal static Bitmap okHover => (Bitmap)ResourceManager.GetObject("okHover", resourceCulture);

		internal Resources()
		{
		}
	}
}
