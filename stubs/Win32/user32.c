/* Stand-in for user32.dll under Mono (not Windows): each function the programs call through
   DllImport does nothing and returns its "nothing done" value. Built into libuser32.so beside
   each program by Directory.Build.targets. */
#include <stdint.h>

/* 001_Broadcast */
int FlashWindowEx(void *pfwi) { return 0; }
void *FindWindow(const void *lpClassName, const void *lpWindowName) { return 0; }
void *GetSystemMenu(void *hWnd, uint32_t bRevert) { return 0; }
int InsertMenuItem(void *hMenu, uint32_t item, int fByPosition, void *lpmi) { return 0; }
int PostMessage(void *hWnd, uint32_t Msg, intptr_t wParam, intptr_t lParam) { return 0; }
intptr_t SendMessage(void *hWnd, uint32_t Msg, intptr_t wParam, intptr_t lParam) { return 0; }
void *GetForegroundWindow(void) { return 0; }
uint32_t GetWindowThreadProcessId(void *hWnd, uint32_t *lpdwProcessId) { return 0; }
int AttachThreadInput(uint32_t idAttach, uint32_t idAttachTo, int fAttach) { return 0; }
int SetForegroundWindow(void *hWnd) { return 0; }
int BringWindowToTop(void *hWnd) { return 0; }
void *SetFocus(void *hWnd) { return 0; }
int IsIconic(void *hWnd) { return 0; }
int ShowWindowAsync(void *hWnd, int nCmdShow) { return 0; }
int SystemParametersInfo(uint32_t uiAction, uint32_t uiParam, void *pvParam, uint32_t fWinIni) { return 0; }
int SetProcessDPIAware(void) { return 0; }
void *GetWindowDC(void *hWnd) { return 0; }
int ReleaseDC(void *hWnd, void *hDC) { return 0; }
int ExitWindowsEx(uint32_t uFlags, uint32_t dwReason) { return 0; }
/* Called by the WebView2 control (Microsoft.Web.WebView2.WinForms), which answers WM_PAINT with
   BeginPaint/EndPaint alone. BeginPaint validates the window's update region, here through
   Mono's own paint start and end (XplatUI.PaintEventStart/PaintEventEnd, reached with Mono's
   embedding API of the process that loaded this library); otherwise Mono would send WM_PAINT
   again and again and the window's timers would never run. No device context is handed out. */
extern void *mono_image_loaded(const char *name);
extern void *mono_class_from_name(void *image, const char *name_space, const char *name);
extern void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
extern void *mono_runtime_invoke(void *method, void *obj, void **params, void **exc);
extern void *mono_object_unbox(void *obj);
void *BeginPaint(void *hWnd, void *lpPaint)
{
    void *image = mono_image_loaded("System.Windows.Forms");
    void *xplatui = mono_class_from_name(image, "System.Windows.Forms", "XplatUI");
    void *message = mono_class_from_name(image, "System.Windows.Forms", "Message");
    int wm_paint = 0x000F;
    intptr_t zero = 0;
    unsigned char client = 1;
    void *create_args[4] = { &hWnd, &wm_paint, &zero, &zero };
    void *msg = mono_object_unbox(mono_runtime_invoke(mono_class_get_method_from_name(message, "Create", 4), 0, create_args, 0));
    void *start_args[3] = { msg, &hWnd, &client };
    void *pevent = mono_runtime_invoke(mono_class_get_method_from_name(xplatui, "PaintEventStart", 3), 0, start_args, 0);
    void *end_args[4] = { msg, &hWnd, &client, pevent };
    mono_runtime_invoke(mono_class_get_method_from_name(xplatui, "PaintEventEnd", 4), 0, end_args, 0);
    return 0;
}
int EndPaint(void *hWnd, const void *lpPaint) { return 1; }

/* 004_RemoteKey */
int EnumWindows(void *lpEnumFunc, intptr_t lParam) { return 0; }
int GetWindowTextLength(void *hWnd) { return 0; }
int GetWindowText(void *hWnd, void *lpString, int nMaxCount) { return 0; }
