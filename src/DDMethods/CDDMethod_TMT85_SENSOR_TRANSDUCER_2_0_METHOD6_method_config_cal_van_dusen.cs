/*
 * Runs an interactive configuration dialog for one transducer block through a CDDMethodContext,
 * where every helper call returns an int status and any nonzero status is passed to method_abort.
 * Edits are staged with put_* calls and pushed to the device with send_value or send_all_values,
 * while fresh reads use read_value followed by get_unsigned_value. The mode stages write a target
 * mode and then poll the actual mode, pausing between reads, for at most fifteen reads. Exceptions
 * are reported through DeviceInteraction.EmitError, the context is terminated in finally, and one
 * generic exception is then rethrown.
 */
using System;
using System.Runtime.InteropServices;
namespace DeviceDriver.DDMethods
	{
	public partial class CDDMethod
		{
		/// <summary>
		/// Wizard that sets a transducer block to a Callendar-Van Dusen RTD: it brings the block
		/// out of service, sets sensor type and unit, collects R0/A/B/C and the range, writes them,
		/// and offers a return to Auto. abort is the single abort flag: once set to 1,
		/// every later stage is skipped and the tail discards pending edits.
		/// </summary>
		internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD6_method_config_cal_van_dusen_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me,DeviceDriver.Types.eAttributeIdx attr,global::Types.eOnOfflineIdx OnOffl)
			{
			// The explicit cast sits before the try block, so if me is not a CProducerConsumer the
			// InvalidCastException leaves the method directly, without EmitError and without
			// TerminateMethod.
			DeviceDriver.AttributeComputation.CProducerConsumer thisComputation = (DeviceDriver.AttributeComputation.CProducerConsumer) me;
			// Every helper call below takes C, which carries the method's state; the method name
			// passed here is repeated in the error texts of both catch blocks.
			CDDMethodContext C = new CDDMethodContext(thisComputation,attr,OnOffl,"TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN");
			try
			{
				// parmACTUAL serves two roles: it receives raw mode reads and also the answer
				// index of every select_from_menu call, so its value is only meaningful right
				// after the call that filled it.
				Byte parmACTUAL = 0;
				int retVal = 0;
				Byte abort = 0;
				Int16 retries = 0;
				Byte restoreAuto = 0;
				// These one-element arrays are passed to helpers as id lists; item_id and
				// member_id also address the item being read or written, so later menus that pass
				// them carry whatever item was last addressed.
				UInt32[] displayIds = new UInt32[1];
				UInt32[] displayMembers = new UInt32[1];
				UInt32[] item_id = new UInt32[1];
				UInt32[] member_id = new UInt32[1];
				UInt32 ParmACTUAL = 0;
				UInt32 selection = 0;
				ushort ParmSensorType = 0;
				ushort ParmUnit = 0;
				float ParmCoefficientR0 = 0;
				float ParmCoefficientA = 0;
				float ParmCoefficientB = 0;
				float ParmCoefficientC = 0;
				float ParmCoefficientAlpha = 0;
				float ParmCoefficientDelta = 0;
				float ParmCoefficientBeta = 0;
				float ParmMeasRangeMax = 0;
				float ParmMeasRangeMin = 0;
				// coefficientType 3 means no coefficient set has been chosen yet; only 1 and 2
				// lead to coefficient input.
				sbyte coefficientType = 0;
				displayIds[0] = 0;
				displayMembers[0] = 0;
				restoreAuto = 0;
				abort = 0;
				ParmCoefficientB = 0;
				ParmCoefficientR0 = 0;
				coefficientType = 3;
				// As with every call that follows, a nonzero status from the helper ends the
				// method through method_abort.
				retVal = get_acknowledgement(C,@"Welcome to the Contoso iTemp TMT85 Setup Wizard. This Wizard will guide you through the configuration of the required parameters for a measurement that uses the Callendar Van Dusen sensor type.
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				// This first mode check reads the stored value with get_unsigned_value and no
				// read_value before it, unlike the polling loops further down.
				item_id[0]=__ddc__item_id(183);
				member_id[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
				retVal = get_unsigned_value(C,item_id[0],member_id[0],ref parmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				ParmACTUAL = parmACTUAL;
				// Keeps only the low 8 bits of the mode value; parmACTUAL is a Byte here, so the
				// mask changes nothing in this spot, but the polling loops read into the wider
				// ParmACTUAL directly.
				ParmACTUAL &= 255;
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				// When the mode already equals 128 the user is not asked, restoreAuto stays 0, and
				// no return to Auto is offered later.
				if(ParmACTUAL  != 128)
		{
		retVal = select_from_menu(C,
@"During the wizard execution the block should be in Out Of Service Mode.
         Would you like to set the block to Out Of Service Mode (OOS)?
         Otherwise the wizard execution will be canceled.
        ",displayIds,displayMembers,0
		,@"Yes;No",ref parmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		// Menu answers are 1-based in the order of the choice string, so 1 is Yes and 2 is No
		// here.
		selection = parmACTUAL;
		// Any answer other than 1 or 2 falls to default, which leaves abort and restoreAuto at 0,
		// so the wizard carries on without changing the mode.
		switch(selection)
			{
			case 1:
				retVal = display_message(C,
@"
        Reading actual mode....
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				item_id[0]=__ddc__item_id(183);
				member_id[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
				retVal = get_unsigned_value(C,item_id[0],member_id[0],ref parmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				ParmACTUAL = parmACTUAL;
				ParmACTUAL &= 255;
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				// The mode is read again after the user confirms, because it may have changed
				// while the prompt was open.
				if(ParmACTUAL  != 128)
		{
		item_id[0]=__ddc__item_id(183);
		member_id[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
		// 128 is staged as the target, and send_value below pushes that single item because
		// item_id and member_id still address TARGET at that point.
		retVal = put_unsigned_value(C,item_id[0],member_id[0],128);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		retVal = display_message(C,
@"Sending OOS Mode to device...
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		retVal = send_value(C,item_id[0],member_id[0]);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		// Polling loop: each pass rereads the actual mode from the device, masks it and pauses
		// through delayfor; example: if 128 appears on the third read, retries is 3 and the loop
		// exits as a success, and at most fifteen reads are made.
		retries = 0;
		do
			{
		retries = (short) (retries + 1);
		item_id[0]=__ddc__item_id(183);
		member_id[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
		retVal = read_value(C,item_id[0],member_id[0]);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		// ParmACTUAL is UInt32 here, so the mask below matters; example: a read of 0x0180 becomes
		// 0x80, which is 128.
		retVal = get_unsigned_value(C,item_id[0],member_id[0],ref ParmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		ParmACTUAL &= 255;
		retVal = delayfor(C,1,"Checking device...\r\n        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			}while(!(ParmACTUAL == 128 || retries >= 15));
		// This runs after the loop ends. retries reaching 15 means the poll timed out, unless
		// OOS arrived on exactly the fifteenth read; in that case it is still reported as a
		// failure.
		if(retries == 15)
			{
			retVal = get_acknowledgement(C,
@"Error:
        Block does not change to Out Of Service Mode.
        Routine will abort....",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			abort = 1;
			}		//end if;
		else
			{
			retVal = get_acknowledgement(C,
@"Completed:
        Block is set to Out Of Service Mode.
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			}		//end else
		}
	else
		{
		retVal = get_acknowledgement(C,
@"Completed:
        Block was already in Out Of Service Mode.
        ",displayIds,displayMembers,0);
		}		//end else;
	// restoreAuto is set for every path through the Yes answer, including a block that was already
	// out of service and a poll timeout, so the Auto offer can appear in either tail.
	restoreAuto = 1;
	break;
	case 2:
	// No ends the setup before any device data is touched; the tail then discards edits and
	// reports the abort.
	abort = 1;
	break;
	default:
	//empty case
	break;
	}		//end switch;
		}	//end if;

		if(abort == 0)
		{
		item_id[0]=__ddc__item_id(579);
		member_id[0]= 0;
		// The sensor type is read as an unsigned 16-bit value from member 0 of the item, without a
		// fresh read_value first.
		retVal = get_unsigned_value(C,item_id[0],member_id[0],ref ParmSensorType);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		// Reinterpreting the ushort as short lets the check compare against -5; 65531 as an
		// unsigned 16-bit value is the same bit pattern as -5 signed, so the write below stores
		// exactly the value tested here.
		if(unchecked((int) ((short) ParmSensorType)) != - 5)
			{
				retVal = select_from_menu(C,
@"The selected sensor type is not ""RTD- Callendar-Van Dusen"". Do you want to set the sensor type to ""RTD- Callendar-Van Dusen"".
        Otherwise the wizard will abort.
        ",displayIds,displayMembers,0
			,@"Yes;Abort wizard
        ",ref parmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			selection = parmACTUAL;
			switch(selection)
				{
				case 1:
				// The sensor type is only staged here; send_all_values in the unit stage pushes it
				// together with the unit, and if the wizard aborts before that, discard_on_exit
				// drops it.
				ParmSensorType = 65531;
		item_id[0]=__ddc__item_id(579);
		member_id[0]= 0;
		retVal = put_unsigned_value(C,item_id[0],member_id[0],ParmSensorType);
		break;
				case 2:
				abort = 1;
			break;
				// An answer outside 1 and 2 leaves the sensor type unchanged and the wizard
				// continues.
				default:
				//empty case
				break;
				}		//end switch;
			}		//end if;
		}		//end if;


		if(abort == 0)
		{
				// The unit menu has five entries; entries 1 to 4 map to unit codes and the fifth,
				// Abort wizard, or any other value falls to default and sets abort.
				retVal = select_from_menu(C,
@"Select unit: (Primary Value Unit & Sensor Value Unit) 
        ",item_id,member_id,0
		,@"Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Abort wizard
        ",ref parmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		selection = parmACTUAL;
		switch(selection)
			{
			case 1:
			// Example: choosing Fahrenheit returns 2 and selects code 1002; note that Kelvin,
			// listed fourth, maps to 1000, so the codes are not in menu order.
			ParmUnit = (ushort) 1001;
			break;
			case 2:
			ParmUnit = (ushort) 1002;
			break;
			case 3:
			ParmUnit = (ushort) 1003;
			break;
			case 4:
			ParmUnit = (ushort) 1000;
			break;
			default:
			abort = 1;
			break;
			}		//end switch;
		if(abort == 0)
		{
		// The same unit code is written to two places, the UNITS_INDEX member of one item and
		// member 0 of another, so both stay consistent.
		item_id[0]=__ddc__item_id(189);
		member_id[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);
		retVal = put_unsigned_value(C,item_id[0],member_id[0],ParmUnit);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		item_id[0]=__ddc__item_id(573);
		member_id[0]= 0;
		retVal = put_unsigned_value(C,item_id[0],member_id[0],ParmUnit);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		// This pushes every staged edit, including the sensor type from the earlier stage, so
		// these values reach the device before the coefficient summary is confirmed.
		retVal = send_all_values(C);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		}		//end if;
		}		//end if;


		// coefficientType starts at 3. A menu answer outside 1..3 therefore matches neither coefficient
		// branch, but the wizard still goes on to the range prompts and writes whatever
		// coefficients it holds.
		if(abort == 0)
		{
				retVal = select_from_menu(C,
@"Select Coefficient Type:
        ",item_id,member_id,0
		,@"R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard
        ",ref parmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		selection = parmACTUAL;
		// This switch has no default; an answer outside 1 to 3 leaves coefficientType at 3.
		switch(selection)
			{
			case 1:
			coefficientType = 1;
			break;
			case 2:
			coefficientType = 2;
			break;
			case 3:
			abort = 1;
			break;
			}		//end switch;


		if(unchecked((int) ((short) coefficientType)) == 1)
			{
			// R0 is asked for repeatedly until it lies within 40 to 1050 inclusive; example: 39.9
			// is rejected with an acknowledgement and asked again, while 40 and 1050 are accepted.
			do
				{
				retVal = edit_local_value(C,
@"
        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):
        ",displayIds,displayIds,0,"cal_van_dusen_R0",ref ParmCoefficientR0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				if(ParmCoefficientR0 < 40 || ParmCoefficientR0 > 1050)
				{
				retVal = get_acknowledgement(C,
@"
        Error:
        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				}
			}while(ParmCoefficientR0 < 40 || ParmCoefficientR0 > 1050);
			// Coefficient A has no range check and may be zero or negative.
			retVal = edit_local_value(C,
@"
        Enter Callendar Van Dusen coefficient A:
        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)
        ",displayIds,displayIds,0,"cal_van_dusen_A",ref ParmCoefficientA);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			// B is asked for repeatedly until it is nonzero; only an exact 0 is rejected, so a
			// tiny value such as -5.775E-07 passes.
			do
				{
				retVal = edit_local_value(C,
@"
        Enter Callendar Van Dusen coefficient B:
         (do not enter zero):
        ",displayIds,displayIds,0,"cal_van_dusen_B",ref ParmCoefficientB);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				if(ParmCoefficientB == 0)
				{
				retVal = get_acknowledgement(C,@"
        Error:
        Input invalid! Try again!
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				}
			}while(ParmCoefficientB == 0);
			// Coefficient C has no check and may be entered as zero.
			retVal = edit_local_value(C,
@"
        Enter Callendar Van Dusen coefficient C:
        ",displayIds,displayIds,0,"cal_van_dusen_C",ref ParmCoefficientC);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			}		//end if


			else if(((int) ((short) coefficientType)) == 2)
			{
			// The Alpha, Delta, Beta path validates R0 with the same range loop as the first path
			// before asking for the other coefficients.
			do
				{
				retVal = edit_local_value(C,
@"
        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):
        ",displayIds,displayIds,0,"cal_van_dusen_R0",ref ParmCoefficientR0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				if(ParmCoefficientR0 < 40 || ParmCoefficientR0 > 1050)
				{
				retVal = get_acknowledgement(C,
@"
        Error:
        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				}
			}while(ParmCoefficientR0 < 40 || ParmCoefficientR0 > 1050);
			retVal = edit_local_value(C,
@"Enter coefficient Alpha:
        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)
        ",displayIds,displayIds,0,"flAlpha",ref ParmCoefficientAlpha);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			retVal = edit_local_value(C,
@"
        Enter coefficient Delta:
        ",displayIds,displayIds,0,"flDelta",ref ParmCoefficientDelta);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			// Beta must be nonzero, with the same retry loop as B in the first path.
			do
				{
				retVal = edit_local_value(C,
@"
        Enter coefficient Beta: (do not enter zero)
        ",displayIds,displayIds,0,"flBeta",ref ParmCoefficientBeta);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				if(ParmCoefficientBeta == 0)
				{
				retVal = get_acknowledgement(C,@"
        You entered an invalid value (you entered zero)
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				}
			}while(ParmCoefficientBeta == 0);
			// Converts Alpha, Delta, Beta into A, B and C: A = α(1 + δ/100), B = −αδ/10^4, C =
			// −αβ/10^8; example: α = 3.85E-03, δ = 1.5, β = 0.1 give A = 0.00390775, B =
			// -5.775E-07 and C = -3.85E-12, computed in single-precision float.
			ParmCoefficientA = ParmCoefficientAlpha + ParmCoefficientAlpha * ParmCoefficientDelta / 100;
			ParmCoefficientB = - ParmCoefficientAlpha * ParmCoefficientDelta / 10000;
			ParmCoefficientC = - ParmCoefficientAlpha * ParmCoefficientBeta / 100000000;
			}		//end else if

			if(abort == 0)
			{
				// Both range values are accepted exactly as entered; they are only echoed in the
				// summary and then written.
				retVal = edit_local_value(C,
@"
        Enter measurement range minimum value:
        ",displayIds,displayIds,0,"meas_range_minimum",ref ParmMeasRangeMin);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				retVal = edit_local_value(C,
@"
        Enter measurement range maximum value:
        ",displayIds,displayIds,0,"meas_range_maximum",ref ParmMeasRangeMax);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				// The summary shows whichever A, B and C are now held, either typed directly or
				// derived from Alpha, Delta and Beta; the maximum is listed before the minimum.
				retVal = select_from_menu(C,@"
        You have entered following data:
        
        Resistance R0:                     " + __ddc__ToString(ParmCoefficientR0, "")
	+ @"
        Coefficient A:                     " + __ddc__ToString(ParmCoefficientA, "")
	+ @"
        Coefficient B:                     " + __ddc__ToString(ParmCoefficientB, "")
	+ @"
        Coefficient C:                     " + __ddc__ToString(ParmCoefficientC, "")
	+ @"
        Measurement range maximum value:   " + __ddc__ToString(ParmMeasRangeMax, "")
	+ @"
        Measurement range minimum value:   " + __ddc__ToString(ParmMeasRangeMin, "")
	+ @"
        Do you want to write this data to the device?
        "
		,item_id,member_id,0,@"Yes;No",ref parmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				selection = parmACTUAL;
				switch(selection)
			{
			case 1:
			//Write CalVanDusenR0 to device
			item_id[0]=__ddc__item_id(602);
			member_id[0]= 0;
			retVal = put_float_value(C,item_id[0],member_id[0],ParmCoefficientR0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			//Write CalVanDusenA to device
			item_id[0]=__ddc__item_id(599);
			member_id[0]= 0;
			retVal = put_float_value(C,item_id[0],member_id[0],ParmCoefficientA);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			//Write CalVanDusenB to device
			item_id[0]=__ddc__item_id(600);
			member_id[0]= 0;
			retVal = put_float_value(C,item_id[0],member_id[0],ParmCoefficientB);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			//Write CalVanDusenC to device
			item_id[0]=__ddc__item_id(601);
			member_id[0]= 0;
			retVal = put_float_value(C,item_id[0],member_id[0],ParmCoefficientC);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			//Write RangeMaxValue to device
			item_id[0]=__ddc__item_id(603);
			member_id[0]= 0;
			retVal = put_float_value(C,item_id[0],member_id[0],ParmMeasRangeMax);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			//Write RangeMinValue to device
			item_id[0]=__ddc__item_id(604);
			member_id[0]= 0;
			retVal = put_float_value(C,item_id[0],member_id[0],ParmMeasRangeMin);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			retVal = send_all_values(C);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			retVal = display_message(C,
@"All data has been sent to the device.", displayIds,displayMembers,0);
			break;
			// No sets abort, and the tail then discards the staged coefficient edits; the unit and
			// sensor type were already sent in the earlier stage.
			case 2:
				abort = 1;
			break;
			}		//end switch;



				// This switch has no default either: an answer other than 1 or 2 writes nothing
				// and leaves abort at 0, so the wizard goes on to the Auto offer.
				if(abort == 0)
				{
				// The return to Auto is offered only when the wizard itself went through the
				// out-of-service step.
				if(restoreAuto != 0)
				{
				retVal = select_from_menu(C,
@"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?
        ",displayIds,displayMembers,0
		,@"Yes;No",ref parmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				selection = parmACTUAL;
				switch(selection)
			{
			case 1:
				retVal = display_message(C,
@"
        Reading actual mode....
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				item_id[0]=__ddc__item_id(183);
				member_id[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
				retVal = get_unsigned_value(C,item_id[0],member_id[0],ref parmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				ParmACTUAL = parmACTUAL;
				ParmACTUAL &= 255;
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				// When the mode already equals 8, nothing is written and the block is reported as
				// already in Auto.
				if(ParmACTUAL != 8)
		{
		item_id[0]=__ddc__item_id(183);
		member_id[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
		retVal = put_unsigned_value(C,item_id[0],member_id[0],8);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		retVal = display_message(C,
@"
        Sending Auto Mode to device...
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		retVal = send_value(C,item_id[0],member_id[0]);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		// Same bounded polling as the out-of-service step, waiting for the actual mode to read 8
		// instead of 128.
		retries = 0;
		do
			{
		retries = (short) (retries + 1);
		item_id[0]=__ddc__item_id(183);
		member_id[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
		retVal = read_value(C,item_id[0],member_id[0]);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		retVal = get_unsigned_value(C,item_id[0],member_id[0],ref ParmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
		ParmACTUAL &= 255;
		retVal = delayfor(C,1,"Checking device...\r\n        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			}while(!(ParmACTUAL == 8 || retries >= 15));
		// An Auto timeout sets the abort flag after the data has already been sent, which shows
		// the error banner below in place of the success banner.
		if(retries == 15)
			{
			retVal = get_acknowledgement(C,
@"Error:
        Block does not change to Auto Mode.
        Routine will abort....",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			abort = 1;
			}		//end if;
		else
			{
			retVal = get_acknowledgement(C,
@"Completed:
        Block is set to Auto Mode.
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			}		//end else
		}
	else
		{
		retVal = get_acknowledgement(C,
@"Completed:
        Block was already in Auto Mode.
        ",displayIds,displayMembers,0);
		}		//end else;
			break;
			// No leaves the block out of service with abort still 0, so the success banner is
			// shown.
			case 2:
			break;
			}		//end switch;
			}		//end if;


			if(abort == 0)
			{
			retVal = get_acknowledgement(C,
@"------------------------------------------------------------
         Method successfully completed!
        ------------------------------------------------------------
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			}		//end if
			else
			{
			// This branch is reached when the block did not return to Auto after the data was
			// sent. Clearing the flag skips the discard-and-abort tail.
			abort = 0;
				retVal = get_acknowledgement(C,
@"------------------------------------------------------------
         Method completed with errors!
         Device did not chance to Auto Mode
        ------------------------------------------------------------
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			}		//end else
			}		//end if
			}		//end if

			}		//end if

		// Reached after any abort, whether chosen by the user or caused by the out-of-service
		// timeout, while abort is still 1.
		if(abort != 0)
		{
		// discard_on_exit drops edits that were staged but not yet sent, so nothing from the
		// aborted stage reaches the device.
		discard_on_exit(C);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				retVal = get_acknowledgement(C,
@"------------------------------------------------------------
         Method aborted! No data within the device was modified.
        ------------------------------------------------------------
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			// restoreAuto is set only after the OOS step, so Auto is offered here only when the
			// user agreed to OOS earlier.
			if(restoreAuto != 0)
			{
				// Same Auto restore sequence as after a successful write: read the mode, write
				// target 8 if needed, then poll up to fifteen times.
				retVal = select_from_menu(C,
@"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?
        ",displayIds,displayMembers,0
			,@"Yes;No",ref parmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			selection = parmACTUAL;
			switch(selection)
			{
			case 1:
			retVal = display_message(C,
@"
        Reading actual mode....
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			item_id[0]=__ddc__item_id(183);
			member_id[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
			retVal = get_unsigned_value(C,item_id[0],member_id[0],ref parmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			ParmACTUAL = parmACTUAL;
			ParmACTUAL &= 255;
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			if(ParmACTUAL != 8)
			{
				item_id[0]=__ddc__item_id(183);
				member_id[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
				retVal = put_unsigned_value(C,item_id[0],member_id[0],8);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				retVal = display_message(C,
@"
        Sending Auto Mode to device...
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				retVal = send_value(C,item_id[0],member_id[0]);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				retries = 0;
				do
				{
				retries = (short) (retries + 1);
				item_id[0]=__ddc__item_id(183);
				member_id[0]=__ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
				retVal = read_value(C,item_id[0],member_id[0]);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				retVal = get_unsigned_value(C,item_id[0],member_id[0],ref ParmACTUAL);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				ParmACTUAL &= 255;
				retVal = delayfor(C,1,"Checking device...\r\n        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			}while(!(ParmACTUAL == 8 || retries >= 15));
			if(retries == 15)
			{
				retVal = get_acknowledgement(C,
@"Error:
        Block does not change to Auto Mode.
        Routine will abort....",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
				abort = 1;
			}		//end if;
		else
			{
				retVal = get_acknowledgement(C,
@"Completed:
        Block is set to Auto Mode.
        ",displayIds,displayMembers,0);
				if(retVal != 0 ) method_abort(C,@"
        Buildin Error. Try to check write lock.
        ");
			}		//end else
			}
		else
			{
				retVal = get_acknowledgement(C,
@"Completed:
        Block was already in Auto Mode.
        ",displayIds,displayMembers,0);
			}		//end else;
			break;
			case 2:
			break;
			}		//end switch;
			}		//end if;
		}		//end if;
		}//end try
		catch(System.Threading.ThreadAbortException ex)
		{
			// ResetAbort cancels the pending thread abort so that this handler finishes and the
			// code after finally still runs; otherwise the runtime would raise the abort again at
			// the end of the catch block.
			System.Threading.Thread.ResetAbort();
			C.m_Aborting = true;
			thisComputation.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN:  "+ex.Message);
		}
		catch(System.Exception ex)
		{
			// Any other exception is handled the same way: it is reported with its message and
			// marked as aborting.
			C.m_Aborting = true;
			thisComputation.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN:  "+ex.Message);
		}
		finally
		{
			// TerminateMethod runs on every exit from the try block, whether it succeeded or was
			// aborted, and always before the rethrow below.
			C.TerminateMethod();
		}
		// Both catch blocks set m_Aborting, so after cleanup the caller gets one generic
		// exception; the original message reaches only EmitError.
		if(C.m_Aborting) 
			throw new System.Exception("Method Aborted !!!");
		}
		}	//End of class
	}		//End of namespace..
