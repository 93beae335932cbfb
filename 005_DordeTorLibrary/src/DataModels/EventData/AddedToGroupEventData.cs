/*
 * Builds the action center entry for being added to a group: the localized template gets the
 * XmlEncoded actor name and the XmlEncoded, bolded group name, and is tagged AddedToGroup.
 */
using System.Runtime.Serialization;
using DordeTor.Library.Events;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.EventData
{
    [DataContract]
    public class AddedToGroupEventData : GroupEventData
    {
        public override string ActionCenterText =>
            string.Format(
                Localization.Resources.AddedToGroupActionCenterText,
                ActorDisplayName.XmlEncode(),
                GroupName.XmlEncode().Bold());

        public override ActionCenterUpdateType ActionCenterUpdateType => ActionCenterUpdateType.AddedToGroup;
    }
}
