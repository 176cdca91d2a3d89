/* Stand-in for Windows' user32.dll, built as libuser32.so for the DllImport of src/shell32.cs.
   FindWindow finds the taskbar ("Shell_TrayWnd") only while the environment variable TASKBAR is set. */
#include <stdlib.h>
#include <string.h>

void *FindWindow(const char *className, const char *windowName)
{
    return className && strcmp(className, "Shell_TrayWnd") == 0 && getenv("TASKBAR") ? (void *)1 : NULL;
}
