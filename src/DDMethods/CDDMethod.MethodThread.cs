/*
 * Runs device-description methods and finishes them: TerminateMethod either applies the method's
 * exit action (send, save or discard values) or, when aborting, restores backups and runs the
 * registered abort methods one at a time, then resets the method dialog. CDDMethodThread runs a
 * method delegate on its own named thread, switching the attribute computation and device
 * interaction into method execution mode when GUI access is allowed and reporting OK or FAILED
 * through a completion callback. Callbacks from other threads are turned into blocking waits
 * through events and through a semaphore-backed queue in ObserverCallbackReceiver. Response codes
 * are turned into names by indexing a string table whose order matches eFFErrorCodes, and the GUI
 * enums and attribute ids name the values the method dialog is driven by.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using System.Collections;
    using System.Threading;
    using global::Types;
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.AttributeIdTable;
    using DeviceDriver.Types;
    using DeviceDriver;

    public partial class CDDMethod
    {
        private partial class CDDMethodContext
        {
            /// <summary>
            /// Static, so one value is shared by every context in the process; TerminateMethod sets
            /// it to true just before it triggers each abort method.
            /// </summary>
            internal static bool m_Initial4IsAbortMethod = false;

            #region TerminateMethod

            /// <summary>
            /// Three steps run in order: hide the abort button, then take either the exit-action
            /// branch or the abort branch depending on m_Aborting, then report finished and reset
            /// the dialog. The abort branch throws when the running method is itself an abort
            /// method, and that exception skips the finished status and the dialog reset.
            /// </summary>
            public void TerminateMethod()
            {
                // Hidden before any exit work so the user cannot request another abort while
                // termination is in progress.
                m_GUI.ButtonBarAbort(CMethodGUIBase.eButtonStatus.Hidden);

                if (!m_Aborting)
                {
                    // Default and DiscardOnExit share the value 0, so a context whose exit action
                    // was never set takes the discard branch.
                    switch (m_MethodExitActionKind)
                    {
                        case eMethodExitActionKind.SendOnExit:
                            CDDMethod.send_all_values(this);
                            break;
                        case eMethodExitActionKind.SaveOnExit: {
                                int index;
                                // Each backed-up item/member pair is mapped to a parameter index
                                // and a value update is pushed for the current online/offline
                                // context; the index out value is not used here. The backup list
                                // is emptied once every entry has been pushed.
                                foreach (CParamBackup backup in m_ParamBackup)
                                {
                                    eParamIdx param = CDDMethod.mapItemXMember2Param(backup.itemId, backup.memberId, out index);
                                    m_AttributeComputation.DeviceInteraction.AttributeComputationProdCons.ValueUpdate(param, m_OnOffl);
                                }
                                m_ParamBackup.Clear();
                                break;
                            }
                        // This label also matches eMethodExitActionKind.Default, because both
                        // names have the value 0.
                        case eMethodExitActionKind.DiscardOnExit:
                            CDDMethod.ResetToBackup(this);
                            break;
                    }
                }
                else
                {
                    // Shows the aborting status and puts the values back to their backups before
                    // any abort method runs.
                    m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.aborting);
                    CDDMethod.ResetToBackup(this);
                    // Abort methods are started only from a normal method; an abort that happens
                    // while an abort method is itself running leaves through the exception below.
                    if (!m_IsAbortMethod)
                    {
                        // Any exception thrown while starting or waiting for abort methods is
                        // swallowed, so termination still goes on to the finished status; the
                        // remaining abort methods in the list are not run after such an exception.
                        try
                        {
                            // A single delegate is reused for every abort method; all it does is
                            // set m_SetMethodFinishedEvent.
                            tMethodExecCallBack callback = new tMethodExecCallBack(myCallBackMethodForAbortMethod);
                            // Abort methods run strictly one after another: each is triggered and
                            // this thread then blocks until its completion callback sets the
                            // event. For example, with two ids in the list, the second is
                            // triggered only after the first has called back.
                            for (int i = 0; i < m_AbortMethods.Count; i++)
                            {
                                // Entries are stored boxed, so each must hold exactly a uint or
                                // the unboxing throws. The (short) cast keeps the low 16 bits, so
                                // 40000 becomes -25536.
                                uint id = (uint)m_AbortMethods[i];
                                eAttributeIdx attributeId = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId( (short) id, 2 );
                                m_Initial4IsAbortMethod = true;
                                ((CProducerConsumer)m_AttributeComputation).TriggerMethodExecute(attributeId, m_OnOffl, m_accessToGUIAllowed, true, callback);
                                // WaitOne has no timeout, so this thread waits for as long as the
                                // triggered method takes to call back.
                                m_SetMethodFinishedEvent.WaitOne();
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        throw new SystemException("ABORT_ABORTSEQUENCE");
                    }
                }

                // Reached from both the exit-action branch and the abort branch, as long as no
                // exception was thrown above.
                m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.finished);

                // The dialog is reset only when this method may touch the GUI: it clears the name
                // and edit variable, hides all dialog elements, returns the abort and dialog
                // buttons to Display, and then terminates the dialog.
                if (m_accessToGUIAllowed)
                {
                    m_GUI.MethodName("");
                    m_GUI.EditVar("");
                    m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
                    m_GUI.ButtonBarAbort(CMethodGUIBase.eButtonStatus.Display);
                    m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
                    m_GUI.Terminate();
                }
            }

            #endregion TerminateMethod

            #region syncronization with callbacks

            /// <summary>
            /// Blocks without a timeout until myCallBackMethod4GetStatusString sets
            /// _eventGetStatusString.
            /// </summary>
            internal void Wait4GetStatusString()
            { _eventGetStatusString.WaitOne(); }
            // only the last event counts
            internal void myCallBackMethod4GetStatusString(IAttributeValueBase value,
                                                           tAttributeFlags attrflags, 
                                                           tParamFlags paramflags,
                                                           int Attr, eOnOfflineIdx onOffl)
            {
                // Only callbacks whose flags have bit 0x4 clear release the waiter; flags 5 give 5
                // & 4 = 4 and are ignored, while flags 1 give 0 and set the event.
                if (0 == ((int)attrflags & 4)) 
                    _eventGetStatusString.Set();
            }

            /// <summary>
            /// Completion callback for abort methods; the status is ignored, and setting the event
            /// lets the loop in TerminateMethod move to the next abort method.
            /// </summary>
            internal void myCallBackMethodForAbortMethod(eMethodExecStatus status)
            { m_SetMethodFinishedEvent.Set(); }


            /// <summary>
            /// The code is cast to int and its absolute value is used as an index into
            /// _ResponseCodeDefaultTexts, so 4 and 4294967292 (int -4) both give "E_TIMEOUT". For
            /// 2147483648 the cast gives int.MinValue, and Math.Abs throws OverflowException.
            /// </summary>
            internal string GetResponseCodeText(uint ResponseCode)
            {
                string ResponseCodeText;
                // from DDInspector\resultcodes.h
                int RespCode = (int)ResponseCode;
                RespCode = Math.Abs(RespCode);
                // Indices 0 to 60 are in the table; 61 and above take the fallback.
                if (RespCode < _ResponseCodeDefaultTexts.Length)
                {
                    ResponseCodeText = _ResponseCodeDefaultTexts[RespCode];
                }
                else
                {
                    // The fallback text uses the original unsigned value, not the absolute value,
                    // so 4294967200 becomes "Response Code: 4294967200".
                    ResponseCodeText = "Response Code: " + ResponseCode;
                }
                return ResponseCodeText;
            }
            /// <summary>
            /// Sixty-one names in the same order as eFFErrorCodes, so each name sits at the index
            /// equal to its enum value; reordering or inserting an entry in only one of the two
            /// shifts every later code to the wrong name.
            /// </summary>
            private static readonly string[] _ResponseCodeDefaultTexts = {
                                           "E_OK",
                                           "E_INVALID_DESCRIPTOR",
                                           "E_NOT_FOUND",
                                           "E_MULTIPLE",
                                           "E_TIMEOUT",
                                           "E_BAD_ARGUMENT",
                                           "E_RESOURCES",
                                           "E_BUF_TOO_SMALL",
                                           "E_CONFIG_ERROR",
                                           "E_SYMBOL_FILE_NOT_FOUND",
                                           "E_CONCURRENCY_FULL",
                                           "E_COMM_ERROR",
                                           "E_OBSOLETE_DESC",
                                           "E_SERVER_NOT_RESPONDING",
                                           "E_OBSOLETE_DEVICE",
                                           "E_VCR_FULL",
                                           "E_LINKAGE_FULL",
                                           "E_TREND_FULL",
                                           "E_DEVICE_NOT_CLEARED",
                                           "E_PUB_VCR_NOT_CONFIGURED",
                                           "E_LAS_SCHED_FULL",
                                           "E_FB_SCHED_FULL",
                                           "E_DEVICE_IS_NOT_MASTER",
                                           "E_SCHED_NOT_IN_DEVICE",
                                           "E_DD_LOOKUP_FAILED",
                                           "E_DD_LOAD_FAILED",
                                           "E_DD_TYPE_UNSUPPORTED",
                                           "E_ORDINAL_NUM_OUT_OF_RANGE",
                                           "E_SM_NOT_OPERATIONAL",
                                           "E_SM_NOT_INITIALIZED",
                                           "E_OBJECT_UNDEFINED",
                                           "E_DEVICE_OUT_OF_MEMORY",
                                           "E_OBJECT_STATE_CONFLICT",
                                           "E_ILLEGAL_PARAMETER",
                                           "E_OBJECT_ACCESS_DENIED",
                                           "E_OBJECT_ACCESS_UNSUPPORTED",
                                           "E_ACC_ELEM_UNSUPPORTED",
                                           "E_PARAMETER_CHECK",
                                           "E_EXCEED_LIMIT",
                                           "E_WRONG_MODE_FOR_REQUEST",
                                           "E_WRITE_IS_PROHIBITED",
                                           "E_DATA_NEVER_WRITABLE",
                                           "E_BLOCK_INSTANTIATE_FAILURE",
                                           "E_BLOCK_DELETE_FAILURE",
                                           "E_ALARM_ACKNOWLEDGED",
                                           "E_SERVER_CONNECTION_LOST",
                                           "E_OTHER",
                                           "E_BAD_DEVICE_DATA",
                                           "E_TOO_MANY_ENTRIES_SPECIFIED",
                                           "E_PARTIAL_CONFIG",
                                           "E_DEVICE_CHANGED",
                                           "E_OBSOLETE_BLOCK",
                                           "E_APPLICATION_UNREACHABLE",
                                           "E_VFD_CHANGED",
                                           "E_NETWORK_DISTURBED",
                                           "E_METHOD_ALREADY_EXECUTING",
                                           "E_RUNTIME_ERROR",
                                           "E_BUF_TOO_LARGE",
                                           "E_ASSEMBLY_OBJECT_FULL",
                                           "E_INVALID_INTERFACE",
                                           "E_ACTION_OBJECTS_UNSUPPORTED",
                                       };

            #endregion syncronization with callbacks
        }

        /// <summary>
        /// Values are implicit, 0 through 60, and match the indices of _ResponseCodeDefaultTexts
        /// entry for entry.
        /// </summary>
        private enum eFFErrorCodes
        {
            E_OK,
            E_INVALID_DESCRIPTOR,
            E_NOT_FOUND,
            E_MULTIPLE,
            E_TIMEOUT,
            E_BAD_ARGUMENT,
            E_RESOURCES,
            E_BUF_TOO_SMALL,
            E_CONFIG_ERROR,
            E_SYMBOL_FILE_NOT_FOUND,
            E_CONCURRENCY_FULL,
            E_COMM_ERROR,
            E_OBSOLETE_DESC,
            E_SERVER_NOT_RESPONDING,
            E_OBSOLETE_DEVICE,
            E_VCR_FULL,
            E_LINKAGE_FULL,
            E_TREND_FULL,
            E_DEVICE_NOT_CLEARED,
            E_PUB_VCR_NOT_CONFIGURED,
            E_LAS_SCHED_FULL,
            E_FB_SCHED_FULL,
            E_DEVICE_IS_NOT_MASTER,
            E_SCHED_NOT_IN_DEVICE,
            E_DD_LOOKUP_FAILED,
            E_DD_LOAD_FAILED,
            E_DD_TYPE_UNSUPPORTED,
            E_ORDINAL_NUM_OUT_OF_RANGE,
            E_SM_NOT_OPERATIONAL,
            E_SM_NOT_INITIALIZED,
            E_OBJECT_UNDEFINED,
            E_DEVICE_OUT_OF_MEMORY,
            E_OBJECT_STATE_CONFLICT,
            E_ILLEGAL_PARAMETER,
            E_OBJECT_ACCESS_DENIED,
            E_OBJECT_ACCESS_UNSUPPORTED,
            E_ACC_ELEM_UNSUPPORTED,
            E_PARAMETER_CHECK,
            E_EXCEED_LIMIT,
            E_WRONG_MODE_FOR_REQUEST,
            E_WRITE_IS_PROHIBITED,
            E_DATA_NEVER_WRITABLE,
            E_BLOCK_INSTANTIATE_FAILURE,
            E_BLOCK_DELETE_FAILURE,
            E_ALARM_ACKNOWLEDGED,
            E_SERVER_CONNECTION_LOST,
            E_OTHER,
            E_BAD_DEVICE_DATA,
            E_TOO_MANY_ENTRIES_SPECIFIED,
            E_PARTIAL_CONFIG,
            E_DEVICE_CHANGED,
            E_OBSOLETE_BLOCK,
            E_APPLICATION_UNREACHABLE,
            E_VFD_CHANGED,
            E_NETWORK_DISTURBED,
            E_METHOD_ALREADY_EXECUTING,
            E_RUNTIME_ERROR,
            E_BUF_TOO_LARGE,
            E_ASSEMBLY_OBJECT_FULL,
            E_INVALID_INTERFACE,
            E_ACTION_OBJECTS_UNSUPPORTED
        }

        /// <summary>
        /// BLTIN_VALUE_NOT_SET and BLTIN_LOCAL_VAR_READ_ACCESSED_UNINITIALIZED share 1817, so they
        /// compare equal, and turning 1817 back into a name may give either of them.
        /// </summary>
        private enum eBIRC
        {
            BLTIN_SUCCESS = 0,
            BLTIN_NO_MEMORY = 1801,
            BLTIN_VAR_NOT_FOUND = 1802,
            BLTIN_BAD_ID = 1803,
            BLTIN_NO_DATA_TO_SEND = 1804,
            BLTIN_WRONG_DATA_TYPE = 1805,
            BLTIN_NO_RESP_CODES = 1806,
            BLTIN_BAD_METHOD_ID = 1807,
            BLTIN_BUFFER_TOO_SMALL = 1808,
            BLTIN_CANNOT_READ_VARIABLE = 1809,
            BLTIN_INVALID_PROMPT = 1810,
            BLTIN_NO_LANGUAGE_STRING = 1811,
            BLTIN_DDS_ERROR = 1812,
            BLTIN_FAIL_RESPONSE_CODE = 1813,
            BLTIN_FAIL_COMM_ERROR = 1814,
            BLTIN_NOT_IMPLEMENTED = 1815,
            BLTIN_BAD_ITEM_TYPE = 1816,
            BLTIN_VALUE_NOT_SET = 1817,
            BLTIN_LOCAL_VAR_READ_ACCESSED_UNINITIALIZED = 1817,
            BLTIN_BAD_POINTER = 1818
        }

        /// <summary>
        /// Default is an alias of DiscardOnExit, so a zero-initialized field means discard.
        /// </summary>
        internal enum eMethodExitActionKind
        {
            Default = 0,
            DiscardOnExit = 0,
            SendOnExit = 1,
            SaveOnExit = 2
        }

        /// <summary>
        /// The underlying type is uint because the values reach above int.MaxValue. Each member is
        /// __ddc__OffsetMemberID plus a small step: ACTUAL +1, TARGET +2, UNITS_INDEX +3, EU_0 +4,
        /// EU_100 +5, STATUS +6. The declaration order does not follow these numbers.
        /// </summary>
        private enum eUsedMemberIds : uint
        {
            __ddc__OffsetMemberID = 2147483647,
            ACTUAL = 2147483648,
            TARGET = 2147483649,
            STATUS = 2147483653,
            UNITS_INDEX = 2147483650,
            EU_0 = 2147483651,
            EU_100 = 2147483652,
        }


        /// <summary>
        /// Turns observer callbacks from another thread into blocking reads. Each callback enqueues
        /// five items and releases the semaphore once, and each read takes one permit and dequeues
        /// five items, so records come out in arrival order and none is overwritten.
        /// </summary>
        private class ObserverCallbackReceiver
        {
            public ObserverCallbackReceiver()
            {
                ObserverCallback = new tObserverCallBack(myCallBackMethod);
                // The semaphore starts with zero permits, so the first read blocks until a
                // callback has arrived; its maximum of int.MaxValue lets many records pile up.
                _ReceivedEvent = new Semaphore(0, int.MaxValue);
                _receivedCallbacks = new Queue();
            }


            /// <summary>
            /// Returns the oldest record, with its fields in the order myCallBackMethod enqueued
            /// them.
            /// </summary>
            public void WaitGetReceivedData(out IAttributeValueBase value,
                out tAttributeFlags attrflags,
                out tParamFlags paramflags,
                out int Attr,
                out eOnOfflineIdx onOffl)
            {
                // Waits without a timeout. Each Release counts one record, and records are kept
                // in the queue rather than overwritten.
                _ReceivedEvent.WaitOne();
                // The lock keeps a producer from interleaving its items with this dequeue; a
                // permit is released only after all five items are queued, so the five items are
                // already present here.
                lock (_receivedCallbacks.SyncRoot) 
                {
                    value = (IAttributeValueBase) _receivedCallbacks.Dequeue();
                    attrflags = (tAttributeFlags)_receivedCallbacks.Dequeue();
                    paramflags = (tParamFlags)_receivedCallbacks.Dequeue();
                    Attr = (int)_receivedCallbacks.Dequeue();
                    onOffl = (eOnOfflineIdx)_receivedCallbacks.Dequeue();
                }
            }

            /// <summary>
            /// Timed form: returns true with the oldest record, or false once timeOutMsec has
            /// passed with no record; 0 polls without blocking and Timeout.Infinite (-1) waits
            /// without limit.
            /// </summary>
            public bool WaitGetReceivedData(int timeOutMsec,
                out IAttributeValueBase value,
                out tAttributeFlags attrflags,
                out tParamFlags paramflags,
                out int Attr,
                out eOnOfflineIdx onOffl)
            {

                bool timeOut = !_ReceivedEvent.WaitOne(timeOutMsec,false);
                if(!timeOut) 
                {
                    lock (_receivedCallbacks.SyncRoot) 
                    {
                        value = (IAttributeValueBase) _receivedCallbacks.Dequeue();
                        attrflags = (tAttributeFlags) _receivedCallbacks.Dequeue();
                        paramflags = (tParamFlags)_receivedCallbacks.Dequeue();
                        Attr = (int) _receivedCallbacks.Dequeue();
                        onOffl = (eOnOfflineIdx) _receivedCallbacks.Dequeue();
                    }
                }
                else 
                {
                    // Out parameters must be assigned on every path, so on a timeout they get null
                    // and zero values; callers have to check the return value before using them.
                    value = null;
                    attrflags = (tAttributeFlags)0;
                    paramflags = (tParamFlags)0;
                    Attr = 0;
                    onOffl = (eOnOfflineIdx)0;
                }
                return !timeOut;
            }


            // encapsuled delegate
            public readonly tObserverCallBack ObserverCallback;

            /// <summary>
            /// Producer side, called on the observer's thread through ObserverCallback.
            /// </summary>
            private void myCallBackMethod(IAttributeValueBase value,
                                          tAttributeFlags attrflags,
                                          tParamFlags paramflags,
                                          int Attr, eOnOfflineIdx onOffl)
            {
                lock (_receivedCallbacks.SyncRoot) 
                {
                    _receivedCallbacks.Enqueue(value);
                    _receivedCallbacks.Enqueue(attrflags);
                    _receivedCallbacks.Enqueue(paramflags);
                    _receivedCallbacks.Enqueue(Attr);
                    _receivedCallbacks.Enqueue(onOffl);
                }
                // Released after the lock has been left and after all five items are queued, so a
                // reader woken by this permit always finds a complete record.
                _ReceivedEvent.Release();
            }


            // queue to prevent any lost callbacks
            private readonly Queue _receivedCallbacks;
            /// <summary>
            /// Counts whole records, not queue items.
            /// </summary>
            private readonly Semaphore _ReceivedEvent;
        }
    }

    /// <summary>
    /// Creating an instance starts the method at once on a new foreground thread; no call after the
    /// constructor is needed.
    /// </summary>
    public class CDDMethodThread
    {
        /// <summary>
        /// Each thread has its own copy, so threads other than a method thread read false unless
        /// they set it themselves.
        /// </summary>
        [ThreadStatic]
        private static bool _TS_allowGuiAccessForThread = false;
        /// <summary>
        /// Gives the value for the calling thread only, which is the flag DDMethodThread stored
        /// when that thread is a method thread.
        /// </summary>
        public static bool isGUIAccessAllowedForThread ( ) { return _TS_allowGuiAccessForThread; }
        private int m_InstanceNo;

        internal CDDMethodThread(tStartCompute DDMethod, CAttributeComputation attrComp,
            eAttributeIdx attr, eOnOfflineIdx OnOffl, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback)
        {
            m_DDMethod = DDMethod;
            m_attrComp = attrComp;
            m_attr = attr;
            m_OnOffl = OnOffl;
            m_allowGUIAccess = allowGUIAccess;
            m_allowGUILock = allowGUILock;
            m_callback = callback;
            m_InstanceNo = m_attrComp.GetInstanceNo();

            // Every field must be assigned before this call, because the new thread begins reading
            // them at once.
            StartMethodThread();
        }

        private void StartMethodThread()
        {
            m_hMethodThread = new Thread(DDMethodThread);
            // For instance 3 this gives "DevDrvr[3].DDMethodExec" with GUI access and
            // "DevDrvr[3].DDMethodExec-noUI" without it.
            m_hMethodThread.Name = (("DevDrvr[" + m_InstanceNo) + "].DDMethodExec")
                + (m_allowGUIAccess ? "" : "-noUI");
            m_hMethodThread.Start();
        }


        private void DDMethodThread()
        {
            // Set first, so that code inside the method can ask whether this thread may use the
            // GUI.
            _TS_allowGuiAccessForThread = m_allowGUIAccess;
            // Placeholders: the previous modes are captured and restored only when GUI access is
            // allowed.
            CDeviceDriver.eExecutionMode AC_PrevExecMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;
            CDeviceDriver.eExecutionMode DA_PrevExecMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;
            if (m_allowGUIAccess) {
                // The GUI is locked only together with GUI access, and it is unlocked under the
                // same two conditions once the method returns.
                if (m_allowGUILock) {
                    m_attrComp.SDKModule.PerformLockGUI();
                }
                // SetExecutionMode returns the mode it replaces, which is kept for restoring
                // afterwards.
                AC_PrevExecMode = m_attrComp.SetExecutionMode(CDeviceDriver.eExecutionMode.MethodExecutionMode);
                DA_PrevExecMode = m_attrComp.DeviceInteraction.SetExecutionMode(CDeviceDriver.eExecutionMode.MethodExecutionMode);
            }
            // Decides whether the completion callback reports OK or FAILED.
            bool hasException = false;
            try {
                // The catch below takes every exception, so mode restoring, unlocking and the
                // callback still happen after the method fails.
                m_DDMethod(m_attrComp, m_attr, m_OnOffl);
            } catch (Exception) {
                // don't care about exceptions in the informal attribute set
                // we dont assert here, because there exist some methods that throw intentional exceptions
                hasException = true;
            }
            // The yield sleep is intended to give the sdkadapter-internal observer-callback 
            // thread some more time to react after any value update was signalled to the gui 
            try {
                Thread.Sleep(1);
            }
            catch(Exception) {
                // additional try catch block, because of VS2005 ide which 
                // seems not to handle sleep/ interrupt threads well
            }

            if (m_allowGUIAccess) {
                // Restoring is skipped only when the previous mode was IdentCheckMode and the
                // current mode is now NormalRunningMode; for example, a previous mode of
                // NormalRunningMode is always restored.
                if ((AC_PrevExecMode != CDeviceDriver.eExecutionMode.IdentCheckMode) || (m_attrComp.GetExecutionMode() != CDeviceDriver.eExecutionMode.NormalRunningMode)) {
                    // restore the execution mode only if the executionmode has not been changed during method run
                    // If the decice is charged, then baud rate search might have been restarted
                    // and the observer's callsync also receive a timer which sets value quality to BAD_IDENT_CHECK_FAILURE.
                    // This effect must not be undone.
                    CDeviceDriver.eExecutionMode AC_curr_Executionmode = m_attrComp.SetExecutionMode(AC_PrevExecMode);
                    // DA_PrevExecMode is reused to hold the mode being replaced, which the second
                    // assert expects to be MethodExecutionMode.
                    DA_PrevExecMode = m_attrComp.DeviceInteraction.SetExecutionMode(DA_PrevExecMode);

                    // Both asserts check that nothing else changed the mode during the run; the
                    // first message includes the old and the replaced mode.
                    CDeviceDriver.Assert((AC_curr_Executionmode == CDeviceDriver.eExecutionMode.MethodExecutionMode),
                        "Executionmode of AttibuteComputation changed during DD-Method run:  " + AC_PrevExecMode + " --> " + AC_curr_Executionmode, null);
                    CDeviceDriver.Assert((DA_PrevExecMode == CDeviceDriver.eExecutionMode.MethodExecutionMode),
                        "Executionmode of DeviceInteraction changed during DD-Method run", null);
                }
                // Matches PerformLockGUI above, under the same conditions.
                if (m_allowGUILock) {
                    m_attrComp.SDKModule.PerformUnlockGUI();
                }
            }
            // A null callback is allowed. When present it runs on the method thread after the
            // modes are restored and the GUI is unlocked, so the caller sees completion only after
            // that cleanup.
            if (null != m_callback) {
                if (hasException) {
                    m_callback(eMethodExecStatus.eMethodExecStatus_FAILED);
                }
                else {
                    m_callback(eMethodExecStatus.eMethodExecStatus_OK);
                }
            }
        }


        tStartCompute m_DDMethod;
        CAttributeComputation m_attrComp;
        eAttributeIdx m_attr;
        eOnOfflineIdx m_OnOffl;
        private tMethodExecCallBack m_callback;

        Thread m_hMethodThread;

        /// <summary>
        /// Set only in the constructor; it decides both the thread name suffix and whether the
        /// modes and GUI lock are touched.
        /// </summary>
        readonly private bool m_allowGUIAccess;
        readonly private bool m_allowGUILock;
    }

    internal abstract class CMethodGUIBase
    {
        internal enum eGUIStatus : byte
        {
            nonExisting,
            noMethodRunning,
            MethodRunnginClose,
            MethodRunningOpen
        }

        /// <summary>
        /// Explicit byte values; TerminateMethod reports aborting and finished.
        /// </summary>
        internal enum eMethodStatus : byte
        {
            inActive            = 0,
            beginMethodSequence = 1,
            endMethodSequence   = 2,
            running             = 3,
            waitingUserInput    = 4,
            waitingIO           = 5,
            waitingTime         = 6,
            aborting            = 7,
            finished            = 8
        }

        /// <summary>
        /// TerminateMethod hides the abort button at the start of termination and sets it back to
        /// Display when it resets the dialog.
        /// </summary>
        internal enum eButtonStatus : byte
        {
            Hidden    = 0,
            Display   = 1,
            Activated = 2
        }

        internal enum eIconStatus : byte
        {
            noIcon      = 0,
            Question    = 1,
            Exclamation = 2,
            Information = 3,
            Stop        = 4
        }

        /// <summary>
        /// Each member is a separate bit so they can be combined: Prompt | Edit = 0x2 | 0x8 = 0xA,
        /// and none (0) hides every element.
        /// </summary>
        [Flags]
        internal enum eVisibleElems : ushort
        {
            none    = 0,
            Choices = 0x1,
            Prompt  = 0x2,
            Icon    = 0x4,
            Edit    = 0x8,
            Button1 = 0x10
        }

        /// <summary>
        /// Each id is resolved from a dotted parameter name once, when the struct's static fields
        /// are initialized on first access; if a lookup throws, that access fails with
        /// TypeInitializationException.
        /// </summary>
        internal struct eMGUIParams
        {
            // "__DDC_ADDONS" is a predefined profile/package alias name
            internal static readonly eAttributeIdx __DDC__MethodGUI_MethodName__ParamValueAttr                = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHODNAME");
            internal static readonly eAttributeIdx __DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr         = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHODSTATUS_ENUM");
            internal static readonly eAttributeIdx __DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr            = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_GUISTATUS_ENUM");
            internal static readonly eAttributeIdx __DDC__MethodGUI_GUITimerIntervall                         = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_GUITIMERINTERVAL");
            internal static readonly eAttributeIdx __DDC__MethodGUI_Method_AccessMode_Enum__ParamValueAttr   = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHOD_ACCESSMODE_ENUM");
            internal static readonly eAttributeIdx __DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr       = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_BUTTONBARABORT_ENUM");
            internal static readonly eAttributeIdx __DDC__METHODGUI_VisibleDialogElements__ParamValueAttr     = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_VISIBLEDIALOGELEMENTS");
            internal static readonly eAttributeIdx __DDC__MethodGUI_Choices__ParamValueAttr                   = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_CHOICES");
            internal static readonly eAttributeIdx __DDC__MethodGUI_ChoicesResult__ParamValueAttr             = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_CHOICESRESULT");
            internal static readonly eAttributeIdx __DDC__MethodGUI_PromptMessage__ParamValueAttr             = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_PROMPTMESSAGE");
            internal static readonly eAttributeIdx __DDC__MethodGUI_Icon_Enum__ParamValueAttr                 = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_ICON_ENUM");
            internal static readonly eAttributeIdx __DDC__MethodGUI_EditField_VarName__ParamValueAttr         = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_EDITFIELD_VARNAME");
            internal static readonly eAttributeIdx __DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr        = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_DIALOGBUTTON1_ENUM");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_Char__ParamValueAttr              = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_CHAR");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_SInt2__ParamValueAttr             = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT2");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_SInt4__ParamValueAttr             = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT4");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_UInt2__ParamValueAttr             = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT2");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_UInt4__ParamValueAttr             = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT4");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_Float__ParamValueAttr             = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_FLOAT");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_Double__ParamValueAttr            = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_DOUBLE");
            internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_String__ParamValueAttr            = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_STRING");
        }
    }

}
