/*
 * Flag actions: Open is zero, so Navigate | Upload combine to 3.
 */
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library {
  [Flags]
  public enum NavigationPathAction {
    [EnumMember(Value = "open")]     Open = 0,
    [EnumMember(Value = "navigate")] Navigate = 1,
    [EnumMember(Value = "upload")]   Upload = 2
  }
}
