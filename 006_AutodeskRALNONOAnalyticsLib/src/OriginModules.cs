using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Product module an item originated in. Values are lower-case product names without spaces.
/// </summary>
public enum OriginModules
    {
        /// <summary>
        /// The revit origin module has a value of "revit".
        /// </summary>
        [EnumMember(Value = "revit")]Revit,

        /// <summary>
        /// The autocad origin module has a value of "autocad".
        /// </summary>
        [EnumMember(Value = "autocad")]Autocad,

        /// <summary>
        /// The navisworks origin module has a value of "navisworks".
        /// </summary>
        [EnumMember(Value = "navisworks")]Navisworks,

        /// <summary>
        /// The design collab origin module has a value of "design_collab".
        /// </summary>
        [EnumMember(Value = "design_collab")]DesignCollab,

        /// <summary>
        /// The coordination origin module has a value of "coordination".
        /// </summary>
        [EnumMember(Value = "coordination")]Coordination,
                
        /// <summary>
        /// The build origin module has a value of "build".
        /// </summary>
        [EnumMember(Value = "build")]Build,            
        
        /// <summary>
        /// The Docs origin module has a value of "docs".
        /// </summary>
        [EnumMember(Value = "docs")]Docs
	}
}
