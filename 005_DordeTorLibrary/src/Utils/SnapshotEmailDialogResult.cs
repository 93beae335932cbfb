/*
 * Values returned by the email dialog: the recipient addresses and the user's message, which is
 * inserted as the body's third format argument.
 */
using System.Collections.Generic;

namespace DordeTor.Library.Utils
{
  public class SnapshotEmailDialogResult
  {
    public IEnumerable<string> Recipients { get; set; }
    public string Body { get; set; }

    public SnapshotEmailDialogResult(IEnumerable<string> recipients, string body)
    {
      Recipients = recipients;
      Body = body;
    }
  }
}
