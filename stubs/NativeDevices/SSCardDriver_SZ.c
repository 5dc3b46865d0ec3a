/* Stand-in for SSCardDriver_SZ.dll, the Shenzhen social-security card reader driver (used by 011's
   YbkHelper). No reader or card is here: every call answers -1 and gives no data. */
#include "stdcall.h"

API int iVerifyCode(char *input, char *output) { if (output) output[0] = 0; return -1; }
API long long iReadCardBas(int type, unsigned char *input, unsigned char *output) { if (output) output[0] = 0; return -1; }
API int iReadCardBas_HSM_Step1(int type, char *output) { if (output) output[0] = 0; return -1; }
API int iReadCardBas_HSM_Step2(char *key, char *input, char *output) { if (output) output[0] = 0; return -1; }
API int iCardInnerAuthentication(char *input, char *output) { if (output) output[0] = 0; return -1; }
API int iCardAuthentication(char *input, char *output) { if (output) output[0] = 0; return -1; }
