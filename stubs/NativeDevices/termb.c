/* Stand-in for termb.dll, the ID-card reader driver (used by 044's RcpReadIDCard). No reader is
   attached here: opening a port answers SDK_COMM_ERR (2), card calls answer SDK_NOCARD_ERR (3) and
   give no data. */
#include "stdcall.h"

#define SDK_OK 1
#define SDK_COMM_ERR 2
#define SDK_NOCARD_ERR 3

API int InitComm(int port) { return SDK_COMM_ERR; }
API int CloseComm(void) { return SDK_OK; }
API int Authenticate(void) { return SDK_NOCARD_ERR; }
API int Read_Content(int active) { return SDK_NOCARD_ERR; }

static int no_card(unsigned char *buf, int *len)
{
    if (len) *len = 0;
    return SDK_NOCARD_ERR;
}

API int GetPeopleName(unsigned char *buf, int *len) { return no_card(buf, len); }
API int GetPeopleSex(unsigned char *buf, int *len) { return no_card(buf, len); }
API int GetPeopleNation(unsigned char *buf, int *len) { return no_card(buf, len); }
API int GetPeopleBirthday(unsigned char *buf, int *len) { return no_card(buf, len); }
API int GetPeopleAddress(unsigned char *buf, int *len) { return no_card(buf, len); }
API int GetPeopleIDCode(unsigned char *buf, int *len) { return no_card(buf, len); }
API int GetDepartment(unsigned char *buf, int *len) { return no_card(buf, len); }
API int GetStartDate(unsigned char *buf, int *len) { return no_card(buf, len); }
API int GetEndDate(unsigned char *buf, int *len) { return no_card(buf, len); }
