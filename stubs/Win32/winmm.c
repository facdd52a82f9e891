/* Stand-in for winmm.dll under Mono (not Windows): each function the programs call through
   DllImport does nothing and returns its "nothing done" value. Built into libwinmm.so beside
   each program by Directory.Build.targets. */
#include <stdint.h>

/* 001_Broadcast */
int PlaySound(const void *pszSound, void *hmod, uint32_t fdwSound) { return 0; }
