/*
 * Declares a dual COM interface with two members. Initialize takes an xnConnection by reference, a
 * firm string, a production sheet id and type, and an optional survey id, and returns a bool.
 * RestoreOriginalQuantities takes bRestoreChildren, which defaults to true.
 */
namespace ConceptComTimeSurvey
{
    using ZenrorioComDatabase;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("69E2EBA8-06BA-4BA2-8C20-7D28F08AC8D8")]
    public interface _cptTimeSurveyDets
    {
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Initialize([In, Out, MarshalAs(UnmanagedType.Interface)] ref xnConnection objConnection, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [Optional, In] int lSurveyId);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RestoreOriginalQuantities([In] bool bRestoreChildren = true);
    }
}
