/* Stand-in for advapi32.dll under Mono (not Windows): each function the programs call through
   DllImport does nothing and returns its "nothing done" value. Built into libadvapi32.so beside
   each program by Directory.Build.targets. */
#include <stdint.h>

/* 001_Broadcast */
int OpenProcessToken(void *ProcessHandle, uint32_t DesiredAccess, void **TokenHandle) { *TokenHandle = 0; return 0; }
int LookupPrivilegeValue(const void *lpSystemName, const void *lpName, int64_t *lpLuid) { *lpLuid = 0; return 0; }
int AdjustTokenPrivileges(void *TokenHandle, int bDisableAllPrivileges, void *NewState, uint32_t BufferLength, void *PreviousState, void *ReturnLength) { return 0; }
