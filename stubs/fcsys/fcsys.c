/*
 * Stand-in for fcsys.dll, the maker's native licence library, which cannot be had here.
 * Built by .ci/run into libfcsys.so; Mono loads it for the code's [DllImport("fcsys.dll")].
 *
 * CheckRegistrationKey refuses every key: no key passes the licence check.
 * GetHardwareID returns an id computed from this machine (/etc/machine-id, else the host
 * name), in memory the runtime frees after copying the string.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

int CheckRegistrationKey(const char *key, const char *licenseType)
{
    (void)key;
    (void)licenseType;
    return 0;
}

char *GetHardwareID(void)
{
    char source[256] = "";
    FILE *file = fopen("/etc/machine-id", "r");
    if (file != NULL) {
        if (fgets(source, sizeof source, file) == NULL)
            source[0] = '\0';
        fclose(file);
    }
    if (source[0] == '\0')
        gethostname(source, sizeof source - 1);

    /* 64-bit FNV-1a of the source, as four groups of hex digits */
    unsigned long long hash = 14695981039346656037ULL;
    for (const char *c = source; *c != '\0' && *c != '\n'; c++) {
        hash ^= (unsigned char)*c;
        hash *= 1099511628211ULL;
    }
    char *id = malloc(20);
    if (id != NULL)
        snprintf(id, 20, "%04llX-%04llX-%04llX-%04llX",
                 (hash >> 48) & 0xFFFF, (hash >> 32) & 0xFFFF, (hash >> 16) & 0xFFFF, hash & 0xFFFF);
    return id;
}
