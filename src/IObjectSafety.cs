/*
 * Declares the COM object-safety interface by its fixed IID, so a component can report and set its
 * safety options for scripting.
 */
using System;
using System.Runtime.InteropServices;

namespace NeroSettingsWrapper
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
	interface IObjectSafety
	{
		/// <summary>
		/// PreserveSig returns the raw HRESULT as the int instead of throwing on failure.
		/// </summary>
		[PreserveSig]
		int GetInterfaceSafetyOptions(ref Guid riid, out int pdwSupportedOptions, out int pdwEnabledOptions);
		[PreserveSig]
		int SetInterfaceSafetyOptions(ref Guid riid, int dwOptionSetMask, int dwEnabledOptions);
	}
}
