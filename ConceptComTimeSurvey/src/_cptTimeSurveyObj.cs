/*
 * Declares a dual COM interface with an indexed RuleKey string getter, a Details property and
 * ResetSurveyID, all forwarded by the interop layer to the COM object.
 */
namespace ConceptComTimeSurvey
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("2222D38E-3AC1-4AFF-B592-9A56A9793386")]
    public interface _cptTimeSurveyObj
    {
        /// <summary>
        /// lIndex selects which rule key string is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(0x68000002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RuleKey([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68000000), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyDets get_Details();
        /// <summary>
        /// get_Details and set_Details share one DispId, so they are the getter and setter of a
        /// single Details property; the setter takes its cptTimeSurveyDets by reference.
        /// </summary>
        [DispId(0x68000000), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_Details([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets p0);
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetSurveyID();
    }
}
