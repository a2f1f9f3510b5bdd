/*
 * Three device-description methods for the TMT85 sensor transducer block, each run against a
 * CDDMethodContext built from the caller's CProducerConsumer. The factory-trim method shows
 * prompts, stages one unsigned value and sends it to the device. When auto_mode_change is set, it
 * also offers to put the block back into the mode whose ACTUAL reads 8, polling up to 15 times.
 * The two unit methods copy an unsigned unit value from one item into another and then call
 * save_on_exit. All three share one wrapper: any exception sets m_Aborting and is reported through
 * EmitError, TerminateMethod runs in finally, and an aborted run ends by throwing a plain
 * exception to its caller.
 */
using System;
using System.Threading;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;


namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Restores factory trim settings by writing 103 to item 508 and sending it, with an
        /// acknowledgement prompt before and after. Each builtin call returns a status in ret, and
        /// any nonzero status is handed to method_abort with the same write-lock message.
        /// </summary>
        internal static  void  DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD10_method_factory_trim_settings_cil_method_definition_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl  )
        {
          	// The cast sits before the try block, so an InvalidCastException from a
          	// non-CProducerConsumer argument reaches the caller without EmitError or
          	// TerminateMethod.
          	CProducerConsumer pc = (CProducerConsumer)me;
            // The name string passed here is the same text repeated in both EmitError messages of
            // this method, so they should be changed together.
            CDDMethodContext context = new CDDMethodContext(pc,attr,OnOffl,"TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS");
            try
            {
                // --------------------------------------------------------------------------
                // TMT85_sensor_transducer_1.0.METHOD_FACTORY_TRIM_SETTINGS
                // --------------------------------------------------------------------------
                // Type: Long:
                // --------------------------------------------------------------------------

                // Summary:
                // Restores a device's factory settings.
                //
                // Description:
                // Restores a device's factory settings after it has been overwritten
                // with a trimming procedure (failure or ageing), ensuring the device
                // will meet its specifications.
                //
                // Defined Variables:
                // ret : byte = 0;
                // status : short = 0;
                //
                // old_mode_var : byte = 0;
                // try_test : short = 0;
                // abort_status : byte = 0;
                // response_code : long = 0;
                //
                //
                // choice : byte = 0;
                // actual : long = 0;
                // target : long = 0;
                // after : long = 0;
                // read_mode_buf[2] : byte = {0}


                // variable

                byte choice = 0;
                // Holds the status of the most recent builtin call and is overwritten by each one,
                // so each check must directly follow its call.
                int ret = 0;
                byte abort_status = 0;
                short retries = 0;
                byte auto_mode_change = 0;

                // These one-element id and member arrays are shared by every prompt and menu call
                // below, always passed with a count of 0.
                uint[] displayIds = new uint[1];
                uint[] displayMembers = new uint[1];

                uint actual = 0;
                uint[] itemIds = new uint[1];
                uint[] memberIds = new uint[1];


                uint[] after_long = new uint[2];
                uint[] target_long = new uint[2];

                uint target_long_0 = 0;
                uint target_long_1 = 0;
                uint actual_after = 0;
                uint actualMode = 0;

                //
                // ----------------------------------------------------------------------
                // TMT85_sensor_transducer_1.0.METHOD_FACTORY_TRIM_SETTINGS
                // ----------------------------------------------------------------------
                //        MAIN
                // ----------------------- Abort Wizard Prompt --------------------------


                displayIds[0]=0;
                displayMembers[0]=0;

                // The mode-restore branch further down depends on this flag being nonzero.
                auto_mode_change = 0;
                abort_status =0;



                // The first prompt must be acknowledged before any value is written, so a failure
                // here aborts before the device is touched.
                ret = get_acknowledgement(context,
                                          "Executing abort wizard\r\n        \r\n        Restoring factory settings...\r\n        \r\n        ",
                                          displayIds,
                                          displayMembers,
                                          0);

                if (ret != 0)
                {
                    method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }


                // load default

                itemIds[0] = __ddc__item_id(508);
                // Member 0 is used for this write, while the mode calls below resolve their member
                // ids through __ddc__member_id.
                memberIds[0] =  0;

                // The value 103 is only staged here; it reaches the device when send_value is
                // called with the same item and member.
                ret = put_unsigned_value(context,
                                          itemIds[0],
                                          memberIds[0],
                                          103);
                if (ret != 0)
                {
                    method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

                // send_value uses the same item and member pair as the staged write, so itemIds and
                // memberIds must not be changed between the two calls.
                ret =  send_value(context,itemIds[0],memberIds[0]);

                if (ret != 0)
                {
                    method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

                // Confirms the restore only after both the staged write and the send returned 0.
                ret = get_acknowledgement(context,
                                          "\r\n        Factory settings restored.\r\n        ",
                                          displayIds,
                                          displayMembers,
                                          0);


                if (ret != 0)
                {
                    method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }



                // Runs only when auto_mode_change is nonzero; it asks the user whether the block
                // should return to the mode read as 8.
                if(auto_mode_change != 0)
                {
                    // --------------------------- Reset Mode Prompt ------------------------

                    ret = select_from_menu(context,
                                          "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",
                                          displayIds,
                                          displayMembers,
                                          0,
                                          "Yes;No",ref choice);
                    if (ret != 0)
                    {
                        method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }

                    // The menu string "Yes;No" maps to choice 1 for Yes and 2 for No; any other
                    // value matches no case and leaves the switch with no action.
                    switch(choice)
                    {

                        case 1: //YES:
                            // ------------------------------- Read Actual Mode -------------------------------

                            ret = display_message(context,
                                              "\r\n        Reading actual mode....\r\n        ",
                                              displayIds,
                                              displayMembers,
                                              0);

                            if (ret != 0)
                            {
                                method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }



                            // Item 174 is read through its ACTUAL member, and the result is stored
                            // back into choice, reusing the menu variable for the mode value.
                            itemIds[0] = (uint) __ddc__item_id(174);
                            memberIds[0]=__ddc__member_id(eUsedMemberIds.ACTUAL);




                            // Unlike the polling loop below, no read_value precedes this get, so
                            // the value comes from whatever the context already holds for that
                            // item.
                            ret = get_unsigned_value(context,itemIds[0],memberIds[0],ref choice);

                            if (ret != 0)
                            {
                                method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }


                            // Keeps only the low 8 bits; since choice is a byte this leaves its
                            // value unchanged.
                            choice &=0xFF;



                            if (ret != 0)
                            {
                                method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }

                            // check wether we are already in auto mode
                            // if yes we don't have to do anything
                            if(choice != 8)
                            {
                                // ------------------------------- Set Auto Mode ------------------------------------

                                itemIds[0] =__ddc__item_id(174);
                                // The same item 174 is now addressed through its TARGET member,
                                // which is where the requested mode is written.
                                memberIds[0]=__ddc__member_id(eUsedMemberIds.TARGET);


                                // Stages 8 as the target mode; the status message that follows
                                // does not touch itemIds or memberIds, so the later send_value
                                // still refers to this write.
                                ret = put_unsigned_value(context,itemIds[0],memberIds[0],8);
                                if (ret != 0)
                                {
                                    method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }


                                ret = display_message(context,
                                                  "\r\n        Sending Auto Mode to device...\r\n        ",
                                                  displayIds,
                                                  displayMembers,
                                                  0);
                                if (ret != 0)
                                {
                                    method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }


                                // This sends the staged TARGET value from the put_unsigned_value
                                // call above. The status message in between does not change itemIds
                                // or memberIds.
                                ret =  send_value(context,itemIds[0],memberIds[0]);

                                if (ret != 0)
                                {
                                    method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // ------------------------ Wait until Auto Mode is active ---------------------

                                retries = 0;
                                // Each pass counts one try, re-reads ACTUAL from the device, masks
                                // it and pauses via delayfor. The loop ends as soon as ACTUAL
                                // equals 8 or retries reaches 15, so at most 15 reads and 15
                                // pauses happen.
                                do
                                {
                                    retries += 1;

                                    // The ids are set again on every pass so each read addresses
                                    // ACTUAL even though TARGET was the last member used before
                                    // the loop.
                                    itemIds[0] =__ddc__item_id(174);
                                    memberIds[0]=__ddc__member_id(eUsedMemberIds.ACTUAL);


                                    // read_value fetches the current value from the device before
                                    // get_unsigned_value copies it out; without it the loop would
                                    // keep comparing the same value.
                                    ret = read_value(context,
                                            itemIds[0],
                                            memberIds[0]);

                                    if (ret != 0)
                                    {
                                        method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }

                                    ret = get_unsigned_value(context,itemIds[0],memberIds[0],ref actualMode);

                                    if (ret != 0)
                                    {
                                        method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }



                                    // Masks the mode to one byte, for example 0x0108 becomes 0x08,
                                    // which then equals 8 and ends the loop.
                                    actualMode &= 0xFF;


                                    // delayfor is given 1 together with the status text, pausing
                                    // between polls while showing "Checking device...".
                                    ret = delayfor(context,
                                            1,
                                            "Checking device...\r\n        ",
                                            displayIds,
                                            displayMembers,
                                            0);

                                    if (ret != 0)
                                    {
                                        method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }

                                }
                                while(!( ( actualMode == 8) || (retries >= 15)));

                                // retries reaches 15 only when the poll limit ran out. In that
                                // case the failure is reported and abort_status is set to 1.
                                if (retries ==  15)
                                {
                                    ret = get_acknowledgement(context,
                                                              "Error:\r\n" +
                                                              "        Block does not change to Auto Mode.\r\n" +
                                                              "        Routine will abort....",
                                                              displayIds,
                                                              displayMembers,
                                                               0);
                                    if (ret != 0)
                                    {
                                        method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }

                                    // Records that the mode change did not complete after the
                                    // failure message was acknowledged.
                                    abort_status = 1;

                                }
                                else
                                {
                                    // Reached when the loop stopped with retries below 15, which
                                    // by the loop condition means ACTUAL was read as 8.
                                    ret = get_acknowledgement(context,
                                                              "Completed:\r\n" +
                                                              "        Block is set to Auto Mode.\r\n        ",
                                                              displayIds,
                                                              displayMembers,
                                                              0);
                                    if (ret != 0)
                                    {
                                        method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }


                                }

                            }
                            else
                            {
                                // Taken when ACTUAL already read 8, so no TARGET write or polling
                                // is done.
                                ret = get_acknowledgement(context,
                                                      "Completed:\r\n" +
                                                      "        Block was already in Auto Mode.\r\n        ",
                                                      displayIds,
                                                      displayMembers,
                                                      0);

                             }

                            break;

                        // Choosing No leaves the block mode as it is and ends the method normally.
                        case 2: //NO:
                            break;
                    }//switch

                }//if auto mode change
            }

            catch (System.Threading.ThreadAbortException et)
            {
              // Thread.ResetAbort cancels the pending abort, so the runtime does not re-raise
              // ThreadAbortException at the end of this catch and the finally block and the check
              // after it run normally.
              System.Threading.Thread.ResetAbort();
                               // The flag is read after finally to decide whether the caller gets
                               // an exception.
                               context.m_Aborting=true;
               // The abort reason is reported to the device interaction before the context is
               // terminated.
               me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  "+ et.Message );

            }
            catch (Exception e)
            {
                context.m_Aborting=true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  "+ e.Message );

            }
            finally
            {
                // TerminateMethod runs on success, on error and after a cancelled thread abort,
                // and always before the exception below is thrown.
                context.TerminateMethod();
            }
           // Any recorded failure is turned into a plain Exception, so the caller learns only that
           // the method aborted; the original message has already gone through EmitError.
           if (context.m_Aborting) throw new Exception("Method Aborted !!!");
        }
		
        /// <summary>
        /// Copies the unit value from item 486 into the UNITS_INDEX member of item 180, sends it
        /// and calls save_on_exit, but only when item 1403 reads 1.
        /// </summary>
        internal static  void  DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD11_method_post_write_pv_unit_cil_method_definition_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl  )
        {
          	CProducerConsumer pc = (CProducerConsumer)me;
            // The name string matches the text used in this method's EmitError messages.
            CDDMethodContext context = new CDDMethodContext(pc,attr,OnOffl,"TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_WRITE_PV_UNIT");
            try
            {

                // Defined Variables:
                // value : long = 0;
                int ret = 0;
                uint value = 0;
                // Read as a byte flag; only the value 1 enables the copy, and 0 or any other value
                // makes the method finish without writing.
                byte isModeAvailable = 0;
                // No read_value precedes this get, so the flag is taken from the value the context
                // already holds for item 1403.
                ret = get_unsigned_value(context, __ddc__item_id(1403), 0U, ref isModeAvailable);

                if (isModeAvailable == 1)
                {
                    // The statuses of these calls are assigned to ret but not checked, so the
                    // write and send are attempted whatever the read returned.
                    ret = get_unsigned_value(context, __ddc__item_id(486), 0U, ref value);
                    // Stages the unit value in the UNITS_INDEX member of item 180, which the
                    // send_value below then transmits with the same item and member.
                    ret = put_unsigned_value(context, 
                        __ddc__item_id(180), 
                        __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 
                        value);
                    send_value(context, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.UNITS_INDEX));
                    // save_on_exit is called only after the send, inside the flag check, so
                    // nothing is saved when the flag is not 1.
                    save_on_exit(context);
                }
            }

            catch (System.Threading.ThreadAbortException et)
            {
              // As in the method above, ResetAbort lets the handler finish so TerminateMethod and
              // the final check still run.
              System.Threading.Thread.ResetAbort();
                               context.m_Aborting=true;
               me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_WRITE_PV_UNIT:  "+ et.Message );

            }
            catch (Exception e)
            {
                context.m_Aborting=true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_WRITE_PV_UNIT:  "+ e.Message );

            }
            finally
            {
                // TerminateMethod runs whether or not the copy took place.
                context.TerminateMethod();
            }
           // An aborted run is reported to the caller as a plain Exception after cleanup.
           if (context.m_Aborting) throw new Exception("Method Aborted !!!");
        }


        /// <summary>
        /// Copies the unit held in item 486 into item 460 and calls save_on_exit, taking two steps
        /// with no user prompts.
        /// </summary>
        internal static  void  DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD12_method_copy_upload_unit_to_save_unit_cil_method_definition_attr (CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl  )
        {
          	CProducerConsumer pc = (CProducerConsumer)me;
            CDDMethodContext context = new CDDMethodContext(pc,attr,OnOffl,"TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT");
            try
            {
                // --------------------------------------------------------------------------
                // TMT85_sensor_transducer_1.0.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT
                // --------------------------------------------------------------------------
                // Type: Long:
                // --------------------------------------------------------------------------

                // Summary:
                // Refreshes the upload fields.
                //
                // Description:
                // This method copies the value in the Upload link unit to the value of the
                // direct temperature save units. This will update the Unit of the Temperature
                // value in the save data area with the current user Unit when reading the device.
                //
                // 1. Read the Temperature Unit link.
                //
                // 2. The value is then sent to the direct device variable that contains the temperature value unit.
                //
                // Defined Variables:
                // value : long = 0;
				int ret = 0;
                // Receives the unit from item 486 in step 1 and is passed unchanged to item 460 in
                // step 2.
                uint value = 0;
                // Step 1: Get the current value of the Unit link.

                    read_value(context, __ddc__item_id(486), 0U);
                    // Because read_value has just fetched item 486 from the device, this get
                    // returns the current device value and not a cached one.
                    get_unsigned_value(context, __ddc__item_id(486), 0U, ref value);

                    // Step 2: Save link unit to the save value unit part of the Temp record.
                    ret = put_unsigned_value(context, __ddc__item_id(460), 0U, value);

                    // Called after the put so the staged value for item 460 is in place; the
                    // statuses of the read, get and put are not checked before it.
                    save_on_exit(context);
            }

            catch (System.Threading.ThreadAbortException et)
            {
              // ResetAbort keeps the thread running so the finally block and the abort check
              // complete.
              System.Threading.Thread.ResetAbort();
                               context.m_Aborting=true;
               me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT:  "+ et.Message );

            }
            catch (Exception e)
            {
                context.m_Aborting=true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT:  "+ e.Message );

            }
            finally
            {
                // Cleanup of the method context, run on every path before the abort check.
                context.TerminateMethod();
            }
           // Signals the caller that this method aborted, with the detail already sent through
           // EmitError.
           if (context.m_Aborting) throw new Exception("Method Aborted !!!");
        }
    }
}
