/*
 * Reacts to the sensor type stored in item 492. It reads that type and the current unit (item
 * 486), then forces a matching unit where the type requires one. It clears
 * additional-measured-value and mapped-value settings that no longer fit the pairing with the type
 * in item 579. Unless item 1403 is non-zero, it also writes a default measuring range converted
 * into the unit. Every read and write goes through the get_/put_ helpers on one CDDMethodContext,
 * and TerminateMethod always closes that context. Any exception is reported through EmitError and
 * then surfaces as one generic exception.
 */
namespace DeviceDriver.DDMethods
{
	using System;
	using DeviceDriver.Types;
	using DeviceDriver.AttributeComputation;
	using global::Types;


    public partial class CDDMethod
    {

        /// <summary>
        /// The attribute index and online/offline index are only handed to the method context. The
        /// method returns nothing and reports failure by throwing after cleanup.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD14_method_post_edit_sensor_type_cil_method_definition_attr
                        (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // This cast is outside the try, so if me is not a CProducerConsumer the
            // InvalidCastException reaches the caller without an EmitError message or
            // TerminateMethod.
            CProducerConsumer ProduConsu = (CProducerConsumer)me;
            // Every helper call below receives this one context, and the error messages repeat the
            // same method name.
            CDDMethodContext l_MCon = new CDDMethodContext(ProduConsu, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE");

            try 
            {

                #pragma warning disable 162

				int l_err = 0;
				
				// SensorType drives the unit and range switches. SensorTypeToCheck is a second
				// read of the same item 492, used for the mapping checks. Sensor2Type comes from
				// item 579.
				uint SensorType				= 0x0;
				uint SensorTypeToCheck		= 0x0;
				uint Sensor2Type			= 0x0;
				
				uint SensorUnit				= 0x0;
				
				// These hold items 483 and 570; any non-zero value counts as a mapping that is
				// set.
				uint AddMeasValProcessVariableMapping = 0x0;
				uint TempProcessVariableMapping		= 0x0;

				uint MappedValue1			= 0x0;
				uint MappedValue2			= 0x0;
				uint MappedValue3			= 0x0;
				//
				// Unit codes:
				//
				const uint UNIT_KELVIN		= 1000;
				const uint UNIT_DEG_C		= 1001;
				const uint UNIT_DEG_F		= 1002;
				const uint UNIT_DEG_R		= 1003;
				const uint UNIT_MILLIVOLT	= 1243;
				const uint UNIT_OHM			= 1281;
				const uint UNIT_PERCENT		= 1342;
				//
				const int SEND = 1;
				const int DONT_SEND = 0;
				// This is overwritten from item 1403 before use. Only 0 runs the range block and
				// only 1 sends on exit, so any other value does neither.
				byte l_SendOnExit = DONT_SEND;
				//

				// Converts a range value given in °C into the sensor unit,
				// rounded to two decimal places. Other units keep the °C value.
				Func<double, double> ConvertFromCelsius = delegate(double celsius)
				{
					// The arithmetic is done in float, so the returned double carries only float
					// precision.
					float unitValue	= (float)celsius;
					int   scaled	= 0;

					// SensorUnit still holds the unit read at the start, even after the unit
					// switch below writes °C. A forced change therefore leaves a non-temperature
					// code here, which takes the default branch and returns the °C value
					// unchanged, matching the new unit.
					switch (SensorUnit)
					{
						case UNIT_KELVIN:
							unitValue += 273.15F;
							break;

						case UNIT_DEG_F:
							unitValue = unitValue*1.8F + 32.0F;
							break;

						case UNIT_DEG_R:
							unitValue = (unitValue + 273.15F)*1.8F;
							break;

						// °C, percent and any other code return here without rounding.
						default:
							return celsius;
					}

					// This rounds half away from zero: the int cast truncates toward zero, so 0.5
					// is added for positive values and subtracted for negative ones. Example: -200
					// °C in °F is -328, times 100 is -32800, minus 0.5 is -32800.5, truncated to
					// -32800, giving -328.0.
					if (unitValue >= 0)
					{
						unitValue *= 100;
						scaled = (int)(unitValue + 0.5F);
						unitValue = scaled/100.0F;
					}
					else
					{
						unitValue *= 100;
						scaled = (int)(unitValue - 0.5F);
						unitValue = scaled/100.0F;
					}
					return unitValue;
				};

				// Sensor types measured as a temperature
				Func<uint, bool> IsTemperatureSensor = delegate(uint type)
				{
					// This covers exactly the types of the two temperature groups in the unit
					// switch below (128 to 144, 148, 65520 to 65527, 65531 to 65533). It is used
					// only to compare the kinds of the two sensor types.
					switch (type)
					{
						case 128: case 129: case 130: case 131: case 132: case 133:
						case 134: case 135: case 136: case 137: case 138: case 139:
						case 140: case 141: case 142: case 143: case 144: case 148:
						case 65520: case 65521: case 65522: case 65523: case 65524:
						case 65525: case 65526: case 65527: case 65531: case 65532: case 65533:
							return true;

						default:
							return false;
					}
				};

				//
				// Processing:
				//
				l_err = get_unsigned_value(l_MCon, __ddc__item_id(1403), 0x00, ref l_SendOnExit);
				//
				l_err = get_unsigned_value(l_MCon, __ddc__item_id(492), 0x00, ref SensorType);
				// SensorType and SensorUnit are read once here and are not re-read after the unit
				// writes that follow.
				l_err = get_unsigned_value(l_MCon, __ddc__item_id(486), 0x00, ref SensorUnit);

				// Percent counts as acceptable, so a temperature type keeps a percent unit, and
				// ConvertFromCelsius leaves range values unconverted for it.
				bool l_TemperatureUnit = SensorUnit == UNIT_KELVIN
									  || SensorUnit == UNIT_DEG_C
									  || SensorUnit == UNIT_DEG_F
									  || SensorUnit == UNIT_DEG_R
									  || SensorUnit == UNIT_PERCENT;

				// Each branch writes the new unit twice, to item 486 and to the UNITS_INDEX member
				// of item 180, so the two stay equal. Types not listed leave the unit untouched.
				switch (SensorType)
				{
					case 128: case 129: case 130: case 131: case 132: case 133: case 148:
					case 65520: case 65521: case 65522: case 65523: case 65524: case 65525: case 65526:
					case 65531: case 65532: case 65533:
					{
						// if the sensor unit is not a temperature unit it should be switched to °C.
						if (!l_TemperatureUnit)
						{
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(486), 0x00, UNIT_DEG_C);
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), UNIT_DEG_C);
						}
						break;
					}

					// Same as the group above, plus item 493 set to 3, but only when the unit is
					// replaced.
					case 134: case 135: case 136: case 137: case 138: case 139:
					case 140: case 141: case 142: case 143: case 144: case 65527:
					{
						// if the sensor unit is not a temperature unit it should be switched to °C.
						if (!l_TemperatureUnit)
						{
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(486), 0x00, UNIT_DEG_C);
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), UNIT_DEG_C);
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(493), 0x00, 3);
						}
						break;
					}

					// resistance input
					case 104:
					// Resistance types accept only ohm; any other unit, temperature units
					// included, is replaced.
					case 65528:
					{
						if (SensorUnit != UNIT_OHM)
						{
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(486), 0x00, UNIT_OHM);
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), UNIT_OHM);
						}
						break;
					}

					// millivolt input
					case 103:
					{
						// Millivolt is the only unit kept here; otherwise the unit is replaced and
						// item 493 is set to 3.
						if (SensorUnit != UNIT_MILLIVOLT)
						{
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(486), 0x00, UNIT_MILLIVOLT);
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), UNIT_MILLIVOLT);
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(493), 0x00, 3);
						}
						break;
					}

					// Type 127 writes °C and item 493 = 3 unconditionally, even when the unit
					// already is °C.
					case 127:
					{
						l_err = put_unsigned_value(l_MCon, __ddc__item_id(486), 0x00, UNIT_DEG_C);
						l_err = put_unsigned_value(l_MCon, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), UNIT_DEG_C);
						l_err = put_unsigned_value(l_MCon, __ddc__item_id(493), 0x00, 3);
						break;
					}
				}

				//-------------------------------------------------------------------------------------------------------------
				// Mapping of the additional measured values:
				//-------------------------------------------------------------------------------------------------------------
				l_err = get_unsigned_value(l_MCon, __ddc__item_id(483), 0x00, ref AddMeasValProcessVariableMapping);
				// The second mapping variable is read from item 570, the item cleared with it below.
				l_err = get_unsigned_value(l_MCon, __ddc__item_id(570), 0x00, ref TempProcessVariableMapping);
				// No write above targets item 492, so this holds the same value as SensorType.
				l_err = get_unsigned_value(l_MCon, __ddc__item_id(492), 0x00, ref SensorTypeToCheck);
				l_err = get_unsigned_value(l_MCon, __ddc__item_id(579), 0x00, ref Sensor2Type);

				// Both mapping items are cleared together when either is set and the sensor kinds
				// differ (temperature, millivolt 103, resistance 104/65528), or when either type
				// is 127. Example: 128 with 103 clears both; 128 with 134 keeps them. Only sensor
				// 1's kind is tested against sensor 2, so a first type outside these kinds clears
				// nothing unless the second is 127.
				if (AddMeasValProcessVariableMapping > 0 || TempProcessVariableMapping > 0)
				{
					if ((IsTemperatureSensor(SensorTypeToCheck) && !IsTemperatureSensor(Sensor2Type))
						|| (SensorTypeToCheck == 103 && Sensor2Type != 103)
						|| ((SensorTypeToCheck == 104 || SensorTypeToCheck == 65528) && Sensor2Type != 104 && Sensor2Type != 65528)
						|| SensorTypeToCheck == 127
						|| Sensor2Type == 127)
					{
						put_unsigned_value(l_MCon, __ddc__item_id(483), 0x00, 0);
						put_unsigned_value(l_MCon, __ddc__item_id(570), 0x00, 0);
					}
				}

				//-------------------------------------------------------------------------------------------------------------
				// Range Values:
				//-------------------------------------------------------------------------------------------------------------
				if (l_SendOnExit == DONT_SEND)
				{
					// Only types that leave l_RangeInCelsius true get converted limits. Resistance
					// and millivolt types write fixed limits and item 460 directly, and unlisted
					// types write no range.
					bool   l_RangeInCelsius	= true;
					double EU_0_Celsius		= 0.0;
					double EU_100_Celsius	= 0.0;

					switch (SensorType)
					{
						case 128:
						case 130:
						case 65524:
							EU_0_Celsius = -200;	EU_100_Celsius = 850;
							break;

						case 131:
						case 148:
							EU_0_Celsius = -200;	EU_100_Celsius = 250;
							break;

						case 65523:
							EU_0_Celsius = -200;	EU_100_Celsius = 1100;
							break;

						case 65525:
						case 65526:
							EU_0_Celsius = -200;	EU_100_Celsius = 200;
							break;

						case 129:
							EU_0_Celsius = -200;	EU_100_Celsius = 649;
							break;

						case 65522:
							EU_0_Celsius = -100;	EU_100_Celsius = 700;
							break;

						case 65520:
							EU_0_Celsius = -60;		EU_100_Celsius = 250;
							break;

						case 65521:
							EU_0_Celsius = -60;		EU_100_Celsius = 150;
							break;

						case 132:
							EU_0_Celsius = -70;		EU_100_Celsius = 270;
							break;

						case 133:
							// These two values put the lower limit far above the upper one, so
							// the range is left as it was.
							EU_0_Celsius = 4294967295.0;	EU_100_Celsius = -1000000000.0;
							l_RangeInCelsius = false;
							break;

						case 65531:
						case 65532:
						case 65533:
							EU_0_Celsius = 0;		EU_100_Celsius = 100;
							break;

						case 134:
							EU_0_Celsius = 0;		EU_100_Celsius = 1820;
							break;

						case 135:
						case 65527:
							EU_0_Celsius = 0;		EU_100_Celsius = 2315;
							break;

						case 136:
							EU_0_Celsius = -270;	EU_100_Celsius = 1000;
							break;

						case 137:
							EU_0_Celsius = -210;	EU_100_Celsius = 1200;
							break;

						case 138:
							EU_0_Celsius = -270;	EU_100_Celsius = 1372;
							break;

						case 143:
							EU_0_Celsius = -200;	EU_100_Celsius = 900;
							break;

						case 139:
							EU_0_Celsius = -270;	EU_100_Celsius = 1300;
							break;

						case 140:
						case 141:
							EU_0_Celsius = -50;		EU_100_Celsius = 1768;
							break;

						case 142:
							EU_0_Celsius = -270;	EU_100_Celsius = 400;
							break;

						case 144:
							EU_0_Celsius = -200;	EU_100_Celsius = 600;
							break;

						// These limits are already in ohm or millivolt, so they bypass conversion,
						// and item 460 receives the matching unit code.
						case 104:
						{
							l_RangeInCelsius = false;
							l_err = put_float_value(l_MCon, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), 10.0);
							l_err = put_float_value(l_MCon, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), 400.0);
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(460), 0x00, UNIT_OHM);
							break;
						}

						case 65528:
						{
							l_RangeInCelsius = false;
							l_err = put_float_value(l_MCon, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), 10.0);
							l_err = put_float_value(l_MCon, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), 2000.0);
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(460), 0x00, UNIT_OHM);
							break;
						}

						case 103:
						{
							l_RangeInCelsius = false;
							l_err = put_float_value(l_MCon, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), -20.0);
							l_err = put_float_value(l_MCon, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), 100.0);
							l_err = put_unsigned_value(l_MCon, __ddc__item_id(460), 0x00, UNIT_MILLIVOLT);
							break;
						}

						default:
							l_RangeInCelsius = false;
							break;
					}

					// Both limits pass through ConvertFromCelsius. Example with a kelvin unit and
					// type 128: -200 and 850 become 73.15 and 1123.15.
					if (l_RangeInCelsius)
					{
						//-----------------------------------------------------------
						// Update EU_0 and EU_100 in the sensor unit
						l_err = put_float_value(l_MCon,
												__ddc__item_id(180),
												__ddc__member_id(eUsedMemberIds.EU_0),
												ConvertFromCelsius(EU_0_Celsius));
						l_err = put_float_value(l_MCon,
												__ddc__item_id(180),
												__ddc__member_id(eUsedMemberIds.EU_100),
												ConvertFromCelsius(EU_100_Celsius));
						//-----------------------------------------------------------

						if (SensorType == 65531)
						{
							// The upper limit goes to item 516 and the lower to item 517, using
							// the same converted values as EU_100 and EU_0.
							l_err = put_float_value(l_MCon, __ddc__item_id(516), 0x00, ConvertFromCelsius(EU_100_Celsius));
							l_err = put_float_value(l_MCon, __ddc__item_id(517), 0x00, ConvertFromCelsius(EU_0_Celsius));
						}
						else if (SensorType == 65533 || SensorType == 65532)
						{
							// For both 65532 and 65533, items 522 and 523 receive the converted
							// upper and lower limits in the same order.
							l_err = put_float_value(l_MCon, __ddc__item_id(522), 0x00, ConvertFromCelsius(EU_100_Celsius));
							l_err = put_float_value(l_MCon, __ddc__item_id(523), 0x00, ConvertFromCelsius(EU_0_Celsius));

							//------------------------------------------------
							// Update polynomial coefficients
							if (SensorType == 65533)
							{
								// Items 518 to 521 get fixed values chosen only by whether the
								// type is 65533 or 65532, written without unit conversion.
								l_err = put_float_value(l_MCon, __ddc__item_id(518), 0x00, 0.00428);
								l_err = put_float_value(l_MCon, __ddc__item_id(519), 0x00, -6.2032e-07);
								l_err = put_float_value(l_MCon, __ddc__item_id(520), 0x00, 8.5154e-10);
								l_err = put_float_value(l_MCon, __ddc__item_id(521), 0x00, 100.0);
							}
							else
							{
								l_err = put_float_value(l_MCon, __ddc__item_id(518), 0x00, 0.0054963);
								l_err = put_float_value(l_MCon, __ddc__item_id(519), 0x00, 6.7556e-06);
								l_err = put_float_value(l_MCon, __ddc__item_id(520), 0x00, 0.0);
								l_err = put_float_value(l_MCon, __ddc__item_id(521), 0x00, 100.0);
							}
						}
					}
				}//END: if (l_SendOnExit == DONT_SEND)

				//-------------------------------------------------------------------------------------------------------------
				// Mapped values referring to sensor 1 (1, 2) or sensor 2 (4, 8):
				//-------------------------------------------------------------------------------------------------------------
				l_err = get_unsigned_value(l_MCon, __ddc__item_id(659), 0x00, ref MappedValue1);
				l_err = get_unsigned_value(l_MCon, __ddc__item_id(665), 0x00, ref MappedValue2);
				l_err = get_unsigned_value(l_MCon, __ddc__item_id(671), 0x00, ref MappedValue3);

				// All three values were read before any clearing, so both checks compare the
				// values read here. The two sets of codes do not overlap, so each item is written
				// at most once. This runs whether or not the range block ran.
				if (SensorTypeToCheck == 127)
				{
					if (MappedValue1 == 1 || MappedValue1 == 2) put_unsigned_value(l_MCon, __ddc__item_id(659), 0x00, 0);
					if (MappedValue2 == 1 || MappedValue2 == 2) put_unsigned_value(l_MCon, __ddc__item_id(665), 0x00, 0);
					if (MappedValue3 == 1 || MappedValue3 == 2) put_unsigned_value(l_MCon, __ddc__item_id(671), 0x00, 0);
				}

				if (Sensor2Type == 127)
				{
					if (MappedValue1 == 4 || MappedValue1 == 8) put_unsigned_value(l_MCon, __ddc__item_id(659), 0x00, 0);
					if (MappedValue2 == 4 || MappedValue2 == 8) put_unsigned_value(l_MCon, __ddc__item_id(665), 0x00, 0);
					if (MappedValue3 == 4 || MappedValue3 == 8) put_unsigned_value(l_MCon, __ddc__item_id(671), 0x00, 0);
				}
				//----------------------------------------------------------------

				save_on_exit(l_MCon);
				// send the changes
				if (l_SendOnExit == SEND) send_on_exit(l_MCon);
				#pragma warning restore 162
            }
            catch (System.Threading.ThreadAbortException e)
            {
				// Without ResetAbort the runtime raises the abort again at the end of this catch
				// block. Resetting it lets the finally and the final throw run as for any other
				// error. This catch must precede the general one because ThreadAbortException
				// derives from Exception.
				System.Threading.Thread.ResetAbort();
				// m_Aborting is what turns the caught error into the exception thrown after
				// TerminateMethod.
				l_MCon.m_Aborting = true;
                
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  "+e.Message);
			}
			catch (Exception e)
			{
				l_MCon.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  "+e.Message);
			}
			finally
			{
				// This runs on success and on both error paths, so the context is terminated
				// before the method returns or throws.
				l_MCon.TerminateMethod();
			}

			// The original exception is not rethrown. Callers receive only this generic message,
			// and the detail has already gone out through EmitError.
			if (l_MCon.m_Aborting) throw new Exception ("Method Aborted !!!");
		}
    }
}
