/*
 * A plain value struct of settings for one zone knob: a name plus integer options and timers.
 * Because it is a struct, setDefault changes only the variable it is called on. Calling it on a
 * copy, such as one read from a List indexer, leaves the stored element as it was. A fresh
 * default(SNewKnobInfo) has Name null, while setDefault leaves Name empty.
 */
namespace View.ProgramVersion
{
    public struct SNewKnobInfo
    {
        public int ZoneKnobID;
        public string Name;
        public int RecvMode; //V / F / D / V1 / V2
        public int PromptID;

        public int SignalingType;
        public int SigID;// choose SigType1/SigType2
        public int BindingFeature;
        public int ResetMode;
        public int TimeoutResetTimer;
        public int TGIDStayFunction;
        public int TGIDStayTimer;
        public int DelayNFunction;
        public int DelayNTimer;
        public int RecDelayFunction;
        public int RecDelayTimer;
        public int PTL;
        public int Privacy;
        public int MonitorModeOn;
        public int VoiceStorage;
        public int VoiceBuffering;
        public int VoiceBufferingPrompt;
        public int VoiceBufferingForceDrop;
        public int AlertMode;
        public int UnreadMsgOpt;
        public int UnreadMsgAlert;
        public int SquelchOption;
        public int SecureFunction;
        
        /// <summary>
        /// This differs from default(SNewKnobInfo) only in Name = "", TGIDStayTimer = 30 and
        /// DelayNTimer = 5. Every other field is set to 0.
        /// </summary>
        public void setDefault()
        {
            ZoneKnobID = 0;
            Name = "";

            RecvMode = 0;
            PromptID = 0;

            SignalingType = 0;
            SigID = 0;
            BindingFeature = 0;
            ResetMode = 0;
            TimeoutResetTimer = 0;
            TGIDStayFunction= 0;
            TGIDStayTimer=30;
            DelayNFunction= 0;
            DelayNTimer= 5;
            RecDelayFunction = 0;
            RecDelayTimer = 0;
            PTL = 0;
            Privacy = 0;
            MonitorModeOn = 0;
            VoiceStorage = 0;
            VoiceBuffering = 0;
            VoiceBufferingPrompt = 0;
            VoiceBufferingForceDrop = 0;
            AlertMode = 0;
            UnreadMsgOpt = 0;
            UnreadMsgAlert = 0;
            SquelchOption = 0;
            SecureFunction = 0;
        }
           
    }
}
