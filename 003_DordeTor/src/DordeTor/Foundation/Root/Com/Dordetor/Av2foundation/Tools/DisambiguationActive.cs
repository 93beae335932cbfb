/*
 * Wraps a native Kotlin object that has no readable values, so the class only manages its handle
 * and supports casting and new references. Instances come from a native struct, a stable
 * reference, another wrapper's pinned handle, or the parameterless constructor, which builds a new
 * native object. ToString never calls native code.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using DordeTor.Foundation;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
  public partial class DisambiguationActive : KotlinWrapper  {
    /// <summary>
    /// Sole state; wrapped directly with the KotlinRef constructor and released in OnDispose.
    /// </summary>
    internal readonly KotlinRef<Av2foundationToolsDisambiguationActive__Internal> pointer;

    internal DisambiguationActive(Av2foundationToolsDisambiguationActive__Internal item)
    {
        pointer = new KotlinRef<Av2foundationToolsDisambiguationActive__Internal>(item);
    }
    internal override IntPtr GetPinned() { return pointer.Pinned; }

    protected override void OnDispose() {
      pointer?.Dispose();
    }
    /// <summary>
    /// Both branches use the base text; no Kotlin text is fetched for this type.
    /// </summary>
    public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : base.ToString();

    /// <summary>
    /// Null counts as castable, so TryCastFrom(null) returns null through FromPinned.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.disambiguationActive.Type());

    public static DisambiguationActive TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) return FromPinned(other);
      return null;
    }
    /// <summary>
    /// Null gives null; an object of another native type throws InvalidCastException.
    /// </summary>
    public static DisambiguationActive CastFrom(KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      if (TryCastFrom(other) is DisambiguationActive t) {
        return t;
      }
      throw new InvalidCastException($"Cannot cast from {other.GetType()} to DisambiguationActive");
    }

    internal static DisambiguationActive FromStableRef(IntPtr stableRef) {
      // Wraps the looked-up object's pinned address as is.
      return new DisambiguationActive(new Av2foundationToolsDisambiguationActive__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }
    internal static DisambiguationActive FromPinned(IKotlinPinned kotlinPinned) {
      // A null holder or a zero address returns null.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
        return null;
      }
      // The new reference gives the result its own handle, which the caller must dispose.
      return new DisambiguationActive(new Av2foundationToolsDisambiguationActive__Internal { pinned = kotlinPinned.CreateNewRef() });
    }
    public DisambiguationActive CreateNewRef() {
      return FromPinned(this);
    }

    static Av2foundationToolsDisambiguationActive__Internal BuildNative () => 
      Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.disambiguationActive.DisambiguationActive();
    /// <summary>
    /// Each call makes a new native object and wraps it.
    /// </summary>
    public DisambiguationActive() : this(BuildNative()) { }

  }
}
