/*
 * Lists feature flags, each with the string key it is serialized as. That key can differ from the
 * member name: NativeReportsAnyVersion is stored as pgForm_skipVersionCheck. Renaming a member
 * leaves stored data matching, but changing a key string does not.
 */
namespace DordeTor.Library {
  [System.Runtime.Serialization.DataContract]
  public enum FeatureFlag {
    /// <summary>
    /// None has no EnumMember, so a DataContract serializer leaves it out of the contract.
    /// </summary>
    None,

    [System.Runtime.Serialization.EnumMember(Value = "photo_log_from_sheet")] PhotoLogFromSheet,
    [System.Runtime.Serialization.EnumMember(Value = "example_feature_flag")] ExampleFeatureFlag,
    [System.Runtime.Serialization.EnumMember(Value = "markup_documents")] MarkupDocuments,
    [System.Runtime.Serialization.EnumMember(Value = "insider")] Insider,
    [System.Runtime.Serialization.EnumMember(Value = "push_notifications")] PushNotifications,
    [System.Runtime.Serialization.EnumMember(Value = "pgForm_skipVersionCheck")] NativeReportsAnyVersion,
    [System.Runtime.Serialization.EnumMember(Value = "dev_db")] GalbeVanDevDb,
    [System.Runtime.Serialization.EnumMember(Value = "suppress_pgf_project_sync_errors")] SuppressPgfProjectSyncErrors,
    [System.Runtime.Serialization.EnumMember(Value = "feature_flags_v2")] FeatureFlagsV2,
    [System.Runtime.Serialization.EnumMember(Value = "project_entitlements_v2")] ProjectEntitlementsV2,
    [System.Runtime.Serialization.EnumMember(Value = "bim_model_sync_debug_ui")] BimModelSyncDebugUi,
    [System.Runtime.Serialization.EnumMember(Value = "pgf_push_queue_driver")] EnablePGFPushQueueDriver,
    [System.Runtime.Serialization.EnumMember(Value = "models_module")] ModelsModule,
  }
}
