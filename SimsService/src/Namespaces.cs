// A namespace that SIM_SubjectMarkService imports (XtraControl) without using any of its types;
// it holds only this marker so the import resolves.
namespace XtraControl { internal class NamespaceMarker { } }
