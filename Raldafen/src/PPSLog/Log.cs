/*
 * Writes leveled text logs and exception reports into DefaultPath\\Log, and mails those reports on
 * a background thread. init runs lazily from the logging calls. It creates the Log directory,
 * applies Log.conf to the debug, warn and error switches, and fixes a timestamped log file name;
 * writeLog then appends formatted lines under a write lock. Exception reports go to a separate
 * exception_*.log file, together with a zip copy of the current profile. sendEmail or
 * checkHasOldException then pass them, plus a zip of the Log directory, to the single thread held
 * in m_t. initExceptionEnvironment routes the WinForms and AppDomain unhandled-exception events
 * into this path, and its cleanup and resend work only happens once DefaultPath and
 * AppTempDataPath are set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Threading;
using Raldafen.PPS.U3;
using Raldafen.PPS.U3.CommraldafenLayer;
using System.Windows.Forms;
using System.Management;
namespace Raldafen.PPSLog
{
    /// <summary>
    /// All state is static, so every caller in the process shares one set of switches, one log
    /// file, one exception file and one mail thread.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// A value set before the first logging call can be replaced by a matching line in Log.conf
        /// when init reads it.
        /// </summary>
        private static bool m_debugOn = false;
        public static bool DebugOn {
            get { return Log.m_debugOn; }
            set { Log.m_debugOn = value; }
        }

        private static bool m_warnOn = false;
        public static bool WarnOn
        {
            get { return m_warnOn; }
            set { m_warnOn = value; }
        }

        private static bool m_errorOn = false;
        public static bool ErrorOn
        {
            get { return m_errorOn; }
            set { m_errorOn = value; }
        }

        /// <summary>
        /// True while the mail thread started by sendEmail or checkHasOldException is still
        /// running; during that time new send requests are dropped, not queued.
        /// </summary>
        public static bool IsSendingEmail
        {
            get
            {
                if (m_t != null && m_t.IsAlive)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Set only once DefaultPath is non-empty, so until then every logging call repeats init,
        /// including its WMI queries and the Log.conf read.
        /// </summary>
        private static bool m_init = false;
        public static string DefaultPath = string.Empty;
        public static string AppVersion = string.Empty;
        public static string PCVersion = string.Empty;
        public static string AppTempDataPath = string.Empty;
        /// <summary>
        /// Empty until init succeeds; writeLog silently drops lines while it is empty.
        /// </summary>
        private static string logFile = string.Empty;
        /// <summary>
        /// Named lazily by writeException and cleared by sendEmailPrivate, so reports written after
        /// a send go to a new exception_*.log file.
        /// </summary>
        private static string exceptionlogFile = string.Empty;
        /// <summary>
        /// Semicolon-separated recipient list used for reports sent from the error form; automatic
        /// reports go to ToAutoEmailAddr instead.
        /// </summary>
        public static string ToEmailAddr = "report_one@support.example;report_two@support.example;report_three@support.example";
        public static string ToAutoEmailAddr = "report_one@support.example";
        /// <summary>
        /// Serialises appends in writeLog so that each line from one thread is written completely
        /// before another thread's line.
        /// </summary>
        private static ReaderWriterLockSlim LogWriteLock = new ReaderWriterLockSlim();
        private static HandsShakeInfo m_deviceInfo = null;
        public static HandsShakeInfo deviceInfo
        {
            get { return m_deviceInfo; }
            // Assigning a non-null value logs the device fields at error level, which also
            // triggers init; getDeviceInfo uses Append, so all fields land on one log line.
            set 
            { 
                m_deviceInfo = value;
                if(m_deviceInfo != null)
                {
                    error(getDeviceInfo());
                }
            }
        }
        /// <summary>
        /// Builds PCVersion from the WMI operating system caption followed directly by the
        /// processor address width, e.g. AddressWidth 64 appends "64bit" with no space. Only
        /// NotImplementedException is caught, so other WMI failures propagate out of init to the
        /// logging caller.
        /// </summary>
        private static void getPCVersion()
        {
            try
            {
            //get pc os version
            object osName = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem").Get().Cast<ManagementObject>().Select(x => x.GetPropertyValue("Caption")).FirstOrDefault();
            PCVersion = osName != null ? osName.ToString() : "Unknown";

            //get os digit version
            object osVersion = new ManagementObjectSearcher("select AddressWidth from Win32_Processor").Get().Cast<ManagementObject>().Select(x => x.GetPropertyValue("AddressWidth")).FirstOrDefault();
            PCVersion += osVersion != null ? osVersion.ToString() + "bit" : "Unknown bit";
            }
            catch (NotImplementedException)
            {
                // Mono has no WMI: the OS version string and its width stand in for the two queries.
                PCVersion = Environment.OSVersion.VersionString + (Environment.Is64BitOperatingSystem ? "64bit" : "32bit");
            }
        }

        #region log to file desired
        /// <summary>
        /// Filtering happens after init so that Log.conf has been applied; StackFrame(1) is the
        /// caller of debug, and without debug symbols its file name comes out empty and its line
        /// number 0.
        /// </summary>
        public static void debug(string format, params object[] args)
        {
            init();
            if (!m_debugOn) return;
            StackFrame cs = new StackFrame(1, true);
            writeLog(log_level.log_debug, Path.GetFileName(cs.GetFileName()), cs.GetFileLineNumber(), cs.GetMethod().ToString(), format, args);
        }

        public static void warn(string format, params object[] args)
        {
            init();
            if (!m_warnOn) return;
            StackFrame cs = new StackFrame(1, true);
            writeLog(log_level.log_warn, Path.GetFileName(cs.GetFileName()), cs.GetFileLineNumber(), cs.GetMethod().ToString(), format, args);
        }

        /// <summary>
        /// The deviceInfo and curProfilePath setters also log through here, so their entries follow
        /// the same error switch.
        /// </summary>
        public static void error(string format, params object[] args)
        {
            init();
            if (!m_errorOn) return;
            StackFrame cs = new StackFrame(1, true);
            writeLog(log_level.log_error, Path.GetFileName(cs.GetFileName()), cs.GetFileLineNumber(), cs.GetMethod().ToString(), format, args);
        }

        /// <summary>
        /// Passing null as args makes writeLog skip string.Format, so braces in the message or
        /// stack trace are written literally.
        /// </summary>
        public static void exceptionToLog(Exception ex)
        {
            init();
            if (!m_errorOn) return;
            if (ex != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("[Exception Type]:" + ex.GetType().Name);
                sb.AppendLine("[Exception Source]:" + ex.Source);
                sb.AppendLine("[Exception Message]:" + ex.Message);
                sb.AppendLine("[Exception StackTrace]:" + ex.StackTrace);

                StackFrame cs = new StackFrame(1, true);
                writeLog(log_level.log_error, Path.GetFileName(cs.GetFileName()), cs.GetFileLineNumber(), cs.GetMethod().ToString(), sb.ToString(), null);
            }
        }

        /// <summary>
        /// Sorts the .txt logs newest first by creation time and deletes every file past the first
        /// 20; failed deletes are ignored.
        /// </summary>
        private static void deleteOld()
        {
            string directory = DefaultPath + "\\Log";
            if (Directory.Exists(directory))
            {
                DirectoryInfo d = new DirectoryInfo(directory);
                FileInfo[] files = d.GetFiles("*.txt"); //Getting Text files

                List<FileInfo> fileList = files.ToList();
                fileList.Sort((x, y) => { return x.CreationTime < y.CreationTime ? 1 : -1; });

                if (fileList.Count > 20)
                {
                    for (int i = 20; i < fileList.Count; i++)
                    {
                        try
                        {
                            File.Delete(fileList[i].FullName);
                        }
                        catch (Exception) { }
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: the Log directory is created before Log.conf is read from it and before
        /// logFile points into it.
        /// </summary>
        private static void init()
        {
            if (!m_init)
            {
                getPCVersion();

                if ( !string.IsNullOrEmpty(DefaultPath) )
                {
                    if( !Directory.Exists( DefaultPath + "\\Log" ) )
                    {
                        Directory.CreateDirectory(DefaultPath + "\\Log");
                    }
                }

                // With an empty DefaultPath this becomes the root-relative path \\Log\\Log.conf on
                // the current drive.
                string logConfigFile = DefaultPath + "\\Log\\Log.conf";
                if (File.Exists(logConfigFile))
                {
                    string[] lines = File.ReadAllLines(logConfigFile);
                    if (lines != null && lines.Count() > 0)
                    {
                        // Lines are matched by substring, with errorOn checked before warnOn and
                        // debugOn; a line such as "debugOn=1" sets m_debugOn through getOnOff.
                        foreach (string line in lines)
                        {
                            if (string.IsNullOrEmpty(line))
                            {
                                continue;
                            }

                            if (line.Contains("errorOn"))
                            {
                                m_errorOn = getOnOff(line);
                            }
                            else if (line.Contains("warnOn"))
                            {
                                m_warnOn = getOnOff(line);
                            }
                            else if (line.Contains("debugOn"))
                            {
                                m_debugOn = getOnOff(line);
                            }
                        }
                    }
                }

                // Error logging is switched on here whatever any errorOn line said. init counts as
                // done only when a file name can be formed, and that name has one-second
                // resolution: log_ plus yyyyMMddHHmmss.
                if (!string.IsNullOrEmpty(DefaultPath))
                {
                    logFile = DefaultPath + string.Format("\\Log\\log_{0}.txt", DateTime.Now.ToString("yyyyMMddHHmmss"));
                    m_errorOn = true;
                    m_init = true;
                }
            }
        }

        /// <summary>
        /// Reads only the final character. "warnOn=1" gives 1 and true, "warnOn=0" gives false, and
        /// "warnOn=10" ends in 0 and also gives false. A non-digit or a trailing space makes
        /// Convert throw and yields false; callers skip empty lines, which keeps Substring in
        /// range.
        /// </summary>
        private static bool getOnOff(string line)
        {
            string lastChar = line.Substring(line.Length - 1);
            try
            {
                int onOff = Convert.ToInt32(lastChar);
                return onOff > 0 ? true : false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Each entry is one line: a level letter (D, E or W), a millisecond timestamp in brackets,
        /// the message, then the calling method, file and line in angle brackets. With non-null
        /// args the text goes through string.Format, so literal braces must be doubled or a
        /// FormatException reaches the caller.
        /// </summary>
        private static void writeLog(log_level loglevel, string fileName, int line, string funName, string format, params object[] args)
        {
            try
            {
                LogWriteLock.EnterWriteLock();

                if (!string.IsNullOrEmpty(logFile))
                {
                    string prefix = "D";
                    if (loglevel == log_level.log_error)
                        prefix = "E";
                    if (loglevel == log_level.log_warn)
                        prefix = "W";

                    string log = string.Format("{0}[ {1}] {2}      <{3} {4}:{5}>\n", prefix, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff"), args == null ? format : string.Format(format, args), funName, fileName, line);

                    File.AppendAllText(logFile, log);
                }
            }
            finally
            {
                LogWriteLock.ExitWriteLock();
            }
        }
        #endregion

        /// <summary>
        /// SetCompatibleTextRenderingDefault and SetUnhandledExceptionMode throw once a window has
        /// been created, so this must run before the first form. CatchException sends UI-thread
        /// exceptions to Application_ThreadException instead of the default WinForms dialog.
        /// </summary>
        public static void initExceptionEnvironment()
        {
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            // init creates the Log directory that deleteOldLog and checkHasOldException then list,
            // so it has to come first.
            init();
            deleteOldLog();
            checkHasOldException();
        }

        /// <summary>
        /// Keeps at most 20 .txt logs, relying on the yyyyMMddHHmmss names to sort in time order.
        /// </summary>
        private static void deleteOldLog()
        {
            if (!string.IsNullOrEmpty(DefaultPath))
            {
                string logpath = DefaultPath + "\\Log";
                //to delete old log
                string[] strArray = Directory.GetFiles(logpath, "*.txt");
                if (strArray != null && strArray.Length > 20)
                {
                    //sequece by createtime
                    if (strArray[0].CompareTo(strArray[strArray.Length - 1]) < 0)
                    {
                        for (int i = 0; strArray.Length - i> 20; i++)
                        {
                            try
                            {
                                File.Delete(strArray[i]);
                            }
                            catch (Exception) { }
                        }
                    }
                    else
                    {
                        // Descending case with 23 files: i becomes 1, 2, 3, deleting indexes 22,
                        // 21 and 20, and the loop stops when 23 - 3 equals 20.
                        for (int i = 0; strArray.Length - i > 20; )
                        {
                            i++;//because the array length-1 is the last index
                            try
                            {
                                File.Delete(strArray[strArray.Length - i]);
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }

            // AppTempDataPath must contain "temp". Everything before its last occurrence is the
            // folder where zipTemp writes its packs, and every .zip there is removed at startup.
            // Without "temp", LastIndexOf returns -1 and Substring throws.
            if (!string.IsNullOrEmpty(AppTempDataPath))
            {
                int index = AppTempDataPath.LastIndexOf("temp");
                string logpath = AppTempDataPath.Substring(0, index);

                string[] strArray = Directory.GetFiles(logpath, "*.zip");
                if (strArray != null && strArray.Length > 0)
                {
                    foreach (string path in strArray)
                    {
                        try
                        {
                            File.Delete(path);
                        }
                        catch (Exception) { }
                    }
                }
            }
        }

        /// <summary>
        /// Names the exception file from the UTC file time on first use, appends a report block and
        /// then copies the current profile into the Log directory. Without DefaultPath nothing is
        /// written and no profile is copied.
        /// </summary>
        private static void writeException(Exception ex)
        {
            init();
            if (string.IsNullOrEmpty(exceptionlogFile))
            {
                if (string.IsNullOrEmpty(DefaultPath))
                    return;

                exceptionlogFile = DefaultPath + string.Format("\\Log\\exception_{0}.log", DateTime.Now.ToFileTimeUtc());
            }

            File.AppendAllText(exceptionlogFile, getExceptionMsg(ex));
            copyProfile();
        }

        private static void writeException(string exMsg)
        {
            init();
            if (string.IsNullOrEmpty(exceptionlogFile))
            {
                if (string.IsNullOrEmpty(DefaultPath))
                    return;

                exceptionlogFile = DefaultPath + string.Format("\\Log\\exception_{0}.log", DateTime.Now.ToFileTimeUtc());
            }

            File.AppendAllText(exceptionlogFile, getExceptionMsg(exMsg));
            copyProfile();
        }

        /// <summary>
        /// With no device the labels are still written, each with an empty value.
        /// </summary>
        private static string getDeviceInfo()
        {
            StringBuilder sb = new StringBuilder();

            if (deviceInfo == null)
            {
                sb.Append("[Device MSN]:");
                sb.Append("[Device ModelNumber]:");
                sb.Append("[Device DBVersion]:");
                sb.Append("[Device SWVersion]:");
                sb.Append("[Device HWVersion]:");
                sb.Append("[Device ManufactureData]:");
            }
            else
            {
                sb.Append("[Device MSN]:" + deviceInfo.SerialNO);
                sb.Append("[Device ModelNumber]:" + deviceInfo.ModelNO);
                sb.Append("[Device DBVersion]:" + deviceInfo.U3DBVersion);
                sb.Append("[Device SWVersion]:" + deviceInfo.SWVersion);
                sb.Append("[Device HWVersion]:" + deviceInfo.HWVersion);
                sb.Append("[Device ManufactureData]:" + deviceInfo.ManufactureData);
            }

            return sb.ToString();
        }

        /// <summary>
        /// A null exception is replaced by a walk of up to nine frames, starting at frame 1, the
        /// caller of this method. GetMethod returns null past the top of the stack, which ends the
        /// walk early.
        /// </summary>
        private static string getExceptionMsg(Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("****************************exception****************************");
            sb.AppendLine("[App Version]：" + AppVersion);
            sb.AppendLine("[PC Version]：" + PCVersion);
            sb.AppendLine("[DateTime]：" + System.DateTime.Now.ToString());
            sb.AppendLine("[TimeZone]：" + TimeZoneInfo.Local.DisplayName);
            sb.AppendLine(getDeviceInfo());
            
            if (ex != null)
            {
                sb.AppendLine("[Exception Type]:" + ex.GetType().Name);
                sb.AppendLine("[Exception Source]:" + ex.Source);
                sb.AppendLine("[Exception Message]:" + ex.Message);
                sb.AppendLine("[Exception StackTrace]:" + ex.StackTrace);
            }
            else
            {
                for(int i = 1; i < 10; i++)
                {
                    StackFrame sf = new StackFrame(i, true);
                    if (sf == null || sf.GetMethod() == null)
                    {
                        break;
                    }
                    string stack = string.Format("stack[{0}] func {1}() <line {2}: class {3}>",
                        i, sf.GetMethod(), sf.GetFileLineNumber(), sf.GetMethod().DeclaringType.FullName);
                    sb.AppendLine("[Unknown Exception]:" + stack);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes the same header as the Exception overload, then the message and the calling
        /// frames, since a string carries no stack trace.
        /// </summary>
        private static string getExceptionMsg(string msg)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("****************************exception****************************");
            sb.AppendLine("[App Version]：" + AppVersion);
            sb.AppendLine("[PC Version]：" + PCVersion);
            sb.AppendLine("[DateTime]：" + System.DateTime.Now.ToString());
            sb.AppendLine("[TimeZone]：" + TimeZoneInfo.Local.DisplayName);
            sb.AppendLine(getDeviceInfo());

            sb.AppendLine("[Exception Msg]:" + msg);

            for (int i = 1; i < 10; i++)
            {
                StackFrame sf = new StackFrame(i, true);
                if (sf == null || sf.GetMethod() == null)
                {
                    break;
                }
                string stack = string.Format("stack[{0}] func {1}() <line {2}: class {3}>",
                    i, sf.GetMethod(), sf.GetFileLineNumber(), sf.GetMethod().DeclaringType.FullName);
                sb.AppendLine("[Exception Stack]:" + stack);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Only writes the report; nothing is mailed until a later send or the next startup's
        /// checkHasOldException.
        /// </summary>
        public static void exception(string msg)
        {
            writeException(msg);
        }

        /// <summary>
        /// Here showUi defaults to false, unlike the Exception overload, so by default this sends
        /// automatically to ToAutoEmailAddr. With the form, mail goes to the full ToEmailAddr list
        /// and only on OK; Cancel leaves the report file for the next startup.
        /// </summary>
        public static void exceptionAndSendEmail(string msg, bool showUi = false)
        {
            writeException(msg);

            if( showUi )
            {
                usbagentTest.ErrorReportForm form = new usbagentTest.ErrorReportForm();
                form.StartPosition = FormStartPosition.CenterParent;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    sendEmail(form.errorId, form.content, form.customerName, form.customerEmail, true);
                }
                form.Dispose();
            }
            else
            {
                sendEmail("Auto Send", "", "", "");
            }
        }

        public static void exception(Exception ex, bool isSendEmail = false)
        {
            writeException(ex);

            if(isSendEmail) sendEmail("Auto Send", "", "", "");
        }

        /// <summary>
        /// Both unhandled-exception handlers call this with the default showUi true, so the modal
        /// report form is shown on the thread that raised the event.
        /// </summary>
        public static void exceptionAndSendEmail(Exception ex, bool showUi = true)
        {
            writeException(ex);

            if (showUi)
            {
                usbagentTest.ErrorReportForm form = new usbagentTest.ErrorReportForm();
                form.StartPosition = FormStartPosition.CenterParent;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    sendEmail(form.errorId, form.content, form.customerName, form.customerEmail, true);
                }

                form.Dispose();
            }
            else
            {
                sendEmail("Auto Send", "", "", "");
            }
        }

        /// <summary>
        /// Any *.log in the Log directory is an unsent exception report. If one exists and no send
        /// is running, sendEmailPrivateEx mails all of them together as one automatic report.
        /// </summary>
        private static void checkHasOldException()
        {
            if (string.IsNullOrEmpty(DefaultPath))
                return;

            string logpath = DefaultPath + "\\Log";
            
            //check in log directory
            string[] files = Directory.GetFiles(logpath, "*.log");

            if (files != null && files.Length > 0)
            {
                if (m_t != null && m_t.IsAlive)
                    return;

                emailObject data = new emailObject();
                data.errorId = "Auto Send";
                data.txt = "";
                data.userName = "";
                data.userEmail = "";
                data.isAuto = true;
                m_t = new Thread(sendEmailPrivateEx);
                m_t.IsBackground = true;
                m_t.Start(data);
            }
        }

        /// <summary>
        /// Background thread, so it does not keep the process alive; a send in progress ends when
        /// the application exits.
        /// </summary>
        private static Thread m_t = null;
        /// <summary>
        /// Returns at once if a send is running, dropping this request; FromUI true clears isAuto,
        /// which selects the full recipient list.
        /// </summary>
        private static void sendEmail(string errorId, string txt, string userName, string userEmail, bool FromUI = false)
        {
            if (m_t != null && m_t.IsAlive)
                return;

            emailObject data = new emailObject();
            data.errorId = errorId;
            data.txt = txt;
            data.userName = userName;
            data.userEmail = userEmail;
            data.isAuto = !FromUI;
            m_t = new Thread(sendEmailPrivate);
            m_t.IsBackground = true;
            m_t.Start(data);
        }

        /// <summary>
        /// Takes the current exception file and clears the shared name before sending, so reports
        /// written meanwhile start a new file. The rest runs only if AddAttachment returns true for
        /// that file. The report and profile copies are deleted only after SendEmail returns true,
        /// while the log zip is deleted either way.
        /// </summary>
        private static void sendEmailPrivate(object emailData)
        {
            emailObject data = emailData as emailObject;
            usbagentTest.EmailSender sender = createEmailSender(data);
            string path = exceptionlogFile;
            //fix email problem to avoid sending email twice.
            exceptionlogFile = string.Empty;
            if (sender.AddAttachment(path))
            {
                string logPack = zipTemp();
                if (!string.IsNullOrEmpty(logPack))
                {
                    sender.AddAttachment(logPack);
                }
                if (sender.SendEmail())
                {
                    try
                    {
                        File.Delete(path);
                        deleteTempProfile();
                    }
                    catch (Exception) { }
                }

                //always delete the zip.
                if (!string.IsNullOrEmpty(logPack))
                {
                    try
                    {
                        File.Delete(logPack);
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Attaches every exception file in the Log directory rather than one, and deletes only
        /// that same list after a successful send, so files created after the listing are kept.
        /// </summary>
        private static void sendEmailPrivateEx(object emailData)
        {
            emailObject data = emailData as emailObject;
            usbagentTest.EmailSender sender = createEmailSender(data);

            string path = DefaultPath + "\\Log\\";
            string[] strArray = Directory.GetFiles(path, "*.log");
            if (strArray != null && strArray.Length > 0)
            {
                foreach (string file in strArray)
                {
                    sender.AddAttachment(file);
                }
            }

            string logZip = zipTemp();
            if (!string.IsNullOrEmpty(logZip))
            {
                sender.AddAttachment(logZip);
            }

            bool isSucceed = sender.SendEmail();
            if (isSucceed)
            {
                if (strArray != null && strArray.Length > 0)
                {
                    foreach (string file in strArray)
                    {
                        try
                        {
                            File.Delete(file);
                        }
                        catch (Exception) { }
                    }
                }
                deleteTempProfile();
            }

            if (!string.IsNullOrEmpty(logZip))
            {
                try
                {
                    File.Delete(logZip);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The subject is "[Error Report]" followed by AppVersion and errorId, e.g. errorId "Auto
        /// Send" for automatic reports; isAuto picks the single automatic recipient, otherwise the
        /// semicolon-separated list.
        /// </summary>
        private static usbagentTest.EmailSender createEmailSender(emailObject eObject)
        {
            string title = string.Format("[Error Report] {0} [{1}]", AppVersion, eObject.errorId);

            StringBuilder msg = new StringBuilder();
            msg.AppendLine(string.Format("Error No.:{0}", eObject.errorId));
            msg.AppendLine(string.Format("PC:{0}", PCVersion));
            if (deviceInfo == null)
            {
                msg.AppendLine(string.Format("Device:null"));
            }
            else
            {
                msg.AppendLine(string.Format("Device:{0},{1},{2},{3},{4},{5}",
                deviceInfo.SerialNO, deviceInfo.ModelNO, deviceInfo.U3DBVersion,
                deviceInfo.SWVersion, deviceInfo.HWVersion, deviceInfo.ManufactureData));
            }
            msg.AppendLine(string.Format("User Description:{0}", eObject.txt));
            msg.AppendLine(string.Format("User:{0}", eObject.userName));
            msg.AppendLine(string.Format("User Email:{0}", eObject.userEmail));

            return new usbagentTest.EmailSender(eObject.isAuto ? ToAutoEmailAddr : ToEmailAddr, title, msg.ToString(), "");
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            exceptionAndSendEmail(e.Exception);
        }

        /// <summary>
        /// ExceptionObject need not be an Exception; in that case null is passed on and
        /// getExceptionMsg records the current stack instead.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            exceptionAndSendEmail(e.ExceptionObject as Exception);
        }

        /// <summary>
        /// Zips the whole directory of the current log file, under a "log" folder, into
        /// temp_&lt;UTC file time&gt;.zip beside the temp folder; e.g. ...\\App\\temp\\ gives
        /// ...\\App\\temp_&lt;n&gt;.zip. An empty result means no temp path or a failed zip, and
        /// callers then attach nothing.
        /// </summary>
        private static string zipTemp()
        {
            if (string.IsNullOrEmpty(AppTempDataPath))
                return string.Empty;

            int index = AppTempDataPath.LastIndexOf("temp");
            string logpath = AppTempDataPath.Substring(0, index) + string.Format("temp_{0}.zip", DateTime.Now.ToFileTimeUtc());
            if (File.Exists(logpath))
            {
                File.Delete(logpath);
            }
            try
            {
                using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                {
                    // -1 turns off the library's parallel deflate, so compression runs on the
                    // calling thread.
                    zip.ParallelDeflateThreshold = -1;
                    string logDir = Path.GetDirectoryName(logFile);
                    if (Directory.Exists(logDir))
                    {
                        zip.AddDirectory(logDir, "log");
                    }

                    zip.Save(logpath);
                }

                return logpath;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static string m_curProfilePath = string.Empty;
        public static string curProfilePath
        {
            get { return m_curProfilePath; }
            // Repeating the same value, or setting empty over empty, is ignored, so only real
            // changes are logged; an empty path is logged as "null".
            set 
            {
                if (string.IsNullOrEmpty(m_curProfilePath) && string.IsNullOrEmpty(value))
                    return;

                if (!string.IsNullOrEmpty(m_curProfilePath) && !string.IsNullOrEmpty(value) && m_curProfilePath == value)
                    return;

                m_curProfilePath = value;
                Log.error("current ProfilePath[{0}]", string.IsNullOrEmpty(m_curProfilePath) ? "null" : m_curProfilePath);
            }
        }

        /// <summary>
        /// Zips the profile file, plus the folder with the same name minus .db if it exists, then
        /// moves the zip into the Log directory under the .db file name. Example: ...\\P.db becomes
        /// ...\\P.zip holding P.db and folder P, then Log\\P.db.
        /// </summary>
        private static void copyProfile()
        {
            if (!string.IsNullOrEmpty(curProfilePath))
            {
                if (File.Exists(curProfilePath))
                {
                    string tempDBZip = curProfilePath.Replace(".db", ".zip");
                    using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                    {
                        zip.ParallelDeflateThreshold = -1;
                        zip.AddFile(curProfilePath, "");
                        string assemblyDir = curProfilePath.Replace(".db", "");
                        if( Directory.Exists(assemblyDir))
                        {
                            zip.AddDirectory(assemblyDir, Path.GetFileName(assemblyDir));
                        }

                        zip.Save(tempDBZip);
                    }

                    string logDbPath = Path.GetDirectoryName(logFile) + "\\" + Path.GetFileName(curProfilePath);
                    try
                    {
                        // The old copy is removed first because File.Move does not overwrite an
                        // existing target.
                        if (File.Exists(logDbPath))  File.Delete(logDbPath);
                        File.Move(tempDBZip, logDbPath);
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Removes every *.db in the log directory, which are the zip copies placed there by
        /// copyProfile; failures are ignored per file and as a whole.
        /// </summary>
        private static void deleteTempProfile()
        {
            //delete exist profile temp file
            try
            {
                string directory = Path.GetDirectoryName(logFile);
                if (Directory.Exists(directory))
                {
                    DirectoryInfo d = new DirectoryInfo(directory);
                    FileInfo[] files = d.GetFiles("*.db");
                    if (files != null)
                    {
                        foreach (FileInfo file in files)
                        {
                            try
                            {
                                File.Delete(file.FullName);
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Zips the log directory into tempZip under a "log" folder, then deletes and recreates it,
        /// removing logs, exception reports and profile copies alike. logFile keeps its name, so
        /// the next writeLog append creates that file again. Any failure returns false, possibly
        /// after the zip was saved but before the directory was cleared.
        /// </summary>
        public static bool ZipAllLog(string tempZip)
        {
            try
            {
                string logDir = Path.GetDirectoryName(logFile);
                using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                {
                    zip.ParallelDeflateThreshold = -1;
                    if (Directory.Exists(logDir))
                    {
                        zip.AddDirectory(logDir, "log");
                    }

                    zip.Save(tempZip);
                }

                //delete the original logs
                Directory.Delete(logDir, true);
                Directory.CreateDirectory(logDir);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
