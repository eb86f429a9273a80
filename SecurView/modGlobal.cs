using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace SecurView
{
	[StandardModule]
	internal sealed class modGlobal
	{
		public static stSysInfo SysInfo;

		/// <summary>
		/// Camera arrays are sized by hand to MAX_NUMBER_OF_CAMERAS; change them together.
		/// </summary>
		public static PictureBox[] CamBg = new PictureBox[16];

		public static stCamInfo[] CamInfo = new stCamInfo[16];

		public static stCamInfo TmpCamInfo;

		public static object[] m_iCamNo = new object[16];

		/// <summary>
		/// Sized 80 = 16 cameras × 5 dates, so it must track both limits.
		/// </summary>
		public static DateTime[] m_dStartDate = new DateTime[80];

		public static DateTime[] m_dStopDate = new DateTime[80];

		public static int[] m_iTotalDatesSch = new int[16];

		public static bool[] m_bDaysSch = new bool[5376];

		/// <summary>
		/// One flag per half-hour slot: 48 slots cover a full day.
		/// </summary>
		public static bool[] m_bTmpDays = new bool[48];

		public static stScheduleRecordingInfo[] ScheduleInfo = new stScheduleRecordingInfo[16];

		public static string[] m_sStatusString = new string[8];

		public static string[] m_sNodeString = new string[9];

		public static string[] m_sMessage = new string[31];

		public static bool m_bRefreshList;

		public static bool m_bAddNewDatesSchedule;

		public static DateTime m_dNewStartDate;

		public static DateTime m_dNewStopDate;

		public static int m_iNewStartHour;

		public static int m_iNewStopHour;

		public static int m_iNewStartMinute;

		public static int m_iNewStopMinute;

		public static string m_sLoginID;

		public static string m_sLoginPWD;

		public static bool m_bBypassActive;

		public static string m_sCameraString;
	}
}
