/*
 * Reads a pager memory image, either over a serial port or from a text .DAT file, and turns it
 * into field values. Each public entry point follows the same path. A private reader fills the
 * static buffer. getCp slices that buffer into a table with one row per field, using fixed
 * offsets. M5CpToVar.getValue turns the table into strings, and the results land in the shared
 * static fields M5_Codeplug and sCodeplugVar. M5ReadOk is the success signal, because the string
 * array returned after a failed pager read can still hold the previous read's values. Both pager
 * overloads share one static port and buffer, so concurrent calls would share them too.
 */
using System;

using System.Text;
using System.IO.Ports;
using System.IO;
using Raldafen.PPSLog;
using Global;
using System.Windows.Forms;
namespace View.Clone
{
    /// <summary>
    /// 通過pager 讀取到的original code轉換為16進制返回
    /// </summary>
    public class M5Cp
    {
        /// <summary>
        /// Shared by both ReadPager overloads. It starts as COM1 at 1200 baud, 8 data bits, no
        /// parity and one stop bit, and keeps those settings when ReadPager(string) replaces it on
        /// another port name. The parameterless overload talks to whichever port this field
        /// currently holds.
        /// </summary>
        static SerialPort sa = new SerialPort("COM1", 1200, Parity.None, 8, StopBits.One);
        /// <summary>
        /// Last raw image read. Each reader reassigns it, so after a file read it is 513 bytes
        /// long, but after a pager read it is whatever count the port reported.
        /// </summary>
        static byte[] buffer = new byte[513];
        /// <summary>
        /// Reset to an empty 250 by 4 table at the start of each public read; after a successful
        /// decode it holds the 244-row table returned by getCp.
        /// </summary>
        static byte[,] M5_Codeplug = new byte[250, 4];
        /// <summary>
        /// String values from M5CpToVar.getValue. The pager reads leave this untouched when they
        /// fail, so it can still hold values from an earlier read.
        /// </summary>
        static string[] sCodeplugVar = new string[200];
        /// <summary>
        /// Outcome of the most recent read; callers must test it, because the returned string
        /// arrays do not by themselves show whether the read worked.
        /// </summary>
        public static bool M5ReadOk = false;
        /// <summary>
        /// Each field is one row of the result, indexed by an intM5Name constant and holding up to
        /// four bytes. Each region below copies from a fixed start offset plus the row's distance
        /// from the region's first row times the field width. When each region's rows are
        /// consecutive, the regions run back to back; for example 0x68 + 118 = 0xDE, and 0x12D + 48
        /// * 4 = 0x1ED. An aArray shorter than the highest offset read throws
        /// IndexOutOfRangeException, which every public caller catches.
        /// </summary>
        public static byte[,] getCp(byte[] aArray)
        {
            // Columns beyond a field's width stay zero; tone rows, for example, fill only columns
            // 0 and 1.
            byte[,] bCodeplug = new byte[244, 4];
            int nLen = 4;


            #region block 1


            // Here the source offset is the row number itself times 4, not a distance from a start
            // offset, so a row numbered 2 reads bytes 8 to 11; if these six rows are 0 to 5, their
            // 24 bytes end exactly at 0x18, where the tones begin.
            for (int i = 0; i < nLen; i++)
            {
                bCodeplug[intM5Name.F1_N, i] =  aArray[intM5Name.F1_N * nLen + i];
                bCodeplug[intM5Name.F1_R, i] = aArray[intM5Name.F1_R * nLen + i];
                bCodeplug[intM5Name.F2_N, i] = aArray[intM5Name.F2_N * nLen + i];
                bCodeplug[intM5Name.F2_R, i] = aArray[intM5Name.F2_R * nLen + i];
                bCodeplug[intM5Name.FT_N, i] = aArray[intM5Name.FT_N * nLen + i];
                bCodeplug[intM5Name.FT_R, i] = aArray[intM5Name.FT_R * nLen + i];
            }
            #endregion block 1


            #region  block 2 

            // Tone fields are 2 bytes each, measured from F1T00: a row three past F1T00 reads
            // bytes 0x18 + 3 * 2 = 30 and 31. The F2 rows are measured from F1T00 as well, so they
            // follow on from the F1 tones only if their row numbers continue the F1 numbering.
            int toneStart = 0X18;
            nLen = 2;
            for (int j = 0; j < nLen; j++)
            {
                //F1
                bCodeplug[intM5Name.F1T00, j] = aArray[toneStart + (intM5Name.F1T00 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T01, j] = aArray[toneStart + (intM5Name.F1T01 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T02, j] = aArray[toneStart + (intM5Name.F1T02 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T03, j] = aArray[toneStart + (intM5Name.F1T03 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T04, j] = aArray[toneStart + (intM5Name.F1T04 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T05, j] = aArray[toneStart + (intM5Name.F1T05 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T06, j] = aArray[toneStart + (intM5Name.F1T06 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T07, j] = aArray[toneStart + (intM5Name.F1T07 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T08, j] = aArray[toneStart + (intM5Name.F1T08 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T09, j] = aArray[toneStart + (intM5Name.F1T09 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T10, j] = aArray[toneStart + (intM5Name.F1T10 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T11, j] = aArray[toneStart + (intM5Name.F1T11 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T12, j] = aArray[toneStart + (intM5Name.F1T12 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T13, j] = aArray[toneStart + (intM5Name.F1T13 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T14, j] = aArray[toneStart + (intM5Name.F1T14 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T15, j] = aArray[toneStart + (intM5Name.F1T15 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T16, j] = aArray[toneStart + (intM5Name.F1T16 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T17, j] = aArray[toneStart + (intM5Name.F1T17 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T18, j] = aArray[toneStart + (intM5Name.F1T18 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F1T19, j] = aArray[toneStart + (intM5Name.F1T19 - intM5Name.F1T00) * nLen + j];
                //F2
                bCodeplug[intM5Name.F2T00, j] = aArray[toneStart + (intM5Name.F2T00 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T01, j] = aArray[toneStart + (intM5Name.F2T01 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T02, j] = aArray[toneStart + (intM5Name.F2T02 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T03, j] = aArray[toneStart + (intM5Name.F2T03 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T04, j] = aArray[toneStart + (intM5Name.F2T04 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T05, j] = aArray[toneStart + (intM5Name.F2T05 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T06, j] = aArray[toneStart + (intM5Name.F2T06 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T07, j] = aArray[toneStart + (intM5Name.F2T07 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T08, j] = aArray[toneStart + (intM5Name.F2T08 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T09, j] = aArray[toneStart + (intM5Name.F2T09 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T10, j] = aArray[toneStart + (intM5Name.F2T10 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T11, j] = aArray[toneStart + (intM5Name.F2T11 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T12, j] = aArray[toneStart + (intM5Name.F2T12 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T13, j] = aArray[toneStart + (intM5Name.F2T13 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T14, j] = aArray[toneStart + (intM5Name.F2T14 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T15, j] = aArray[toneStart + (intM5Name.F2T15 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T16, j] = aArray[toneStart + (intM5Name.F2T16 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T17, j] = aArray[toneStart + (intM5Name.F2T17 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T18, j] = aArray[toneStart + (intM5Name.F2T18 - intM5Name.F1T00) * nLen + j];
                bCodeplug[intM5Name.F2T19, j] = aArray[toneStart + (intM5Name.F2T19 - intM5Name.F1T00) * nLen + j];
            }
            # endregion

            #region ID data

            // 118 single bytes go into column 0 of consecutive rows starting at F1_1A, taking
            // offsets 0x68 to 0xDD; F1_1A + 117 must stay below the table's 244 rows.
            int idStart = 0X68;
            nLen = 118;
            for (int j = 0; j < nLen; j++)
            {
                bCodeplug[intM5Name.F1_1A + j, 0] = aArray[idStart + j];
            }
            #endregion ID data

            #region Signal  data
            // Four 2-byte alert fields measured from LO_ALRT_FREQ; with consecutive rows they fill
            // 0xDE to 0xE5, ending where reservedStart begins.
            int alertStart = 0Xde;
            nLen = 2;
            for (int j = 0; j < nLen; j++)
            {
                bCodeplug[intM5Name.LO_ALRT_FREQ, j] = aArray[alertStart + (intM5Name.LO_ALRT_FREQ - intM5Name.LO_ALRT_FREQ) * nLen + j];
                bCodeplug[intM5Name.HI_ALRT_FREQ, j] = aArray[alertStart + (intM5Name.HI_ALRT_FREQ - intM5Name.LO_ALRT_FREQ) * nLen + j];
                bCodeplug[intM5Name.MUSIC_ALRT_FREQ0, j] = aArray[alertStart + (intM5Name.MUSIC_ALRT_FREQ0 - intM5Name.LO_ALRT_FREQ) * nLen + j];
                bCodeplug[intM5Name.MUSIC_ALRT_FREQ1, j] = aArray[alertStart + (intM5Name.MUSIC_ALRT_FREQ1 - intM5Name.LO_ALRT_FREQ) * nLen + j];

            }

            #endregion
            #region Special Function
            // Two runs of 4-byte fields share this loop: four reserved rows from 0xE6, through
            // 0xF5 if consecutive, and the serial and model rows from 0xF8 to 0xFF. The two bytes
            // between the runs are handled after the loop.
            int reservedStart = 0xe6, serialStart = 0Xf8;
            nLen = 4;
            for (int j = 0; j < nLen; j++)
            {
                // F2 F1 Special functions.
                bCodeplug[intM5Name.P1_RESERVED_1, j] = aArray[reservedStart + (intM5Name.P1_RESERVED_1 - intM5Name.P1_RESERVED_1) * nLen + j];
                bCodeplug[intM5Name.P1_RESERVED_2, j] = aArray[reservedStart + (intM5Name.P1_RESERVED_2 - intM5Name.P1_RESERVED_1) * nLen + j];
                bCodeplug[intM5Name.P1_RESERVED_3, j] = aArray[reservedStart + (intM5Name.P1_RESERVED_3 - intM5Name.P1_RESERVED_1) * nLen + j];
                bCodeplug[intM5Name.P1_RESERVED_4, j] = aArray[reservedStart + (intM5Name.P1_RESERVED_4 - intM5Name.P1_RESERVED_1) * nLen + j];
                // pager no. registration
                bCodeplug[intM5Name.SERIAL_NO, j] = aArray[serialStart + (intM5Name.SERIAL_NO - intM5Name.SERIAL_NO) * nLen + j];
                bCodeplug[intM5Name.MODEL_NO, j] = aArray[serialStart + (intM5Name.MODEL_NO - intM5Name.SERIAL_NO) * nLen + j];
            }
            // P1_RESERVED_5 is the 2-byte gap at 0xF6 and 0xF7 that the two runs above step over.
            bCodeplug[intM5Name.P1_RESERVED_5, 0] = aArray[0xf6];
            bCodeplug[intM5Name.P1_RESERVED_5, 1] = aArray[0xf7];

            #endregion Special Function
            #region Scan  function
            // Fifteen 3-byte scan fields measured from MONITORF1; 15 * 3 = 45 bytes, so with
            // consecutive rows they span 0x100 to 0x12C, ending just before functionStart.
            int scanStart = 0X100;
            nLen = 3;
            for (int j = 0; j < nLen; j++)
            {
                bCodeplug[intM5Name.MONITORF1, j] = aArray[scanStart + (intM5Name.MONITORF1 - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.MONITORF2, j] = aArray[scanStart + (intM5Name.MONITORF2 - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.SELCALLF1, j] = aArray[scanStart + (intM5Name.SELCALLF1 - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.SELCALLF2, j] = aArray[scanStart + (intM5Name.SELCALLF2 - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.NORSCAN, j] = aArray[scanStart + (intM5Name.NORSCAN - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.PRISCAN, j] = aArray[scanStart + (intM5Name.PRISCAN - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.SILSCAN, j] = aArray[scanStart + (intM5Name.SILSCAN - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.UNUESEDMEMO1, j] = aArray[scanStart + (intM5Name.UNUESEDMEMO1 - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.UNUESEDMEMO2, j] = aArray[scanStart + (intM5Name.UNUESEDMEMO2 - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.UNUESEDMEMO3, j] = aArray[scanStart + (intM5Name.UNUESEDMEMO3 - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.UNUESEDMEMO4, j] = aArray[scanStart + (intM5Name.UNUESEDMEMO4 - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.UNUESEDMEMO5, j] = aArray[scanStart + (intM5Name.UNUESEDMEMO5 - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.UNUESEDMEMO6, j] = aArray[scanStart + (intM5Name.UNUESEDMEMO6 - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.UNUESEDMEMO7, j] = aArray[scanStart + (intM5Name.UNUESEDMEMO7 - intM5Name.MONITORF1) * nLen + j];
                bCodeplug[intM5Name.UNUESEDMEMO8, j] = aArray[scanStart + (intM5Name.UNUESEDMEMO8 - intM5Name.MONITORF1) * nLen + j];
            }
            #endregion function 
            #region Scan  Function  
            // Forty-eight 4-byte function rows from 0x12D end at 0x1EC when consecutive. Four
            // 4-byte reserved rows start at 0x1F0, so with consecutive rows they end at 0x1FF.
            // Both runs share this loop because their widths match.
            int functionStart = 0X12d, reservedFunctionStart = 0X1f0;
            nLen = 4;
            for (int j = 0; j < nLen; j++)
            {
                // F2 F1 Special functions. 這里的與上面的不一樣。
                bCodeplug[intM5Name.FUNC00, j] = aArray[functionStart + (intM5Name.FUNC00 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC01, j] = aArray[functionStart + (intM5Name.FUNC01 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC02, j] = aArray[functionStart + (intM5Name.FUNC02 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC03, j] = aArray[functionStart + (intM5Name.FUNC03 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC04, j] = aArray[functionStart + (intM5Name.FUNC04 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC05, j] = aArray[functionStart + (intM5Name.FUNC05 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC06, j] = aArray[functionStart + (intM5Name.FUNC06 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC07, j] = aArray[functionStart + (intM5Name.FUNC07 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC08, j] = aArray[functionStart + (intM5Name.FUNC08 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC09, j] = aArray[functionStart + (intM5Name.FUNC09 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC0A, j] = aArray[functionStart + (intM5Name.FUNC0A - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC0B, j] = aArray[functionStart + (intM5Name.FUNC0B - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC0C, j] = aArray[functionStart + (intM5Name.FUNC0C - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC0D, j] = aArray[functionStart + (intM5Name.FUNC0D - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC0E, j] = aArray[functionStart + (intM5Name.FUNC0E - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC0F, j] = aArray[functionStart + (intM5Name.FUNC0F - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC10, j] = aArray[functionStart + (intM5Name.FUNC10 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC11, j] = aArray[functionStart + (intM5Name.FUNC11 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC12, j] = aArray[functionStart + (intM5Name.FUNC12 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC13, j] = aArray[functionStart + (intM5Name.FUNC13 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC14, j] = aArray[functionStart + (intM5Name.FUNC14 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC15, j] = aArray[functionStart + (intM5Name.FUNC15 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC16, j] = aArray[functionStart + (intM5Name.FUNC16 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC17, j] = aArray[functionStart + (intM5Name.FUNC17 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC18, j] = aArray[functionStart + (intM5Name.FUNC18 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC19, j] = aArray[functionStart + (intM5Name.FUNC19 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC1A, j] = aArray[functionStart + (intM5Name.FUNC1A - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC1B, j] = aArray[functionStart + (intM5Name.FUNC1B - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC1C, j] = aArray[functionStart + (intM5Name.FUNC1C - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC1D, j] = aArray[functionStart + (intM5Name.FUNC1D - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC1E, j] = aArray[functionStart + (intM5Name.FUNC1E - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC1F, j] = aArray[functionStart + (intM5Name.FUNC1F - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC20, j] = aArray[functionStart + (intM5Name.FUNC20 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC21, j] = aArray[functionStart + (intM5Name.FUNC21 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC22, j] = aArray[functionStart + (intM5Name.FUNC22 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC23, j] = aArray[functionStart + (intM5Name.FUNC23 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC24, j] = aArray[functionStart + (intM5Name.FUNC24 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC25, j] = aArray[functionStart + (intM5Name.FUNC25 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC26, j] = aArray[functionStart + (intM5Name.FUNC26 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC27, j] = aArray[functionStart + (intM5Name.FUNC27 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC28, j] = aArray[functionStart + (intM5Name.FUNC28 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC29, j] = aArray[functionStart + (intM5Name.FUNC29 - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC2A, j] = aArray[functionStart + (intM5Name.FUNC2A - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC2B, j] = aArray[functionStart + (intM5Name.FUNC2B - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC2C, j] = aArray[functionStart + (intM5Name.FUNC2C - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC2D, j] = aArray[functionStart + (intM5Name.FUNC2D - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC2E, j] = aArray[functionStart + (intM5Name.FUNC2E - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.FUNC2F, j] = aArray[functionStart + (intM5Name.FUNC2F - intM5Name.FUNC00) * nLen + j];
                bCodeplug[intM5Name.P2_RESERVED_1, j] = aArray[reservedFunctionStart + (intM5Name.P2_RESERVED_1 - intM5Name.P2_RESERVED_1) * nLen + j];
                bCodeplug[intM5Name.P2_RESERVED_2, j] = aArray[reservedFunctionStart + (intM5Name.P2_RESERVED_2 - intM5Name.P2_RESERVED_1) * nLen + j];
                bCodeplug[intM5Name.P2_RESERVED_3, j] = aArray[reservedFunctionStart + (intM5Name.P2_RESERVED_3 - intM5Name.P2_RESERVED_1) * nLen + j];
                bCodeplug[intM5Name.P2_RESERVED_4, j] = aArray[reservedFunctionStart + (intM5Name.P2_RESERVED_4 - intM5Name.P2_RESERVED_1) * nLen + j];
            }
            // The three bytes between the two runs: one checksum byte at 0x1ED and a 2-byte
            // security word at 0x1EE and 0x1EF.
            bCodeplug[intM5Name.CHECKSUM, 0] = aArray[0x1ed];
            bCodeplug[intM5Name.SECURITY_WORD, 0] = aArray[0x1ee];
            bCodeplug[intM5Name.SECURITY_WORD, 1] = aArray[0x1ef];

            #endregion Scan function
            return bCodeplug;
        }

        /// <summary>
        /// Sends the single character r to the pager, waits for the reply to collect in the receive
        /// buffer, and returns whatever has arrived, or null on an exception. After a successful
        /// read the port is left open; it is closed at the start of the next read or on failure.
        /// </summary>
        private static byte[] ReadPager(string sPort)
        {
            try
            {
                // An empty name falls back to COM1. A null name does not match here; the
                // SerialPort constructor rejects it, which lands in the outer catch.
                if ("".Equals(sPort))
                {
                    sPort = "COM1";
                }
                // The previous port object, which a successful read leaves open, is closed before
                // a new one is built on the port, because the COM port can be held by only one
                // open handle.
                if (sa != null && sa.IsOpen)
                    sa.Close();
                sa = new SerialPort(sPort, 1200, Parity.None, 8, StopBits.One);
                if (sa.IsOpen)
                    sa.Close();
                try
                {

                    buffer = new byte[513];
                    sa.Open();
                    sa.Write("r");
                    Global.GlobalFunction.ThreadDelay(5000);//等待  數據傳輸過來。
                    // The reply length is taken from BytesToRead after the wait, so a slow or
                    // partial reply yields a short buffer; getCp then throws at the first offset
                    // past its end.
                    buffer = new byte[sa.BytesToRead];
                    sa.Read(buffer, 0, sa.BytesToRead);
                }
                catch (Exception ex)
                {
                    // Inner failures cover Open, Write and Read; the port is closed below so a
                    // failed exchange does not keep it held.
                    M5ReadOk = false;
                    Raldafen.PPSLog.Log.exceptionToLog(ex);
                    // On failure, null is returned.
                    buffer = null;
                    sa.Close();
                }
            }
            catch (Exception ex)
            {
                // Reached when closing the old port or constructing the new one fails, before the
                // inner try runs; the port is not closed on this path.
                M5ReadOk = false;
                Raldafen.PPSLog.Log.exceptionToLog(ex);

                buffer = null;
            }

            // This is the static buffer itself, so the caller and the field share one array.
            return buffer;
        }

        /// <summary>
        /// Pager read on a named port. The raw bytes go through getCp and then M5CpToVar.getValue,
        /// and M5ReadOk becomes true only when both finish.
        /// </summary>
        public static string[] M5ReadPager(string sPort)
        {
            byte[] bBuffer = new byte[512];
            // Cleared before the read, so after a failure M5_Codeplug holds an empty table while
            // sCodeplugVar still holds the previous decode.
            M5_Codeplug = new byte[250, 4];
            try
            {
                bBuffer = ReadPager(sPort);
                // ReadPager returns null when the read fails, so this branch runs only with data
                // that arrived from the pager.
                if (bBuffer != null)
                {
                    M5_Codeplug = getCp(bBuffer);
                    sCodeplugVar = M5CpToVar.getValue(M5_Codeplug);
                    M5ReadOk = true;
                }
                else
                {
                    M5ReadOk = false;
                }
            }
            catch (Exception ex)
            {
                M5ReadOk = false;
                Raldafen.PPSLog.Log.exceptionToLog(ex);
            }
            // On failure this is the array from the last successful decode, or the initial 200
            // empty entries if there was none.
            return sCodeplugVar;
        }

        /// <summary>
        /// Same exchange as ReadPager(string), but it reuses the port object already in sa instead
        /// of building a new one, and it has no outer catch around the close.
        /// </summary>
        private static byte[] ReadPager()
        {
            // SerialPort.Open throws InvalidOperationException on a port that is already open, so
            // a port left open by an earlier read is closed first.
            if (sa.IsOpen)
                sa.Close();
            try
            {
                buffer = new byte[513];
                sa.Open();
                sa.Write("r");
                Global.GlobalFunction.ThreadDelay(5000);//等待  數據傳輸過來。
                buffer = new byte[sa.BytesToRead];
                sa.Read(buffer, 0, sa.BytesToRead);
            }
            catch (Exception ex)
            {
                M5ReadOk = false;
                Raldafen.PPSLog.Log.exceptionToLog(ex);
                buffer = null;
                sa.Close();
            }
            return buffer;
        }
        /// <summary>
        /// Differs from M5ReadPager(string) only in reading through ReadPager(), so it talks to
        /// whatever port sa currently holds, which is COM1 unless a named read replaced it.
        /// </summary>
        public static string[] M5ReadPager()
        {
            byte[] bBuffer = new byte[512];
            M5_Codeplug = new byte[250, 4];
            try
            {
                bBuffer = ReadPager();
                if (bBuffer != null)
                {
                    M5_Codeplug = getCp(bBuffer);
                    sCodeplugVar = M5CpToVar.getValue(M5_Codeplug);
                    M5ReadOk = true;
                }
                else
                {
                    M5ReadOk = false;
                }
            }
            catch (Exception ex)
            {
                M5ReadOk = false;
                Raldafen.PPSLog.Log.exceptionToLog(ex);
            }
            return sCodeplugVar;
        }

        /// <summary>
        /// Lets the user pick a .DAT text file and rebuilds the image one line per byte: line n
        /// gives byte n from its ninth and tenth characters, parsed by Utilits.HexStringToByte. The
        /// result is never null. On cancel or error the caller gets a 513-byte buffer of zeros with
        /// M5ReadOk false.
        /// </summary>
        private static byte[] ReadFile()
        {
            int nCount = 0;
            buffer = new byte[513];
            OpenFileDialog FileDialog = new OpenFileDialog();
            FileDialog.Filter = "Voice Pager files (*.DAT)|*.DAT";
            FileDialog.FilterIndex = 1;
            FileDialog.RestoreDirectory = true;
            if (FileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // FileMode.Open requires an existing file; the stream and reader are disposed
                    // whether the loop ends or throws.
                    using (FileStream fs = new FileStream(FileDialog.FileName, FileMode.Open))
                    using (StreamReader sReader = new StreamReader(fs, Encoding.ASCII))
                    {
                        while (!sReader.EndOfStream)
                        {
                            string sLine = sReader.ReadLine();
                            if (!(sLine.Length < 9))// -->>因爲Dat 文件有 新建 、clear 后, 整個文件數據 暫存在 中間 -- 如果 不是 新建文件 是可以直接 載插到從  第1個數據開始
                                buffer[nCount] = Utilits.HexStringToByte(sLine.Substring(8, 2));
                            nCount++;
                        }
                    }
                    // Set only after every line was parsed; a file with more than 513 lines throws
                    // on the index and ends in the catch instead.
                    M5ReadOk = true;
                }
                catch (Exception ex)
                {
                    FileDialog.Dispose();
                    M5ReadOk = false;
                    // Partial data is dropped: the buffer is replaced with zeros, so the caller
                    // decodes an empty image rather than a half-filled one.
                    buffer = new byte[513];
                    Raldafen.PPSLog.Log.exceptionToLog(ex);

                }
            }
            else
            {
                M5ReadOk = false;
            }
            return buffer;
        }
        /// <summary>
        /// Does not set M5ReadOk itself on success; it relies on ReadFile having set it. Since
        /// ReadFile returns a zero buffer on cancel, that buffer is still decoded here, and those
        /// values are returned with the flag false.
        /// </summary>
        public static string[] M5ReadFile()
        {
            byte[] bBuffer = new byte[512];
            M5_Codeplug = new byte[250, 4];
            try
            {
                bBuffer = ReadFile();
                if (bBuffer != null)
                {
                    M5_Codeplug = getCp(bBuffer);
                    sCodeplugVar = M5CpToVar.getValue(M5_Codeplug);
                }
                else
                {
                    sCodeplugVar = new string[200];
                    M5ReadOk = false;
                }
            }
            catch (Exception ex)
            {
                // An error from getCp or getValue leaves 200 empty strings rather than the
                // previous values, unlike the pager reads.
                sCodeplugVar = new string[200];
                M5ReadOk = false;
                Raldafen.PPSLog.Log.exceptionToLog(ex);
            }
            return sCodeplugVar;
        }

        /// <summary>
        /// Same line-per-byte parsing as ReadFile, but on a path the caller gives, with no dialog.
        /// M5ReadOk is cleared at entry, so a short file or an exception leaves it false.
        /// </summary>
        public static string[] M5ReadFileEx(string fileName)
        {
            M5ReadOk = false;
            try
            {

                using (FileStream fs = new FileStream(fileName, FileMode.Open))
                {

                    using (StreamReader sReader = new StreamReader(fs, Encoding.ASCII))
                    {
                        // Files shorter than 2000 bytes are refused: M5ReadOk stays false.
                        if (fs.Length >= 2000)
                        {
                            // A fresh zeroed buffer on each call, so skipped short lines leave
                            // zeros rather than bytes from an earlier read.
                            buffer = new byte[513];
                            int i = 0;

                            while (!sReader.EndOfStream)
                            {
                                string sLine = sReader.ReadLine();
                                if (!(sLine.Length < 9))// -->>因爲Dat 文件有 新建 、clear 后, 整個文件數據 暫存在 中間 -- 如果 不是 新建文件 是可以直接 載插到從  第1個數據開始
                                    buffer[i] = Utilits.HexStringToByte(sLine.Substring(8, 2));
                                // i counts every line, so each line keeps its position as byte i
                                // whether it is parsed or skipped.
                                i++;
                            }
                            // Cleared before decoding, so an exception in getCp or getValue leaves
                            // no stale values; the catch clears it as well.
                            sCodeplugVar = new string[200];
                            M5_Codeplug = getCp(buffer);
                            sCodeplugVar = M5CpToVar.getValue(M5_Codeplug);
                            M5ReadOk = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                sCodeplugVar = new string[200];
                M5ReadOk = false;
                Log.exceptionToLog(ex);

            }
            // For a file under 2000 bytes nothing above assigns sCodeplugVar, so the previous
            // values come back unchanged with M5ReadOk false.
            return sCodeplugVar;
        }
    }
}
