/*
 * Runs a multi-prompt configuration of a display block in which every stage is an if (abort == 0)
 * block rather than an early return. Control therefore always falls through to the closing stage,
 * which picks the success path or the aborted path. The same mode-switch sequence appears several
 * times: read ACTUAL, write a mode value to TARGET, send_value, then poll ACTUAL up to 15 times.
 * It targets 128 on the way in and 8 on the way back. Parameter values are set with
 * put_unsigned_value and edit_device_value and go out together through send_all_values, while the
 * aborted path calls discard_on_exit. Every builtin result is compared with BLTIN_SUCCESS, and any
 * exception is reported through EmitError and rethrown as a plain exception after TerminateMethod.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.Types;
    using global::Types;

    public partial class CDDMethod
    {

        /// <summary>
        /// Guided setup for the display block. It moves the block to Out Of Service (OOS), asks how
        /// many values to show (1 to 3), edits source, text and decimals for that many channels,
        /// downloads them, and offers to return the block to Auto. abort is the stop flag: once
        /// it is nonzero, every later stage is skipped and the aborted path runs. restoreAuto is nonzero
        /// only when the operator agreed to the OOS switch, and only then is a return to Auto
        /// offered.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_display_transducer_0_METHOD3_method_disp_trans_quick_setup_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {

            // The cast runs before the try. If the object is not a CProducerConsumer, the
            // InvalidCastException is not handled by the catch blocks below, and TerminateMethod
            // is never reached.
            CProducerConsumer myDeviceProcessCommMgr = (CProducerConsumer)me;
            // m is passed to every builtin in this method. Its name string is the same text used
            // in both EmitError messages at the end.
            CDDMethodContext m = new CDDMethodContext(myDeviceProcessCommMgr, attr, OnOffl, "TMT85_DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP");

            try
            {
                byte actualMode = (byte)0x00;
                int response_code = (int)0;
                byte abort = (byte)0x00;
                short count = (short)0;
                byte restoreAuto = (byte)0;
                uint timeout_secs = (uint)0;
                // displayIds and displayMembers hold one zero entry each and go with a count of 0
                // to nearly every prompt, message and delay below.
                uint[] displayIds = new uint[1];
                uint[] displayMembers = new uint[1];
                // item_id_ptr and memberid_ptr are scratch slots reused for every access, and slot
                // 0 is reloaded before each call. edit_device_value also receives the arrays
                // themselves as a one-entry id list.
                uint[] item_id_ptr = new uint[1];
                uint[] memberid_ptr = new uint[1];
                uint field_width = (uint)0;
                uint field_height = (uint)0;
                uint[] item_ids_ptr = new uint[2];
                uint[] memberids_ptr = new uint[2];
                uint polledMode = (uint)0;
                uint list2_index = (uint)0;
                uint column = (uint)0;
                // channelCount stays 0 unless the count menu returns 1, 2 or 3. With 0 and no
                // abort, the three sources are still reset, but no channel is edited and the
                // change-interval prompt is skipped.
                byte channelCount = (byte)0;
                byte channel = (byte)0;
                // selected_value is shared by every menu. The cases treat it as the 1-based
                // position in the semicolon list: Yes;No gives 1 for Yes and 2 for No. A value
                // that matches no case changes neither abort nor restoreAuto.
                byte selected_value = (byte)0;

                displayIds[0] = (uint)0;
                displayMembers[0] = (uint)0;
                restoreAuto = (byte)0;
                abort = (byte)0;
                channelCount = (byte)0;
                // The welcome screen has to be acknowledged before any device value is read.
                response_code = get_acknowledgement(m, "Welcome to the Contoso iTemp TMT85 Setup Wizard. This Wizard will guide you through the configuration process of the Display Transducer Block.\r\n        ", displayIds, displayMembers, (uint)0);
                if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                {
                    method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK));
                memberid_ptr[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                // This first read of ACTUAL has no read_value before it. The polling loops, by
                // contrast, call read_value on every pass.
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
                // 128 is the value this method writes to TARGET for OOS. If the block is already
                // OOS, restoreAuto stays 0, so the block is never switched to Auto at the end.
                if (actualMode != (byte)128)
                {
                    // Only No counts as refusing OOS. Case 2 sets abort, while a reply other than
                    // 1 or 2 sets neither flag, so the wizard continues with the block still in
                    // its current mode and without the Auto offer.
                    response_code = select_from_menu(m, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", displayIds, displayMembers, (uint)0, "Yes;No", ref selected_value);
                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                    {
                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    switch (selected_value)
                    {
                        case 1:
                            // After Yes, ACTUAL is read and compared again before anything is
                            // written. A block that reached OOS while the menu was open therefore
                            // only gets the already-OOS acknowledgement.
                            response_code = display_message(m, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, (uint)0);
                            if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                            {
                                method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK));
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
                            if (actualMode != (byte)128)
                            {
                                item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK));
                                memberid_ptr[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                // put_unsigned_value stores 128 for TARGET, and send_value below
                                // sends it. Both calls rely on the TARGET ids loaded just above.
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
                                // send_value uses whatever item_id_ptr and memberid_ptr hold at
                                // this point. They must still name TARGET, so nothing between the
                                // put and the send may reload them.
                                response_code = send_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                                if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                {
                                    method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // count restarts at 0 and grows by one on each pass, so there are
                                // at most 15 reads and 15 delays. The loop stops early on the
                                // first pass that reads 128.
                                count = (short)0;
                                do
                                {
                                    count = (short)(count + 1);
                                    item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK));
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
                                    // Only the low 8 bits of the read are compared. For example,
                                    // 0x180 becomes 0x80, which is 128 and ends the loop.
                                    polledMode = (uint)(((uint)polledMode) & 0xFF);
                                    // delayfor is called with 1 and the Checking device text,
                                    // which spaces out the reads of ACTUAL.
                                    response_code = (int)delayfor(m, 1, "Checking device...\r\n        ", displayIds, displayMembers, (uint)0);
                                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                    {
                                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                } while (((uint)polledMode != (uint)128) && (count < 15));
                                // A count equal to 15 is treated as the timeout. For example, a
                                // block that reads 128 on the 3rd pass leaves the loop with count
                                // 3 and gets the Completed message.
                                if (count == 15)
                                {
                                    response_code = get_acknowledgement(m, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", displayIds, displayMembers, (uint)0);
                                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                    {
                                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // The block did not reach OOS. Setting abort sends the
                                    // method to the aborted path, where a return to Auto is still
                                    // offered because restoreAuto is set below.
                                    abort = (byte)1;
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
                            // restoreAuto is set in every Yes outcome: switched, already OOS, or timed
                            // out. This is what triggers the later offer to go back to Auto.
                            restoreAuto = (byte)1;
                            break;
                        case 2:
                            // If the operator declines OOS, the method takes the aborted path with
                            // restoreAuto 0, so no mode change is ever sent.
                            abort = (byte)1;
                            break;
                    }
                }
                // Each later stage opens with this same test. Once abort is set, the remaining
                // stages are skipped up to the closing stage, which checks abort one last time.
                if (abort == (int)0)
                {
                    // Choices 1 to 3 become channelCount, which is the number of channels to
                    // configure. Choice 4 aborts.
                    response_code = select_from_menu(m, "\r\n        How many values do you want to display?\r\n        ", displayIds, displayMembers, (uint)0, "1;2;3;Abort method\r\n        ", ref selected_value);
                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                    {
                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    switch (selected_value)
                    {
                        case 1:
                            channelCount = (byte)1;
                            break;
                        case 2:
                            channelCount = (byte)2;
                            break;
                        case 3:
                            channelCount = (byte)3;
                            break;
                        case 4:
                            abort = (byte)1;
                            break;
                    }
                }
                if (abort == (int)0)
                {
                    // All three sources are set to 0 before the per-channel edits, so a channel
                    // above channelCount ends up with source 0. memberid_ptr is set to 0 once here
                    // and reused unchanged for CH2 and CH3.
                    item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH1_SOURCE));
                    memberid_ptr[0] = (uint)0;
                    response_code = put_unsigned_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0], (UInt32)0);
                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                    {
                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH2_SOURCE));
                    response_code = put_unsigned_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0], (UInt32)0);
                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                    {
                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH3_SOURCE));
                    response_code = put_unsigned_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0], (UInt32)0);
                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                    {
                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // The change interval is asked only when channelCount is 2 or 3. The 4 to 60
                    // second range appears only in the prompt text and is not checked in this
                    // method.
                    if (channelCount > 1)
                    {
                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH_CHANGE_RATE));
                        memberid_ptr[0] = (uint)0;
                        // edit_device_value receives the prompt, a one-entry id list in
                        // item_id_ptr and memberid_ptr, and the same ids again as the value to
                        // edit. A result other than BLTIN_SUCCESS leads to method_abort, as with
                        // every other builtin.
                        response_code = edit_device_value(m, "Enter the interval for changing between displayed values (in sec., Min: 4s, Max: 60s):", item_id_ptr, memberid_ptr, 1, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    // The thresholds add up: channelCount 1 edits channel 1, 2 edits channels 1 and
                    // 2, and 3 edits all three.
                    if (channelCount > (byte)0)
                    {
                        // channel only feeds the prompt text through __ddc__ToString, for example
                        // Configuration of display channel 1. The parameters that are edited are
                        // chosen by the CH1 ids, not by channel.
                        channel = (byte)1;
                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH1_SOURCE));
                        memberid_ptr[0] = (uint)0;
                        response_code = edit_device_value(m, "Configuration of display channel " + __ddc__ToString((Object)channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString((Object)channel, "") + ":\r\n        ", item_id_ptr, memberid_ptr, 1, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH1_TEXT));
                        memberid_ptr[0] = (uint)0;
                        // The no-lower-case rule is only shown to the operator. This method does
                        // not check the text that is entered.
                        response_code = edit_device_value(m, "Configuration of display channel " + __ddc__ToString((Object)channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString((Object)channel, "") + ". Do not use lower case letters!\r\n        ", item_id_ptr, memberid_ptr, 1, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Each channel edits source, text and decimal places in that order, and
                        // memberid_ptr is set back to 0 before each call.
                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH1_DECPOINT));
                        memberid_ptr[0] = (uint)0;
                        response_code = edit_device_value(m, "Configuration of display channel " + __ddc__ToString((Object)channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString((Object)channel, "") + ".\r\n        ", item_id_ptr, memberid_ptr, 1, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    if (channelCount > (byte)1)
                    {
                        // Channel 2 repeats the same three edits with the CH2 ids and channel set
                        // to 2 for the prompt text.
                        channel = (byte)2;
                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH2_SOURCE));
                        memberid_ptr[0] = (uint)0;
                        response_code = edit_device_value(m, "Configuration of display channel " + __ddc__ToString((Object)channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString((Object)channel, "") + ":\r\n        ", item_id_ptr, memberid_ptr, 1, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH2_TEXT));
                        memberid_ptr[0] = (uint)0;
                        response_code = edit_device_value(m, "Configuration of display channel " + __ddc__ToString((Object)channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString((Object)channel, "") + ". Do not use lower case letters!\r\n        ", item_id_ptr, memberid_ptr, 1, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH2_DECPOINT));
                        memberid_ptr[0] = (uint)0;
                        response_code = edit_device_value(m, "Configuration of display channel " + __ddc__ToString((Object)channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString((Object)channel, "") + ".\r\n        ", item_id_ptr, memberid_ptr, 1, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    if (channelCount > (byte)2)
                    {
                        // Channel 3 uses the CH3 ids in the same way and is reached only when
                        // channelCount is 3.
                        channel = (byte)3;
                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH3_SOURCE));
                        memberid_ptr[0] = (uint)0;
                        response_code = edit_device_value(m, "Configuration of display channel " + __ddc__ToString((Object)channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString((Object)channel, "") + ":\r\n        ", item_id_ptr, memberid_ptr, 1, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH3_TEXT));
                        memberid_ptr[0] = (uint)0;
                        response_code = edit_device_value(m, "Configuration of display channel " + __ddc__ToString((Object)channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString((Object)channel, "") + ". Do not use lower case letters!\r\n        ", item_id_ptr, memberid_ptr, 1, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.CH3_DECPOINT));
                        memberid_ptr[0] = (uint)0;
                        response_code = edit_device_value(m, "Configuration of display channel " + __ddc__ToString((Object)channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString((Object)channel, "") + ".\r\n        ", item_id_ptr, memberid_ptr, 1, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    // This menu receives item_id_ptr and memberid_ptr, which still hold the last
                    // edited item, instead of displayIds. The count is still 0, as with the other
                    // prompts.
                    response_code = select_from_menu(m, "\r\n        All necsessary data is collected. Would you like to download the data to the device?\r\n        ", item_id_ptr, memberid_ptr, (uint)0, "Yes;No", ref selected_value);
                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                    {
                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Yes sends the collected values. No sets abort, so the aborted path runs. Any
                    // other reply sets neither, and the method moves on to the Auto question
                    // without sending.
                    switch (selected_value)
                    {
                        case 1:
                            response_code = display_message(m, "\r\n        Sending values...\r\n        ", displayIds, displayMembers, (uint)0);
                            if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                            {
                                method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // send_all_values is the only call in this method that sends the
                            // source, interval, text and decimal values. The source resets made at
                            // the start of this stage go out together with the edited values.
                            response_code = send_all_values(m);
                            if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                            {
                                method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            break;
                        case 2:
                            abort = (byte)1;
                            break;
                    }
                }
                // The closing stage splits on abort. With 0, the optional return to Auto runs,
                // followed by a summary. Otherwise the method calls discard_on_exit, shows the
                // abort notice, and makes the same optional offer.
                if (abort == (int)0)
                {
                    if (restoreAuto != (int)0)
                    {
                        response_code = select_from_menu(m, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, (uint)0, "Yes;No", ref selected_value);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (selected_value)
                        {
                            case 1:
                                response_code = display_message(m, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, (uint)0);
                                if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                {
                                    method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK));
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
                                // 8 is the value this method writes to TARGET for Auto. If ACTUAL
                                // already reads 8, nothing is written or sent.
                                if (actualMode != (byte)8)
                                {
                                    item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK));
                                    memberid_ptr[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    // Auto is written the same way as OOS was: put_unsigned_value,
                                    // then send_value while the TARGET ids are still in the
                                    // scratch slots.
                                    response_code = put_unsigned_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0], (UInt32)8);
                                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                    {
                                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    response_code = display_message(m, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, (uint)0);
                                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                    {
                                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    response_code = send_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                    {
                                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // The polling works as in the OOS switch but waits for 8. For
                                    // example, 8 on the 2nd pass gives count 2 and the Completed
                                    // message, while 15 passes without 8 lead to the timeout
                                    // message.
                                    count = (short)0;
                                    do
                                    {
                                        count = (short)(count + 1);
                                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK));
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
                                        polledMode = (uint)(((uint)polledMode) & 0xFF);
                                        response_code = (int)delayfor(m, 1, "Checking device...\r\n        ", displayIds, displayMembers, (uint)0);
                                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                        {
                                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    } while (((uint)polledMode != (uint)8) && (count < 15));
                                    if (count == 15)
                                    {
                                        response_code = get_acknowledgement(m, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, (uint)0);
                                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                        {
                                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // At this point abort means the return to Auto failed.
                                        // The block keeps the downloaded values, and the closing
                                        // message below reports the error.
                                        abort = (byte)1;
                                    }
                                    else
                                    {
                                        response_code = get_acknowledgement(m, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, (uint)0);
                                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                        {
                                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                else
                                {
                                    response_code = get_acknowledgement(m, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, (uint)0);
                                }
                                break;
                            // No leaves the block in its current mode. abort stays 0, so the
                            // success summary is still shown.
                            case 2:
                                break;
                        }
                    }
                    // Inside this branch, abort can only have been set by the Auto timeout. That
                    // is why the else message names the failed switch to Auto.
                    if (abort == (int)0)
                    {
                        response_code = get_acknowledgement(m, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, (uint)0);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else
                    {
                        abort = (byte)0;
                        response_code = get_acknowledgement(m, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, (uint)0);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                }
                else
                {
                    // discard_on_exit is the aborted path's counterpart to send_all_values. It is
                    // called here in place of sending, to have the values changed by this method
                    // discarded when the method ends.
                    discard_on_exit(m);
                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                    {
                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // The abort notice is acknowledged before the Auto question, so the operator
                    // sees it first on every aborted path.
                    response_code = get_acknowledgement(m, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, (uint)0);
                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                    {
                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // The return to Auto is also offered after an abort, including when the switch
                    // to OOS timed out, because restoreAuto was set in those cases too.
                    if (restoreAuto != (int)0)
                    {
                        // This repeats the read, write, send and poll sequence of the success path
                        // rather than sharing it, so any change to the Auto switch has to be made
                        // in both copies.
                        response_code = select_from_menu(m, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, (uint)0, "Yes;No", ref selected_value);
                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                        {
                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (selected_value)
                        {
                            case 1:
                                response_code = display_message(m, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, (uint)0);
                                if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                {
                                    method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK));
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
                                if (actualMode != (byte)8)
                                {
                                    item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK));
                                    memberid_ptr[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    response_code = put_unsigned_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0], (UInt32)8);
                                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                    {
                                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    response_code = display_message(m, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, (uint)0);
                                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                    {
                                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    response_code = send_value(m, (UInt32)item_id_ptr[0], (UInt32)memberid_ptr[0]);
                                    if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                    {
                                        method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    count = (short)0;
                                    do
                                    {
                                        count = (short)(count + 1);
                                        item_id_ptr[0] = __ddc__item_id((uint)(eItemIds.PART_OF_BLOCK));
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
                                        polledMode = (uint)(((uint)polledMode) & 0xFF);
                                        response_code = (int)delayfor(m, 1, "Checking device...\r\n        ", displayIds, displayMembers, (uint)0);
                                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                        {
                                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    } while (((uint)polledMode != (uint)8) && (count < 15));
                                    if (count == 15)
                                    {
                                        response_code = get_acknowledgement(m, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, (uint)0);
                                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                        {
                                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // On this path, no closing summary follows the Auto
                                        // timeout. The timeout acknowledgement above is the last
                                        // message shown.
                                        abort = (byte)1;
                                    }
                                    else
                                    {
                                        response_code = get_acknowledgement(m, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, (uint)0);
                                        if (response_code != (int)eResponseCodes.BLTIN_SUCCESS)
                                        {
                                            method_abort(m, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                else
                                {
                                    response_code = get_acknowledgement(m, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, (uint)0);
                                }
                                break;
                            case 2:
                                break;
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // ResetAbort cancels the pending re-raise of the thread abort. Control then
                // reaches finally and the exception at the end, and the abort does not propagate.
                System.Threading.Thread.ResetAbort();
                m.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP:  " + e.Message);
            }
            catch (System.Exception e)
            {
                // Any other exception, including one raised by a builtin, is turned into an
                // EmitError message plus the m_Aborting flag instead of propagating directly.
                m.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP:  " + e.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit from the try, and always before m_Aborting is
                // checked.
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
