/*
 * Stand-in for Windows' user32.dll, which is not on this machine. The program calls only PeekMessage from it
 * (smartCommander.FlushMouseMessages, to drop queued mouse clicks). Mono looks for libuser32.so for
 * DllImport("user32.dll"); this one answers that no message is queued, so the flush loop ends at once.
 *
 * Build: gcc -shared -fPIC -o libuser32.so user32.c
 */
int PeekMessage(void *msg, void *hwnd, unsigned int filterMin, unsigned int filterMax, unsigned int remove)
{
    (void)msg; (void)hwnd; (void)filterMin; (void)filterMax; (void)remove;
    return 0;
}
