/* Stand-in for BW8StarterDll.dll, which starts the remote-assistance client (used by 002, 003, 014,
   041, 044 and SysCommon). That client is not here: starting it answers -1 and nothing starts. */
#include "stdcall.h"

API int StartBW8Client(void) { return -1; }
