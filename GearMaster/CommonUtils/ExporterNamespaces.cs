// Namespaces that 007's files import with `using` but from which they use no type (gaps
// exporter §3B). One empty type keeps each present in this assembly.

namespace CommonUtils.Services { internal static class ExporterNamespaceAnchor { } }
namespace CommonUtils.Helpers { internal static class ExporterNamespaceAnchor { } }
