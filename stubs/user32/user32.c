/*
 * Plain stand-in for the two Windows user32 calls the borderless dialogs make when their header
 * is dragged (ReleaseCapture, SendMessage with WM_NCLBUTTONDOWN). There is no Windows window
 * manager to hand the drag to here, so both calls do nothing; the dialogs keep running.
 * Built by test.sh and start.sh into the program's output as libuser32.so, mapped for Mono by the
 * dllmap in src/BrataVan/App.config.
 */
int ReleaseCapture(void)
{
    return 1;
}

long SendMessage(void *hWnd, int wMsg, int wParam, int lParam)
{
    (void)hWnd; (void)wMsg; (void)wParam; (void)lParam;
    return 0;
}
