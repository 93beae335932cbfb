/*
 * Names SQLite result codes so that numeric error codes can be compared by name. Values 0 to 28
 * are the primary codes, and 100 and 101 mean that another row is ready and that stepping is done.
 * Casting an unlisted number yields an unnamed value.
 */
namespace DordeTor.Library.Utils
{
    // https://sqlite.org/rescode.html
    // https://dotnetfiddle.net/4GEQNd
    // https://stackoverflow.com/questions/43156083/sqliteexception-error-code
    public enum SqliteErrorCodes
    {
        OK = 0,
        Error = 1,
        Internal = 2,
        Permission = 3,
        Abort = 4,
        Busy = 5,
        Locked = 6,
        OutOfMemory = 7,
        Readonly = 8,
        Interrupt = 9,
        IoError = 10,
        Corrupt = 11,
        NotFound = 12,
        Full = 13,
        CantOpen = 14,
        Protocol = 15,
        Empty = 16,
        Schema = 17,
        TooBig = 18,
        Constraint = 19,
        Mismatch = 20,
        Misuse = 21,
        Nofls = 22,
        Auth = 23,
        Format = 24,
        Range = 25,
        NotADb = 26,
        Notice = 27,
        Warning = 28,
        Row = 100,
        Done = 101
    }
}
