/*
 * Declares a hidden dual COM interface whose only member, ResetSurveyID, takes no arguments and is
 * forwarded by the interop layer to the COM object.
 */
namespace ConceptComTimeSurvey
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("4AEA7964-8756-4464-96F1-6C5D95F9ABA2")]
    public interface _cptTimeSurveyDet
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6003000b)]
        void ResetSurveyID();
    }
}
