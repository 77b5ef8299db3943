// Core.Utils: the namespace that the main window imports. None of its members are used, so it
// holds no class of its own.
namespace Core.Utils { internal class NamespaceAnchor { } }
