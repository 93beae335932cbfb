/*
 * A root-cause item has an id, a name, a status, a default flag and a derived collection of
 * root-cause data models. Status is sent as "active", "inactive" or "deleted".
 */
using System.Runtime.Serialization;
using DordeTor.Utils.Collections;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    public interface IRootCauseItem
    {
        string Uid { get; }
        string Name { get; }

        RootCauseStatus Status { get; }

        bool IsDefault { get; }

        DerivedCollection<DataModels.RootCause> RootCauses { get; }
    }

    public enum RootCauseStatus
    {
        [EnumMember(Value = "active")]
        Active,

        [EnumMember(Value = "inactive")]
        Inactive,

        [EnumMember(Value = "deleted")]
        Deleted
    }
}
