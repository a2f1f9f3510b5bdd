/*
 * Runs an interactive two-point user sensor trim wizard on a device block. All dialogs and device
 * reads and writes go through the CDDMethod builtin helpers, which share one CDDMethodContext.
 * Control passes through fixed stages: bring the block mode to 0x80 (the mode the prompts call Out
 * Of Service), confirm, write 0x68 to item 508, capture a low and then a high reference value with
 * range, span and signal-status checks, record three edit fields, send everything, and optionally
 * set the mode back to 0x08. The byte flags cancel, read_again and restore_mode carry decisions
 * between stages. Any cancellation writes 0x67 to item 508, calls discard_on_exit and offers the
 * same mode restore. Exceptions are caught and recorded, TerminateMethod always runs, and an abort
 * is rethrown to the caller.
 */
using System;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using Types;

namespace DeviceDriver.DDMethods
{
    partial class CDDMethod
    {
        /// <summary>
        /// Entry point for the method. The attribute index and on/offline index are only forwarded
        /// into the context. The method returns normally after success, after a cancellation and
        /// after a failed mode restore. It throws only after one of its catch blocks has set
        /// m_Aborting.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD4_method_user_sensor_trim_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The "as" cast yields null when me is some other CAttributeComputation subtype, and
            // that null is passed on into the context unchanged.
            DeviceDriver.AttributeComputation.CProducerConsumer cpc = me as DeviceDriver.AttributeComputation.CProducerConsumer;
            // Every builtin call below takes this context. The finally block terminates it on
            // every exit path, so it must be created before the try.
            CDDMethodContext ddc = new CDDMethodContext(cpc, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM");
            try
            {

                // selection holds two kinds of value: menu answers and raw mode bytes read from
                // the ACTUAL member. Each mode read therefore overwrites the previous answer. The
                // menus offer "Yes;No", and the switches treat 1 as Yes and 2 as No.
                byte selection = 0;
                int ret = 0;
                // Once cancel is 1, every later stage is skipped and control ends in the cancel
                // block at the bottom of the try.
                byte cancel = 0;
                // cycle counts polls of the actual mode inside each wait loop and is reset to 0
                // before every loop. Each loop stops at 15.
                short cycle = 0;
                // restore_mode becomes 1 whenever the user agreed to the Out Of Service step. Only
                // then are the Auto Mode restore prompts shown, both after a completed trim and
                // after a cancellation.
                byte restore_mode = 0;

                UInt32 actualMode;
                // varid and memberid are one-element scratch arrays that are refilled before each
                // device access. For edit_device_value they also serve as its one-entry display
                // list.
                UInt32[] varid = new UInt32[1];
                UInt32[] memberid = new UInt32[1];
                // The zero-valued one-entry display lists are passed with a count of 0 to every
                // dialog, so no device value is embedded in those prompts.
                UInt32[] displayIds = new UInt32[1];
                UInt32[] displayMembers = new UInt32[1];
                UInt32 ids;
                UInt32 members;
                UInt32[] consumer_types = new UInt32[2];
                UInt32[] consumer_vars = new UInt32[2];
                UInt32 method_ids;
                UInt32 attr_ids;
                UInt32 host_ids;
                UInt32 unitsIndex;
                float eu0 = 0.0F;
                float eu100 = 0.0F;
                // get_status_string fills this 256-element buffer with the unit text.
                // __ddc__ToString then turns it into text for the range prompts.
                sbyte[] unit = new sbyte[256];
                float cal_value_low = 0.0F;
                float cal_value_high = 0.0F;
                float cal_min_span = 0.0F;
                byte signalStatus;
                byte read_again;
                actualMode = 0;
                displayIds[0] = 0;
                displayMembers[0] = 0;
                restore_mode = 0;
                cancel = 0;
                unitsIndex = 0;
                // Welcome dialog. A non-zero result aborts before anything is written to the
                // device.
                ret = get_acknowledgement(ddc, "Welcome to the Contoso iTemp TMT85 User Trim Wizard.  This Wizard will guide you through the trim process of the Sensor 1 Measurement.\r\n        ", displayIds, displayMembers, 0);
                if (ret != 0)
                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // First check of the ACTUAL mode member of item 174. There is no read_value call
                // before it, unlike in the polling loops further down.
                varid[0] = __ddc__item_id(174);
                memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                ret = get_unsigned_value(ddc, varid[0], memberid[0], ref selection);
                if (ret != 0)
                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                selection = (byte)(selection & 0xFF);
                if (ret != 0)
                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // If the mode already reads 0x80, the Out Of Service dialog is skipped entirely
                // and restore_mode stays 0, so no restore is offered at the end. For example, an
                // actual mode of 0x08 shows the menu, while 0x80 goes straight to the trim
                // confirmation.
                if (selection != 0x80)
                {
                    ret = select_from_menu(ddc, @"During the wizard execution the block should be in Out Of Service Mode.
         Would you like to set the block to Out Of Service Mode (OOS)?
         Otherwise the wizard execution will be canceled.
        ", displayIds, displayMembers,
                        0, "Yes;No", ref selection);
                    if (ret != 0)
                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // The menu answer overwrites selection. Answer 1 changes the mode and answer 2
                    // cancels. Any other value sets neither flag, and the wizard continues to the
                    // confirmation.
                    switch (selection)
                    {

                        case 1:

                            ret = display_message(ddc, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // The mode is read again inside the Yes branch. If it now reads 0x80,
                            // only the "already in Out Of Service Mode" acknowledgement is shown
                            // and nothing is sent.
                            varid[0] = __ddc__item_id(174);
                            memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            ret = get_unsigned_value(ddc, varid[0], memberid[0], ref selection);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            selection = (byte)(selection & 0xFF);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if (selection != 0x80)
                            {
                                // put_unsigned_value stores target 0x80 in the context. Only
                                // send_value then transmits that one member, and the message is
                                // shown between the two calls.
                                varid[0] = __ddc__item_id(174);
                                memberid[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                ret = put_unsigned_value(ddc, varid[0], memberid[0], 0x080);
                                if (ret != 0)
                                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ret = display_message(ddc, @"Sending OOS Mode to device...
        ", displayIds, displayMembers, 0);
                                if (ret != 0)
                                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ret = send_value(ddc, varid[0], memberid[0]);
                                if (ret != 0)
                                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Polls up to 15 times. Each pass uses read_value to fetch ACTUAL
                                // from the device, gets the value into actualMode, masks it to its
                                // low eight bits and pauses with delayfor(1). The loop ends once
                                // the mode equals 0x80 or cycle reaches 15. For example, if the
                                // mode switches on the third read, the loop exits with cycle 3 and
                                // the success message is shown.
                                cycle = 0;
                                do
                                {
                                    cycle++;
                                    varid[0] = __ddc__item_id(174);
                                    memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    ret = read_value(ddc, varid[0], memberid[0]);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    ret = get_unsigned_value(ddc, varid[0], memberid[0], ref actualMode);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    actualMode = actualMode & 0xFF;
                                    ret = delayfor(ddc, 1, @"Checking device...
        ", displayIds, displayMembers, 0);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                } while (actualMode != 0x080 && cycle < 15);
                                // Reaching the cap shows the error and sets cancel. The trim
                                // stages are then skipped and the cancel block runs.
                                if (cycle == 15)
                                {
                                    ret = get_acknowledgement(ddc, @"Error:
        Block does not change to Out Of Service Mode.
        Routine will abort....", displayIds, displayMembers, 0);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    cancel = 1;
                                }
                                else
                                {
                                    ret = get_acknowledgement(ddc, @"Completed:
        Block is set to Out Of Service Mode.
        ", displayIds, displayMembers,
                                        0);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                                ret = get_acknowledgement(ddc, @"Completed:
        Block was already in Out Of Service Mode.
        ", displayIds, displayMembers,
                                    0);
                            // This assignment is reached after a successful change, after the
                            // "already" branch and after a failed wait alike. Every Yes answer
                            // therefore leads to a later offer to restore Auto Mode.
                            restore_mode = 1;
                            break;

                        // Answer No cancels without touching the mode, and restore_mode stays 0.
                        case 2:
                            cancel = 1;
                            break;
                    }
                }
                // Reached when the mode stage did not cancel, including the case where the mode
                // was already 0x80 on entry.
                if (cancel == 0)
                {

                    // Registers item 112 with add_abort_method from this point on. An abort raised
                    // during the earlier mode stage happens before this registration.
                    add_abort_method(ddc, __ddc__item_id(112));
                    // Final confirmation before anything trim-related is written. Answer 2
                    // cancels, and any other answer proceeds.
                    ret = select_from_menu(ddc, @"User sensor trim routine will be started. Are you sure?", displayIds, displayMembers,
                        0, "Yes;No", ref selection);
                    if (ret != 0)
                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    switch (selection)
                    {

                        case 1:
                            break;

                        case 2:
                            cancel = 1;
                            break;
                    }
                }
                if (cancel == 0)
                {

                    // Writes 0x68 to member 0 of item 508. send_all_values then transmits every
                    // pending value in the context, including this one, before the range data is
                    // read.
                    varid[0] = __ddc__item_id(508);
                    memberid[0] = 0;
                    ret = put_unsigned_value(ddc, varid[0], memberid[0], 0x068);
                    if (ret != 0)
                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    ret = send_all_values(ddc);
                    if (ret != 0)
                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Range data comes from item 180: UNITS_INDEX, the text for that index put
                    // into unit, EU_0 and EU_100. The prompts show these values, and EU_0 and
                    // EU_100 bound the low and high checks.
                    varid[0] = __ddc__item_id(180);
                    memberid[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                    ret = get_unsigned_value(ddc, varid[0], memberid[0], ref unitsIndex);
                    if (ret != 0)
                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    ids = __ddc__item_id(180);
                    members = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                    ret = get_status_string(ddc, ids, members, unitsIndex, unit, 256);
                    if (ret != 0)
                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    varid[0] = __ddc__item_id(180);
                    memberid[0] = __ddc__member_id(eUsedMemberIds.EU_0);
                    ret = get_float_value(ddc, varid[0], memberid[0], ref eu0);
                    if (ret != 0)
                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    varid[0] = __ddc__item_id(180);
                    memberid[0] = __ddc__member_id(eUsedMemberIds.EU_100);
                    ret = get_float_value(ddc, varid[0], memberid[0], ref eu100);
                    if (ret != 0)
                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // The minimum span read from item 506 is the smallest difference allowed
                    // between the high and low points.
                    varid[0] = __ddc__item_id(506);
                    memberid[0] = 0;
                    ret = get_float_value(ddc, varid[0], memberid[0], ref cal_min_span);
                    if (ret != 0)
                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // The seed values of -10000 and 10000 are replaced by get_float_value from
                    // items 505 and 504 before each edit dialog. They remain only if that read
                    // leaves the variable unchanged.
                    cal_value_low = (float) -10000.0;
                    // read_again drives the low-point loop: 1 repeats the pass and 0 ends it.
                    // signalStatus is reset so that each pass starts from a known state.
                    read_again = 0;
                    signalStatus = 0;
                    // One pass of the low-point loop: ask the user to connect the signal, load the
                    // current value of item 505, let the user edit it locally, check it against
                    // eu0, detect the input signal and, if the signal is valid, write the point.
                    do
                    {

                        ret = get_acknowledgement(ddc, @"
        Connect the low trim reference input signal in the range " + __ddc__ToString(eu0, "") + " to " + __ddc__ToString(eu100, "") + @" " + __ddc__ToString(unit, "") + @":
        Press NEXT when connected...
        ", displayIds, displayMembers, 0);
                        if (ret != 0)
                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        varid[0] = __ddc__item_id(505);
                        memberid[0] = 0;
                        ret = get_float_value(ddc, varid[0], memberid[0], ref cal_value_low);
                        // edit_local_value opens with the value just loaded from item 505 and
                        // returns the user's entry in cal_value_low.
                        ret = edit_local_value(ddc, @"
        Enter low trim reference input value in the range
         " + __ddc__ToString(eu0, "") + " to " + __ddc__ToString(eu100, "") + @" " + __ddc__ToString(unit, "") + @":
        ", displayIds, displayIds, 0, "cal_value_low", ref cal_value_low);
                        if (ret != 0)
                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Only the lower bound eu0 is tested for the low point. For example, with
                        // eu0 = -200, an entry of -250 leads to the retry menu, while an entry of
                        // 500 passes this check.
                        if (cal_value_low < eu0)
                        {
                            ret = select_from_menu(ddc, @"
        Value is below the lower sensor range limit. Try again?
        ", displayIds, displayMembers,
                                0, "Yes;No", ref selection);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Answer 1 repeats the whole pass, starting with the connect prompt.
                            // Answer 2 ends the loop with cancel set, so the high stage is skipped
                            // and the cancel block runs.
                            switch (selection)
                            {

                                case 1:
                                    read_again = 1;
                                    break;

                                case 2:
                                    read_again = 0;
                                    cancel = 1;
                                    break;
                            }
                        }
                        else
                        {

                            // read_again is cleared before detection, so the loop only repeats if
                            // a later retry answer sets it again.
                            read_again = 0;
                            ret = display_message(ddc, @"
        Detecting input signal on Sensor 1 Terminals...
        ", displayIds, displayMembers, 0);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Waits with delayfor(10) and then uses read_value to fetch the STATUS
                            // member of item 179 from the device. After a further delayfor(1),
                            // get_unsigned_value reads it.
                            ret = delayfor(ddc, 10, @"System is working, please wait...
        
        ", displayIds, displayMembers, 0);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            varid[0] = __ddc__item_id(179);
                            memberid[0] = __ddc__member_id(eUsedMemberIds.STATUS);
                            ret = read_value(ddc, varid[0], memberid[0]);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            ret = delayfor(ddc, 1, " ", displayIds, displayMembers, 0);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            varid[0] = __ddc__item_id(179);
                            memberid[0] = __ddc__member_id(eUsedMemberIds.STATUS);
                            ret = get_unsigned_value(ddc, varid[0], memberid[0], ref signalStatus);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // The status byte is reduced to a flag. Values 0x80 through 0xFF
                            // become 1 (valid) and values 0x00 through 0x7F become 0. For example,
                            // 0x80 counts as a valid signal, while 0x4C leads to the "no valid
                            // reference input signal" menu.
                            if (signalStatus >= 0x80)
                                signalStatus = 1;
                            else
                                signalStatus = 0;
                            if (signalStatus == 0)
                            {
                                ret = select_from_menu(ddc, @"
        No valid reference input signal detected on the sensor terminals. Try again?
        ", displayIds, displayMembers, 0, "Yes;No", ref selection);
                                if (ret != 0)
                                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                switch (selection)
                                {

                                    case 1:
                                        read_again = 1;
                                        break;

                                    case 2:
                                        read_again = 0;
                                        cancel = 1;
                                        break;
                                }
                            }
                            else
                            {

                                // The low point is written only after a valid signal.
                                // cal_value_low is stored to item 505 and, after delayfor(5),
                                // send_all_values transmits it together with any other pending
                                // values.
                                varid[0] = __ddc__item_id(505);
                                memberid[0] = 0;
                                ret = put_float_value(ddc, varid[0], memberid[0], cal_value_low);
                                if (ret != 0)
                                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ret = delayfor(ddc, 5, " ", displayIds, displayMembers, 0);
                                if (ret != 0)
                                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ret = send_all_values(ddc);
                                if (ret != 0)
                                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ret = get_acknowledgement(ddc, @"Low trim point completed...
        ", displayIds, displayMembers, 0);
                                if (ret != 0)
                                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                read_again = 0;
                            }
                        }
                        // This check repeats after the branch and sees the result of whichever
                        // call ran last in that pass.
                        if (ret != 0)
                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    } while (read_again == 1);
                    // The high stage runs only if the low stage ended without cancelling.
                    if (cancel == 0)
                    {

                        cal_value_high = (float) 10000.0;
                        read_again = 0;
                        signalStatus = 0;
                        do
                        {

                            ret = get_acknowledgement(ddc, @"
        Connect the high trim reference input signal in the range " + __ddc__ToString(eu0, "") + " to " + __ddc__ToString(eu100, "") + @" " + __ddc__ToString(unit, "") + @":
        Press NEXT when connected...
        ", displayIds, displayMembers, 0);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // The high value is first loaded from item 504, so the edit dialog
                            // opens with the value the device currently holds.
                            varid[0] = __ddc__item_id(504);
                            memberid[0] = 0;
                            ret = get_float_value(ddc, varid[0], memberid[0], ref cal_value_high);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            ret = edit_local_value(ddc, @"
        Enter high trim reference input value in the range
         " + __ddc__ToString(eu0, "") + " to " + __ddc__ToString(eu100, "") + @" " + __ddc__ToString(unit, "") + @":
        ", displayIds, displayIds, 0, "cal_value_high", ref cal_value_high);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // The span check runs before the upper range check. Because it is
                            // written as a negated >=, a NaN difference also counts as too low.
                            // For example, with low = 0 and minimum span = 10, a high value of 5
                            // gives 5 >= 10 false and shows the retry menu, while 15 passes on to
                            // the eu100 check.
                            if (!(cal_value_high - cal_value_low >= cal_min_span))
                            {
                                ret = select_from_menu(ddc, @"
        The span between the calibration poins is too low. Try again?
        ", displayIds, displayMembers,
                                    0, "Yes;No", ref selection);
                                if (ret != 0)
                                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                switch (selection)
                                {

                                    case 1:
                                        read_again = 1;
                                        break;

                                    case 2:
                                        read_again = 0;
                                        cancel = 1;
                                        break;
                                }
                            }
                            else
                            {
                                // Only the upper bound eu100 is tested here. When the minimum span
                                // is not negative, the low point (which is already at least eu0)
                                // plus the span check also keeps the high value at or above eu0.
                                if (cal_value_high > eu100)
                                {
                                    ret = select_from_menu(ddc, @"
        Value is above the higher sensor range limit. Try again?
        ", displayIds, displayMembers,
                                        0, "Yes;No", ref selection);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    switch (selection)
                                    {

                                        case 1:
                                            read_again = 1;
                                            break;

                                        case 2:
                                            read_again = 0;
                                            cancel = 1;
                                            break;
                                    }
                                }
                                else
                                {

                                    // The high-point detection below repeats the low-point
                                    // sequence: delayfor(10), read the STATUS of item 179,
                                    // delayfor(1), then reduce the byte to a flag at the 0x80
                                    // threshold.
                                    read_again = 0;
                                    ret = display_message(ddc, @"
        Detecting input signal on Sensor 1 Terminals...
        ", displayIds,
                                        displayMembers, 0);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    ret = delayfor(ddc, 10, @"System is working, please wait...
        
        ", displayIds, displayMembers, 0);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    varid[0] = __ddc__item_id(179);
                                    memberid[0] = __ddc__member_id(eUsedMemberIds.STATUS);
                                    ret = read_value(ddc, varid[0], memberid[0]);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    ret = delayfor(ddc, 1, " ", displayIds, displayMembers, 0);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    varid[0] = __ddc__item_id(179);
                                    memberid[0] = __ddc__member_id(eUsedMemberIds.STATUS);
                                    ret = get_unsigned_value(ddc, varid[0], memberid[0], ref signalStatus);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    if (signalStatus >= 0x80)
                                        signalStatus = 1;
                                    else
                                        signalStatus = 0;
                                    if (signalStatus == 0)
                                    {
                                        ret = select_from_menu(ddc, @"
        No valid reference input signal detected on the sensor terminals. Try again?
        ", displayIds, displayMembers,
                                            0, "Yes;No", ref selection);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        switch (selection)
                                        {

                                            case 1:
                                                read_again = 1;
                                                break;

                                            case 2:
                                                read_again = 0;
                                                cancel = 1;
                                                break;
                                        }
                                    }
                                    else
                                    {

                                        // With a valid signal, cal_value_high is stored to item
                                        // 504 and, after delayfor(5), transmitted by
                                        // send_all_values.
                                        varid[0] = __ddc__item_id(504);
                                        memberid[0] = 0;
                                        ret = put_float_value(ddc, varid[0], memberid[0], cal_value_high);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        ret = delayfor(ddc, 5, " ", displayIds, displayMembers, 0);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        ret = send_all_values(ddc);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        ret = get_acknowledgement(ddc, @"High trim point completed...
        ", displayIds, displayMembers,
                                            0);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        read_again = 0;
                                    }
                                }
                            }
                            // Same final result check as in the low loop. The loop repeats only
                            // when a retry answer has set read_again.
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        } while (read_again == 1);
                    }
                    // Reached only if both trim points were written, because every cancel path in
                    // the low and high stages sets cancel.
                    if (cancel == 0)
                    {

                        // Items 509, 510 and 511 are edited one after another. Each call passes
                        // the edited item itself as the single display entry, and the edits stay
                        // pending until the send_all_values that follows.
                        varid[0] = __ddc__item_id(509);
                        memberid[0] = 0;
                        ret = edit_device_value(ddc, @"Enter calibration Location:
        ", varid, memberid, 1, varid[0], memberid[0]);
                        if (ret != 0)
                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        varid[0] = __ddc__item_id(510);
                        memberid[0] = 0;
                        ret = edit_device_value(ddc, @"Enter calibration date:
        ", varid, memberid, 1, varid[0], memberid[0]);
                        if (ret != 0)
                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        varid[0] = __ddc__item_id(511);
                        memberid[0] = 0;
                        ret = edit_device_value(ddc, @"Enter person in charge:
        ", varid, memberid, 1, varid[0], memberid[0]);
                        if (ret != 0)
                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        ret = send_all_values(ddc);
                        if (ret != 0)
                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Tells the user to disconnect the reference before the optional mode
                        // restore begins.
                        ret = get_acknowledgement(ddc, @"
        The sensor trim is completed.
        Please disconnect your reference signal.
        ", displayIds, displayMembers, 0);
                        // The restore is offered only if the user agreed to the Out Of Service
                        // step earlier. It mirrors the entry stage, with target 0x08 in place of
                        // 0x80.
                        if (restore_mode != 0)
                        {
                            ret = select_from_menu(ddc, @"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?
        ", displayIds, displayMembers,
                                0, "Yes;No", ref selection);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            switch (selection)
                            {

                                case 1:

                                    ret = display_message(ddc, @"
        Reading actual mode....
        ", displayIds, displayMembers, 0);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    varid[0] = __ddc__item_id(174);
                                    memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    ret = get_unsigned_value(ddc, varid[0], memberid[0], ref selection);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    selection = (byte)(selection & 0xFF);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // If the mode already reads 0x08, only the "already in Auto
                                    // Mode" acknowledgement is shown.
                                    if (selection != 8)
                                    {
                                        varid[0] = __ddc__item_id(174);
                                        memberid[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        ret = put_unsigned_value(ddc, varid[0], memberid[0], 0x008);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        ret = display_message(ddc, @"
        Sending Auto Mode to device...
        ", displayIds,
                                            displayMembers, 0);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        ret = send_value(ddc, varid[0], memberid[0]);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Same 15-poll wait as on entry, but it stops once the
                                        // masked mode equals 0x08. If the cap is reached, cancel
                                        // is set.
                                        cycle = 0;
                                        do
                                        {
                                            cycle++;
                                            varid[0] = __ddc__item_id(174);
                                            memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            ret = read_value(ddc, varid[0], memberid[0]);
                                            if (ret != 0)
                                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            ret = get_unsigned_value(ddc, varid[0], memberid[0], ref actualMode);
                                            if (ret != 0)
                                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            actualMode = actualMode & 0xFF;
                                            ret = delayfor(ddc, 1, @"Checking device...
        ", displayIds, displayMembers, 0);
                                            if (ret != 0)
                                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        } while (actualMode != 0x008 && cycle < 15);
                                        if (cycle == 15)
                                        {
                                            ret = get_acknowledgement(ddc, @"Error:
        Block does not change to Auto Mode.
        Routine will abort....", displayIds, displayMembers, 0);
                                            if (ret != 0)
                                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            cancel = 1;
                                        }
                                        else
                                        {
                                            ret = get_acknowledgement(ddc, @"Completed:
        Block is set to Auto Mode.
        ", displayIds,
                                                displayMembers, 0);
                                            if (ret != 0)
                                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    else
                                        ret = get_acknowledgement(ddc, @"Completed:
        Block was already in Auto Mode.
        ", displayIds, displayMembers,
                                            0);
                                    break;

                                case 2:
                                    break;
                            }
                        }
                        // At this point cancel can only have been set by the Auto Mode wait, which
                        // is why the error text speaks of the mode change.
                        if (cancel == 0)
                        {
                            ret = get_acknowledgement(ddc, @"------------------------------------------------------------
         Method successfully completed!
        ------------------------------------------------------------
        ", displayIds, displayMembers, 0);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        else
                        {
                            // Clearing cancel keeps the cancel block below from running. A
                            // completed trim is therefore not followed by the 0x67 write and
                            // discard_on_exit just because the mode restore failed.
                            cancel = 0;
                            ret = get_acknowledgement(ddc, @"------------------------------------------------------------
         Method completed with errors!
         Device did not chance to Auto Mode
        ------------------------------------------------------------
        ", displayIds, displayMembers, 0);
                            if (ret != 0)
                                method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                }
                // Cancel block, reached from cancellation in the mode, confirmation, low or high
                // stages. It stores 0x67 to member 0 of item 508 and calls discard_on_exit. The
                // acknowledgement then reports the reset to factory trim.
                if (cancel != 0)
                {

                    varid[0] = __ddc__item_id(508);
                    memberid[0] = 0;
                    ret = put_unsigned_value(ddc, varid[0], memberid[0], 0x067);
                    if (ret != 0)
                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    discard_on_exit(ddc);
                    if (ret != 0)
                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    ret = get_acknowledgement(ddc, @"------------------------------------------------------------
         Method aborted! The Data has been reset to factory trim.
        ------------------------------------------------------------
        ", displayIds, displayMembers, 0);
                    if (ret != 0)
                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Same restore offer as after a successful trim. Here a failed wait sets
                    // cancel, but the outcome only changes which acknowledgement the user sees.
                    if (restore_mode != 0)
                    {
                        ret = select_from_menu(ddc, @"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?
        ", displayIds, displayMembers,
                            0, "Yes;No", ref selection);
                        if (ret != 0)
                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (selection)
                        {

                            case 1:

                                ret = display_message(ddc, @"
        Reading actual mode....
        ", displayIds, displayMembers, 0);
                                if (ret != 0)
                                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                varid[0] = __ddc__item_id(174);
                                memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                ret = get_unsigned_value(ddc, varid[0], memberid[0], ref selection);
                                if (ret != 0)
                                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                selection = (byte)(selection & 0xFF);
                                if (ret != 0)
                                    method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                if (selection != 8)
                                {
                                    varid[0] = __ddc__item_id(174);
                                    memberid[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    ret = put_unsigned_value(ddc, varid[0], memberid[0], 0x008);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    ret = display_message(ddc, @"
        Sending Auto Mode to device...
        ", displayIds,
                                        displayMembers, 0);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    ret = send_value(ddc, varid[0], memberid[0]);
                                    if (ret != 0)
                                        method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    cycle = 0;
                                    do
                                    {
                                        cycle++;
                                        varid[0] = __ddc__item_id(174);
                                        memberid[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        ret = read_value(ddc, varid[0], memberid[0]);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        ret = get_unsigned_value(ddc, varid[0], memberid[0], ref actualMode);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        actualMode = actualMode & 0xFF;
                                        ret = delayfor(ddc, 1, @"Checking device...
        ", displayIds, displayMembers, 0);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    } while (actualMode != 0x008 && cycle < 15);
                                    if (cycle == 15)
                                    {
                                        ret = get_acknowledgement(ddc, @"Error:
        Block does not change to Auto Mode.
        Routine will abort....", displayIds, displayMembers, 0);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        cancel = 1;
                                    }
                                    else
                                    {
                                        ret = get_acknowledgement(ddc, @"Completed:
        Block is set to Auto Mode.
        ", displayIds,
                                            displayMembers, 0);
                                        if (ret != 0)
                                            method_abort(ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                                else
                                    ret = get_acknowledgement(ddc, @"Completed:
        Block was already in Auto Mode.
        ", displayIds, displayMembers,
                                        0);
                                break;

                            case 2:
                                break;
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException exception)
            {
                // Thread.ResetAbort cancels the pending thread abort. Without it, the runtime
                // would raise ThreadAbortException again at the end of this catch, and the rethrow
                // below would not be reached.
                System.Threading.Thread.ResetAbort();
                ddc.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + exception.Message);
            }
            catch (System.Exception exception)
            {
                // Any other exception is recorded the same way: m_Aborting is set, and the error
                // message carries the exception text.
                ddc.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + exception.Message);
            }
            finally
            {
                // TerminateMethod runs on every path (success, cancel or exception) before the
                // aborting flag is tested.
                ddc.TerminateMethod();
            }
            // When a catch set m_Aborting, the caller receives a plain Exception after the context
            // has been terminated. A completed or cancelled run returns normally instead.
            if (ddc.m_Aborting)
                throw new System.Exception("Method Aborted !!!");
        }
    }
}
