//===========================================================================
// This is a modified Source File based on C# FF Framework V0.84
// File   : DT_PRINOZO_10CE_0103_ENG_1.0.33.85//TMT85/TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER.cs
// Tool   : DDUnifier 2.6.8.5

using System;
using System.Runtime.CompilerServices;
using System.Threading;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;





using DeviceDriver.DDMethods;
//===========================================================================

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{

		/// <summary>
		/// DD method definition
		/// </summary>
		/// <param name="me">the attribute computation object</param>
        /// <param name="attr">the attribute index that is requested</param>
        /// <param name="OnOffl">online or offline value requested</param>

		internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD7_method_polynom_copper_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
            CProducerConsumer p = (CProducerConsumer)me;

            // The context carries the producer, the requested attribute, the online/offline index
            // and the method name, and every builtin call below receives it. The cast above runs
            // before the try block, so if me is not a CProducerConsumer the InvalidCastException
            // leaves the method before any context exists and before TerminateMethod could run.
            CDDMethodContext ctx = new CDDMethodContext(p, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER");
            try
            {
#line 3 "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER.cs"
				// ************************************************************************
				// Easy Wizard RTD Polynom Copper:
				// Parameters: Sensor type, units, R0, A, B ,C
				// ************************************************************************
				 
				byte _Actual = 0;
				// Holds the status of the most recent builtin call. Any non-zero value is passed
				// straight to method_abort, always with the same write-lock message, so the
				// message alone does not tell which step failed.
				int _return = 0;
				// _abort gates every later phase: once it is 1, each following block is skipped
				// and control falls through to the abort path at the end. selection receives the
				// 1-based position of the option the user picked, which is how the switch
				// statements read it.
				byte _abort = 0, selection = 0;
				// Stays 0 unless the user agreed to the Out Of Service step. It decides whether
				// either the success path or the abort path offers a return to Auto Mode.
				byte restoreAuto = 0;
				
				// Counts the passes of the mode-polling loops. Each loop stops after 15 passes, so
				// a count of 15 is treated as the device not reaching the requested mode.
				short _attempt = 0;

				// The four polynomial values the user enters. They are only written to the device,
				// to items 608, 605, 606 and 607, if the user answers Yes on the summary prompt.
				float _comp_R0 = 0.0f;
				float _comp_A = 0.0f;
				float _comp_B = 0.0f;
				float _comp_C = 0.0f;
				// Measurement range limits entered by the user. They are written to items 609
				// (maximum) and 610 (minimum) together with the coefficients.
				float _Range_max = 0.0f;
				float _Range_min = 0.0f;

				// Single-entry arrays that keep a zero entry. Every message and prompt gets them,
				// together with a trailing 0 argument.
				UInt32[] displayIds = new UInt32[1];
				UInt32[] displayMembers = new UInt32[1];
				// Scratch slots that are overwritten just before each device access, so earlier
				// contents never reach a read or write. The unit menu and the summary prompt pass
				// these arrays as their display lists, so they carry whatever ids were stored
				// last.
				UInt32[] value_item_id = new UInt32[1];
				UInt32[] value_member_id = new UInt32[1];



				// A 32-bit copy of the block's actual mode, used only inside the polling loops. It
				// is masked to its low byte before being compared with 128 or 8.
				UInt32 actualMode = 0;
				// _sensorType is compared with 65533, the type offered as "RTD- Polynom Copper".
				// _pv_unit takes one of the four codes chosen in the unit menu.
				UInt16 _sensorType = 0;
				UInt16 _pv_unit = 0;

				//-------------------------------------------------------------------
				displayIds[0] = 0;
				displayMembers[0] = 0;

				// These repeat the initial values above. The later logic relies on restoreAuto
				// and _attempt starting at 0.
				_Actual = 0;
				restoreAuto = 0;
				_attempt = 0;
				_Range_max = 0.0f;
				_comp_R0 = 0.0f;


				//-------------------------------------------------------------------
				//	Welcome message to wizard user
				//-------------------------------------------------------------------
				_return = get_acknowledgement(ctx,"Welcome to the Landezo + Dradalio iTemp TMT85 Setup Wizard. This Wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynom Copper\" sensor type.\r\n        " , displayIds, displayMembers, 0);

				// Every acknowledgement and prompt is followed by the same status check, so a
				// failed dialog call goes to method_abort rather than continuing.
				if(_return != 0) method_abort(ctx,
					"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                //-------------------------------------------------------------------
                // 	Check if AI block is in OutOfService Mode
                //-------------------------------------------------------------------
				value_item_id[0] = (__ddc__item_id(183));
				// The ACTUAL member of item 183 is the mode the block currently reports. The
				// messages treat 128 as Out Of Service and 8 as Auto.
				value_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

				_return =  get_unsigned_value(ctx,value_item_id[0],value_member_id[0],ref _Actual);
				if(_return != 0) method_abort(ctx,
					"\r\n        Buildin Error. Try to check write lock.\r\n        ");

				_Actual &= 0xff;

				if(_return != 0) method_abort(ctx,
					"\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// If the block already reports 128, this whole branch is skipped and restoreAuto
				// stays 0. In that case the wizard never offers to switch back to Auto, because it
				// did not change the mode.
				if(_Actual != 128)
				{					
					_return =  select_from_menu(ctx,"During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref  selection);		      
					if(_return != 0) method_abort(ctx,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");						
					// 1 is "Yes" and 2 is "No". A "No" sets _abort, so the sensor, unit and
					// coefficient steps are all skipped and the abort banner is shown.
					switch(selection)
					{
						case 1:

                            //-------------------------------------------------------------------
                            //	Re-Read actual Block Mode infomration
                            //-------------------------------------------------------------------
							_return =  display_message(ctx,"\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
							if(_return != 0) method_abort(ctx,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// The mode is read again after the prompt. If it reads 128 this time,
							// nothing is written and only the "already in Out Of Service"
							// acknowledgement is shown.
							value_item_id[0] = (__ddc__item_id(183));
							value_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

							_return =  get_unsigned_value(ctx,value_item_id[0],value_member_id[0],ref _Actual);
							if(_return != 0) method_abort(ctx,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							_Actual &= 0xff;

							if(_return != 0) method_abort(ctx,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");

							if(_Actual != 128)
							{
                                
								value_item_id[0] = (__ddc__item_id(183));
								value_member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);

								
								// The request goes to the TARGET member, while success is judged
								// by polling ACTUAL below. send_value is called only for this one
								// item and member.
								_return = put_unsigned_value(ctx,(UInt32)value_item_id[0],(UInt32) value_member_id[0],(UInt32) 128);
								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");
								
								_return =  display_message(ctx,"Sending OOS Mode to device...\r\n        ", displayIds, displayMembers, 0);
								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                _return = send_value(ctx,(UInt32)value_item_id[0], (UInt32)value_member_id[0]);
								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								// Reset here so that each polling loop gets its own 15 passes.
								_attempt = 0;
									
								// Each pass calls read_value before get_unsigned_value, so the
								// comparison uses a freshly requested reading, then waits through
								// delayfor with a count of 1. Example: if the device reports 128
								// on the third pass, the loop ends with _attempt at 3 and the
								// success branch runs.
								do
								{
									_attempt = (short) (_attempt + 1);
											
									value_item_id[0] = (__ddc__item_id(183));
									value_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
									_return = read_value(ctx,(UInt32) value_item_id[0], (UInt32) value_member_id[0]);
									if(_return != 0) method_abort(ctx,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									_return = get_unsigned_value(ctx,(UInt32) value_item_id[0], (UInt32) value_member_id[0], ref actualMode);
									if(_return != 0) method_abort(ctx,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									actualMode = actualMode & 0xff;
									_return = delayfor(ctx,1,"Checking device...\r\n        ", displayIds, displayMembers, 0);
									if(_return != 0) method_abort(ctx,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
				                    
								}while(actualMode != 128 && _attempt < 15);

								// Only a count of 15 counts as failure. The _abort set here makes
								// the wizard skip straight to the abort path, where restoreAuto,
								// already 1, still offers a return to Auto.
								if(_attempt == 15)
								{
									_return =  get_acknowledgement(ctx,"Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
									if(_return != 0) method_abort(ctx,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");							

									_abort = 1;
								}
								else
								{
									_return =  get_acknowledgement(ctx,"Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0);
									if(_return != 0) method_abort(ctx,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");							
								}
							}
							else
							{
								_return =  get_acknowledgement(ctx,"Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0);
							}
							// Marks that this wizard moved the block to Out Of Service. Only then
							// does it later offer to return the block to Auto (8), on both the
							// success path and the abort path. restoreAuto is also set when the
							// block was already Out Of Service on the re-read.
							restoreAuto = 1;
							break;
						case 2:
							_abort = 1;
							break;
						// Any response other than 1 or 2 leaves _abort at 0 and restoreAuto at 0,
						// so the wizard continues without changing the mode.
						default:
							break;
					}
				}

				// ************************************************************
				//	Check sensor type = 65533
				// ************************************************************

				if(_abort == 0)
				{
					// The sensor type sits at member 0 of item 579 rather than at a named member.
					value_item_id[0] = (__ddc__item_id(579));
					value_member_id[0] = (UInt32) 0;
					_return =  get_unsigned_value(ctx,(UInt32) value_item_id[0], (UInt32) value_member_id[0], ref _sensorType);
					if(_return != 0) method_abort(ctx,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Only a type other than 65533 causes a prompt. A matching type moves straight
					// on to the unit menu without writing anything.
					if(_sensorType != 65533)
					{
						_return =  select_from_menu(ctx,"The selected sensor type is not \"RTD- Polynom Copper\". Do you want to set the sensor type to \"RTD- Polynom Copper\".\r\n        Otherwise the wizard will abort.\r\n        ", displayIds, displayMembers, 0, "Yes;Abort wizard\r\n        ", ref selection);
						if(_return != 0) method_abort(ctx,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						switch(selection)
						{
							case 1:
								// Updating _sensorType first means the value written is exactly
								// the one tested above. No send follows this write directly; the
								// next send is the send_all_values after the unit writes.
								_sensorType = 65533;
								value_item_id[0] = (__ddc__item_id(579));
								value_member_id[0] = (UInt32) 0;
								_return = put_unsigned_value(ctx,(UInt32) value_item_id[0], (UInt32) value_member_id[0], (UInt32) _sensorType);
								break;
							case 2:
								_abort = 1;
								break;
							default:
								break;
						}
					}
				}
				// ************************************************************
				//	Fist select the unit, second the range
				// ************************************************************

				if(_abort == 0)
				{
					// The menu has five entries. Entries 1 to 4 select a unit, and "Abort wizard"
					// or any other reply reaches the default case and aborts.
					_return =  select_from_menu(ctx,"Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ", value_item_id, value_member_id, 0, "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Abort wizard\r\n        ", ref selection);
					if(_return != 0) method_abort(ctx,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					switch (selection)
					{
						// Menu position maps to unit code as Celsius 1001, Fahrenheit 1002,
						// Rankine 1003 and Kelvin 1000. Kelvin is the fourth entry but has the
						// lowest code.
						case 1:
							_pv_unit = 1001;
							break;
						case 2:
							_pv_unit = 1002;
							break;
						case 3:
							_pv_unit = 1003;
							break;
						case 4:
							_pv_unit = 1000;
							break;
						default:
							_abort = 1;
							break;
					}

					if(_abort == 0)
					{
					// The same unit code is written to two places: the UNITS_INDEX member of item
					// 189 and member 0 of item 573. This matches the menu text, which names both
					// the primary value unit and the sensor value unit.
					value_item_id[0] = (__ddc__item_id(189));
					value_member_id[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
					_return = put_unsigned_value(ctx,(UInt32) value_item_id[0], (UInt32)value_member_id[0], (UInt32) _pv_unit);
					if(_return != 0) method_abort(ctx,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					value_item_id[0] = __ddc__item_id(573);
					value_member_id[0] = 0;
					_return =  put_unsigned_value(ctx,value_item_id[0], value_member_id[0], (UInt32)_pv_unit);
					if(_return != 0) method_abort(ctx,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// This call follows both the unit writes and the sensor type write, and comes
					// before any coefficient is asked for. A later "No" on the summary still leads
					// to the abort path.
					_return =  send_all_values(ctx);
					if(_return != 0) method_abort(ctx,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// ************************************************************
					//	Get new parameter
					// ************************************************************


					do
					{
						// The loop repeats until R0 lies within 40.0 to 1050.0 inclusive. For
						// example, 39.99 or 1050.5 show the error acknowledgement and prompt
						// again, while 40.0 or 1050.0 end the loop.
						_return =  edit_local_value(ctx,"\r\n        Enter polynom copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", displayIds, displayIds, 0, "poly_copper_R0", ref _comp_R0);
						if(_return != 0) method_abort(ctx,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						if(_comp_R0 < 40.0f || _comp_R0 > 1050.0f)
						{
							_return =  get_acknowledgement(ctx,"\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", displayIds, displayMembers, 0);
							if(_return != 0) method_abort(ctx,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						}
					}while (_comp_R0 < 40.0f || _comp_R0 > 1050.0f);


					// A is asked for once with no range check, so negative values, zero and
					// scientific notation such as the example in the prompt are all kept as
					// entered.
					_return =  edit_local_value(ctx,"\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", displayIds, displayIds, 0, "poly_copper_A", ref _comp_A);
					if(_return != 0) method_abort(ctx,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");

					do
					{
						// The loop repeats only while B equals zero. Since -0.0f compares equal to
						// 0.0f, a negative zero is rejected too, while any tiny non-zero value
						// such as 1E-30 is accepted.
						_return =  edit_local_value(ctx,"\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", displayIds, displayIds, 0, "poly_copper_B", ref _comp_B);
						if(_return != 0) method_abort(ctx,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						if(_comp_B == (float)0.0f)
						{
							_return =  get_acknowledgement(ctx,"\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", displayIds, displayMembers, 0);
							if(_return != 0) method_abort(ctx,
								"\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}while(_comp_B == (float)0.0f);


					// C, like A, is taken as entered without any check.
					_return =  edit_local_value(ctx,"\r\n        Enter coefficient C:\r\n        ", displayIds, displayIds, 0, "poly_copper_C", ref _comp_C);
					if(_return != 0) method_abort(ctx,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

					if(_abort == 0)
					{
						// The minimum and maximum are asked for one after the other, and each is
						// kept exactly as entered.
						_return =  edit_local_value(ctx,"\r\n        Enter measurement range minimum value:\r\n        ", displayIds, displayIds, 0, "meas_range_minimum", ref _Range_min);
						if(_return != 0) method_abort(ctx,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						_return =  edit_local_value(ctx,"\r\n        Enter measurement range maximum value:\r\n        ", displayIds, displayIds, 0, "meas_range_maximum", ref _Range_max);
						if(_return != 0) method_abort(ctx,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// The byte _Actual is reused here to hold the Yes/No answer, so its
						// earlier mode reading is lost. The summary lists the maximum before the
						// minimum, the reverse of the order in which they were entered.
						_return =  select_from_menu(ctx,"\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(_comp_R0, "")
							+ "\r\n        Coefficient A:                     " + __ddc__ToString(_comp_A, "")
							+ "\r\n        Coefficient B:                     " + __ddc__ToString(_comp_B, "")
							+ "\r\n        Coefficient C:                     " + __ddc__ToString(_comp_C, "")
							+ "\r\n        Measurement range maximum value:   " + __ddc__ToString(_Range_max, "")
							+ "\r\n        Measurement range minimum value:   " + __ddc__ToString(_Range_min, "")
							+ "\r\n        Do you want to write this data to the device?\r\n        ", value_item_id, value_member_id, 0, "Yes;No", ref  _Actual);
						if(_return != 0) method_abort(ctx,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// A "Yes" stores all six floats and then sends them with one
						// send_all_values. Any of those steps that returns non-zero goes to
						// method_abort before the "All data has been sent" message is shown.
						switch(_Actual)
						{
							case 1:
								// Each float goes to member 0 of its own item: R0 to 608, A to
								// 605, B to 606, C to 607, the maximum to 609 and the minimum to
								// 610.
								value_item_id[0] = (__ddc__item_id(608));
								value_member_id[0] = 0;
								_return = put_float_value(ctx,(UInt32)value_item_id[0],(UInt32) value_member_id[0], _comp_R0);
								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");


								value_item_id[0] = (__ddc__item_id(605));
								value_member_id[0] = 0;

								_return = put_float_value(ctx,(UInt32)value_item_id[0],(UInt32) value_member_id[0], _comp_A);
								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								value_item_id[0] = (__ddc__item_id(606));
								value_member_id[0] = 0;
								_return = put_float_value(ctx,(UInt32)value_item_id[0],(UInt32) value_member_id[0], _comp_B);
								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								value_item_id[0] = (__ddc__item_id(607));
								value_member_id[0] = 0;
								_return = put_float_value(ctx,(UInt32)value_item_id[0],(UInt32) value_member_id[0], _comp_C);
								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								value_item_id[0] = (__ddc__item_id(609));
								value_member_id[0] = 0;
								_return = put_float_value(ctx,(UInt32)value_item_id[0],(UInt32) value_member_id[0], _Range_max);
								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								value_item_id[0] = (__ddc__item_id(610));
								value_member_id[0] = 0;
								_return = put_float_value(ctx,(UInt32)value_item_id[0],(UInt32) value_member_id[0], _Range_min);
								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								_return = send_all_values(ctx);
								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								_return =  display_message(ctx,"All data has been sent to the device.", displayIds, displayMembers, 0);
								break;
							// A "No" sets _abort, which sends control to the abort path with
							// discard_on_exit. Any other reply writes nothing, leaves _abort at 0
							// and continues to the Auto step and the success banner.
							case 2:
								_abort = 1;
								break;
						}
                       

						//-------------------------------------------------------------------
                        // 	Set block back to Auto Mode
                        //-------------------------------------------------------------------
						if (_abort == 0)
						{
                        
                            // The Auto offer appears only when restoreAuto was set during the Out
                            // Of Service step. If the block was already Out Of Service at the
                            // start, the wizard goes straight to the final banner.
                            if (restoreAuto == 1)
                            {
                                _return = select_from_menu(ctx,"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref selection);
                                if (_return != 0) method_abort(ctx,
                                    "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                switch (selection)
                                {
                                    case 1:

                                       //-------------------------------------------------------------------
                                       //	Re-Read actual Block Mode infomration
                                       //-------------------------------------------------------------------
                                        _return = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                                        if (_return != 0) method_abort(ctx,
                                            "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        value_item_id[0] = (__ddc__item_id(183));
                                        value_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                        _return = get_unsigned_value(ctx,value_item_id[0], value_member_id[0], ref _Actual);
                                        if (_return != 0) method_abort(ctx,
                                            "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        _Actual &= 0xff;

                                        if (_return != 0) method_abort(ctx,
                                            "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        // The block is only asked to change if it does not already
                                        // report 8, so an Auto block needs no write and no
                                        // polling.
                                        if (_Actual != 8)
                                        {

                                            value_item_id[0] = (__ddc__item_id(183));
                                            value_member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);


                                            // Mirrors the Out Of Service switch: 8 goes to TARGET,
                                            // and ACTUAL is then polled until it reads 8.
                                            _return = put_unsigned_value(ctx,(UInt32)value_item_id[0], (UInt32)value_member_id[0], (UInt32)8);
                                            if (_return != 0) method_abort(ctx,
                                                "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                            _return = display_message(ctx, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0);
                                            if (_return != 0) method_abort(ctx,
                                                "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            _return = send_value(ctx,(UInt32)value_item_id[0], (UInt32)value_member_id[0]);
                                            if (_return != 0) method_abort(ctx,
                                                "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                            _attempt = 0;

                                            // The same read, delay and 15-pass limit as the Out Of
                                            // Service loop, only waiting for 8 instead of 128.
                                            do
                                            {
                                                _attempt = (short)(_attempt + 1);

                                                value_item_id[0] = (__ddc__item_id(183));
                                                value_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                                _return = read_value(ctx,(UInt32)value_item_id[0], (UInt32)value_member_id[0]);
                                                if (_return != 0) method_abort(ctx,
                                                    "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                                _return = get_unsigned_value(ctx,(UInt32)value_item_id[0], (UInt32)value_member_id[0], ref actualMode);
                                                if (_return != 0) method_abort(ctx,
                                                    "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                                actualMode = actualMode & 0xff;
                                                _return = delayfor(ctx,1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                                                if (_return != 0) method_abort(ctx,
                                                    "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                            } while (actualMode != 8 && _attempt < 15);

                                            if (_attempt == 15)
                                            {
                                                _return = get_acknowledgement(ctx,"Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                                                if (_return != 0) method_abort(ctx,
                                                    "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                                // _abort shows the error banner below, which
                                                // clears it again, so a failed return to Auto here
                                                // does not discard the values already sent.
                                                _abort = 1;
                                            }
                                            else
                                            {
                                                _return = get_acknowledgement(ctx,"Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                                if (_return != 0) method_abort(ctx,
                                                    "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                        else
                                        {
                                            _return = get_acknowledgement(ctx,"Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                                        }
                                        break;
                                    case 2:
                                        break;
                                    default:
                                        break;
                                }
                            }
                            // Inside this block _abort can only have been set by the Auto timeout
                            // above, so the "completed with errors" banner is reached only in that
                            // case.
                            if (_abort == 0)
                            {
                                _return = get_acknowledgement(ctx,"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
                                if (_return != 0) method_abort(ctx,
                                    "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            else
                            {
                                _abort = 0;
                                _return = get_acknowledgement(ctx,"------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
                                if (_return != 0) method_abort(ctx,
                                    "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
						}
					}
				}			

				// Reached when the user declined Out Of Service, chose "Abort wizard" for the
				// sensor type or the unit, or said No to the summary. It is also reached after a
				// timeout while switching to Out Of Service.
				if(_abort != 0)
				{	
					// Runs before the abort banner. It is reached only on the abort path, never
					// after a run whose changes were kept.
					discard_on_exit(ctx);

					if(_return != 0) method_abort(ctx,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");
					_return =  get_acknowledgement(ctx,"------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMembers, 0);
					if(_return != 0) method_abort(ctx,
						"\r\n        Buildin Error. Try to check write lock.\r\n        ");


					//-------------------------------------------------------------------
	                // 	Set block back to Auto Mode
		            //-------------------------------------------------------------------
					if (restoreAuto == 1)
					{
						// The same Auto-restore sequence as on the success path. Here it runs
						// after discard_on_exit, so the user is asked only if this wizard had set
						// Out Of Service.
						_return = select_from_menu(ctx,  "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref  selection);
						if(_return != 0) method_abort(ctx,
							"\r\n        Buildin Error. Try to check write lock.\r\n        ");							
						switch(selection)
						{
							case 1:

				                //-------------------------------------------------------------------
								//	Re-Read actual Block Mode infomration
				                //-------------------------------------------------------------------
								_return =  display_message(ctx,"\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								value_item_id[0] = (__ddc__item_id(183));
								value_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

								_return =  get_unsigned_value(ctx,value_item_id[0],value_member_id[0],ref _Actual);
								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								_Actual &= 0xff;

								if(_return != 0) method_abort(ctx,
									"\r\n        Buildin Error. Try to check write lock.\r\n        ");

								if(_Actual != 8)
								{

									value_item_id[0] = (__ddc__item_id(183));
									value_member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);


									_return = put_unsigned_value(ctx,(UInt32)value_item_id[0],(UInt32) value_member_id[0],(UInt32) 8);
									if(_return != 0) method_abort(ctx,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									_return =  display_message(ctx,"\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0);
									if(_return != 0) method_abort(ctx,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    _return = send_value(ctx,(UInt32)value_item_id[0], (UInt32)value_member_id[0]);
									if(_return != 0) method_abort(ctx,
										"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									_attempt = 0;

									// Polls up to 15 times for Auto Mode, exactly as in the
									// success path.
									do
									{
										_attempt = (short) (_attempt + 1);

										value_item_id[0] = (__ddc__item_id(183));
										value_member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										_return = read_value(ctx,(UInt32) value_item_id[0], (UInt32) value_member_id[0]);
										if(_return != 0) method_abort(ctx,
											"\r\n        Buildin Error. Try to check write lock.\r\n        ");

										_return = get_unsigned_value(ctx,(UInt32) value_item_id[0], (UInt32) value_member_id[0], ref actualMode);
										if(_return != 0) method_abort(ctx,
											"\r\n        Buildin Error. Try to check write lock.\r\n        ");

										actualMode = actualMode & 0xff;
										_return = delayfor(ctx,1,"Checking device...\r\n        ", displayIds, displayMembers, 0);
										if(_return != 0) method_abort(ctx,
											"\r\n        Buildin Error. Try to check write lock.\r\n        ");

									}while(actualMode != 8 && _attempt < 15);

									if(_attempt == 15)
									{
										_return =  get_acknowledgement(ctx,"Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
										if(_return != 0) method_abort(ctx,
											"\r\n        Buildin Error. Try to check write lock.\r\n        ");							

										_abort = 1;
									}
									else
									{
										_return =  get_acknowledgement(ctx,"Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0);
										if(_return != 0) method_abort(ctx,
											"\r\n        Buildin Error. Try to check write lock.\r\n        ");							
									}
								}
								else
								{
									_return =  get_acknowledgement(ctx,"Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0);
								}
								break;
							case 2:
								break;
							default:
								break;
						}
					}
					
				}
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // Thread.ResetAbort cancels the automatic re-raise of ThreadAbortException at the
                // end of this catch block. Because of that, the finally block and the final throw
                // below run just as they do for any other exception.
                Thread.ResetAbort();
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER:  " + ex.Message);
            }
            catch (Exception ex)
            {
                // Any other exception is reported with its message and flagged through m_Aborting
                // rather than being rethrown here.
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER:  " + ex.Message);
            }
            finally
            {
                // Runs on every exit from the try block, whether it ends normally or through one
                // of the handlers above, so the context is always terminated before the method
                // returns or throws.
                ctx.TerminateMethod();
            }
            // The throw comes after the finally block, so TerminateMethod has already run. The
            // caller gets a plain Exception with a fixed text, and the original message is only
            // available through EmitError.
            if (ctx.m_Aborting) throw new Exception("Method Aborted !!!");
		}
	}
}
