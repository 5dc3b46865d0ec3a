/* Stand-in for P_readic.dll, the insurance card reader (used by 042's LzFace). No reader or card is
   here: reading answers 1 (failed) and gives no card data. */
#include "stdcall.h"

API unsigned int readic_1(char **data) { return 1; }
