/*
 * Reflection checks pin the settings enums and the COM safety interface so their numbers and
 * layout stay fixed. Each enum must list its names in a given order and number them 0, 1, 2 and so
 * on. The interface must keep its GUID, IUnknown base, method signatures and PreserveSig flags.
 * Pin is the helper both enum tests call.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace NeroSettingsWrapper
{
	public class Tests
	{
		// Names in declaration order, each numbered by its position from 0.
		static void Pin(Type type, string names)
		{
			Assert.Equal(names, string.Join(" ", Enum.GetNames(type)));
			// GetValues sorts by value, so matching 0..n-1 also proves there are no gaps or
			// duplicates; for "eVF_PAL eVF_NTSC" the split gives 2, so the values must be 0 and 1.
			Assert.Equal(Enumerable.Range(0, names.Split(' ').Length), Enum.GetValues(type).Cast<object>().Select(Convert.ToInt32));
		}

		[Fact]
		public void SettingsTypesKeepTheirNumbers()
		{
			Pin(typeof(Enum_SettingsType), "eST_None eST_VideoFormat eST_VideoCompressionQuality eST_VideoAudioFormat eST_VideoDiscType eST_SlideshowFormat eST_SlideshowCompressionQuality eST_SlideshowAudioFormat eST_SlideshowDiscType eST_MenuTemplate eST_DataDiscConversion eST_DiscRecoder eST_MenuThumbnailPath eST_MenuCategories eST_MenuSubCategories");
			Assert.Equal(Enum_SettingsType.eST_None, default(Enum_SettingsType));
		}

		[Fact]
		public void SettingValuesKeepTheirNumbers()
		{
			Pin(typeof(Enum_VideoDiscType), "eVDT_VCD eVDT_SVCD");
			Pin(typeof(Enum_AudioFormat), "eAF_MPEG eAF_LPCM eAF_AC3_2_0 eAF_AC3_5_1");
			Pin(typeof(Enum_VideoFormat), "eVF_PAL eVF_NTSC");
			Pin(typeof(Enum_CompressionQuality), "eCQ_HIGH eCQ_STANDARD eCQ_LOW eCQ_AUTOMATIC");
			Pin(typeof(Enum_DiscConversionSetting), "eDCS_None eDCS_MP3 eDCS_NDA eDCS_WMA");
			Pin(typeof(Enum_MenuCategories), "eMC_Standard2D eMC_Animated2D eMC_Smart3D eMC_MyTemplates eMC_DownloadedTemplates");
			Pin(typeof(Enum_MenuSubCategories), "eMSC_None eMSC_General eMSC_Children eMSC_Festivities eMSC_Travel eMSC_Business eMSC_Sports");
		}

		[Fact]
		public void ObjectSafetyKeepsItsComContract()
		{
			var type = typeof(Enum_SettingsType).Assembly.GetType("NeroSettingsWrapper.IObjectSafety", true);
			Assert.True(type.IsInterface && type.IsImport);
			Assert.Equal(new Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064"), type.GUID);
			Assert.Equal(ComInterfaceType.InterfaceIsIUnknown, type.GetCustomAttribute<InterfaceTypeAttribute>().Value);
			// GetMethods promises no order, so sorting by metadata token restores declaration
			// order, which sets the vtable slots after the three IUnknown ones.
			var methods = type.GetMethods().OrderBy(m => m.MetadataToken).ToArray();
			Assert.Equal(new[] { "Int32 GetInterfaceSafetyOptions(System.Guid ByRef, Int32 ByRef, Int32 ByRef)", "Int32 SetInterfaceSafetyOptions(System.Guid ByRef, Int32, Int32)" }, methods.Select(m => m.ToString()));
			// Without PreserveSig, a failing HRESULT would be thrown as an exception rather than
			// returned as the Int32.
			Assert.All(methods, m => Assert.True(m.MethodImplementationFlags.HasFlag(MethodImplAttributes.PreserveSig)));
		}
	}
}
