/*
 * Shared count limits for cameras, days and dates, plus status result codes.
 */
using Microsoft.VisualBasic.CompilerServices;

namespace SecurView
{
	[StandardModule]
	internal sealed class modConst
	{
		public const int MAX_NUMBER_OF_CAMERAS = 16;

		public const int MAX_NUMBER_OF_DAYS = 48;

		public const int MAX_NUMBER_OF_DATES = 5;

		/// <summary>
		/// Success is -1, not 0; zero means error.
		/// </summary>
		public const int FT_OK = -1;

		public const int FT_ERROR = 0;
	}
}
