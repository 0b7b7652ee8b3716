/* Stand-in for the USB camera SDK HKUsbCameraDll\USBCameraSDK.dll that CYVOTOR.HKUsbCamera declares.
 * Not the vendor's library: there is no camera here. The camera named in the card data file
 * (camera.name, camera.path) is listed and opened; a capture writes a blank JPEG picture. */
#include <stdio.h>
#include <string.h>
#include "cardfile.h"

typedef struct {
    int nIndex;
    char cDevPath[260];
    char cDevName[260];
    unsigned char bHaveAudio;
    unsigned char byRes[31];
} USB_CAMERA_DEVICE_INFO_EXTEN;

typedef struct {
    unsigned int dwSize;
    unsigned int dwStreamType;
    void *hWindow;
    int bUseFD;
    int bUseAudio;
    unsigned char byRes[20];
} USB_CAMERA_PREVIEW_PARAM;

typedef struct {
    unsigned int dwSize;
    unsigned int dwStreamType;
    unsigned char *pBuf;
    unsigned int dwBufSize;
    unsigned int dwDataLen;
    char szFilePath[260];
    int bCaptureFacePic;
    unsigned char byRes[40];
} USB_CAMERA_CAPTURE_PARAM;

/* A 16 x 16 white JPEG: the blank picture. */
static const unsigned char blank_jpg[] = {
  0xff, 0xd8, 0xff, 0xe0, 0x00, 0x10, 0x4a, 0x46, 0x49, 0x46, 0x00, 0x01,
  0x01, 0x00, 0x00, 0x01, 0x00, 0x01, 0x00, 0x00, 0xff, 0xdb, 0x00, 0x43,
  0x00, 0x10, 0x0b, 0x0c, 0x0e, 0x0c, 0x0a, 0x10, 0x0e, 0x0d, 0x0e, 0x12,
  0x11, 0x10, 0x13, 0x18, 0x28, 0x1a, 0x18, 0x16, 0x16, 0x18, 0x31, 0x23,
  0x25, 0x1d, 0x28, 0x3a, 0x33, 0x3d, 0x3c, 0x39, 0x33, 0x38, 0x37, 0x40,
  0x48, 0x5c, 0x4e, 0x40, 0x44, 0x57, 0x45, 0x37, 0x38, 0x50, 0x6d, 0x51,
  0x57, 0x5f, 0x62, 0x67, 0x68, 0x67, 0x3e, 0x4d, 0x71, 0x79, 0x70, 0x64,
  0x78, 0x5c, 0x65, 0x67, 0x63, 0xff, 0xc0, 0x00, 0x0b, 0x08, 0x00, 0x10,
  0x00, 0x10, 0x01, 0x01, 0x11, 0x00, 0xff, 0xc4, 0x00, 0x15, 0x00, 0x01,
  0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
  0x00, 0x00, 0x00, 0x00, 0x07, 0xff, 0xc4, 0x00, 0x14, 0x10, 0x01, 0x00,
  0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
  0x00, 0x00, 0x00, 0xff, 0xda, 0x00, 0x08, 0x01, 0x01, 0x00, 0x00, 0x3f,
  0x00, 0xa0, 0x00, 0xff, 0xd9
};

static int initialised, opened = -1, previewing;
static long lastError;

int USBCamera_Init(void) { initialised = 1; lastError = 0; return 1; }

int USBCamera_Fini(void) { initialised = 0; opened = -1; previewing = 0; return 1; }

int USBCamera_SetLogToFile(int level, const char *dir, int autoDel) { return initialised; }

long USBCamera_GetLastError(void) { return lastError; }

int USBCamera_EnumDevice(USB_CAMERA_DEVICE_INFO_EXTEN *list, int size)
{
    const char *name;
    if (!initialised || size < 1 || !card_load() || !(name = card_get("camera.name"))) return 0;
    memset(list, 0, sizeof *list);
    list->nIndex = 0;
    snprintf(list->cDevPath, sizeof list->cDevPath, "%s", card_get("camera.path") ? card_get("camera.path") : "");
    snprintf(list->cDevName, sizeof list->cDevName, "%s", name);
    return 1;
}

int USBCamera_OpenDevice(int index)
{
    if (!initialised || index != 0 || !card_load() || !card_get("camera.name")) { lastError = 2; return -1; }
    opened = 1;
    return opened;
}

int USBCamera_CloseDevice(int handle, int index)
{
    if (handle != opened || opened < 0) { lastError = 3; return 0; }
    opened = -1;
    previewing = 0;
    return 1;
}

int USBCamera_StartPreview(int handle, USB_CAMERA_PREVIEW_PARAM *param)
{
    if (handle != opened || opened < 0 || param->dwSize != sizeof *param) { lastError = 3; return -1; }
    previewing = 1;
    return 1;
}

int USBCamera_Capture(int handle, USB_CAMERA_CAPTURE_PARAM *param)
{
    FILE *f;
    if (handle != opened || opened < 0 || param->dwSize != sizeof *param) { lastError = 3; return 0; }
    param->dwDataLen = 0;
    if (param->pBuf && param->dwBufSize >= sizeof blank_jpg) {
        memcpy(param->pBuf, blank_jpg, sizeof blank_jpg);
        param->dwDataLen = sizeof blank_jpg;
    }
    if (param->szFilePath[0]) {
        if (!(f = fopen(param->szFilePath, "wb"))) { lastError = 4; return 0; }
        fwrite(blank_jpg, 1, sizeof blank_jpg, f);
        fclose(f);
        param->dwDataLen = sizeof blank_jpg;
    }
    return 1;
}
