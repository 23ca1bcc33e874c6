/*
 * Declares FLAGS, the short-valued status codes that the program's operations can report.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace DorreRex
{
    class CLog
    {
        public enum FLAGS : short
        {
            _OK_ = 0,
            /// <summary>
            /// Members after _OK_ take consecutive values, so _WARNING_CONTINUE_ is 1 and
            /// _FAIL_SEARCH_ is 13.
            /// </summary>
            _WARNING_CONTINUE_,
            _ERROR_CONTINUE_,
            _FAIL_,
            _OUT_OF_SCOPE_,
            _NOT_FOUND_,
            _CORRUPTED_,
            _FAIL_OPEN_,
            _TOO_MANY_VALUES_,
            _EMPTY_,
            _DATABASE_MISSING_, /* database does not exist */
            _FAIL_READ_,
            _FAIL_WRITE_,
            _FAIL_SEARCH_
        }
    }
}
