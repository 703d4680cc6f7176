/* Stand-in for Windows' user32.dll: the Windows desktop that these machines lack.
   Only SystemParametersInfo with SPI_SETDESKWALLPAPER, the call ThemeChange makes: it keeps
   the wallpaper path and names it on stderr. */
#include <stdio.h>
#include <string.h>

#define SPI_SETDESKWALLPAPER 0x0014

static char wallpaper[4096];

int SystemParametersInfo(unsigned int uiAction, unsigned int uiParam, const char *pvParam, unsigned int fWinIni)
{
    if (uiAction != SPI_SETDESKWALLPAPER || pvParam == NULL)
        return 0;
    strncpy(wallpaper, pvParam, sizeof wallpaper - 1);
    fprintf(stderr, "user32 stand-in: wallpaper %s\n", wallpaper);
    return 1;
}
