/*
 * Decodes a raw codeplug byte image into the shared `GlobalValue.Cpp` (or `GlobalValue.TmpCpp`)
 * struct, then derives display and tuning tables from `Cpp` into other `GlobalValue` and
 * `M5Global` fields. `InitialCodeplugData` has to succeed before any of the `Set...` methods,
 * because each of them reads `GlobalValue.Cpp`. Every method catches all exceptions, logs them and
 * returns false instead of throwing. Most `Set...` methods fill local arrays and assign them to
 * `GlobalValue` only after their loops finish. A failure midway through those methods therefore
 * leaves the earlier published values in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Raldafen.PPSLog;

namespace View.Clone
{
    /// <summary>
    /// Holds no state of its own, so instances are interchangeable and every result lands in the
    /// static `GlobalValue` or `M5Global` members.
    /// </summary>
    public class GlobalStruct
    {
        public bool InitialCodeplugData(byte[] cpData)
        {
            try
            {
                // Appends 1000 zero bytes, so any struct bytes past the end of the supplied image
                // come from zero padding. Reassigning the parameter does not change the caller's
                // variable.
                cpData = M5Global.AppendByteArrays(cpData, new byte[1000]);

                // The target type is read from the current `GlobalValue.Cpp` value, so that field
                // must already hold an instance for `GetType` to work.
                GlobalValue.Cpp = (_Codeplug)HelpStruct.BytesToStruct(cpData, GlobalValue.Cpp.GetType());

                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }

        }
        public bool GetTempCodeplugData(byte[] cpData)
        {
            try
            {
                cpData = M5Global.AppendByteArrays(cpData, new byte[1000]);
                // Decodes into `TmpCpp` instead, so the `Set...` methods, which read only `Cpp`,
                // are unaffected by this copy.
                GlobalValue.TmpCpp = (_Codeplug)HelpStruct.BytesToStruct(cpData, GlobalValue.TmpCpp.GetType());

                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }

        public byte[] GetCodeplugData()
        {            
            return null;
        }

        public bool SetFreq()
        {
            try
            {
                // These writes go straight to shared state, so an exception later in this method
                // can leave them updated while `VCO_Step` is not.
                M5Global.math_NRFrequency.Freq_Range = GlobalValue.Cpp.CP_PagerInformation.CP_Freq_Range[0];
                M5Global.math_NRFrequency.IF_VCO_Reg_Ferq = GlobalValue.Cpp.CP_PagerInformation.CP_IF_VCO_Ref_Freq;
                GlobalValue.EnableProfile = GlobalValue.Cpp.CP_Genral.CP_Profile_Status[0];
                // The top three bits of the reference byte select the VCO step. For example, 0x45
                // & 0xE0 = 0x40, and 0x40 >> 5 = 2, giving 5. Codes 5 to 7 fall to the default and
                // set the step to 0.
                switch ((GlobalValue.Cpp.CP_PagerInformation.CP_IF_VCO_Ref_Freq[0] & (byte)0xe0) >> 5)
                {
                    case 0:
                        GlobalValue.VCO_Step = ((System.Single)(2.5)); break;
                    case 1:
                        GlobalValue.VCO_Step = ((System.Single)(3.125)); break;
                    case 2:
                        GlobalValue.VCO_Step = ((System.Single)(5)); break;
                    case 3:
                        GlobalValue.VCO_Step = ((System.Single)(6.25)); break;
                    case 4:
                        GlobalValue.VCO_Step = ((System.Single)(12.5)); break;
                    default:
                        GlobalValue.VCO_Step = 0;
                        break;
                }
                return true;    
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }
        public bool SetPLLFreq()
        {
            Int64[] m_PLLFreq = new Int64[20];
            int[] m_BPF_Tracking_Voltage = new int[20];
            int[] m_ANT_Tracking_Voltage = new int[20];
            int[] m_SQ_Tuning_Narrow = new int[20];
            int[] m_SQ_Tuning_Wide = new int[20];
            try
            {
                // Each of the 20 PLL words is assembled little-endian, with `CP_PLL_NR_Index[0]`
                // as the least significant byte. For example, bytes {0x40, 0x42, 0x0F, 0x00} give
                // 0x000F4240 = 1,000,000.
                for (int i = 0; i < 20; i++)
                {
                    m_PLLFreq[i] = GlobalValue.Cpp.CP_ProductiveParameter.CP_PLL_NR[i].CP_PLL_NR_Index[3] * 0x1000000 +
                              GlobalValue.Cpp.CP_ProductiveParameter.CP_PLL_NR[i].CP_PLL_NR_Index[2] * 0x10000 +
                              GlobalValue.Cpp.CP_ProductiveParameter.CP_PLL_NR[i].CP_PLL_NR_Index[1] * 0x100 +
                              GlobalValue.Cpp.CP_ProductiveParameter.CP_PLL_NR[i].CP_PLL_NR_Index[0];
                    m_BPF_Tracking_Voltage[i] = GlobalValue.Cpp.CP_ProductiveParameter.CP_BPF_Tracking_Voltage[i];
                    m_ANT_Tracking_Voltage[i] = GlobalValue.Cpp.CP_ProductiveParameter.CP_Ant_Tracking_Voltage[i];
                    m_SQ_Tuning_Narrow[i] = GlobalValue.Cpp.CP_ProductiveParameter.CP_SQ_Tuning_Narrow[i];
                    m_SQ_Tuning_Wide[i] = GlobalValue.Cpp.CP_ProductiveParameter.CP_SQ_Tuning_Wide[i];
                }
                GlobalValue.PLLFreq = m_PLLFreq;
                GlobalValue.BPF = m_BPF_Tracking_Voltage;
                GlobalValue.ANT = m_ANT_Tracking_Voltage;
                GlobalValue.SQNarrow = m_SQ_Tuning_Narrow;
                GlobalValue.SQWide = m_SQ_Tuning_Wide;
                // Integer division truncates, so a first PLL value of 1,999,999 is passed as 1.
                M5Global.math_NRFrequency._checkFreq(GlobalValue.PLLFreq[0] / 1000000);
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }

        public bool SetChanelAlias()
        {
            string[] m_ChanelAlias = new string[64];
            int[] m_chanelCheck = new int[64];
            try
            {
                // Bit 0 of `CP_Channel_Option` marks a channel as present. Only marked channels
                // get their 20-byte name decoded, trimmed and passed through `delNULL`; the others
                // get an empty string.
                for (int i = 0; i < 64; i++)
                {
                    if ((GlobalValue.Cpp.CP_ChannelInfo.CP_Channel[i].CP_Channel_Option & (byte)0x1) == (byte)0x1)
                        m_ChanelAlias[i] = M5Global.delNULL(M5Global.ByteToString(GlobalValue.Cpp.CP_ChannelInfo.CP_Channel[i].CP_Channel_Name, 0, 20).Trim());
                    else
                        m_ChanelAlias[i] = "";

                    // `ChanelCheck` runs parallel to `ChanelAlias` and holds 0 or 1 per channel,
                    // so callers can tell an unused slot from a channel whose name is blank.
                    m_chanelCheck[i] = GlobalValue.Cpp.CP_ChannelInfo.CP_Channel[i].CP_Channel_Option & (byte)0x1;
                }
                GlobalValue.ChanelAlias = m_ChanelAlias;
                GlobalValue.ChanelCheck = m_chanelCheck;
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }

        public bool SetMenuScanChanel()
        {
            string[] m_MenuScanChanelInfo = new string[8];
            string[] m_MenuScanChanel = new string[8];
            string[] m_MenuScanBand = new string[8];
            try
            {
                for (int i = 0; i < 8; i++)
                {
                    // Bit 6 (0x40) enables the entry. Disabled entries get a single space rather
                    // than an empty string in all three lists.
                    if ((GlobalValue.Cpp.CP_MenuScanChannelInfo.CP_Menu_Scan_Channel_Info_Index[i].CP_Manual_Scan_Channel_Enable & (byte)0x40) == (byte)0x40)
                    {
                        m_MenuScanChanelInfo[i] = ("Manual Scan Channel " + (i + 1).ToString()).ToString();
                        // Bit 5 (0x20) of the scan mode decides whether the 1-based label goes
                        // into the band list or the channel list. The other list gets " " for that
                        // slot.
                        if ((GlobalValue.Cpp.CP_MenuScanChannelInfo.CP_Menu_Scan_Channel_Info_Index[i].CP_Scan_Mode & (byte)0x20) == (byte)0x20)
                        {
                            m_MenuScanBand[i] = ("Manual Scan Channel " + (i + 1).ToString()).ToString(); ;
                            m_MenuScanChanel[i] = " ";
                        }
                        else
                        {
                            m_MenuScanChanel[i] = ("Manual Scan Channel " + (i + 1).ToString()).ToString();
                            m_MenuScanBand[i] = " ";
                        }
                    }
                    else
                    {
                        m_MenuScanChanelInfo[i] = " ";
                        m_MenuScanChanel[i] = " ";
                        m_MenuScanBand[i] = " ";
                    }
                }
                GlobalValue.MenuScanChanelInfo = m_MenuScanChanelInfo;
                GlobalValue.MenuScanChanel = m_MenuScanChanel;
                GlobalValue.MenuScanBand = m_MenuScanBand;
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }

        public bool SetScanList()
        {
            string[] m_ScanListIndex = new string[16];
            string[] m_ScanListChanel = new string[16];
            string[] m_ScanListMenu = new string[16];
            try
            {
                for (int i = 0; i < 16; i++)
                {
                    m_ScanListMenu[i] = " ";
                    m_ScanListChanel[i] = " ";
                    m_ScanListIndex[i] = " ";
                    // Shift binds tighter than `&`, so this tests bit 3 of
                    // `CP_Member_Setted_Count`. Lists with that bit clear keep " " in all three
                    // outputs.
                    if ((GlobalValue.Cpp.CP_ScanList.CP_Channel_Scan_List[i].CP_Member_Setted_Count >> 3 & 0x1) == 0x1)
                    {
                        // Both tests require bit 7 of the first member index and differ only on
                        // the low 7 bits of the second one, so at most one branch runs. For
                        // example, a second index of 0x45 gives 69, which is above 63, so the
                        // label goes to the menu list; 0x20 gives 32 and goes to the channel list.
                        if ((GlobalValue.Cpp.CP_ScanList.CP_Channel_Scan_List[i].CP_Channel_Index[0].CP_Channel_Index >> 7 & 0x1) > 0 &&
                             (GlobalValue.Cpp.CP_ScanList.CP_Channel_Scan_List[i].CP_Channel_Index[1].CP_Channel_Index & 0x7F) > 63)
                        {
                            m_ScanListMenu[i] = ("Scan List " + (i + 1)).ToString();
                            m_ScanListIndex[i] = ("Scan List " + (i + 1)).ToString();
                        }
                        if ((GlobalValue.Cpp.CP_ScanList.CP_Channel_Scan_List[i].CP_Channel_Index[0].CP_Channel_Index >> 7 & 0x1) > 0 &&
                            (GlobalValue.Cpp.CP_ScanList.CP_Channel_Scan_List[i].CP_Channel_Index[1].CP_Channel_Index & 0x7F) <= 63)
                        {
                            m_ScanListChanel[i] = ("Scan List " + (i + 1)).ToString();
                            m_ScanListIndex[i] = ("Scan List " + (i + 1)).ToString();
                        }
                    }
                }
                GlobalValue.ScanListIndex = m_ScanListIndex;
                GlobalValue.ScanListChanel = m_ScanListChanel;
                GlobalValue.ScanListMenu = m_ScanListMenu;
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }

        public bool SetSignalingSetting()
        {
            string[] m_TwoToneItem = new string[8];
            string[] m_FiveToneItem = new string[8];
            string[] m_MSKItem = new string[8];
            _buffStruct buffStruct = new _buffStruct();
            try
            {
                // Builds `buffStruct` from 0xA00 zero bytes. The per-table buffers are then
                // overwritten only for tables of the matching kind.
                buffStruct = (_buffStruct)HelpStruct.BytesToStruct(new byte[0xA00], buffStruct.GetType());
                int[][] m_TwoToneID = new int[][] { new int[0x10] 
                                                      ,new int[0x10] 
                                                      ,new int[0x10] 
                                                      ,new int[0x10] 
                                                      ,new int[0x10] 
                                                      ,new int[0x10] 
                                                      ,new int[0x10] 
                                                      ,new int[0x10] };

                int[][] m_FiveToneID = new int[][] { new int[0x10] 
                                                      ,new int[0x10] 
                                                      ,new int[0x10] 
                                                      ,new int[0x10] 
                                                      ,new int[0x10] 
                                                      ,new int[0x10] 
                                                      ,new int[0x10] 
                                                      ,new int[0x10] };
                
                int[][] m_MSKToneID = new int[][] { new int[0x10]
                                                      ,new int[0x10]
                                                      ,new int[0x10]
                                                      ,new int[0x10]
                                                      ,new int[0x10]
                                                      ,new int[0x10]
                                                      ,new int[0x10]
                                                      ,new int[0x10] }; 
                // Each row of the ID arrays holds 16 flags. Rows for tables of another kind stay
                // all zero.
                for (int j = 0; j < 0x8; j++)
                {
                    // Bits 4 and 5 of `CP_Tone_Type` give the table kind, and kind 3 is folded to
                    // 0. For example, 0x25 >> 4 = 2, and 2 & 3 = 2, which is a 5-tone table.
                    int toneTableKind = GlobalValue.Cpp.CP_Signaling.CP_Signaling_Type1[j].CP_Tone_Type >> 4 & 3;
                    if (toneTableKind == 3) toneTableKind = 0;

                    if (toneTableKind == 1)
                    {
                        m_TwoToneItem[j] = "Table " + (j + 1) + " (2 Tone)";                        
                        // The same `CP_Tone_ID_Table` bytes are reinterpreted as 2-tone entries
                        // here and as 5-tone entries below, depending on the kind.
                        buffStruct.buff2tone[j] = (_buff2Tone)HelpStruct.BytesToStruct(GlobalValue.Cpp.CP_Signaling.CP_Signaling_Type1[j].CP_Tone_ID_Table, buffStruct.buff2tone[j].GetType());
                        for (int i = 0; i < buffStruct.buff2tone[j].cp_buff_2Tone.Length; i++)
                        {
                            if (j < 16)
                                if ((buffStruct.buff2tone[j].cp_buff_2Tone[i].byte2 & 0x3F) != (0x3F))                                
                                    m_TwoToneID[j][i] = 1;
                                else
                                    m_TwoToneID[j][i] = 0;
                        }
                    }
                    else
                        m_TwoToneItem[j] = "";

                    toneTableKind = GlobalValue.Cpp.CP_Signaling.CP_Signaling_Type1[j].CP_Tone_Type >> 4 & 3;
                    if (toneTableKind == 3) toneTableKind = 0;
                    if (toneTableKind == 2)
                    {
                        m_FiveToneItem[j] = "Table " + (j + 1) + " (5 Tone)";                        
                        buffStruct.buff5tone[j] = (_buff5Tone)HelpStruct.BytesToStruct(GlobalValue.Cpp.CP_Signaling.CP_Signaling_Type1[j].CP_Tone_ID_Table, buffStruct.buff5tone[j].GetType());
                        for (int i = 0; i < buffStruct.buff5tone[j].cp_buff_5Tone.Length; i++)
                        {
                            // The byte-swapped `byte4` is formatted as hex text and parsed back,
                            // so the flag is 1 whenever that swapped value is above zero.
                            if (Int32.Parse(M5Global.SwapByte(buffStruct.buff5tone[j].cp_buff_5Tone[i].byte4).ToString("X2"), System.Globalization.NumberStyles.AllowHexSpecifier) > 0)
                                m_FiveToneID[j][i] = 1;
                            else
                                m_FiveToneID[j][i] = 0;
                        }
                    }
                    else
                        m_FiveToneItem[j] = "";
                }
                for (int j = 0; j < 8; j++)
                {
                    // Only an MSK type whose low two bits equal 1 yields an MDC1200 table. Every
                    // other type leaves an empty label and an all-zero ID row.
                    if ((GlobalValue.Cpp.CP_Signaling.CP_Signaling_Type2[j].CP_MSK_Type & 3) == 0x1)
                    {
                        buffStruct.buffMSK[j] = (_buffMSK)HelpStruct.BytesToStruct(GlobalValue.Cpp.CP_Signaling.CP_Signaling_Type2[j].CP_MSK_ID_Setting, buffStruct.buffMSK[j].GetType());
                        m_MSKItem[j] = "Table " + (j + 1) + " (MDC1200)";
                        for (int i = 0; i < buffStruct.buffMSK[j].cp_buff_MSK.Length; i++)
                        {
                            // `byte2` forms the high hex digits and `byte1` the low ones. For
                            // example, 0x12 and 0x34 give "1234", which is 0x1234 and nonzero, so
                            // the flag is 1; two zero bytes give 0.
                            if (Int32.Parse(buffStruct.buffMSK[j].cp_buff_MSK[i].byte2.ToString("X2")
                                + buffStruct.buffMSK[j].cp_buff_MSK[i].byte1.ToString("X2"), System.Globalization.NumberStyles.AllowHexSpecifier) > 0)
                                m_MSKToneID[j][i] = 1;
                            else
                                m_MSKToneID[j][i] = 0;
                        }
                    }
                    else
                        m_MSKItem[j] = "";
                }
                // Label slots for tables that are not of the matching kind hold "", which
                // distinguishes them from populated "Table n" entries.
                if (m_TwoToneItem.Length > 0) GlobalValue.TwoToneItem = m_TwoToneItem;
                if (m_FiveToneItem.Length > 0) GlobalValue.FiveToneItem = m_FiveToneItem;
                if (m_MSKItem.Length > 0) GlobalValue.MSKItem = m_MSKItem;
                GlobalValue.TwoToneID = m_TwoToneID;
                GlobalValue.FiveToneID = m_FiveToneID;
                GlobalValue.MSKToneID = m_MSKToneID;

                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }

        public bool SetGSMACK()
        {
            int[] m_GSMAckMessage = new int[7];
            try
            {
                // Each reply value is shifted right by 4, dropping the low nibble. For a byte
                // value of 0x53, this gives 5.
                for (int i = 0; i < m_GSMAckMessage.Length; i++)
                    m_GSMAckMessage[i] = GlobalValue.Cpp.CP_GSMACKSetting.CP_GSM_Reply[i].CP_Phone_Number >> 4;

                GlobalValue.GSMACK = m_GSMAckMessage;
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }
        public bool SetScanListAlias()
        {
            string[] m_ScanListAlias = new string[16];
            try
            {
                // Unlike channel aliases, all 16 scan-list aliases are decoded, with no enable bit
                // checked. Each takes 20 bytes, trimmed and then passed through `delNULL`.
                for (int i = 0; i < m_ScanListAlias.Length; i++)
                    m_ScanListAlias[i] = M5Global.delNULL(M5Global.ByteToString(GlobalValue.Cpp.CP_Scan_List_Alias.CP_Scan_List_Alias_Index[i].CP_Scan_List_Alias, 0, 20).Trim());

                GlobalValue.ScanListAlias = m_ScanListAlias;
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }
        public bool SetGSMCanStatus()
        {
            string[] m_GSMCanStatus = new string[24];
            try
            {
                // Reads 24 fixed 20-byte status texts and applies the same trim and `delNULL`
                // cleanup as the aliases.
                for (int i = 0; i < m_GSMCanStatus.Length; i++)
                    m_GSMCanStatus[i] = M5Global.delNULL(M5Global.ByteToString(GlobalValue.Cpp.CP_GSMCanStatus.CP_GSM_Can_Status_Index[i].CP_GSM_Can_Status, 0, 20).Trim());

                GlobalValue.GSMCanStatus = m_GSMCanStatus;
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }
        public bool SetGSMCanMsg()
        {
            string[] m_GSMCanMsg = new string[40];
            try
            {
                // The 40 messages come from the same `CP_GSMCanStatus` block as the status texts,
                // but from its separate message index array.
                for (int i = 0; i < m_GSMCanMsg.Length; i++)
                    m_GSMCanMsg[i] = M5Global.delNULL(M5Global.ByteToString(GlobalValue.Cpp.CP_GSMCanStatus.CP_GSM_Can_Message_Index[i].CP_GSM_Can_Message, 0, 20).Trim());

                GlobalValue.GSMCanMsg = m_GSMCanMsg;
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }
        public bool SetSourcePrompt()
        {
            string[] m_SourcePrompt = new string[97];
            string[] m_Profile = new string[8];

            try
            {
                // One prompt array is split into two. Entries 0 to 7 become profile names, and
                // entries 8 to 104 fill the 97 source prompts, so the struct array needs at least
                // 105 entries.
                for (int i = 0; i < 8; i++)
                    m_Profile[i] = M5Global.delNULL(M5Global.ByteToString(GlobalValue.Cpp.CP_SourcePrompt.CP_Source_Prompt_Index[i].CP_Source_Prompt, 0, 20).Trim());
                for (int i = 0; i < 97; i++)
                    m_SourcePrompt[i] = M5Global.delNULL(M5Global.ByteToString(GlobalValue.Cpp.CP_SourcePrompt.CP_Source_Prompt_Index[i + 8].CP_Source_Prompt, 0, 20).Trim());

                GlobalValue.Profile = m_Profile;
                GlobalValue.SourcePrompt = m_SourcePrompt;
                return true;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
                return false;
            }
        }
        
        public bool SetAlertPattem()
        {
            try
            {
                // Copies the 8 patterns into `AlertPattem` slots 4 to 11, leaving slots 0 to 3
                // untouched. This writes into the shared array directly, so a failure partway
                // through leaves a partial update.
                for (int i = 0; i < 8; i++)
                    GlobalValue.AlertPattem[i + 4] = GlobalValue.Cpp.CP_Genral.CP_ArrayPettem[i].CP_Alert_Pattem;

                return true;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
                return false;
            }
        }
    }
}
