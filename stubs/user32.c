/* Stand-in for the two user32 calls of SystemOptimizerGrandPa's Program (built as libuser32.so
 * beside the exes, where Mono's DllImport("user32") finds it). There is no Windows message
 * system here: a registered message gets the same number in every process, from the range
 * Windows uses (0xC000-0xFFFF), and a broadcast reaches no other process. */
int RegisterWindowMessage(const char *name)
{
    unsigned int hash = 5381;
    while (*name)
        hash = hash * 33 + (unsigned char)*name++;
    return 0xC000 + (int)(hash % 0x4000);
}

int SendNotifyMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
    return 1;
}
