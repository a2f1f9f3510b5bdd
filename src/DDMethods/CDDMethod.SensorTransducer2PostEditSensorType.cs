/*
 * Reacts to an edit of the sensor type: it reads the sensor type, its unit and the flag in item
 * 1403 through one CDDMethodContext, then rewrites dependent items in four stages in a fixed
 * order. First it forces the unit (item 573 and the UNITS_INDEX member of item 189, always
 * together) to fit the type's group, then clears both mode items when the two sensor types no
 * longer combine, then, when the flag is 0, writes EU_0/EU_100 limits, and last clears monitor
 * settings that clash with type 127. Small static predicates sort the type and unit codes, and
 * PostEditSensorTypeRangeValue converts each limit by the unit read at the start.
 */
using System;


using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;


namespace DeviceDriver.DDMethods {
    public partial class CDDMethod {


        /// <summary>
        /// Entry point called with the computation object and the attribute and online/offline
        /// indexes; it returns normally on success and throws "Method Aborted !!!" after any caught
        /// failure, once TerminateMethod has run in the finally block.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD14_method_post_edit_sensor_type_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl ) {


            // The cast sits outside the try, so an object that is not a CProducerConsumer throws
            // InvalidCastException before any error is reported or TerminateMethod is called.
            CProducerConsumer comp = (CProducerConsumer)me;
            // Every get and put below goes through this one context, and the same method name
            // appears in the abort messages.
            CDDMethodContext __ddc__l__ = new CDDMethodContext(comp, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE");

            try {

                // Each get and put result lands here, but no branch below reads it.
                Int32 __ddc__result = 0;

                UInt32 __ddc__l_sensor_type = 0;
                UInt32 __ddc__l_sensor_unit = 0;
                UInt32 __ddc__l_mode_first = 0;
                UInt32 __ddc__l_mode_second = 0;
                UInt32 __ddc__l_sec_sensor_type = 0;
                UInt32 __ddc__l_primary_sensor_type = 0;
                UInt32 __ddc__l_monitor_first = 0;
                UInt32 __ddc__l_monitor_second = 0;
                UInt32 __ddc__l_monitor_third = 0;
                // Read from item 1403: 0 lets the range stage run, 1 makes the method call
                // send_on_exit at the end, and any other value does neither.
                byte __ddc__l_no_calc = 0;


                __ddc__result = get_unsigned_value(__ddc__l__, __ddc__item_id(1403), 0u, ref __ddc__l_no_calc);
                // Item 579 holds the type that was just edited; it is read again later as the
                // primary type for the mode checks.
                __ddc__result = get_unsigned_value(__ddc__l__, __ddc__item_id(579), 0u, ref __ddc__l_sensor_type);
                // This unit is read once and never re-read, so the range conversion later uses it
                // even if the unit stage rewrites item 573.
                __ddc__result = get_unsigned_value(__ddc__l__, __ddc__item_id(573), 0u, ref __ddc__l_sensor_unit);


                // Make the unit and wiring fit the selected sensor type
                bool __ddc__unit_is_temperature = PostEditSensorTypeIsTemperatureUnit(__ddc__l_sensor_unit);

                // The branches are exclusive and the first match wins. Types in the
                // PostEditSensorTypeIsRtd list, 65533/65532 and the thermocouple list change the
                // unit only when it is none of the five codes accepted by
                // PostEditSensorTypeIsTemperatureUnit; 104/65528 and 103 each need one exact unit;
                // 127 always rewrites.
                if (PostEditSensorTypeIsRtd(__ddc__l_sensor_type) && !__ddc__unit_is_temperature) {
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(573), 0u, 1001u);
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001u);
                } else if (((__ddc__l_sensor_type == 65533) || (__ddc__l_sensor_type == 65532)) && !__ddc__unit_is_temperature) {
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(573), 0u, 1001u);
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001u);
                } else if (PostEditSensorTypeIsThermocouple(__ddc__l_sensor_type) && !__ddc__unit_is_temperature) {
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(573), 0u, 1001u);
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001u);
                    // Besides the unit, the thermocouple, 103 and 127 branches also write 3 to
                    // item 580.
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(580), 0u, 3u);
                } else if (((__ddc__l_sensor_type == 104) || (__ddc__l_sensor_type == 65528)) && (__ddc__l_sensor_unit != 1281)) {
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(573), 0u, 1281u);
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1281u);
                } else if ((__ddc__l_sensor_type == 103) && (__ddc__l_sensor_unit != 1243)) {
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(573), 0u, 1243u);
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1243u);
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(580), 0u, 3u);
                } else if (__ddc__l_sensor_type == 127) {
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(573), 0u, 1001u);
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001u);
                    __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(580), 0u, 3u);
                }


                // Reset modes that no longer fit the combination of both sensors
                __ddc__result = get_unsigned_value(__ddc__l__, __ddc__item_id(483), 0u, ref __ddc__l_mode_first);
                // Item 483 is the first mode and item 570 the second; the stage runs only when at
                // least one of them is above zero.
                __ddc__result = get_unsigned_value(__ddc__l__, __ddc__item_id(570), 0u, ref __ddc__l_mode_second);
                // Item 492 is the secondary sensor type, and item 579 is read again as the primary
                // so both can be compared.
                __ddc__result = get_unsigned_value(__ddc__l__, __ddc__item_id(492), 0u, ref __ddc__l_sec_sensor_type);
                __ddc__result = get_unsigned_value(__ddc__l__, __ddc__item_id(579), 0u, ref __ddc__l_primary_sensor_type);

                if ((__ddc__l_mode_first > 0) || (__ddc__l_mode_second > 0)) {
                    // Types 103, 104, 65528 and 127 are not in the known set, so a primary of one
                    // of them beside a known secondary hits the first reset branch.
                    bool __ddc__sec_known = PostEditSensorTypeIsKnownSensor(__ddc__l_sec_sensor_type);
                    bool __ddc__primary_known = PostEditSensorTypeIsKnownSensor(__ddc__l_primary_sensor_type);
                    bool __ddc__sec_is_resistance = (__ddc__l_sec_sensor_type == 104) || (__ddc__l_sec_sensor_type == 65528);
                    bool __ddc__primary_is_resistance = (__ddc__l_primary_sensor_type == 104) || (__ddc__l_primary_sensor_type == 65528);

                    // Each branch clears both mode items. A reset follows when the secondary is
                    // known but the primary is not, when only the secondary is 103, when only the
                    // secondary is in the 104/65528 group, or when either type is 127.
                    if (__ddc__sec_known && !__ddc__primary_known) {
                        put_unsigned_value(__ddc__l__, __ddc__item_id(483), 0u, 0u);
                        put_unsigned_value(__ddc__l__, __ddc__item_id(570), 0u, 0u);
                    } else if ((__ddc__l_sec_sensor_type == 103) && (__ddc__l_primary_sensor_type != 103)) {
                        put_unsigned_value(__ddc__l__, __ddc__item_id(483), 0u, 0u);
                        put_unsigned_value(__ddc__l__, __ddc__item_id(570), 0u, 0u);
                    } else if (__ddc__sec_is_resistance && !__ddc__primary_is_resistance) {
                        put_unsigned_value(__ddc__l__, __ddc__item_id(483), 0u, 0u);
                        put_unsigned_value(__ddc__l__, __ddc__item_id(570), 0u, 0u);
                    } else if ((__ddc__l_sec_sensor_type == 127) || (__ddc__l_primary_sensor_type == 127)) {
                        put_unsigned_value(__ddc__l__, __ddc__item_id(483), 0u, 0u);
                        put_unsigned_value(__ddc__l__, __ddc__item_id(570), 0u, 0u);
                    }
                }


                // Set the measuring range of the selected sensor type
                if (__ddc__l_no_calc == 0) {
                    // Cases that leave this true get converted limits below; cases that set it
                    // false either leave EU_0/EU_100 untouched or write them directly.
                    bool __ddc__has_range = true;
                    double __ddc__lower = 0;
                    double __ddc__upper = 0;

                    switch (__ddc__l_sensor_type) {
                    // These types, type 133 and any code not listed (default) leave the existing
                    // EU_0/EU_100 limits unchanged.
                    case 145:
                    case 146:
                    case 147:
                    case 65529:
                    case 65530:
                        __ddc__has_range = false;
                        break;
                    case 128:
                    case 130:
                    case 65524:
                        __ddc__lower = -200;
                        __ddc__upper = 850;
                        break;
                    case 131:
                    case 148:
                        __ddc__lower = -200;
                        __ddc__upper = 250;
                        break;
                    case 65523:
                        __ddc__lower = -200;
                        __ddc__upper = 1100;
                        break;
                    case 65525:
                    case 65526:
                        __ddc__lower = -200;
                        __ddc__upper = 200;
                        break;
                    case 129:
                        __ddc__lower = -200;
                        __ddc__upper = 649;
                        break;
                    case 65522:
                        __ddc__lower = -100;
                        __ddc__upper = 700;
                        break;
                    case 65520:
                        __ddc__lower = -60;
                        __ddc__upper = 250;
                        break;
                    case 65521:
                        __ddc__lower = -60;
                        __ddc__upper = 150;
                        break;
                    case 132:
                        __ddc__lower = -70;
                        __ddc__upper = 270;
                        break;
                    case 133:
                        // These bounds are never used, because has_range is false for type 133.
                        __ddc__lower = 4294967295.0;
                        __ddc__upper = -1000000000.0;
                        __ddc__has_range = false;
                        break;
                    // Type 65531 is in the PostEditSensorTypeIsRtd list, but its limits are 0 to
                    // 100 like 65533 and 65532, and each of the three also writes extra items
                    // below.
                    case 65531:
                    case 65533:
                    case 65532:
                        __ddc__lower = 0;
                        __ddc__upper = 100;
                        break;
                    case 134:
                        __ddc__lower = 0;
                        __ddc__upper = 1820;
                        break;
                    case 135:
                    case 65527:
                        __ddc__lower = 0;
                        __ddc__upper = 2315;
                        break;
                    case 136:
                        __ddc__lower = -270;
                        __ddc__upper = 1000;
                        break;
                    case 137:
                        __ddc__lower = -210;
                        __ddc__upper = 1200;
                        break;
                    case 138:
                        __ddc__lower = -270;
                        __ddc__upper = 1372;
                        break;
                    case 143:
                        __ddc__lower = -200;
                        __ddc__upper = 900;
                        break;
                    case 139:
                        __ddc__lower = -270;
                        __ddc__upper = 1300;
                        break;
                    case 140:
                    case 141:
                        __ddc__lower = -50;
                        __ddc__upper = 1768;
                        break;
                    case 142:
                        __ddc__lower = -270;
                        __ddc__upper = 400;
                        break;
                    case 144:
                        __ddc__lower = -200;
                        __ddc__upper = 600;
                        break;
                    // Types 104, 65528 and 103 write fixed EU limits with no unit conversion and
                    // set item 547 to the same unit the unit stage forces for them.
                    case 104:
                        __ddc__has_range = false;
                        __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), 10d);
                        __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), 400d);
                        __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(547), 0u, 1281u);
                        break;
                    case 65528:
                        __ddc__has_range = false;
                        __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), 10d);
                        __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), 2000d);
                        __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(547), 0u, 1281u);
                        break;
                    case 103:
                        __ddc__has_range = false;
                        __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), -20d);
                        __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), 100d);
                        __ddc__result = put_unsigned_value(__ddc__l__, __ddc__item_id(547), 0u, 1243u);
                        break;
                    default:
                        __ddc__has_range = false;
                        break;
                    }

                    // Both limits go through the unit read at the start; a non-temperature unit
                    // and 1001 both reach the converter's default case, so in either case the
                    // limits stay as listed, e.g. -200 and 850.
                    if (__ddc__has_range) {
                        __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), PostEditSensorTypeRangeValue(__ddc__lower, __ddc__l_sensor_unit));
                        __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), PostEditSensorTypeRangeValue(__ddc__upper, __ddc__l_sensor_unit));

                        // Item 603 gets the converted upper bound and item 604 the lower bound, in
                        // that order.
                        if (__ddc__l_sensor_type == 65531) {
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(603), 0u, PostEditSensorTypeRangeValue(__ddc__upper, __ddc__l_sensor_unit));
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(604), 0u, PostEditSensorTypeRangeValue(__ddc__lower, __ddc__l_sensor_unit));
                        } else if (__ddc__l_sensor_type == 65533) {
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(609), 0u, PostEditSensorTypeRangeValue(__ddc__upper, __ddc__l_sensor_unit));
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(610), 0u, PostEditSensorTypeRangeValue(__ddc__lower, __ddc__l_sensor_unit));
                            // Fixed constants that depend only on the type are written to items
                            // 605 to 608, and the 65532 branch below sets item 607 to 0.
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(605), 0u, 0.00428);
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(606), 0u, -6.2032e-07);
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(607), 0u, 8.5154e-10);
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(608), 0u, 100d);
                        } else if (__ddc__l_sensor_type == 65532) {
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(609), 0u, PostEditSensorTypeRangeValue(__ddc__upper, __ddc__l_sensor_unit));
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(610), 0u, PostEditSensorTypeRangeValue(__ddc__lower, __ddc__l_sensor_unit));
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(605), 0u, 0.0054963);
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(606), 0u, 6.7556e-06);
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(607), 0u, 0d);
                            __ddc__result = put_float_value(__ddc__l__, __ddc__item_id(608), 0u, 100d);
                        }
                    }
                }


                // Switch off monitoring that does not fit a sensor of type 127
                __ddc__result = get_unsigned_value(__ddc__l__, __ddc__item_id(659), 0u, ref __ddc__l_monitor_first);
                // Items 659, 665 and 671 are read before any write, so both type-127 checks below
                // test the values as they stood at the start.
                __ddc__result = get_unsigned_value(__ddc__l__, __ddc__item_id(665), 0u, ref __ddc__l_monitor_second);
                __ddc__result = get_unsigned_value(__ddc__l__, __ddc__item_id(671), 0u, ref __ddc__l_monitor_third);

                // A secondary of type 127 clears monitors set to 1 or 2, and a primary of type 127
                // clears those set to 4 or 8; with both types 127, all four values are cleared.
                if (__ddc__l_sec_sensor_type == 127) {
                    if ((__ddc__l_monitor_first == 1) || (__ddc__l_monitor_first == 2)) put_unsigned_value(__ddc__l__, __ddc__item_id(659), 0u, 0u);
                    if ((__ddc__l_monitor_second == 1) || (__ddc__l_monitor_second == 2)) put_unsigned_value(__ddc__l__, __ddc__item_id(665), 0u, 0u);
                    if ((__ddc__l_monitor_third == 1) || (__ddc__l_monitor_third == 2)) put_unsigned_value(__ddc__l__, __ddc__item_id(671), 0u, 0u);
                }

                if (__ddc__l_primary_sensor_type == 127) {
                    if ((__ddc__l_monitor_first == 4) || (__ddc__l_monitor_first == 8)) put_unsigned_value(__ddc__l__, __ddc__item_id(659), 0u, 0u);
                    if ((__ddc__l_monitor_second == 4) || (__ddc__l_monitor_second == 8)) put_unsigned_value(__ddc__l__, __ddc__item_id(665), 0u, 0u);
                    if ((__ddc__l_monitor_third == 4) || (__ddc__l_monitor_third == 8)) put_unsigned_value(__ddc__l__, __ddc__item_id(671), 0u, 0u);
                }

                // Reached only when no exception was thrown; an abort skips both calls.
                save_on_exit(__ddc__l__);
                if (__ddc__l_no_calc == 1) send_on_exit(__ddc__l__);
            }





 catch (System.Threading.ThreadAbortException e) {
                // ResetAbort cancels the pending thread abort, so execution goes on to the finally
                // block and the final throw instead of the abort being raised again.
                System.Threading.Thread.ResetAbort();
                __ddc__l__.m_Aborting = true;
                comp.DeviceInteraction.EmitError( "abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + e.Message);
            } catch (System.Exception e) {
                // Any other failure is not rethrown here; it is reported and later turned into the
                // generic "Method Aborted !!!" exception, so the original type and stack do not
                // reach the caller.
                __ddc__l__.m_Aborting = true;
                comp.DeviceInteraction.EmitError( "abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + e.Message);
            } finally {
             // Runs on success and on every caught failure, before the abort check.
             __ddc__l__.TerminateMethod();
            }
            // The flag is checked after TerminateMethod, so the context is always ended before the
            // caller sees the exception.
            if (__ddc__l__.m_Aborting)
                throw new System.Exception("Method Aborted !!!");

 		}


        /// <summary>
        /// True for exactly five unit codes: the three converted by PostEditSensorTypeRangeValue,
        /// 1001, and 1342.
        /// </summary>
        private static bool PostEditSensorTypeIsTemperatureUnit(uint unit) {
            return (unit == 1000) || (unit == 1001) || (unit == 1002) || (unit == 1003) || (unit == 1342);
        }


        /// <summary>
        /// This list holds 133 and 65531 but not 65533/65532, so those two types reach the second
        /// unit branch, which has the same effect.
        /// </summary>
        private static bool PostEditSensorTypeIsRtd(uint sensorType) {
            switch (sensorType) {
            case 128:
            case 130:
            case 131:
            case 148:
            case 65523:
            case 65524:
            case 65525:
            case 65526:
            case 129:
            case 65522:
            case 65520:
            case 65521:
            case 132:
            case 133:
            case 65531:
                return true;
            default:
                return false;
            }
        }


        private static bool PostEditSensorTypeIsThermocouple(uint sensorType) {
            switch (sensorType) {
            case 134:
            case 135:
            case 65527:
            case 136:
            case 137:
            case 138:
            case 143:
            case 139:
            case 140:
            case 141:
            case 142:
            case 144:
                return true;
            default:
                return false;
            }
        }


        /// <summary>
        /// Known means in either type list or one of 65533/65532; the mode stage relies on this to
        /// tell whether the primary type fits a known secondary.
        /// </summary>
        private static bool PostEditSensorTypeIsKnownSensor(uint sensorType) {
            return PostEditSensorTypeIsRtd(sensorType) || PostEditSensorTypeIsThermocouple(sensorType) || (sensorType == 65533) || (sensorType == 65532);
        }


        // Converts a value in degrees Celsius into the given unit, rounded to two decimals;
        // any other unit gets the value unchanged.
        private static double PostEditSensorTypeRangeValue(double celsius, uint unit) {
            // The math runs in float, so the result carries float precision even though it is
            // returned as double.
            float value = (float)celsius;
            switch (unit) {
            case 1000:
                // Example: 850 becomes 1123.15, and after rounding the double holds about
                // 1123.150024.
                value += 273.15f;
                break;
            case 1002:
                // Example: -200 gives -328, and 850 gives 1562.
                value = value * 1.8f + 32f;
                break;
            case 1003:
                // Example: -200 gives 73.15 * 1.8, about 131.67.
                value = (value + 273.15f) * 1.8f;
                break;
            default:
                // Every other unit, 1001 included, returns the input exactly with no rounding.
                return celsius;
            }

            int scaled;
            // Adding or subtracting 0.5 before the int cast, which truncates toward zero, rounds
            // halves away from zero: -328 scales to -32800, minus 0.5 is -32800.5, which truncates
            // to -32800 and gives -328.
            if (value >= 0f) {
                value *= 100f;
                scaled = (int)(value + 0.5f);
            } else {
                value *= 100f;
                scaled = (int)(value - 0.5f);
            }
            // Dividing by 100f brings back two decimals, but the value is still a float, so it is
            // not exact.
            value = scaled / 100f;
            return value;
        }

	}
}
