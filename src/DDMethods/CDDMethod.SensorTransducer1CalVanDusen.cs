namespace DeviceDriver.DDMethods
{
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.Types;
    using System;
    using System.Threading;

    public partial class CDDMethod
    {
        /// <summary>
        /// Entry point for the wizard. `me` is cast to CProducerConsumer before the try block, so
        /// an object of another type throws InvalidCastException straight to the caller: no context
        /// is created and no error is emitted. The attr and OnOffl arguments are passed only to the
        /// context constructor.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD6_method_config_cal_van_dusen_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CProducerConsumer p = (CProducerConsumer) me;
            // The context carries the producer, the attribute, the online/offline index and the
            // method's display name. Every helper call below takes it as its first argument, and
            // TerminateMethod in the finally block closes it whether the wizard finishes, aborts
            // or throws.
            CDDMethodContext objContext_Idx_0 = new CDDMethodContext(p, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN");
            try
            {
                // Serves both as the 1-based menu choice and as the buffer for single-byte mode
                // reads, so each new menu or read overwrites it. Every switch uses the value
                // before the next write to it.
                byte local_user_input_1 = 0;
                int command_execution_status = 0;
                byte local_wizard_abort = 0;
                // Poll counter shared by the three mode-polling loops, each of which resets it to
                // 0. It is a short, but it never goes beyond 15.
                short i = 0;
                // Set to 1 only when the user accepted the OOS prompt. It is never cleared, and it
                // decides whether the Auto-restore question appears on the success path or on the
                // abort path.
                byte local_block_restore = 0;
                // displayIds and displayMembers hold one zero entry each and are passed with a
                // count of 0 to every prompt, so no device values are embedded in the displayed
                // text.
                uint[] displayIds = new uint[] { 0 };
                uint[] displayMembers = new uint[] { 0 };
                // var_id and member_id are one-element arrays reused for every read and write.
                // Each access sets both elements first, because the array contents left by the
                // previous step usually point at a different item or member.
                uint[] var_id = new uint[] { 0 };
                uint[] member_id = new uint[] { 0 };
                // Receives the ACTUAL mode inside the polling loops. Because it is uint rather
                // than byte, the loops mask it to its low 8 bits before comparing it with 0x80 or
                // 8.
                uint actual_mode = 0;
                // Starts at 0 and is then filled from the device read of item 0x1ec. It is
                // overwritten with 0xfffb only when the user agrees to change the sensor type.
                ushort sensor_type_user_input = 0;
                ushort unit_user_input = 0;
                float cal_van_dusen_r0_user_input = 0f;
                float cal_van_dusen_a_user_input = 0f;
                float cal_van_dusen_b_user_input = 0f;
                float cal_van_dusen_c_user_input = 0f;
                float alpha_user_input = 0f;
                float meas_range_min_user_input = 0f;
                float delta_user_input = 0f;
                float beta_user_input = 0f;
                float meas_range_max_user_input = 0f;
                // Starts at 3, a value that neither coefficient-entry branch handles. Only menu
                // choices 1 and 2 change it, so any other choice skips coefficient entry.
                sbyte coef_type_user_input = 0;
                displayIds[0] = 0;
                displayMembers[0] = 0;
                local_block_restore = 0;
                local_wizard_abort = 0;
                cal_van_dusen_b_user_input = 0f;
                cal_van_dusen_r0_user_input = 0f;
                // Assigns the initial value 3 again after the declarations. Later code depends on
                // it being neither 1 nor 2 until the coefficient menu runs.
                coef_type_user_input = 3;
                // Every helper returns a status in which nonzero means failure. Each call is
                // followed by the same check, which hands the same error text to method_abort.
                command_execution_status = get_acknowledgement(objContext_Idx_0, "Welcome to the Landezo + Dradalio iTemp TMT85 Setup Wizard. This Wizard will guide you through the configuration of the required parameters for a measurement that uses the Callendar Van Dusen sensor type.\r\n        ", displayIds, displayMembers, 0);
                if (command_execution_status != 0)
                {
                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // Reads the ACTUAL member of item 0xae, the block mode, into the one-byte buffer.
                // The wizard treats 0x80 as Out Of Service and 8 as Auto, as its messages show.
                var_id[0] = __ddc__item_id(0xae);
                member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                command_execution_status = get_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], ref local_user_input_1);
                if (command_execution_status != 0)
                {
                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                local_user_input_1 = (byte) (local_user_input_1 & 0xff);
                if (command_execution_status != 0)
                {
                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // The OOS question is asked only when the mode is not already 0x80. When it
                // already is, the whole branch is skipped and local_block_restore stays 0, so no
                // Auto restore is offered later.
                if (local_user_input_1 != 0x80)
                {
                    // Choice 1 is Yes and choice 2 is No. The switch below has no default, so any
                    // other return value leaves both flags unchanged and the wizard continues
                    // without changing the mode.
                    command_execution_status = select_from_menu(objContext_Idx_0, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref local_user_input_1);
                    if (command_execution_status != 0)
                    {
                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    switch (local_user_input_1)
                    {
                        case 1:
                            // Reads the mode again instead of reusing the first value, so the
                            // branch acts on the device's mode after the user has answered.
                            command_execution_status = display_message(objContext_Idx_0, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                            if (command_execution_status != 0)
                            {
                                method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            var_id[0] = __ddc__item_id(0xae);
                            member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            command_execution_status = get_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], ref local_user_input_1);
                            if (command_execution_status != 0)
                            {
                                method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            local_user_input_1 = (byte) (local_user_input_1 & 0xff);
                            if (command_execution_status != 0)
                            {
                                method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Here the block became 0x80 between the two reads. The branch only
                            // shows an acknowledgement, whose status is not checked, and skips the
                            // write and the polling.
                            if (local_user_input_1 == 0x80)
                            {
                                command_execution_status = get_acknowledgement(objContext_Idx_0, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0);
                            }
                            else
                            {
                                // The new mode is put into the TARGET member of item 0xae, not
                                // into ACTUAL. ACTUAL is then polled to see whether the device
                                // followed the request.
                                var_id[0] = __ddc__item_id(0xae);
                                member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                // put_unsigned_value only stores the value through the context.
                                // The send_value call below, made with the same var_id and
                                // member_id, is the step that actually transmits this one member.
                                command_execution_status = put_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], 0x80u);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                command_execution_status = display_message(objContext_Idx_0, "Sending OOS Mode to device...\r\n        ", displayIds, displayMembers, 0);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                command_execution_status = send_value(objContext_Idx_0, var_id[0], member_id[0]);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Polls up to 15 times. Each pass increments i, calls read_value
                                // to read ACTUAL from the device, copies it with
                                // get_unsigned_value, masks it to a byte and waits through
                                // delayfor(…, 1, …). The loop ends when the mode equals 0x80 or
                                // when i reaches 15.
                                i = 0;
                                do
                                {
                                    i = (short) (i + 1);
                                    var_id[0] = __ddc__item_id(0xae);
                                    member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    // read_value must come before get_unsigned_value in each pass.
                                    // Otherwise the copy would return the value read before the
                                    // TARGET write instead of the device's current mode.
                                    command_execution_status = read_value(objContext_Idx_0, var_id[0], member_id[0]);
                                    if (command_execution_status != 0)
                                    {
                                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    command_execution_status = get_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], ref actual_mode);
                                    if (command_execution_status != 0)
                                    {
                                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    actual_mode = actual_mode & 0xff;
                                    // The delay shows "Checking device..." while it waits. Because
                                    // it is inside the loop, a successful change is seen only
                                    // after at least one full pass, read and delay included.
                                    command_execution_status = delayfor(objContext_Idx_0, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                                    if (command_execution_status != 0)
                                    {
                                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                                while ((actual_mode != 0x80) && (i < 15));
                                // A counter of 15 is taken as a timeout: the wizard shows an error
                                // and flags an abort. Because local_block_restore is still set at
                                // the break below, the abort block will offer to put the block
                                // back into Auto.
                                if (i == 15)
                                {
                                    command_execution_status = get_acknowledgement(objContext_Idx_0, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                                    if (command_execution_status != 0)
                                    {
                                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    local_wizard_abort = 1;
                                }
                                else
                                {
                                    command_execution_status = get_acknowledgement(objContext_Idx_0, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0);
                                    if (command_execution_status != 0)
                                    {
                                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            // Set in both sub-branches, including the one where the block was
                            // already 0x80. From here on, both later exits ask about Auto restore.
                            local_block_restore = 1;
                            break;

                        // Choosing No flags an abort before any device write. The run then goes
                        // straight to the abort block with local_block_restore still 0.
                        case 2:
                            local_wizard_abort = 1;
                            break;
                    }
                }
                if (local_wizard_abort == 0)
                {
                    // Item 0x1ec is read with member 0, meaning the variable itself rather than a
                    // named member. It holds the sensor type that is compared below.
                    var_id[0] = __ddc__item_id(0x1ec);
                    member_id[0] = 0;
                    command_execution_status = get_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], ref sensor_type_user_input);
                    if (command_execution_status != 0)
                    {
                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // 0xfffb is the value this wizard writes for "RTD- Callendar-Van Dusen", as
                    // the prompt text below shows. Any other value makes it ask whether to change
                    // the type.
                    if (sensor_type_user_input != 0xfffb)
                    {
                        // The menu offers "Yes" or "Abort wizard". As in the OOS menu, a return
                        // value other than 1 or 2 leaves the type unchanged and continues without
                        // aborting.
                        command_execution_status = select_from_menu(objContext_Idx_0, "The selected sensor type is not \"RTD- Callendar-Van Dusen\". Do you want to set the sensor type to \"RTD- Callendar-Van Dusen\".\r\n        Otherwise the wizard will abort.\r\n        ", displayIds, displayMembers, 0, "Yes;Abort wizard\r\n        ", ref local_user_input_1);
                        if (command_execution_status != 0)
                        {
                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (local_user_input_1)
                        {
                            case 1:
                                // Sets the value locally and then stores it through
                                // put_unsigned_value. No send_value follows here, and this put's
                                // status is not checked. The next transmit in this method is
                                // send_all_values after the unit writes.
                                sensor_type_user_input = 0xfffb;
                                var_id[0] = __ddc__item_id(0x1ec);
                                member_id[0] = 0;
                                command_execution_status = put_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], sensor_type_user_input);
                                break;

                            case 2:
                                local_wizard_abort = 1;
                                break;
                        }
                    }
                }
                // Unit selection is reached only if the OOS and sensor-type stages left the abort
                // flag at 0. The choice sets both the primary value unit and the sensor value
                // unit.
                if (local_wizard_abort == 0)
                {
                    // This prompt passes var_id and member_id as its display arrays, with a count
                    // of 0, in place of the displayIds and displayMembers that the other prompts
                    // use.
                    command_execution_status = select_from_menu(objContext_Idx_0, "Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ", var_id, member_id, 0, "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Abort wizard\r\n        ", ref local_user_input_1);
                    if (command_execution_status != 0)
                    {
                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Menu position maps to a unit code: 1 (Celsius) gives 0x3e9, 2 (Fahrenheit)
                    // gives 0x3ea, 3 (Rankine) gives 0x3eb and 4 (Kelvin) gives 0x3e8.
                    switch (local_user_input_1)
                    {
                        case 1:
                            unit_user_input = 0x3e9;
                            break;

                        case 2:
                            unit_user_input = 0x3ea;
                            break;

                        case 3:
                            unit_user_input = 0x3eb;
                            break;

                        case 4:
                            unit_user_input = 0x3e8;
                            break;

                        // Catches choice 5, "Abort wizard", and any other value, so unlike the
                        // earlier menus, an unexpected return here aborts.
                        default:
                            local_wizard_abort = 1;
                            break;
                    }
                    if (local_wizard_abort == 0)
                    {
                        // The same unit code goes to the UNITS_INDEX member of item 180 and then
                        // to item 0x1e6 with member 0. For example, Kelvin writes 0x3e8 to both.
                        var_id[0] = __ddc__item_id(180);
                        member_id[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                        command_execution_status = put_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], unit_user_input);
                        if (command_execution_status != 0)
                        {
                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        var_id[0] = __ddc__item_id(0x1e6);
                        member_id[0] = 0;
                        command_execution_status = put_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], unit_user_input);
                        if (command_execution_status != 0)
                        {
                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Transmits everything stored so far, meaning the two unit writes and any
                        // sensor-type change. This happens before coefficient entry, so these
                        // values are sent even if a later stage aborts.
                        command_execution_status = send_all_values(objContext_Idx_0);
                        if (command_execution_status != 0)
                        {
                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                }
                if (local_wizard_abort == 0)
                {
                    // Choice 1 takes R0, A, B and C directly. Choice 2 takes R0, Alpha, Delta and
                    // Beta and converts them. Choice 3 aborts.
                    command_execution_status = select_from_menu(objContext_Idx_0, "Select Coefficient Type:\r\n        ", var_id, member_id, 0, "R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        ", ref local_user_input_1);
                    if (command_execution_status != 0)
                    {
                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // No default: a return value outside 1 to 3 leaves coef_type_user_input at 3
                    // and the abort flag at 0. Both entry branches are then skipped, and the
                    // zero-initialized coefficients go on to range entry and the summary.
                    switch (local_user_input_1)
                    {
                        case 1:
                            coef_type_user_input = 1;
                            break;

                        case 2:
                            coef_type_user_input = 2;
                            break;

                        case 3:
                            local_wizard_abort = 1;
                            break;
                    }
                    // Branch for direct coefficients. R0 must fall within 40 to 1050 inclusive:
                    // 39.9 is rejected and 40 is accepted. A is taken as entered, B must be
                    // nonzero and C may be anything, including zero.
                    if (coef_type_user_input == 1)
                    {
                        do
                        {
                            // edit_local_value lets the user edit a local float, named by the
                            // string argument, and writes the result back through the ref
                            // parameter. The same prompt repeats until the value is in range.
                            command_execution_status = edit_local_value(objContext_Idx_0, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", displayIds, displayIds, 0, "cal_van_dusen_R0", ref cal_van_dusen_r0_user_input);
                            if (command_execution_status != 0)
                            {
                                method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Strict comparisons make both limits valid. The same test is repeated
                            // in the loop condition, so a rejected value is always followed by a
                            // new prompt.
                            if ((cal_van_dusen_r0_user_input < 40f) || (cal_van_dusen_r0_user_input > 1050f))
                            {
                                command_execution_status = get_acknowledgement(objContext_Idx_0, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", displayIds, displayMembers, 0);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        while ((cal_van_dusen_r0_user_input < 40f) || (cal_van_dusen_r0_user_input > 1050f));
                        // Coefficient A has no range or zero check. Any float the user confirms,
                        // including 0 or a negative value, is kept.
                        command_execution_status = edit_local_value(objContext_Idx_0, "\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", displayIds, displayIds, 0, "cal_van_dusen_A", ref cal_van_dusen_a_user_input);
                        if (command_execution_status != 0)
                        {
                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Only an exact 0f is rejected. A tiny nonzero value such as 1E-30 passes
                        // and is written as entered.
                        do
                        {
                            command_execution_status = edit_local_value(objContext_Idx_0, "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ", displayIds, displayIds, 0, "cal_van_dusen_B", ref cal_van_dusen_b_user_input);
                            if (command_execution_status != 0)
                            {
                                method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The error acknowledgement shown for a zero B gives a generic message
                            // instead of the range text used for R0.
                            if (cal_van_dusen_b_user_input == 0f)
                            {
                                command_execution_status = get_acknowledgement(objContext_Idx_0, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", displayIds, displayMembers, 0);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        while (cal_van_dusen_b_user_input == 0f);
                        // C is accepted unchecked. The summary and the write use whatever value
                        // results, zero included.
                        command_execution_status = edit_local_value(objContext_Idx_0, "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ", displayIds, displayIds, 0, "cal_van_dusen_C", ref cal_van_dusen_c_user_input);
                        if (command_execution_status != 0)
                        {
                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else if (coef_type_user_input == 2)
                    {
                        // Branch for Alpha/Delta/Beta. R0 goes through the same 40 to 1050 loop as
                        // in the direct branch. Alpha and Delta are not checked, Beta must be
                        // nonzero, and A, B and C are then computed from them.
                        do
                        {
                            command_execution_status = edit_local_value(objContext_Idx_0, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", displayIds, displayIds, 0, "cal_van_dusen_R0", ref cal_van_dusen_r0_user_input);
                            if (command_execution_status != 0)
                            {
                                method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            if ((cal_van_dusen_r0_user_input < 40f) || (cal_van_dusen_r0_user_input > 1050f))
                            {
                                command_execution_status = get_acknowledgement(objContext_Idx_0, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", displayIds, displayMembers, 0);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        while ((cal_van_dusen_r0_user_input < 40f) || (cal_van_dusen_r0_user_input > 1050f));
                        // Alpha is used in all three derived coefficients, so an Alpha of 0 makes
                        // A, B and C all 0.
                        command_execution_status = edit_local_value(objContext_Idx_0, "Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        ", displayIds, displayIds, 0, "flAlpha", ref alpha_user_input);
                        if (command_execution_status != 0)
                        {
                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Delta has no zero check. A Delta of 0 gives A equal to Alpha and B equal
                        // to 0.
                        command_execution_status = edit_local_value(objContext_Idx_0, "\r\n        Enter coefficient Delta:\r\n        ", displayIds, displayIds, 0, "flDelta", ref delta_user_input);
                        if (command_execution_status != 0)
                        {
                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Only Beta is protected against zero in this branch. It feeds only
                        // coefficient C.
                        do
                        {
                            command_execution_status = edit_local_value(objContext_Idx_0, "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ", displayIds, displayIds, 0, "flBeta", ref beta_user_input);
                            if (command_execution_status != 0)
                            {
                                method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            if (beta_user_input == 0f)
                            {
                                command_execution_status = get_acknowledgement(objContext_Idx_0, "\r\n        You entered an invalid value (you entered zero)\r\n        ", displayIds, displayMembers, 0);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        while (beta_user_input == 0f);
                        // A = Alpha·(1 + Delta/100). With Alpha 3.85E-03 and Delta 1.5 this gives
                        // 0.00385 + 0.00005775 = 0.00390775.
                        cal_van_dusen_a_user_input = alpha_user_input + ((alpha_user_input * delta_user_input) / 100f);
                        // B = −Alpha·Delta/10000. With the same inputs, 0.005775/10000 gives
                        // −5.775E-07.
                        cal_van_dusen_b_user_input = -((alpha_user_input * delta_user_input) / 10000f);
                        // C = −Alpha·Beta/1E+08. With Alpha 3.85E-03 and Beta 0.1, 0.000385/1E+08
                        // gives −3.85E-12.
                        cal_van_dusen_c_user_input = -((alpha_user_input * beta_user_input) / 1E+08f);
                    }
                    // This check lets the coefficient menu's "Abort wizard" choice skip range
                    // entry, the summary and the writes, and go on to the abort block.
                    if (local_wizard_abort == 0)
                    {
                        // The range minimum and maximum are taken without validation. A minimum
                        // above the maximum is kept as entered.
                        command_execution_status = edit_local_value(objContext_Idx_0, "\r\n        Enter measurement range minimum value:\r\n        ", displayIds, displayIds, 0, "meas_range_minimum", ref meas_range_min_user_input);
                        if (command_execution_status != 0)
                        {
                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Entered after the minimum, but the summary lists the maximum first.
                        command_execution_status = edit_local_value(objContext_Idx_0, "\r\n        Enter measurement range maximum value:\r\n        ", displayIds, displayIds, 0, "meas_range_maximum", ref meas_range_max_user_input);
                        if (command_execution_status != 0)
                        {
                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Builds the summary from the local floats formatted with __ddc__ToString
                        // and an empty format string. For the Alpha/Delta/Beta branch it shows the
                        // derived A, B and C, not the values the user typed.
                        command_execution_status = select_from_menu(objContext_Idx_0, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(cal_van_dusen_r0_user_input, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(cal_van_dusen_a_user_input, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(cal_van_dusen_b_user_input, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(cal_van_dusen_c_user_input, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_max_user_input, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_min_user_input, "") + "\r\n        Do you want to write this data to the device?\r\n        ", var_id, member_id, 0, "Yes;No", ref local_user_input_1);
                        if (command_execution_status != 0)
                        {
                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Choice 1 writes, choice 2 aborts. Any other value matches neither case,
                        // so nothing is written and the abort flag stays 0, which leads to the
                        // restore prompt and the success banner.
                        switch (local_user_input_1)
                        {
                            case 1:
                                // The six floats go to items 0x203 (R0), 0x200 (A), 0x201 (B),
                                // 0x202 (C), 0x204 (range maximum) and 0x205 (range minimum), each
                                // with member 0. They are only stored here and are transmitted
                                // together by send_all_values below.
                                var_id[0] = __ddc__item_id(0x203);
                                member_id[0] = 0;
                                command_execution_status = put_float_value(objContext_Idx_0, var_id[0], member_id[0], cal_van_dusen_r0_user_input);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                var_id[0] = __ddc__item_id(0x200);
                                member_id[0] = 0;
                                command_execution_status = put_float_value(objContext_Idx_0, var_id[0], member_id[0], cal_van_dusen_a_user_input);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                var_id[0] = __ddc__item_id(0x201);
                                member_id[0] = 0;
                                command_execution_status = put_float_value(objContext_Idx_0, var_id[0], member_id[0], cal_van_dusen_b_user_input);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                var_id[0] = __ddc__item_id(0x202);
                                member_id[0] = 0;
                                command_execution_status = put_float_value(objContext_Idx_0, var_id[0], member_id[0], cal_van_dusen_c_user_input);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                var_id[0] = __ddc__item_id(0x204);
                                member_id[0] = 0;
                                command_execution_status = put_float_value(objContext_Idx_0, var_id[0], member_id[0], meas_range_max_user_input);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                var_id[0] = __ddc__item_id(0x205);
                                member_id[0] = 0;
                                command_execution_status = put_float_value(objContext_Idx_0, var_id[0], member_id[0], meas_range_min_user_input);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // One transmit sends all six stored floats. If a put above fails,
                                // method_abort is called before anything reaches this send.
                                command_execution_status = send_all_values(objContext_Idx_0);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // The confirmation's status is not checked, and nothing else
                                // follows in this case.
                                command_execution_status = display_message(objContext_Idx_0, "All data has been sent to the device.", displayIds, displayMembers, 0);
                                break;

                            // Declining the write flags an abort. Because the abort block runs
                            // after the units were already sent, it still offers Auto restore when
                            // local_block_restore is set.
                            case 2:
                                local_wizard_abort = 1;
                                break;
                        }
                        // The success path is reached after the write, or after a summary choice
                        // that matched neither case.
                        if (local_wizard_abort == 0)
                        {
                            // Auto restore is offered only when the wizard itself went through the
                            // OOS branch. When the block was already 0x80 at the first read, it is
                            // left untouched.
                            if (local_block_restore != 0)
                            {
                                // The text says the block was in Auto beforehand, but the only
                                // condition is local_block_restore. The first mode read is not
                                // kept, so it cannot be compared.
                                command_execution_status = select_from_menu(objContext_Idx_0, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref local_user_input_1);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (local_user_input_1)
                                {
                                    case 1:
                                        command_execution_status = display_message(objContext_Idx_0, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                                        if (command_execution_status != 0)
                                        {
                                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        var_id[0] = __ddc__item_id(0xae);
                                        member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        // Overwrites the menu choice with the current mode. This
                                        // is safe for control flow only because the switch has
                                        // already chosen case 1.
                                        command_execution_status = get_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], ref local_user_input_1);
                                        if (command_execution_status != 0)
                                        {
                                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        local_user_input_1 = (byte) (local_user_input_1 & 0xff);
                                        if (command_execution_status != 0)
                                        {
                                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // 8 is the mode value this wizard treats as Auto. If the
                                        // device already reports it, only an acknowledgement is
                                        // shown.
                                        if (local_user_input_1 == 8)
                                        {
                                            command_execution_status = get_acknowledgement(objContext_Idx_0, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                        }
                                        else
                                        {
                                            // Same sequence as the OOS change, but with 8: store
                                            // TARGET, announce it, send_value that member, then
                                            // poll ACTUAL.
                                            var_id[0] = __ddc__item_id(0xae);
                                            member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                            command_execution_status = put_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], 8u);
                                            if (command_execution_status != 0)
                                            {
                                                method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            command_execution_status = display_message(objContext_Idx_0, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0);
                                            if (command_execution_status != 0)
                                            {
                                                method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            command_execution_status = send_value(objContext_Idx_0, var_id[0], member_id[0]);
                                            if (command_execution_status != 0)
                                            {
                                                method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            // Up to 15 passes of read_value, get_unsigned_value, a
                                            // byte mask and a one-unit delay. The loop stops as
                                            // soon as ACTUAL equals 8.
                                            i = 0;
                                            do
                                            {
                                                i = (short) (i + 1);
                                                var_id[0] = __ddc__item_id(0xae);
                                                member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                                command_execution_status = read_value(objContext_Idx_0, var_id[0], member_id[0]);
                                                if (command_execution_status != 0)
                                                {
                                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                command_execution_status = get_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], ref actual_mode);
                                                if (command_execution_status != 0)
                                                {
                                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                actual_mode = actual_mode & 0xff;
                                                command_execution_status = delayfor(objContext_Idx_0, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                                                if (command_execution_status != 0)
                                                {
                                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                            while ((actual_mode != 8) && (i < 15));
                                            // After 15 polls without reaching 8, the wizard flags
                                            // an abort, which shows the error banner below in place
                                            // of the success banner.
                                            if (i == 15)
                                            {
                                                command_execution_status = get_acknowledgement(objContext_Idx_0, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                                                if (command_execution_status != 0)
                                                {
                                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                local_wizard_abort = 1;
                                            }
                                            else
                                            {
                                                command_execution_status = get_acknowledgement(objContext_Idx_0, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                                if (command_execution_status != 0)
                                                {
                                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                        }
                                        break;

                                    // Choosing No leaves the block in its current mode and the
                                    // abort flag at 0, so the success banner follows.
                                    case 2:
                                        break;
                                }
                            }
                            // The flag can only be nonzero here if the Auto poll just timed out,
                            // because an earlier abort would have skipped this whole section.
                            if (local_wizard_abort == 0)
                            {
                                command_execution_status = get_acknowledgement(objContext_Idx_0, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                            {
                                // The data has been sent, so only the failed return to Auto is reported,
                                // and the discard block below does not run.
                                local_wizard_abort = 0;
                                command_execution_status = get_acknowledgement(objContext_Idx_0, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                    }
                }
                // Reached when any stage set the abort flag: a declined or failed OOS switch, a
                // declined sensor-type change, an "Abort wizard" choice in the unit or coefficient
                // menu, or a declined write.
                if (local_wizard_abort != 0)
                {
                    // discard_on_exit receives the context before the abort banner and before any
                    // Auto-restore writes, and its return value is not assigned to
                    // command_execution_status.
                    discard_on_exit(objContext_Idx_0);
                    if (command_execution_status != 0)
                    {
                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    command_execution_status = get_acknowledgement(objContext_Idx_0, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
                    if (command_execution_status != 0)
                    {
                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // True when the wizard went through the OOS branch, for example when the user
                    // accepted OOS but then aborted in the coefficient menu or declined the write.
                    if (local_block_restore != 0)
                    {
                        // Same prompt as on the success path. The switch below handles only case
                        // 1, so No or any other value does nothing.
                        command_execution_status = select_from_menu(objContext_Idx_0, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref local_user_input_1);
                        if (command_execution_status != 0)
                        {
                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (local_user_input_1)
                        {
                            case 1:
                                command_execution_status = display_message(objContext_Idx_0, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                var_id[0] = __ddc__item_id(0xae);
                                member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                command_execution_status = get_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], ref local_user_input_1);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                local_user_input_1 = (byte) (local_user_input_1 & 0xff);
                                if (command_execution_status != 0)
                                {
                                    method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Reads the mode again, and here too 8 counts as Auto. The
                                // acknowledgement in this branch has no status check.
                                if (local_user_input_1 == 8)
                                {
                                    command_execution_status = get_acknowledgement(objContext_Idx_0, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                }
                                else
                                {
                                    var_id[0] = __ddc__item_id(0xae);
                                    member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    command_execution_status = put_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], 8u);
                                    if (command_execution_status != 0)
                                    {
                                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    command_execution_status = display_message(objContext_Idx_0, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0);
                                    if (command_execution_status != 0)
                                    {
                                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    command_execution_status = send_value(objContext_Idx_0, var_id[0], member_id[0]);
                                    if (command_execution_status != 0)
                                    {
                                        method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Same 15-pass poll for mode 8 as on the success path, with
                                    // read_value before get_unsigned_value in each pass and a
                                    // one-unit delay at the end.
                                    i = 0;
                                    do
                                    {
                                        i = (short) (i + 1);
                                        var_id[0] = __ddc__item_id(0xae);
                                        member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        command_execution_status = read_value(objContext_Idx_0, var_id[0], member_id[0]);
                                        if (command_execution_status != 0)
                                        {
                                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        command_execution_status = get_unsigned_value(objContext_Idx_0, var_id[0], member_id[0], ref actual_mode);
                                        if (command_execution_status != 0)
                                        {
                                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        actual_mode = actual_mode & 0xff;
                                        command_execution_status = delayfor(objContext_Idx_0, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                                        if (command_execution_status != 0)
                                        {
                                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    while ((actual_mode != 8) && (i < 15));
                                    // Uses the same timeout test as the other polls. On this path
                                    // the error acknowledgement is the last message shown, because
                                    // nothing after the switch reads the abort flag again.
                                    if (i == 15)
                                    {
                                        command_execution_status = get_acknowledgement(objContext_Idx_0, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                                        if (command_execution_status != 0)
                                        {
                                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        local_wizard_abort = 1;
                                    }
                                    else
                                    {
                                        command_execution_status = get_acknowledgement(objContext_Idx_0, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                        if (command_execution_status != 0)
                                        {
                                            method_abort(objContext_Idx_0, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (ThreadAbortException exception)
            {
                // Thread.ResetAbort cancels the pending thread abort. Without it, the runtime
                // would raise ThreadAbortException again at the end of this catch, and the
                // m_Aborting check and rethrow below would never run.
                Thread.ResetAbort();
                objContext_Idx_0.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN:  " + exception.Message);
            }
            catch (Exception exception2)
            {
                // Any other exception, including whatever a failed helper or method_abort raises,
                // is recorded the same way: the context is marked as aborting and the message is
                // sent to EmitError.
                objContext_Idx_0.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN:  " + exception2.Message);
            }
            finally
            {
                // Runs on every exit from the try block, normal or exceptional, so the context is
                // always terminated before the abort check below.
                objContext_Idx_0.TerminateMethod();
            }
            // Only the exception paths set m_Aborting. An aborted run then reaches the caller as a
            // generic Exception with a fixed message, and the original message survives only in
            // the emitted error.
            if (objContext_Idx_0.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }
    }
}
