/*
 * Stand-in for Windows' msacm32.dll (the Audio Compression Manager), which NAudio's
 * WaveFormatConversionStream and Mp3FileReader call to change a PCM format and to decode MP3
 * frames (View.AlertTone.NewAlertToneControl.toWav turns a picked .wav or .mp3 into 8 kHz 16-bit
 * mono). Built as libMsacm32.so beside New_PPS.exe, where Mono finds it for NAudio's
 * [DllImport("Msacm32.dll")]. Only the calls those two classes make are here: acmFormatSuggest and
 * the acmStream* set. The work is handed to Debian packages: PCM to PCM (rate, channels and
 * sample size) through libsamplerate, MPEG audio (format tag 0x55) to 16-bit PCM through
 * libmpg123. Anything else answers ACMERR_NOTPOSSIBLE, as an ACM without such a codec does.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <samplerate.h>
#include <mpg123.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_NOMEM 7
#define MMSYSERR_INVALFLAG 10
#define MMSYSERR_INVALPARAM 11
#define ACMERR_NOTPOSSIBLE 512

#define WAVE_FORMAT_PCM 0x0001
#define WAVE_FORMAT_MPEGLAYER3 0x0055

#define ACM_FORMATSUGGESTF_WFORMATTAG 0x00010000
#define ACM_FORMATSUGGESTF_NCHANNELS 0x00020000
#define ACM_FORMATSUGGESTF_NSAMPLESPERSEC 0x00040000
#define ACM_FORMATSUGGESTF_WBITSPERSAMPLE 0x00080000
#define ACM_STREAMOPENF_QUERY 0x00000001
#define ACM_STREAMSIZEF_DESTINATION 0x00000001
#define ACM_STREAMCONVERTF_START 0x00000010
#define ACM_STREAMCONVERTF_END 0x00000020
#define ACMSTREAMHEADER_STATUSF_DONE 0x00010000
#define ACMSTREAMHEADER_STATUSF_PREPARED 0x00020000

/* WAVEFORMATEX, read field by field: it is packed (18 bytes) in the caller's memory. */
struct format {
    uint16_t tag, channels, block_align, bits;
    uint32_t rate, avg_bytes;
};

/* ACMSTREAMHEADER as Windows lays it out (DWORD fields, pointer-sized user data). */
struct stream_header {
    uint32_t cbStruct, fdwStatus;
    uintptr_t dwUser;
    uint8_t *pbSrc;
    uint32_t cbSrcLength, cbSrcLengthUsed;
    uintptr_t dwSrcUser;
    uint8_t *pbDst;
    uint32_t cbDstLength, cbDstLengthUsed;
    uintptr_t dwDstUser;
    uint32_t dwReservedDriver[10];
};

struct stream {
    struct format src, dst;
    SRC_STATE *resampler; /* PCM source with another rate */
    mpg123_handle *mpeg;  /* MPEG source */
    float *in, *out;
    long in_frames, out_frames;
};

static void read_format(const void *p, struct format *f)
{
    const uint8_t *b = p;
    memcpy(&f->tag, b, 2);
    memcpy(&f->channels, b + 2, 2);
    memcpy(&f->rate, b + 4, 4);
    memcpy(&f->avg_bytes, b + 8, 4);
    memcpy(&f->block_align, b + 12, 2);
    memcpy(&f->bits, b + 14, 2);
}

static void write_format(void *p, const struct format *f, int with_size)
{
    uint8_t *b = p;
    uint16_t extra = 0;
    memcpy(b, &f->tag, 2);
    memcpy(b + 2, &f->channels, 2);
    memcpy(b + 4, &f->rate, 4);
    memcpy(b + 8, &f->avg_bytes, 4);
    memcpy(b + 12, &f->block_align, 2);
    memcpy(b + 14, &f->bits, 2);
    if (with_size)
        memcpy(b + 16, &extra, 2);
}

static int pcm_ok(const struct format *f)
{
    return f->tag == WAVE_FORMAT_PCM && f->channels > 0 && f->rate > 0
        && (f->bits == 8 || f->bits == 16 || f->bits == 24 || f->bits == 32)
        && f->block_align == f->channels * f->bits / 8;
}

