namespace DeviceDriver.DDMethods
{
  using System;
  using DeviceDriver.AttributeComputation;
  using System.Threading;
  
  using DeviceDriver.Types;


/*****************************************************************
 * !! WARNING : THIS IS A GENERATED ROUTINE !!
 * Attribut: attrIdx = TMT85_sensor_transducer_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM cil_method_definition_attr
 * path:     M/m_tMT85_sensor_transducer_1
 * archive:  EDLD85_DP_02.02.00.ffo
 *****************************************************************/

  public partial class CDDMethod
  {

   internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr(
              CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl )
      {
        // The routine runs as a DD method on a producer/consumer object; the cast throws if me is
        // some other type.
        CProducerConsumer owner = (CProducerConsumer) me;

        // The context carries the method name used in messages and is closed in the finally block
        // whatever the outcome.
        CDDMethodContext methodContext = new CDDMethodContext(owner, attr, OnOffl, 
                                                       "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM"); 			
         try
         {
			/*--------- local variables definition --------*/

			/* Local variables -----------------*/
			byte	 selection = 0;
			int	 res;
			byte	 abortion_flag;
			short	 retries;
			byte	 restoreAuto;
			uint[]	 displayIds = new uint [1];
			uint[]	 displayMembers = new uint [1];
			uint[]	 itemIds = new uint [1];
			uint[]	 memberIds = new uint [1];
			uint	 actual_value = 0;
			/*--------- setting external variables -----*/

			displayIds[0] = 0;
			displayMembers[0] = 0;
			/*--------- setting default values -----*/

			restoreAuto = 0;
			abortion_flag = 0;
			// Item 174 is the block's mode parameter; its Actual member holds the current mode as
			// a one-byte bit enum.
			itemIds[0] = __ddc__item_id(174);	/* M.ACTUALMODE */
			memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	/* member "Actual" out of transducer bock parameter ACTUALMODE */
			res = get_unsigned_value(methodContext, itemIds[0],memberIds[0], ref selection); 	/* reading bit enumeration of parameter ACTUALMODE */
			if (res != 0) {
				method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
            }
			// The mask keeps only the low byte that holds the mode bits; for a byte it never
			// changes the value.
			selection &= 0xff; /* set length of the enum */
			if (res != 0) {
				method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
            }
			// 0x80 is the Out Of Service bit of the mode enum; only a block not already in OOS
			// gets asked to switch, so a block already in OOS skips the prompt and keeps
			// restoreAuto at 0.
			if ( selection != 0x80 ) /* blocks can still be in oss mode */
			{
				res = select_from_menu(methodContext, 
"During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", displayIds, displayMembers, 0, "Yes;No" , ref selection ); 	/* select 1 of 2 from menu PARAM_OOS_QUEST  */
				if (res != 0) {
					method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
				}
				// The menu result overwrites selection: 1 is Yes and 2 is No. Any other value leaves
				// abortion_flag at 0 and the method goes on without touching the mode.
				switch (selection) /* Method selection has effect on local variable "abortion_flag". */
				{
					case 1: /* Selection of case: Yes */
					res = display_message(methodContext, 
"\r\n        Reading actual mode....\r\n        " ,displayIds, displayMembers, 0); 	/* displaying text */
					if (res != 0) {
						method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
					}
					itemIds[0] = __ddc__item_id(174);	/* M.ACTUALMODE */
					memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	/* member "Actual" out of transducer bock parameter ACTUALMODE */
					res = get_unsigned_value(methodContext, itemIds[0],memberIds[0], ref selection); 	/* reading bit enumeration of parameter ACTUALMODE */
					if (res != 0) {
						method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    }
					selection &= 0xff; /* set length of the enum */
					if (res != 0) {
						method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    }
					if ( selection != 0x80)
					{
						itemIds[0] = __ddc__item_id(174);	/* M.ACTUALMODE */
						memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);	/* member "Target" out of transducer bock parameter ACTUALMODE */
						// Writing the Target member only stages the value; it reaches the device
						// with send_value below.
						res = put_unsigned_value(methodContext, itemIds[0],memberIds[0], 0x0080);	/* changing block to Out of Service */
						if (res != 0) {
							method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
						}
						res = display_message(methodContext, 
"Sending OOS Mode to device...\r\n        " ,displayIds, displayMembers, 0); 	/* displaying text */
						if (res != 0) {
							method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
						}
						res = send_value(methodContext, itemIds[0],memberIds[0]); 	/* sending selected value */
						if (res != 0) {
							method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
						}
						retries = 0;
						// Polls the actual mode about once per second for up to fifteen rounds, so
						// the device gets roughly fifteen seconds to enter OOS (0x80).
						do
						{
							retries ++;
							itemIds[0] = __ddc__item_id(174);	/* M.ACTUALMODE */
							memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	/* member "Actual" out of transducer bock parameter ACTUALMODE */
							res = read_value(methodContext, itemIds[0],memberIds[0]); 	/* reading value */
							if (res != 0) {
								method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
							}
							res = get_unsigned_value(methodContext, itemIds[0],memberIds[0],ref actual_value); 	/* reading unsigned value */
							if (res != 0) {
								method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
							}
							// actual_value is a uint, so masking to 0xff keeps just the mode byte
							// before it is compared with 0x80.
							actual_value &= 0xff; /* set length of the enum */
							res = delayfor(methodContext, 1,
"Checking device...\r\n        " , displayIds, displayMembers, 0); 	/* execute a delay */
							if (res != 0) {
								method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
							}
						}while(actual_value != 0x80 && retries < 15);
						// The loop exits with retries == 15 either because fifteen polls passed
						// without OOS or because OOS arrived on the fifteenth poll; in the second
						// case this branch still reports failure.
						if (retries == 15)  /* block didn't changed to OOS */
						{
							res = get_acknowledgement(methodContext, 
"Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
							if (res != 0) {
								method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
							}
							abortion_flag = 1;
						}
						else
						{
							res = get_acknowledgement(methodContext, 
"Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0);
							if (res != 0) {
								method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
							}
						}
					}
					else
					{
						res = get_acknowledgement(methodContext, 
"Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0);
					}
					// Set whenever the operator chose Yes, even if the block was already in OOS,
					// so the later prompt to return to Auto is offered in both cases.
					restoreAuto = 1;
					break;
					case 2:
					abortion_flag = 1;
					break;
					default:
					break;
				}
			}
			// Reached both when the block was already in OOS and when the switch succeeded; only a
			// No answer or an OOS timeout skips the confirmation.
			if ( abortion_flag == 0 )
			{
				res = select_from_menu(methodContext, 
"This Method will restore the factory trim settings.\r\n        ", displayIds, displayMembers, 0, "Yes;No" , ref selection ); 	/* select 1 of 2 from menu  */
				if (res != 0) {
					method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
				}
				// As with the first menu, only 2 aborts; any value other than 1 or 2 also lets the
				// reset go ahead.
				switch (selection) /* Method selection has effect on local variable "abortion_flag". */
				{
					case 1: /* Selection of case: Yes */
					break;
					case 2:
					abortion_flag = 1;
					break;
					default:
					break;
				}
			}
			if ( abortion_flag == 0 )
			{
				// The reset is requested by writing 0x67 into element 0 of the DIAGNOSTICS
				// parameter and then sending every pending value, not just this one.
				itemIds[0] = __ddc__item_id(508);	/* M.SENSOR_TRANSDUCER_1_BLOCK_2.DIAGNOSTICS */
				memberIds[0] = 0; /* element (out of enum. "UINT") DIAG_SIMULATION_ACTIVE2 out of parameter DIAGNOSTICS */
				res = put_unsigned_value(methodContext, itemIds[0],memberIds[0], 0x67);	/* changing element DIAG_SIMULATION_ACTIVE2 */
				if (res != 0) {
					method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
				}
				// Also sends any other value still pending in the method context, not only the
				// DIAGNOSTICS write.
				res = send_all_values(methodContext); 	/* sending all values */
				if (res != 0) {
					method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
				}
				// A fixed ten-second wait gives the device time to apply the reset; the result is
				// never read back.
				res = delayfor(methodContext, 10,
"\r\n        Restoring factory trim. Wait...\r\n        \r\n        " , displayIds, displayMembers, 0); 	/* execute a delay */
				if (res != 0) {
					method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
				}
				// Only offered when the operator earlier agreed to the OOS switch.
				if (restoreAuto != 0 )
				{
					res = select_from_menu(methodContext, 
"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, 0, "Yes;No" , ref selection ); 	/* select 1 of 2 from menu  */
					if (res != 0) {
						method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
					}
					switch (selection) /* Method selection has effect on local variable "abortion_flag". */
					{
						case 1: /* Selection of case: Yes */
						res = display_message(methodContext, 
"\r\n        Reading actual mode....\r\n        " ,displayIds, displayMembers, 0); 	/* displaying text */
						if (res != 0) {
							method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
						}
						itemIds[0] = __ddc__item_id(174);	/* M.ACTUALMODE */
						memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	/* member "Actual" out of transducer bock parameter ACTUALMODE */
						res = get_unsigned_value(methodContext, itemIds[0],memberIds[0], ref selection); 	/* reading bit enumeration of parameter ACTUALMODE */
						if (res != 0) {
							method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        }
						selection &= 0xff; /* set length of the enum */
						if (res != 0) {
							method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        }
						// 0x08 is the Auto bit; the target is written only when the block is not
						// yet in Auto.
						if ( selection != 0x08)
						{
							itemIds[0] = __ddc__item_id(174);	/* M.ACTUALMODE */
							memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);	/* member "Target" out of transducer bock parameter ACTUALMODE */
							res = put_unsigned_value(methodContext, itemIds[0],memberIds[0], 0x0008);	/* changing block back to Mode Auto */
							if (res != 0) {
								method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
							}
							res = display_message(methodContext, 
"\r\n        Sending Auto Mode to device...\r\n        " ,displayIds, displayMembers, 0); 	/* displaying text */
							if (res != 0) {
								method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
							}
							res = send_value(methodContext, itemIds[0],memberIds[0]); 	/* sending selected value */
							if (res != 0) {
								method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
							}
							retries = 0;
							// Polls up to fifteen rounds with a one-second delay each, so the
							// device gets roughly fifteen seconds to report Auto (0x08).
							do
							{
								retries ++;
								itemIds[0] = __ddc__item_id(174);	/* M.ACTUALMODE */
								memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	/* member "Actual" out of transducer bock parameter ACTUALMODE */
								res = read_value(methodContext, itemIds[0],memberIds[0]); 	/* reading value */
								if (res != 0) {
									method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
								}
								res = get_unsigned_value(methodContext, itemIds[0],memberIds[0],ref actual_value); 	/* reading unsigned value */
								if (res != 0) {
									method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
								}
								// Masking to the low byte lets the 0x08 comparison ignore any
								// higher bits.
								actual_value &= 0xff; /* set length of the enum */
								res = delayfor(methodContext, 1,
"Checking device...\r\n        " , displayIds, displayMembers, 0); 	/* execute a delay */
								if (res != 0) {
									method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
								}
							}while(actual_value != 0x08 && retries < 15);
							// Same rule as the OOS wait: reaching Auto on exactly the fifteenth
							// poll still counts as a timeout here.
							if (retries == 15)  /* block didn't changed to Auto Mode */
							{
								res = get_acknowledgement(methodContext, 
"Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
								if (res != 0) {
									method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
								}
								abortion_flag = 1;
							}
							else
							{
								res = get_acknowledgement(methodContext, 
"Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0);
								if (res != 0) {
									method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
								}
							}
						}
						else
						{
							res = get_acknowledgement(methodContext, 
"Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0);
						}
						break;
						case 2:
						break;
						default:
						break;
					}
				}
				if ( abortion_flag == 0 )
				{
					res = get_acknowledgement(methodContext, 
"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
					if (res != 0) {
						method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
					}
				}
				else /* Method stopped. All parameter will be modified */
				{
					// The flag is cleared before the final message; nothing reads it afterwards on
					// this path.
					abortion_flag = 0;
					res = get_acknowledgement(methodContext, 
"------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
					if (res != 0) {
						method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
					}
				}
			}
			else /* Method stopped. No parameters will be modified */
			{
				// Drops the values queued in the method context, so no pending write reaches the
				// device on the abort path.
				discard_on_exit(methodContext); 	/* discard all parameter modifications */
				// res still holds the last builtin result here, because discard_on_exit's return
				// value is not captured.
				if (res != 0) {
					method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
				}
				res = get_acknowledgement(methodContext, 
"------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
				if (res != 0) {
					method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
				}
				// On this path the block may have been left in OOS (timeout) or never switched
				// (No), and the operator can still try to restore Auto.
				if (restoreAuto != 0 )
				{
					res = select_from_menu(methodContext, 
"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, 0, "Yes;No" , ref selection ); 	/* select 1 of 2 from menu  */
					if (res != 0) {
						method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
					}
					// No default case here; any value other than 1 falls through without changing
					// the mode.
					switch (selection) /* Method selection has effect on local variable "abortion_flag". */
					{
						case 1: /* Selection of case: Yes */
						res = display_message(methodContext, 
"\r\n        Reading actual mode....\r\n        " ,displayIds, displayMembers, 0); 	/* displaying text */
						if (res != 0) {
							method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
						}
						itemIds[0] = __ddc__item_id(174);	/* M.ACTUALMODE */
						memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	/* member "Actual" out of transducer bock parameter ACTUALMODE */
						res = get_unsigned_value(methodContext, itemIds[0],memberIds[0], ref selection); 	/* reading bit enumeration of parameter ACTUALMODE */
						if (res != 0) {
							method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        }
						selection &= 0xff; /* set length of the enum */
						if (res != 0) {
							method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        }
						if ( selection != 0x08)
						{
							itemIds[0] = __ddc__item_id(174);	/* M.ACTUALMODE */
							memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);	/* member "Target" out of transducer bock parameter ACTUALMODE */
							res = put_unsigned_value(methodContext, itemIds[0],memberIds[0], 0x0008);	/* changing block back to Mode Auto */
							if (res != 0) {
								method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
							}
							res = display_message(methodContext, 
"\r\n        Sending Auto Mode to device...\r\n        " ,displayIds, displayMembers, 0); 	/* displaying text */
							if (res != 0) {
								method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
							}
							res = send_value(methodContext, itemIds[0],memberIds[0]); 	/* sending selected value */
							if (res != 0) {
								method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
							}
							retries = 0;
							// Same fifteen-round, roughly fifteen-second wait for Auto (0x08) as
							// in the completion path.
							do
							{
								retries ++;
								itemIds[0] = __ddc__item_id(174);	/* M.ACTUALMODE */
								memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);	/* member "Actual" out of transducer bock parameter ACTUALMODE */
								res = read_value(methodContext, itemIds[0],memberIds[0]); 	/* reading value */
								if (res != 0) {
									method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
								}
								res = get_unsigned_value(methodContext, itemIds[0],memberIds[0],ref actual_value); 	/* reading unsigned value */
								if (res != 0) {
									method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
								}
								actual_value &= 0xff; /* set length of the enum */
								res = delayfor(methodContext, 1,
"Checking device...\r\n        " , displayIds, displayMembers, 0); 	/* execute a delay */
								if (res != 0) {
									method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
								}
							}while(actual_value != 0x08 && retries < 15);
							// Same rule as the OOS wait: reaching Auto on exactly the fifteenth
							// poll still counts as a timeout here.
							if (retries == 15)  /* block didn't changed to Auto Mode */
							{
								res = get_acknowledgement(methodContext, 
"Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
								if (res != 0) {
									method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
								}
								abortion_flag = 1;
							}
							else
							{
								res = get_acknowledgement(methodContext, 
"Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0);
								if (res != 0) {
									method_abort(methodContext, 
"\r\n        Buildin Error. Try to check write lock.\r\n        " );
								}
							}
						}
						else
						{
							res = get_acknowledgement(methodContext, 
"Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0);
						}
						break;
						case 2:
						break;
					}
				}
			}
/*----------------- End of Method -----------------*/ 
          }
          catch (System.Threading.ThreadAbortException e1)
          {
            Thread.ResetAbort();
            methodContext.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " + e1.Message);
          }
          catch (Exception e2)
          {
            methodContext.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " + e2.Message);
          }
          finally
          {
            methodContext.TerminateMethod();
          }

          // Runs after TerminateMethod, so the context is always closed before the caller sees the
          // failure; both catch paths end here as one generic exception.
          if (methodContext.m_Aborting) throw new Exception("Method Aborted !!!");
      }

  }
}
