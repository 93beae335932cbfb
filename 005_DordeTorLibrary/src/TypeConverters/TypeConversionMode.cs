/*
 * Bit flags for conversion directions, each a distinct power of two, so All equals 127. Combine
 * them with | and test them with &, because HasFlag(None) is always true.
 */
using System;

namespace DordeTor.Library.TypeConverters
{
    [Flags]
    public enum TypeConversionMode
    {
        None = 0,
        ChangeToDatabase = 1,
        DatabaseToChange = 2,
        ChangeToModel = 4,
        ModelToWire = 8,
        DatabaseToUpdateData = 16,
        UpdateDataToDatabase = 32,
        DatabaseToModel = 64,
        All = ChangeToDatabase | DatabaseToChange | ChangeToModel | ModelToWire | DatabaseToUpdateData | UpdateDataToDatabase | DatabaseToModel
    }
}