static int possible(const struct format *src, const struct format *dst)
{
    if (!pcm_ok(dst))
        return 0;
    if (src->tag == WAVE_FORMAT_MPEGLAYER3)
        return dst->bits == 16 && dst->rate == src->rate && dst->channels == src->channels;
    return pcm_ok(src);
}

unsigned int acmFormatSuggest(void *driver, const void *source, void *dest, uint32_t dest_size, uint32_t flags)
{
    struct format src, dst, given;
    (void)driver;
    if (source == NULL || dest == NULL || dest_size < 16)
        return MMSYSERR_INVALPARAM;
    read_format(source, &src);
    read_format(dest, &given);
    dst.tag = (flags & ACM_FORMATSUGGESTF_WFORMATTAG) ? given.tag : WAVE_FORMAT_PCM;
    dst.channels = (flags & ACM_FORMATSUGGESTF_NCHANNELS) ? given.channels : src.channels;
    dst.rate = (flags & ACM_FORMATSUGGESTF_NSAMPLESPERSEC) ? given.rate : src.rate;
    dst.bits = (flags & ACM_FORMATSUGGESTF_WBITSPERSAMPLE) ? given.bits
        : (src.tag == WAVE_FORMAT_PCM ? src.bits : 16);
    dst.block_align = dst.channels * dst.bits / 8;
    dst.avg_bytes = dst.rate * dst.block_align;
    if (!possible(&src, &dst))
        return ACMERR_NOTPOSSIBLE;
    write_format(dest, &dst, dest_size >= 18);
    return MMSYSERR_NOERROR;
}

unsigned int acmStreamOpen(struct stream **handle, void *driver, const void *source, const void *dest,
                           void *filter, uintptr_t callback, uintptr_t instance, uint32_t flags)
{
    struct stream *s;
    int error = 0;
    (void)driver; (void)filter; (void)callback; (void)instance;
    if (source == NULL || dest == NULL)
        return MMSYSERR_INVALPARAM;
    s = calloc(1, sizeof *s);
    if (s == NULL)
        return MMSYSERR_NOMEM;
    read_format(source, &s->src);
    read_format(dest, &s->dst);
    if (!possible(&s->src, &s->dst)) {
        free(s);
        return ACMERR_NOTPOSSIBLE;
    }
    if (flags & ACM_STREAMOPENF_QUERY) {
        free(s);
        return MMSYSERR_NOERROR;
    }
    if (handle == NULL) {
        free(s);
        return MMSYSERR_INVALPARAM;
    }
    if (s->src.tag == WAVE_FORMAT_MPEGLAYER3) {
        mpg123_init();
        s->mpeg = mpg123_new(NULL, &error);
        if (s->mpeg != NULL) {
            mpg123_param(s->mpeg, MPG123_ADD_FLAGS, MPG123_QUIET, 0);
            mpg123_param(s->mpeg, MPG123_REMOVE_FLAGS, MPG123_GAPLESS, 0);
            mpg123_format_none(s->mpeg);
            mpg123_format(s->mpeg, (long)s->dst.rate, s->dst.channels == 1 ? MPG123_MONO : MPG123_STEREO, MPG123_ENC_SIGNED_16);
            if (mpg123_open_feed(s->mpeg) != MPG123_OK) {
                mpg123_delete(s->mpeg);
                s->mpeg = NULL;
            }
        }
        if (s->mpeg == NULL) {
            free(s);
            return MMSYSERR_NOMEM;
        }
    } else if (s->src.rate != s->dst.rate) {
        s->resampler = src_new(SRC_SINC_FASTEST, s->dst.channels, &error);
        if (s->resampler == NULL) {
            free(s);
            return MMSYSERR_NOMEM;
        }
    }
    *handle = s;
    return MMSYSERR_NOERROR;
}

unsigned int acmStreamClose(struct stream *s, uint32_t flags)
{
    (void)flags;
    if (s == NULL)
        return MMSYSERR_INVALHANDLE;
    if (s->resampler != NULL)
        src_delete(s->resampler);
    if (s->mpeg != NULL)
        mpg123_delete(s->mpeg);
    free(s->in);
    free(s->out);
    free(s);
    return MMSYSERR_NOERROR;
}

