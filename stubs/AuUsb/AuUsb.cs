// Stand-in for the AuUsb library: the code only names its namespace in a using line, so the
// namespace is all there is.
namespace AuUsb { internal static class NamespacePlaceholder { } }
