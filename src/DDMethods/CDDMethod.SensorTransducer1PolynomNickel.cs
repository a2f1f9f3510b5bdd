/*
 * Runs an interactive setup wizard that configures a sensor transducer for the polynom nickel
 * resistance sensor type. The single method walks the user through a fixed sequence of dialogs:
 * optionally force the block into the mode marked OOS (128), check the sensor type, pick a
 * temperature unit, enter R0, A, B, C and a measurement range, confirm, and write. Two byte flags
 * steer the flow. Cancel skips the remaining steps and leads to the discard path at the end.
 * SetBack records that the user accepted the OOS step, so a return to Auto (8) can be offered
 * later. Device calls return a code that is checked after almost every step, and every exit ends
 * in TerminateMethod, followed by a rethrown exception when the context is marked as aborting.
 */
using System;
using System.Runtime.CompilerServices;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using System.Threading;
using Types;

namespace DeviceDriver.DDMethods{
	///Class to implement the external DD Methods attributes of the DD
	public partial class CDDMethod
	{
		internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD8_method_polynom_nickel_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			// The context is created before the try, so a failing cast of me, or a failing
			// constructor, escapes without TerminateMethod and without the error report in the
			// catch blocks below.
			CDDMethodContext context = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl , "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL");
			try {
				//<DD method source code>
				Byte    selection = 0;
				// response_code holds the status of the most recent library call. Zero means
				// success, and every checked nonzero value leads to method_abort with the same
				// message.
				Int32    response_code;
				Byte    Cancel = 0;
				Int16    Count = 0;
				Byte    SetBack = 0;
				UInt16    temperature_unit = 0;
				// displayIds and displayMembers are one-element arrays set to zero at 45-46 and
				// passed as the display list to most dialogs. item_array and member_array are
				// reused as the address for each read and write.
				UInt32   []displayIds = new UInt32 [1];
				UInt32   []displayMembers = new UInt32 [1];
				UInt32   []item_array = new UInt32 [1];
				UInt32   []member_array = new UInt32 [1];
				UInt32    actualMode;
				UInt32    rawMode = 0;
				UInt32    []exception_items = new UInt32 [2];
				UInt32    []exception_members = new UInt32 [2];
				UInt32    R_actual;
				UInt32    Target;
				UInt32    found_context;
				UInt16    sensor_type = 0;
				UInt16    NewType;
				Single    PolyR0;
				Single    polyA = 0;
				Single    polyB;
				Single    polyC = 0;
				Single    meas_range_max;
				Single    meas_range_min;
				Single    rangeMax = 0;
				Single    rangeMin = 0;
				displayIds[0] = 0;
				displayMembers[0] = 0;
				// Cancel and SetBack start cleared. Cancel becomes 1 on any user abort or mode
				// timeout. SetBack becomes 1 only when the user accepts the OOS step.
				SetBack = 0;
				Cancel = 0;
				polyB = 0;
				PolyR0 = 0;
				// A nonzero result from this first acknowledgement aborts before any device value
				// is read.
				response_code = get_acknowledgement(context, "Welcome to the Landezo + Dradalio iTemp TMT85 Setup Wizard. This Wizard will guide you through the configuration "
                + "of the required parameters for a measurement that uses the \"RTD- Polynom Nickel\" sensor type.\r\n        ", 
                  displayIds, displayMembers, 0);
				if (response_code != 0) {
					method_abort(context,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// Reads the ACTUAL member of item 174 into selection. That value, masked to a
				// byte, is the block mode that is compared against 128 (OOS) here and against 8
				// (Auto) later.
				item_array[0] = __ddc__item_id(174);
				member_array[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				response_code = get_unsigned_value(context, 
                  item_array[0], member_array[0], ref selection);
				if (response_code != 0) {
					method_abort(context,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// selection is already a Byte, so the mask leaves it unchanged. The same pattern
				// follows each mode read into selection.
				selection = (Byte)((uint)(selection) & 0xFFU);
				if (response_code != 0) {
					method_abort(context,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// When the block is already in OOS, this whole branch is skipped and SetBack stays
				// 0, so the wizard never offers a return to Auto later.
				if (selection != 128)//OOS(128)
				{
					response_code = select_from_menu(context, "During the wizard execution the block should be in Out Of Service Mode.\r\n         "
                    + "Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ",
                    displayIds, displayMembers, 0, "Yes;No",
                    ref selection);
					if (response_code != 0) {
						method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// selection is reused to hold the menu choice: 1 is the first option and 2 is
					// the second. Any other value leaves both Cancel and SetBack at 0, and the
					// wizard carries on.
					switch (selection) {
					case 1://Yes
						response_code = display_message(context, "\r\n        Reading actual mode....\r\n        ",
                          displayIds, displayMembers, 0);
						if (response_code != 0) {
							method_abort(context,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// The mode is read again after the message, and the write is skipped if
						// the block is now already at 128.
						item_array[0] = __ddc__item_id(174);
						member_array[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						response_code = get_unsigned_value(context, 
                    item_array[0], member_array[0], ref selection);
						if (response_code != 0) {
							method_abort(context,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						selection = (Byte)((uint)(selection) & 0xFFU);
						if (response_code != 0) {
							method_abort(context,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						if (selection != 128)//OOS(128)
						{
							// The target mode 128 is staged with put_unsigned_value and
							// transmitted only by send_value, so item_array and member_array must
							// still address TARGET when send_value runs.
							item_array[0] = __ddc__item_id(174);
							member_array[0] = __ddc__member_id(eUsedMemberIds.TARGET);
							response_code = put_unsigned_value(context, 
                          item_array[0], member_array[0], (UInt32)(128));
							if (response_code != 0) {
								method_abort(context,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							response_code = display_message(context,  "Sending OOS Mode to device...\r\n        ",
							displayIds, displayMembers, 0);
							if (response_code != 0) {
								method_abort(context,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							response_code = send_value(context, 
                          item_array[0], member_array[0]);
							if (response_code != 0) {
								method_abort(context,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							// In each pass the loop refreshes the mode with read_value, reads it
							// into rawMode, then waits through delayfor with 1. It stops on mode
							// 128 or after the fifteenth pass, so at most 15 reads are made.
							Count = 0;
							for(;;) {
								Count += 1;
								item_array[0] = __ddc__item_id(174);
								member_array[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								response_code = read_value(context, 
                              item_array[0], member_array[0]);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								response_code = get_unsigned_value(context, 
                              item_array[0], member_array[0], ref rawMode);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								// Only the low byte of the mode value is compared. This matches
								// the masking applied to selection after each read.
								actualMode = (UInt32)((uint)(rawMode) & 0xFFU);
								response_code = delayfor(context, 1, "Checking device...\r\n        ",
								displayIds, displayMembers, 0);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								if ((actualMode == 128) || (Count == 15))//OOS(128)
								{
									break;
								}
							}
							// Count at 15 is treated as the timeout case. Cancel is set, so the
							// configuration steps are skipped and the discard path at the end
							// runs.
							if (Count == 15) {
								response_code = get_acknowledgement(context, "Error:\r\n        Block does not change to Out Of Service "
                            + "Mode.\r\n        Routine will abort....",
								displayIds, displayMembers, 0);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								Cancel = (Byte)((uint)(1) & 0xFFU);
							} else {
								response_code = get_acknowledgement(context, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",
								displayIds, displayMembers, 0);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
							}
						} else {
							response_code = get_acknowledgement(context, 
                          "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",
                          displayIds, displayMembers, 0);
						}
						// SetBack is set on every path through the Yes branch. That includes an
						// OOS timeout and a block found already in OOS at the second read, so each
						// of these cases later gets the Auto offer.
						SetBack = (Byte)((uint)(1) & 0xFFU);
						break;
					// No sets Cancel, so nothing is configured and the discard path runs with
					// SetBack still 0.
					case 2://No
						Cancel = (Byte)((uint)(1) & 0xFFU);
						break;
					default :
						break;
					}
				}
				// Item 492 with member 0 is read as a whole value into sensor_type. 65532 is the
				// value this method checks for as the polynom nickel type.
				if (Cancel == 0) {
                  item_array[0] = __ddc__item_id(492);
                  member_array[0] = 0;
                  response_code = get_unsigned_value(
                      context,
                      item_array[0],
                      member_array[0],
                      ref sensor_type);
					if (response_code != 0) {
						method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// If the type already matches, no menu is shown and selection keeps the value
					// from the previous step.
					if (sensor_type != 65532) {
						response_code = select_from_menu(context, 
                          "The selected sensor type is not \"RTD- Polynom Nickel\". Do you want to set the sensor type to \"RTD- "
                        + "Polynom Nickel\".\r\n        Otherwise the wizard will abort.\r\n        ",
						displayIds, displayMembers, 0, "Yes;Abort wizard\r\n        ",
						ref selection);
						if (response_code != 0) {
							method_abort(context,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// Yes only stages the new type, and send_all_values at 281 transmits it.
						// Any choice other than 1 or 2 leaves the type unchanged and the wizard
						// continues.
						switch (selection) {
						case 1 ://Yes
							sensor_type = (UInt16)((uint)(65532) & 0xFFFFU);
							item_array[0] = __ddc__item_id(492);
							member_array[0] = 0;
							response_code = put_unsigned_value(
                        context,
                        item_array[0],
                        member_array[0],
                        sensor_type);
							break;
						case 2://Abort wizard
							Cancel = (Byte)((uint)(1) & 0xFFU);
							break;
						default :
							break;
						}
					}
				}
				if (Cancel == 0) {
					// item_array and member_array are passed here as the display context in place
					// of displayIds and displayMembers. They still hold the sensor type item from the
					// previous step.
					response_code = select_from_menu(context, "Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ",
						item_array, member_array, 0, "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Abort wizard\r\n        ",
						ref selection);
					if (response_code != 0) {
						method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// For example, Kelvin, the fourth option, maps to 1000, and Celsius, the first
					// option, maps to 1001. Choice 5 (Abort wizard) and any unlisted value fall
					// into default and set Cancel.
					switch (selection) {
					case 1 ://Celsius (°C)
						temperature_unit = (UInt16)((uint)(1001) & 0xFFFFU);
						break;
					case 2 ://Fahrenheit (°F)
						temperature_unit = (UInt16)((uint)(1002) & 0xFFFFU);
						break;
					case 3 ://Rankine (°R)
						temperature_unit = (UInt16)((uint)(1003) & 0xFFFFU);
						break;
					case 4 ://Kelvin (K)
						temperature_unit = (UInt16)((uint)(1000) & 0xFFFFU);
						break;
					default : //Abort
						Cancel = (Byte)((uint)(1) & 0xFFU);
						break;
					}
					if (Cancel == 0) {
					//UNIT SELECTED
					//--------------
					item_array[0] = __ddc__item_id(180);
					// The same unit code is staged for two items: the UNITS_INDEX member of item
					// 180 and item 486 with member 0. This matches the menu title "Primary Value
					// Unit & Sensor Value Unit".
					member_array[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
					response_code = put_unsigned_value(context, 
                    item_array[0], member_array[0], temperature_unit);
					if (response_code != 0) {
						method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

				  item_array[0] = __ddc__item_id(486);
				  member_array[0] = 0;
				  response_code = put_unsigned_value(
						  context,
						  item_array[0],
						  member_array[0],
						  temperature_unit);
					if (response_code != 0) {
						method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// send_all_values transmits every write staged so far. That is the unit codes
					// and, if Yes was chosen at 212, the sensor type, all sent before any
					// coefficient is entered. A cancel later in the wizard comes after these
					// sends.
					response_code = send_all_values(context);
					if (response_code != 0) {
						method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// Prompts again until R0 lies in the closed range 40 to 1050. For example,
					// 39.9 shows the error and asks again, while 40 and 1050 are accepted. The
					// value is entered through edit_local_value under the name poly_nickel_R0 and
					// is not written to the device here.
					do {
						response_code = edit_local_value(context,
						  "\r\n        Enter polynom nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ",
						  displayIds, displayIds, 0,
						  "poly_nickel_R0",
						  ref PolyR0);
						if (response_code != 0) {
							method_abort(context,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						if ((PolyR0 < 40) || (PolyR0 > 1050))//Out Of Range
						{
							response_code = get_acknowledgement(context, "\r\n        Error:\r\n        "
                      + "Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ",
							displayIds, displayMembers, 0);
							if (response_code != 0) {
								method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
					} while ((PolyR0 < 40) || (PolyR0 > 1050));//Out Of Range
					// Coefficient A is accepted without any check, so negative values and zero
					// pass through.
					response_code = edit_local_value(context, 
            "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation "
        + "e.g. '-5.775E-07'.)\r\n        ",
            displayIds, displayIds, 0,
            "poly_nickel_A",
              ref polyA);
				if (response_code != 0) {
					method_abort(context,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// B is the only coefficient rejected when zero. The loop repeats until a nonzero
				// value is entered, and any nonzero value, however small, is accepted.
				do {
					response_code = edit_local_value(context, 
              "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ",
              displayIds, displayIds, 0,
              "poly_nickel_B",
              ref polyB);
					if (response_code != 0) {
						method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					if (polyB == 0) {
						response_code = get_acknowledgement(context, 
                "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ",
						displayIds, displayMembers, 0);
						if (response_code != 0) {
							method_abort(context,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
				} while (polyB == 0);
				// C, like A, is taken as entered without validation.
				response_code = edit_local_value(context, 
            "\r\n        Enter coefficient C:\r\n        ",
            displayIds, displayIds, 0,
            "poly_nickel_C",
                  ref polyC);
				if (response_code != 0) {
					method_abort(context,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// The range minimum and maximum are taken as entered. The code compares them
				// neither with each other nor with any limit.
				if (Cancel == 0) {
					response_code = edit_local_value(context, 
              "\r\n        Enter measurement range minimum value:\r\n        ",
              displayIds, displayIds, 0,
              "meas_range_minimum",
              ref rangeMin);
					if (response_code != 0) {
						method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					response_code = edit_local_value(context, 
            "\r\n        Enter measurement range maximum value:\r\n        ",
            displayIds, displayIds, 0,
            "meas_range_maximum",
                  ref rangeMax);
					if (response_code != 0) {
						method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// The summary shows the six values formatted by __ddc__ToString with an empty
					// format, listing the maximum before the minimum. item_array and member_array
					// still address item 486 here.
					response_code = select_from_menu(context, 
                "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     "
                + __ddc__ToString(PolyR0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(polyA, "") + "\r\n        Coefficient B:                     "
                + __ddc__ToString(polyB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(polyC, "") + "\r\n        Measurement range "
                + "maximum value:   " + __ddc__ToString(rangeMax, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(rangeMin, "") + "\r\n        Do you want to write "
                + "this data to the device?\r\n        ",
					item_array, member_array, 0, "Yes;No",
					ref selection);
					if (response_code != 0) {
						method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// Yes stages the six floats in the order R0, A, B, C, maximum, minimum and
					// sends them together with one send_all_values. No sets Cancel. Any other
					// value does neither, so nothing is written, yet the Auto offer and the
					// success message still follow.
					switch (selection) {
					case 1://Yes
						item_array[0] = __ddc__item_id(521);
						member_array[0] = 0;
						response_code = put_float_value(context,
                        item_array[0],
                        member_array[0],
                        PolyR0);
						if (response_code != 0) {
							method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						item_array[0] = __ddc__item_id(518);
						member_array[0] = 0;
						response_code = put_float_value(context,
                        item_array[0],
                        member_array[0],
                        polyA);
						if (response_code != 0) {
							method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						item_array[0] = __ddc__item_id(519);
						member_array[0] = 0;
						response_code = put_float_value(context,
                        item_array[0],
                        member_array[0],
                        polyB);
						if (response_code != 0) {
							method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						item_array[0] = __ddc__item_id(520);
						member_array[0] = 0;
						response_code = put_float_value(context,
                        item_array[0],
                        member_array[0],
                        polyC);
						if (response_code != 0) {
							method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						item_array[0] = __ddc__item_id(522);
						member_array[0] = 0;
						response_code = put_float_value(context,
										item_array[0],
										member_array[0],
										rangeMax);
						if (response_code != 0) {
							method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						item_array[0] = __ddc__item_id(523);
						member_array[0] = 0;
						response_code = put_float_value(context,
										item_array[0],
										member_array[0],
										rangeMin);
						if (response_code != 0) {
							method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						response_code = send_all_values(context);
						if (response_code != 0) {
							method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						response_code = display_message(context, "All data has been sent to the device.", displayIds, displayMembers, 0);
						break;
					case 2://No
						Cancel = (Byte)((uint)(1) & 0xFFU);
						break;
					}
					// The Auto offer appears only after a write that completed. The success banner
					// below follows only when the return to Auto did not time out.
					if (Cancel == 0) {
						// SetBack is set only if the user accepted the OOS step earlier. The Auto
						// return repeats the OOS sequence with target 8 and the same limit of 15
						// passes.
						if (SetBack != 0) {
							response_code = select_from_menu(context, 
                          "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to "
                        + "Auto Mode?\r\n        ",
							displayIds, displayMembers, 0, "Yes;No",
							ref selection);
							if (response_code != 0) {
								method_abort(context,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							switch (selection) {			
							case 1://Yes
								response_code = display_message(context, 
                                "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								item_array[0] = __ddc__item_id(174);
								member_array[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								response_code = get_unsigned_value(context, 
                              item_array[0], member_array[0], ref selection);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								selection = (Byte)((uint)(selection) & 0xFFU);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								// Auto is requested only when the re-read mode is not 8. Otherwise
								// the user is just told the block was already in Auto.
								if (selection != 8) {
									item_array[0] = __ddc__item_id(174);
									member_array[0] = __ddc__member_id(eUsedMemberIds.TARGET);
									response_code = put_unsigned_value(context, 
                                item_array[0], member_array[0], (UInt32)(8));
									if (response_code != 0) {
										method_abort(context,
											"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									response_code = display_message(context, 
                                "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0);
									if (response_code != 0) {
										method_abort(context,
											"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									response_code = send_value(context, 
                                item_array[0], member_array[0]);
									if (response_code != 0) {
										method_abort(context,
											"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									Count = 0;
									for(;;) {
										Count += 1;
										item_array[0] = __ddc__item_id(174);
										member_array[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										response_code = read_value(context, 
                                    item_array[0], member_array[0]);
										if (response_code != 0) {
											method_abort(context,
												"\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										response_code = get_unsigned_value(context, 
                                    item_array[0], member_array[0], ref rawMode);
										if (response_code != 0) {
											method_abort(context,
												"\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										actualMode = (UInt32)((uint)(rawMode) & 0xFFU);
										response_code = delayfor(context, 1, 
                                    "Checking device...\r\n        ", displayIds, displayMembers, 0);
										if (response_code != 0) {
											method_abort(context,
												"\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										if ((actualMode == 8) || (Count == 15))//AUTO(8)
										{
											break;
										}
									}
									if (Count == 15) {
										response_code = get_acknowledgement(context, 
                                    "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",
										displayIds, displayMembers, 0);
										if (response_code != 0) {
											method_abort(context,
												"\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										// A timeout here sets Cancel, so the final "completed with
										// errors" acknowledgement is shown in place of "successfully
										// completed".
										Cancel = (Byte)((uint)(1) & 0xFFU);
									} else {
										response_code = get_acknowledgement(context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",
                                    displayIds, displayMembers, 0);
										if (response_code != 0) {
											method_abort(context,
												"\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									}
								} else {
									response_code = get_acknowledgement(context, 
                                "Completed:\r\n        Block was already in Auto Mode.\r\n        ",
                                displayIds, displayMembers, 0);
								}
								break;
							case 2://No
								break;
							}
						}
						// Cancel is 0 here when the write step ran and either the Auto return was
						// not requested or it succeeded.
						if (Cancel == 0) {
							response_code = get_acknowledgement(context, 
                      "------------------------------------------------------------\r\n         "
                      + "Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",
                      displayIds, displayMembers, 0);
							if (response_code != 0) {
								method_abort(context,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						} else {
							// Cancel is cleared before the error message, so the discard block
							// after this branch does not run and the user is not asked about Auto
							// a second time.
							Cancel = 0;
							response_code = get_acknowledgement(context, 
                  "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        "
                + "------------------------------------------------------------\r\n        ",
							displayIds, displayMembers, 0);
							if (response_code != 0) {
								method_abort(context,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}
					}
				}
				}
			}
			// This path is reached after declining OOS, an OOS timeout, aborting at the sensor
			// type or unit menu, or declining the write. discard_on_exit is called first, then the
			// abort notice is shown, then the optional return to Auto runs when SetBack is set.
			if (Cancel != 0) {
				discard_on_exit(context);
				if (response_code != 0) {
					method_abort(context,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				response_code = get_acknowledgement(context, 
                  "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        "
                + "------------------------------------------------------------\r\n        ",
				displayIds, displayMembers, 0);
				if (response_code != 0) {
					method_abort(context,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// Example: the user accepted OOS but the mode change timed out after 15 polls, so
				// Cancel and SetBack are both 1. Here they are still offered a return to Auto.
				if (SetBack != 0) {
					response_code = select_from_menu(context, 
                      "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to "
                    + "Auto Mode?\r\n        ",
					displayIds, displayMembers, 0, "Yes;No",
					ref selection);
					if (response_code != 0) {
						method_abort(context,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					switch (selection) {			
					case 1://Yes
						response_code = display_message(context, "\r\n        Reading actual mode....\r\n        ", 
                          displayIds, displayMembers, 0);
						if (response_code != 0) {
							method_abort(context,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						item_array[0] = __ddc__item_id(174);
						member_array[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						response_code = get_unsigned_value(context, 
                          item_array[0], member_array[0], ref selection);
						if (response_code != 0) {
							method_abort(context,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						selection = (Byte)((uint)(selection) & 0xFFU);
						if (response_code != 0) {
							method_abort(context,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						if (selection != 8) {
							item_array[0] = __ddc__item_id(174);
							member_array[0] = __ddc__member_id(eUsedMemberIds.TARGET);
							response_code = put_unsigned_value(context, 
                              item_array[0], member_array[0], (UInt32)(8));
							if (response_code != 0) {
								method_abort(context,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							response_code = display_message(context, 
                              "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0);
							if (response_code != 0) {
								method_abort(context,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							response_code = send_value(context, 
                              item_array[0], member_array[0]);
							if (response_code != 0) {
								method_abort(context,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							// Same polling scheme as the OOS loop, but waiting for mode 8.
							Count = 0;
							for(;;) {
								Count += 1;
								item_array[0] = __ddc__item_id(174);
								member_array[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								response_code = read_value(context, 
                                  item_array[0], member_array[0]);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								response_code = get_unsigned_value(context, 
                                  item_array[0], member_array[0], ref rawMode);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								actualMode = (UInt32)((uint)(rawMode) & 0xFFU);
								response_code = delayfor(context, 1, "Checking device...\r\n        ",
								displayIds, displayMembers, 0);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								if ((actualMode == 8) || (Count == 15))//AUTO(8)
								{
									break;
								}
							}
							if (Count == 15) {
								response_code = get_acknowledgement(context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",
								displayIds, displayMembers, 0);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								Cancel = (Byte)((uint)(1) & 0xFFU);
							} else {
								response_code = get_acknowledgement(context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",
								displayIds, displayMembers, 0);
								if (response_code != 0) {
									method_abort(context,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
							}
						} else {
							response_code = get_acknowledgement(context, 
                          "Completed:\r\n        Block was already in Auto Mode.\r\n        ",
                          displayIds, displayMembers, 0);
						}
						break;
					case 2://No
						break;
					}
				}
			}
				//</DD method source code>
			}
			catch(System.Threading.ThreadAbortException e){
				// ResetAbort cancels the pending thread abort, so execution continues into finally
				// and the check below. The abort thus turns into the ordinary exception thrown at
				// 724.
				Thread.ResetAbort();
		  		context.m_Aborting = true;
		  		me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL:  " + e.Message);
			}	
			catch(System.Exception e){
		  		context.m_Aborting = true;
		  		me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL:  " + e.Message);
			}
			finally{
				// TerminateMethod runs on every exit from the try block, whether it completes
				// normally or through one of the catch blocks.
				context.TerminateMethod();
			}// try
			// Callers see a System.Exception whenever the context ends marked as aborting, which
			// includes every exception caught above. A normal completion returns without error.
			if(context.m_Aborting) throw new System.Exception("" + "Method Aborted !!!");
		}
	}//class CDDMethod
}//namespace DeviceDriver.DDMethods
