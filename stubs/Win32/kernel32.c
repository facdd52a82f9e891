/* Stand-in for kernel32.dll under Mono (not Windows): each function the programs call through
   DllImport does nothing and returns its "nothing done" value. Built into libkernel32.so beside
   each program by Directory.Build.targets. The code imports it as "kernel32", because Mono's own
   configuration takes over "kernel32.dll". */
#include <stdint.h>

/* 001_Broadcast */
uint32_t GetCurrentThreadId(void) { return 0; }
void *GetCurrentProcess(void) { return 0; }
int CloseHandle(void *hObject) { return 0; }
