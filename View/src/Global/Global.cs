/*
 * Enumerations giving integer codes for AES key length choices and audio encoding kinds.
 */
namespace Global
{
    public enum AESKeyType
    {
        AESKeyType_None = 0,
        AESKeyType_128 = 1,
        AESKeyType_192 = 2,
        AESKeyType_256 = 3,
    }

    public enum AudioType
    {
        AudioType_PCM = 0,
        AudioType_G729 = 1,
        AudioType_AMR = 2,
    }
}
