/*
 * Plays one audio file at a time through winmm MCI command strings, using a single shared
 * UserControl instance. start(path) first stops any current file and records the time. It then
 * opens, seeks and plays the file with notify aimed at this control's handle, so the end-of-play
 * message arrives in WndProc. WndProc stops playback and raises playFinishedEventHandler, unless
 * the notification comes within 200 ms of the last start(path). The player's state is tracked in
 * m_playerStatus. Commands issued off the UI thread are queued onto it with BeginInvoke.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace View.VoicePlay
{
    public class VoicePlayer : UserControl
    {
        [DllImport("winmm.dll", EntryPoint = "mciSendString")]
        static extern int mciSendString(string lpszCommand, StringBuilder lpszReturnString, int cchReturn, IntPtr hwndCallback);

        public const int MM_MCINOTIFY = 0x03B9; // message sent by mciSendString when the mci has finished playing the file
        
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        private static extern int GetShortPathName(string lpszLongPath, StringBuilder lpszShortPath, int cchBuffer);

        /// <summary>
        /// Converts the path to its short 8.3 form, so it contains no spaces and can stand as a
        /// single token in an MCI command string. If GetShortPathName fails it returns 0, and the
        /// result is an empty string.
        /// </summary>
        private string converToShortPathName(string path)
        {
            StringBuilder shortPath = new StringBuilder(1024);
            int result = GetShortPathName(path, shortPath, shortPath.Capacity);
            return shortPath.ToString(0, result);

        }

        /// <summary>
        /// Each event handler receives the path of the file concerned.
        /// </summary>
        public delegate void NotifyEvent(String filePath);
        public event NotifyEvent playFinishedEventHandler = null;
        public event NotifyEvent playStartEventHandler = null;
        public event NotifyEvent pauseEventHandler = null;

        private string m_filePath = string.Empty;
        private PlayerStatus m_playerStatus = PlayerStatus.Stop;
        private StringBuilder m_mciReturnData = new StringBuilder();
        
        /// <summary>
        /// 200 ms window used by WndProc to ignore notifications that arrive too soon after
        /// start(path).
        /// </summary>
        private TimeSpan m_tp = new TimeSpan(0,0,0,0,200);
        private DateTime m_closeTime = DateTime.Now;
        private VoicePlayer()
        {
            
        }

        /// <summary>
        /// 创建静态成员播放器
        /// </summary>
        private static VoicePlayer instance = null;
        /// <summary>
        /// Creates the player on the first call and returns that same object afterward.
        /// </summary>
        public static VoicePlayer Instance()
        {
            if (instance == null)
            {
                instance = new VoicePlayer();
            }
            return instance;
        }

        /// <summary>
        /// Off the UI thread, this returns before the command has run. A caller reading
        /// returnString right afterward therefore gets nothing from that command.
        /// </summary>
        private void mciSendStringEx(string lpszCommand, StringBuilder returnString, int bufferSize, IntPtr hwndCallback)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    mciSendString(lpszCommand, returnString, bufferSize, hwndCallback);
                });
            }
            else
            {
                mciSendString(lpszCommand, returnString, bufferSize, hwndCallback);
            }
        }

        public void start(string filePath)
        {
            stop();
            m_closeTime = DateTime.Now;
            m_filePath = filePath;
            start();
        }

        /// <summary>
        /// Stops only if the given path is the current one. For example, stop("a.wav") while b.wav
        /// plays does nothing.
        /// </summary>
        public void stop(string filePath)
        {
            if (m_filePath == filePath)
                stop();
        }

        /// <summary>
        /// Does nothing when no file is set or the state is already Stop. Otherwise it closes the
        /// device, raises playFinishedEventHandler and forgets the path. Stopping from Pause also
        /// raises the finished event.
        /// </summary>
        private void stop()                                                            //停止播放
        {
            if (string.IsNullOrEmpty(m_filePath)) return;
            if (m_playerStatus != PlayerStatus.Stop)
            {
                m_playerStatus = PlayerStatus.Stop;

                mciSendStringEx(string.Format("close {0}", converToShortPathName(m_filePath)), null, 0, IntPtr.Zero);
                if(playFinishedEventHandler != null)
                    playFinishedEventHandler(m_filePath);
                m_filePath = string.Empty;
            }
        }

        /// <summary>
        /// Acts only while Playing. It closes the device but keeps m_filePath and sets Pause, so
        /// the next start() takes the reopen branch.
        /// </summary>
        private void pause()                                                         //暂停播放
        {

            if (string.IsNullOrEmpty(m_filePath)) return;

            if (m_playerStatus == PlayerStatus.Playing)
            {
                m_playerStatus = PlayerStatus.Pause;

                mciSendStringEx(string.Format("close {0}", converToShortPathName(m_filePath)), null, 0, IntPtr.Zero);
                if(pauseEventHandler != null)
                    pauseEventHandler(m_filePath);
            }
        }

        private void start()                                                        //开始播放
        {
            if (string.IsNullOrEmpty(m_filePath)) return;
            //根据PlayerStatus的字段判断是开始放还是暂停
            if (m_playerStatus != PlayerStatus.Pause)
            {
                int length;
                // Fresh start: open, rewind, then query the length. The length stays 100000 when
                // no reply text is present.
                mciSendStringEx(string.Format("open {0}", converToShortPathName(m_filePath)), null, 0, IntPtr.Zero);
                mciSendStringEx(string.Format("seek {0} to start", converToShortPathName(m_filePath)), null, 0, IntPtr.Zero);
                m_mciReturnData.Clear();
                mciSendStringEx(string.Format("status {0} length", converToShortPathName(m_filePath)), m_mciReturnData, (int)m_mciReturnData.Capacity, IntPtr.Zero);
                length = 100000;
                if (!string.IsNullOrEmpty(m_mciReturnData.ToString()))
                {
                    // int.Parse throws if the reply text is not a whole number.
                    length = int.Parse(m_mciReturnData.ToString());
                }

                // Passing this.Handle makes MCI post MM_MCINOTIFY to this control when play ends.
                mciSendStringEx(string.Format("play {0} notify", converToShortPathName(m_filePath)), null, 0, this.Handle);
            }
            else
            {
                // Resume after pause: reopens and plays without seeking or querying the length.
                mciSendStringEx(string.Format("open {0}", converToShortPathName(m_filePath)), null, 0, IntPtr.Zero);
                mciSendStringEx(string.Format("play {0} notify", converToShortPathName(m_filePath)), null, 0, this.Handle);
            }
            // The state becomes Playing only after the commands are sent, and then the start event
            // fires.
            m_playerStatus = PlayerStatus.Playing;
            if(playStartEventHandler != null)
                playStartEventHandler(m_filePath);
        }

        private void seek(int position)
        {
            mciSendStringEx(string.Format("seek {0} to {1}", converToShortPathName(m_filePath), position), null, 0, IntPtr.Zero);
        }

        protected override void WndProc(ref Message m)
        {
            // A notification received while Playing is acted on only when more than 200 ms have
            // passed since start(path). For example, one at 150 ms is ignored, while one at 3 s
            // stops playback and raises the finished event.
            if (m.Msg == MM_MCINOTIFY)
            {
                if (m_playerStatus == PlayerStatus.Playing)
                {
                    TimeSpan ts = DateTime.Now - m_closeTime;
                    if (ts > m_tp)
                        stop();
                }
            }
            // Every message, including MM_MCINOTIFY, still goes to the base handler.
            base.WndProc(ref m);
        }
        /// <summary>
        /// 音频播放器状态
        /// </summary>
        public enum PlayerStatus
        {
            Stop,
            Playing,
            /// <summary>
            /// Pause is what steers start() to its reopen branch.
            /// </summary>
            Pause
        }
    }
}
