/*
 * Numbers the connection transports from 1: USB, Ethernet and Bluetooth.
 */
namespace View.Setting
{
    public enum PPSConnType
    {
        USB = 1,
        Ethernet = 2,
        Bluetooth = 3
    }
}
