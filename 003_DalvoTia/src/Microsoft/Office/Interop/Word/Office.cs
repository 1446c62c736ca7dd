/*
 * Declares COM interfaces for a Word document and the Word application, each holding only a
 * handful of members. ComImport, TypeIdentifier and the Guid tie each interface to Word's own
 * type, so the runtime treats them as equivalent. _Application exposes the Documents collection,
 * the current Selection and window visibility. _Document exposes its content, navigation,
 * statistics, saving and closing.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Microsoft.Office.Interop.Word
{
    [CompilerGenerated, TypeIdentifier, Guid("0002096B-0000-0000-C000-000000000046"), DefaultMember("Name"), ComImport]
    public interface _Document
    {
        /// <summary>
        /// DispId 0 together with DefaultMember makes Name the default property, and the BStr
        /// return is marshaled into a managed string.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returns a Range that covers the document's main text.
        /// </summary>
        [DispId(41)]
        Range Content
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(41)]
            get;
        }

        /// <summary>
        /// Every argument is an optional VARIANT passed by ref, so each value must sit in an object
        /// variable, and Missing.Value is passed for any argument Word should default.
        /// </summary>
        [DispId(0x451)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close(
            [MarshalAs(UnmanagedType.Struct), In, Optional]
            ref object SaveChanges,
            [In, Optional, MarshalAs(UnmanagedType.Struct)]
            ref object OriginalFormat,
            [Optional, In, MarshalAs(UnmanagedType.Struct)]
            ref object RouteDocument);

        /// <summary>
        /// Returns the Range at the position chosen by What, Which, Count and Name, for example a
        /// bookmark whose name is passed in Name.
        /// </summary>
        [DispId(0x73)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Range GoTo(
            [Optional, In, MarshalAs(UnmanagedType.Struct)]
            ref object What,
            [MarshalAs(UnmanagedType.Struct), Optional, In]
            ref object Which,
            [Optional, In, MarshalAs(UnmanagedType.Struct)]
            ref object Count,
            [Optional, MarshalAs(UnmanagedType.Struct), In]
            ref object Name);

        /// <summary>
        /// Returns the count Word computes for the chosen WdStatistic, such as words or pages, and
        /// the optional argument decides whether footnotes and endnotes are counted.
        /// </summary>
        [DispId(0x76)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ComputeStatistics(
            [In]
            WdStatistic Statistic,
            [MarshalAs(UnmanagedType.Struct), In, Optional]
            ref object IncludeFootnotesAndEndnotes);

        /// <summary>
        /// Takes sixteen optional by-ref VARIANT arguments, so a caller may set only FileName and
        /// FileFormat and pass Missing.Value for the rest.
        /// </summary>
        [DispId(0x178)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs(
            [Optional, MarshalAs(UnmanagedType.Struct), In]
            ref object FileName,
            [In, Optional, MarshalAs(UnmanagedType.Struct)]
            ref object FileFormat,
            [In, Optional, MarshalAs(UnmanagedType.Struct)]
            ref object LockComments,
            [In, Optional, MarshalAs(UnmanagedType.Struct)]
            ref object Password,
            [In, MarshalAs(UnmanagedType.Struct), Optional]
            ref object AddToRecentFiles,
            [Optional, MarshalAs(UnmanagedType.Struct), In]
            ref object WritePassword,
            [Optional, In, MarshalAs(UnmanagedType.Struct)]
            ref object ReadOnlyRecommended,
            [MarshalAs(UnmanagedType.Struct), In, Optional]
            ref object EmbedTrueTypeFonts,
            [In, MarshalAs(UnmanagedType.Struct), Optional]
            ref object SaveNativePictureFormat,
            [In, Optional, MarshalAs(UnmanagedType.Struct)]
            ref object SaveFormsData,
            [In, MarshalAs(UnmanagedType.Struct), Optional]
            ref object SaveAsAOCELetter,
            [Optional, In, MarshalAs(UnmanagedType.Struct)]
            ref object Encoding,
            [MarshalAs(UnmanagedType.Struct), In, Optional]
            ref object InsertLineBreaks,
            [In, Optional, MarshalAs(UnmanagedType.Struct)]
            ref object AllowSubstitutions,
            [In, Optional, MarshalAs(UnmanagedType.Struct)]
            ref object LineEnding,
            [Optional, In, MarshalAs(UnmanagedType.Struct)]
            ref object AddBiDiMarks);
    }

    /// <summary>
    /// Application-level view of Word, where Name is again the default member.
    /// </summary>
    [DefaultMember("Name"), Guid("00020970-0000-0000-C000-000000000046"), ComImport, TypeIdentifier, CompilerGenerated]
    public interface _Application
    {
        [DispId(0)]
        string Name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Gives the collection of open documents, through which documents are opened or added.
        /// </summary>
        [DispId(6)]
        Documents Documents
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        Selection Selection
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Shows or hides Word's window, and setting it to false lets automation run without
        /// displaying the application.
        /// </summary>
        [DispId(0x17)]
        bool Visible
        {
            [DispId(0x17)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
            set;
        }
    }
}
