/*
 * Runs an interactive wizard that sets up a sensor transducer block for the "RTD- Polynom Copper"
 * sensor type through a chain of prompts, reads and writes on one CDDMethodContext. The steps run
 * in a fixed order: move the block mode toward Out Of Service by writing 128 to its target, make
 * sure the sensor type is the copper polynom type, choose and send a temperature unit, collect R0,
 * A, B, C and the range limits, confirm and send them, then offer to move the block back to Auto
 * by writing 8. One abort byte carries each stage's outcome to the next, and restoreAuto records
 * that the user accepted the OOS prompt, so the return to Auto is offered only in that case. Most
 * helper calls return an rc code that is compared with zero and routed to method_abort. Exceptions
 * are reported, TerminateMethod always runs, and the caller then gets an exception.
 */
namespace DeviceDriver.DDMethods
{
    using System.Threading;
    using System;
    using DeviceDriver.Types;
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.DDMethods;

    public partial class CDDMethod
    {

        /// <summary>
        /// Wizard entry point: me must be a CProducerConsumer, attr and OnOffl go into the method
        /// context, and the whole dialog runs inside one try so that every exit path reaches
        /// context.TerminateMethod. Any exception raised by the steps is reported through
        /// me.DeviceInteraction and turned into a thrown System.Exception after cleanup, so the
        /// caller can only tell success from failure by whether the method returns normally.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD7_method_polynom_copper_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // This cast and the context construction sit outside the try, so an
            // InvalidCastException here reaches the caller directly without EmitError or
            // TerminateMethod.
            var deviceDriver = (CProducerConsumer)me;
            // The string passed here is the same method name used in both EmitError messages in
            // the catch blocks.
            var context = new CDDMethodContext(deviceDriver, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER");

            try
            {
                // selection is reused for two kinds of value: the block mode read from the device
                // (compared with 128 or 8) and the 1-based choice returned by each
                // select_from_menu. Each use overwrites the previous one.
                byte selection = 0;
                int rc;
                // abort is the stage gate: any nonzero value skips the remaining configuration
                // stages and leads to the discard branch near the end.
                byte abort;
                short count;
                // restoreAuto is set to 1 only inside the "Yes" branch of the OOS question, and it
                // decides whether either Auto restore prompt is shown.
                byte restoreAuto;
                // actualMode receives the polled mode inside the two-step read loops, kept apart
                // from selection so the loop test does not depend on menu results.
                uint actualMode = 0;
                // One-element arrays kept at 0 and handed to the prompts as their id and member
                // lists.
                uint[] displayIds;
                uint[] displayMembers;

                // attributeID and memberID are scratch slots: before each device access, index 0
                // of both is set to the item and member being addressed, so every read or write
                // sets both first.
                UInt32[] attributeID;
                UInt32[] memberID;
                ushort sensorType = 0, unitset = 0;

                // The six values below are filled by edit_local_value through ref, under the names
                // given in each call, and are written to the device only after the final
                // confirmation.
                float poly_copper_R0 = 0;
                float poly_copper_A = 0;
                float poly_copper_B = 0;
                float poly_copper_C = 0;
                float meas_range_minimum = 0;
                float meas_range_maximum = 0;

                displayIds = new UInt32[1];
                displayMembers = new UInt32[1];

                displayIds[0] = 0;
                displayMembers[0] = 0;

                rc = 0;
                abort = 0;
                count = 0;
                restoreAuto = 0;

                // First acknowledgement; a nonzero rc here ends the wizard before anything is read
                // from the device.
                rc = get_acknowledgement(context, "Welcome to the Landezo + Dradalio iTemp TMT85 Setup Wizard. This Wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynom Copper\" sensor type.\r\n        ", displayIds, displayMembers, 0);
                if (rc != 0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                attributeID = new UInt32[1];
                memberID = new UInt32[1];

                // Reads the ACTUAL member of the block mode into selection to decide whether the
                // OOS question is needed at all.
                attributeID[0] = __ddc__item_id(174); /* -ITEM_ID_H_MAIN_BLOCK_MODE */
                memberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); /* -MEMBER_ID_UFL_ACTUAL */
                rc = get_unsigned_value(context, attributeID[0], memberID[0], ref selection);
                if (rc != 0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // bitfield/enum casting
                selection &= 255;
                if (rc != 0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // If the block is already at 128, no question is asked and restoreAuto stays 0.
                // The restore-to-Auto prompt at the end is then skipped.
                if (selection != 128)
                {
                    // The switch below treats 1 as "Yes" and 2 as "No". Any other result matches
                    // neither case, so abort and restoreAuto both stay 0 and the wizard continues.
                    rc = select_from_menu(context, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref selection);
                    if (rc != 0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    switch (selection)
                    {
                        case 1:

                            // Yes branch: the mode is read again here, because the block may have
                            // changed since the first read.
                            rc = display_message(context, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                            if (rc != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            attributeID[0] = __ddc__item_id(174); /* -ITEM_ID_H_MAIN_BLOCK_MODE */
                            memberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); /* -MEMBER_ID_UFL_ACTUAL */
                            rc = get_unsigned_value(context, attributeID[0], memberID[0], ref selection);
                            if (rc != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // bitfield/enum casting
                            selection &= 255;
                            if (rc != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // The target is written only when the actual mode is not yet 128;
                            // otherwise the "already" acknowledgement is shown.
                            if (selection != 128)
                            {
                                attributeID[0] = __ddc__item_id(174); /* -ITEM_ID_H_MAIN_BLOCK_MODE */
                                memberID[0] = __ddc__member_id(eUsedMemberIds.TARGET); /* -MEMBER_ID_UFL_TARGET */
                                // put_unsigned_value sets the TARGET member, and send_value below
                                // pushes that same item and member, so attributeID and memberID
                                // must still hold them when send_value runs.
                                rc = put_unsigned_value(context, attributeID[0], memberID[0], 128u);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                rc = display_message(context, "Sending OOS Mode to device...\r\n        ", displayIds, displayMembers, 0);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                rc = send_value(context, attributeID[0], memberID[0]);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Polling loop: each pass refreshes ACTUAL from the device with
                                // read_value, reads it into actualMode, then waits through
                                // delayfor, and the loop stops as soon as the mode reads 128 or
                                // after the 15th pass.
                                count = 0;
                                do
                                {
                                    count = (short)(count + 1);
                                    attributeID[0] = __ddc__item_id(174); /* -ITEM_ID_H_MAIN_BLOCK_MODE */
                                    memberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); /* -MEMBER_ID_UFL_ACTUAL */
                                    // read_value comes before get_unsigned_value so that the value
                                    // fetched is the device's current mode and not the one read
                                    // before send_value.
                                    rc = read_value(context, attributeID[0], memberID[0]);
                                    if (rc != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    rc = get_unsigned_value(context, attributeID[0], memberID[0], ref actualMode);
                                    if (rc != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // bitfield/enum casting
                                    actualMode &= 255;
                                    rc = delayfor(context, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                                    if (rc != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                while ((actualMode != 128) && (count < 15));
                                // After 15 passes without 128, the wizard shows the error, sets
                                // abort, and skips every configuration stage. restoreAuto is still
                                // set below, so the abort branch at the end offers the return to
                                // Auto.
                                if (count == 15)
                                {
                                    rc = get_acknowledgement(context, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                                    if (rc != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    abort = 1;
                                }
                                else
                                {
                                    rc = get_acknowledgement(context, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0);
                                    if (rc != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                            {
                                // This acknowledgement's rc is not checked, and restoreAuto is
                                // still set, so the Auto prompt is offered at the end even though
                                // the block was already in OOS.
                                rc = get_acknowledgement(context, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0);
                            }

                            // Set for every outcome of the Yes branch (switched, already OOS, or
                            // timed out), marking that this run took part in the OOS step.
                            restoreAuto = 1;
                            break;
                        // "No": abort is set while restoreAuto stays 0, so the abort branch shows
                        // the discard message without any Auto prompt.
                        case 2:
                            abort = 1;
                            break;
                    }
                }

                // Sensor stage: runs only when the OOS step did not abort or was skipped because
                // the block was already at 128.
                if (abort == 0) // Sensor selection
                {
                    attributeID[0] = __ddc__item_id(492); /* -ITEM_ID_H_SENSOR_SENSOR_TYPE */
                    memberID[0] = 0;/* no member */
                    // The sensor type item has no member, so memberID is 0; the value is read as
                    // an unsigned short.
                    rc = get_unsigned_value(context, attributeID[0], memberID[0], ref sensorType);// read actual sensor type
                    if (rc != 0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // 65533 is the value this wizard writes when the user agrees to switch, so any
                    // other sensor type causes the question.
                    if (sensorType != 65533)
                    {
                        rc = select_from_menu(context, "The selected sensor type is not \"RTD- Polynom Copper\". Do you want to set the sensor type to \"RTD- Polynom Copper\".\r\n        Otherwise the wizard will abort.\r\n        ", displayIds, displayMembers, 0, "Yes;Abort wizard\r\n        ", ref selection);
                        if (rc != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (selection)
                        {
                            case 1:
                                // The new type is only written with put_unsigned_value here, with
                                // no send_value. It reaches the device in the send_all_values call
                                // after the unit writes.
                                sensorType = 65533;
                                attributeID[0] = __ddc__item_id(492); /* -ITEM_ID_H_SENSOR_SENSOR_TYPE */
                                memberID[0] = 0;/* no member */
                                rc = put_unsigned_value(context, attributeID[0], memberID[0], sensorType);
                                break;
                            // "Abort wizard" sets abort, which skips the unit, coefficient and
                            // write stages.
                            case 2:
                                abort = 1;
                                break;
                        }

                    }
                }

                // Unit stage: the chosen unit code is written to both the main value's units
                // member and the sensor value, so both report in the same unit.
                if (abort == 0) // unit selection
                {
                    // Options 1 to 4 map to the unit codes in the switch; option 5, "Abort
                    // wizard", or any other result falls to default and aborts.
                    rc = select_from_menu(context, "Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ", attributeID, memberID, 0, "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Abort wizard\r\n        ", ref selection);
                    if (rc != 0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    switch (selection)
                    {
                        case 1:
                            // Example: choosing "Fahrenheit (°F)" returns 2, so unitset becomes
                            // 1002 and that code is written to both items below.
                            unitset = 1001; //Unit degC
                            break;
                        case 2:
                            unitset = 1002; //Unit degF
                            break;
                        case 3:
                            unitset = 1003; //Unit degR
                            break;
                        case 4:
                            unitset = 1000; //Unit K
                            break;
                        default:
                            abort = 1;
                            break;
                    }

                    // Coefficient entry only follows a valid unit choice.
                    if (abort == 0)
                    {
                        // The main value's unit is addressed through its UNITS_INDEX member, while
                        // the sensor value item below is written with no member.
                        attributeID[0] = __ddc__item_id(180);/* -ITEM_ID_H_SENSOR_MAIN_VALUE */
                        memberID[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                        rc = put_unsigned_value(context, attributeID[0], memberID[0], unitset);// write main value unit
                        if (rc != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        attributeID[0] = __ddc__item_id(486);/* -ITEM_ID_H_SENSOR_SENSOR_VALUE */
                        memberID[0] = 0;/* no member */
                        rc = put_unsigned_value(context, attributeID[0], memberID[0], unitset);// write the sensor value units
                        if (rc != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // This send pushes the unit writes, and a changed sensor type if one was
                        // made, before any coefficient is entered. Declining the final write later
                        // does not take these values back.
                        rc = send_all_values(context);
                        if (rc != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // R0 is prompted until it lies in the closed range 40 to 1050. For
                        // example, 39.5 shows the range error and prompts again, while exactly
                        // 40.0 or 1050.0 is accepted.
                        do
                        {
                            rc = edit_local_value(context, "\r\n        Enter polynom copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", displayIds, displayIds, 0, "poly_copper_R0", ref poly_copper_R0);
                            if (rc != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if (poly_copper_R0 < 40.0f || poly_copper_R0 > 1050.0f)
                            {
                                rc = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", displayIds, displayMembers, 0);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        while ((poly_copper_R0 < 40.0f) || (poly_copper_R0 > 1050.0f));
                        // Coefficient A has no range check: any value, including zero or a
                        // negative value in scientific notation, is kept as entered.
                        rc = edit_local_value(context, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", displayIds, displayIds, 0, "poly_copper_A", ref poly_copper_A);
                        if (rc != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // B is prompted again while its magnitude is below float.Epsilon, the
                        // smallest positive float value (about 1.4E-45). In practice only 0 or -0
                        // is rejected, so a small value such as -5.775E-07 is accepted.
                        do
                        {
                            rc = edit_local_value(context, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", displayIds, displayIds, 0, "poly_copper_B", ref poly_copper_B);
                            if (rc != 0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if (Math.Abs(poly_copper_B) < float.Epsilon)
                            {
                                rc = get_acknowledgement(context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", displayIds, displayMembers, 0);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        while (Math.Abs(poly_copper_B) < float.Epsilon);
                        // Coefficient C is taken as entered, with no check.
                        rc = edit_local_value(context, "\r\n        Enter coefficient C:\r\n        ", displayIds, displayIds, 0, "poly_copper_C", ref poly_copper_C);
                        if (rc != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Repeats the abort test so that a unit-menu abort also skips the range entry
                    // and the confirmation.
                    if (abort == 0)
                    {
                        // The range minimum and maximum are taken as entered: neither is checked
                        // against a limit or against the other.
                        rc = edit_local_value(context, "\r\n        Enter measurement range minimum value:\r\n        ", displayIds, displayIds, 0, "meas_range_minimum", ref meas_range_minimum);
                        if (rc != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        rc = edit_local_value(context, "\r\n        Enter measurement range maximum value:\r\n        ", displayIds, displayIds, 0, "meas_range_maximum", ref meas_range_maximum);
                        if (rc != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // The summary shows every entered value through __ddc__ToString with an
                        // empty format, listing the maximum before the minimum. "Yes" (1) writes
                        // everything and "No" (2) sets abort.
                        rc = select_from_menu(context, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(poly_copper_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(poly_copper_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(poly_copper_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(poly_copper_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_maximum, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_minimum, "") + "\r\n        Do you want to write this data to the device?\r\n        ", attributeID, memberID, 0, "Yes;No", ref selection);
                        if (rc != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (selection)
                        {
                            case 1:
                                // Each value is written with put_float_value to its own item with
                                // no member, and all six are then sent together by the one
                                // send_all_values call below.
                                attributeID[0] = __ddc__item_id(521); /* -ITEM_ID_H_SENSOR_POLY_COPPER_POLYNOM_R0 */
                                memberID[0] = 0; /* no member */
                                rc = put_float_value(context, attributeID[0], memberID[0], poly_copper_R0);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                attributeID[0] = __ddc__item_id(518); /* -ITEM_ID_H_SENSOR_POLY_COPPER_POLYNOM_A */
                                memberID[0] = 0; /* no member */
                                rc = put_float_value(context, attributeID[0], memberID[0], poly_copper_A);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                attributeID[0] = __ddc__item_id(519); /* -ITEM_ID_H_SENSOR_POLY_COPPER_POLYNOM_B */
                                memberID[0] = 0; /* no member */
                                rc = put_float_value(context, attributeID[0], memberID[0], poly_copper_B);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                attributeID[0] = __ddc__item_id(520); /* -ITEM_ID_H_SENSOR_POLY_COPPER_POLYNOM_C */
                                memberID[0] = 0; /* no member */
                                rc = put_float_value(context, attributeID[0], memberID[0], poly_copper_C);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                attributeID[0] = __ddc__item_id(522); /* -ITEM_ID_H_SENSOR_POLY_COPPER_MEAS_RANGE_MAX */
                                memberID[0] = 0; /* no member */
                                rc = put_float_value(context, attributeID[0], memberID[0], meas_range_maximum);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                attributeID[0] = __ddc__item_id(523); /* -ITEM_ID_H_SENSOR_POLY_COPPER_MEAS_RANGE_MIN */
                                memberID[0] = 0; /* no member */
                                rc = put_float_value(context, attributeID[0], memberID[0], meas_range_minimum);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // This single send pushes all six coefficient and range writes at
                                // once; a nonzero rc goes to method_abort.
                                rc = send_all_values(context);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // The rc of this message is not checked before the switch ends.
                                rc = display_message(context, "All data has been sent to the device.", displayIds, displayMembers, 0);
                                break;
                            // Declining the write sets abort, which sends control to the discard
                            // branch after this stage.
                            case 2:
                                abort = 1;
                                break;
                        }
                        // Reached only after the data was written; the Auto question and the
                        // closing banner follow.
                        if (abort == 0)
                        {
                            // The Auto restore is offered only when this run made the user confirm
                            // OOS (restoreAuto is 1).
                            if (restoreAuto != 0)
                            {
                                // Offered only when restoreAuto is 1, meaning the user answered
                                // "Yes" to the OOS question earlier in this run.
                                rc = select_from_menu(context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref selection);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                switch (selection)
                                {
                                    case 1:
                                        // As with OOS, the mode is re-read first, and the target
                                        // is written only when the actual mode is not already 8.
                                        rc = display_message(context, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                                        if (rc != 0)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        attributeID[0] = __ddc__item_id(174); /* -ITEM_ID_H_MAIN_BLOCK_MODE */
                                        memberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); /* -MEMBER_ID_UFL_ACTUAL */
                                        rc = get_unsigned_value(context, attributeID[0], memberID[0], ref selection);
                                        if (rc != 0)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // bitfield/enum casting!
                                        selection &= 255;
                                        if (rc != 0)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        if (selection != 8)
                                        {
                                            attributeID[0] = __ddc__item_id(174); /* -ITEM_ID_H_MAIN_BLOCK_MODE */
                                            memberID[0] = __ddc__member_id(eUsedMemberIds.TARGET); /* -MEMBER_ID_UFL_TARGET */
                                            // Writes 8 to TARGET and pushes it with send_value,
                                            // then polls ACTUAL the same way as the OOS loop, with
                                            // 8 as the value it waits for.
                                            rc = put_unsigned_value(context, attributeID[0], memberID[0], 8u);
                                            if (rc != 0)
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            rc = display_message(context, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0);
                                            if (rc != 0)
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            rc = send_value(context, attributeID[0], memberID[0]);
                                            if (rc != 0)
                                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            // Up to 15 passes of read_value, get_unsigned_value
                                            // and delayfor; the loop ends early when the mode
                                            // reads 8.
                                            count = 0;
                                            do
                                            {
                                                count = (short)(count + 1);
                                                attributeID[0] = __ddc__item_id(174); /* -ITEM_ID_H_MAIN_BLOCK_MODE */
                                                memberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); /* -MEMBER_ID_UFL_ACTUAL */
                                                rc = read_value(context, attributeID[0], memberID[0]);
                                                if (rc != 0)
                                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                rc = get_unsigned_value(context, attributeID[0], memberID[0], ref actualMode);
                                                if (rc != 0)
                                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                // bitfield/enum casting
                                                actualMode &= 255;
                                                rc = delayfor(context, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                                                if (rc != 0)
                                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            while ((actualMode != 8) && (count < 15));
                                            if (count == 15)
                                            {
                                                rc = get_acknowledgement(context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                                                if (rc != 0)
                                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                // Setting abort here after a successful write shows
                                                // the error banner below in place of the success
                                                // banner.
                                                abort = 1;
                                            }
                                            else
                                            {
                                                rc = get_acknowledgement(context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                                if (rc != 0)
                                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                        else
                                        {
                                            // The rc of this acknowledgement is not checked.
                                            rc = get_acknowledgement(context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                        }
                                        break;
                                    // "No" leaves abort at 0, so the success banner follows even
                                    // though the block stays in its current mode.
                                    case 2:
                                        break;
                                }
                            }


                            // abort can only be nonzero here when the Auto polling loop above ran
                            // 15 passes without reading 8, which selects the error banner.
                            if (abort == 0)
                            {
                                rc = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            else
                            {
                                // abort is reset before the error banner so that the discard
                                // branch below does not run after data was written. Without this
                                // reset, discard_on_exit, the "aborted" banner and a second Auto
                                // prompt would follow.
                                abort = 0;
                                rc = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }

                    }
                }

                // Reached by declining OOS, a failed OOS transition, declining the sensor type,
                // aborting the unit selection, or declining the write. Values already sent to the
                // device by send_all_values stay on the device.
                if (abort != 0)
                {
                    // discard_on_exit runs first on this path, before the banner and before any
                    // Auto prompt.
                    discard_on_exit(context);
                    if (rc != 0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // This banner is shown on every abort path, including the one where units and
                    // a sensor type change were already sent by the earlier send_all_values.
                    rc = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
                    if (rc != 0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Example: the user accepts OOS (restoreAuto becomes 1) and then answers "No"
                    // to the write, so abort is 1 and this prompt still offers to move the block
                    // back to Auto.
                    if (restoreAuto != 0)
                    {
                        rc = select_from_menu(context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref selection);
                        if (rc != 0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Same sequence as the Auto restore after a successful write: re-read the
                        // mode, write and send 8 to TARGET only if needed, then poll ACTUAL up to
                        // 15 times.
                        switch (selection)
                        {
                            case 1:
                                rc = display_message(context, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                attributeID[0] = __ddc__item_id(174); /* -ITEM_ID_H_MAIN_BLOCK_MODE */
                                memberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); /* -MEMBER_ID_UFL_ACTUAL */
                                rc = get_unsigned_value(context, attributeID[0], memberID[0], ref selection);
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // bitfield/enum casting!
                                selection &= 255;
                                if (rc != 0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                if (selection != 8)
                                {
                                    attributeID[0] = __ddc__item_id(174); /* -ITEM_ID_H_MAIN_BLOCK_MODE */
                                    memberID[0] = __ddc__member_id(eUsedMemberIds.TARGET); /* -MEMBER_ID_UFL_TARGET */
                                    // The target write and send_value here use the same TARGET
                                    // item and member that were set just above, as in the OOS
                                    // step.
                                    rc = put_unsigned_value(context, attributeID[0], memberID[0], 8u);
                                    if (rc != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    rc = display_message(context, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0);
                                    if (rc != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    rc = send_value(context, attributeID[0], memberID[0]);
                                    if (rc != 0)
                                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    count = 0;
                                    do
                                    {
                                        count = (short)(count + 1);
                                        attributeID[0] = __ddc__item_id(174); /* -ITEM_ID_H_MAIN_BLOCK_MODE */
                                        memberID[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); /* -MEMBER_ID_UFL_ACTUAL */
                                        rc = read_value(context, attributeID[0], memberID[0]);
                                        if (rc != 0)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        rc = get_unsigned_value(context, attributeID[0], memberID[0], ref actualMode);
                                        if (rc != 0)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // bitfield/enum casting
                                        actualMode &= 255;
                                        rc = delayfor(context, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                                        if (rc != 0)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    while ((actualMode != 8) && (count < 15));
                                    if (count == 15)
                                    {
                                        rc = get_acknowledgement(context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                                        if (rc != 0)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // The method ends right after this branch, so setting
                                        // abort here changes no later step.
                                        abort = 1;
                                    }
                                    else
                                    {
                                        rc = get_acknowledgement(context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                        if (rc != 0)
                                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }

                                }
                                else
                                {
                                    // The rc of this acknowledgement is not checked.
                                    rc = get_acknowledgement(context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                }

                                break;
                            case 2:
                                break;
                        }
                    }

                }

            }
            catch (System.Threading.ThreadAbortException tae)
            {
                // Thread.ResetAbort cancels the pending thread abort. Without it the runtime would
                // raise the ThreadAbortException again at the end of this catch, and neither the
                // code after finally nor the final throw would run.
                Thread.ResetAbort();
                // Setting m_Aborting makes the check after finally throw, so a thread abort still
                // reaches the caller as a failure.
                context.m_Aborting = true;

                // Reports the abort with the method name and the exception message before cleanup
                // runs.
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER:  " + tae.Message);
            }
            catch (System.Exception ex)
            {
                // Any other exception, including one raised inside a step, is reported in the same
                // way and marked for the rethrow below.
                context.m_Aborting = true;

                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER:  " + ex.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit from the try: normal completion, the discard
                // path, and both catch blocks.
                context.TerminateMethod();
            }


            // The caller gets a new exception with a fixed message. The original exception type
            // and message reach only the EmitError text above, and this throw happens only after
            // TerminateMethod has run.
            if (context.m_Aborting)
                throw new System.Exception("Method Aborted !!!");
        }
    }
}