unsigned int acmStreamSize(struct stream *s, uint32_t input, uint32_t *output, uint32_t flags)
{
    unsigned long long frames;
    if (s == NULL)
        return MMSYSERR_INVALHANDLE;
    if (output == NULL)
        return MMSYSERR_INVALPARAM;
    if (s->src.tag == WAVE_FORMAT_MPEGLAYER3) {
        /* At most 24 samples a byte (576-sample frames of 24 bytes), and one frame held back. */
        if (flags & ACM_STREAMSIZEF_DESTINATION)
            *output = (uint32_t)(input / (24u * s->dst.block_align) + 1);
        else
            *output = (uint32_t)(((unsigned long long)input * 24 + 1152) * s->dst.block_align);
        return MMSYSERR_NOERROR;
    }
    if (flags & ACM_STREAMSIZEF_DESTINATION) {
        frames = input / s->dst.block_align;
        frames = (frames * s->src.rate + s->dst.rate - 1) / s->dst.rate;
        *output = (uint32_t)(frames * s->src.block_align);
    } else {
        frames = input / s->src.block_align;
        frames = (frames * s->dst.rate + s->src.rate - 1) / s->src.rate;
        *output = (uint32_t)(frames * s->dst.block_align);
    }
    return MMSYSERR_NOERROR;
}

unsigned int acmStreamPrepareHeader(struct stream *s, struct stream_header *h, uint32_t flags)
{
    (void)flags;
    if (s == NULL)
        return MMSYSERR_INVALHANDLE;
    if (h == NULL)
        return MMSYSERR_INVALPARAM;
    h->fdwStatus |= ACMSTREAMHEADER_STATUSF_PREPARED;
    return MMSYSERR_NOERROR;
}

unsigned int acmStreamUnprepareHeader(struct stream *s, struct stream_header *h, uint32_t flags)
{
    (void)flags;
    if (s == NULL)
        return MMSYSERR_INVALHANDLE;
    if (h == NULL)
        return MMSYSERR_INVALPARAM;
    h->fdwStatus &= ~ACMSTREAMHEADER_STATUSF_PREPARED;
    return MMSYSERR_NOERROR;
}

unsigned int acmStreamReset(struct stream *s, uint32_t flags)
{
    (void)flags;
    if (s == NULL)
        return MMSYSERR_INVALHANDLE;
    if (s->resampler != NULL)
        src_reset(s->resampler);
    return MMSYSERR_NOERROR;
}

/* One sample as a float in [-1, 1). */
static float sample_in(const uint8_t *p, int bits)
{
    switch (bits) {
    case 8: return (p[0] - 128) / 128.0f;
    case 16: return (int16_t)(p[0] | p[1] << 8) / 32768.0f;
    case 24: return (int32_t)((uint32_t)p[0] << 8 | (uint32_t)p[1] << 16 | (uint32_t)p[2] << 24) / 2147483648.0f;
    default: return (int32_t)(p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24) / 2147483648.0f;
    }
}

static void sample_out(uint8_t *p, int bits, float v)
{
    double d = v < -1.0f ? -1.0 : v > 1.0f ? 1.0 : v;
    int32_t i = d >= 1.0 ? INT32_MAX : (int32_t)(d * 2147483648.0);
    switch (bits) {
    case 8: p[0] = (uint8_t)((i >> 24) + 128); break;
    case 16: p[0] = (uint8_t)(i >> 16); p[1] = (uint8_t)(i >> 24); break;
    case 24: p[0] = (uint8_t)(i >> 8); p[1] = (uint8_t)(i >> 16); p[2] = (uint8_t)(i >> 24); break;
    default: p[0] = (uint8_t)i; p[1] = (uint8_t)(i >> 8); p[2] = (uint8_t)(i >> 16); p[3] = (uint8_t)(i >> 24); break;
    }
}

static int grow(float **buffer, long *have, long frames, int channels)
{
    if (*have >= frames)
        return 1;
    float *b = realloc(*buffer, sizeof(float) * (size_t)frames * (size_t)channels);
    if (b == NULL)
        return 0;
    *buffer = b;
    *have = frames;
    return 1;
}

