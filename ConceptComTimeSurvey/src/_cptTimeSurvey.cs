/*
 * Declares the dual COM interface of the time-survey component. It covers sessions and surveys,
 * survey parameters, checking, writing, automating and finalizing surveys, write and delete calls
 * with checks for time and presence records, timesheet updates and production-sheet queries. None
 * of the methods has a managed body: InternalCall with Runtime code type makes the interop layer
 * forward each call to the COM object. Strings are marshaled as BSTRs and record objects as
 * interface or IDispatch pointers. Several calls return a cptTimeSurveyErrs error collection,
 * while others report through int, bool or string results.
 */
namespace ConceptComTimeSurvey
{
    using ZenrorioComDatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComConversionLoss, Guid("DDC620AC-BEFE-45D0-8F00-D7385DA317CF")]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// SpecialName getter of the indexed TimeError property; lIndex selects the entry and the
        /// text comes back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030000), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeError([In] int lIndex);
        /// <summary>
        /// NewSession and NewSurvey both return ints, and the later survey calls take int
        /// identifiers named lSessionId and lSurveyId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030006)]
        int NewSession([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030007)]
        int NewSurvey([In] int lSessionId, [In, MarshalAs(UnmanagedType.BStr)] string sCause);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode);
        /// <summary>
        /// sUser is passed in and out by reference, so the component can replace the caller's
        /// string; bRefreshOnly is Optional with no stated default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030009)]
        int SetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sUser, [Optional, In] bool bRefreshOnly);
        /// <summary>
        /// lCheck defaults to 0 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6003000a)]
        bool CheckSurvey([In] int lSurveyId, [In] int lCheck = 0);
        /// <summary>
        /// The three trailing parameters are optional: lCheck defaults to 0, dtForcedDateTime to
        /// the fixed date in its DateTimeConstant, and sForcedTerminalName to an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6003000b)]
        int WriteSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(0)] int lCheck, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime, [In, MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName = "");
        /// <summary>
        /// bUser is an in/out reference defaulting to false that the component may write back;
        /// bForce also defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6003000d)]
        int AutomateSurvey([In] int lSurveyId, [Optional, In, DefaultParameterValue(false)] bool bForce, [Optional, In, Out, DefaultParameterValue(false)] ref bool bUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6003000e)]
        int DeautomateSurvey([In] int lSurveyId);
        /// <summary>
        /// lRilTempId is an in/out reference the component may change; bIstantBalance defaults to
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6003000f)]
        bool FinalizeSurvey([In] int lSurveyId, [In, Out] ref int lRilTempId, [In] bool bIstantBalance = false);
        /// <summary>
        /// Only lProdSheetId, iProdSheetType and sFirm are required. The bUpdate flags default to
        /// true, bUseBalanceServer and bIgnoraLavEsterne to false, and lNestingID has no stated
        /// default. bTerminaForzatamente is an in/out reference, and the errors come back as a
        /// cptTimeSurveyErrs interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030010)]
        cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In] int lNestingID, [Optional, In, DefaultParameterValue(false)] bool bUseBalanceServer, [Optional, In, DefaultParameterValue(true)] bool bUpdateLavorazioni, [Optional, In, DefaultParameterValue(true)] bool bUpdateComponent, [Optional, In, DefaultParameterValue(true)] bool bUpdatePrezzi, [Optional, In, DefaultParameterValue(true)] bool bUpdateCosti, [Optional, In, DefaultParameterValue(false)] bool bIgnoraLavEsterne, [Optional, In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sListinoVen, [Optional, In, Out, DefaultParameterValue(false)] ref bool bTerminaForzatamente);
        /// <summary>
        /// Only sFirm is required; sEmployee and both dates are optional, and the dates default
        /// through their DateTimeConstant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sEmployee, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateStart, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateEnd);
        /// <summary>
        /// objSurveyObject is passed by reference, so the component may hand back a different
        /// object. iRollBack defaults to eRollBackOnError, as in every WriteAndCheck and
        /// DeleteAndCheck call here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// Takes the same inputs as WriteAndCheck_Time but returns an int instead of an error
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030014)]
        int WriteAndCheck_Operation([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// objRecords is marshaled by reference as IDispatch; bUseBalanceServer is optional and the
        /// trailing iRollBack has its default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [Optional, In] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// sEmployee, sCause and dateSurvey are required. lID, lSeconds, sJustification and the two
        /// check dates are optional, and the dates default through DateTimeConstant.
        /// </summary>
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [Optional, In, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [Optional, In] int lID, [Optional, In] int lSeconds, [Optional, In, MarshalAs(UnmanagedType.BStr)] string sJustification, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateCheckStart, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateCheckEnd);
        /// <summary>
        /// Takes an sWhere string where DeleteAndCheck_Time takes a survey id, and returns an int
        /// rather than an error collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030019)]
        int DeleteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// Returns nothing; dtStart and dtEnd default through DateTimeConstant, and bRebuildAll
        /// defaults to false.
        /// </summary>
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateTimeSheet([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dtStart, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dtEnd, [In] bool bRebuildAll = false);
        /// <summary>
        /// The result is a string. lNestingID and bNestingExist are optional in/out references the
        /// component may fill, bCheckQuantity defaults to false, and iProductionSheetMode defaults
        /// to eSurveyModeProduction.
        /// </summary>
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In, DefaultParameterValue(false)] bool bCheckQuantity, [Optional, In, Out] ref int lNestingID, [Optional, In, Out] ref bool bNestingExist, [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);
        /// <summary>
        /// sSheetCode defaults to an empty string, and the outcome is a bool.
        /// </summary>
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ExportCamSheets([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");
        /// <summary>
        /// bAddSpaces is an in/out reference defaulting to true; the table comes back as a single
        /// BSTR.
        /// </summary>
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTable([In, MarshalAs(UnmanagedType.BStr)] string sTable, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In, Out, DefaultParameterValue(true)] ref bool bAddSpaces);
    }
}
