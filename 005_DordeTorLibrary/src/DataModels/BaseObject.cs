/*
 * Base for data model objects: gives each one a string identifier sent on the wire as "Id", a
 * readable type-and-id string, and an overridable hook for the type to serialize.
 */
using System;

using Newtonsoft.Json;

using DordeTor.Library.WireProtocol;
using System.Collections.Concurrent;

namespace DordeTor.Library.DataModels
{
    public abstract class BaseObject
    {
        [PropertyId("3fe85568-cbff-4278-b14d-1f1aeaefb9e9")]
        [WireProperty("Id")]
        public virtual string Uid { get; set; }

        public override string ToString()
        {
            // Example: a BimModel whose Uid is "m1" prints "BimModel: m1"; a null Uid leaves
            // "BimModel: ".
            return GetType().Name + ": " + Uid;
        }

        /// <summary>
        /// Get most derived type for serialization
        /// </summary>
        public virtual Type GetModelType() => GetType();
    }
}