static unsigned int convert_pcm(struct stream *s, struct stream_header *h, uint32_t flags)
{
    int sc = s->src.channels, dc = s->dst.channels;
    long in_frames = h->cbSrcLength / s->src.block_align;
    long out_room = h->cbDstLength / s->dst.block_align;
    long used = in_frames, made;
    if (!grow(&s->in, &s->in_frames, in_frames, dc))
        return MMSYSERR_NOMEM;
    /* Source frames to floats in the destination's channel count: mono from the mean of all
       channels, more channels from the first ones (the last one repeated where the source has
       fewer). */
    for (long f = 0; f < in_frames; f++) {
        const uint8_t *frame = h->pbSrc + f * s->src.block_align;
        for (int c = 0; c < dc; c++) {
            float v = 0;
            if (dc == 1) {
                for (int k = 0; k < sc; k++)
                    v += sample_in(frame + k * (s->src.bits / 8), s->src.bits);
                v /= sc;
            } else {
                int k = c < sc ? c : sc - 1;
                v = sample_in(frame + k * (s->src.bits / 8), s->src.bits);
            }
            s->in[f * dc + c] = v;
        }
    }
    if (s->resampler != NULL) {
        SRC_DATA data;
        if (flags & ACM_STREAMCONVERTF_START)
            src_reset(s->resampler);
        if (!grow(&s->out, &s->out_frames, out_room, dc))
            return MMSYSERR_NOMEM;
        memset(&data, 0, sizeof data);
        data.data_in = s->in;
        data.input_frames = in_frames;
        data.data_out = s->out;
        data.output_frames = out_room;
        data.end_of_input = (flags & ACM_STREAMCONVERTF_END) != 0;
        data.src_ratio = (double)s->dst.rate / s->src.rate;
        if (src_process(s->resampler, &data) != 0)
            return ACMERR_NOTPOSSIBLE;
        used = data.input_frames_used;
        made = data.output_frames_gen;
        for (long i = 0; i < made * dc; i++)
            sample_out(h->pbDst + i * (s->dst.bits / 8), s->dst.bits, s->out[i]);
    } else {
        if (used > out_room)
            used = out_room;
        made = used;
        for (long i = 0; i < made * dc; i++)
            sample_out(h->pbDst + i * (s->dst.bits / 8), s->dst.bits, s->in[i]);
    }
    h->cbSrcLengthUsed = (uint32_t)(used * s->src.block_align);
    h->cbDstLengthUsed = (uint32_t)(made * s->dst.block_align);
    return MMSYSERR_NOERROR;
}

static unsigned int convert_mpeg(struct stream *s, struct stream_header *h)
{
    size_t done = 0, total = 0;
    int result = mpg123_decode(s->mpeg, h->pbSrc, h->cbSrcLength, h->pbDst, h->cbDstLength, &done);
    total = done;
    while ((result == MPG123_OK || result == MPG123_NEW_FORMAT) && total < h->cbDstLength) {
        result = mpg123_decode(s->mpeg, NULL, 0, h->pbDst + total, h->cbDstLength - total, &done);
        total += done;
    }
    if (result != MPG123_OK && result != MPG123_NEW_FORMAT && result != MPG123_NEED_MORE && result != MPG123_DONE)
        return ACMERR_NOTPOSSIBLE;
    h->cbSrcLengthUsed = h->cbSrcLength;
    h->cbDstLengthUsed = (uint32_t)total;
    return MMSYSERR_NOERROR;
}

unsigned int acmStreamConvert(struct stream *s, struct stream_header *h, uint32_t flags)
{
    unsigned int result;
    if (s == NULL)
        return MMSYSERR_INVALHANDLE;
    if (h == NULL || h->pbSrc == NULL || h->pbDst == NULL)
        return MMSYSERR_INVALPARAM;
    if (!(h->fdwStatus & ACMSTREAMHEADER_STATUSF_PREPARED))
        return MMSYSERR_INVALFLAG;
    h->fdwStatus &= ~ACMSTREAMHEADER_STATUSF_DONE;
    result = s->mpeg != NULL ? convert_mpeg(s, h) : convert_pcm(s, h, flags);
    if (result == MMSYSERR_NOERROR)
        h->fdwStatus |= ACMSTREAMHEADER_STATUSF_DONE;
    return result;
}
