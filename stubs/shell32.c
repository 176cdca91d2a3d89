/* Stand-in for Windows' shell32.dll, built as libshell32.so for the DllImport of src/shell32.cs.
   SHAppBarMessage answers from TASKBAR=edge,left,top,right,bottom[,state]: edge as ABE
   (0 left, 1 top, 2 right, 3 bottom), state as ABS (1 auto-hide). */
#include <stdio.h>
#include <stdlib.h>

typedef struct { int left, top, right, bottom; } RECT;
typedef struct { unsigned cbSize; void *hWnd; unsigned uCallbackMessage; unsigned uEdge; RECT rc; int lParam; } APPBARDATA;

enum { ABM_GETSTATE = 4, ABM_GETTASKBARPOS = 5 };

void *SHAppBarMessage(unsigned message, APPBARDATA *data)
{
    int edge = 0, state = 0;
    RECT rc = { 0, 0, 0, 0 };
    const char *taskbar = getenv("TASKBAR");

    if (!taskbar || sscanf(taskbar, "%d,%d,%d,%d,%d,%d", &edge, &rc.left, &rc.top, &rc.right, &rc.bottom, &state) < 5)
        return NULL;
    if (message == ABM_GETSTATE)
        return (void *)(long)state;
    if (message == ABM_GETTASKBARPOS) {
        data->uEdge = edge;
        data->rc = rc;
        return (void *)1;
    }
    return NULL;
}
