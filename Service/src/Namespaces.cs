// A namespace that SIM_ClassService imports (BusinessObject) without using any of its types;
// it holds only this marker so the import resolves.
namespace BusinessObject { internal class NamespaceMarker { } }
