/*
 * Runs an interactive wizard that estimates the loop resistance of a two-wire sensor connection
 * and can write that value to the device as a compensation value. One static method drives the
 * whole dialog through a CDDMethodContext. It can first switch the block mode to 0x80 (what the
 * prompts call Out Of Service) and poll until the device reports it. It then asks for a unit
 * system, a wire material and a cable size, computes resistance as resistivity × length / area,
 * doubles it for the loop and offers to write it, capped at 30 Ohm. The abortWizard flag carries a
 * cancel or failure from one stage to the next, restoreAutoMode decides whether a return to mode 8
 * is offered at the end, and any exception is reported, the context terminated and an abort
 * rethrown.
 */
namespace DeviceDriver.DDMethods
{
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.Types;
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using global::Types;

    public partial class CDDMethod
    {
        /// <summary>
        /// Entry point for the wizard. me is cast straight to CProducerConsumer before the try
        /// block, so any other CAttributeComputation makes the cast throw outside the catch
        /// handlers below. attr and OnOffl are only forwarded to the context.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD9_method_calc_2wire_comp_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The cast object is the one handed to the context; the original me is still used
            // later for DeviceInteraction when an error is reported.
            CProducerConsumer pc = (CProducerConsumer) me;
            // The context bundles the producer-consumer, the attribute, the eOnOfflineIdx argument
            // and the method's qualified name. Every helper call below takes it, and the finally
            // block terminates it on every way out of the try block.
            CDDMethodContext m_Context = new CDDMethodContext(pc, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP");
            try
            {
                // selection is reused for every menu answer and also receives the mode value read
                // from the device, so each menu call or mode read overwrites whatever it held
                // before.
                byte selection = 0;
                // Every helper returns a status here; a nonzero status is followed by method_abort
                // with the same generic message throughout the method.
                int status = 0;
                // Set to 1 only inside the Yes answer to the Out Of Service prompt; later it
                // triggers the offer to put the block back into mode 8, both on the normal path
                // and in the abort section.
                byte restoreAutoMode = 0;
                // Counts mode polling passes up to 15, and is also reused as the loop counter of
                // the square-root iteration in the imperial profile branch.
                short retryCount = 0;
                byte material = 0;
                // Receives the mode read on each polling pass; it is masked to its low byte before
                // being compared with the target mode.
                uint actualMode = 0;
                // Both id arrays are rebuilt as one-element arrays before each device access, and
                // only element 0 is ever passed on.
                uint[] attrIDs;
                uint[] memberIDs;
                byte unitSystem = 0;
                // 1 means a stage was cancelled or failed. Every later stage checks for 0 before
                // prompting, and the abort section near the end runs only while it is still 1.
                byte abortWizard = 0;
                // Metric values are in mm, mm^2 and m, imperial ones in in, in^2 and ft. Every
                // path converts to mm^2 and m before the formulas are applied, which is why
                // resistivity is in Ohm*mm^2/m and conductivity in m/(Ohm*mm^2), as the prompts
                // state.
                float resistivity = 0f;
                float areaMetric = 0f;
                float diameterMetric = 0f;
                float lengthMetric = 0f;
                float conductivity = 0f;
                float areaImperial = 0f;
                float radiusImperial = 0f;
                float diameterImperial = 0f;
                float lengthImperial = 0f;
                // Holds the one-way resistance until the final stage doubles it into the loop
                // value that is shown and possibly written.
                float resistance = 0f;
                // displayIds and displayMembers are one-element arrays that stay at zero; they are
                // passed unchanged to every prompt, message and delay call.
                uint[] displayIds = new uint[1];
                uint[] displayMembers = new uint[1];
                // The flags are reset right before the dialog starts, so the run begins with no
                // material, no unit system, no pending abort and no mode restore owed.
                material = 0;
                restoreAutoMode = 0;
                unitSystem = 0;
                abortWizard = 0;
                // The welcome text must be acknowledged before anything is read from the device.
                status = get_acknowledgement(m_Context, "Welcome to the Landezo + Dradalio iTemp TMT85 wire resistance calculation wizard. This wizard helps you to rate the resistance of sensor wiring if you are using a two wire connection.\r\n        ", displayIds, displayMembers, 0);
                if (status != 0)
                {
                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // The ACTUAL member of item 174 is read here; the TARGET member of the same item
                // is written later whenever the mode has to change.
                attrIDs = new uint[] { __ddc__item_id(174) };
                memberIDs = new uint[] { __ddc__member_id(eUsedMemberIds.ACTUAL) };
                status = get_unsigned_value(m_Context, attrIDs[0], memberIDs[0], ref selection);
                if (status != 0)
                {
                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                selection = (byte) (selection & 0xff);
                if (status != 0)
                {
                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // If the block already reports 0x80, the Out Of Service prompt is skipped and
                // restoreAutoMode stays 0, so no return to mode 8 is offered at the end.
                if (selection != 0x80)
                {
                    // Options are separated by ';' and the answer comes back in selection as a
                    // 1-based index matching the case labels below: 1 is Yes, 2 is No.
                    status = select_from_menu(m_Context, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref selection);
                    if (status != 0)
                    {
                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // An answer other than 1 or 2 matches no case, so the wizard continues with
                    // abortWizard and restoreAutoMode both unchanged.
                    switch (selection)
                    {
                        case 1:
                            // The user sees this message before the mode is read again.
                            status = display_message(m_Context, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                            if (status != 0)
                            {
                                method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The mode is read again after the user has answered, so no write is
                            // sent if it has become 0x80 in the meantime.
                            attrIDs = new uint[] { __ddc__item_id(174) };
                            memberIDs = new uint[] { __ddc__member_id(eUsedMemberIds.ACTUAL) };
                            status = get_unsigned_value(m_Context, attrIDs[0], memberIDs[0], ref selection);
                            if (status != 0)
                            {
                                method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            selection = (byte) (selection & 0xff);
                            if (status != 0)
                            {
                                method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            if (selection != 0x80)
                            {
                                attrIDs = new uint[] { __ddc__item_id(174) };
                                memberIDs = new uint[] { __ddc__member_id(eUsedMemberIds.TARGET) };
                                // TARGET is set to 0x80 first and then passed to send_value with
                                // the same ids; the polling loop below waits for ACTUAL to follow.
                                status = put_unsigned_value(m_Context, attrIDs[0], memberIDs[0], 0x80);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                status = display_message(m_Context, "Sending OOS Mode to device...\r\n        ", displayIds, displayMembers, 0);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                status = send_value(m_Context, attrIDs[0], memberIDs[0]);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Polls ACTUAL up to 15 times. Each pass calls read_value,
                                // get_unsigned_value and delayfor with 1, and the loop stops as
                                // soon as the low byte equals 0x80. Example: if the device
                                // switches on the third pass, the loop ends with retryCount at 3
                                // and the success message is shown.
                                retryCount = 0;
                                do
                                {
                                    // retryCount is a short, so the cast is needed after the int
                                    // addition; with a limit of 15 it never comes near overflow.
                                    retryCount = (short) (retryCount + 1);
                                    attrIDs = new uint[] { __ddc__item_id(174) };
                                    memberIDs = new uint[] { __ddc__member_id(eUsedMemberIds.ACTUAL) };
                                    // read_value is called on every pass before
                                    // get_unsigned_value, while the initial mode checks call
                                    // get_unsigned_value alone.
                                    status = read_value(m_Context, attrIDs[0], memberIDs[0]);
                                    if (status != 0)
                                    {
                                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    status = get_unsigned_value(m_Context, attrIDs[0], memberIDs[0], ref actualMode);
                                    if (status != 0)
                                    {
                                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    actualMode &= (uint) 0xff;
                                    // The delay message is shown on every pass, including the one
                                    // that sees the new mode.
                                    status = delayfor(m_Context, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                                while ((actualMode != 0x80) && (retryCount < 15));
                                // Reaching 15 counts is treated as a failure. abortWizard is set,
                                // so every later stage is skipped and the abort section runs,
                                // while restoreAutoMode is still set to 1 just below, so that
                                // section offers the return to mode 8.
                                if (retryCount == 15)
                                {
                                    status = get_acknowledgement(m_Context, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    abortWizard = 1;
                                }
                                else
                                {
                                    status = get_acknowledgement(m_Context, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the block changed to 0x80 between the two reads; no
                                // write is sent, and restoreAutoMode is still set below.
                                status = get_acknowledgement(m_Context, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0);
                            }
                            // Set on every path through the Yes answer, including a failed switch,
                            // so both the normal end and the abort section offer the restore to
                            // mode 8.
                            restoreAutoMode = 1;
                            break;

                        case 2:
                            // Answering No cancels the wizard before any cable data is entered;
                            // the abort section then runs without a restore offer.
                            abortWizard = 1;
                            break;
                    }
                }
                if (abortWizard == 0)
                {
                    // Unit system menu: 1 selects the metric branch, 2 the imperial branch and 3
                    // cancels. Any other answer leaves unitSystem at 0, so neither calculation
                    // branch runs.
                    status = select_from_menu(m_Context, "\r\n        Select the unit system you want to use:\r\n        ", displayIds, displayMembers, 0, "European (mm^2 , m);US and UK (in^2 , ft);Abort wizard\r\n        ", ref selection);
                    if (status != 0)
                    {
                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    switch (selection)
                    {
                        case 1:
                            unitSystem = 1;
                            break;

                        case 2:
                            unitSystem = 2;
                            break;

                        case 3:
                            abortWizard = 1;
                            break;
                    }
                }
                if (abortWizard == 0)
                {
                    // Material menu: 1 (copper) and 2 (silver) use built-in resistivities, 3 asks
                    // for a resistivity and 4 for a conductivity. The values for 3 and 4 are
                    // requested only after the cable dimensions. 5 cancels.
                    status = select_from_menu(m_Context, "Select wire material or kind of material constant:\r\n        ", displayIds, displayMembers, 0, "Copper @ 20°C (68°F);Silver @ 20°C (68°F);Material resistivity value;Material conductivity value;Abort wizard\r\n        ", ref selection);
                    if (status != 0)
                    {
                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    switch (selection)
                    {
                        case 1:
                            material = 1;
                            break;

                        case 2:
                            material = 2;
                            break;

                        case 3:
                            material = 3;
                            break;

                        case 4:
                            material = 4;
                            break;

                        case 5:
                            abortWizard = 1;
                            break;
                    }
                }
                // Metric branch: every dimension path ends with areaMetric in mm^2, and the length
                // prompt fills lengthMetric in m.
                if ((unitSystem == 1) && (abortWizard == 0))
                {
                    // inputMode is a float used as a three-way selector (1 AWG, 2 profile, 3
                    // diameter). It stays 0 if the answer matches no case, and then none of the
                    // dimension paths below runs.
                    float inputMode = 0f;
                    status = select_from_menu(m_Context, "How do you want to input your cable dimension?\r\n        ", displayIds, displayMembers, 0, "by AWG;by profile;by diameter;Abort wizard\r\n        ", ref selection);
                    if (status != 0)
                    {
                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    switch (selection)
                    {
                        case 1:
                            inputMode = 1f;
                            break;

                        case 2:
                            inputMode = 2f;
                            break;

                        case 3:
                            inputMode = 3f;
                            break;

                        case 4:
                            abortWizard = 1;
                            break;
                    }
                    if ((inputMode == 2f) && (abortWizard == 0))
                    {
                        // The profile is entered directly in mm^2. Zero or negative values cancel
                        // the wizard, because the area is a divisor in every formula below.
                        status = edit_local_value(m_Context, "\r\n        Enter the profile of the wires in [mm^2]:\r\n        ", displayIds, displayIds, 0, "cable_area_metric", ref areaMetric);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        if (areaMetric <= 0f)
                        {
                            status = get_acknowledgement(m_Context, "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ", displayIds, displayMembers, 0);
                            if (status != 0)
                            {
                                method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            abortWizard = 1;
                        }
                    }
                    else if ((inputMode == 1f) && (abortWizard == 0))
                    {
                        // Each AWG option maps to a fixed cross-section in mm^2, the last figure
                        // of its menu entry; option 3, for example, sets areaMetric to 0.201. An
                        // answer outside 1–6 leaves areaMetric unchanged.
                        status = select_from_menu(m_Context, "\r\n        Select your cabel size from the AWT Table:\r\n        ", displayIds, displayMembers, 0, "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref selection);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (selection)
                        {
                            case 1:
                                areaMetric = 0.523f;
                                break;

                            case 2:
                                areaMetric = 0.382f;
                                break;

                            case 3:
                                areaMetric = 0.201f;
                                break;

                            case 4:
                                areaMetric = 0.155f;
                                break;

                            case 5:
                                areaMetric = 0.087f;
                                break;

                            case 6:
                                areaMetric = 0.057f;
                                break;
                        }
                    }
                    else if ((inputMode == 3f) && (abortWizard == 0))
                    {
                        // The entered diameter is in mm and is checked before any area is derived
                        // from it.
                        status = edit_local_value(m_Context, "\r\n        Enter the diameter of the wires in [mm]:\r\n        ", displayIds, displayIds, 0, "cable_diameter_metric", ref diameterMetric);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Zero or negative diameters are refused here, before they could become a
                        // zero area in the division below.
                        if (diameterMetric <= 0f)
                        {
                            status = get_acknowledgement(m_Context, "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ", displayIds, displayMembers, 0);
                            if (status != 0)
                            {
                                method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            abortWizard = 1;
                        }
                        else
                        {
                            // The diameter is halved in place into a radius, and the area is r² ×
                            // 3.1415. Example: 1 mm gives r = 0.5 and areaMetric = 0.25 × 3.1415 ≈
                            // 0.785 mm^2.
                            diameterMetric /= 2f;
                            areaMetric = (diameterMetric * diameterMetric) * 3.1415f;
                        }
                    }
                    // The length is one way; the loop value is formed later by doubling. It is not
                    // range-checked, so a zero length yields zero resistance.
                    if (abortWizard == 0)
                    {
                        status = edit_local_value(m_Context, "\r\n        Enter the cable length in [m] (one way):\r\n        ", displayIds, displayIds, 0, "cable_length_metric", ref lengthMetric);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    // Copper uses 0.01786 and silver 0.016 Ohm*mm^2/m. Example: 10 m of 0.523 mm^2
                    // copper gives 10 × 0.01786 / 0.523 ≈ 0.3415 Ohm one way.
                    if ((material == 1) && (abortWizard == 0))
                    {
                        resistance = (lengthMetric * 0.01786f) / areaMetric;
                    }
                    else if ((material == 2) && (abortWizard == 0))
                    {
                        resistance = (lengthMetric * 0.016f) / areaMetric;
                    }
                    else if ((material == 3) && (abortWizard == 0))
                    {
                        // A resistivity entered by the user goes into the same formula as the
                        // built-in ones; its sign and size are not checked.
                        status = edit_local_value(m_Context, "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ", displayIds, displayIds, 0, "resistivity", ref resistivity);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        resistance = (lengthMetric * resistivity) / areaMetric;
                    }
                    else if ((material == 4) && (abortWizard == 0))
                    {
                        status = edit_local_value(m_Context, "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ", displayIds, displayIds, 0, "conductivity", ref conductivity);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Conductivity is the reciprocal of resistivity, so the formula divides
                        // the length by conductivity × area. Only exactly zero is refused, because
                        // it would make that product zero. Example: 10 m, 56 m/(Ohm*mm^2) and
                        // 0.523 mm^2 give 10 / 29.29 ≈ 0.3414 Ohm.
                        if (conductivity == 0f)
                        {
                            status = get_acknowledgement(m_Context, "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ", displayIds, displayMembers, 0);
                            if (status != 0)
                            {
                                method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            abortWizard = 1;
                        }
                        // The division runs only while abortWizard is still 0, so a refused
                        // conductivity never reaches it.
                        if (abortWizard == 0)
                        {
                            resistance = lengthMetric / (conductivity * areaMetric);
                        }
                    }
                }
                else if ((unitSystem == 2) && (abortWizard == 0))
                {
                    // Imperial branch: inputs are in in, in^2 and ft, but every path ends with
                    // areaMetric in mm^2 and lengthMetric in m before the same formulas as the
                    // metric branch are applied.
                    float inputMode = 0f;
                    status = select_from_menu(m_Context, "How do you want to input your cable dimension?\r\n        ", displayIds, displayMembers, 0, "by AWG;by profile;by diameter;Abort wizard\r\n        ", ref selection);
                    if (status != 0)
                    {
                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    switch (selection)
                    {
                        case 1:
                            inputMode = 1f;
                            break;

                        case 2:
                            inputMode = 2f;
                            break;

                        case 3:
                            inputMode = 3f;
                            break;

                        case 4:
                            abortWizard = 1;
                            break;
                    }
                    if ((inputMode == 2f) && (abortWizard == 0))
                    {
                        // The profile in in^2 goes into areaImperial and is only later turned into
                        // a metric area through a radius.
                        status = edit_local_value(m_Context, "\r\n        Enter the profile of the wires in [in^2]:\r\n        ", displayIds, displayIds, 0, "cable_area_nautic", ref areaImperial);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Zero or negative profiles cancel, which also keeps the square-root
                        // iteration below from receiving a non-positive value.
                        if (areaImperial <= 0f)
                        {
                            status = get_acknowledgement(m_Context, "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ", displayIds, displayMembers, 0);
                            if (status != 0)
                            {
                                method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            abortWizard = 1;
                        }
                        else
                        {
                            // The radius is recovered from the area with a Newton iteration for
                            // the square root, x ← (a/x + x)/2, starting at 2 and run 21 times
                            // with retryCount as the counter. Example: 0.001 in^2 gives a ≈
                            // 0.000318; the estimate roughly halves from 2 for several passes,
                            // then settles near 0.01784 in.
                            float radiusSquared = areaImperial / 3.1415f;
                            float sqrtEstimate = 2f;
                            for (retryCount = 0; retryCount <= 20; retryCount = (short) (retryCount + 1))
                            {
                                sqrtEstimate = 0.5f * ((radiusSquared / sqrtEstimate) + sqrtEstimate);
                            }
                            radiusImperial = sqrtEstimate;
                        }
                    }
                    else if ((inputMode == 1f) && (abortWizard == 0))
                    {
                        // The imperial AWG path writes areaMetric directly from the same mm^2
                        // table as the metric branch, which is why the conversion below is skipped
                        // when inputMode is 1.
                        status = select_from_menu(m_Context, "\r\n        Select your cabel size from the AWT Table:\r\n        ", displayIds, displayMembers, 0, "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref selection);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (selection)
                        {
                            case 1:
                                areaMetric = 0.523f;
                                break;

                            case 2:
                                areaMetric = 0.382f;
                                break;

                            case 3:
                                areaMetric = 0.201f;
                                break;

                            case 4:
                                areaMetric = 0.155f;
                                break;

                            case 5:
                                areaMetric = 0.087f;
                                break;

                            case 6:
                                areaMetric = 0.057f;
                                break;
                        }
                    }
                    else if ((inputMode == 3f) && (abortWizard == 0))
                    {
                        // The diameter is entered in inches.
                        status = edit_local_value(m_Context, "\r\n        Enter the diameter of the wires in [in]:\r\n        ", displayIds, displayIds, 0, "cable_diameter_nautic", ref diameterImperial);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Zero or negative diameters set abortWizard, so the length prompt and the
                        // material formulas below are skipped.
                        if (diameterImperial <= 0f)
                        {
                            status = get_acknowledgement(m_Context, "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ", displayIds, displayMembers, 0);
                            if (status != 0)
                            {
                                method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            abortWizard = 1;
                        }
                        // The diameter is halved into radiusImperial for the conversion below.
                        // Example: 0.04 in gives 0.02 in.
                        radiusImperial = diameterImperial / 2f;
                    }
                    // For profile and diameter input, the inch radius is converted to mm (× 25.4)
                    // and squared into mm^2. Example: 0.02 in becomes 0.508 mm, and 0.508² ×
                    // 3.1415 ≈ 0.811 mm^2. The profile path goes area → radius → area, so 0.001
                    // in^2 ends near 0.645 mm^2.
                    if (inputMode != 1f)
                    {
                        float radiusMetric = radiusImperial * 25.4f;
                        areaMetric = (radiusMetric * radiusMetric) * 3.1415f;
                    }
                    if (abortWizard == 0)
                    {
                        // The length is prompted in feet, one way, like the metric length.
                        status = edit_local_value(m_Context, "\r\n        Enter the cable length in [ft] (one way):\r\n        ", displayIds, displayIds, 0, "cable_length_nautic", ref lengthImperial);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Feet are converted to metres with 0.3048, so 100 ft becomes 30.48 m and
                        // the metric formulas apply unchanged.
                        lengthMetric = lengthImperial * 0.3048f;
                    }
                    // The material cases repeat the metric ones on the converted values. Example:
                    // 30.48 m of 0.645 mm^2 copper gives 30.48 × 0.01786 / 0.645 ≈ 0.844 Ohm one
                    // way.
                    if ((material == 1) && (abortWizard == 0))
                    {
                        resistance = (lengthMetric * 0.01786f) / areaMetric;
                    }
                    else if ((material == 2) && (abortWizard == 0))
                    {
                        resistance = (lengthMetric * 0.016f) / areaMetric;
                    }
                    else if ((material == 3) && (abortWizard == 0))
                    {
                        // The resistivity is still asked in Ohm*mm^2/m, since length and area are
                        // already metric at this point.
                        status = edit_local_value(m_Context, "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ", displayIds, displayIds, 0, "resistivity", ref resistivity);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        resistance = (lengthMetric * resistivity) / areaMetric;
                    }
                    else if ((material == 4) && (abortWizard == 0))
                    {
                        status = edit_local_value(m_Context, "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ", displayIds, displayIds, 0, "conductivity", ref conductivity);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // As in the metric branch, only a conductivity of exactly zero is refused,
                        // and the division below is skipped once abortWizard is set.
                        if (conductivity == 0f)
                        {
                            status = get_acknowledgement(m_Context, "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ", displayIds, displayMembers, 0);
                            if (status != 0)
                            {
                                method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            abortWizard = 1;
                        }
                        if (abortWizard == 0)
                        {
                            resistance = lengthMetric / (conductivity * areaMetric);
                        }
                    }
                }
                // Final stage, reached only when no earlier stage cancelled or failed. The one-way
                // value is doubled for the two wires of the loop, and 0.0005 is added before
                // display. Example: 0.3415 becomes 0.683 and then 0.6835 Ohm.
                if (abortWizard == 0)
                {
                    resistance *= 2f;
                    resistance += 0.0005f;
                    // __ddc__ToString formats the float, with an empty format argument, into the
                    // result message.
                    status = get_acknowledgement(m_Context, "\r\n        The wire resistance is " + __ddc__ToString(resistance, "") + " Ohm (for the loop).\r\n        ", displayIds, displayMembers, 0);
                    // Values up to and including 30 Ohm are offered as they are; anything larger
                    // leads to the capped offer in the else branch.
                    if (resistance <= 30f)
                    {
                        status = select_from_menu(m_Context, "\r\n        Do you like to send this value to the device as Two Wire Compensation Value?\r\n        ", displayIds, displayMembers, 0, "Yes;No\r\n        ", ref selection);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (selection)
                        {
                            case 1:
                                // The loop resistance is put into member 0 of item 0x1f3 with
                                // put_float_value, followed by send_all_values. Neither call is
                                // reached unless the user answers Yes.
                                attrIDs = new uint[] { __ddc__item_id(0x1f3) };
                                memberIDs = new uint[] { 0 };
                                status = put_float_value(m_Context, attrIDs[0], memberIDs[0], resistance);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                status = send_all_values(m_Context);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                break;

                            // Answering No leaves the computed value unused, and the method goes
                            // on to the mode restore offer.
                            case 2:
                                break;
                        }
                    }
                    else
                    {
                        // Example: 50 m of 30 AWG copper (0.057 mm^2) gives 50 × 0.01786 / 0.057 ≈
                        // 15.67 Ohm, doubled to about 31.33 Ohm, so this branch runs.
                        status = select_from_menu(m_Context, "\r\n        The calculated wire resistance is more than 30 Ohm. We recomment to use a 4-wire connection. Do you like to download the maximum compensation value (30 Ohm) to the device?.", displayIds, displayMembers, 0, "Yes;No\r\n        ", ref selection);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // resistance is set to 30 before the switch, so a Yes writes exactly the
                        // 30 Ohm maximum and not the computed value.
                        resistance = 30f;
                        switch (selection)
                        {
                            case 1:
                                attrIDs = new uint[] { __ddc__item_id(0x1f3) };
                                memberIDs = new uint[] { 0 };
                                status = put_float_value(m_Context, attrIDs[0], memberIDs[0], resistance);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                status = send_all_values(m_Context);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                break;

                            case 2:
                                break;
                        }
                    }
                    // Offered only when the user accepted the Out Of Service switch earlier. It
                    // repeats the same read, write, send and poll sequence with target 8 instead
                    // of 0x80.
                    if (restoreAutoMode > 0)
                    {
                        status = select_from_menu(m_Context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref selection);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (selection)
                        {
                            case 1:
                                status = display_message(m_Context, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                attrIDs = new uint[] { __ddc__item_id(174) };
                                memberIDs = new uint[] { __ddc__member_id(eUsedMemberIds.ACTUAL) };
                                // The current mode is read into selection, overwriting the menu
                                // answer; by then the switch case has already been chosen.
                                status = get_unsigned_value(m_Context, attrIDs[0], memberIDs[0], ref selection);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                selection = (byte) (selection & 0xff);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // If ACTUAL already shows 8, nothing is written, and the user is
                                // only told that the block was already in that mode.
                                if (selection != 0x08)
                                {
                                    attrIDs = new uint[] { __ddc__item_id(174) };
                                    memberIDs = new uint[] { __ddc__member_id(eUsedMemberIds.TARGET) };
                                    // TARGET of item 174 receives 8, then the same ids go to
                                    // send_value.
                                    status = put_unsigned_value(m_Context, attrIDs[0], memberIDs[0], 8);
                                    if (status != 0)
                                    {
                                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    status = display_message(m_Context, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    status = send_value(m_Context, attrIDs[0], memberIDs[0]);
                                    if (status != 0)
                                    {
                                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Same 15-pass polling as the Out Of Service switch, now
                                    // waiting for the low byte of ACTUAL to read 8.
                                    retryCount = 0;
                                    do
                                    {
                                        retryCount = (short) (retryCount + 1);
                                        attrIDs = new uint[] { __ddc__item_id(174) };
                                        memberIDs = new uint[] { __ddc__member_id(eUsedMemberIds.ACTUAL) };
                                        status = read_value(m_Context, attrIDs[0], memberIDs[0]);
                                        if (status != 0)
                                        {
                                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        status = get_unsigned_value(m_Context, attrIDs[0], memberIDs[0], ref actualMode);
                                        if (status != 0)
                                        {
                                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        actualMode &= (uint) 0xff;
                                        status = delayfor(m_Context, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                                        if (status != 0)
                                        {
                                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    while ((actualMode != 8) && (retryCount < 15));
                                    // A timeout here sets abortWizard after a compensation value
                                    // may already have been sent. The check just below reports
                                    // this and then clears the flag.
                                    if (retryCount == 15)
                                    {
                                        status = get_acknowledgement(m_Context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                                        if (status != 0)
                                        {
                                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        abortWizard = 1;
                                    }
                                    else
                                    {
                                        status = get_acknowledgement(m_Context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                        if (status != 0)
                                        {
                                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                else
                                {
                                    status = get_acknowledgement(m_Context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                }
                                break;

                            case 2:
                                break;
                        }
                    }
                    // abortWizard can only be 1 at this point if the return to mode 8 timed out,
                    // because every earlier cancellation skipped this whole final stage.
                    if (abortWizard == 0)
                    {
                        status = get_acknowledgement(m_Context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else
                    {
                        // Clearing the flag keeps the abort section below from running
                        // discard_on_exit and its "No data within the device was modified" message
                        // after a value may already have been written.
                        abortWizard = 0;
                        status = get_acknowledgement(m_Context, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                }
                // Abort section, reached when a stage before the result was cancelled or failed.
                // discard_on_exit is called, the user is told the method was aborted, and the
                // return to mode 8 is offered if the block was switched earlier.
                if (abortWizard == 1)
                {
                    // discard_on_exit comes before the abort message and before any mode restore,
                    // so the restore below runs after it.
                    discard_on_exit(m_Context);
                    if (status != 0)
                    {
                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    status = get_acknowledgement(m_Context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
                    if (status != 0)
                    {
                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // restoreAutoMode is 1 here only when the wizard stopped after the user had
                    // agreed to the Out Of Service switch, for example on a mode timeout or a
                    // later cancel.
                    if (restoreAutoMode > 0)
                    {
                        status = select_from_menu(m_Context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref selection);
                        if (status != 0)
                        {
                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (selection)
                        {
                            case 1:
                                status = display_message(m_Context, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                attrIDs = new uint[] { __ddc__item_id(174) };
                                memberIDs = new uint[] { __ddc__member_id(eUsedMemberIds.ACTUAL) };
                                // As on the success path, the menu answer in selection is replaced
                                // by the current mode before the comparison with 8.
                                status = get_unsigned_value(m_Context, attrIDs[0], memberIDs[0], ref selection);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                selection = (byte) (selection & 0xff);
                                if (status != 0)
                                {
                                    method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if (selection != 0x08)
                                {
                                    attrIDs = new uint[] { __ddc__item_id(174) };
                                    memberIDs = new uint[] { __ddc__member_id(eUsedMemberIds.TARGET) };
                                    // Writes 8 to TARGET and sends it, the same sequence used on
                                    // the success path.
                                    status = put_unsigned_value(m_Context, attrIDs[0], memberIDs[0], 8);
                                    if (status != 0)
                                    {
                                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    status = display_message(m_Context, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    status = send_value(m_Context, attrIDs[0], memberIDs[0]);
                                    if (status != 0)
                                    {
                                        method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Polls ACTUAL up to 15 times with the same read, mask and
                                    // delay steps, stopping once the low byte is 8.
                                    retryCount = 0;
                                    do
                                    {
                                        retryCount = (short) (retryCount + 1);
                                        attrIDs = new uint[] { __ddc__item_id(174) };
                                        memberIDs = new uint[] { __ddc__member_id(eUsedMemberIds.ACTUAL) };
                                        status = read_value(m_Context, attrIDs[0], memberIDs[0]);
                                        if (status != 0)
                                        {
                                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        status = get_unsigned_value(m_Context, attrIDs[0], memberIDs[0], ref actualMode);
                                        if (status != 0)
                                        {
                                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        actualMode &= (uint) 0xff;
                                        status = delayfor(m_Context, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                                        if (status != 0)
                                        {
                                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    while ((actualMode != 8) && (retryCount < 15));
                                    // A timeout here sets abortWizard again, but nothing reads the
                                    // flag afterwards, so the method ends after this
                                    // acknowledgement.
                                    if (retryCount == 15)
                                    {
                                        status = get_acknowledgement(m_Context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                                        if (status != 0)
                                        {
                                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        abortWizard = 1;
                                    }
                                    else
                                    {
                                        status = get_acknowledgement(m_Context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                        if (status != 0)
                                        {
                                            method_abort(m_Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                else
                                {
                                    // Shown when ACTUAL already read 8, with no write sent.
                                    status = get_acknowledgement(m_Context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                }
                                break;

                            case 2:
                                break;
                        }
                    }
                }
            }
            catch (ThreadAbortException exception)
            {
                // Thread.ResetAbort cancels the automatic re-raise of ThreadAbortException at the
                // end of this catch block, so execution continues past the try statement to the
                // m_Aborting check.
                Thread.ResetAbort();
                // m_Aborting records the failure on the context so that the check after the
                // finally block can turn it into an exception for the caller.
                m_Context.m_Aborting = true;
                // The error is emitted through DeviceInteraction on the original me, with the
                // method's qualified name and the exception message.
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + exception.Message);
            }
            catch (Exception exception2)
            {
                // Any other exception is handled the same way, except that no thread abort needs
                // cancelling.
                m_Context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + exception2.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit from the try block, normal or not, before any
                // abort is rethrown.
                m_Context.TerminateMethod();
            }
            // Reporting and termination happen first; the caller then receives one generic
            // exception, and the original message appears only in the emitted error.
            if (m_Context.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }

    }
}
