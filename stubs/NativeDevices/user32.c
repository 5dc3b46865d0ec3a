/* Stand-in for user32.dll, Windows' own window and input library, of which only mouse_event is called (053's
   order import, frmImportBillListNew, turns the wheel under the pointer when the column match is done). Mono
   looks for DllImport("user32") as libuser32.so, so this one is built under that name. No input is injected
   here: the call is taken and, like the Windows function, returns nothing. */
#include "stdcall.h"

API void mouse_event(unsigned int dwFlags, unsigned int dx, unsigned int dy, unsigned int dwData, unsigned long dwExtraInfo) { }
