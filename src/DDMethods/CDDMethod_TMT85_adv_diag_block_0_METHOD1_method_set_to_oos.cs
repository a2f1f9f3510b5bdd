/*
 * Switches one block to Out Of Service (OOS) mode and waits until the device reports that mode.
 * After an opening acknowledgement it reads the block's ACTUAL mode. If that is not 128, it writes
 * 128 to TARGET, sends it, and polls ACTUAL with a delay between reads, giving up after 15 passes.
 * Every builtin call takes the shared context m and returns a code that is compared with
 * BLTIN_SUCCESS, and method_abort is called on any other value. Any exception inside the try
 * becomes an EmitError message and a flag, and once TerminateMethod has run, the method throws a
 * plain exception to its caller.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.Types;
    using global::Types;

    public partial class CDDMethod
    {

        internal static void DDMethod_attrIdx_TMT85_adv_diag_block_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {

            // The cast runs before the try. If the object is not a CProducerConsumer, the
            // InvalidCastException never reaches the handlers below, and TerminateMethod is not
            // called for it.
            CProducerConsumer myDeviceProcessCommMgr = (CProducerConsumer)me;
            // m is the context that every builtin below receives. The name string passed here is
            // the same one repeated in both catch blocks' error messages.
            CDDMethodContext m = new CDDMethodContext(myDeviceProcessCommMgr, attr, OnOffl, "TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SET_TO_OOS");

            try
            {
                byte actualMode = (byte)0x00;
                int response_code = (int)0;
                byte abort = (byte)0x00;
                short count = (short)0;
                byte status = (byte)0;
                uint timeout_secs = (uint)0;
                // displayIds and displayMembers each hold one zero entry and are passed with a
                // count of 0 to every prompt, message and delay call in this method.
                uint[] displayIds = new uint[1];
                uint[] displayMembers = new uint[1];
                // These are single-element scratch arrays. Each device access first loads the item
                // id and member id it needs into slot 0, then passes those slots on as UInt32
                // values.
                uint[] item_id_ptr = new uint[1];
                uint[] memberid_ptr = new uint[1];
                uint field_width = (uint)0;
                uint field_height = (uint)0;
                uint[] item_ids_ptr = new uint[2];
                uint[] memberids_ptr = new uint[2];
                uint polledMode = (uint)0;
                uint list2_index = (uint)0;
                uint column = (uint)0;

                displayIds[0] = (uint)0;
                displayMembers[0] = (uint)0;
                status = (byte)0;
                abort = (byte)0;
                response_code = get_acknowledgement(m, "Press NEXT to set this Block to Out Of Service (OOS) Mode", displayIds, displayMembers, (uint)0);
                response_code = display_message(m, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, (uint)0);
                if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                {
                    method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // This first read of ACTUAL calls get_unsigned_value with no read_value before it.
                // The polling loop below, by contrast, calls read_value on every pass before it
                // fetches the value.
                item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK_ADV_PROC_DIAG));
                memberid_ptr[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                response_code = get_unsigned_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0], ref actualMode);
                if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                {
                    method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                actualMode = (byte)(((uint)actualMode) & 0xFF);
                if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                {
                    method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // 128 is the mode value this method writes to TARGET. Only a reading other than
                // 128 leads to the write-and-poll branch; otherwise nothing is written.
                if (actualMode != (byte)128)
                {
                    item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK_ADV_PROC_DIAG));
                    memberid_ptr[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    // put_unsigned_value stores 128 for TARGET, and send_value below sends that
                    // item and member to the device. item_id_ptr and memberid_ptr must still name
                    // TARGET when send_value runs, so nothing between these calls may reload them.
                    response_code = put_unsigned_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0], (UInt32)128);
                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                    {
                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    response_code = display_message(m, "Sending OOS Mode to device...\r\n        ", displayIds, displayMembers, (uint)0);
                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                    {
                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    response_code = send_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                    {
                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // count restarts at 0 and grows by one on each pass, so at most 15 reads and
                    // 15 delays run. The loop stops early on the first pass that reads 128.
                    count = (short)0;
                    do
                    {
                        count = (short)(count + 1);
                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK_ADV_PROC_DIAG));
                        memberid_ptr[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        response_code = read_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        response_code = get_unsigned_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0], ref polledMode);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Only the low 8 bits are compared. For example, a read of 0x180 becomes
                        // 0x80, which is 128 and ends the loop.
                        polledMode = (uint)(((uint)polledMode) & 0xFF);
                        // delayfor is called with 1 and shows the Checking device text, which
                        // spaces out consecutive reads of ACTUAL.
                        response_code = (int)delayfor(m, 1, "Checking device...\r\n        ", displayIds, displayMembers, (uint)0);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    } while (((uint)polledMode != (uint)128) && (count < 15));
                    // A count equal to 15 is treated as the timeout case. For example, if the 4th
                    // pass reads 128, the loop ends with count 4 and the Completed message is
                    // shown.
                    if (count == 15)
                    {
                        response_code = get_acknowledgement(m, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", displayIds, displayMembers, (uint)0);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        abort = (byte)1;
                        method_abort(m, "\r\n        Block does not change to Out Of Service Mode.\r\n        ");
                    }
                    else
                    {
                        response_code = get_acknowledgement(m, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", displayIds, displayMembers, (uint)0);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                }
                else
                {
                    response_code = get_acknowledgement(m, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", displayIds, displayMembers, (uint)0);
                }
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // ResetAbort cancels the pending re-raise of the thread abort. Control then
                // reaches finally and the exception thrown at the end, and the abort does not
                // propagate.
                System.Threading.Thread.ResetAbort();
                m.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
            }
            catch (System.Exception e)
            {
                m.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit from the try, including after a caught
                // exception, and always before the aborted flag is checked.
                m.TerminateMethod();
            }
            // In this method, only the two catch blocks set m_Aborting. When it is set, the caller
            // gets a generic exception, because the details were already passed to EmitError.
            if (m.m_Aborting)
            {
                throw new System.Exception("Method Aborted !!!");
            }
        }
    }
}
