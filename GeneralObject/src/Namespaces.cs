// Namespace of GeneralObject that a part imports (GeneralObject.Common, in StudentManager)
// without using any of its types; it holds only this marker.
namespace GeneralObject.Common { internal class NamespaceMarker { } }
