/*
 * Identifies one scheduled-recording slot by type, index, weekday and position within that day.
 */
using System.Runtime.InteropServices;

namespace SecurView
{
    /// <summary>
    /// Schedule Recording
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct stScheduleRecordingInfo
    {
        public int Type;
        public int Index;
        public int DayOfWeek;
        public int IndexOfDay;
    }
}
