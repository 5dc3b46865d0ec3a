/* Stand-in for Hisface.dll, the medical-insurance front-end client (used by 042's HisFace). The
   insurance server is not here: a session can be set up and filled, but running it answers -103
   (connecting to the host failed), and it gives back no rows or values. */
#include <string.h>
#include "stdcall.h"

#define CONNECT_FAILED (-103)

/* "连接主机失败" (connecting to the host failed) in GB2312, the encoding callers decode it with */
static const char no_server[] = "\xc1\xac\xbd\xd3\xd6\xf7\xbb\xfa\xca\xa7\xb0\xdc";

API int init(const char *host, int port) { return 1; }
API void destroyInterface(int handler) { }
API void putPara(int handler, const char *name, const char *value) { }
API void startDataSet(int handler, const char *name) { }
API void startRow(int handler) { }
API void putColData(int handler, const char *name, const char *value) { }
API void endRow(int handler) { }
API void endDataSet(int handler) { }
API int process(int handler, int modeCode) { return CONNECT_FAILED; }
API int getRowCount(int handler, const char *datasetName) { return 0; }

API void getErrMsg(int handler, char *msg)
{
    if (msg) memcpy(msg, no_server, sizeof no_server);
}

API void getPara(int handler, const char *name, char *value)
{
    if (value) value[0] = 0;
}

API void getColData(int handler, const char *datasetName, int row, const char *name, char *value)
{
    if (value) value[0] = 0;
}
