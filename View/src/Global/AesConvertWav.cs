/*
 * Converts audio between WAV, raw PCM, AMR and G.729 files, and decrypts AES-encrypted raw audio
 * into WAV. NAudio handles WAV writing, resampling and Media Foundation decoding, and AmrAudio and
 * G729Audio handle the codecs. getAudioType picks the codec from a file extension for both
 * wavToOther and toWav. Both of these stage PCM in a file named play2.pcm in the destination's
 * directory, deleting any existing copy first, so conversions into the same directory must not run
 * at the same time.
 */
using NAudio.MediaFoundation;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Global
{
    public class AesAndConvertToWav
    {
        /// <summary>
        /// Matches the extension exactly and case-sensitively, so "x.AMR" does not match ".amr"; it
        /// and any other unmatched extension fall through to G729.
        /// </summary>
        public static AudioType getAudioType(string sourcepath)
        {
            string extension = System.IO.Path.GetExtension(sourcepath);
            if (extension == ".amr")
            {
                return AudioType.AudioType_AMR;
            }
            else if (extension == ".pcm")
            {
                return AudioType.AudioType_PCM;
            }
            else if (extension == ".g729")
            {
                return AudioType.AudioType_G729;
            }
            return AudioType.AudioType_G729;

        }

        /// <summary>
        /// aes解密
        /// </summary>
        /// <returns>0 success -1 sourseFile not exist -3 key error -4 exception</returns>
        public static int AesDecryptFileBy16Key(string sourseFile, string destFile, AESKeyType keyType, string key, int wavRate, int wavBits, int wavChannels)
        {
            // The missing-file check comes before the key checks, so a missing file returns -1
            // even when the key is also invalid.
            if (!System.IO.File.Exists(sourseFile))
                return -1;

            // 获取密钥字节数组
            byte[] keyBytes = null;

            // The key length is counted in characters and must fit the chosen size: 16, 24 or 32.
            // AESKeyType_None skips every check and leaves keyBytes null, which selects the plain
            // copy branch below.
            if (keyType == AESKeyType.AESKeyType_128)
                if (string.IsNullOrEmpty(key) || key.Length != 16)
                    return -3;

            if (keyType == AESKeyType.AESKeyType_192)
                if (string.IsNullOrEmpty(key) || key.Length != 24)
                    return -3;

            if (keyType == AESKeyType.AESKeyType_256)
                if (string.IsNullOrEmpty(key) || key.Length != 32)
                    return -3;

            // The byte array matches the checked character length only when each character encodes
            // to one byte under the system default encoding.
            if (keyType != AESKeyType.AESKeyType_None)
                keyBytes = Encoding.Default.GetBytes(key);

            System.IO.FileStream fileReader = null;
            WaveFileWriter wavFile = null;

            int ret = 0;
            try
            {
                fileReader = new System.IO.FileStream(sourseFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // No resampling happens here: the decrypted bytes are labelled with the caller's
                // rate, bits and channels, so these must describe the source data.
                WaveFormat waveFormat = new WaveFormat(wavRate, wavBits, wavChannels);
                wavFile = new WaveFileWriter(destFile, waveFormat);

                byte[] buffer = new byte[1024 * 8];
                if (keyType != AESKeyType.AESKeyType_None)
                {
                    using (RijndaelManaged rijndaelManaged = new RijndaelManaged())
                    {
                        // The first 16 key characters become the IV, which every key size allows
                        // because each is at least 16 characters long.
                        rijndaelManaged.IV = Encoding.Default.GetBytes(key.Substring(0, 16));
                        rijndaelManaged.Key = keyBytes;
                        // ECB decrypts each 16-byte block independently of its neighbours, which
                        // lets each chunk below be decrypted on its own.
                        rijndaelManaged.Mode = CipherMode.ECB;
                        rijndaelManaged.Padding = PaddingMode.None;
                        var crytor = rijndaelManaged.CreateDecryptor(keyBytes, rijndaelManaged.IV);

                        int readcount = buffer.Length;
                        // A full 8192-byte read keeps the loop going, and a shorter read,
                        // including 0, ends it. For example, a 20000-byte file reads 8192, 8192
                        // and then 3616 bytes.
                        while (readcount == buffer.Length)
                        {
                            //先读取数据，readcount是读取的字节数
                            readcount = fileReader.Read(buffer, 0, buffer.Length);
                            // With PaddingMode.None only whole 16-byte blocks can be decrypted.
                            // For example, a final read of 3620 gives mod16 4 and blockcount 3616,
                            // and the trailing 4 bytes are not written.
                            int mod16 = readcount % 16;
                            int blockcount = readcount - mod16;
                            // A read shorter than 16 bytes writes nothing for that chunk.
                            if (blockcount == 0)
                            {

                            }
                            else
                            {
                                // Each chunk goes through its own TransformFinalBlock call, so
                                // with no padding the output is exactly blockcount bytes.
                                byte[] bcry = crytor.TransformFinalBlock(buffer, 0, blockcount);
                                wavFile.Write(bcry, 0, bcry.Length);
                            }
                        }
                    }
                }
                else
                {
                    // With no key, the source bytes are copied into the WAV data unchanged.
                    int readcount = buffer.Length;
                    while (readcount == buffer.Length)
                    {
                        readcount = fileReader.Read(buffer, 0, buffer.Length);
                        wavFile.Write(buffer, 0, readcount);
                    }
                }


            }
            catch (Exception E)
            {
                // Any failure becomes -4, and a partly written destFile is left on disk.
                ret = -4;
            }
            finally
            {
                // Closing the WaveFileWriter in finally is what writes the final data lengths into
                // the WAV header.
                if (fileReader != null)
                {
                    fileReader.Close();
                    fileReader.Dispose();
                }


                if (wavFile != null)
                {
                    wavFile.Close();
                    wavFile.Dispose();
                }
            }

            return ret;
        }


        /// <summary>
        /// Decodes any file Media Foundation can read and resamples it to 8 kHz 16-bit mono PCM in
        /// play2.pcm. It then encodes that PCM according to the destination extension. A missing
        /// source throws, while later failures return false. MaxMilliseconds 0 means no time limit.
        /// </summary>
        public static bool wavToOther(string sourseFile, string destFile, int MaxMilliseconds = 0)
        {
            if (!System.IO.File.Exists(sourseFile))
                throw new Exception("Sourse File not exists.");

            AudioType outType = getAudioType(destFile);
            string outPcmFileName = System.IO.Path.GetDirectoryName(destFile) + "\\play2.pcm";
            if (System.IO.File.Exists(outPcmFileName))
                System.IO.File.Delete(outPcmFileName);

            //使用8k pcm编码
            WaveFormat waveFormat = new WaveFormat(8000, 16, 1);

            System.IO.FileStream Destfs = null;
            try
            {
                using (var pcmReader = new MediaFoundationReader(sourseFile))
                {
                    using (WaveFormatConversionStream pCMStream = new WaveFormatConversionStream(waveFormat, pcmReader))
                    {
                        pCMStream.Position = 0;
                        // Append mode starts from an empty file because any earlier play2.pcm was
                        // deleted above.
                        Destfs = System.IO.File.Open(outPcmFileName, System.IO.FileMode.Append);
                        byte[] audioByte = new byte[1024 * 8];
                        int audioByteLen = audioByte.Length;
                        while (audioByteLen == audioByte.Length)
                        {
                            audioByteLen = pCMStream.Read(audioByte, 0, audioByte.Length);
                            Destfs.Write(audioByte, 0, audioByteLen);

                            // The limit is checked only after a full buffer. At 16000 bytes per
                            // second, output can overrun by up to 8192 bytes, or about 512 ms;
                            // with a 1000 ms limit, the loop stops at the first full read where
                            // CurrentTime reaches 1000.
                            if (audioByteLen == audioByte.Length && MaxMilliseconds != 0 && pCMStream.CurrentTime.TotalMilliseconds >= MaxMilliseconds)
                            {
                                break;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (Destfs != null)
                {
                    Destfs.Close();
                    Destfs.Dispose();
                }
            }

            try
            {
                // Because getAudioType maps every other extension to G729, only a .pcm destination
                // reaches the copy branch, which writes headerless PCM. File.Copy fails if
                // destFile exists, and the method then returns false.
                if (outType == AudioType.AudioType_AMR)
                {
                    AmrAudio.Encode(outPcmFileName, destFile);
                }
                else if (outType == AudioType.AudioType_G729)
                {
                    G729Audio.Encode(outPcmFileName, destFile);
                }
                else
                {
                    System.IO.File.Copy(outPcmFileName, destFile);
                }

                return true;

            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                // The staged PCM is removed whether encoding succeeded or failed.
                if (System.IO.File.Exists(outPcmFileName))
                    System.IO.File.Delete(outPcmFileName);
            }
        }

        /// <summary>
        /// Decodes AMR or G.729 into play2.pcm and wraps the PCM in an 8 kHz 16-bit mono WAV. A
        /// decoder failure returns false, but errors while writing the WAV propagate to the caller.
        /// </summary>
        public static bool toWav(string sourseFile, string destFile)
        {
            if (!System.IO.File.Exists(sourseFile))
                throw new Exception("Sourse File not exists.");

            AudioType inType = getAudioType(sourseFile);
            string inPcmFileName = System.IO.Path.GetDirectoryName(destFile) + "\\play2.pcm";

            if (System.IO.File.Exists(inPcmFileName))
                System.IO.File.Delete(inPcmFileName);

            if (inType == AudioType.AudioType_AMR)
            {
                if (AmrAudio.Decode(sourseFile, inPcmFileName))
                {
                }
                else
                {
                    return false;
                }
            }
            else if (inType == AudioType.AudioType_G729)
            {
                if (G729Audio.Decode(sourseFile, inPcmFileName))
                {
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // A .pcm source is read directly with no staging, and it must already be 8 kHz
                // 16-bit mono.
                inPcmFileName = sourseFile;
            }

            System.IO.FileStream fileReader = null;
            WaveFileWriter wavFile = null;


            try
            {
                fileReader = new System.IO.FileStream(inPcmFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);


                //使用8k pcm编码
                WaveFormat waveFormat = new WaveFormat(8000, 16, 1);

                wavFile = new WaveFileWriter(destFile, waveFormat);


                byte[] buffer = new byte[1024 * 8];
                int readcount = buffer.Length;
                // Uses the same full-buffer loop as the decrypt method, copying PCM into the WAV
                // until a short read.
                while (readcount == buffer.Length)
                {
                    readcount = fileReader.Read(buffer, 0, buffer.Length);
                    wavFile.Write(buffer, 0, readcount);
                }


            }
            finally
            {
                if (fileReader != null)
                {
                    fileReader.Close();
                    fileReader.Dispose();
                }

                if (wavFile != null)
                {
                    wavFile.Close();
                    wavFile.Dispose();
                }

                if (System.IO.File.Exists(inPcmFileName))
                    System.IO.File.Delete(inPcmFileName);
            }

            return true;
        }
    }
}
