/*
 * Holds application-wide state: the active camera and camera count, view and mode flags, storage
 * paths and recycling limits, proxy, administrator login, camera scanning and mail settings. The
 * sequential layout with ANSI strings keeps the field order fixed for native marshalling.
 */
using System.Runtime.InteropServices;

namespace SecurView
{
    /// <summary>
    /// System Information
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stSysInfo
    {
        public int ActiveCam;
        public int LastActiveCam;
        public int CamCount;
        public int ViewMode;
        public bool SettingMode;
        public bool FullScreenMode;
        public bool ScanMode;
        public bool LockMode;
        public bool AddCamWnd;
        public string SnapshotPath;
        public string Profile;
        // *********** Recording ***********
        public string RecordPath;
        /// <summary>
        /// These sizes are plain ints, and the struct states no unit for them.
        /// </summary>
        public int FileSize;
        public int ReservedSpace;
        public bool EnableRecycle;
        public int RecycleSize;
        // *********** Proxy Server ***********
        public string ProxyServerHost;
        public int ProxyServerPort;
        public bool EnableProxyServer;
        public bool BypassLocalIP;
        // *********** System Admin ***********
        public string AdminID;
        public string AdminPWD;
        public int LoginMode;
        public bool LoginWnd;
        // *********** Others ***********
        public int ScanDelay;
        public int ScanIndex;
        public int MotionSensitivity;
        // *********** Email Info ************
        public string MailHost;
        public string MailFrom;
        public string MailTo;
        public string MailID;
        public string MailPWD;
        public string MailFile;
        public string MailSubject;
        /// <summary>
        /// Unlike the other numeric settings, the mail interval is held as a string.
        /// </summary>
        public string MailInterval;
        /// <summary>
        /// A colour held as an int rather than as a Color value.
        /// </summary>
        public int LogoTransparentColor;
    }
}
