/*
 * Implements the builtin functions that device-description methods call, each taking the running
 * method's CDDMethodContext and returning an eBIRC code cast to int. Every parameter access maps
 * an item id and member id to a parameter index with mapItemXMember2Param, then reads or changes
 * the value through the context's DeviceInteraction. The put functions record each parameter's
 * previous bytes in m_ParamBackup before changing it, and send_value or send_all_values later
 * write the values to the device and clear those entries. read_value and send_value store the ids
 * they touched, and get_response_code reports on that item. Other builtins drive the method
 * dialog, change the abort-method list and choose the action taken when the method exits.
 */
using System;
using System.Collections;
using System.Threading;
using log4net;
using Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;
namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Logger passed to CDeviceDriver.Fail by the builtins that are only stubs.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(CDDMethod));

        private partial class CDDMethodContext
        {
            /// <summary>
            /// Link to attribute computation. Every builtin reaches device parameters, the SDK
            /// module and observers through this reference.
            /// </summary>
            internal IAttributeComputationDirect_ForDDMethods m_AttributeComputation;
            internal eAttributeIdx m_Attribute;
            internal string m_MethodName;
            /// <summary>
            /// Chooses online or offline values for every parameter access. read_value and
            /// send_value talk to the device only when this is eOnline.
            /// </summary>
            internal eOnOfflineIdx m_OnOffl;
            /// <summary>
            /// Never null after construction: it holds either a real dialog or a CMethodGUIDummy,
            /// so the GUI builtins can call it without checks.
            /// </summary>
            internal IMethodGUI m_GUI;
            internal uint m_LastCommErrorOfBuiltinMethod = 0;
            internal bool m_AbortOnAllCommErrors = false;
            internal uint m_AbortOnCommErrors = 0;
            internal bool m_AbortOnAllResponseCodes = false;
            internal uint m_AbortOnResponseCode = 0;
            internal bool m_FailOnAllCommErrors = false;
            internal uint m_FailOnCommErrors = 0;
            internal bool m_FailOnAllResponseCodes = false;
            internal uint m_FailOnResponseCode = 0;
            /// <summary>
            /// Ids of abort methods, stored boxed. remove_abort_method matches them with
            /// ArrayList.Contains and Remove, which compare by Equals, so an id must be stored as a
            /// uint to be found.
            /// </summary>
            internal ArrayList m_AbortMethods = new ArrayList();
            /// <summary>
            /// CParamBackup entries holding the value a parameter had before the first put in this
            /// method. send_value removes an entry once it has sent that parameter online, and
            /// send_all_values walks whatever is left.
            /// </summary>
            internal ArrayList m_ParamBackup = new ArrayList();
            internal bool m_Aborting = false;
            internal readonly bool m_IsAbortMethod = false;
            /// <summary>
            /// Starts as DiscardOnExit. send_on_exit and save_on_exit overwrite it, and the last
            /// call wins.
            /// </summary>
            internal eMethodExitActionKind m_MethodExitActionKind = eMethodExitActionKind.DiscardOnExit;
            /// <summary>
            /// Item and member used by the short builtin forms (get_signed, put_float, put_string
            /// and so on), which carry no explicit id.
            /// </summary>
            internal uint m_currItemId = 0;
            internal uint m_currMemberId = 0;
            /// <summary>
            /// Written by read_value and send_value before they contact the device, and read by
            /// get_response_code. Both stay 0 until one of those runs.
            /// </summary>
            internal uint m_LastAccessedItemId = 0;
            internal uint m_LastAccessedMemberId = 0;
            internal uint m_lastResolveStatus = 0;
            /// <summary>
            /// Fixed in the constructor from the creating thread. It decides whether a real dialog
            /// or the dummy is built.
            /// </summary>
            private readonly bool m_accessToGUIAllowed;
            /// <summary>
            /// Auto-reset and initially unsignaled, so a wait on it blocks until it is set and then
            /// resets itself for the next wait.
            /// </summary>
            private AutoResetEvent _eventGetStatusString = new AutoResetEvent(false);
            private AutoResetEvent m_SetMethodFinishedEvent = new AutoResetEvent(false);
            /// <summary>
            /// Every public constructor chains here first, so m_IsAbortMethod is fixed before the
            /// GUI is built from it. The static m_Initial4IsAbortMethod is read once and reset to
            /// false, so later contexts get false unless it is set again before they are created.
            /// </summary>
            private CDDMethodContext()
            {
                m_IsAbortMethod = m_Initial4IsAbortMethod;
                m_Initial4IsAbortMethod = false;
            }

            /// <summary>
            /// Copies the inputs, then picks the GUI. If the current thread may touch the GUI, it
            /// creates a CMethodGUI and sends it the method name, the access mode and the running
            /// status. Otherwise it uses a dummy.
            /// </summary>
            internal CDDMethodContext(CProducerConsumer AttributeComputation, eAttributeIdx attr, eOnOfflineIdx OnOffl, string MethodName)
                : this()
            {
                m_AttributeComputation = AttributeComputation;
                m_MethodName = MethodName;
                m_Attribute = attr;
                m_OnOffl = OnOffl;
                m_accessToGUIAllowed = CDDMethodThread.isGUIAccessAllowedForThread();
                if (m_accessToGUIAllowed)
                {
                    m_GUI = new CMethodGUI(AttributeComputation, !m_IsAbortMethod);

                    m_GUI.MethodName(m_MethodName);
                    m_GUI.MethodAccesMode(m_OnOffl);
                    m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
                }
                else
                    m_GUI = new CMethodGUIDummy();
            }

            /// <summary>
            /// Same as the four-argument form, plus the default item and member used by the short
            /// builtin forms.
            /// </summary>
            internal CDDMethodContext(CProducerConsumer AttributeComputation, eAttributeIdx attr, eOnOfflineIdx OnOffl, uint currItemId, uint currMemberId, string MethodName)
                : this(AttributeComputation, attr, OnOffl, MethodName)
            {
                m_currItemId = currItemId;
                m_currMemberId = currMemberId;
            }
        } // CDDMethodContext

        /// <summary>
        /// Immutable record of one parameter's bytes, taken from GetValueBytes before a put changed
        /// the value.
        /// </summary>
        private class CParamBackup
        {
            internal readonly uint itemId;
            internal readonly uint memberId;
            internal readonly byte[] value;
            internal CParamBackup(uint new_itemId, uint new_memberId, byte[] new_value)
            {
                itemId = new_itemId;
                memberId = new_memberId;
                value = new_value;
            }
        }

        /// <summary>
        /// Returns the status stored in the context. No function in this file writes it.
        /// </summary>
        private static uint get_resolve_status(CDDMethodContext context)
        {
            return context.m_lastResolveStatus;
        }

        /// <summary>
        /// Ignores the incoming resp_code and reports on the item last touched by read_value or
        /// send_value. It returns that item's ids in err_id and err_member_id and its device
        /// response code in resp_code. It returns BLTIN_SUCCESS in every case, even before any
        /// access, when both ids are 0.
        /// </summary>
        private static int get_response_code(CDDMethodContext context, ref uint resp_code, ref uint err_id, ref uint err_member_id)
        {
            err_id = context.m_LastAccessedItemId;
            err_member_id = context.m_LastAccessedMemberId;
            int memberIdx;
            eParamIdx paramIdx = mapItemXMember2Param(err_id, err_member_id, out memberIdx);
            resp_code = context.m_AttributeComputation.DeviceInteraction.DevParameterGetResponsecode(paramIdx);

            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// The id and member_id arguments are not used. The text depends only on code, and is
        /// copied into the caller's buffer within maxlen by __ddc__ToCharArray.
        /// </summary>
        private static int get_response_code_string(CDDMethodContext context, uint id, uint member_id, uint code, sbyte[] _string, int maxlen)
        {
            String s = context.GetResponseCodeText(code);
            __ddc__ToCharArray(s, _string, maxlen);
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Short form that reads the context's current item and member.
        /// </summary>
        private static int get_signed(CDDMethodContext context, ref int value)
        {
            return get_signed_value(context, context.m_currItemId, context.m_currMemberId, ref value);
        }

        /// <summary>
        /// Accepts only the four signed integer value classes and widens them to int with
        /// Convert.ToInt32. Any other type, including a null result, returns BLTIN_BAD_ITEM_TYPE
        /// and sets value to 1.
        /// </summary>
        private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref int value)
        {
            eBIRC method_errno = eBIRC.BLTIN_SUCCESS;
            int memberIdx;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIdx);
            IParamValue pRetVal = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            if (pRetVal is CAttrValueSignedInteger1 || pRetVal is CAttrValueSignedInteger2 || pRetVal is CAttrValueSignedInteger3 || pRetVal is CAttrValueSignedInteger4)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                value = System.Convert.ToInt32(((IAttrValueSingleValueBase)pRetVal).GetValueAnyType());
            }
            else
            {
                method_errno = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = 1;
            }
            return (int)method_errno;
        }
        /// <summary>
        /// Forwards to get_unsigned_value with an int temporary and reinterprets the bits as uint,
        /// so -1 becomes 4294967295. The callee's return code passes through unchanged.
        /// </summary>
        private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref uint value)
        {
            int tmpval = 0;
            int ret = get_unsigned_value(context, id, member_id, ref tmpval);
            value = (uint)tmpval;
            return ret;
        }
        /// <summary>
        /// Keeps only the low 16 bits of the int result. For example, 70000 (0x11170) becomes
        /// 0x1170 = 4464, and -1 becomes 0xffff, which casts back to -1.
        /// </summary>
        private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref short value)
        {
            int tmpval = 0;
            int ret = get_unsigned_value(context, id, member_id, ref tmpval);
            value = (short)(tmpval & 0xffff);
            return ret;
        }

        /// <summary>
        /// Turns a numeric status into its enumeration label. The parameter's TLO id selects an
        /// attribute whose value must be a CAttrValueEnumList. The status is looked up in that
        /// list, and the label's string-id attribute gives the text, which is copied into the
        /// caller's buffer one byte per character.
        /// </summary>
        private static int get_status_string(CDDMethodContext context, uint id, uint member_id, uint status, sbyte[] _string, int maxlen)
        {
            eBIRC method_errno = eBIRC.BLTIN_SUCCESS;
            int memberIdx;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIdx);
            Int16 TLOID = context.m_AttributeComputation.DeviceInteraction.DevParameterGetTLOId(paramIdx);
            // The second argument selects which attribute of the TLO is meant. It is kept exactly
            // as given.
            eAttributeIdx TLOSi = CAttributeIdTable.GetTLOAttributeId(TLOID, 8);
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            IAttributeValueBase attrVal = context.m_AttributeComputation.TriggerObserve(TLOSi, context.m_OnOffl, out attrFlags, out paramFlags);
            // When the triggered attribute does not report eAFNoValue, the thread registers a
            // callback and blocks in Wait4GetStatusString. After the wait it unregisters the same
            // delegate instance, because StopObserve needs the object that StartObserve was given.
            if (0 == (attrFlags & tAttributeFlags.eAFNoValue))
            {
                tObserverCallBack CB = new tObserverCallBack(context.myCallBackMethod4GetStatusString);
                ((CProducerConsumer)context.m_AttributeComputation).StartObserve(TLOSi, context.m_OnOffl, CB);
                context.Wait4GetStatusString();
                // Observer abmelden
                ((CProducerConsumer)context.m_AttributeComputation).StopObserve(TLOSi, context.m_OnOffl, CB);
            }
            // Read after any wait, so it sees the value produced by the recomputation.
            IAttributeValueBase pRetVal = context.m_AttributeComputation.AttributeGetValue(TLOSi, context.m_OnOffl);
            if (pRetVal is CAttrValueEnumList)
            {
                CAttrValueEnumList EnumValueObj = (CAttrValueEnumList)pRetVal;
                // GetItem_ItemNo returns -1 for a status that is not in the list. attrStringId
                // then stays empty, and the buffer is left all zeros while the function still
                // returns success.
                int item_no = EnumValueObj.GetItem_ItemNo(status);
                string attrStringId = String.Empty;
                if (item_no != -1)
                {
                    eAttributeIdx Labelref = (eAttributeIdx)EnumValueObj.GetItem_Label((UInt16)item_no);
                    IAttributeValueBase AttrValStringIDObj = context.m_AttributeComputation.AttributeGetValue(Labelref, context.m_OnOffl);
                    attrStringId = (AttrValStringIDObj as CAttrValueStringId).GetValue();
                }
                // The whole array is zeroed by its own Length, not by maxlen. Together with
                // copying at most maxlen - 1 characters, this leaves at least one trailing zero
                // terminator inside maxlen.
                for (int i = 0; i < _string.Length; i++)
                    _string[i] = 0;
                // Example: maxlen 4 and the label "OPEN" copy "OPE" and leave _string[3] = 0.
                for (int i = 0; i < attrStringId.Length && i < maxlen - 1; i++)
                {
                    char c = attrStringId[i];
                    byte[] tmp = new byte[5];
                    try
                    {
                        // Each character is encoded on its own, and only its first byte is kept.
                        // If the windows-1252 lookup or encoding throws, UTF-7 is used for that
                        // character instead.
                        System.Text.Encoding.GetEncoding("windows-1252").GetBytes(attrStringId, i, 1, tmp, 0);
                    }
                    catch
                    {
                        System.Text.Encoding.UTF7.GetBytes(attrStringId, i, 1, tmp, 0);
                    }
                    sbyte sb = (sbyte)tmp[0];
                    _string[i] = sb;
                }
            }
            else
            {
                method_errno = eBIRC.BLTIN_BAD_ITEM_TYPE;
                _string[0] = 0;
            }
            return (int)method_errno;
        }

        /// <summary>
        /// Stub: it clears the first byte, reports through CDeviceDriver.Fail and returns a fixed
        /// code.
        /// </summary>
        private static int get_stddict_string(CDDMethodContext context, uint id, sbyte[] _string, int maxlen)
        {
            _string[0] = 0;
            CDeviceDriver.Fail("get_stddict_string() not implemented", log);
            return 1815;
        }

        /// <summary>
        /// Short form using the context's current item and member. len is both the buffer capacity
        /// on input and the number of bytes copied on output.
        /// </summary>
        private static int get_string(CDDMethodContext context, sbyte[] _string, ref int len)
        {
            return get_string_value(context, context.m_currItemId, context.m_currMemberId, _string, ref len);
        }

        /// <summary>
        /// Copies the raw value bytes, capped at len, and writes back the count actually copied. No
        /// terminator is added. For example, a 10-byte value with len 8 copies 8 bytes and leaves
        /// len at 8. A 3-byte value with len 8 copies 3 and sets len to 3. A non-string parameter
        /// clears the first byte and sets len to 0.
        /// </summary>
        private static int get_string_value(CDDMethodContext context, uint id, uint member_id, sbyte[] _string, ref int len)
        {
            eBIRC method_errno = eBIRC.BLTIN_SUCCESS;
            int memberIdx;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIdx);
            IParamValue pRetVal = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            if (pRetVal is CParamValueString)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                byte[] val = (pRetVal as CParamValueString).GetValueBytes();
                int i;
                for (i = 0; i < val.Length && i < len; i++)
                    _string[i] = (sbyte)val[i];
                len = i;
            }
            else
            {
                method_errno = eBIRC.BLTIN_BAD_ITEM_TYPE;
                _string[0] = 0;
                len = 0;
            }
            return (int)method_errno;
        }

        /// <summary>
        /// Unlike the other builtins these are instance methods. Convert.ToInt32 turns the bool
        /// into 1 for NaN and 0 otherwise.
        /// </summary>
        private int is_NaN(double dvalue)
        {
            return System.Convert.ToInt32(double.IsNaN(dvalue));
        }
        private int is_NaN(float value)
        {
            return System.Convert.ToInt32(float.IsNaN(value));
        }

        /// <summary>
        /// Shows the prompt through the SDK module, then throws an Exception whose message is
        /// "METHOD_ABORT". select_from_menu uses the same message when the user cancels.
        /// </summary>
        private static void method_abort(CDDMethodContext context, string prompt)
        {
            context.m_AttributeComputation.SDKModule.ErrorMessage(prompt);
            throw new Exception("METHOD_ABORT");
        }

        private static int put_date(CDDMethodContext context, sbyte[] data, int size)
        {
            return put_date_value(context, context.m_currItemId, context.m_currMemberId, data, size);
        }

        /// <summary>
        /// Backs up the current bytes, then rebuilds the value from the caller's raw bytes. data
        /// must hold at least size elements. SetValueBytes advances pos by the bytes it consumes,
        /// and success requires that it consumed exactly size. For example, size 6 with only 4
        /// bytes consumed gives BLTIN_BUFFER_TOO_SMALL.
        /// </summary>
        private static int put_date_value(CDDMethodContext context, uint id, uint member_id, sbyte[] data, int size)
        {

            eBIRC method_errno = eBIRC.BLTIN_VALUE_NOT_SET;
            int memberIdx;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIdx);
            IParamValue pRetVal = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            // The backup is taken before the type check, so a parameter of the wrong type is still
            // added to m_ParamBackup and later visited by send_all_values.
            AppendToBackup(context, id, member_id, pRetVal.GetValueBytes());
            if (pRetVal is CParamValueDate || pRetVal is CParamValueDateTime || pRetVal is CParamValueDuration || pRetVal is CParamValueTime || pRetVal is CParamValueTimeValue)
            {
                byte[] valueBytes = new byte[size];
                int idx;
                for (idx = 0; idx < size; idx++)
                    valueBytes[idx] = (byte)data[idx];
                int pos = 0;
                pRetVal.SetValueBytes(valueBytes, ref pos);
                if (pos == size)
                    method_errno = eBIRC.BLTIN_SUCCESS;
                else method_errno = eBIRC.BLTIN_BUFFER_TOO_SMALL;
            }
            else
                method_errno = eBIRC.BLTIN_WRONG_DATA_TYPE;

            return (int)method_errno;
        }

        /// <summary>
        /// Short form using the context's current item and member.
        /// </summary>
        private static int put_double(CDDMethodContext context, double value)
        {
            return put_double_value(context, context.m_currItemId, context.m_currMemberId, value);
        }

        /// <summary>
        /// Backs up the old bytes, then stores the double into a 4-byte or 8-byte real.
        /// Convert.ToSingle does not throw, so a value beyond float range becomes infinity in a
        /// Real4, and extra precision is rounded. Any other parameter type leaves the result at
        /// BLTIN_VALUE_NOT_SET.
        /// </summary>
        private static int put_double_value(CDDMethodContext context, uint id, uint member_id, double value)
        {
            eBIRC method_errno = eBIRC.BLTIN_VALUE_NOT_SET;
            int memberIdx;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIdx);
            IParamValue pRetVal = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            AppendToBackup(context, id, member_id, pRetVal.GetValueBytes());

            if (pRetVal is CParamValueReal4)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CParamValueReal4).value = System.Convert.ToSingle(value);
            }
            else if (pRetVal is CParamValueReal8)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CParamValueReal8).value = value;
            }
            return (int)method_errno;
        }

        /// <summary>
        /// Short form. It takes a double even though it is named for float.
        /// </summary>
        private static int put_float(CDDMethodContext context, double value)
        {
            return put_float_value(context, context.m_currItemId, context.m_currMemberId, value);
        }

        /// <summary>
        /// Same conversion rules as put_double_value: Real4 receives a rounded single and Real8 the
        /// double as given. Any other type returns BLTIN_VALUE_NOT_SET.
        /// </summary>
        private static int put_float_value(CDDMethodContext context, uint id, uint member_id, double value)
        {
            eBIRC method_errno = eBIRC.BLTIN_VALUE_NOT_SET;
            int memberIdx;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIdx);
            IParamValue pRetVal = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            AppendToBackup(context, id, member_id, pRetVal.GetValueBytes());

            if (pRetVal is CParamValueReal4)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CParamValueReal4).value = System.Convert.ToSingle(value);
            }
            else if (pRetVal is CParamValueReal8)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CParamValueReal8).value = value;
            }
            return (int)method_errno;
        }

        /// <summary>
        /// Short form using the context's current item and member.
        /// </summary>
        private static int put_signed(CDDMethodContext context, int value)
        {
            return put_signed_value(context, context.m_currItemId, context.m_currMemberId, value);
        }

        /// <summary>
        /// Backs up the old bytes, then narrows value to the width of the signed class.
        /// Convert.ToSByte and Convert.ToInt16 throw OverflowException when the value is out of
        /// range. For example, 200 into a 1-byte parameter throws instead of returning a code. A
        /// non-signed parameter returns BLTIN_WRONG_DATA_TYPE.
        /// </summary>
        private static int put_signed_value(CDDMethodContext context, uint id, uint member_id, int value)
        {
            eBIRC method_errno = eBIRC.BLTIN_VALUE_NOT_SET;
            int memberIdx;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIdx);
            IParamValue pRetVal = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            AppendToBackup(context, id, member_id, pRetVal.GetValueBytes());
            if (pRetVal is CAttrValueSignedInteger1)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CAttrValueSignedInteger1).value = Convert.ToSByte(value);
            }
            else if (pRetVal is CAttrValueSignedInteger2)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CAttrValueSignedInteger2).value = Convert.ToInt16(value);
            }
            else if (pRetVal is CAttrValueSignedInteger3)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CAttrValueSignedInteger3).value = Convert.ToInt32(value);
            }
            else if (pRetVal is CAttrValueSignedInteger4)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CAttrValueSignedInteger4).value = Convert.ToInt32(value);
            }
            else
                method_errno = eBIRC.BLTIN_WRONG_DATA_TYPE;

            return (int)method_errno;
        }

        /// <summary>
        /// Short form for a raw sbyte buffer. It converts through the string overload path.
        /// </summary>
        private static int put_string(CDDMethodContext context, sbyte[] _string, int len)
        {
            return put_string_value(context, context.m_currItemId, context.m_currMemberId, _string, len);
        }

        /// <summary>
        /// Converts the buffer with __ddc__ToString and delegates to the string overload, passing
        /// len through.
        /// </summary>
        private static int put_string_value(CDDMethodContext context, uint id, uint member_id, sbyte[] _string, int len)
        {
            return put_string_value(context, id, member_id, __ddc__ToString(_string), len);
        }

        /// <summary>
        /// Short form taking a .NET string directly.
        /// </summary>
        private static int put_string(CDDMethodContext context, string str, int len)
        {
            return put_string_value(context, context.m_currItemId, context.m_currMemberId, str, len);
        }

        /// <summary>
        /// Backs up the old bytes and assigns the whole string with AssignString. len is accepted
        /// but not used here, so the length of str decides what is stored. A non-string parameter
        /// returns BLTIN_WRONG_DATA_TYPE.
        /// </summary>
        private static int put_string_value(CDDMethodContext context, uint id, uint member_id, string str, int len)
        {
            eBIRC method_errno = eBIRC.BLTIN_VALUE_NOT_SET;
            int memberIdx;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIdx);
            IParamValue pRetVal = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            AppendToBackup(context, id, member_id, pRetVal.GetValueBytes());
            if (pRetVal is CParamValueString)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CParamValueString).AssignString(str);
            }
            else
                method_errno = eBIRC.BLTIN_WRONG_DATA_TYPE;

            return (int)method_errno;
        }

        /// <summary>
        /// Short form using the context's current item and member.
        /// </summary>
        private static int put_unsigned(CDDMethodContext context, uint value)
        {
            return put_unsigned_value(context, context.m_currItemId, context.m_currMemberId, value);
        }

        /// <summary>
        /// Like put_signed_value, but for the unsigned classes. Convert.ToByte and Convert.ToUInt16
        /// throw OverflowException when the value is too large, so 300 into a 1-byte parameter
        /// throws. A non-unsigned parameter has no else branch, so it returns BLTIN_VALUE_NOT_SET
        /// rather than BLTIN_WRONG_DATA_TYPE.
        /// </summary>
        private static int put_unsigned_value(CDDMethodContext context, uint id, uint member_id, uint value)
        {
            eBIRC method_errno = eBIRC.BLTIN_VALUE_NOT_SET;
            int memberIdx;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIdx);
            IParamValue pRetVal = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            AppendToBackup(context, id, member_id, pRetVal.GetValueBytes());
            if (pRetVal is CAttrValueUnsignedInteger1)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CAttrValueUnsignedInteger1).value = Convert.ToByte(value);
            }
            else if (pRetVal is CAttrValueUnsignedInteger2)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CAttrValueUnsignedInteger2).value = Convert.ToUInt16(value);
            }
            else if (pRetVal is CAttrValueUnsignedInteger3)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CAttrValueUnsignedInteger3).value = Convert.ToUInt32(value);
            }
            else if (pRetVal is CAttrValueUnsignedInteger4)
            {
                method_errno = eBIRC.BLTIN_SUCCESS;
                (pRetVal as CAttrValueUnsignedInteger4).value = Convert.ToUInt32(value);
            }
            return (int)method_errno;
        }

        /// <summary>
        /// Forces a fresh read of one parameter from the device and waits for the reply. Offline it
        /// does nothing and returns BLTIN_SUCCESS. Online it first records the ids for
        /// get_response_code. It registers an observer on the value attribute before invalidating
        /// the parameter, so events caused by the recomputation cannot arrive before anything is
        /// listening.
        /// </summary>
        private static int read_value(CDDMethodContext context, uint id, uint member_id)
        {
            eBIRC method_errno = eBIRC.BLTIN_SUCCESS;
            if (context.m_OnOffl == eOnOfflineIdx.eOnline)
            { // beim Online-Parameter die Werte holen
                int member_id_intern;
                eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out member_id_intern);
                eAttributeIdx paramAttribute = CAttributeIdx.ParamIdx2ValueAttrIdx(paramIdx);
                ObserverCallbackReceiver Receiver = new ObserverCallbackReceiver();
                context.m_LastAccessedItemId = id;
                context.m_LastAccessedMemberId = member_id;
                ((CProducerConsumer)context.m_AttributeComputation).StartObserve(paramAttribute, context.m_OnOffl, Receiver.ObserverCallback);

                // Attribut invalidieren, sprich Neuberechnung des Attributes anstossen
                context.m_AttributeComputation.DeviceInteraction.Destroy(paramIdx, context.m_OnOffl);

                Boolean requestSeen = false;
                bool ResponseCode = false;
                bool Fin = false;
                bool Abort = false;
                bool Timeout = false;

                IAttributeValueBase InputValueBase;
                tAttributeFlags aFlags;
                tParamFlags paramFlags;
                int responseCode;
                eOnOfflineIdx onOffl;

                // Counts milliseconds without events. It is reset by every received event, so the
                // 10 s limit means ten consecutive empty one-second waits, not total time.
                int timeout = 0;
                while (true)
                {
                    // warte auf alle Ereignisse, bevor ausgewertet wird
                    if (Receiver.WaitGetReceivedData(1000, out InputValueBase, out aFlags, out paramFlags, out responseCode, out onOffl))
                    { // Daten empfangen
                        timeout = 0;
                        // requestSeen stays true once any event has carried epReqRemoteOperation. The
                        // loop ends only on a later event without that flag that carries Fin or a
                        // read reply.
                        Boolean isRequestEvent = ((paramFlags & tParamFlags.epReqRemoteOperation) != 0);
                        requestSeen |= isRequestEvent;
                        // An error response sets Fin, and ResponseCode is then forced false.
                        // Example: a request event followed by a read reply ends the loop with
                        // BLTIN_SUCCESS, while a request followed by a silent read error ends it
                        // with BLTIN_FAIL_COMM_ERROR.
                        Fin = ((paramFlags & tParamFlags.epRecSilentlyReadErrorResp) != 0);
                        ResponseCode = ((!Fin) && (((paramFlags & tParamFlags.epRecReadReplyResp) != 0)));    // clientCom hat Serviceantwort erhalten
                        if ((isRequestEvent == false) && (requestSeen != false) && (Fin || ResponseCode))
                        {
                            break;
                        }
                    }
                    else
                    {                    // kein Event kam im Zeitfenster 10 sek
                        timeout += 1000;
                        Timeout = timeout >= 10000;
                        // Checked only after an empty one-second wait, so an abort is noticed at
                        // most about one second late.
                        Abort = context.m_AttributeComputation.SDKModule.isOfflineAborted();
                        if (Abort || Timeout)
                        {
                            break;
                        }
                    }
                }
                ((CProducerConsumer)context.m_AttributeComputation).StopObserve(paramAttribute, context.m_OnOffl, Receiver.ObserverCallback);
                // After an abort break, Fin and ResponseCode keep the values from the last
                // received event. If neither is set, the result stays BLTIN_SUCCESS.
                if (Fin)
                    method_errno = eBIRC.BLTIN_FAIL_COMM_ERROR;
                else if (Timeout)
                    method_errno = eBIRC.BLTIN_CANNOT_READ_VARIABLE;
                else if (ResponseCode)    // FIN > ResponseCode
                    method_errno = eBIRC.BLTIN_SUCCESS;
            } // if (p_OnOffl == eOnline)
            return (int)method_errno;
        }

        /// <summary>
        /// Sends every parameter still in the backup list and returns the first error met, while
        /// still trying the rest. Example: three entries where the second and third fail return the
        /// second's error. The loop walks a clone because send_value removes entries from
        /// m_ParamBackup online, and indexing the live list while it shrinks would skip entries.
        /// </summary>
        private static int send_all_values(CDDMethodContext context)
        {
            eBIRC method_errno = eBIRC.BLTIN_SUCCESS;
            ArrayList cloned_paramBackup = context.m_ParamBackup.Clone() as ArrayList;
            for (int i = 0; i < cloned_paramBackup.Count; i++)
            {
                CParamBackup eachBackup = (CParamBackup)cloned_paramBackup[i];
                eBIRC current_err = (eBIRC)send_value(context, eachBackup.itemId, eachBackup.memberId);
                if (method_errno == eBIRC.BLTIN_SUCCESS)
                    if (current_err != eBIRC.BLTIN_SUCCESS)
                        method_errno = current_err;
            }
            // Offline, send_value removes nothing, so the list is emptied here whatever the
            // results were.
            context.m_ParamBackup.Clear();                       // Clear buffer
            return (int)method_errno;
        }

        /// <summary>
        /// Only records the exit action. Nothing is sent here.
        /// </summary>
        private static void send_on_exit(CDDMethodContext context)
        {
            context.m_MethodExitActionKind = eMethodExitActionKind.SendOnExit;
        }

        /// <summary>
        /// Writes the parameter's current value to the device. Strings are read through
        /// IParamValueString and everything else through IAttrValueSingleValueBase.GetValueAnyType.
        /// The ids are stored before SetValue, so get_response_code reports on this item.
        /// </summary>
        private static int send_value(CDDMethodContext context, uint id, uint member_id)
        {
            eBIRC method_errno = eBIRC.BLTIN_SUCCESS;
            int memberIdx;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIdx);
            object val = null;
            if (context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl) is IParamValueString)
                val = (context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl) as IParamValueString).GetValue();
            else
                val = (context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl) as IAttrValueSingleValueBase).GetValueAnyType();
            context.m_LastAccessedItemId = id;
            context.m_LastAccessedMemberId = member_id;
            context.m_AttributeComputation.DeviceInteraction.SetValue(paramIdx, context.m_OnOffl, val, null);
            if (context.m_OnOffl == eOnOfflineIdx.eOnline)
            {
                int timeout = 0;
                while (true)
                {
                    // The success flag is tested before the error flag, so if both are set the
                    // result is BLTIN_SUCCESS. Running out the window takes about 100 polls.
                    tParamFlags paramFlags = context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(paramIdx);
                    // The flags are polled every 100 ms until the device reports either a
                    // successful send or an error response, or the 10 s window runs out.
                    if ((paramFlags & tParamFlags.epSendFINOk) != 0)
                    {                    // Meldung über erfolgreiches Senden, d.h. successful response code received
                        method_errno = eBIRC.BLTIN_SUCCESS;
                        break;
                    }
                    else if ((paramFlags & tParamFlags.epRecWriteErrorResp) != 0)
                    {               // Error Response Fin empfangen
                        method_errno = eBIRC.BLTIN_FAIL_COMM_ERROR;
                        break;
                    }
                    else if (timeout >= 10000)
                    {
                        method_errno = eBIRC.BLTIN_FAIL_COMM_ERROR;
                        break;
                    }
                    else
                    {
                        Thread.Sleep(100);
                        timeout += 100;
                    }
                }
                // Removed after every online attempt, including failures and timeouts, so a later
                // send_all_values will not retry this parameter.
                RemoveFromBackup(context, id, member_id);
            } // if politype == poliOnline is
            return (int)method_errno;
        }

        /// <summary>
        /// Removes only the first matching entry, so a duplicated id stays listed once more. An id
        /// that is not present returns BLTIN_BAD_METHOD_ID.
        /// </summary>
        private static int remove_abort_method(CDDMethodContext context, uint method_id)
        {
            eBIRC method_errno;
            if (context.m_AbortMethods.Contains(method_id))
            {
                context.m_AbortMethods.Remove(method_id);
                method_errno = eBIRC.BLTIN_SUCCESS;
            }
            else
                method_errno = eBIRC.BLTIN_BAD_METHOD_ID;
            return (int)method_errno;
        }
        private static void remove_all_abort_methods(CDDMethodContext context)
        {
            context.m_AbortMethods.Clear();
        }

        /// <summary>
        /// Stub: it reports through CDeviceDriver.Fail and returns a fixed code. The member lookup
        /// that follows does not change the result.
        /// </summary>
        private static uint resolve_array_ref(CDDMethodContext context, uint id, uint member_id)
        {
            CDeviceDriver.Fail("resolve_array_ref() not implemented", log);
            int memberIdx;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out memberIdx);
            IParamValue pRetVal = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            CAttrValueMembers values = pRetVal as CAttrValueMembers;
            eAttributeIdx arrElemRef = (eAttributeIdx)(values.GetItem_Reference((System.UInt16)memberIdx));
            // member_id ist hier zu interpretieren als das aktuell gewünschte Element der ParamIdx_xx Liste
            return 1815;
        }

        private static void retry_on_all_comm_errors(CDDMethodContext context)
        {
            // nicht unterstuetzt
        }

        /// <summary>
        /// Only records the exit action, replacing any earlier send_on_exit or save_on_exit.
        /// </summary>
        private static void save_on_exit(CDDMethodContext context)
        {
            context.m_MethodExitActionKind = eMethodExitActionKind.SaveOnExit;
        }

        /// <summary>
        /// Fills the prompt's placeholders with the current value strings of the listed parameters,
        /// then shows the choices and blocks until the user confirms. With indices null, member 0
        /// is used for each id. For example, prompt "Level {0}" with one id whose value reads
        /// "12.5" shows "Level 12.5". A placeholder beyond id_count makes string.Format throw
        /// FormatException.
        /// </summary>
        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref int selection)
        {
            object[] id_values = new object[0];
            if (id_count > 0)
            {
                id_values = new object[id_count];
                for (int i = 0; i < id_count; i++)
                {
                    int memberIdx;
                    eParamIdx paramIdx = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out memberIdx);
                    IParamValue pRetVal = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
                    id_values[i] = (pRetVal as IAttrValueSingleValueBase).GetValueString();
                }
            }
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(string.Format(prompt, id_values));
            context.m_GUI.PresentChoices(options);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Choices | CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);
            Boolean abort = true;
            // A false result from the wait is treated as cancel and throws "METHOD_ABORT". In that
            // case the dialog elements are not hidden, because the reset below is never reached.
            abort = !(context.m_GUI.WaitDialogButton1());
            if (abort)
                throw new Exception("METHOD_ABORT");

            selection = context.m_GUI.GetSelectedChoice();
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Narrows the chosen index to a byte. A choice outside 0..255, such as 300, leaves
        /// selection unchanged while still returning the inner return code.
        /// </summary>
        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref byte selection)
        {
            int choice = 0;
            int rc = select_from_menu(context, prompt, ids, indices, id_count, options, ref choice);
            if (choice >= 0 && choice <= 0xff)
                selection = System.Convert.ToByte(choice);
            return rc;
        }

        /// <summary>
        /// Same as the byte form, with the range 0..65535.
        /// </summary>
        private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref ushort selection)
        {
            int choice = 0;
            int rc = select_from_menu(context, prompt, ids, indices, id_count, options, ref choice);
            if (choice >= 0 && choice <= 0xffff)
                selection = System.Convert.ToUInt16(choice);
            return rc;
        }

        /// <summary>
        /// Fixed identifier, returned without using the context. The next two builtins follow the
        /// same pattern.
        /// </summary>
        private static uint __DDC__DD_MANUFAC_ID(CDDMethodContext context)
        {
            return 0x452B48;
        }

        private static ushort __DDC__DD_DEV_TYPE(CDDMethodContext context)
        {
            return 0x10CE;
        }

        private static byte __DDC__DD_DEV_REV(CDDMethodContext context)
        {
            return 1;
        }

        /// <summary>
        /// Sends the message to the SDK module's error display without aborting the method.
        /// </summary>
        private static void __DDC__FDTErrorMessage(CDDMethodContext context, string message)
        {
            context.m_AttributeComputation.SDKModule.ErrorMessage(message);

        }

        private static void __DDC__FDTErrorMessage(CDDMethodContext context, sbyte[] message)
        {
            __DDC__FDTErrorMessage(context, __ddc__ToString(message));
        }

        /// <summary>
        /// Joins the two messages with two newlines, leaving a blank line between them.
        /// </summary>
        private static void __DDC__FDTErrorMessage2(CDDMethodContext context, sbyte[] message1, sbyte[] message2)
        {
            String fullMessage = __ddc__ToString(message1) + Environment.NewLine + Environment.NewLine + __ddc__ToString(message2);
            __DDC__FDTErrorMessage(context, fullMessage);
        }
    }
} // namespace
