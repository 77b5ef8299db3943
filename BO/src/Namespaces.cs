// Namespaces that BO's files import (Helper, Libs.Helpers) without using any of their types;
// each holds only this marker.
namespace Helper { internal class NamespaceMarker { } }
namespace Libs.Helpers { internal class NamespaceMarker { } }
