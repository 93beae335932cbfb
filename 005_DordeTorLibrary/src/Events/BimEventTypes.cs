/*
 * Three small enums describe BIM interactions: where a jump to 3D started, which view was used,
 * and whether BIM mode is on.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum BimGoto3dSource
    {
        [EnumMember(Value = "categories")]
        Categories,

        [EnumMember(Value = "properties")]
        Properties
    }

    public enum BimInteractionSource
    {
        /// <summary>
        /// These values begin with a digit, which a C# identifier cannot do, so the members carry
        /// the View prefix.
        /// </summary>
        [EnumMember(Value = "2d")]
        View2D,

        [EnumMember(Value = "3d")]
        View3D
    }

    public enum BimModeVisibility
    {
        [EnumMember(Value = "on")]
        On,

        [EnumMember(Value = "off")]
        Off
    }
}
