/* Stand-in for SiInterface.dll, a medical-insurance interface (used by 042's SiInterface). The
   insurance server is not here: INIT and BUSINESS_HANDLE answer -1 and give back no data. */
#include "stdcall.h"

API int INIT(char **errMsg) { return -1; }

API int BUSINESS_HANDLE(const char *input, char *output)
{
    if (output) output[0] = 0;
    return -1;
}
