/*
 * Runs an interactive wizard that works out the loop resistance of two-wire sensor cabling and can
 * write the result to the device. It first reads the mode of item 183. If the mode is not 128
 * (OOS, per the inline comments), it offers to write 128 to the TARGET member and polls the ACTUAL
 * member until the two match. The user then picks a unit system, a material, a way to enter the
 * cable dimension and a one-way length. The code turns these into an area in mm² and a length in
 * metres, applies resistivity or conductivity, and doubles the result for the loop. At most 30 Ω
 * is offered for writing to item 586. A single abort_calculation flag carries any cancel, rejected
 * entry or timeout past the remaining steps to a shared exit, which can also switch the block back
 * to mode 8 (Auto).
 */
using System;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/// <summary>
		/// Entry point called with the attribute computation object. All work runs through the
		/// method context built below, and the method returns normally only when neither catch
		/// block recorded an abort.
		/// </summary>
		internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD9_method_calc_2wire_comp_cil_method_definition_attr( DeviceDriver.AttributeComputation.CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx OnOffl )
		{
			// The cast sits before the try, so if me is not a CProducerConsumer the
			// InvalidCastException leaves the method before any context exists and TerminateMethod
			// is never called.
			DeviceDriver.AttributeComputation.CProducerConsumer PC = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			// Every dialog and device helper below takes _mc. The method name passed here is the
			// same text used in the error reports of both catch blocks.
			CDDMethodContext _mc = new CDDMethodContext(PC,attr,OnOffl,"TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP");
			try
			{
				//PROTECTED BLOCK-BEGIN <section id="Globals"/>

                byte act_mode = 0;
                // Holds the status of the most recent helper call. Nearly every call is followed
                // by a nonzero test that hands control to method_abort with the same message.
                int rc = 0;
                // Set to 1 by any cancel choice, rejected entry or mode-change timeout. Each later
                // stage tests it, so once it is set every remaining input and calculation step is
                // skipped until the exit block.
                byte abort_calculation = 0;
                // Counts passes in the mode polling loops. The square-inch branch reuses it as the
                // iteration counter of the square-root loop, so it is reset to 0 before each use.
                short retries = 0;
                // Becomes 1 only when the user answers Yes to the out-of-service offer. It decides
                // whether the offer to return to Auto appears on the success path and on the
                // aborted path.
                byte restore_mode = 0;
                uint result = 0;
                uint[] displayIds = new uint[1];
                uint[] displayMembers = new uint[1];
                // itemIds and member_id are one-slot scratch buffers. They are refilled with the
                // item and member before every device access, so no value carries over between
                // accesses.
                uint[] itemIds = new uint[1];
                uint[] member_id = new uint[1];
                uint xfercnt = 0;
                // Receives the polled mode inside the do-while loops. It is kept apart from
                // act_mode because act_mode is also overwritten by every menu answer.
                uint actualMode = 0;
                uint[] items = new uint[2];
                uint[] members = new uint[2];
                uint mode = 0;
                uint r_mode= 0;
                uint delay = 0;
                // 1 selects millimetre and metre inputs, 2 selects inch and foot inputs. It stays
                // 0 if the menu returns any other index, and then neither calculation branch runs.
                byte unit_system = 0;
                // 1 copper, 2 silver, 3 user resistivity, 4 user conductivity, following the order
                // of the material menu options.
                byte material = 0;
                float dimensionInput = 0;
                float material_value = 0;
                // Cross-section in mm² fed to the resistance formulas. Each dimension path,
                // directly or after conversion, leaves its area here before the length is asked.
                float wire_profile = 0;
                // After halving in the metric diameter branch this holds a radius in mm. In the
                // inch branch it holds a radius in inches, which the shared conversion then
                // multiplies by 25.4.
                float cable_diameter = 0;
                float cable_diameter_metric = 0;
                float cable_diameter_nautic = 0;
                float cable_profile = 0;
                float cable_profile_nautic = 0;
                float cable_profile_root = 0;
                // One-way cable length in metres. The foot entry of the inch branch is converted
                // into this variable so both branches share the same formulas.
                float cable_length = 0;
                float cable_length_metric = 0;
                float cable_length_nautic = 0;
                // One-way resistance in ohms until the final stage doubles it for the loop and
                // adds the rounding offset.
                float wire_resistance = 0;
                float resistivity = 0;
                float conductivity = 0;
                float mm2tomm = 0;
                float radius_mm = 0;
		
                // These single-element arrays are passed to every dialog call as the id and
                // member index lists. They stay zeroed throughout the method.
                displayIds[0] = 0;
                // Together with displayIds these stay at zero for the whole method and are passed
                // to every dialog call.
                displayMembers[0] = 0;
		
                // The flags are reset before the first dialog, so every path starts with no
                // restore, no abort and no unit or material choice.
                restore_mode = 0;
                abort_calculation = 0;
                unit_system = 0;
                material = 0;
		
                // The welcome text must be acknowledged before any device access. A nonzero status
                // from it ends the method through method_abort, before the mode is read.
                rc = get_acknowledgement( _mc , "Welcome to the Landezo + Dradalio iTemp TMT85 wire resistance calculation wizard. This wizard helps you to rate the resistance of sensor wiring if you are using a two wire connection.\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                if ( rc != 0 )
                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );


                // Getting actual mode !
                itemIds[0] = __ddc__item_id (183);
                // Item 183 is read through its ACTUAL member here and written through its TARGET
                // member later. This first read decides whether the out-of-service offer is shown
                // at all.
                member_id[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
                // get_unsigned_value fills act_mode by reference. The same byte is later
                // overwritten by each menu answer, so its mode meaning lasts only until the next
                // select_from_menu.
                rc = get_unsigned_value( _mc , itemIds[0] , member_id[0] , ref act_mode );
                if ( rc != 0 )
                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                act_mode &= 255;
                if ( rc != 0 )
                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
		
                // Any value other than 128 triggers the offer. A block already reading 128 goes
                // straight to the unit menu with restore_mode left at 0, so no return to Auto is
                // offered at either exit.
                if ( act_mode != 128 )
                {
                    // Yes and No come back as 1 and 2, the one-based positions in the
                    // semicolon-separated option text. Every switch in this method reads the
                    // answers by that numbering.
                    rc = select_from_menu( _mc , "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        " , displayIds , displayMembers , 0  /* displ hook value */,"Yes;No" , ref act_mode );
                    if ( rc != 0 )
                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
			
                    // An answer other than 1 or 2 matches no case. Both flags stay unchanged and
                    // the wizard continues to the unit menu without a mode change.
                    switch ( act_mode )
                    {
                        // Yes: the mode is read once more and, unless it already shows 128, the
                        // target is written, sent and polled until the block follows.
                        case 1:
                            // Reading the mode again picks up any change made while the question
                            // was open, so a block that reached 128 meanwhile is not written to.
                            rc = display_message( _mc , "\r\n        Reading actual mode....\r\n        " , displayIds , displayMembers , 0  /* displ hook value */);
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
				
                            // Getting actual mode !
                            itemIds[0] = __ddc__item_id (183);
                            member_id[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
                            rc = get_unsigned_value( _mc , itemIds[0] , member_id[0] , ref act_mode );
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            act_mode &= 255;
				
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                            // Setting target value only if device mode is not already OOS !
                            if ( act_mode != 128 )
                            {
                            // The put stores 128 into the TARGET member locally. Nothing reaches
                            // the device until send_value below.
                            itemIds[0] = __ddc__item_id (183);
                            member_id[0] = __ddc__member_id( eUsedMemberIds.TARGET );
                            rc = put_unsigned_value( _mc , itemIds[0] , member_id [0] , 128 );//OOS to target
					
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            rc = display_message( _mc , "Sending OOS Mode to device...\r\n        " , displayIds , displayMembers , 0  /* displ hook value */);
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            // Transmits only the TARGET member of item 183 that was just put, not
                            // any other pending value.
                            rc = send_value( _mc , itemIds[0] , member_id [0] );//to target
					
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
					
                            // The do-while runs at least once and at most 15 times. Each pass
                            // reads ACTUAL fresh from the device and then waits before the test.
                            retries = 0;
                            do
                            {
                                // Incremented before the read, so after the loop retries equals
                                // the number of passes made.
                                retries++;
						
                                itemIds [0] = __ddc__item_id (183);
                                member_id [0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
						
                                // read_value fetches the member from the device before
                                // get_unsigned_value reads it. Without this step the poll would
                                // keep seeing the same value.
                                rc = read_value ( _mc , itemIds [0] , member_id [0] );
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // actualMode is reused here to hold the polled mode.
                                rc = get_unsigned_value ( _mc , itemIds [0] , member_id [0] , ref actualMode );
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                // Only the low 8 bits of the polled mode are compared with 128 in
                                // the loop condition.
                                actualMode &= 255;
						
                                // delayfor with 1 spaces out the polls and shows a progress text.
                                // Together with the 15-pass limit it bounds how long the wizard
                                // waits for the block.
                                rc = delayfor( _mc , 1 , "Checking device...\r\n        " , displayIds , displayMembers  , 0  /* displ hook value */);
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }
                            while ( ( actualMode != 128 ) && ( retries < 15 ) );
					
                            // retries reaches 15 only when the loop ran out of passes. If OOS
                            // shows up on the 15th pass, this still counts as a timeout.
                            if ( retries == 15 )
                            {
                                // Timeout: after the acknowledgement, abort_calculation skips
                                // every menu and sends control to the aborted exit. restore_mode
                                // is set after this block, so Auto is still offered there.
                                rc = get_acknowledgement( _mc , "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort...." , displayIds , displayMembers , 0 /* displ hook value */);
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
					
                                abort_calculation = 1;
                            }
                            else
                            {
                                // Success: the loop ended because ACTUAL read 128 within the first
                                // 14 passes.
                                rc = get_acknowledgement( _mc , "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }
                            // Block was already in OOS !
                            } 
                            else
                            {
                                // Already at 128: no write is sent. restore_mode is still set
                                // below, so the return to Auto is offered at the end.
                                rc = get_acknowledgement( _mc , "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                            }
				
                            // Set on every Yes path, including a timeout and an already-OOS block,
                            // so both exits offer to switch back to Auto.
                            restore_mode = 1;
                            break;
                        case 2:
                            // No: the wizard does not run without the mode change, so it goes
                            // straight to the aborted exit. restore_mode stays 0 and no Auto
                            // switch is offered.
                            abort_calculation = 1;
                            break;
                    }
                }


                // An abort at the mode step skips this menu and every later one, because each
                // stage tests the flag first.
                if ( abort_calculation == 0 )
                {
                    // The three options are metric, inch and foot, or abort. act_mode is
                    // overwritten with the chosen one-based index.
                    rc = select_from_menu( _mc , "\r\n        Select the unit system you want to use:\r\n        " , displayIds , displayMembers , 0  /* displ hook value */,"European (mm^2 , m);US and UK (in^2 , ft);Abort wizard\r\n        " , ref act_mode );
                    if ( rc != 0 )
                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                    // Answers 1 and 2 are copied into unit_system and 3 aborts. Any other index
                    // leaves unit_system at 0, so neither calculation branch runs.
                    switch ( act_mode )
                    {
                        case 1:
                            unit_system = 1;
                            break;
					
                        case 2:
                            unit_system = 2;
                            break;
					
                        case 3:
                            abort_calculation = 1;
                            break;
					
                    }
                }


                if ( abort_calculation == 0 )
                {
                    // The material is chosen before any dimension. It is only used at the formula
                    // step that follows the length entry.
                    rc = select_from_menu( _mc , "Select wire material or kind of material constant:\r\n        " , displayIds , displayMembers , 0 /* displ hook value */,"Copper @ 20°C (68°F);Silver @ 20°C (68°F);Material resistivity value;Material conductivity value;Abort wizard\r\n        " , ref act_mode );
                    if ( rc != 0 )
                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                    // Options 1 and 2 select fixed resistivities, options 3 and 4 ask for a value
                    // after the length, and 5 aborts.
                    switch ( act_mode )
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
                            abort_calculation = 1;
                            break;
			
					
                    }
                }

                // Continue from above !		
                if ( ( unit_system == 1 ) && ( abort_calculation == 0 ) )
                {
                    // dimensionInput is a float here used only as a selector: 1 for an AWG table entry, 2 for
                    // a cross-section, 3 for a diameter.
                    rc = select_from_menu( _mc , "How do you want to input your cable dimension?\r\n        " , displayIds , displayMembers , 0  /* displ hook value */,"by AWG;by profile;by diameter;Abort wizard\r\n        " , ref act_mode );
                    // Same dimension question as the inch branch. The answers here are already
                    // metric, so no unit conversion follows.
                    if ( rc != 0 )
                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                    switch ( act_mode )
                    {
                        case 1:
                            dimensionInput = 1;
                            break;
					
                        case 2:
                            dimensionInput = 2;
                            break;
					
                        case 3:
                            dimensionInput = 3;
                            break;
					
                        case 4:
                            abort_calculation = 1;
                            break;
					
                    }

				
                    // The profile entry is taken directly as an area in mm², so it goes to the
                    // formulas without conversion.
                    if ( ( dimensionInput == 2 ) && ( abort_calculation == 0 ) )
                    {
                        // displayIds is passed in both the id and member index positions for
                        // these numeric edits.
                        rc = edit_local_value( _mc , "\r\n        Enter the profile of the wires in [mm^2]:\r\n        " , displayIds , displayIds , 0  /* displ hook value */,"cable_area_metric", ref wire_profile );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        // Zero and negative areas are both rejected here, because every resistance
                        // formula below divides by the area.
                        if ( wire_profile <= 0 )
                        {
                            rc = get_acknowledgement( _mc , "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                            abort_calculation = 1;
                        }
                    }
                    else
                    {
                        if ( ( dimensionInput == 1 ) && ( abort_calculation == 0 ) )
                        {
                            // The six entries map to fixed cross-sections in mm² from the option
                            // text. For example, choice 3 (24 AWG) gives 0.201 mm².
                            rc = select_from_menu( _mc , "\r\n        Select your cabel size from the AWT Table:\r\n        " , displayIds , displayMembers , 0  /* displ hook value */,"20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)" , ref act_mode);
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                            switch (act_mode)
                            {
                                case 1:
                                    wire_profile = 0.523f;
                                    break;
                                case 2:
                                    wire_profile = 0.382f;
                                    break;
                                case 3:
                                    wire_profile = 0.201f;
                                    break;
                                case 4:
                                    wire_profile = 0.155f;
                                    break;
                                case 5:
                                    wire_profile = 0.087f;
                                    break;
                                case 6:
                                    wire_profile = 0.057f;
                                    break;
                            }

                        }
                    }

                    // Tested separately after the if/else. Choice 3 falls into the else above but
                    // matches neither case there, so it is handled only here.
                    if ( ( dimensionInput == 3 ) && ( abort_calculation == 0 ) )
                    {
                        rc = edit_local_value( _mc , "\r\n        Enter the diameter of the wires in [mm]:\r\n        " , displayIds , displayIds , 0  /* displ hook value */,"cable_diameter_metric", ref cable_diameter );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        if ( cable_diameter <= 0 )
                        {
                            rc = get_acknowledgement( _mc , "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                            abort_calculation = 1;
                        }
                        else
                        {
                            // Halving turns the diameter into a radius, and the area is r²·π with
                            // π as 3.1415. For example, 1 mm gives 0.5·0.5·3.1415 = 0.785375 mm².
                            cable_diameter /= 2;
                            wire_profile = cable_diameter*cable_diameter*3.1415f;
                        }
				

                    }
			
			
			
                    if ( abort_calculation == 0 )
                    {
                        // The length is one way; doubling for the loop happens once at the end for
                        // both unit systems. No check is made here, so a zero length gives a zero
                        // result.
                        rc = edit_local_value( _mc , "\r\n        Enter the cable length in [m] (one way):\r\n        " , displayIds , displayIds , 0  /* displ hook value */,"cable_length_metric", ref cable_length );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    }
                    // Resistance = length · resistivity / area, with copper at 0.01786 Ω·mm²/m.
                    // For example, 100 m on 0.5 mm² gives 100·0.01786/0.5 = 3.572 Ω one way.
                    if ( ( material == 1 ) && ( abort_calculation == 0 ) )
                        wire_resistance = cable_length * 0.01786f/wire_profile;
                    else if ( ( material == 2 ) && ( abort_calculation == 0 ) )
                        wire_resistance = cable_length * 0.016f / wire_profile;
                    else if ( ( material == 3 ) && ( abort_calculation == 0 ) )
                    {
                        // The user resistivity has the same unit as the copper and silver
                        // constants, so it goes into the same length·ρ/area formula.
                        rc = edit_local_value( _mc , "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        " , displayIds , displayIds , 0  /* displ hook value */,"resistivity", ref resistivity );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        wire_resistance = cable_length * resistivity /wire_profile;
					
                    }
                    else if ( ( material == 4 ) && ( abort_calculation == 0 ) )
                    {
                        rc = edit_local_value( _mc , "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        " , displayIds , displayIds , 0  /* displ hook value */,"conductivity", ref conductivity );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        // Only an exact zero is caught, because the conductivity is a factor of
                        // the denominator below.
                        if ( conductivity == 0 )
                        {
                            rc = get_acknowledgement( _mc , "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                            abort_calculation = 1;
                        }
                        if (abort_calculation == 0)
                        {
                            // Resistance = length / (conductivity · area). For example, 100 m at
                            // 58 m/(Ω·mm²) on 0.5 mm² gives 100/29 ≈ 3.448 Ω one way.
                            wire_resistance = cable_length / (conductivity * wire_profile);
                        }
					
                    }
                }
                else if ( ( unit_system == 2 ) && ( abort_calculation == 0 ) )
                {

                    // The inch branch asks the same dimension question. Its profile and diameter
                    // answers are reduced to a radius in inches and converted to mm² further down.
                    rc = select_from_menu( _mc , "How do you want to input your cable dimension?\r\n        " , displayIds , displayMembers , 0  /* displ hook value */,"by AWG;by profile;by diameter;Abort wizard\r\n        " , ref act_mode );
                    if ( rc != 0 )
                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                    switch ( act_mode )
                    {
                        case 1:
                            dimensionInput = 1;
                            break;
					
                        case 2:
                            dimensionInput = 2;
                            break;
					
                        case 3:
                            dimensionInput = 3;
                            break;
					
                        case 4:
                            abort_calculation = 1;
                            break;
					
                    }

				
                    if ( ( dimensionInput == 2 ) && ( abort_calculation == 0 ) )
                    {
                        // The area here is in square inches. It is turned into a radius in inches
                        // below rather than converted to mm² directly.
                        rc = edit_local_value( _mc , "\r\n        Enter the profile of the wires in [in^2]:\r\n        " , displayIds , displayIds , 0  /* displ hook value */,"cable_area_nautic", ref cable_profile_nautic );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        // Zero and negative areas are rejected before the division by π and the
                        // square root.
                        if ( cable_profile_nautic <= 0 )
                        {
                            rc = get_acknowledgement( _mc , "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                            abort_calculation = 1;
                        }
                        else
                        {
                            // Dividing the area by π gives r². The loop that follows finds its
                            // square root by Newton's method.
                            cable_profile = cable_profile_nautic/3.1415f;
                            // Starting guess 2. Each step replaces the guess x with the mean of x
                            // and r²/x, and while x is far above the root this roughly halves it.
                            cable_profile_root = 2;
                            retries = 0;
                            // retries is reused as the iteration counter. It runs 0..20, which
                            // is 21 steps.
                            for (;retries <= 20;retries++)
                                cable_profile_root = 0.5f*(cable_profile/cable_profile_root+cable_profile_root);

                            // cable_diameter receives the root, which is the radius in inches. For
                            // example, 0.001 in² gives r² ≈ 0.00031832 and r ≈ 0.017842 in.
                            cable_diameter = cable_profile_root;
                        }
                    }
                    else
                    {
                        if ( ( dimensionInput == 1 ) && ( abort_calculation == 0 ) )
                        {
                            // The AWG entries are already in mm^2, so this branch skips the
                            // inch-to-mm conversion below (dimensionInput != 1).
                            rc = select_from_menu( _mc , "\r\n        Select your cabel size from the AWT Table:\r\n        " , displayIds , displayMembers , 0  /* displ hook value */,"20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)" , ref act_mode);
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                            switch (act_mode)
                            {
                                case 1:
                                    wire_profile = 0.523f;
                                    break;
                                case 2:
                                    wire_profile = 0.382f;
                                    break;
                                case 3:
                                    wire_profile = 0.201f;
                                    break;
                                case 4:
                                    wire_profile = 0.155f;
                                    break;
                                case 5:
                                    wire_profile = 0.087f;
                                    break;
                                case 6:
                                    wire_profile = 0.057f;
                                    break;
                            }

                        }
                    }

                    // Diameter entry in inches. Halving below stores the radius in inches, so both
                    // non-AWG paths reach the shared conversion in the same form.
                    if ( ( dimensionInput == 3 ) && ( abort_calculation == 0 ) )
                    {
                        rc = edit_local_value( _mc , "\r\n        Enter the diameter of the wires in [in]:\r\n        " , displayIds , displayIds , 0  /* displ hook value */,"cable_diameter_nautic", ref cable_diameter_nautic );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        if ( cable_diameter_nautic <= 0 )
                        {
                            rc = get_acknowledgement( _mc , "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                            abort_calculation = 1;
                        }
                        // The halving runs even after a rejected entry. The abort flag still stops
                        // every later step that would use the value.
                        cable_diameter = cable_diameter_nautic/2;
                    }
			
			
                    // Each non-AWG path arrives here with a radius in inches, which ×25.4 turns
                    // into mm before r²·π gives the area. For example, a 0.04 in diameter gives r
                    // = 0.508 mm and 0.508²·3.1415 ≈ 0.8107 mm².
                    if ( dimensionInput != 1 )
                    {
                        radius_mm = cable_diameter*25.4f;
                        wire_profile = radius_mm*radius_mm*3.1415f;
                    }
			
                    if ( abort_calculation == 0 )
                    {
                        rc = edit_local_value( _mc , "\r\n        Enter the cable length in [ft] (one way):\r\n        " , displayIds , displayIds , 0  /* displ hook value */,"cable_length_nautic", ref cable_length_nautic );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        // 0.3048 converts feet to metres; for example, 100 ft becomes 30.48 m. The
                        // same Ω·mm²/m constants then apply as in the metric branch.
                        cable_length = cable_length_nautic*0.3048f;
                    }
                    // From here the formulas and constants match the metric branch, since area and
                    // length are now in mm² and m.
                    if ( ( material == 1 ) && ( abort_calculation == 0 ) )
                        wire_resistance = cable_length * 0.01786f/wire_profile;
                    else if ( ( material == 2 ) && ( abort_calculation == 0 ) )
                        wire_resistance = cable_length * 0.016f / wire_profile;
                    else if ( ( material == 3 ) && ( abort_calculation == 0 ) )
                    {
                        rc = edit_local_value( _mc , "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        " , displayIds , displayIds , 0  /* displ hook value */,"resistivity", ref resistivity );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        wire_resistance = cable_length * resistivity /wire_profile;
					
                    }
                    else if ( ( material == 4 ) && ( abort_calculation == 0 ) )
                    {
                        rc = edit_local_value( _mc , "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        " , displayIds , displayIds , 0  /* displ hook value */,"conductivity", ref conductivity );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        if ( conductivity == 0 )
                        {
                            rc = get_acknowledgement( _mc , "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                            if ( rc != 0 )
                                method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                            abort_calculation = 1;
                        }
                        if (abort_calculation == 0)
                        {
                            wire_resistance = cable_length / (conductivity * wire_profile);
                        }
					
                    }
                }

                // Wirewidrenstand für 2 Strang = 2* Widerstandswert eines Strangs
                if ( abort_calculation == 0 )
                {
                    // For example, 3.572 Ω one way becomes 7.144 Ω for the loop.
                    wire_resistance *= 2;
				
                    // Runden auf 3 Stellen !
                    wire_resistance += 0.0005f;
				
                    // The value shown and any value later written both include the 0.0005 offset
                    // added above; for example, 7.144 becomes 7.1445.
                    rc = get_acknowledgement( _mc , "\r\n        The wire resistance is " + __ddc__ToString(wire_resistance , "") + " Ohm (for the loop).\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);

                    // 30 Ω is the threshold used here. At or below it the computed value is
                    // offered for writing, above it the fixed value 30 is offered instead.
                    if (wire_resistance <= 30)
                    {
                        // Yes writes item 586 and No leaves the device untouched. Either way
                        // control continues to the restore offer.
                        rc = select_from_menu( _mc , "\r\n        Do you like to send this value to the device as Two Wire Compensation Value?\r\n        " , displayIds , displayMembers , 0  /* displ hook value */,"Yes;No\r\n        " , ref act_mode );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
					
                        switch ( act_mode )
                        {
                            case 1:
                                // Item 586 is put with member 0. send_all_values then transmits
                                // the pending local changes to the device.
                                itemIds [0] = __ddc__item_id (586);
                                member_id [0] = 0;
                                rc = put_float_value ( _mc , itemIds [0] , member_id [0] , wire_resistance );
						
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
						
                                rc = send_all_values( _mc );
						
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
						
                                break;
                            case 2:
                                break;
                        }
                    }
                    else
                    {
                        // The question is asked before wire_resistance is replaced, and only the
                        // fixed 30 can be written from this path.
                        rc = select_from_menu( _mc , "\r\n        The calculated wire resistance is more than 30 Ohm. We recomment to use a 4-wire connection. Do you like to download the maximum compensation value (30 Ohm) to the device?." , displayIds , displayMembers , 0  /* displ hook value */,"Yes;No\r\n        " , ref act_mode );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
					
                        wire_resistance = 30;
					
                        switch ( act_mode )
                        {
                            case 1:
                                itemIds [0] = __ddc__item_id (586);
                                member_id [0] = 0;
                                rc = put_float_value ( _mc , itemIds [0] , member_id [0] , wire_resistance );
						
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
						
                                rc = send_all_values( _mc );
						
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
						
                                break;
                            case 2:
                                break;
                        }
                    }
				
                    // Offered only if the user agreed to the out-of-service step, so a block that
                    // read 128 at the start is not switched to Auto.
                    if ( restore_mode != 0 )
                    {
                        rc = select_from_menu( _mc , "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        " , displayIds , displayMembers , 0  /* displ hook value */,"Yes;No" , ref act_mode );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
					
                        switch ( act_mode )
                        {
                            case 1:
                                // The mode is read again because it may have changed while the
                                // earlier dialogs were open.
                                rc = display_message( _mc , "\r\n        Reading actual mode....\r\n        " , displayIds , displayMembers , 0  /* displ hook value */);
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
					
                                // Getting actual mode !
                                itemIds[0] = __ddc__item_id (183);
                                member_id[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
                                // Same read, write, send and poll sequence as the out-of-service
                                // switch, with 8 in place of 128.
                                rc = get_unsigned_value( _mc , itemIds[0] , member_id[0] , ref act_mode );
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                act_mode &= 255;
					
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                                // Setting target value only if device mode is not already Auto !
                                if ( act_mode != 8 )
                                {
                                    itemIds[0] = __ddc__item_id (183);
                                    member_id[0] = __ddc__member_id( eUsedMemberIds.TARGET );
                                    rc = put_unsigned_value( _mc , itemIds[0] , member_id [0] , 8 );//Auto to target
						
                                    if ( rc != 0 )
                                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    rc = display_message( _mc , "\r\n        Sending Auto Mode to device...\r\n        " , displayIds , displayMembers , 0  /* displ hook value */);
                                    if ( rc != 0 )
                                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    rc = send_value( _mc , itemIds[0] , member_id [0] );//to target
						
                                    if ( rc != 0 )
                                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
						
                                    // Up to 15 polls again, and reaching 15 counts as a timeout
                                    // just as in the out-of-service loop.
                                    retries = 0;
                                    do
                                    {
                                        retries++;
							
                                        itemIds [0] = __ddc__item_id (183);
                                        member_id [0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
							
                                        rc = read_value ( _mc , itemIds [0] , member_id [0] );
                                        if ( rc != 0 )
                                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        rc = get_unsigned_value ( _mc , itemIds [0] , member_id [0] , ref actualMode );
                                        if ( rc != 0 )
                                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        actualMode &= 255;
							
                                        rc = delayfor( _mc , 1 , "Checking device...\r\n        " , displayIds , displayMembers  , 0  /* displ hook value */);
                                        if ( rc != 0 )
                                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    }
                                    while ( ( actualMode != 8 ) && ( retries < 15 ) );
						
                                    // A timeout here only sets abort_calculation. The check below
                                    // turns it into the completed-with-errors message instead of
                                    // the aborted exit.
                                    if ( retries == 15 )
                                    {
                                        rc = get_acknowledgement( _mc , "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort...." , displayIds , displayMembers , 0 /* displ hook value */);
                                        if ( rc != 0 )
                                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
						
                                        abort_calculation = 1;
                                    }
                                    else
                                    {
                                        rc = get_acknowledgement( _mc , "Completed:\r\n        Block is set to Auto Mode.\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                                        if ( rc != 0 )
                                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    }
                                    // Block was already in Auto !
                                } 
                                else
                                {
                                    rc = get_acknowledgement( _mc , "Completed:\r\n        Block was already in Auto Mode.\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                                }
                                break;
                            case 2:
                                break;
                        }
                    }
                    // Inside this block the flag can be 1 only from the Auto timeout above, since
                    // every earlier abort skipped the whole calculation block.
                    if ( abort_calculation == 0 )
                    {
                        rc = get_acknowledgement( _mc , "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                    }
                    else
                    {
                        // Clearing the flag keeps the aborted-exit block below from also running
                        // and offering the Auto restore a second time.
                        abort_calculation = 0;
                        rc = get_acknowledgement( _mc , "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    }
                } // calculation

                // Reached after any cancel, rejected entry or out-of-service timeout. On these
                // paths item 586 has not been put.
                if ( abort_calculation != 0 )
                {
                    // Uses the builtin of this name to mark local changes for discarding before
                    // the aborted message is shown.
                    discard_on_exit( _mc );
                    if ( rc != 0 )
                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    rc = get_acknowledgement( _mc , "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                    if ( rc != 0 )
                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
				
                    // Same restore offer as on the success path. The block may still be at 128 if
                    // the out-of-service switch succeeded before the abort.
                    if ( restore_mode != 0 )
                    {
                        rc = select_from_menu( _mc , "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        " , displayIds , displayMembers , 0  /* displ hook value */,"Yes;No" , ref act_mode );
                        if ( rc != 0 )
                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
					
                        switch ( act_mode )
                        {
                            case 1:
                                rc = display_message( _mc , "\r\n        Reading actual mode....\r\n        " , displayIds , displayMembers , 0  /* displ hook value */);
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
					
                                // Getting actual mode !
                                itemIds[0] = __ddc__item_id (183);
                                member_id[0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
                                // The mode is read fresh so a block that already returned to 8
                                // gets no write.
                                rc = get_unsigned_value( _mc , itemIds[0] , member_id[0] , ref act_mode );
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                act_mode &= 255;
					
                                if ( rc != 0 )
                                    method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );

                                // Setting target value only if device mode is not already Auto !
                                if ( act_mode != 8 )
                                {
                                    itemIds[0] = __ddc__item_id (183);
                                    member_id[0] = __ddc__member_id( eUsedMemberIds.TARGET );
                                    rc = put_unsigned_value( _mc , itemIds[0] , member_id [0] , 8 );//Auto to target
						
                                    if ( rc != 0 )
                                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    rc = display_message( _mc , "\r\n        Sending Auto Mode to device...\r\n        " , displayIds , displayMembers , 0  /* displ hook value */);
                                    if ( rc != 0 )
                                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    rc = send_value( _mc , itemIds[0] , member_id [0] );//to target
						
                                    if ( rc != 0 )
                                        method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
						
                                    // Same 15-pass poll as the other mode changes, here waiting
                                    // for ACTUAL to read 8.
                                    retries = 0;
                                    do
                                    {
                                        retries++;
							
                                        itemIds [0] = __ddc__item_id (183);
                                        member_id [0] = __ddc__member_id( eUsedMemberIds.ACTUAL );
							
                                        rc = read_value ( _mc , itemIds [0] , member_id [0] );
                                        if ( rc != 0 )
                                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        rc = get_unsigned_value ( _mc , itemIds [0] , member_id [0] , ref actualMode );
                                        if ( rc != 0 )
                                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                        actualMode &= 255;
							
                                        rc = delayfor( _mc , 1 , "Checking device...\r\n        " , displayIds , displayMembers  , 0  /* displ hook value */);
                                        if ( rc != 0 )
                                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    }
                                    while ( ( actualMode != 8 ) && ( retries < 15 ) );
						
                                    // A timeout only brings the error acknowledgement, and the
                                    // method still ends normally after this block.
                                    if ( retries == 15 )
                                    {
                                        rc = get_acknowledgement( _mc , "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort...." , displayIds , displayMembers , 0 /* displ hook value */);
                                        if ( rc != 0 )
                                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
						
                                        abort_calculation = 1;
                                    }
                                    else
                                    {
                                        rc = get_acknowledgement( _mc , "Completed:\r\n        Block is set to Auto Mode.\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                                        if ( rc != 0 )
                                            method_abort( _mc , "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                    }
                                    // Block was already in Auto !
                                } 
                                else
                                {
                                    rc = get_acknowledgement( _mc , "Completed:\r\n        Block was already in Auto Mode.\r\n        " , displayIds , displayMembers , 0 /* displ hook value */);
                                }
                                break;
                            case 2:
                                break;
                        }
                    }
                }



			
			
				//PROTECTED BLOCK-END

			}
			catch ( System.Threading.ThreadAbortException ex )
			{

				//PROTECTED BLOCK-BEGIN <section id="AbortMethod"/>
				System.Threading.Thread.ResetAbort();
				// Calling ResetAbort cancels the automatic rethrow of the thread abort. Setting
				// m_Aborting makes the check after finally throw the generic exception instead.
				_mc.m_Aborting = true;
				// The exception message is appended to the method name and sent through EmitError
				// on the device interaction.
				me . DeviceInteraction . EmitError ( "abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + ex.Message );
				//PROTECTED BLOCK-END

			} // catch
			catch ( System.Exception ex )
			{
				// Any other exception is reported the same way. The caller then sees a plain
				// Exception after finally has run.
				_mc.m_Aborting = true;
				me . DeviceInteraction . EmitError ( "abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + ex.Message );

			} // catch
			finally
			{
				// Runs on every path through the try, whether the method finishes normally or
				// through either catch block.
				_mc.TerminateMethod();

			} // finally

			//PROTECTED BLOCK-BEGIN <section id="PageEpilog"/>
			//PROTECTED BLOCK-END

			if ( _mc.m_Aborting )
				throw new Exception ( "Method Aborted !!!" );

		} // method
	} // class
} // namespace
