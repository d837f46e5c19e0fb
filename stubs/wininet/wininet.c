/*
 * Stand-in for the one export of Windows' wininet.dll that the program calls:
 * InternetGetConnectedState. Built as libwininet.so beside New_PPS.exe, where Mono finds it for
 * [DllImport("wininet")]. It reports a connection when a network interface other than loopback
 * is up and running with an address, as a LAN connection (INTERNET_CONNECTION_LAN).
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *ifa;
    int connected = 0;
    (void)reserved;
    if (getifaddrs(&list) == 0) {
        for (ifa = list; ifa != NULL; ifa = ifa->ifa_next) {
            if (ifa->ifa_addr != NULL && (ifa->ifa_flags & IFF_UP) && (ifa->ifa_flags & IFF_RUNNING)
                && !(ifa->ifa_flags & IFF_LOOPBACK)) {
                connected = 1;
                break;
            }
        }
        freeifaddrs(list);
    }
    if (flags != NULL)
        *flags = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}
