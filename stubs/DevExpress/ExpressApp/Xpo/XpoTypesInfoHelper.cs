// Stand-in for DevExpress.ExpressApp.Xpo.XpoTypesInfoHelper (XAF): its XPDictionary knows every
// persistent class of the loaded assemblies.
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.Xpo
{
    public static class XpoTypesInfoHelper
    {
        public static XpoTypeInfoSource GetXpoTypeInfoSource()
        {
            return new XpoTypeInfoSource();
        }
    }

    public class XpoTypeInfoSource
    {
        public XPDictionary XPDictionary { get; } = new ReflectionDictionary();
    }
}
