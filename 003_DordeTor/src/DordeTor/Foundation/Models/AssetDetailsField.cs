/*
 * Fields of an asset's details, from ClientAssetId to CustomAttributes. Values follow declaration
 * order, so inserting a member shifts every later value.
 */
namespace DordeTor.Foundation.Models
{
    public enum AssetDetailsField
    {
        ClientAssetId,
        Title,
        Category,
        Location,
        Barcode,
        SerialNumber,
        Submittal,
        PurchaseOrder,
        PurchaseDate,
        InstalledBy,
        InstallationDate,
        WarrantyStartDate,
        WarrantyEndDate,
        ExpectedLife,
        SpecSection,
        Manufacturer,
        Model,
        CreatedBy,
        Status,
        CustomAttributes
    }
}
