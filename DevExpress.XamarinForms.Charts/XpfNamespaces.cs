// Charts.xaml.cs and Charts.bindings.cs import these namespaces but take no type from them.
namespace DevExpress.Xpf.Charts.Native { }
