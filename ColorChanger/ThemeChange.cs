/*
 * Native calls that apply a wallpaper and the desktop window manager's colorization. setwall hands
 * a file path to SystemParametersInfo. setcolor reads the current colorization parameters,
 * replaces only the colour and opaque-blend fields, and writes the whole set back. savecolor reads
 * the parameters in effect and copies three of them into the current user's DWM registry key, so
 * that key reflects what setcolor last applied.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ColorChanger
{
    public static class ThemeChange
    {
        /// <summary>
        /// The seven fields must keep this order and type, because the struct is passed to dwmapi
        /// by its memory layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct DWM_COLORIZATION_PARAMS
        {
            public uint ColorizationColor;
            public uint ColorizationAfterglow;
            public uint ColorizationColorBalance;
            public uint ColorizationAfterglowBalance;
            public uint ColorizationBlurBalance;
            public uint ColorizationGlassReflectionIntensity;
            public uint ColorizationOpaqueBlend;
        }

        private const uint SPI_SETDESKWALLPAPER = 0x0014;
        /// <summary>
        /// SPIF_UPDATEINIFILE stores the setting in the user profile, and SPIF_SENDWININICHANGE
        /// notifies running windows of the change.
        /// </summary>
        private const uint SPIF_UPDATEINIFILE = 0x01;
        private const uint SPIF_SENDWININICHANGE = 0x02;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SystemParametersInfo(uint uiAction, uint uiParam, string pvParam, uint fWinIni);

        // dwmapi exports these two by ordinal only.
        [DllImport("dwmapi.dll", EntryPoint = "#127")]
        private static extern int DwmGetColorizationParameters(out DWM_COLORIZATION_PARAMS parameters);

        [DllImport("dwmapi.dll", EntryPoint = "#131")]
        private static extern int DwmSetColorizationParameters(ref DWM_COLORIZATION_PARAMS parameters, uint unknown);

        public static void setwall(string file)
        {
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, file, SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
        }

        public static void setcolor(int R, int G, int B, int opac, bool transp)
        {
            // The current parameters are read first so that the user's other settings stay.
            DWM_COLORIZATION_PARAMS parameters;
            DwmGetColorizationParameters(out parameters);
            // For opacity 128 and colour 40, 80, 200 this packs to 0x802850C8, with alpha in the
            // top byte.
            parameters.ColorizationColor = (uint)Color.FromArgb(opac, R, G, B).ToArgb();
            parameters.ColorizationOpaqueBlend = transp ? 0u : 1u;
            DwmSetColorizationParameters(ref parameters, 0);
        }

        public static void savecolor()
        {
            DWM_COLORIZATION_PARAMS parameters;
            DwmGetColorizationParameters(out parameters);
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\DWM");
            // unchecked keeps the bits of values at or above 0x80000000, which turn negative as
            // int; 0x802850C8 from an alpha of 128 is one such value.
            key.SetValue("ColorizationColor", unchecked((int)parameters.ColorizationColor), RegistryValueKind.DWord);
            key.SetValue("ColorizationAfterglow", unchecked((int)parameters.ColorizationAfterglow), RegistryValueKind.DWord);
            key.SetValue("ColorizationOpaqueBlend", unchecked((int)parameters.ColorizationOpaqueBlend), RegistryValueKind.DWord);
            key.Close();
        }
    }
}
