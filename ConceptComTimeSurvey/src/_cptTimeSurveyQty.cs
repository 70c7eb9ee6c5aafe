/*
 * Declares a dual COM interface with one member, RestoreOriginal; it is separate from the
 * dispatch-only __cptTimeSurveyQty event interface that the sink helper implements.
 */
namespace ConceptComTimeSurvey
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("57053335-798C-4D68-9912-273A2C54B5FB")]
    public interface _cptTimeSurveyQty
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6003000a)]
        void RestoreOriginal();
    }
}
