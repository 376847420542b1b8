/*
 * Lists files that network sessions hold open on the local machine, using the Windows NetFileEnum
 * API at level 3, and copies each entry's path and user name into a FileDetail. GetOpenFiles makes
 * one call that asks for all entries, walks the returned unmanaged array of FILE_INFO_3 records by
 * pointer arithmetic, and then frees the buffer with NetApiBufferFree.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace FenriVo.NetAPI
{
    public class FileReader
    {

        [DllImport("Netapi32", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int NetFileEnum(
            string servername,
            string basepath,
            string username,
            int level,
            ref IntPtr bufptr,
            int maxpreferredlength,
            out int entriesread,
            out int totalentries,
            IntPtr resumehandle);

        [DllImport("Netapi32", CharSet = CharSet.Auto)]
        static extern int NetApiBufferFree(IntPtr bufptr);

        // Got this from http://msdn2.microsoft.com/en-us/library/aa370311.aspx
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct FILE_INFO_3
        {
            public int fi3_id;
            public int fi3_permissions;
            public int fi3_num_locks;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string fi3_pathname;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string fi3_username;
        }

        public List<FileDetail> GetOpenFiles()
        {
            List<FileDetail> _files = new List<FileDetail>();
            int entriesread, totalentries;
            IntPtr ptrBuffer = new IntPtr();
            FILE_INFO_3 fi3 = new FILE_INFO_3();
            
            // Null server, path and user mean the local machine with no filter; -1 is
            // MAX_PREFERRED_LENGTH, so the API allocates one buffer big enough for all entries and
            // the resume handle goes unused.
            int retVal = NetFileEnum(null, null, null, 3, ref ptrBuffer, -1, out entriesread, out totalentries, IntPtr.Zero);
            // ERROR_SUCCESS = 0
            if (retVal == 0)
            {
                for (int i = 0; i < entriesread; i++)
                {
                    // In a 64-bit process each record takes 32 bytes (three ints padded to 16,
                    // then two pointers), so entry i=2 starts 64 bytes past ptrBuffer.
                    System.IntPtr iptrNext = new System.IntPtr(ptrBuffer.ToInt64() + (i * Marshal.SizeOf(fi3)));
                    // PtrToStructure copies both LPWStr fields into managed strings, so they stay
                    // valid after the buffer is freed below.
                    fi3 = (FILE_INFO_3)System.Runtime.InteropServices.Marshal.PtrToStructure(iptrNext, typeof(FILE_INFO_3));

                    FileDetail fInfo3 = new FileDetail();
                    fInfo3.pathname = fi3.fi3_pathname;
                    fInfo3.username = fi3.fi3_username;

                    _files.Add(fInfo3);
                }

                NetApiBufferFree(ptrBuffer);
            }
            // Any non-zero return code gives an empty list instead of an exception.
            return _files;
        }
    }
}
