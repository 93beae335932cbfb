/*
 * A named version set with its uid and issuance date.
 */
using System;

namespace DordeTor.Library.Feature.Records.Sheets
{
    public interface IVersionSet
    {
        string Uid { get; }
        string Name { get; }
        DateTime IssuanceDate { get; }
    }
}
