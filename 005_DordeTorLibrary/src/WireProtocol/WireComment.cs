using System;
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
  /// <summary>
  /// Replies to an RFI.
  /// </summary>
  [DataContract]
  [Obsolete("This is no longer used other than plans still stored in the db. This will be removed in a future version.")]
  public class WireComment: WireObject
  {

    /// <summary>
    /// Date stamp when this comment was received by the server.
    /// </summary>
    [DataMember(Name="created_at")]
    public DateTime CreatedDate { get; set; }

    /// <summary>
    /// rich_text field.  This is the text of this comment.
    /// </summary>
    [DataMember(Name="rich_text")]
    public string Text { get; set; }
      
    /// <summary>
    /// text field.  Deprecated message, send as we're migrating to the rich_text version.
    /// </summary>
    [DataMember(Name="text")]
    public string DeprecatedText { get; set; }

    /// <summary>
    /// This comment's type.  Mainly, this exists to differentiate user comments
    /// from the automatically generated comments.
    /// </summary>
    [DataMember(Name="type")]
    public CommentType Type { get; set; }

    /// <summary>
    /// This comment's action in applying the annotation.  Basically, this also differentiates the
    /// comments that were automatically generated.
    /// </summary>
    [DataMember(Name="action")]
    public CommentAction Action { get; set; }

    /// <summary>
    /// The UID of the item targeted by the user's action.
    /// </summary>
    [DataMember(Name="dest")]
    public string TargetUid { get; set; }

    /// <summary>
    /// This comment's creator.  This will be a User's UID.
    /// </summary>
    [DataMember(Name="created_by_id")]
    public string CreatedByUid { get; set; }

    /// <summary>
    /// User supplied date of creation.  (NB, we assume the client computer's clock
    /// is correct)
    /// </summary>
    [DataMember(Name="user_created_at")]
    public DateTime UserCreatedDate { get; set; }

    /// <summary>
    /// The number of this comment in the RFI's comment's stream.
    /// </summary>
    [DataMember(Name="seq")]
    public int SequenceNumber { get; set; }

    /// <summary>
    /// Dispatches to the visitor's comment handler; kept so stored comments can still be processed.
    /// </summary>
    public override void Accept(IWireVisitor visitor)
    {
      visitor.VisitComment(this);
    }
  }

  /// <summary>
  /// Sent from us to the server to add a user comment.
  /// </summary>
  [DataContract]
  public class WireCommentRequest
  {
    /// <summary>
    /// The text from the user.
    /// </summary>
    [DataMember(Name="rich_text")]
    public string Text { get; set; }

    /// <summary>
    /// The date and time at which the user submitted their comment.
    /// </summary>
    [DataMember(Name="user_created_at")]
    public DateTime UserCreatedDate { get; set; }
  }
}
