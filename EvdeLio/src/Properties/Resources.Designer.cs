using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace EvdeLio.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), DebuggerNonUserCode, CompilerGenerated]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				bool flag = EvdeLio.Properties.Resources.resourceMan == null;
				if (flag)
				{
					ResourceManager resourceManager = new ResourceManager("EvdeLio.Properties.Resources", typeof(EvdeLio.Properties.Resources).Assembly);
					EvdeLio.Properties.Resources.resourceMan = resourceManager;
				}
				return EvdeLio.Properties.Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return EvdeLio.Properties.Resources.resourceCulture;
			}
			set
			{
				EvdeLio.Properties.Resources.resourceCulture = value;
			}
		}
	}
}
