/* Shared by the native device stand-ins: the Windows DLLs they stand for use stdcall, which only
   32-bit x86 distinguishes; elsewhere it is the platform's own convention. */
#ifndef STANDIN_STDCALL_H
#define STANDIN_STDCALL_H
#if defined(__i386__)
#define API __attribute__((stdcall, visibility("default")))
#else
#define API __attribute__((visibility("default")))
#endif
#endif
