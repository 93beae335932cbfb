/*
 * The kinds of form layout item. Each one has a wire string and a TypeAssociation naming its model
 * class, from Form down to Field.
 */
using DordeTor.Library.WireProtocol;
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    public enum ItemType
    {
        [EnumMember(Value = "form")]
        [TypeAssociation(typeof (Form))]
        Form,

        [EnumMember(Value = "section")]
        [TypeAssociation(typeof (Section))]
        Section,

        [EnumMember(Value = "table")]
        [TypeAssociation(typeof (Table))]
        Table,

        [EnumMember(Value = "column")]
        [TypeAssociation(typeof (Column))]
        Column,

        [EnumMember(Value = "field")]
        [TypeAssociation(typeof (Field))]
        Field,
    }
}
