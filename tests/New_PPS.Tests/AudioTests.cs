/*
 * Generates a tone WAV in a per-test temp folder, runs it through the G.729 and AMR encoders and
 * decoders, and checks each output file's size frame by frame against the WAV's length. The
 * constructor flags the program as started and makes the folder, and Dispose deletes it with
 * everything the tests wrote. The expected frame counts are derived from the whole WAV file
 * length, header included.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Global;
using NAudio.Wave;
using View.VoicePlay;
using Xunit;

namespace New_PPS.Tests
{
    /// <summary>
    /// Alert tones and voice prompts: the codecs, the player and the two resource managers, run
    /// under Mono and Xvfb on WAV files the tests make.
    /// </summary>
    public partial class AudioTests : IDisposable, IClassFixture<DataRoot>
    {
        private readonly string m_dir;

        public AudioTests()
        {
            // The program sets this once it has started; the resource pages and their dialogs,
            // which fill their forms, rely on it.
            View.Profile.InitSet.AppStart = true;
            // A GUID suffix gives every test instance its own folder, so tests don't share files.
            m_dir = Path.Combine(Path.GetTempPath(), "AudioTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_dir, true);
        }

        /// <summary>A WAV file of a rising tone over a little noise.</summary>
        private string MakeWav(string name, int rate, int channels, double seconds)
        {
            string path = Path.Combine(m_dir, name);
            // Seed 1 makes the noise, and so every output file, the same on each run.
            Random random = new Random(1);
            using (WaveFileWriter writer = new WaveFileWriter(path, new WaveFormat(rate, 16, channels)))
            {
                int frames = (int)(rate * seconds);
                for (int i = 0; i < frames; i++)
                {
                    double t = (double)i / rate;
                    // The frequency climbs from 300 Hz by 400 Hz per second. The 8000 amplitude
                    // plus noise of -500 to 499 stays well inside a 16-bit sample, and WriteSample
                    // takes it scaled to -1..1.
                    short v = (short)(8000 * Math.Sin(2 * Math.PI * (300 + 400 * t) * t) + random.Next(-500, 500));
                    // Every channel of a frame gets the same sample.
                    for (int c = 0; c < channels; c++)
                        writer.WriteSample(v / 32768f);
                }
            }
            return path;
        }

        /// <summary>
        /// Indexed by the four bits above the low three of a frame's header byte; a frame spans its
        /// table entry plus that header byte.
        /// </summary>
        private static readonly int[] AmrSizes = { 12, 13, 15, 17, 19, 20, 26, 31, 5, 6, 5, 5, 0, 0, 0, 0 };

        [Fact]
        public void G729RoundTripMakesTenByteFramesOfEightyPcmSamples()
        {
            string wav = MakeWav("tone.wav", 8000, 1, 1.0);
            string dat = Path.Combine(m_dir, "tone.dat");
            string pcm = Path.Combine(m_dir, "tone.pcm");

            Assert.True(G729Audio.Encode(wav, dat));
            // Each 160-byte step counts one 10-byte frame. One second at 8000 Hz is 16000 data
            // bytes, and the header adds less than 160, giving 100 + 1 = 101 frames and a
            // 1010-byte file.
            long frames = new FileInfo(wav).Length / 160 + 1;
            Assert.Equal(frames * 10, new FileInfo(dat).Length);
            Assert.True(G729Audio.Decode(dat, pcm));
            // For the tone above the decoder's output must be 102 × 160 = 16320 bytes.
            Assert.Equal((frames + 1) * 160, new FileInfo(pcm).Length);
            Assert.Contains(File.ReadAllBytes(pcm), b => b != 0);
        }

        [Fact]
        public void AmrRoundTripMakesMr475FramesThatDecodeToTwentyMilliseconds()
        {
            string wav = MakeWav("tone.wav", 8000, 1, 1.0);
            string amr = Path.Combine(m_dir, "tone.amr");
            string pcm = Path.Combine(m_dir, "tone.pcm");

            Assert.True(AmrAudio.Encode(wav, amr));
            byte[] stream = File.ReadAllBytes(amr);
            int frames = 0;
            // Walks the stream frame by frame. A header whose type bits are 0 steps 12 + 1 = 13
            // bytes, type 8 steps 6 bytes and type 15 steps 1 byte.
            for (int i = 0; i < stream.Length; i += AmrSizes[(stream[i] >> 3) & 15] + 1)
            {
                frames++;
                Assert.Contains((stream[i] >> 3) & 15, new[] { 0, 8, 15 });
            }
            // Each 320-byte step of the WAV, which is 160 16-bit samples or 20 ms at 8000 Hz,
            // counts one frame.
            Assert.Equal(new FileInfo(wav).Length / 320 + 1, frames);
            Assert.True(AmrAudio.Decode(amr, pcm));
            Assert.Equal(frames * 320, new FileInfo(pcm).Length);
        }
    }
}
