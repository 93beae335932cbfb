/*
 * Root of all event payloads and the factory that builds them. TryFromJson maps an event type enum
 * value to its concrete class through a type-association attribute, then checks that class's
 * minimum version against the event's version. It then deserializes the JSON into that class and
 * sets the project uid. Each subclass supplies the action-center text, link and update type.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using DordeTor.Library.Events;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.DataModels.EventData
{
    [DataContract]
    public abstract class UserEventData
    {
        [DataMember(Name="actor_display_name")]
        public string ActorDisplayName { get; set; }
        [DataMember(Name="actor_id")]
        public string ActorUid { get; set; }
        [DataMember(Name="actor_thumbnail")]
        public string ActorThumbnail { get; set; } 
        
        /// <summary>
        /// Has no DataMember and a private setter, so JSON never fills it; TryFromJson sets it
        /// after deserialization.
        /// </summary>
        public string ProjectUid { get; private set; }

        public abstract string ActionCenterText { get; }
        public abstract Uri ActionCenterNavigateUrl { get; }
        public abstract ActionCenterUpdateType ActionCenterUpdateType { get; }

        public static bool TryFromJson(
            string jsonObject,
            UserEventType type,
            Version version,
            string projectUid,
            out UserEventData data)
        {
            // fetch the concrete implementation of the interface with the appropriate type attribute
            var typeAssociationAttribute = type.GetAttributeByEnum<TypeAssociationAttribute>();

            // An enum value without the association attribute has no class to build, so it is
            // logged and rejected with a null result.
            if (typeAssociationAttribute == null)
            {
                Logger.LogWarning($"Unexpected enum type {type}");
                data = null;
                return false;
            }

            // check if the event data type requires a newer version than this event targets
            var eventDataVersionAttribute =
                typeAssociationAttribute.Type.GetCustomAttribute(
                    typeof(EventDataVersionAttribute)) as EventDataVersionAttribute;

            if (eventDataVersionAttribute != null)
            {
                var requiredVersion = Version.Parse(eventDataVersionAttribute.MinimumVersion);
                // For example, a class marked "1.0" and an event at version 0.9 fails here, while
                // 1.0 or 1.1 passes. Classes without the attribute skip this check entirely.
                if (requiredVersion > version)
                {
                    Logger.LogWarning($"Required version for {type} is {requiredVersion} but this event targets version {version}");
                    data = null;
                    return false;
                }
            }
            
            data = JsonConvert.DeserializeObject(jsonObject, typeAssociationAttribute.Type) as UserEventData;
            data.ProjectUid = projectUid;
            return true;
        }
    }
}
