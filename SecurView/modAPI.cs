/*
 * Declares two ANSI Win32 imports: finding a top-level window by class or title, and reading a
 * value from an INI-format profile file.
 */
using System.Runtime.InteropServices;

namespace SecurView
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    sealed class modAPI
    {
        /// <summary>
        /// Returns the window handle, or zero when none matches.
        /// </summary>
        [DllImport("user32", EntryPoint = "FindWindowA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int FindWindow([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpClassName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpWindowName);

        /// <summary>
        /// The value is written into lpReturnedString, which must already hold at least nSize
        /// characters.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetPrivateProfileString([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpApplicationName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpKeyName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpDefault, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpReturnedString, int nSize, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpFileName);
    }
}
