// Namespaces that the forms import but use no type from.
namespace HX.PublicModule.ObjModel.Core { internal class NamespacePlaceholder { } }
namespace HX.PublicModule.UI.WcfClient { internal class NamespacePlaceholder { } }
