/* Stand-in for SuitYouCard.dll, the one-card reader library: no reader is attached here, so no card is ever read. */
#include <stdlib.h>
#include <string.h>

/* Returned strings are freed by the Mono marshaller (g_free), so they are heap copies. */
static char *dup(const char *s)
{
    char *p = malloc(strlen(s) + 1);
    if (p) strcpy(p, s);
    return p;
}

/* The fields the reader can give, in the form _FNREADIC takes them. */
char *_FNGETPARAMLIST(void)
{
    return dup("cardNo;mainFund");
}

/* Reads the asked fields off the card on the reader at port com: no card, so nothing is read. */
char *_FNREADIC(const char *com, const char *paramIndex)
{
    (void)com; (void)paramIndex;
    return dup("");
}

/* Writes the new balance to the card: no card, so the write fails (Win32 BOOL false). */
int _FNWRITEMAINFUND(const char *com, const char *mainFund)
{
    (void)com; (void)mainFund;
    return 0;
}
