/*
 * Bit flags that select download categories, one bit each from 1 to 2048. The All members OR pairs
 * of bits; for example, SheetsAll 3 is 1 plus 2, and Everything 4095 sets all twelve bits.
 */
namespace DordeTor.Library.DataModels
{
    [System.Flags]
    public enum DownloadTypes
    {
        CurrentSet = 1,

        NonCurrentSet = 2,

        PhotosCurrentSet = 4,

        PhotosNonCurrentSet = 8,

        AttachmentsCurrentSet = 16,

        AttachmentsNonCurrentSet = 32,

        SnapshotsCurrentSet = 64,

        SnapshotsNonCurrentSet = 128,

        FieldReportTemplates = 256,

        FieldReportInstances = 512,

        UserPhotos = 1024,

        BimModelsCurrentSet = 2048,

        SheetsAll = 3,

        PhotosAll = 12,

        AttachmentsAll = 48,

        SnapshotsAll = 192,

        FieldReportsAll = 768,

        Everything = 4095,

        /// <summary>
        /// 2167 sets 1, 2, 4, 16, 32, 64 and 2048, leaving out PhotosNonCurrentSet,
        /// SnapshotsNonCurrentSet, both field report bits and UserPhotos.
        /// </summary>
        Default = 2167
    }
}
