/*
 * Stand-in for g729.dll, the G.729 codec library that Global.G729Audio P/Invokes (six Cdecl
 * exports). Built as libg729.so beside New_PPS.exe, where Mono finds it for [DllImport("g729.dll")].
 * It hands the work to Debian's bcg729 (libbcg729): one frame is 80 samples of 16-bit PCM at
 * 8 kHz (160 bytes) in, 10 bytes of G.729 out, and back. Voice activity detection stays off, so
 * every frame encodes to exactly 10 bytes.
 */
#include <stdint.h>
#include <bcg729/encoder.h>
#include <bcg729/decoder.h>

#define G729_FRAME_BYTES 10

void *wrtfG729InitEncoderEx(void)
{
    return initBcg729EncoderChannel(0);
}

void wrtfG729EncodeEx(void *context, const void *in, void *out)
{
    uint8_t length = 0;
    bcg729Encoder(context, (const int16_t *)in, (uint8_t *)out, &length);
}

void wrtfG729UninitEncoderEx(void *context)
{
    closeBcg729EncoderChannel(context);
}

void *wrtfG729InitDecoderEx(void)
{
    return initBcg729DecoderChannel();
}

void wrtfG729DecodeEx(void *context, const void *in, void *out)
{
    bcg729Decoder(context, (const uint8_t *)in, G729_FRAME_BYTES, 0, 0, 0, (int16_t *)out);
}

void wrtfG729UninitDecoderEx(void *context)
{
    closeBcg729DecoderChannel(context);
}
