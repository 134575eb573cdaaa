/*
 * Declares the COM dual interface for a comment. It gives read-only access to the author,
 * initials, text, timestamp, author index and position, and has a Delete method. All of its
 * members are type-specific, so they fill the vtable directly after the IUnknown and IDispatch
 * slots.
 */
namespace WPP {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Comment does not derive from _IKsoDispObj. Its first vtable slot after the dispatch
    /// members is Author, and inserting the base block here would misalign every call.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("447204D5-94BF-4940-926D-4F38FECF2A47")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface Comment {
        
        [DispId(2003)]
        string Author {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2003)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(2004)]
        string AuthorInitials {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2004)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(2005)]
        string Text {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2005)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// COM interop marshals System.DateTime as an OLE Automation DATE, a double counting days.
        /// The value therefore arrives with no time zone information and with
        /// DateTimeKind.Unspecified.
        /// </summary>
        [DispId(2006)]
        System.DateTime DateTime {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2006)]
            get;
        }
        
        [DispId(2007)]
        int AuthorIndex {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2007)]
            get;
        }
        
        /// <summary>
        /// Left and Top are four-byte floats with no setters, so a comment's position can only be
        /// read through this interface.
        /// </summary>
        [DispId(2008)]
        float Left {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2008)]
            get;
        }
        
        [DispId(2009)]
        float Top {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2009)]
            get;
        }
        
        /// <summary>
        /// Counting from zero, Author is slot 7, AuthorInitials 8, Text 9, DateTime 10, AuthorIndex
        /// 11, Left 12 and Top 13, which puts Delete at slot 14.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2010)]
        void Delete();
    }
}
