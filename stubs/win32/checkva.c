/* Stand-in for wininet.dll InternetGetConnectedState (used by 007 CheckVA): answers from this machine's real network
   state, TRUE with INTERNET_CONNECTION_LAN when a non-loopback interface is up, running and has an IP address. */
#include <ifaddrs.h>
#include <net/if.h>
#include <sys/socket.h>
#include <stddef.h>

#define INTERNET_CONNECTION_LAN 0x02
#define INTERNET_CONNECTION_OFFLINE 0x20
#define INTERNET_CONNECTION_CONFIGURED 0x40

int InternetGetConnectedState(unsigned int *lpdwFlags, unsigned int dwReserved)
{
    struct ifaddrs *list, *ifa;
    int up = 0;
    (void)dwReserved;
    if (getifaddrs(&list) == 0)
    {
        for (ifa = list; ifa != NULL; ifa = ifa->ifa_next)
        {
            if (ifa->ifa_addr == NULL || (ifa->ifa_flags & IFF_LOOPBACK))
                continue;
            if ((ifa->ifa_flags & IFF_UP) && (ifa->ifa_flags & IFF_RUNNING)
                && (ifa->ifa_addr->sa_family == AF_INET || ifa->ifa_addr->sa_family == AF_INET6))
            {
                up = 1;
                break;
            }
        }
        freeifaddrs(list);
    }
    if (lpdwFlags != NULL)
        *lpdwFlags = up ? (INTERNET_CONNECTION_LAN | INTERNET_CONNECTION_CONFIGURED) : INTERNET_CONNECTION_OFFLINE;
    return up;
}
