#:project ../src/NeroSettingsWrapper.csproj
using NeroSettingsWrapper;

// A host sends a setting and its value as numbers, and the receiver reads them back.
int setting = (int)Enum_SettingsType.eST_VideoFormat, value = (int)Enum_VideoFormat.eVF_NTSC;
Console.WriteLine($"sent: {setting} {value}");
Console.WriteLine($"read: {(Enum_SettingsType)setting} {(Enum_VideoFormat)value}");
