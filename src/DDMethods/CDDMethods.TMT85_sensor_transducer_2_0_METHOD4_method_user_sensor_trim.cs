/*
 * Runs an interactive two-point user trim of sensor 1 as a device-description method, working
 * through the builtins shown (dialogs, local value reads and writes, device reads and sends). If
 * the block is not already in Out Of Service Mode, the user can switch it there by writing the
 * mode target and polling the actual mode. After a confirmation, it selects sensor calibration and
 * reads units, range and minimum span, then runs a low-point loop and a high-point loop, each of
 * which checks the entry, waits for a valid input signal and writes and sends the point. It then
 * edits the calibration location, date and person, sends them and can put the block back into Auto
 * Mode. Any cancel or OOS timeout sets the shared revert flag, which leads to writing 103 to the
 * trim point selector and calling discard_on_exit. Each builtin failure goes to method_abort, and
 * exceptions end in TerminateMethod followed by a thrown "Method Aborted !!!".
 */
using System;
using Types;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/// <summary>
		/// Builds one CDDMethodContext from the three arguments and the method's qualified name,
		/// and every builtin below receives that context. Nothing is returned: failure shows up
		/// only as an emitted error and an exception thrown after the context has been terminated.
		/// </summary>
		internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD4_method_user_sensor_trim_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl )
		{
			// The `as` cast gives null when me is not a CProducerConsumer, and that value is
			// passed into the context unchecked.
			CProducerConsumer protcolInterface = me as CProducerConsumer;
		    // Created before the try so that the catch blocks can set m_Aborting and the finally
		    // block can terminate it; the flag is read again after the finally block.
		    CDDMethodContext context = new CDDMethodContext(
				protcolInterface,
				attr,
				OnOffl,
				"TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM");
			// Every nonzero builtin result inside this block goes to method_abort with the same
			// write-lock message, so the code after such a check can assume the previous call
			// succeeded.
			try 
			{
				//Declare variable for MethodBuildString--> see DDL
				byte selection = 0;
				// Holds only the most recent builtin result; each call overwrites it, and the
				// check that follows tests that call alone.
				int ret_code = 0;
				// The single cancel flag. A "No" to OOS or to the confirmation, an OOS timeout, a
				// "No" in a trim-point retry menu or an Auto Mode timeout sets it to 1. It is read
				// to skip later stages and to pick the final message and the factory-trim reset.
				byte revert = 0;
				// Counts polls of the actual mode and is reset to 0 before each polling loop. It
				// is Int16, so 15 fits easily.
				Int16 retries = 0;
				// Set to 1 only when the user answered "Yes" to the OOS question, whatever the
				// outcome of the mode change. It alone decides whether the user is later offered a
				// return to Auto Mode.
				byte bSet_auto = 0;

		// Single-element arrays are passed to the dialog builtins as their id and member index
		// buffers.
		uint[]				displayIds = new uint[1];
		// Zeroed below, so the dialogs carry empty id and member lists.
		uint[]				displayMembers = new uint[1];

		// A second id pair used only for the units label lookup; it holds the same item and member
		// as the units index read before it.
		uint				t1_item_id = 0;
		uint					t1_member_id = 0;

		// Only actualMode[0] is used, and it holds the polled actual mode.
		uint[]				actualMode = new uint[2];
		// Element 0 is the current target of every read and write. The arrays are needed because
		// edit_device_value takes id lists, and the same arrays are passed there with count 1.
		uint[]				ulItemId = new uint[1];
		uint[]				ulMemberId = new uint[1];

		// Read once after the confirmation. The minimum bounds the low entry, the maximum bounds
		// the high entry, and both are printed in each prompt.
		float				sensor_range_min = 0;
		float				sensor_range_max = 0;

		// Filled by get_status_string with the label for units_index, and its length of 256 is the
		// limit passed to that call.
		sbyte[]				sensor_units = new sbyte[256];
		// Set to -10000 and 10000 before the loops, but both are overwritten with the device's
		// current trim values before each edit prompt, so those seeds are never shown.
		float				cal_value_low = 0;
		float				cal_value_high = 0;
		// The minimum allowed difference high minus low. With low 0 and span 5, a high entry of 4
		// is rejected and an entry of 5 is accepted.
		float				cal_span_low = 0;
		// Loop control for both trim-point loops: 1 repeats from the "connect" prompt and 0 ends
		// the loop.
		byte				tryAgain = 0;
		// Receives the raw status byte and is then reduced to 1 (value at or above 128) or 0.
		byte				signal_status = 0;
		// Index into the units enumeration of the block; it picks which status string becomes the
		// units label.
		uint				units_index = 0;

				displayIds[0] = 0;
				displayMembers[0] = 0;
				bSet_auto = 0;
				revert = 0;
				units_index = 0;
				// The welcome screen is acknowledged before anything is read or written, so an
				// abort here leaves the device untouched.
				ret_code = get_acknowledgement(context,"Welcome to the Examplix iTemp TMT85 User Trim Wizard.  This Wizard will guide you through the trim process of the Sensor 1 Measurement.\r\n        ",displayIds, displayMembers, 0);
			    if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Reads the ACTUAL member of the mode item. Only its low byte is compared, and 128
				// is the value the branch below treats as Out Of Service Mode.
				ulItemId[0] = __ddc__item_id(183);
		    	ulMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				ret_code= get_unsigned_value(context,ulItemId[0], ulMemberId[0],ref selection);
				if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Masking a byte with 0xff leaves it unchanged; the same pattern is used for the
				// uint actualMode, where it does clear the upper bits.
				selection &= 0xff;

				if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// If the block is already in OOS, this whole block is skipped: bSet_auto stays 0
				// and the user is never asked to restore Auto Mode.
				if (selection != 128) 
				{  // Mode is not OOS
					// selection is reused to hold the menu answer: 1 for "Yes", 2 for "No".
					ret_code = select_from_menu(context,"During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ",displayIds,displayMembers,0,"Yes;No", ref selection);
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					switch(selection)
					{
						case 1:
						{
							// The actual mode is read again because it may have changed while the
							// question was open. If it now reads 128, no write is sent.
							ret_code = display_message(context,"\r\n        Reading actual mode....\r\n        ",displayIds,displayMembers, 0);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							ulItemId[0] = __ddc__item_id(183);
							ulMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							ret_code= get_unsigned_value(context,ulItemId[0], ulMemberId[0],ref selection);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							selection &= 0xff;

					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							if (selection != 128) 
							{
								// The target of 128 is first set locally, and send_value then
								// pushes only this one value to the device.
								ulItemId[0] = __ddc__item_id(183);
								ulMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
								ret_code = put_unsigned_value(context,ulItemId[0], ulMemberId[0],128);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								ret_code = display_message(context,"Sending OOS Mode to device...\r\n        ",displayIds,displayMembers, 0);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								
								ret_code = send_value(context,ulItemId[0],ulMemberId[0]);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Polls at most 15 times. Each pass calls read_value to fetch ACTUAL from
						// the device, copies it into actualMode[0] and waits 1 s, and the loop
						// ends as soon as the value is 128.
						retries = 0;

						do 
						{
							retries++;
							ulItemId[0] = __ddc__item_id(183);
			    			ulMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							// The read must come before get_unsigned_value, which reads the value
							// held by the method, so without it the loop would keep seeing the old
							// mode.
							ret_code = read_value(context,ulItemId[0],ulMemberId[0]);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				
							ret_code= get_unsigned_value(context,ulItemId[0], ulMemberId[0],ref actualMode[0]);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							actualMode[0] = actualMode[0] & 0xff;
					
							// delay not to disturb the communication
							ret_code = delayfor(context,1,"Checking device...\r\n        ",displayIds, displayMembers, 0);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						while ((actualMode[0] !=  128)&&(retries < 15));

						// retries reaching 15 is taken as the timeout. The loop polls at most 15
						// times with a 1 s delay each, about 15 s in total.
						if (retries == 15) 
						{ // does not change to OOS  
							// On timeout, revert skips the confirmation and both trim points and
							// sends the method straight to the factory-trim reset block.
							ret_code = get_acknowledgement(context,"Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....",
								displayIds, displayMembers, 0);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							revert = 1;
						}
						else
						{
							ret_code = get_acknowledgement(context,"Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",displayIds,displayMembers, 0);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
					{
							ret_code = get_acknowledgement(context,"Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",displayIds,displayMembers, 0);
					}
							// Runs after both inner branches, so Auto Mode is also offered when
							// the block was already OOS on the second read or when the switch to
							// OOS timed out.
							bSet_auto=1;
						break;
							}

						// "No" sets revert, so the method goes directly to the reset block. Any
						// other menu value leaves revert 0, and the wizard continues without a
						// mode change.
						case 2:
							revert = 1;
							break;
							
						// An unexpected answer changes no flag and leaves bSet_auto at 0.
						default:
							break;
					} // end switch
				}

				// Reached when the block was OOS from the start, when the switch to OOS succeeded,
				// or when the menu answer was neither 1 nor 2.
				if (revert == 0)
				{

					// Warning if method should continue executing

     				add_abort_method(context,__ddc__item_id(133));
					
					// Last chance to cancel before anything is written. "No" sets revert, and any
					// other answer continues with the trim.
					ret_code = select_from_menu(context,"User sensor trim routine will be started. Are you sure?",displayIds, displayMembers,0, 
						"Yes;No", ref selection);
					
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					switch(selection)
					{
						case 1:
							break;

						case 2:
							revert = 1;
							break;

						default:
							break;
					}
				}

				// From here on, a cancel ends in the reset block that writes 103, not in a plain
				// exit.
				if (revert == 0)
				{
					// Write trim_value_point to 104 ; sensor calibration
					ulItemId[0] = __ddc__item_id(595);
					// Items addressed without a record member are read and written here with
					// member id 0; block parameters use __ddc__member_id instead.
					ulMemberId[0] = 0;
					// Writes 104, which the existing comment labels sensor calibration, and
					// send_all_values pushes it to the device before the range, units or span are
					// read.
					ret_code = put_unsigned_value( context,ulItemId[0],ulMemberId[0],104);
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					ret_code = send_all_values(context);
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Sensor units

					//get selected sensor units index
					ulItemId[0] = __ddc__item_id(189);
    				// The units index, label, range and span are read only once here; the retry
    				// loops below reuse them without reading them again.
    				ulMemberId[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
					ret_code = get_unsigned_value(context,ulItemId[0], ulMemberId[0],ref units_index);
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
					//get units label
					t1_item_id = __ddc__item_id(189);
    				t1_member_id = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
					// Converts units_index into its label text in sensor_units, using at most the
					// 256 elements of the buffer.
					ret_code = get_status_string(context,t1_item_id, (t1_member_id),units_index,(sensor_units),256);
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					//get min value of sensor range (selected)
					ulItemId[0] = __ddc__item_id(189);
    				ulMemberId[0] = __ddc__member_id(eUsedMemberIds.EU_0);
					ret_code = get_float_value(context,ulItemId[0], ulMemberId[0],ref sensor_range_min);
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					//get max value of sensor range (selected)
					ulItemId[0] = __ddc__item_id(189);
    				ulMemberId[0] = __ddc__member_id(eUsedMemberIds.EU_100);
					ret_code = get_float_value(context,ulItemId[0], ulMemberId[0],ref sensor_range_max);
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					//get min span
					ulItemId[0] = __ddc__item_id(593);
    				ulMemberId[0] = 0;
					// cal_span_low comes from the device and is compared only in the high-point
					// loop.
					ret_code = get_float_value(context,ulItemId[0], ulMemberId[0],ref cal_span_low);
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					//Low Point
					cal_value_low = -10000;
					// Both flags are cleared so that a previous value cannot make the loop repeat
					// or count as a valid signal.
					tryAgain = 0;
					signal_status = 0;
					// Low-point loop: connect prompt, default from the device, edit, lower-limit
					// check, signal check, then write and send. A "Yes" in any retry menu sets
					// tryAgain to 1 and restarts from the connect prompt.
					do
					{
						// The prompt text is rebuilt on each pass from the range and units read
						// earlier.
						ret_code = get_acknowledgement(context,"\r\n        Connect the low trim reference input signal in the range " + __ddc__ToString(sensor_range_min,"") + " to " + __ddc__ToString(sensor_range_max,"") + " " + __ddc__ToString(sensor_units,"") + ":\r\n        Press NEXT when connected...\r\n        ",displayIds, displayMembers, 0);
						if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Read the current *trim_value_low* as default for the entry
						ulItemId[0] = __ddc__item_id(592);
    					ulMemberId[0] = 0;
						// The current low trim value becomes the default shown by
						// edit_local_value. Unlike the other reads, this one is followed by no
						// abort check.
						ret_code = get_float_value(context,ulItemId[0], ulMemberId[0],ref cal_value_low);

						// Accept Low input value from dialog box (NOT Yet set into transmitter)
						ret_code = edit_local_value(context,"\r\n        Enter low trim reference input value in the range\r\n         " + __ddc__ToString(sensor_range_min,"") + " to " + __ddc__ToString(sensor_range_max,"") + " " + __ddc__ToString(sensor_units,"") + ":\r\n        ",displayIds, displayIds,0, 
							"cal_value_low",ref cal_value_low);  
						// edit_local_value changes only cal_value_low in the method; nothing
						// reaches the device until the write further below.
						if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Only the lower range limit is checked for the low point. Its upper bound
						// comes later: high must be at least low + cal_span_low and at most
						// sensor_range_max, so low can be at most sensor_range_max - cal_span_low.
						if (cal_value_low < sensor_range_min)
						{ // Check Range of Low Value with lower range value limit
							ret_code = select_from_menu(context,"\r\n        Value is below the lower sensor range limit. Try again?\r\n        ",displayIds, displayMembers,
								0, "Yes;No", ref selection);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Any selection other than 1 or 2 leaves tryAgain and revert
							// unchanged, so the loop ends and the trim continues.
							switch(selection)
							{
								case 1:  // Yes, try again
									// tryAgain = 1 repeats the low-point loop from the "connect"
									// prompt.
									tryAgain = 1;
									break;
								// "No" ends the loop and sets revert, which skips the high point
								// and leads to the factory-trim reset.
								case 2:  // No, Stop
									tryAgain = 0;
									revert = 1;
									break;
							}
						}
						else
						{
							// tryAgain is cleared first, so a path that neither retries nor stops
							// leaves the loop.
							tryAgain = 0;

							// Check input signal of Low calibration
							ret_code = display_message(context,"\r\n        Detecting input signal on Sensor 1 Terminals...\r\n        ",displayIds,displayMembers, 0);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Waits 10 s with a busy message, then requests a fresh STATUS value
							// from the device before judging the signal.
							ret_code = delayfor(context,10,"System is working, please wait...\r\n        \r\n        ",displayIds, displayMembers, 0);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// read_value fetches the STATUS value from the device, and after a
							// further 1 s delay get_unsigned_value copies it into signal_status.
							ulItemId[0] = __ddc__item_id(188);
							ulMemberId[0] = __ddc__member_id(eUsedMemberIds.STATUS);
							ret_code = read_value(context, ulItemId[0],ulMemberId[0]);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// delay not to disturb the communication
							ret_code = delayfor(context,1," ",displayIds,displayMembers, 0);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							ulItemId[0] = __ddc__item_id(188);
	    					ulMemberId[0] = __ddc__member_id(eUsedMemberIds.STATUS);
							ret_code = get_unsigned_value(context,ulItemId[0], ulMemberId[0],ref signal_status);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// Any status value of 128 or more counts as a detected signal: 128 or
							// 200 give 1, and 127 gives 0.
							if (signal_status >= 128) signal_status = 1; else signal_status = 0;
							if (signal_status == 0)
							{
								// With no signal, "Yes" repeats the whole sequence, including the
								// value entry, and "No" cancels through revert.
								ret_code = select_from_menu(context,"\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ",displayIds, displayMembers,
									0, "Yes;No", ref selection);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								switch(selection)
								{
									case 1:  // Yes, try again
										tryAgain = 1;
										break;
									case 2:  // No, Stop
										tryAgain = 0;
										revert = 1;
										break;
								}
							}
							else
							{

								// Write new Low Point (Set value into device memory)
								ulItemId[0] = __ddc__item_id(592);
								ulMemberId[0] = 0;
								// The low value reaches device memory only here, after it passed
								// the range check and a signal was detected.
								ret_code = put_float_value(context,ulItemId[0], ulMemberId[0],cal_value_low);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								// delay not to disturb the communication
								ret_code = delayfor(context,5," ",displayIds,displayMembers, 0);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								// After a 5 s delay, send_all_values transmits the pending low
								// point.
								ret_code = send_all_values(context);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								
								ret_code = get_acknowledgement(context,"Low trim point completed...\r\n        ",displayIds, displayMembers, 0);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								// Clears tryAgain so that the loop ends after a successful write.
								tryAgain = 0;
							}
						}
						// Checks again whichever builtin ran last in the branch taken, which is
						// always already checked.
						if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					while (tryAgain == 1);

					// The high point runs only if the low point was written and not cancelled.
					if (revert == 0) 
					{// Low Point OK, Goto High Point of trim
						cal_value_high = 10000;
						tryAgain = 0;
						signal_status = 0;
						// High-point loop with the same flow as the low loop, but it checks the
						// span first and the upper range limit second. It does not check the lower
						// limit again.
						do 
						{
							
							// The user is asked to connect the high signal; the low point has
							// already been sent at this stage.
							ret_code = get_acknowledgement(context,"\r\n        Connect the high trim reference input signal in the range " + __ddc__ToString(sensor_range_min,"") + " to " + __ddc__ToString(sensor_range_max,"") + " " + __ddc__ToString(sensor_units,"") + ":\r\n        Press NEXT when connected...\r\n        ",displayIds, displayMembers, 0);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// Read the current *trim_value_high* as default for the entry
							ulItemId[0] = __ddc__item_id(591);
    						ulMemberId[0] = 0;
							// Loads the current high trim value as the default for the edit.
							ret_code = get_float_value(context,ulItemId[0], ulMemberId[0],ref cal_value_high);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// Accept High input value from dialog box (NOT Yet set into transmitter)
							ret_code = edit_local_value( context,"\r\n        Enter high trim reference input value in the range\r\n         " + __ddc__ToString(sensor_range_min,"") + " to " + __ddc__ToString(sensor_range_max,"") + " " + __ddc__ToString(sensor_units,"") + ":\r\n        ",displayIds, displayIds,0,
								"cal_value_high",ref cal_value_high);  
							// The span is checked as a negated >=. For example, with low 0, span 5
							// and high 3, 3 - 0 = 3 is not >= 5, so the span menu appears; with
							// high 5 the check passes and the upper limit is tested next, where a
							// value equal to sensor_range_max is accepted.
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// check if span between both calibration points is too low
							if (!((cal_value_high - cal_value_low) >= cal_span_low))
							{
								// A "Yes" here restarts with the connect prompt and a new default
								// read from the device; the low point that is already written is
								// kept.
								ret_code = select_from_menu(context,"\r\n        The span between the calibration poins is too low. Try again?\r\n        ",displayIds, displayMembers,
									0, "Yes;No", ref selection);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								switch(selection)
								{
									case 1:  // Yes, try again
										tryAgain = 1;
										break;
									case 2:  // No, Stop
										tryAgain = 0;
										revert = 1;
										break;
								}
							}
							else if (cal_value_high > sensor_range_max)  
							{   
								// Compare Upper Value with upper device limit
								ret_code = select_from_menu(context,"\r\n        Value is above the higher sensor range limit. Try again?\r\n        ",displayIds, displayMembers,
									0, "Yes;No", ref selection);
								// A high value above sensor_range_max is caught only after the
								// span check has passed.
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								switch(selection)
								{
									case 1:  // Yes, try again
										tryAgain = 1;
										break;
									case 2:  // No, Stop
										tryAgain = 0;
										revert = 1;
										break;
								}
							}
							else
							{
								// tryAgain is cleared first so that only an explicit "Yes" repeats
								// the loop.
								tryAgain = 0;

								// Check input signal of High calibration
								ret_code = display_message(context,"\r\n        Detecting input signal on Sensor 1 Terminals...\r\n        ",displayIds,displayMembers, 0);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								// Same 10 s wait and fresh STATUS read as for the low point.
								ret_code = delayfor(context,10,"System is working, please wait...\r\n        \r\n        ",displayIds, displayMembers, 0);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								ulItemId[0] = __ddc__item_id(188);
								ulMemberId[0] = __ddc__member_id(eUsedMemberIds.STATUS);
								ret_code = read_value(context, ulItemId[0],ulMemberId[0]);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								//delay not to disturb the communication
								ret_code=delayfor(context,1," ",displayIds,displayMembers, 0);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								ulItemId[0] = __ddc__item_id(188);
    							ulMemberId[0] = __ddc__member_id(eUsedMemberIds.STATUS);
								ret_code = get_unsigned_value(context,ulItemId[0], ulMemberId[0],ref signal_status);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								// Same threshold as the low point: 128 or more means a signal was
								// detected.
								if (signal_status >= 128) 
									signal_status = 1; 
								else 
									signal_status = 0;

								if (signal_status == 0)
								{
									ret_code = select_from_menu(context,"\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ",displayIds, displayMembers,
										0, "Yes;No", ref selection);
									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									switch(selection)
									{
										case 1:  // Yes, try again
											tryAgain = 1;
											break;
										case 2:  // No, Stop
											tryAgain = 0;
											revert = 1;
											break;
									}
								}
								else
								{
									// Write new High Point
									ulItemId[0] = __ddc__item_id(591);
									ulMemberId[0] = 0;
									// The high value is written only after the span, upper limit
									// and signal checks have all passed.
									ret_code = put_float_value(context,ulItemId[0], ulMemberId[0],cal_value_high);
									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									// delay not to disturb the communication
									ret_code = delayfor(context,5," ",displayIds,displayMembers, 0);
									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									// Sends the high point after a 5 s delay, just as for the low
									// point.
									ret_code = send_all_values(context);
									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									ret_code = get_acknowledgement(context,"High trim point completed...\r\n        ",displayIds, displayMembers, 0);
									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						
									// Clears tryAgain so that the loop ends after the high point
									// has been written.
									tryAgain = 0;
								}
							}
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						}
						while (tryAgain == 1);
					
						//High Trim Sucess
						if (revert == 0)
						{
					
							// Edit calibration location
							ulItemId[0] = __ddc__item_id(596);
    						// For each of the three records, the one-element id arrays serve as
    						// the dialog's display list with count 1, and element 0 is also passed
    						// as the value being edited.
    						ulMemberId[0] = 0;
							ret_code = edit_device_value(context,"Enter calibration Location:\r\n        ",ulItemId,ulMemberId,1, 
								ulItemId[0],ulMemberId[0]);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
							// Edit Factory Trim Cal_Date
							ulItemId[0] = __ddc__item_id(597);
    						// Calibration date, edited on the device item itself, not on a local
    						// copy.
    						ulMemberId[0] = 0;
							ret_code = edit_device_value(context,"Enter calibration date:\r\n        ",ulItemId,ulMemberId,1,
								ulItemId[0],ulMemberId[0]);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// Edit Factory Trim Calibrated_By
							ulItemId[0] = __ddc__item_id(598);
    						// The last of the three record fields; all three stay pending until
    						// the single send below.
    						ulMemberId[0] = 0;
							ret_code = edit_device_value(context,"Enter person in charge:\r\n        ",ulItemId,ulMemberId,1, 
								ulItemId[0],ulMemberId[0]);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// One send_all_values transmits location, date and person together.
							ret_code = send_all_values(context);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							ret_code = get_acknowledgement(context,"\r\n        The sensor trim is completed.\r\n        Please disconnect your reference signal.\r\n        ",
								displayIds, displayMembers, 0);
							// Auto restore is offered only when the user chose OOS at the start.
							if (bSet_auto != 0)
							{
							// Same restore sequence as in the reset block at the end, so a change
							// to one should be made in the other as well.
							ret_code = select_from_menu(context,"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",displayIds,displayMembers,0,"Yes;No", ref selection);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							switch(selection)
							{
								case 1:
								{
									// The actual mode is read first, so no write is sent when it
									// already reads 8.
									ret_code = display_message(context,"\r\n        Reading actual mode....\r\n        ",displayIds,displayMembers, 0);
									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									ulItemId[0] = __ddc__item_id(183);
    								ulMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
									ret_code= get_unsigned_value(context,ulItemId[0], ulMemberId[0],ref selection);
									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									selection &= 0xff;

									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									// 8 is the value this method writes to TARGET and waits for in
									// ACTUAL as Auto Mode.
									if (selection != 8) 
									{
										ulItemId[0] = __ddc__item_id(183);
										ulMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
										// The target of 8 is set locally, and send_value transmits
										// only this value.
										ret_code = put_unsigned_value(context,ulItemId[0], ulMemberId[0],8);
										if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
										ret_code = display_message(context,"\r\n        Sending Auto Mode to device...\r\n        ",displayIds,displayMembers, 0);
										if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
										ret_code = send_value(context,ulItemId[0],ulMemberId[0]);
										if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						
										// Same limit as the OOS loop: at most 15 reads about 1 s
										// apart.
										retries = 0;

										do 
										{
											retries++;
											ulItemId[0] = __ddc__item_id(183);
											ulMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
											ret_code = read_value(context,ulItemId[0],ulMemberId[0]);
											if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	
											ret_code= get_unsigned_value(context,ulItemId[0], ulMemberId[0],ref actualMode[0]);
											if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
											actualMode[0] = actualMode[0] & 0xff;
		
											// delay not to disturb the communication
											ret_code = delayfor(context,1,"Checking device...\r\n        ",displayIds, displayMembers, 0);
											if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										while ((actualMode[0] !=  8)&&(retries < 15));

										if (retries == 15) 
										{ // does not change to Auto  
											ret_code = get_acknowledgement(context,"Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",
												displayIds, displayMembers, 0);
											if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
											// Sets revert after both trim points were sent, which
											// switches the closing message below to the error
											// text.
											revert = 1;

										}
										else
										{
											ret_code = get_acknowledgement(context,"Completed:\r\n        Block is set to Auto Mode.\r\n        ",
												displayIds, displayMembers, 0);
											if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									}
									else
									{
										// The block already reads 8, so the method sends nothing
										// and only confirms.
										ret_code = get_acknowledgement(context,"Completed:\r\n        Block was already in Auto Mode.\r\n        ",
											displayIds, displayMembers, 0);
									}
									break;
							}; // end switch case block = auto

							// "No" leaves the block in its current mode and revert unchanged.
							case 2:
								break;

							default:
							break;

							} // Switch block aut
							}	

							// At this point revert can only have been set by the Auto Mode timeout
							// above.
							if (revert == 0)
							{
								ret_code = get_acknowledgement(context,"------------------------------------------------------------\r\n" +
									"         Method successfully completed!\r\n"+
									"        ------------------------------------------------------------\r\n"+
									"        ",displayIds, displayMembers, 0);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							else
							{
								// Clearing revert keeps the reset block below from running, so the
								// trim points already sent stay in place even though Auto Mode was
								// not reached.
								revert = 0;
								ret_code = get_acknowledgement(context,"------------------------------------------------------------\r\n"+
									"         Method completed with errors!\r\n"+
									"         Device did not chance to Auto Mode\r\n"+
									"        ------------------------------------------------------------\r\n"+
									"        ",displayIds, displayMembers, 0);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						
						}
					}
				}

				// Reached after a "No" to OOS or to the confirmation, an OOS timeout, or a "No" in
				// a trim-point retry menu.
				if (revert != 0)
				{
					// Write trim_value_point to 103 (Revert to factory trim)
					ulItemId[0] = __ddc__item_id(595);
					ulMemberId[0] = 0;
					// Writes 103, which the existing comment labels revert to factory trim, as a
					// pending local value.
					ret_code = put_unsigned_value( context,ulItemId[0],ulMemberId[0],103);
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// discard_on_exit is the standard builtin that drops the method's pending
					// changes when it ends.
					discard_on_exit(context);
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// The user is told that the data has been reset to factory trim before the
					// Auto Mode question.
					ret_code = get_acknowledgement(context,"------------------------------------------------------------\r\n" +
						"         Method aborted! The Data has been reset to factory trim.\r\n"+
						"        ------------------------------------------------------------\r\n"+
						"        ",displayIds, displayMembers, 0);
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// In the cancel path, Auto restore is still offered when the user agreed to
					// OOS at the start, including after an OOS timeout.
					if (bSet_auto != 0)
					{
					ret_code = select_from_menu(context,"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",displayIds,displayMembers,0,"Yes;No", ref selection);
					if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					switch(selection)
					{
						case 1:
						{
							// Same read-compare-write-poll sequence as in the success path, with 8
							// as the Auto Mode value.
							ret_code = display_message(context,"\r\n        Reading actual mode....\r\n        ",displayIds,displayMembers, 0);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							ulItemId[0] = __ddc__item_id(183);
							ulMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							ret_code= get_unsigned_value(context,ulItemId[0], ulMemberId[0],ref selection);
							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							selection &= 0xff;

							if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
							if (selection != 8) 
							{
								ulItemId[0] = __ddc__item_id(183);
								ulMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
								// Writes 8 to TARGET locally, and send_value below transmits it.
								ret_code = put_unsigned_value(context,ulItemId[0], ulMemberId[0],8);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								ret_code = display_message(context,"\r\n        Sending Auto Mode to device...\r\n        ",displayIds,displayMembers, 0);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
			
								ret_code = send_value(context,ulItemId[0],ulMemberId[0]);
								if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				
								// At most 15 polls about 1 s apart, stopping as soon as ACTUAL
								// reads 8.
								retries = 0;

								do 
								{
									retries++;
									ulItemId[0] = __ddc__item_id(183);
									ulMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
									ret_code = read_value(context,ulItemId[0],ulMemberId[0]);
									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									ret_code= get_unsigned_value(context,ulItemId[0], ulMemberId[0],ref actualMode[0]);
									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									actualMode[0] = actualMode[0] & 0xff;

									// delay not to disturb the communication
									ret_code = delayfor(context,1,"Checking device...\r\n        ",displayIds, displayMembers, 0);
									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								while ((actualMode[0] !=  8)&&(retries < 15));

								if (retries == 15) 
								{ // does not change to Auto  
									ret_code = get_acknowledgement(context,"Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",
										displayIds, displayMembers, 0);
									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
									revert = 1;

								}
								else
								{
									ret_code = get_acknowledgement(context,"Completed:\r\n        Block is set to Auto Mode.\r\n        ",
										displayIds, displayMembers, 0);
									if (ret_code != 0) method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
							}
							else
							{
								// The block already reads 8, so the method only confirms and sends
								// nothing.
								ret_code = get_acknowledgement(context,"Completed:\r\n        Block was already in Auto Mode.\r\n        ",
									displayIds, displayMembers, 0);
							}
							break;
					}; // end switch case block = auto

					// "No" ends the method with the block left in its current mode.
					case 2:
						break;

					default:
					break;

					} // Switch block aut
					}	
				} // Revert

			}
			catch (System.Threading.ThreadAbortException ex)
			{
				// Note: Catching this exception is a special case.  Do not force the method to abort
				System.Threading.Thread.ResetAbort();
				// Thread.ResetAbort cancels the pending thread abort so execution continues into
				// finally. m_Aborting then makes the method throw its own exception afterwards.
				context.m_Aborting = true;
				// The emitted text carries the method's qualified name and the exception message.
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + ex.Message);
			}
			catch (System.Exception ex)
			{
				// Any other exception is handled the same way, but without a ResetAbort call.
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + ex.Message);
			}
			finally
			{
				// Runs on every exit, normal or aborted, before the abort flag is tested.
				context.TerminateMethod();
			}
			// After cleanup, an abort becomes a plain Exception with a fixed message, so the
			// caller does not receive the original exception type or message.
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}  
	}
}
