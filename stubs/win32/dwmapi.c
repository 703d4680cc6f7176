/* Stand-in for Windows' dwmapi.dll: the Desktop Window Manager that these machines lack.
   Windows exports these two entries by ordinal only; the Makefile renames them to "#127" and
   "#131", the names Mono looks up. One set of colorization parameters is kept in memory. */
#include <stdio.h>

typedef struct {
    unsigned int ColorizationColor;
    unsigned int ColorizationAfterglow;
    unsigned int ColorizationColorBalance;
    unsigned int ColorizationAfterglowBalance;
    unsigned int ColorizationBlurBalance;
    unsigned int ColorizationGlassReflectionIntensity;
    unsigned int ColorizationOpaqueBlend;
} DWM_COLORIZATION_PARAMS;

static DWM_COLORIZATION_PARAMS current;

int DwmGetColorizationParameters(DWM_COLORIZATION_PARAMS *parameters)
{
    *parameters = current;
    return 0;
}

int DwmSetColorizationParameters(const DWM_COLORIZATION_PARAMS *parameters, unsigned int unknown)
{
    current = *parameters;
    fprintf(stderr, "dwmapi stand-in: colour %08X, opaque %u\n",
            current.ColorizationColor, current.ColorizationOpaqueBlend);
    return 0;
}
