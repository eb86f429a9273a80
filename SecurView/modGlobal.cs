/*
 * Holds process-wide state as public static fields with no methods, so any form can read or write
 * camera, schedule, status-text and login values directly. The arrays are allocated once, at type
 * load, with fixed lengths, and their struct elements keep default values until other code fills
 * them.
 */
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
		/// Each element corresponds to one camera, and the array has the same length as CamInfo and
		/// ScheduleInfo, so a single index addresses one camera in all three.
		/// </summary>
		public static PictureBox[] CamBg = new PictureBox[modConst.MAX_NUMBER_OF_CAMERAS];

		public static stCamInfo[] CamInfo = new stCamInfo[modConst.MAX_NUMBER_OF_CAMERAS];

		public static stCamInfo TmpCamInfo;

		public static object[] m_iCamNo = new object[modConst.MAX_NUMBER_OF_CAMERAS];

		/// <summary>
		/// A flat array of MAX_NUMBER_OF_CAMERAS × MAX_NUMBER_OF_DATES entries, which leaves room
		/// for MAX_NUMBER_OF_DATES start dates per camera; m_dStopDate has the same length, entry
		/// for entry.
		/// </summary>
		public static DateTime[] m_dStartDate = new DateTime[modConst.MAX_NUMBER_OF_CAMERAS * modConst.MAX_NUMBER_OF_DATES];

		public static DateTime[] m_dStopDate = new DateTime[modConst.MAX_NUMBER_OF_CAMERAS * modConst.MAX_NUMBER_OF_DATES];

		public static int[] m_iTotalDatesSch = new int[modConst.MAX_NUMBER_OF_CAMERAS];

		public static bool[] m_bDaysSch = new bool[5376];

		/// <summary>
		/// One flag per half-hour slot: 48 slots cover a full day.
		/// </summary>
		public static bool[] m_bTmpDays = new bool[modConst.MAX_NUMBER_OF_DAYS];

		public static stScheduleRecordingInfo[] ScheduleInfo = new stScheduleRecordingInfo[modConst.MAX_NUMBER_OF_CAMERAS];

		public static string[] m_sStatusString = new string[8];

		public static string[] m_sNodeString = new string[9];

		public static string[] m_sMessage = new string[31];

		public static bool m_bRefreshList;

		public static bool m_bAddNewDatesSchedule;

		/// <summary>
		/// These two dates and the four hour and minute fields below hold a single start/stop pair,
		/// kept apart from the per-camera date arrays.
		/// </summary>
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
