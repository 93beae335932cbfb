/*
 * Four handle wrappers share one shape: each holds a pointer-sized integer and exposes it through
 * Pinned. Only their distinct types stop one handle from being passed where another is expected.
 */
namespace CodeGen {
    internal struct SqldelightAppDBMigrationData__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SqldelightAppDataMigrationOption__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SqldelightAppDataMigrationOptionRunAppDataMigrations__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
    internal struct SqldelightAppDataMigrationOptionSkipAppDataMigrations__Internal : IKotlinPinned {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
