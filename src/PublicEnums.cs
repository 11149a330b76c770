/*
 * Public enumerations naming the settings categories and the choices within each, with no
 * behaviour of their own.
 */
namespace NeroSettingsWrapper
{
	/// <summary>
	/// Members take implicit values from zero in declaration order, so eST_None is 0 and
	/// eST_MenuSubCategories is 14; inserting or reordering shifts every later value.
	/// </summary>
	public enum Enum_SettingsType
	{
		eST_None,
		eST_VideoFormat,
		eST_VideoCompressionQuality,
		eST_VideoAudioFormat,
		eST_VideoDiscType,
		eST_SlideshowFormat,
		eST_SlideshowCompressionQuality,
		eST_SlideshowAudioFormat,
		eST_SlideshowDiscType,
		eST_MenuTemplate,
		eST_DataDiscConversion,
		eST_DiscRecoder,
		eST_MenuThumbnailPath,
		eST_MenuCategories,
		eST_MenuSubCategories,
	};

	public enum Enum_VideoDiscType
	{
		eVDT_VCD,
		eVDT_SVCD,
	};


	public enum Enum_AudioFormat
	{
		eAF_MPEG,
		eAF_LPCM,
		eAF_AC3_2_0,
		eAF_AC3_5_1,
	};

	public enum Enum_VideoFormat
	{
		eVF_PAL,
		eVF_NTSC,
	}


	public enum Enum_CompressionQuality
	{
		eCQ_HIGH,
		eCQ_STANDARD,
		eCQ_LOW,
		eCQ_AUTOMATIC
	}


	/// <summary>
	/// Because eDCS_None is first, it is the default value of this enum.
	/// </summary>
	public enum Enum_DiscConversionSetting
	{
		eDCS_None,
		eDCS_MP3,
		eDCS_NDA,
		eDCS_WMA
	}

	public enum Enum_MenuCategories
	{
		eMC_Standard2D,
		eMC_Animated2D,
		eMC_Smart3D,
		eMC_MyTemplates,
		eMC_DownloadedTemplates
	}

	public enum Enum_MenuSubCategories
	{
		eMSC_None,
		eMSC_General,
		eMSC_Children,
		eMSC_Festivities,
		eMSC_Travel,
		eMSC_Business,
		eMSC_Sports
	}
}
