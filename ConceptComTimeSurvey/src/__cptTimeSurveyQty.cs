/*
 * Declares a dispatch-only COM interface with one member, ChangeRilRight at dispatch id 1, which
 * the sink helper implements so a COM source can call it as an event.
 */
namespace ConceptComTimeSurvey
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("F6A9CFAB-C13D-4EF4-9801-6C0633648069")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __cptTimeSurveyQty
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void ChangeRilRight();
    }
}
