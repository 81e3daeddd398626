/*
 * Stand-in for Windows' user32.dll, for running MSVMConfigTool under Mono on Linux.
 *
 * The program calls a few user32 functions through DllImport ("user32", "user32.dll",
 * "User32.DLL"): MainForm and ServerSettings to drag their borderless window by the header and
 * to open the system menu on a right click, Program to bring an already running copy to the
 * front. Linux has no user32, so each such call threw EntryPointNotFoundException.
 * MSVMConfigTool.csproj compiles this file with gcc and puts it beside the assembly as
 * libuser32.so, libuser32.dll.so and libUser32.DLL.so, the files Mono probes for those names.
 *
 * Under Mono's X11 driver a window handle is not a Windows handle, and this library sees
 * neither Mono's windows, its mouse capture nor any system menu. So each function answers as
 * Windows does for a window that has no system menu and that it cannot act on: no menu, no
 * menu item, no command chosen, nothing shown. The code after each call then runs on.
 * Only the functions the program declares are here, with the signatures it declares
 * (a C# bool is marshalled as a 4-byte BOOL).
 */
#include <stdint.h>

typedef int32_t BOOL;

/* No system menu: NULL. */
void *GetSystemMenu(void *hWnd, BOOL bRevert) { return 0; }

/* No such item: -1. */
uint32_t GetMenuItemID(void *hMenu, int32_t nPos) { return 0xFFFFFFFFu; }

/* The item does not exist: -1. */
uint32_t EnableMenuItem(void *hMenu, uint32_t uIDEnableItem, uint32_t uEnable) { return 0xFFFFFFFFu; }

/* No menu shown, no command chosen: 0 (with TPM_RETURNCMD too). */
int32_t TrackPopupMenu(void *hMenu, uint32_t uFlags, int32_t x, int32_t y, int32_t nReserved,
	void *hWnd, void *prcRect) { return 0; }

/* No menu bar to redraw. */
BOOL DrawMenuBar(void *hWnd) { return 0; }

/* The message is not delivered; WM_NCLBUTTONDOWN returns 0 when handled, so 0 either way. */
void *SendMessage(void *hWnd, uint32_t Msg, int32_t wParam, int32_t lParam) { return 0; }

/* Not posted. */
BOOL PostMessage(void *hWnd, int32_t Msg, void *wParam, void *lParam) { return 0; }

/* Nothing held here, so nothing to release: success. */
BOOL ReleaseCapture(void) { return 1; }

/* Not shown: "was not visible before". */
BOOL ShowWindow(void *hWnd, int32_t nCmdShow) { return 0; }

/* Not brought to the front. */
BOOL SetForegroundWindow(void *hWnd) { return 0; }

/* Not minimised. */
BOOL IsIconic(void *hWnd) { return 0; }
