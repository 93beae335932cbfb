/// <summary>
/// Status and modal-action choices, both declared in the global namespace.
/// </summary>
public enum AnalyticsFieldReportStatus {
  Submitted,
  Discarded
}

public enum ExistingDraftModalAction {
  New, Open, More, Cancel
}
