/*
 * Contract that exposes a converter's model type and its version info.
 */
using System;

namespace FullSerializer {
    public interface fsIAotConverter {
        Type ModelType { get; }

        fsAotVersionInfo VersionInfo { get; }
    }
}
