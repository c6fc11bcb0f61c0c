/* Stand-in for the two Windows user32.dll calls the main window makes to let its header drag the window
   (ReleaseCapture, SendMessage). Under Mono there is no user32; this library answers them and does nothing,
   so the window no longer moves by its header but the click no longer fails. */
int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *window, int message, int wParam, int lParam)
{
    return 0;
}
