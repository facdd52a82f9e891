/* Stand-in for gdi32.dll under Mono (not Windows): each function the programs call through
   DllImport does nothing and returns its "nothing done" value. Built into libGdi32.so beside
   each program by Directory.Build.targets. The code imports it as "Gdi32.dll", because Mono's
   own configuration sends "gdi32" and "gdi32.dll" to libgdiplus. */
#include <stdint.h>

/* 001_Broadcast. LOGPIXELSX (88) and LOGPIXELSY (90) answer 96, the screen's 100% scaling. */
int GetDeviceCaps(void *hdc, int nIndex) { return (nIndex == 88 || nIndex == 90) ? 96 : 0; }
