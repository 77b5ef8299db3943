// Namespaces that the part's files import without using any of their types; they exist nowhere
// else in the code, so each is declared here with an empty class for the imports to compile.
namespace BusinessObject.RowObject { internal class NamespaceMarker { } }
