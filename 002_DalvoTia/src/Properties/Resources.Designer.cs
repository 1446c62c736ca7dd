using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace DalvoTia.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources() { }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                    resourceMan = new ResourceManager("DalvoTia.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static Bitmap About { get { return GetBitmap("About"); } }
        internal static Bitmap arrow { get { return GetBitmap("arrow"); } }
        internal static Bitmap arrow_right { get { return GetBitmap("arrow_right"); } }
        internal static Bitmap book_open_previous { get { return GetBitmap("book-open-previous"); } }
        internal static Bitmap books_stack { get { return GetBitmap("books-stack"); } }
        internal static Bitmap clipboard__plus { get { return GetBitmap("clipboard--plus"); } }
        internal static Bitmap clock_history { get { return GetBitmap("clock-history"); } }
        internal static Bitmap computer { get { return GetBitmap("computer"); } }
        internal static Bitmap cross_script { get { return GetBitmap("cross-script"); } }
        internal static Bitmap DSC01398_3 { get { return GetBitmap("DSC01398_3"); } }
        internal static Bitmap highlighter__arrow { get { return GetBitmap("highlighter--arrow"); } }
        internal static Bitmap key__pencil { get { return GetBitmap("key--pencil"); } }
        internal static Bitmap Organizer_16x16 { get { return GetBitmap("Organizer_16x16"); } }
    }
}
