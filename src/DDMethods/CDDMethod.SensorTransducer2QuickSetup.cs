/*
 * Runs an interactive quick-setup dialog for one sensor transducer block of a temperature
 * transmitter. It reads the block's sensor number and mode, then walks the user through a chain of
 * menus and numeric prompts. Every answer lands in a local variable or is staged with
 * put_unsigned_value or put_float_value. Nothing reaches the device in bulk until the final
 * confirmation calls send_all_values; the abort path calls discard_on_exit instead. The mode
 * changes are the exception: they are written and sent immediately with send_value and then polled
 * until the device reports the new mode. The abort flag links all stages, so each stage runs only
 * while it is still 0.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using INT_8 = System.SByte;
using UINT_8 = System.Byte;
using UINT_16 = System.UInt16;
using UINT_32 = System.UInt32;

namespace DeviceDriver.DDMethods {//DDS-Device Description System

    public partial class CDDMethod // Method overhead ...
    {
        /// <summary>
        /// Quick setup wizard for the sensor transducer block. It reads the block's current mode
        /// and offers to switch it to Out Of Service (mode value 128). It then asks for the primary
        /// value type, the measurement type, the sensor, the unit, the connection and the
        /// coefficients, followed by the offset and the mains frequency. Values are staged and sent
        /// together only if the user confirms the download. Afterwards it offers to put the block
        /// back in Auto (mode value 8). The flag abort works as the
        /// single "stop asking" switch. Any abort choice or failed mode change sets it to 1, and
        /// every later step checks it before running.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD3_method_sensor_trans_quick_setup_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr,global::Types.eOnOfflineIdx OnOffl)
        {
            /***********************************************************************************/
            /* METHOD: Sensor Transducer Block Quick Setup Wizard                              */

            /* Items defintion (type and number) - beginning */
            UINT_8 modeActive = 0;
            // retries counts polling rounds while waiting for a mode change. actualMode holds
            // the mode value read back from the device in each round.
            System.UInt32 actualMode = 0, retries;

            // choice receives the 1-based position of the entry picked in the most recent
            // select_from_menu call. Every menu reuses it, so each switch must read it straight
            // after its own menu call. In each menu, the last position is the "Abort wizard" or
            // "No" entry, and the switches turn it into abort = 1.
            UINT_8 choice = 0;
            // id and member_id are one-element arrays that are passed, together with a trailing 0
            // argument, to every prompt and message call. The loop below only sets their single
            // entry to 0. edit_local_value receives id in both of these argument positions.
            System.UInt32[] id = new System.UInt32[1];
            System.UInt32[] member_id = new System.UInt32[1];

            // item and member hold the device variable and member addressed by the next builtin
            // call. They are reassigned before every device access. send_value and read_value use
            // whatever pair was set just before them, so this pairing must not be separated when
            // the code is edited.
            System.UInt32 item, member;

            // These are used only for the status-string lookup that turns the numeric unit code
            // into the unit text shown in the offset prompt.
            System.UInt32 name_item, name_member;

            // c_meas_type is the measurement-menu position: 1 temperature, 2 millivolt, 3
            // resistance, 4 no sensor. It stays 0 if no listed position comes back. c_sensor_type
            // is set only inside the temperature branch: 1 RTD, 2 thermocouple. For every other
            // measurement it keeps its initial 0.
            UINT_8 c_meas_type, c_sensor_type;
            // unitCode is the numeric unit written to the device. Its default of 1001 is the same
            // code that the Celsius menu entry assigns. t_sensor_value is the primary value type
            // code. t_sensor_unit is a copy of unitCode that is made just before the unit write.
            UINT_16 unitCode, t_sensor_value, t_sensor_unit;
            // Its default of 3 matches the 3-wire menu entry. Thermocouple and millivolt setups
            // never ask for a connection, so for them this default is what gets written when the
            // download runs.
            UINT_8 t_connection_type;
            // This widens unitCode to 32 bits, the width passed as the lookup key to
            // get_status_string.
            UINT_32 u32_sensor_unit;
            // Despite the name, this holds the sensor type code for every measurement kind. It can
            // be an RTD code, a thermocouple code, 103 for millivolt, 104 or 65528 for the two
            // resistance ranges, or 127 for no sensor. Its default of 128 equals the Pt100 IEC
            // code. The three values 65531, 65532 and 65533 also choose which coefficient dialog
            // runs.
            UINT_16 u16_rtd_type;
            // Receives the unit text from get_status_string. The 256 passed to that call matches
            // this length. The text is then spliced into the offset prompt and its error message.
            sbyte[] name = new sbyte[256];

            /* Items definition (Type and number) - end */

            CDDMethodContext ctx = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP");
            // Every exception raised while the dialog runs is caught below. The catch blocks set
            // ctx.m_Aborting, so after cleanup the method rethrows one generic exception instead
            // of the original one.
            try
            {
                /* variables - beginning */
                float unit_sensor_low_lim, unit_sensor_hi_lim, sensorOffset, two_wire_comp;
                // All coefficient variables start at 0, so each is definitely assigned before the
                // summary text is built and before the put_float_value calls. Only the set
                // belonging to the chosen RTD type is ever filled in.
                float flCalVanDusen_R0 = 0.0f, flCalVanDusen_A = 0.0f, flCalVanDusen_B = 0.0f;
                float flCalVanDusen_C = 0.0f, flPolyCopper_R0 = 0.0f, flPolyCopper_A = 0.0f, flPolyCopper_B = 0.0f, flPolyCopper_C = 0.0f;
                // flAlpha, flDelta and flBeta are used only by the second coefficient form of the
                // Callendar Van Dusen dialog. There they are converted into A, B and C and are
                // never written themselves.
                float flPolyNickel_R0 = 0.0f, flPolyNickel_A = 0.0f, flPolyNickel_B = 0.0f, flPolyNickel_C = 0.0f, flAlpha = 0.0f, flDelta = 0.0f, flBeta = 0.0f;
                // These are the measurement range bounds entered in all three coefficient dialogs.
                // They are written to the range items of whichever dialog ran. No order between
                // minimum and maximum is checked.
                float MeasRangeMin = 0.0f, MeasRangeMax = 0.0f;
                // This is the same flag the method summary describes. It is reset to 0 in exactly
                // one place: after the Auto-restore failure message on the success path.
                int abort = 0;

                UINT_8 sensorNumber = 0;
                // Holds the return code of the latest builtin. After almost every call it is
                // compared with BUILTIN_OK, and any other value leads to method_abort with the
                // same write-lock hint.
                int iResult;
                // Becomes 1 only in the Yes branch of the Out Of Service question. That happens
                // after the OOS attempt, whether the block was already in OOS, switched
                // successfully or failed to switch. Both end paths offer the return to Auto only
                // when this is set.
                UINT_16 restoreAuto;
                // Becomes 1 only when the user answers Yes to the download question. It guards
                // every staged write and the final send_all_values.
                INT_8 downloadConfirmed;

                // The bound of 1 matches the length of the two arrays, so this loop clears their
                // only entry.
                for (int i = 0; i < 1; i++)
                {
                    id[i] = 0;
                    member_id[i] = 0;
                }

                // These defaults are the values written for any setting the chosen path never asks
                // about. For example, a millivolt setup keeps t_connection_type at 3 and
                // two_wire_comp at 0.0, and both are written on download.
                restoreAuto = 0;
                c_meas_type = 0;
                c_sensor_type = 0;
                unitCode = 1001;
                t_sensor_value = 0;
                u16_rtd_type = 128;
                t_connection_type = 3;
                sensorOffset = 0.0f;
                two_wire_comp = 0.0f;
                // This starts at 0 so that a download question answered with anything other than
                // Yes writes nothing.
                downloadConfirmed = 0;

                // Reads the block's sensor number with member 0, which means the variable itself
                // and not a record member. The welcome text and the menu variants below depend on
                // this value.
                item = __ddc__item_id(618);
                member = 0;
                // sensorNumber picks between two families of menus. When it is 1, the sensor-1 texts
                // and the 4-wire option are offered. Any other value gets the sensor-2 texts
                // without 4-wire. The value is also shown in the welcome text.
                iResult = (get_unsigned_value(ctx,item, member, ref sensorNumber));
                // This check repeats after nearly every builtin call. A failed read leads to
                // method_abort before the next step can use the stale value.
                if (iResult != BUILTIN_OK)
                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                // The sensor number is converted to text and embedded in the greeting. For
                // example, a value of 2 makes the greeting end with "Sensor Transducer Block 2.".
                iResult = (get_acknowledgement(ctx, "Welcome to the Landezo + Dradalio iTemp TMT85 Setup Wizard. This Wizard will guide you through the configuration process of the Sensor Transducer Block " + __ddc__ToString(sensorNumber, "") + ".\r\n        ", id, member_id, 0));
                if (iResult != BUILTIN_OK)
                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                // Reads the ACTUAL member of the mode record to learn the block's current mode.
                // Unlike the polling loops further down, no read_value comes before this
                // get_unsigned_value.
                item = __ddc__item_id(183);
                member = __ddc__member_id(eUsedMemberIds.ACTUAL);
                iResult = (get_unsigned_value(ctx,item, member, ref modeActive));
                if (iResult != BUILTIN_OK)
                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                // Only the low byte of the mode is compared. On a UINT_8 this mask changes
                // nothing, but it matches the masking applied to actualMode in the polling loops.
                modeActive = (UINT_8)(modeActive & 0xFF);
                if (iResult != BUILTIN_OK)
                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                // 128 is the mode value this method writes and waits for when it sets Out Of
                // Service. If the block is already at 128, no questions are asked and
                // restoreAuto stays 0.
                if (modeActive != 128)
                {
                    // This question appears only when the block is not already in mode 128. Yes is
                    // position 1 and No is position 2.
                    iResult = (select_from_menu(ctx, @"During the wizard execution the block should be in Out Of Service Mode.
         Would you like to set the block to Out Of Service Mode (OOS)?
         Otherwise the wizard execution will be canceled.
        ", id, member_id, 0, @"Yes;No", ref choice));

                    if (iResult != BUILTIN_OK)
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                    // Only positions 1 and 2 are handled here. Any other value sets neither abort
                    // nor restoreAuto, so the wizard goes on with the block in its current mode.
                    switch (choice)
                    {
                        case 1:
                            iResult = (display_message(ctx, @"
        Reading actual mode....
        ", id, member_id, 0));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            // The mode is read again because the user may have waited at the
                            // Yes/No question. The OOS write is skipped if the block reached 128
                            // in the meantime.
                            item = __ddc__item_id(183);
                            member = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            iResult = (get_unsigned_value(ctx,item, member, ref modeActive));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            modeActive = (UINT_8)(modeActive & 0xFF);
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            if (modeActive != 128)
                            {
                                // The mode is changed by writing 128 to the TARGET member. The
                                // following wait compares the ACTUAL member, because the device
                                // reports the mode it has actually entered there.
                                item = __ddc__item_id(183);
                                member = __ddc__member_id(eUsedMemberIds.TARGET);
                                // put_unsigned_value only stages the new target. The send_value
                                // call below, made with the same item and member still set, is
                                // what transmits it. That is why item and member are not
                                // reassigned in between.
                                iResult = (put_unsigned_value(ctx,item, member, 128));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                iResult = (display_message(ctx, @"Sending OOS Mode to device...
        ", id, member_id, 0));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                // The TARGET member is sent on its own, ahead of all the
                                // configuration values. The block must therefore be in OOS before
                                // any staged data is downloaded.
                                iResult = (send_value(ctx,item, member));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                // retries counts polling rounds. Each round reads the device,
                                // masks the value to its low byte and then waits once through
                                // delayfor with a delay argument of 1. The loop ends when ACTUAL
                                // shows 128 or when the 15th round is over. If 128 shows up in
                                // round 3, retries is 3 and the success message follows.
                                retries = 0;

                                do
                                {
                                    ++retries;

                                    item = __ddc__item_id(183);
                                    member = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                    // read_value refreshes the cached ACTUAL member from the
                                    // device, so the following get_unsigned_value sees the current
                                    // mode and not the value read before the write.
                                    iResult = (read_value(ctx,item, member));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    iResult = (get_unsigned_value(ctx,item, member, ref actualMode));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    // The masked value is compared with 128. If the mode arrives
                                    // in the high bits alongside other flags in the low byte, this
                                    // comparison does not count it.
                                    actualMode = (UINT_32)(actualMode & 0xFF);
                                    // Waiting after each read spreads the up to 15 rounds over
                                    // time, which gives the device a chance to act on the new
                                    // target before the next read.
                                    iResult = (delayfor(ctx, 1, @"Checking device...
        ", id, member_id, 0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                while (actualMode != 128 && retries < 15);

                                // Reaching 15 counts as failure here. The check looks only at
                                // retries, not at the last mode value read.
                                if (retries == 15)
                                {
                                    iResult = (get_acknowledgement(ctx, @"Error:
        Block does not change to Out Of Service Mode.
        Routine will abort....", id, member_id, 0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    // This sends the run straight to the abort path. Every
                                    // configuration stage below first checks abort == 0.
                                    abort = 1;
                                }
                                else
                                {
                                    iResult = (get_acknowledgement(ctx, @"Completed:
        Block is set to Out Of Service Mode.
        ", id, member_id, 0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                            }
                            else
                            {
                                // This branch is reached when the second read already shows 128.
                                // No target is written and no polling happens. The return code of
                                // this acknowledgement is not checked.
                                iResult = (get_acknowledgement(ctx, @"Completed:
        Block was already in Out Of Service Mode.
        ", id, member_id, 0));
                            }
                            // This is set whatever the outcome of the OOS attempt above. A later
                            // prompt to return to Auto is therefore offered even after the switch
                            // to OOS failed.
                            restoreAuto = 1;
                            break;
                        case 2:

                            // Answering No to OOS skips every configuration stage. The run goes
                            // straight to the abort message, and restoreAuto is still 0, so no
                            // Auto question follows.
                            abort = 1;
                            break;
                    }
                }

                /************************************/
                /* Type of measurement - beginning  */
                /* s_measurement_type               */

                if (abort == 0)
                {
                    // Positions 1 to 4 map one-to-one onto c_meas_type. Position 5 is the abort
                    // entry.
                    iResult = (select_from_menu(ctx, @"Select type of measurement:
        ", id, member_id, 0, @"Temperature;Millivolt;Resistance;No Measurement (No Sensor);Abort wizard
        ", ref choice));
                    if (iResult != BUILTIN_OK)
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                    // If position 5 or an unlisted value comes back, c_meas_type stays 0. In the
                    // unlisted case, no measurement branch below matches.
                    switch (choice)
                    {
                        case 1:
                            c_meas_type = 1;
                            break;

                        case 2:
                            c_meas_type = 2;
                            break;

                        case 3:
                            c_meas_type = 3;
                            break;

                        case 4:
                            c_meas_type = 4;
                            break;

                        case 5:
                            abort = 1;
                            break;
                    }
                }

                /* s_measurement_type - end      */
                /***********************************/
                /* s_sensor_selection - beginning  */

                if (abort == 0 && c_meas_type != 4)
                {
                    // Sensor 1 and any other sensor number get different menu texts: the sensor-2
                    // variant lists SV2 first and swaps the operands. Both variants have eight
                    // entries in the same order of meaning, so one switch per variant turns
                    // positions into the same codes.
                    if (sensorNumber == 1)
                        iResult = (select_from_menu(ctx, @"
        Select Primary Value Type:
        ", id, member_id, 0, @"PV = Sensor Value 1 (SV1);PV = Sensor Value 2 (SV2);PV = Sensor Value 1 - Sensor Value 2 (SV1-SV2);PV = 0.5 x (SV1 + SV2);PV = 0.5 x (SV1 + SV2) Redundancy;PV = Sensor Value 1 (OR Sensor Value 2);PV = Sensor Value 1 (Sensor Value 2 IF (Sensor Value 1 > Threshold) );Abort wizard
        ", ref choice));
                    else
                        iResult = (select_from_menu(ctx, @"
        Select Primary Value Type:
        ", id, member_id, 0, @"PV = Sensor Value 2 (SV2);PV = Sensor Value 1 (SV1);PV = Sensor Value 2 - Sensor Value 1 (SV2-SV1);PV = 0.5 x (SV2 + SV1);PV = 0.5 x (SV2 + SV1) Redundancy;PV = Sensor Value 2 (OR Sensor Value 1);PV = Sensor Value 2 (Sensor Value 1 IF (Sensor Value 2 > Threshold) );Abort wizard
        ", ref choice));

                    if (iResult != BUILTIN_OK)
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                    // The two switches are identical, so the stored code depends only on the menu
                    // position. For example, with sensorNumber 2 the third entry "SV2-SV1" is
                    // stored as 128, the same code the sensor-1 menu stores for "SV1-SV2".
                    if (sensorNumber == 1)
                    {
                        switch (choice)
                        {
                            case 1:
                                t_sensor_value = 0; /* Sensor 1 */
                                break;

                            case 2:
                                t_sensor_value = 1; /* Sensor 2 */
                                break;

                            case 3:                /* Sensor delta */
                                t_sensor_value = 128;
                                break;

                            case 4:                /* Average 1&2 A */
                                t_sensor_value = 192;
                                break;

                            case 5:               /* Average 1&2 B */
                                t_sensor_value = 193;
                                break;

                            case 6:             /* Sensor 1 with backup */
                                t_sensor_value = 220;
                                break;

                            case 7:
                                t_sensor_value = 222;
                                break;

                            case 8:
                                // Position 8 is "Abort wizard" in both menu variants.
                                abort = 1;
                                break;
                        }
                    }
                    else
                    {
                        switch (choice)
                        {
                            case 1:
                                t_sensor_value = 0;
                                break;

                            case 2:
                                t_sensor_value = 1;
                                break;

                            case 3:                 /* Sensor delta */
                                t_sensor_value = 128;
                                break;

                            case 4:                /* Average 1&2 A */
                                t_sensor_value = 192;
                                break;

                            case 5:               /* Average 1&2 B */
                                t_sensor_value = 193;
                                break;

                            case 6:             /* Sensor 1 with backup */
                                t_sensor_value = 220;
                                break;

                            case 7:
                                t_sensor_value = 222;
                                break;

                            case 8:
                                abort = 1;
                                break;
                        }
                    }
                }

                // Code 222 comes from position 7, the threshold-switching primary value type,
                // which needs one extra setting. The abort check also keeps this prompt away after
                // an abort chosen in the same menu.
                if (t_sensor_value == 222 && abort == 0)
                {
                    item = __ddc__item_id(574);
                    member = 0;
                    // edit_device_value lets the user edit the device variable directly, here the
                    // switching threshold. That is unlike edit_local_value, which fills a C# local
                    // that the code then validates and stages.
                    iResult = (edit_device_value(ctx, @"
        You have selected a distributed Primary Value Type,
        Enter the threshold value for switching to Sensor 2:
        ", new System.UInt32[] { item }, new System.UInt32[] { member }, 1,
                      item, member));
                    if (iResult != BUILTIN_OK)
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                }

                /* s_sensor_selection - end      */
                /**********************************/

                /**********************************/
                /* Sensor set-up - beginning */

                if (abort == 0)
                {
                    // Only the temperature path asks for an RTD or thermocouple. Millivolt and
                    // resistance set their type code directly, and "no sensor" sets code 127.
                    if (c_meas_type == 1)                                  /* TEMPERATURE */
                    {
                        // Positions 1 to 5 map to unit codes 1001, 1002, 1003, 1000 and 1342. The
                        // percentage entry shares 1342 with the millivolt and resistance
                        // percentage entries. The offset limits later widen only for 1002 and
                        // 1003.
                        iResult = (select_from_menu(ctx, "Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ", id, member_id, 0, "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Percentage (%);Abort wizard\r\n        ", ref choice));
                        if (iResult != BUILTIN_OK)
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                        switch (choice)
                        {
                            case 1:
                                unitCode = 1001;
                                break;

                            case 2:
                                unitCode = 1002;
                                break;

                            case 3:
                                unitCode = 1003;
                                break;

                            case 4:
                                unitCode = 1000;
                                break;

                            case 5:
                                unitCode = 1342;
                                break;

                            // The default case catches the abort entry at position 6 and any
                            // unexpected value alike, so here an unknown answer also ends the
                            // wizard.
                            default:
                                abort = 1;
                                break;

                        }

                        // The sensor type question is skipped after an aborted unit choice. In
                        // that case c_sensor_type stays 0, so neither the RTD branch nor the
                        // thermocouple branch runs.
                        if (abort == 0)
                        {
                            iResult = (select_from_menu(ctx, @"Select type of sensor:
        ", id, member_id, 0, @"Resistance Temperature Detector (RTD);Thermocouple (TC);Abort wizard
        ", ref choice));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            switch (choice)
                            {
                                case 1:
                                    c_sensor_type = 1;
                                    break;

                                case 2:
                                    c_sensor_type = 2;
                                    break;

                                default:
                                    abort = 1;
                                    break;
                            }
                        }

                        if (c_sensor_type == 1)         /* RTD */
                        {
                            // Only sensor 1 is offered a 4-wire connection. Sensor 2 has 2-wire
                            // and 3-wire only.
                            if (sensorNumber == 1)
                            {
                                iResult = (select_from_menu(ctx, @"Select type of sensor connection:
        ", id, member_id, 0, @"2-wire;3-wire;4-wire;Abort wizard
        ", ref choice));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                // Positions 1, 2 and 3 store connection types 2, 3 and 4, the
                                // number of wires. Any other position, including the abort entry,
                                // sets abort.
                                switch (choice)
                                {
                                    case 1:
                                        t_connection_type = 2;
                                        break;

                                    case 2:
                                        t_connection_type = 3;
                                        break;

                                    case 3:
                                        t_connection_type = 4;
                                        break;

                                    default:
                                        abort = 1;
                                        break;
                                }
                                // The warning appears only for a 4-wire choice that was actually
                                // made. Because t_connection_type starts at 3, it can only be 4
                                // here if position 3 was picked.
                                if (t_connection_type == 4 && abort != 1)
                                {
                                    iResult = (get_acknowledgement(ctx, @"
        
         CAUTION:
        You have selected a 4-wire connection at sensor 1 terminals.
        Please check if there is no RTD- or resistive sensor type used as sensor 2.
        
        ", id, member_id, 0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                            }
                            else
                            {
                                iResult = (select_from_menu(ctx, @"Select type of sensor connection:
        ", id, member_id, 0, @"2-wire;3-wire;Abort wizard
        ", ref choice));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                switch (choice)
                                {
                                    case 1:
                                        t_connection_type = 2;
                                        break;

                                    case 2:
                                        t_connection_type = 3;
                                        break;

                                    default:
                                        abort = 1;
                                        break;
                                }
                                // In the sensor-2 branch this caution follows every answer to the
                                // connection menu, because nothing checks abort between the menu
                                // and the message.
                                iResult = (get_acknowledgement(ctx, @"
        
         CAUTION:
        You have selected a RTD type as sensor 2.
        Please check if there is no 4-wire connection used on sensor 1 terminals.
        
        ", id, member_id, 0));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            }

                            // Only a 2-wire connection needs a lead-resistance compensation. For
                            // 3-wire and 4-wire, two_wire_comp keeps its 0.0 default and that
                            // value is what gets written.
                            if (abort == 0 && t_connection_type == 2)
                            {
                                do
                                {
                                    // edit_local_value fills the local float named in the call.
                                    // The prompt repeats until the value is within range, so the
                                    // loop can only be left through a valid entry or a builtin
                                    // failure.
                                    iResult = (edit_local_value(ctx, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", id, id, 0, "two_wire_comp", ref two_wire_comp));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    // The lower bound of -1e-10 instead of 0 accepts exact 0 and
                                    // tiny negative rounding noise from the entry. For example,
                                    // 0.0 and 30.0 pass, while -0.5 and 30.01 show the error and
                                    // prompt again.
                                    if ((two_wire_comp < -1e-10f) || (two_wire_comp > 30.0f))
                                    {
                                        iResult = (get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: 0.00, Max: 30.00). Try again!
        ", id, member_id, 0));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                                while ((two_wire_comp < -1e-10f) || (two_wire_comp > 30.0f));
                            }


                            if (abort == 0)
                            {
                                // The 17 RTD entries are followed by the abort entry at position
                                // 18. The code assigned to each position is noted in the case
                                // comments below.
                                iResult = (select_from_menu(ctx, @"
        Select type of RTD:
        ", id, member_id, 0, @"Pt100 IEC;Pt200 IEC;Pt500 IEC;Pt1000 IEC;Pt50 GOST;Pt100 GOST;Cu50 GOST;Cu100 GOST;Pt100 JIS;Pt100 SAMA;Ni100 DIN;Ni1000 DIN;Ni120 Edison;Cu10 Edison;RTD- Callendar Van Dusen (Platin);RTD- Polynom Nickel;RTD- Polynom Copper;Abort wizard
        ", ref choice));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                // Three of the codes, 65531, 65532 and 65533 for Callendar Van
                                // Dusen, polynomial nickel and polynomial copper, open a follow-up
                                // coefficient dialog. All other RTD codes need no further input.
                                switch (choice)
                                {
                                    case 1:
                                        //PT100 IEC
                                        u16_rtd_type = 128;
                                        break;

                                    case 2:
                                        //PT200 IEC
                                        u16_rtd_type = 130;
                                        break;

                                    case 3:
                                        //PT500 IEC
                                        u16_rtd_type = 131;
                                        break;

                                    case 4:
                                        //PT1000 IEC
                                        u16_rtd_type = 148;
                                        break;

                                    case 5:
                                        //PT50 GOST
                                        u16_rtd_type = 65523;
                                        break;

                                    case 6:
                                        //PT100 GOST
                                        u16_rtd_type = 65524;
                                        break;

                                    case 7:
                                        //CU50 GOST
                                        u16_rtd_type = 65525;
                                        break;

                                    case 8:
                                        //CU100 GOST
                                        u16_rtd_type = 65526;
                                        break;

                                    case 9:
                                        //PT100 JIS
                                        u16_rtd_type = 129;
                                        break;

                                    case 10:
                                        //PT100 SAMA
                                        u16_rtd_type = 65522;
                                        break;

                                    case 11:
                                        //NI100 DIN
                                        u16_rtd_type = 65520;
                                        break;

                                    case 12:
                                        //NI1000 DIN
                                        u16_rtd_type = 65521;
                                        break;

                                    case 13:
                                        //NI120 EDISON
                                        u16_rtd_type = 132;
                                        break;

                                    case 14:
                                        //CU10 EDISON
                                        u16_rtd_type = 133;
                                        break;

                                    case 15:
                                        //RTD- Callendar Van Dusen (Platin)
                                        u16_rtd_type = 65531;
                                        break;

                                    case 16:
                                        //RTD- Polynom Nickel
                                        u16_rtd_type = 65532;
                                        break;

                                    case 17:
                                        //RTD- Polynom Copper
                                        u16_rtd_type = 65533;
                                        break;

                                    default:
                                        abort = 1;
                                        break;
                                }
                            }

                            // This test uses the RTD type code, so it is evaluated even after
                            // abort was set by the RTD menu. In that case the code is still the
                            // previous value, by default 128, and none of the three coefficient
                            // branches match.
                            if (u16_rtd_type == 65531)  // RTD- Callendar Van Dusen (Platin)
                            {
                                iResult = (select_from_menu(ctx, @"Select Coefficient Type:
        ", id, member_id, 0, @"R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard
        ", ref choice));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                // Position 1 asks for R0, A, B and C directly. Position 2 asks for
                                // R0, Alpha, Delta and Beta and converts them to A, B and C.
                                // Position 3 aborts. Any other value skips coefficient entry but
                                // does not abort.
                                switch (choice)
                                {
                                    case 1:
                                        do
                                        {

                                            iResult = (edit_local_value(ctx, @"
        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):
        ", id, id, 0, "cal_van_dusen_R0", ref flCalVanDusen_R0));
                                            if (iResult != BUILTIN_OK)
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            // R0 is accepted only between 40 and 1050 ohms,
                                            // inclusive. For example, 100.0 passes, while 30.0
                                            // shows the error and repeats the prompt.
                                            if ((flCalVanDusen_R0 < 40.0f) || (flCalVanDusen_R0 > 1050.0f))
                                            {
                                                iResult = (get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!
        ", id, member_id, 0));
                                                if (iResult != BUILTIN_OK)
                                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            }
                                        }
                                        while ((flCalVanDusen_R0 < 40.0f) || (flCalVanDusen_R0 > 1050.0f));

                                        // A is taken as entered, with no range check. The prompt
                                        // allows scientific notation such as -5.775E-07.
                                        iResult = (edit_local_value(ctx, @"
        Enter Callendar Van Dusen coefficient A:
        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)
        ", id, id, 0, "cal_van_dusen_A", ref flCalVanDusen_A));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                        do
                                        {
                                            iResult = (edit_local_value(ctx, @"
        Enter Callendar Van Dusen coefficient B:
         (do not enter zero):
        ", id, id, 0, "cal_van_dusen_B", ref flCalVanDusen_B));

                                            if (iResult != BUILTIN_OK)
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                            // The exact float comparison rejects 0 and -0 and
                                            // nothing else. A value like 1e-30 passes this check.
                                            if (flCalVanDusen_B == 0)
                                            {
                                                {
                                                    iResult = (get_acknowledgement(ctx, @"
        Error:
        Input invalid! Try again!
        ", id, member_id, 0));
                                                    if (iResult != BUILTIN_OK)
                                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                                }
                                            }
                                        }
                                        while (flCalVanDusen_B == 0);

                                        // C is taken as entered. Zero is accepted here, unlike B.
                                        iResult = (edit_local_value(ctx, @"
        Enter Callendar Van Dusen coefficient C:
        ", id, id, 0, "cal_van_dusen_C", ref flCalVanDusen_C));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                        break;

                                    case 2:

                                        do
                                        {

                                            iResult = (edit_local_value(ctx, @"
        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):
        ", id, id, 0, "cal_van_dusen_R0", ref flCalVanDusen_R0));
                                            if (iResult != BUILTIN_OK)
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            if ((flCalVanDusen_R0 < 40.0f) || (flCalVanDusen_R0 > 1050.0f))
                                            {
                                                iResult = (get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!
        ", id, member_id, 0));
                                                if (iResult != BUILTIN_OK)
                                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            }
                                        }
                                        while ((flCalVanDusen_R0 < 40.0f) || (flCalVanDusen_R0 > 1050.0f));

                                        // Alpha and Delta are accepted as entered. Only Beta must
                                        // be non-zero, checked by the loop below.
                                        iResult = (edit_local_value(ctx, @"Enter coefficient Alpha:
        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)
        ", id, id, 0, "flAlpha", ref flAlpha));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        iResult = (edit_local_value(ctx, @"
        Enter coefficient Delta:
        ", id, id, 0, "flDelta", ref flDelta));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                        do
                                        {
                                            iResult = (edit_local_value(ctx, @"
        Enter coefficient Beta: (do not enter zero)
        ", id, id, 0, "flBeta", ref flBeta));
                                            if (iResult != BUILTIN_OK)
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                            if (flBeta == 0.0f)
                                            {
                                                iResult = (get_acknowledgement(ctx, @"
        You entered an invalid value (you entered zero)
        ", id, member_id, 0));
                                                if (iResult != BUILTIN_OK)
                                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                            }
                                        }
                                        while (flBeta == 0.0f);

                                        // These three lines convert Alpha, Delta and Beta into the
                                        // A, B and C form that is written to the device: A = α +
                                        // α·δ/100, B = −α·δ/10⁴ and C = −α·β/10⁸. For α = 0.00385,
                                        // δ = 1.5 and β = 0.11 this gives A = 0.00390775, B =
                                        // −5.775E-07 and C = −4.235E-12.
                                        flCalVanDusen_A = flAlpha + flAlpha * flDelta / 100.0f;
                                        flCalVanDusen_B = -(flAlpha * flDelta) / 10000.0f;
                                        flCalVanDusen_C = -(flAlpha * flBeta) / 100000000.0f;
                                        break;

                                    case 3:
                                        abort = 1;
                                        break;
                                }

                                // Range entry, the summary and the staged writes run only when no
                                // abort was chosen in the coefficient-type menu.
                                if (abort == 0)
                                {
                                    iResult = (edit_local_value(ctx, @"
        Enter measurement range minimum value:
        ", id, id, 0, "meas_range_minimum", ref MeasRangeMin));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    iResult = (edit_local_value(ctx, @"
        Enter measurement range maximum value:
        ", id, id, 0, "meas_range_maximum", ref MeasRangeMax));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    // The summary lists the coefficients the user entered or that
                                    // were calculated above. The user confirms it only by closing
                                    // the message; there is no way to reject it here.
                                    iResult = (display_message(ctx, @"
        You have entered following Callendar- Van Dusen data:
        
        Resistance R0:                     " + __ddc__ToString(flCalVanDusen_R0, "") + @"
        Coefficient A:                     " + __ddc__ToString(flCalVanDusen_A, "") + @"
        Coefficient B:                     " + __ddc__ToString(flCalVanDusen_B, "") + @"
        Coefficient C:                     " + __ddc__ToString(flCalVanDusen_C, "") + @"
        Measurement range maximum value:   " + __ddc__ToString(MeasRangeMax, "") + @"
        Measurement range minimum value:   " + __ddc__ToString(MeasRangeMin, "") + @"
        ", id, member_id, 0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    // Each put_float_value stages one coefficient or range bound.
                                    // These six items are the Callendar Van Dusen set. The values
                                    // reach the device only through send_all_values after the
                                    // download is confirmed, and the abort path discards them.
                                    item = __ddc__item_id(602);
                                    member = 0;
                                    iResult = (put_float_value(ctx,item, member, flCalVanDusen_R0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    item = __ddc__item_id(599);
                                    member = 0;
                                    iResult = (put_float_value(ctx,item, member, flCalVanDusen_A));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    item = __ddc__item_id(600);
                                    member = 0;
                                    iResult = (put_float_value(ctx,item, member, flCalVanDusen_B));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    item = __ddc__item_id(601);
                                    member = 0;
                                    iResult = (put_float_value(ctx,item, member, flCalVanDusen_C));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    // The maximum is staged before the minimum, in the same order
                                    // as the summary text. No check guarantees that the minimum is
                                    // below the maximum.
                                    item = __ddc__item_id(603);
                                    member = 0;
                                    iResult = (put_float_value(ctx,item, member, MeasRangeMax));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    item = __ddc__item_id(604);
                                    member = 0;
                                    iResult = (put_float_value(ctx,item, member, MeasRangeMin));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    iResult = (get_acknowledgement(ctx, @"
        All Callendar Van Dusen coefficients are set.
        ", id, member_id, 0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }

                            } //*RTD- Callendar Van Dusen (Platin)*/

                            else if (u16_rtd_type == 65533)
                            {       /* *RTD- Polynom Copper* */
                                // The polynomial copper dialog repeats the Callendar Van Dusen
                                // form-1 pattern: R0 must be in range, A is free, B must be
                                // non-zero and C is free, followed by the range bounds.
                                do
                                {

                                    iResult = (edit_local_value(ctx, @"
        Enter polynom copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):
        ", id, id, 0, "poly_copper_R0", ref flPolyCopper_R0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    if ((flPolyCopper_R0 < 40.0f) || (flPolyCopper_R0 > 1050.0f))
                                    {
                                        iResult = (get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!
        ", id, member_id, 0));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                                while ((flPolyCopper_R0 < 40.0f) || (flPolyCopper_R0 > 1050.0f));

                                iResult = (edit_local_value(ctx, @"
        Enter coefficient A:
        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)
        ", id, id, 0, "poly_copper_A", ref flPolyCopper_A));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                do
                                {
                                    iResult = (edit_local_value(ctx, @"
        Enter coefficient B:
         (do not enter zero):
        ", id, id, 0, "poly_copper_B", ref flPolyCopper_B));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    if (flPolyCopper_B == 0.0f)
                                    {

                                        iResult = (get_acknowledgement(ctx, @"
        Error:
        Input invalid! Try again!
        ", id, member_id, 0));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                                while (flPolyCopper_B == 0.0f);

                                iResult = (edit_local_value(ctx, @"
        Enter coefficient C:
        ", id, id, 0, "poly_copper_C", ref flPolyCopper_C));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                // Unlike the Callendar Van Dusen branch, no coefficient-type menu
                                // comes before this, so there is no abort point inside the copper
                                // dialog.
                                iResult = (edit_local_value(ctx, @"
        Enter measurement range minimum value:
        ", id, id, 0, "meas_range_minimum", ref MeasRangeMin));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                iResult = (edit_local_value(ctx, @"
        Enter measurement range maximum value:
        ", id, id, 0, "meas_range_maximum", ref MeasRangeMax));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                iResult = (display_message(ctx, @"
        You have entered following ""RTD- Polynom Copper"":
        
        Resistance R0:                     " + __ddc__ToString(flPolyCopper_R0, "") + @"
        Coefficient A:                     " + __ddc__ToString(flPolyCopper_A, "") + @"
        Coefficient B:                     " + __ddc__ToString(flPolyCopper_B, "") + @"
        Coefficient C:                     " + __ddc__ToString(flPolyCopper_C, "") + @"
        Measurement range maximum value:   " + __ddc__ToString(MeasRangeMax, "") + @"
        Measurement range minimum value:   " + __ddc__ToString(MeasRangeMin, "") + @"
        ", id, member_id, 0));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                // The copper coefficients go to items 608, 605, 606 and 607, with
                                // the range bounds in 609 and 610. The nickel branch below writes
                                // to these same six items.
                                item = __ddc__item_id(608);
                                member = 0;
                                iResult = (put_float_value(ctx,item, member, flPolyCopper_R0));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                item = __ddc__item_id(605);
                                member = 0;
                                iResult = (put_float_value(ctx,item, member, flPolyCopper_A));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                item = __ddc__item_id(606);
                                member = 0;
                                iResult = (put_float_value(ctx,item, member, flPolyCopper_B));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                item = __ddc__item_id(607);
                                member = 0;
                                iResult = (put_float_value(ctx,item, member, flPolyCopper_C));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                item = __ddc__item_id(609);
                                member = 0;
                                iResult = (put_float_value(ctx,item, member, MeasRangeMax));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                item = __ddc__item_id(610);
                                member = 0;
                                iResult = (put_float_value(ctx,item, member, MeasRangeMin));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                iResult = (get_acknowledgement(ctx, @"All ""Polynom Copper"" data is set.
        
        ", id, member_id, 0));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            } /* END *RTD- Polynom Copper* */
                            else if (u16_rtd_type == 65532)   /* RTD- Polynom Nickel */
                            {

                                // The polynomial nickel dialog is the same as the copper one in
                                // its prompts, its checks and the items it stages. Only the local
                                // variables and the texts differ.
                                do
                                {

                                    iResult = (edit_local_value(ctx, @"
        Enter polynom nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):
        ", id, id, 0, "poly_nickel_R0", ref flPolyNickel_R0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    if ((flPolyNickel_R0 < 40.0f) || (flPolyNickel_R0 > 1050.0f))
                                    {
                                        iResult = (get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!
        ", id, member_id, 0));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                                while ((flPolyNickel_R0 < 40.0f) || (flPolyNickel_R0 > 1050.0f));

                                iResult = (edit_local_value(ctx, @"
        Enter coefficient A:
        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)
        ", id, id, 0, "poly_nickel_A", ref flPolyNickel_A));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                do
                                {
                                    iResult = (edit_local_value(ctx, @"
        Enter coefficient B:
         (do not enter zero):
        ", id, id, 0, "poly_nickel_B", ref flPolyNickel_B));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    if (flPolyNickel_B == 0.0f)
                                    {

                                        iResult = (get_acknowledgement(ctx, @"
        Error:
        Input invalid! Try again!
        ", id, member_id, 0));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                                while (flPolyNickel_B == 0.0f);

                                iResult = (edit_local_value(ctx, @"
        Enter coefficient C:
        ", id, id, 0, "poly_nickel_C", ref flPolyNickel_C));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                iResult = (edit_local_value(ctx, @"
        Enter measurement range minimum value:
        ", id, id, 0, "meas_range_minimum", ref MeasRangeMin));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                iResult = (edit_local_value(ctx, @"
        Enter measurement range maximum value:
        ", id, id, 0, "meas_range_maximum", ref MeasRangeMax));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                iResult = (display_message(ctx, @"
        You have entered following ""RTD- Polynom Nickel"":
        
        Resistance R0:                     " + __ddc__ToString(flPolyNickel_R0, "") + @"
        Coefficient A:                     " + __ddc__ToString(flPolyNickel_A, "") + @"
        Coefficient B:                     " + __ddc__ToString(flPolyNickel_B, "") + @"
        Coefficient C:                     " + __ddc__ToString(flPolyNickel_C, "") + @"
        Measurement range maximum value:   " + __ddc__ToString(MeasRangeMax, "") + @"
        Measurement range minimum value:   " + __ddc__ToString(MeasRangeMin, "") + @"
        ", id, member_id, 0));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                // The same item ids as in the copper branch are used. Only one of
                                // the two branches runs per call, so the values staged here belong
                                // to nickel alone.
                                item = __ddc__item_id(608);
                                member = 0;
                                iResult = (put_float_value(ctx,item, member, flPolyNickel_R0));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                item = __ddc__item_id(605);
                                member = 0;
                                iResult = (put_float_value(ctx,item, member, flPolyNickel_A));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                item = __ddc__item_id(606);
                                member = 0;
                                iResult = (put_float_value(ctx,item, member, flPolyNickel_B));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                item = __ddc__item_id(607);
                                member = 0;
                                iResult = (put_float_value(ctx,item, member, flPolyNickel_C));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                item = __ddc__item_id(609);
                                member = 0;
                                iResult = (put_float_value(ctx,item, member, MeasRangeMax));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                item = __ddc__item_id(610);
                                member = 0;
                                iResult = (put_float_value(ctx,item, member, MeasRangeMin));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                iResult = (get_acknowledgement(ctx, @"All ""RTD- Polynom Nickel"" data is set.
        
        ", id, member_id, 0));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }//*RTD- Polynom Nickel*/


                        }
                        else if (c_sensor_type == 2)/* THERMOCOUPLE TC */
                        {
                            // A thermocouple needs only a type code. No connection or compensation
                            // is asked, so t_connection_type stays 3 and two_wire_comp stays 0.0
                            // for the download.
                            iResult = (select_from_menu(ctx, @"Choose type of Thermocouple:
        ", id, member_id, 0, @"Thermocouple Type B;Thermocouple Type C;Thermocouple Type D;Thermocouple Type E;Thermocouple Type J;Thermocouple Type K;Thermocouple Type L;Thermocouple Type N;Thermocouple Type R;Thermocouple Type S;Thermocouple Type T;Thermocouple Type U;Abort wizard
        ", ref choice));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            // Positions 1 to 12 map to the thermocouple codes. Most lie between
                            // 134 and 144, but position 3 maps to 65527. The default case catches
                            // the abort entry at position 13.
                            switch (choice)
                            {
                                case 1:
                                    u16_rtd_type = 134;
                                    break;

                                case 2:
                                    u16_rtd_type = 135;
                                    break;

                                case 3:
                                    u16_rtd_type = 65527;
                                    break;

                                case 4:
                                    u16_rtd_type = 136;
                                    break;

                                case 5:
                                    u16_rtd_type = 137;
                                    break;

                                case 6:
                                    u16_rtd_type = 138;
                                    break;

                                case 7:
                                    u16_rtd_type = 143;
                                    break;

                                case 8:
                                    u16_rtd_type = 139;
                                    break;

                                case 9:
                                    u16_rtd_type = 140;
                                    break;

                                case 10:
                                    u16_rtd_type = 141;
                                    break;

                                case 11:
                                    u16_rtd_type = 142;
                                    break;

                                case 12:
                                    u16_rtd_type = 144;
                                    break;

                                default:
                                    abort = 1;
                                    break;

                            }
                        }
                    }
                    else if (c_meas_type == 2)        /* MILLIVOLT */
                    {
                        // The sensor type code for millivolt is fixed before the unit question, so
                        // it is set even if the user then aborts at the unit menu.
                        u16_rtd_type = 103;

                        iResult = (select_from_menu(ctx, @"Select unit:
        ", id, member_id, 0, @"Millivolt (mV);Percentage (%);Abort wizard
        ", ref choice));
                        if (iResult != BUILTIN_OK)
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                        // Only positions 1 to 3 are handled. An unlisted value leaves unitCode at
                        // its default of 1001 and does not abort.
                        switch (choice)
                        {
                            case 1:
                                unitCode = 1243;
                                break;

                            case 2:
                                unitCode = 1342;
                                break;

                            case 3:
                                abort = 1;
                                break;
                        }
                    }
                    else if (c_meas_type == 3 && abort == 0)        /* RESISTANCE */
                    {
                        iResult = (select_from_menu(ctx, @"Select unit:
        ", id, member_id, 0, @"Resistance (Ohm);Percentage (%);Abort wizard
        ", ref choice));
                        if (iResult != BUILTIN_OK)
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                        switch (choice)
                        {
                            case 1:
                                unitCode = 1281;
                                break;

                            case 2:
                                unitCode = 1342;
                                break;

                            case 3:
                                abort = 1;
                                break;
                        }

                        if (abort == 0)
                        {
                            iResult = (select_from_menu(ctx, @"Select range of measurement:
        ", id, member_id, 0, @"10 -  400 Ohm;10 - 2000 Ohm;Abort wizard
        ", ref choice));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            // Position 1 selects code 104, the 10 to 400 ohm range, and position 2
                            // selects code 65528, the 10 to 2000 ohm range.
                            switch (choice)
                            {
                                case 1:
                                    u16_rtd_type = 104;
                                    break;

                                case 2:
                                    u16_rtd_type = 65528;
                                    break;

                                case 3:
                                    abort = 1;
                                    break;
                            }
                        }


                        if (abort == 0)
                        {
                            // This is the same sensor-1 and sensor-2 split as in the RTD branch.
                            // Here, though, the sensor-2 caution appears only when no abort was
                            // chosen.
                            if (sensorNumber == 1)
                            {
                                iResult = (select_from_menu(ctx, @"Select type of sensor connection:
        ", id, member_id, 0, @"2-wire;3-wire;4-wire;Abort wizard
        ", ref choice));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                switch (choice)
                                {
                                    case 1:
                                        t_connection_type = 2;
                                        break;

                                    case 2:
                                        t_connection_type = 3;
                                        break;

                                    case 3:
                                        t_connection_type = 4;
                                        break;

                                    default:
                                        abort = 1;
                                        break;
                                }
                                if (t_connection_type == 4 && abort != 1)
                                {
                                    iResult = (get_acknowledgement(ctx, @"
        
         CAUTION:
        You have selected a 4-wire connection at sensor 1 terminals.
        Please check if there is no RTD- or resistive sensor type used as sensor 2.
        
        ", id, member_id, 0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                            }
                            else
                            {
                                iResult = (select_from_menu(ctx, @"Select type of sensor connection:
        ", id, member_id, 0, @"2-wire;3-wire;Abort wizard
        ", ref choice));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                switch (choice)
                                {
                                    case 1:
                                        t_connection_type = 2;
                                        break;

                                    case 2:
                                        t_connection_type = 3;
                                        break;

                                    default:
                                        abort = 1;
                                        break;
                                }
                                if (abort == 0)
                                {
                                    iResult = (get_acknowledgement(ctx, @"
        
         CAUTION:
        You have selected a OHM sensor type on sensor 2 trminals.
        Please check if there is no 4-wire connection used on sensor 1 terminals used.", id, member_id, 0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                            }

                            // Here the compensation prompt depends only on the connection type.
                            // t_connection_type becomes 2 only through a 2-wire choice, which
                            // never sets abort.
                            if (t_connection_type == 2)
                            {
                                do
                                {
                                    iResult = (edit_local_value(ctx, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", id, id, 0, "two_wire_comp", ref two_wire_comp));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    // The range rule is the same as in the RTD branch: anything
                                    // from 0 up to 30.0 inclusive passes.
                                    if ((two_wire_comp < -1e-10f) || (two_wire_comp > 30.0f))
                                    {
                                        iResult = (get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: 0.00, Max: 30.00). Try again!
        ", id, member_id, 0));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                                while ((two_wire_comp < -1e-10f) || (two_wire_comp > 30.0f));
                            }
                        }
                    }
                    else if (c_meas_type == 4 && abort == 0)       /* NO SENSOR */
                    {
                        // The no-sensor setup needs nothing except this type code. Every setting
                        // after it is skipped, and only this code is written on download.
                        u16_rtd_type = 127;
                    }
                }
                /* s_sensor_set-up - end */
                /************************************/

                /*******************************************/
                // Routines in order to send to the device - beginning */

                if (abort == 0)
                {
                    // Offset, mains frequency and the unit lookup apply only when a measurement is
                    // configured. A no-sensor setup goes straight to the download question.
                    if (c_meas_type != 4)
                    {
                        //Get unit type index string
                        u32_sensor_unit = unitCode;
                        name_item = __ddc__item_id(189);
                        name_member = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                        // get_status_string looks up the text for the numeric unit code in the
                        // enumeration of the unit member and writes it into name, with at most 256
                        // elements.
                        iResult = (get_status_string(ctx, name_item, name_member, u32_sensor_unit, name, 256));
                        if (iResult != BUILTIN_OK)
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");


                        // The wider ±18 limits apply to codes 1002 and 1003, the Fahrenheit and
                        // Rankine menu entries. One kelvin equals 1.8 of those degrees, so 18
                        // matches the ±10 allowed for Celsius and Kelvin. Millivolt, ohm and
                        // percentage units also get ±10.
                        if ((unitCode == 1003) || (unitCode == 1002))
                        {
                            unit_sensor_low_lim = -18.0f;
                            unit_sensor_hi_lim = 18.0f;
                        }
                        else
                        {
                            unit_sensor_low_lim = -10.0f;
                            unit_sensor_hi_lim = 10.0f;
                        }

                        // The prompt and the error text both show the active limits and the unit
                        // text. The loop only ends once the offset lies within the limits.
                        do
                        {

                            item = __ddc__item_id(585);
                            member = 0;
                            iResult = (edit_local_value(ctx, "Enter sensor offset (Min: " + __ddc__ToString(unit_sensor_low_lim, "") + " Max: " + __ddc__ToString(unit_sensor_hi_lim, "") + " " + __ddc__ToString(name, "") + @"):
        ", id, id, 0, "offset", ref sensorOffset));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            // The bounds are inclusive. For example, with a Celsius unit an offset
                            // of 12.5 is rejected and asked for again, while with Fahrenheit the
                            // same 12.5 is accepted.
                            if ((sensorOffset < unit_sensor_low_lim) || (sensorOffset > unit_sensor_hi_lim))
                            {
                                iResult = (get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: " + __ddc__ToString(unit_sensor_low_lim, "") + " Max: " + __ddc__ToString(unit_sensor_hi_lim, "") + " " + __ddc__ToString(name, "") + @"):
         Try again!
        ", id, member_id, 0));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                        }
                        while ((sensorOffset < unit_sensor_low_lim) || (sensorOffset > unit_sensor_hi_lim));

                        item = __ddc__item_id(590);
                        member = 0;
                        // Like the threshold earlier, the mains frequency is edited directly as a
                        // device variable through edit_device_value, not through a local.
                        iResult = (edit_device_value(ctx, @"
        Select your mains freqency:
        ", new System.UInt32[] { item }, new System.UInt32[] { member }, 1,
                          item, member));
                        if (iResult != BUILTIN_OK)
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                    }

                    // This question also appears for a no-sensor setup. For any setup, a No here
                    // sends the run to the abort path, which discards everything staged so far.
                    iResult = (select_from_menu(ctx, @"
        All necsessary data is collected. Would you like to download the data to the device?
        ", id, member_id, 0, @"Yes;No", ref choice));
                    if (iResult != BUILTIN_OK)
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                    // Yes sets downloadConfirmed, which allows the writes. No routes to the abort path.
                    // Any other value does neither, so no data is written, and the wizard still
                    // goes on to the restore step and reports success.
                    switch (choice)
                    {
                        case 1:

                            downloadConfirmed = 1;
                            break;

                        case 2:

                            downloadConfirmed = 0;
                            abort = 1;
                            break;
                    }

                    if (downloadConfirmed != 0)
                    {
                        // The sensor type code is staged for every setup, including code 127 for
                        // no sensor.
                        item = __ddc__item_id(579);
                        member = 0;
                        iResult = (put_unsigned_value(ctx,item, member, u16_rtd_type));
                        if (iResult != BUILTIN_OK)
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                        // The remaining settings only mean something when a sensor is measuring,
                        // so a no-sensor download stages just the type code.
                        if (c_meas_type != 4)
                        {

                            item = __ddc__item_id(580);
                            member = 0;
                            iResult = (put_unsigned_value(ctx,item, member, t_connection_type));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            // The same unit code is staged twice: once into the unit member of
                            // item 189, the record whose enumeration supplied the unit text, and
                            // once into item 573.
                            t_sensor_unit = unitCode;

                            item = __ddc__item_id(189);
                            member = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                            iResult = (put_unsigned_value(ctx,item, member, t_sensor_unit));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            item = __ddc__item_id(573);
                            member = 0;
                            iResult = (put_unsigned_value(ctx,item, member, unitCode));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            item = __ddc__item_id(570);
                            member = 0;
                            // The primary value type is staged as chosen. It is 0 if the PV menu
                            // was skipped or if no listed position came back.
                            iResult = (put_unsigned_value(ctx,item, member, t_sensor_value));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            item = __ddc__item_id(585);
                            member = 0;
                            // The offset was range-checked in the loop above. The compensation
                            // staged next is 0.0 unless a 2-wire connection was chosen.
                            iResult = (put_float_value(ctx,item, member, sensorOffset));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            item = __ddc__item_id(586);
                            member = 0;
                            iResult = (put_float_value(ctx,item, member, two_wire_comp));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }

                        iResult = (display_message(ctx, @"
        Sending values...
        ", id, member_id, 0));
                        if (iResult != BUILTIN_OK)
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                        // send_all_values transmits everything staged so far in one step,
                        // including the coefficients and range bounds staged earlier inside the
                        // RTD dialogs.
                        iResult = (send_all_values(ctx));
                        if (iResult != BUILTIN_OK)
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                    }

                    // This point is reached with abort == 0 after a confirmed download. It is also
                    // reached when the download question got an unlisted answer, which writes
                    // nothing.
                    if (abort == 0)
                    {
                        // The return to Auto is offered only if this run asked for OOS. If the
                        // block was already in mode 128 at the start, it is left there without a
                        // question.
                        if (restoreAuto != 0)
                        {
                            iResult = (select_from_menu(ctx, @"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?
        ", id, member_id, 0, @"Yes;No", ref choice));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                            switch (choice)
                            {
                                case 1:
                                    iResult = (display_message(ctx, @"
        Reading actual mode....
        ", id, member_id, 0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    item = __ddc__item_id(183);
                                    member = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    // This reads the mode with get_unsigned_value and no
                                    // read_value before it, the same way as the first check at the
                                    // start of the wizard.
                                    iResult = (get_unsigned_value(ctx,item, member, ref modeActive));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    modeActive = (UINT_8)(modeActive & 0xFF);
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    // Mode 8 is the Auto value that is written to TARGET and
                                    // waited for in ACTUAL. This mirrors the OOS sequence at the
                                    // start, with 8 in place of 128.
                                    if (modeActive != 8)
                                    {

                                        item = __ddc__item_id(183);
                                        member = __ddc__member_id(eUsedMemberIds.TARGET);
                                        iResult = (put_unsigned_value(ctx,item, member, 8));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                        iResult = (display_message(ctx, @"
        Sending Auto Mode to device...
        ", id, member_id, 0));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                        // send_value transmits only the TARGET member that was
                                        // just staged. The configuration data already went out
                                        // with send_all_values.
                                        iResult = (send_value(ctx,item, member));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                        // The polling works as it does for OOS: up to 15 rounds,
                                        // each made of read_value, a read of the cached value, a
                                        // low-byte mask and a one-unit delay.
                                        retries = 0;
                                        do
                                        {
                                            ++retries;

                                            item = __ddc__item_id(183);
                                            member = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                            iResult = (read_value(ctx,item, member));
                                            if (iResult != BUILTIN_OK)
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                            iResult = (get_unsigned_value(ctx,item, member, ref actualMode));
                                            if (iResult != BUILTIN_OK)
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                            actualMode = (UINT_32)(actualMode & 0xFF);
                                            iResult = (delayfor(ctx, 1, @"Checking device...
        ", id, member_id, 0));
                                            if (iResult != BUILTIN_OK)
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        while (actualMode != 8 && retries < 15);

                                        if (retries == 15)
                                        {
                                            iResult = (get_acknowledgement(ctx, @"Error:
        Block does not change to Auto Mode.
        Routine will abort....", id, member_id, 0));
                                            if (iResult != BUILTIN_OK)
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                            // The flag marks a failed return to Auto so that the
                                            // error text is chosen below. It is then cleared again
                                            // before the abort path is checked.
                                            abort = 1;
                                        }
                                        else
                                        {
                                            iResult = (get_acknowledgement(ctx, @"Completed:
        Block is set to Auto Mode.
        ", id, member_id, 0));
                                            if (iResult != BUILTIN_OK)
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                    }
                                    else
                                    {
                                        iResult = (get_acknowledgement(ctx, @"Completed:
        Block was already in Auto Mode.
        ", id, member_id, 0));
                                    }

                                    break;
                                // Declining keeps the block in OOS. The run still ends with the
                                // success message, because abort is still 0.
                                case 2:
                                    break;
                            }
                        }

                        if (abort == 0)
                        {
                            iResult = (get_acknowledgement(ctx, @"------------------------------------------------------------
         Method successfully completed!
        ------------------------------------------------------------
        ", id, member_id, 0));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                        else
                        {
                            // abort must be cleared here, because the data has already been sent.
                            // If it stayed 1, the abort path below would run and show the "No data
                            // within the device was modified" message after a completed download.
                            abort = 0;

                            iResult = (get_acknowledgement(ctx, @"------------------------------------------------------------
         Method completed with errors!
         Device did not chance to Auto Mode
        ------------------------------------------------------------
        ", id, member_id, 0));
                            if (iResult != BUILTIN_OK)
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                    }
                }

                //Other jumps - beginning

                if (abort != 0)
                {
                    // discard_on_exit marks the staged changes to be dropped, not sent, when the
                    // method ends. The iResult checked on the next line is the value left by the
                    // previous builtin call.
                    discard_on_exit(ctx);
                    if (iResult != BUILTIN_OK)
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                    iResult = (get_acknowledgement(ctx, @"------------------------------------------------------------
         Method aborted! No data within the device was modified.
        ------------------------------------------------------------
        ", id, member_id, 0));
                    if (iResult != BUILTIN_OK)
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                    // Even an aborted run may have moved the block into OOS, so the return to Auto
                    // is offered here as well. It follows the same sequence as on the success
                    // path.
                    if (restoreAuto != 0)
                    {
                        iResult = (select_from_menu(ctx, @"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?
        ", id, member_id, 0, @"Yes;No", ref choice));
                        if (iResult != BUILTIN_OK)
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                        switch (choice)
                        {
                            case 1:
                                iResult = (display_message(ctx, @"
        Reading actual mode....
        ", id, member_id, 0));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                item = __ddc__item_id(183);
                                member = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                iResult = (get_unsigned_value(ctx,item, member, ref modeActive));
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                modeActive = (UINT_8)(modeActive & 0xFF);
                                if (iResult != BUILTIN_OK)
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                if (modeActive != 8)
                                {

                                    item = __ddc__item_id(183);
                                    member = __ddc__member_id(eUsedMemberIds.TARGET);
                                    iResult = (put_unsigned_value(ctx,item, member, 8));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    iResult = (display_message(ctx, @"
        Sending Auto Mode to device...
        ", id, member_id, 0));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    iResult = (send_value(ctx,item, member));
                                    if (iResult != BUILTIN_OK)
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                    retries = 0;
                                    do
                                    {
                                        ++retries;

                                        item = __ddc__item_id(183);
                                        member = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                        iResult = (read_value(ctx,item, member));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                        iResult = (get_unsigned_value(ctx,item, member, ref actualMode));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                        actualMode = (UINT_32)(actualMode & 0xFF);
                                        iResult = (delayfor(ctx, 1, @"Checking device...
        ", id, member_id, 0));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    while (actualMode != 8 && retries < 15);

                                    if (retries == 15)
                                    {
                                        iResult = (get_acknowledgement(ctx, @"Error:
        Block does not change to Auto Mode.
        Routine will abort....", id, member_id, 0));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");

                                        // A failure here only sets the flag. Nothing reads it
                                        // afterwards, so the run ends after the error
                                        // acknowledgement with no further summary message.
                                        abort = 1;
                                    }
                                    else
                                    {
                                        iResult = (get_acknowledgement(ctx, @"Completed:
        Block is set to Auto Mode.
        ", id, member_id, 0));
                                        if (iResult != BUILTIN_OK)
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                                else
                                {
                                    iResult = (get_acknowledgement(ctx, @"Completed:
        Block was already in Auto Mode.
        ", id, member_id, 0));
                                }

                                break;
                            case 2:
                                break;
                        }
                    }

                } //Other jumps - End
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // Thread.ResetAbort cancels the pending thread abort, so the thread returns
                // normally from this catch block. Without it, the ThreadAbortException would be
                // raised again at the end of the block. The error is still reported, and the exit
                // is forced by the rethrow below.
                Thread.ResetAbort();
                ctx.m_Aborting = true;
                // The error text names the method by its full name and appends the exception
                // message, so the report shows which wizard stopped.
                me.DeviceInteraction.EmitError("abort DD-Method " + "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP" + ":  " + e.Message);
            }
            catch (Exception e)
            {
                // Any other exception, including one raised while handling a failed builtin, is
                // treated the same way: it is marked as an abort and reported through the device
                // interaction.
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method " + "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP" + ":  " + e.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit, whether the method completed, aborted or was
                // interrupted by an exception, so the method context is always closed.
                ctx.TerminateMethod();
            }
            // After cleanup, a caught exception becomes a single generic exception for the caller.
            // A normal completion or a user abort returns without throwing.
            if (ctx.m_Aborting)
                throw new Exception("Method Aborted !!!");

        }
    }
}
