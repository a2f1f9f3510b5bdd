/*
 * Runs an interactive device method that takes a transducer block out of service, asks the user to
 * confirm, writes one command value to the device and waits, then offers to put the block back
 * into Auto mode. Every builtin call returns a status code, and a nonzero status is passed to
 * method_abort with the same message each time. Two byte flags steer the flow. dd_abort_flag stops
 * the write once the user declines or a mode change times out. dd_oos_was_set records that this
 * run asked for OOS, and that is what later brings up the Auto-restore prompt. All builtins share
 * one method context, which is closed in the finally block.
 */
using System;
using System.Threading;
using System.Xml.XPath;
using System.Resources;
using Types;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/// <summary>
		/// Entry point for the method. me is the attribute computation that the context wraps, and
		/// attr and OnOffl go straight into the context. The method returns normally when the run
		/// completes or the user declines. When any exception was caught inside the body, it throws
		/// a plain Exception after cleanup.
		/// </summary>
		internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr(
			DeviceDriver.AttributeComputation.CAttributeComputation me,
			DeviceDriver.Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx OnOffl
		)
		{
			// This is created before the try. A failed cast of me to CProducerConsumer through
			// object therefore reaches the caller as an InvalidCastException, and the handlers and
			// TerminateMethod below never run. The name string given here is the same one placed
			// in both error messages.
			DDMethods.CDDMethod.CDDMethodContext dd_method_context = new DDMethods.CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)(object) me, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM");
			try
			{
				// --- define local variable ---
				byte      dd_block_mode          = 0;
				// Status of the latest builtin call. Zero means success, and every call is
				// followed by a check against it.
				int       dd_func_return         = 0;
				// Set to 1 when the user answers No or a mode change does not take effect within
				// the polling limit. While it is 1, the write is skipped and the discard path runs
				// instead.
				byte      dd_abort_flag          = 0;
				// Poll counter for the mode-change loops, reset to 0 before each loop.
				short     dd_number_of_runs      = 0;
				// Set to 1 only when the user agreed to switch to OOS in the first prompt. A block
				// that was already OOS when the method started leaves it at 0, so no Auto-restore
				// prompt appears for it.
				byte      dd_oos_was_set         = 0;
				uint      dd_sel_answer          = 0;
				// One-element id and member arrays, passed to every prompt together with a
				// trailing count of 0.
				uint[]    displayIds         = new uint[1];
				uint[]    displayMembers          = new uint[1];
				uint[]    dd_temp_item_id        = new uint[1];
				uint[]    dd_temp_member_id      = new uint[1];
				uint      dd_var_uint            = 0;
				// Mode read back inside the polling loops. It is kept apart from dd_block_mode,
				// which is also reused to hold menu answers.
				uint      actualMode          = 0;
				uint[]    dd_resp_code           = new uint[2];
				uint[]    dd_resp_string         = new uint[2];
				uint      dd_temp_has_manu       = 0;
				uint      dd_temp_direct_port_a  = 0;
				uint      dd_temp_direct_port_b  = 0;

				// initialize local variables
				displayIds[0]                                                   = 0;
				displayMembers[0]                                                    = 0;
				dd_oos_was_set                                                      = 0;
				dd_abort_flag                                                       = 0;

				// Item 183 with member ACTUAL is the mode value read here and in every polling
				// loop. TARGET on the same item is where new modes are written.
				dd_temp_item_id[0]                                                  = __ddc__item_id(183);
				dd_temp_member_id[0]                                                = __ddc__member_id(eUsedMemberIds.ACTUAL);
				//----------------------------------------
				// read dd_block_mode
				dd_func_return = 
				get_unsigned_value(
					dd_method_context, 
					dd_temp_item_id[0],
					dd_temp_member_id[0],
					ref dd_block_mode
				);
				// This first check reads the locally held value without calling read_value first,
				// unlike the polling loops further down.
				if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				//----------------------------------------
				// mask value
				dd_block_mode                                                       = (byte)(dd_block_mode & 0x000000FF);
				if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// 0x80 is the value the method treats as Out Of Service: it writes 0x80 when the
				// prompts announce OOS and polls for it afterwards. When the block already reports
				// 0x80, the whole prompt is skipped and both flags stay 0.
				if (dd_block_mode != 0x80)
				{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					select_from_menu(
						dd_method_context,
						"During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ",
						displayIds,
						displayMembers,
						0,
						"Yes;No",
						ref dd_block_mode
					);
					if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// select_from_menu has written the chosen option into dd_block_mode, replacing
					// the mode byte. Option 1 is the first entry, "Yes", and 2 is "No". Any other
					// value matches no case, so both flags stay 0 and the method goes on to the
					// confirmation prompt.
					switch (dd_block_mode)
					{
						case 0x1 :
						{
				//--------------------------------------
				// display messagebox
							dd_func_return =
							display_message(
								dd_method_context,
								"\r\n        Reading actual mode....\r\n        ",
								displayIds,
								displayMembers,
								0
							);
							if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// The mode is read again after the user agreed. A block that reached
							// OOS in the meantime is then only acknowledged and not written to.
							dd_temp_item_id[0]                                                  = __ddc__item_id(183);
							dd_temp_member_id[0]                                                = __ddc__member_id(eUsedMemberIds.ACTUAL);
							//----------------------------------------
							// read dd_block_mode
							dd_func_return = 
							get_unsigned_value(
								dd_method_context, 
								dd_temp_item_id[0],
								dd_temp_member_id[0],
								ref dd_block_mode
							);
							if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							//----------------------------------------
							// mask value
							dd_block_mode                                                       = (byte)(dd_block_mode & 0x000000FF);
							if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							if (dd_block_mode != 0x80)
							{
								dd_temp_item_id[0]                                                  = __ddc__item_id(183);
								// Switches to the TARGET member, so the put and the send below
								// both address the writable mode rather than ACTUAL.
								dd_temp_member_id[0]                                                = __ddc__member_id(eUsedMemberIds.TARGET);
					//----------------------------------------
					// put data into local variable
					dd_func_return =
					put_unsigned_value(
						dd_method_context, 
						dd_temp_item_id[0],
						dd_temp_member_id[0],
						0x00000080
					);
								// The put only stages 0x80 in the local variable. Nothing reaches
								// the device until send_value is called for the same item and
								// member.
								if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				//--------------------------------------
				// display messagebox
					dd_func_return =
					display_message(
						dd_method_context,
						"Sending OOS Mode to device...\r\n        ",
						displayIds,
						displayMembers,
						0
					);
								if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				//----------------------------------------
				// send value
					dd_func_return = 
					send_value(
						dd_method_context,
						dd_temp_item_id[0],
						dd_temp_member_id[0]
					);
								if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								//----------------------------------------
								// read all values
								dd_number_of_runs                                                   = 0;
								// Polls at most 15 times. Each pass increments the counter,
								// refreshes ACTUAL with read_value, masks it to its low byte and
								// waits one unit with delayfor. The loop ends as soon as the
								// masked mode equals 0x80 or the counter reaches 15.
								do {
									dd_number_of_runs                                                   = (short)(dd_number_of_runs + 0x1);
									dd_temp_item_id[0]                                                  = __ddc__item_id(183);
									dd_temp_member_id[0]                                                = __ddc__member_id(eUsedMemberIds.ACTUAL);
					//----------------------------------------
					// read value
					dd_func_return = 
					read_value(
						dd_method_context,
						dd_temp_item_id[0],
						dd_temp_member_id[0]
					);
									if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					//----------------------------------------
					// get value from local variable
					dd_func_return =
					get_unsigned_value(
						dd_method_context, 
						dd_temp_item_id[0],
						dd_temp_member_id[0],
						ref actualMode
					);
									if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									// Keeps only the low byte, so a raw 0x0180 compares as 0x80.
									actualMode                                                       = (uint)(actualMode & 0x000000FF);
				//--------------------------------------
				// display messagebox
					dd_func_return =
					delayfor(
						dd_method_context,
						1,
						"Checking device...\r\n        ",
						displayIds,
						displayMembers, 0
					);
									if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								} // End of do loop
								while ((actualMode != 0x00000080) && (dd_number_of_runs < 0xF));
				// block does not change to oos 
								if (dd_number_of_runs == 0xF)
								{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					get_acknowledgement(
						dd_method_context,
						"Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....",
						displayIds,
						displayMembers, 0
					);
									if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									// The timeout is judged by the counter, not by the mode. For
									// example, a match on the third read leaves the counter at 3
									// and leads to the Completed branch. A counter of 15 is
									// reported as an error and blocks the write.
									dd_abort_flag                                                       = 0x1;
								}
								else
				{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					get_acknowledgement(
						dd_method_context,
						"Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",
						displayIds,
						displayMembers, 0
					);
									if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
							} // End of if dd_block_mode != 0x80
				// If device is already in OOS mode
							else
							{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					get_acknowledgement(
						dd_method_context,
						"Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",
						displayIds,
						displayMembers, 0
					);
							}


							// Set even when the OOS attempt timed out. A failed switch therefore
							// still leads to the Auto-restore prompt later, inside the discard
							// path.
							dd_oos_was_set                                                      = 0x1;
							break;
						}
					case 0x2 :
					{
						// Declining OOS aborts before any write. dd_oos_was_set stays 0, so no
						// restore prompt follows.
						dd_abort_flag                                                       = 0x1;
						break;
					}
					}
				} // End of if dd_block_mode != 0x80
				// Second gate, where the user confirms the restore of factory trim. The answer
				// again lands in dd_block_mode.
				if (dd_abort_flag == 0x0)
				{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					select_from_menu(
						dd_method_context,
						"This Method will restore the factory trim settings.\r\n        ",
						displayIds,
						displayMembers,
						0,
						"Yes;No",
						ref dd_block_mode
					);
					if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Yes only leaves the switch. No sets the abort flag, which routes the run to
					// the discard path below.
					switch (dd_block_mode)
					{
						case 0x1 :
						{
							break;
						}
					case 0x2 :
					{
						dd_abort_flag                                                       = 0x1;
						break;
					}
					}
				} // End of if dd_abort_flag = 0
				// Reached with the flag at 0 only when neither prompt was answered No and no OOS
				// timeout occurred. Otherwise the else branch discards and reports the abort.
				if (dd_abort_flag == 0x0)
				{
					// Item 595 is written with member id 0 and the command value 0x67. As above,
					// the put only stages the value.
					dd_temp_item_id[0]                                                  = __ddc__item_id(595);
					dd_temp_member_id[0]                                                = 0x00000000;
					//----------------------------------------
					// put data into local variable
					dd_func_return =
					put_unsigned_value(
						dd_method_context, 
						dd_temp_item_id[0],
						dd_temp_member_id[0],
						0x00000067
					);
					if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				//----------------------------------------
				// send all values
					dd_func_return = 
					send_all_values(
						dd_method_context
					);
					// send_all_values transmits everything staged so far, including the item-595
					// value. The delayfor of 10 that follows holds the Auto prompt back until that
					// wait has passed.
					if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				//--------------------------------------
				// display messagebox
					dd_func_return =
					delayfor(
						dd_method_context,
						10,
						"\r\n        Restoring factory trim. Wait...\r\n        \r\n        ",
						displayIds,
						displayMembers, 0
					);
					if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Independent from restoring the factory trim, we try to restore the blocks auto mode as well
					if (dd_oos_was_set != 0x0)
					{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					select_from_menu(
						dd_method_context,
						"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",
						displayIds,
						displayMembers,
						0,
						"Yes;No",
						ref dd_block_mode
					);
						if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Same Yes/No handling as before. Yes reads the mode, writes Auto only if
						// needed and polls. No leaves the block as it is and leaves dd_abort_flag
						// unchanged.
						switch (dd_block_mode)
						{
							case 0x1 :
							{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					display_message(
						dd_method_context,
						"\r\n        Reading actual mode....\r\n        ",
						displayIds,
						displayMembers,
						0
					);
								if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								dd_temp_item_id[0]                                                  = __ddc__item_id(183);
								dd_temp_member_id[0]                                                = __ddc__member_id(eUsedMemberIds.ACTUAL);
								//----------------------------------------
								// read dd_block_mode
								dd_func_return = 
								get_unsigned_value(
									dd_method_context, 
									dd_temp_item_id[0],
									dd_temp_member_id[0],
									ref dd_block_mode
								);
								if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								//----------------------------------------
								// mask value
								dd_block_mode                                                       = (byte)(dd_block_mode & 0x000000FF);
								if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								// 0x08 is the value the prompts call Auto mode. The write, the
								// polling loop and the checks follow the OOS sequence, with 0x08
								// in place of 0x80.
								if (dd_block_mode != 0x08)
								{
									dd_temp_item_id[0]                                                  = __ddc__item_id(183);
									dd_temp_member_id[0]                                                = __ddc__member_id(eUsedMemberIds.TARGET);
						//----------------------------------------
						// put data into local variable
						dd_func_return =
						put_unsigned_value(
							dd_method_context, 
							dd_temp_item_id[0],
							dd_temp_member_id[0],
							0x00000008
						);
									if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				//--------------------------------------
				// display messagebox
					dd_func_return =
					display_message(
						dd_method_context,
						"\r\n        Sending Auto Mode to device...\r\n        ",
						displayIds,
						displayMembers,
						0
					);
									if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				//----------------------------------------
				// send value
					dd_func_return = 
					send_value(
						dd_method_context,
						dd_temp_item_id[0],
						dd_temp_member_id[0]
					);
									if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									//----------------------------------------
									// read all values
									dd_number_of_runs                                                   = 0;
									// Same 15-pass polling as the OOS loop, now waiting for a
									// masked ACTUAL of 0x08.
									do {
										dd_number_of_runs                                                   = (short)(dd_number_of_runs + 0x1);
										dd_temp_item_id[0]                                                  = __ddc__item_id(183);
										dd_temp_member_id[0]                                                = __ddc__member_id(eUsedMemberIds.ACTUAL);
						//----------------------------------------
						// read value
						dd_func_return = 
						read_value(
							dd_method_context,
							dd_temp_item_id[0],
							dd_temp_member_id[0]
						);
										if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						//----------------------------------------
						// get value from local variable
						dd_func_return =
						get_unsigned_value(
							dd_method_context, 
							dd_temp_item_id[0],
							dd_temp_member_id[0],
							ref actualMode
						);
										if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										actualMode                                                       = (uint)(actualMode & 0x000000FF);
					//--------------------------------------
					// display messagebox
						dd_func_return =
						delayfor(
							dd_method_context,
							1,
							"Checking device...\r\n        ",
							displayIds,
							displayMembers, 0
						);
										if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									} // End of do loop
									while ((actualMode != 0x00000008) && (dd_number_of_runs < 0xF));
					// block does not change to Auto
									if (dd_number_of_runs == 0xF)
									{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					get_acknowledgement(
						dd_method_context,
						"Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",
						displayIds,
						displayMembers, 0
					);
										if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										// The flag was 0 on entry to this branch. Setting it here
										// is the only way the completion check below takes the
										// error branch.
										dd_abort_flag                                                       = 0x1;
									}
									else
					{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					get_acknowledgement(
						dd_method_context,
						"Completed:\r\n        Block is set to Auto Mode.\r\n        ",
						displayIds,
						displayMembers, 0
					);
										if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								} // End of if dd_block_mode != 0x08
					// If device is already in Auto mode
								else
								{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					get_acknowledgement(
						dd_method_context,
						"Completed:\r\n        Block was already in Auto Mode.\r\n        ",
						displayIds,
						displayMembers, 0
					);
								}
								// The break leaves only this switch. The two flags, not the
								// answer, decide the final message.
								break;
							}
						case 0x2 :
						{
							break;
						}
						}
					} // End of if dd_oos_was_set != 0x0
					// The flag can be 1 here only because the Auto restore timed out. The item-595
					// write was already sent in either case.
					if (dd_abort_flag == 0x0)
					{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					get_acknowledgement(
						dd_method_context,
						"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",
						displayIds,
						displayMembers, 0
					);
						if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				else
				{
					// Cleared before the final message. No code after this point reads it.
					dd_abort_flag                                                       = 0x0;
				//--------------------------------------
				// display messagebox
					dd_func_return =
					get_acknowledgement(
						dd_method_context,
						"------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ",
						displayIds,
						displayMembers, 0
					);
					if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				}
				else
				{
				//----------------------------------------
				// discard from device
					discard_on_exit(dd_method_context);
					if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				//--------------------------------------
				// display messagebox
					dd_func_return =
					get_acknowledgement(
						dd_method_context,
						"------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",
						displayIds,
						displayMembers, 0
					);
					if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Reached after a No answer or a timeout, once discard_on_exit has been called
					// and the aborted message shown. If this run switched the block to OOS, the
					// same Auto-restore sequence as in the success path runs here.
					if (dd_oos_was_set != 0x0)
					{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					select_from_menu(
						dd_method_context,
						"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",
						displayIds,
						displayMembers,
						0,
						"Yes;No",
						ref dd_block_mode
					);
						if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						switch (dd_block_mode)
						{
							case 0x1 :
							{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					display_message(
						dd_method_context,
						"\r\n        Reading actual mode....\r\n        ",
						displayIds,
						displayMembers,
						0
					);
								if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								dd_temp_item_id[0]                                                  = __ddc__item_id(183);
								dd_temp_member_id[0]                                                = __ddc__member_id(eUsedMemberIds.ACTUAL);
								//----------------------------------------
								// read dd_block_mode
								dd_func_return = 
								get_unsigned_value(
									dd_method_context, 
									dd_temp_item_id[0],
									dd_temp_member_id[0],
									ref dd_block_mode
								);
								if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								//----------------------------------------
								// mask value
								dd_block_mode                                                       = (byte)(dd_block_mode & 0x000000FF);
								if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								// As in the success path, a block that already reports 0x08 is
								// only acknowledged and gets no write.
								if (dd_block_mode != 0x08)
								{
									dd_temp_item_id[0]                                                  = __ddc__item_id(183);
									dd_temp_member_id[0]                                                = __ddc__member_id(eUsedMemberIds.TARGET);
						//----------------------------------------
						// put data into local variable
						dd_func_return =
						put_unsigned_value(
							dd_method_context, 
							dd_temp_item_id[0],
							dd_temp_member_id[0],
							0x00000008
						);
									if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				//--------------------------------------
				// display messagebox
					dd_func_return =
					display_message(
						dd_method_context,
						"\r\n        Sending Auto Mode to device...\r\n        ",
						displayIds,
						displayMembers,
						0
					);
									if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				//----------------------------------------
				// send value
					dd_func_return = 
					send_value(
						dd_method_context,
						dd_temp_item_id[0],
						dd_temp_member_id[0]
					);
									if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									//----------------------------------------
									// read all values
									dd_number_of_runs                                                   = 0;
									// Same 15-pass polling for 0x08. A counter of 15 again leads
									// to the error acknowledgement.
									do {
										dd_number_of_runs                                                   = (short)(dd_number_of_runs + 0x1);
										dd_temp_item_id[0]                                                  = __ddc__item_id(183);
										dd_temp_member_id[0]                                                = __ddc__member_id(eUsedMemberIds.ACTUAL);
						//----------------------------------------
						// read value
						dd_func_return = 
						read_value(
							dd_method_context,
							dd_temp_item_id[0],
							dd_temp_member_id[0]
						);
										if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						//----------------------------------------
						// get value from local variable
						dd_func_return =
						get_unsigned_value(
							dd_method_context, 
							dd_temp_item_id[0],
							dd_temp_member_id[0],
							ref actualMode
						);
										if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										actualMode                                                       = (uint)(actualMode & 0x000000FF);
					//--------------------------------------
					// display messagebox
						dd_func_return =
						delayfor(
							dd_method_context,
							1,
							"Checking device...\r\n        ",
							displayIds,
							displayMembers, 0
						);
										if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									} // End of do loop
									while ((actualMode != 0x00000008) && (dd_number_of_runs < 0xF));
					// block does not change to Auto
									if (dd_number_of_runs == 0xF)
									{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					get_acknowledgement(
						dd_method_context,
						"Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",
						displayIds,
						displayMembers, 0
					);
										if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										dd_abort_flag                                                       = 0x1;
									}
									else
					{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					get_acknowledgement(
						dd_method_context,
						"Completed:\r\n        Block is set to Auto Mode.\r\n        ",
						displayIds,
						displayMembers, 0
					);
										if(dd_func_return != 0) method_abort(dd_method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								} // End of if dd_block_mode != 0x08
					// If device is already in Auto mode
								else
								{
				//--------------------------------------
				// display messagebox
					dd_func_return =
					get_acknowledgement(
						dd_method_context,
						"Completed:\r\n        Block was already in Auto Mode.\r\n        ",
						displayIds,
						displayMembers, 0
					);
								}
								break;
							}
						case 0x2 :
						{
							break;
						}
						}
					} // End of if dd_oos_was_set != 0x0
				} // End of if dd_abort_flag = 0x1
			} /*try*/
			catch (System.Threading.ThreadAbortException aborted)
			{
				// Thread.ResetAbort cancels the pending abort, so the exception is not raised
				// again at the end of this catch, and the finally block and the check below still
				// run. m_Aborting then makes the method throw after cleanup.
				System.Threading.Thread.ResetAbort(); 
				dd_method_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method " + "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM" + ":  " + aborted.Message);
			} /*catch (System.Threading.ThreadAbortException aborted)*/
			catch (Exception inst)
			{
				// Any other exception from the body is also turned into an error report and is not
				// rethrown from here.
				dd_method_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method " + "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM" + ":  " + inst.Message);
			} /*catch (Exception inst)*/
			finally { dd_method_context.TerminateMethod(); }
			// Runs after TerminateMethod, so the caller gets the generic Exception only after the
			// context is closed. The original message reaches only EmitError.
			if (dd_method_context.m_Aborting == true) throw new Exception("Method Aborted !!!");
		}
	}
}
