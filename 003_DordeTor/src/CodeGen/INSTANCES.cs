using System;

namespace CodeGen {
    /// <summary>
    /// Each struct holds one pointer-sized value and returns it unchanged from Pinned; only the
    /// type differs, so signatures can tell these handles apart.
    /// </summary>
    internal struct AnyList__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned;  }
    internal struct KotlinCollectionsIterator__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned;  }
    internal struct AnyListIterator__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned;  }
    /// <summary>
    /// The mutable variants use the same single-field layout as the read-only ones.
    /// </summary>
    internal struct MutableAnyList__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned;  }
    internal struct MutableAnyListIterator__Internal : IKotlinPinned { public nint pinned; public nint Pinned => pinned;  }
}
