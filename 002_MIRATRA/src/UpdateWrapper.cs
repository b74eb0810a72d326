/*
 * Platform-invoke declarations for a native update library, plus enums for button actions and
 * check results and delegate types for progress callbacks. Every entry point uses stdcall.
 * CheckForUpdate is overloaded over two exports, and the second adds skip_date and an output-path
 * callback. Download and GetFile report progress through callbacks, and each of them and each
 * callback takes a final IntPtr argument. Delegates handed to native code must stay referenced by
 * the caller while the library may still call them, or the garbage collector can reclaim them.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Bralerio.TalmeRia.App
{
    class UpdateWrapper
    {
        public enum BTN_ACTION
        {
      CHECK,
      CLOSE,
      CANCEL
        };

        /// <summary>
        /// Members number from 0 in declaration order (CHK_OK is 0, CHK_BAD_PARAM is 13), so
        /// reordering them shifts every value.
        /// </summary>
        public enum CHK_type
        {
      CHK_OK,
            CHK_INI_ERR,
      CHK_FILE_CREATE_ERR,
      CHK_FILE_NOT_FOUND,
      CHK_SERVER_ERR,
      CHK_PROC_CREATE_ERR,
      CHK_ACTUAL,
      CHK_MUTEX_CREATE_ERR,
      CHK_CLK_CANCEL,
      CHK_LATER,
      CHK_NOT_YET,
            CHK_DLL_ERR,
            CHK_DLL_FUN_ERR,
      CHK_BAD_PARAM
    };

        /// <summary>
        /// With the default CharSet the strings marshal as ANSI, and each bool marshals as a
        /// four-byte Win32 BOOL.
        /// </summary>
        [DllImport(@"Data\Binaries\Bralerio.Update.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "check_for_update_default")]
    public static extern int CheckForUpdate(
            String ini_file,
            String serwerini,
            String mutex_name,
            String app_name,
      bool deploy,
            bool restart_application);

    [DllImport(@"Data\Binaries\Bralerio.Update.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "stop_download")]
    public static extern void StopDownload();


        public delegate void LIST_BEGIN(int count, IntPtr whatever);
        public delegate void LIST_NEXT(int nbr, int count, String next, IntPtr whatever);
        public delegate void LIST_ELEM_END(int nbr, String elem, IntPtr whatever);
        public delegate void LIST_END(int downloaded, IntPtr whatever);
        public delegate void FILE_BEGIN_USER_FCN(uint length, String name, IntPtr whatever);
        public delegate void FILE_DATA_USER_FCN(uint recv, uint length, IntPtr whatever);
        public delegate void FILE_END_USER_FCN(uint recv, IntPtr whatever);


    /// <summary>
    /// SetLastError lets the caller read Marshal.GetLastWin32Error right after the call; the string
    /// array marshals as an array of ANSI string pointers.
    /// </summary>
    [DllImport(@"Data\Binaries\Bralerio.Update.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "download", SetLastError = true)]
    public static extern int Download(
            String adres,
            String katalog,
            String[] lista,
            LIST_BEGIN on_list_begin,
            LIST_END on_list_end,
            LIST_NEXT on_list_next,
            LIST_ELEM_END on_elem_end,
            FILE_BEGIN_USER_FCN on_file_begin,
            FILE_DATA_USER_FCN on_file_part_end,
            FILE_END_USER_FCN on_file_end,
      IntPtr whatever);

    [DllImport(@"Data\Binaries\Bralerio.Update.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "getfile")]
    public static extern int GetFile(
            String cosciagnac,
            String nazwa,
        FILE_BEGIN_USER_FCN on_begin,
            FILE_DATA_USER_FCN on_part_end,
            FILE_END_USER_FCN on_end,
      IntPtr whatever);


    public delegate void BEFORE_OUTPUT_CHECK(String outputPath);

    /// <summary>
    /// Shares its name with the earlier declaration but binds to another export, and C# picks
    /// between them by argument list.
    /// </summary>
    [DllImport(@"Data\Binaries\Bralerio.Update.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "check_for_update_default2")]
    public static extern int CheckForUpdate(
            String ini_file,
            String serwerini,
            String mutex_name,
            String app_name,
        bool deploy,
            bool skip_date,
            BEFORE_OUTPUT_CHECK beforeOutputCheck);
 }
}
