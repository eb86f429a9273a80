/*
 * Holds the configuration and runtime state of one camera: connection and login details, recording
 * and motion-alarm flags, preview window size, mail timing and the features the device supports.
 * The sequential layout with ANSI strings keeps the field order fixed for marshalling.
 */
using System;
using System.Runtime.InteropServices;

namespace SecurView
{
    /// <summary>
    /// Camera Info
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stCamInfo
    {
        public int Index;
        /// <summary>
        /// Under default marshalling each bool becomes a four-byte Win32 BOOL, not a single byte.
        /// </summary>
        public bool IsAssign;
        public bool IsRecord;
        public bool IsScheduleRecord;
        public bool IsMotionRecord;
        public bool IsListen;
        public bool IsTalk;
        /// <summary>
        /// Because of the struct's CharSet, string fields marshal as pointers to ANSI text.
        /// </summary>
        public string Name;
        public string RemoteHost;
        public string MacAddress;
        public int Port;
        public string UserName;
        public string Password;
        public string Location;
        /// <summary>
        /// Held as a 32-bit int, the same type modAPI.FindWindow returns for a window handle.
        /// </summary>
        public int PrevViewhWnd;
        /// <summary>
        /// Width and height of the preview window named by PrevViewhWnd.
        /// </summary>
        public int PrevViewWidth;
        public int PrevViewHeight;
        public int Sensitivity;
        public bool Alarm;
        public int AlarmType;
        public bool SendMail;
        public bool TriggerOut;
        public string MusicFile;
        public bool MotionRecording;
        public int Sensitivity0;
        public int Sensitivity1;
        public int Sensitivity2;
        public bool EnableRecycle;
        public bool IsSendMail;
        public DateTime LastSendMailTime;
        public DateTime MotionTextTime;
        public bool IsShowMotionText;
        public int DaysTotalSchedule;
        public int VideoStreamType;
        public bool SupportMPEG4;
        public bool SupportMJPEG;
        public bool SupportPT;
        public bool SupportMotion;
        public bool SupportTalk;
        public bool SupportListen;
        public bool Audio;
    }
}
