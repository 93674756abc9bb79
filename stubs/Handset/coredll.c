/* Stand-in for the handset's coredll.dll, built into libcoredll.so beside the program.
 * It is a handset that is not one of the allowed models: every query fails and leaves the
 * buffer empty, so the program's handset check refuses, as on any handset not in its list. */
int SystemParametersInfo(unsigned int uiAction, unsigned int uiParam, void *pvParam, unsigned int fWinIni)
{
    return 0;
}
