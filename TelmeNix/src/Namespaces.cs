// Namespace that this part's services import (PRINOVIOCommon) but whose types are not in the
// repository and none of which are used; it is kept so those imports resolve.
namespace PRINOVIOCommon { internal class NamespaceAnchor { } }
