/* Stand-in for MT_BJSSKeyboard.dll, the Beijing insurance PIN pad (used by 057's YbHelper). No pad is
   here: opening it answers -1 with the error code -1, and the other calls answer -1. */
#include "stdcall.h"

API int Keyboard_Open(int *errmsg, const char *portName) { if (errmsg) *errmsg = -1; return -1; }
API int Keyboard_Close(int devId) { return -1; }
API int Keyboard_GetVer(int devId, char *verInfo) { if (verInfo) verInfo[0] = 0; return -1; }
API int Keyboard_GetPassword(int devId, int voiceType, int timeOut, int pwdLen, char *data) { if (data) data[0] = 0; return -1; }
API int Keyboard_CancelInputting(int devId) { return -1; }
API int Keyboard_DisPlayStr(int errmsg, int row, int column, int pwdLen, char *data) { return -1; }
