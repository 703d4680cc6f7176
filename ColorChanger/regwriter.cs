/*
 * Stores a file path as the current user's Wallpaper value, creating the Control Panel\Desktop key
 * if it is absent.
 */
using Microsoft.Win32;

namespace ColorChanger
{
    public static class regwriter
    {
        public static void savewall(string file)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop");
            key.SetValue("Wallpaper", file);
            key.Close();
        }
    }
}
