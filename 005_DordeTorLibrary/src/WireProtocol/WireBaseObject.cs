namespace DordeTor.Library.WireProtocol
{
  /// <summary>
  /// Base for wire objects that dispatch to IWireVisitor.
  /// </summary>
  public abstract class WireBaseObject : JsonObjectBase
  {
    /// <summary>
    /// Applies the visitor to this object (i.e. <code>visitor.VisitMyObject(this), where the visitor is inside this object.)</code>
    /// </summary>
    public abstract void Accept(IWireVisitor visitor);
  }
}
