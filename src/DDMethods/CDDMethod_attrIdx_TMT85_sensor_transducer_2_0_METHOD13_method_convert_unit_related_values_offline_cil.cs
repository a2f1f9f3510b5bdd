/*
 * Converts stored temperature values from the unit code held in item 547 to the unit code held in
 * item 573, then writes the new code into 547. One method does all of it. It reads a gate (1403),
 * the byte from item 618 and both unit codes as unsigned values. It picks a source branch from the
 * old code and a switch case from the new code. For each item it runs the same steps:
 * get_float_value, a formula, rounding half away from zero to hundredths or thousandths, and
 * put_float_value, with fltVal and iVal reused as scratch. Every read and write goes through one
 * CDDMethodContext, which TerminateMethod releases in a finally block; any caught exception is
 * reported through DeviceInteraction.EmitError and rethrown as a new exception after that cleanup.
 */
using System;
using System.Windows;
using System.Threading;
using Types;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// This part of the CDDMethod class  implements DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE
    /// </summary>
    public partial class CDDMethod
    {

        /// <summary>
        /// Entry point of the DD method. It returns nothing and signals failure only by throwing
        /// after cleanup. me must be a CProducerConsumer because of the cast below. attr and OnOffl
        /// are only handed on to the context, together with the method's full name string.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD13_method_convert_unit_related_values_offline_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The cast runs before any try block. If me has another type, InvalidCastException
            // goes straight to the caller: no EmitError is sent and no TerminateMethod runs,
            // because no context exists yet.
            DeviceDriver.AttributeComputation.CProducerConsumer thisDDObj = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
            // Every get_ and put_ call below takes this one context, so all reads and writes of a
            // run share it. It is created before the outer try starts so that the finally block
            // can always reach it. The name string here is the same text repeated in both error
            // messages.
            CDDMethodContext l_Context = new CDDMethodContext( thisDDObj, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE");
            // This outer try is there for its finally block. Whatever the inner handlers do,
            // TerminateMethod runs before the m_Aborting check at the end of the method.
            try
            {
                // The inner try's two handlers record a failure in l_Context.m_Aborting instead of
                // letting the exception escape. The decision to throw is therefore made only after
                // cleanup.
                try  
                {                 
                int i4Result  = 0;
                // A single scratch float shared by every read, convert, round and write step. Each
                // step reloads it with get_float_value before its formula runs.
                float fltVal = 0;
                // Holds the scaled and rounded integer between the multiply and the divide of each
                // rounding step, for example 113 when 1.125 is rounded to hundredths.
                int iVal=0;

              
                // Filled from item 618. Only the exact value 1 turns on the conversion of item 714
                // at the end of each case; 0 or any other value skips 714 while all other items
                // are still converted.
                byte bLocalDisplayAvailable = 0;
                // The target unit code, filled from item 573 and written into 547 at the end. The
                // branches for old codes 1281 and 1243 overwrite it with 1001 before that write.
                uint newUnit = 0;
                // The unit code currently in item 547 chooses the source formula. After all values
                // are converted, 547 is overwritten with newUnit. A second run with an
                // unchanged selection then finds both codes equal and converts nothing.
                uint TransducerPbVUnit = 0;
                // Gate filled from item 1403. The conversions, the 547 write and save_on_exit all
                // run only when it reads 0.
                byte IsActive =0;

                // Read before any other item, so a nonzero gate also skips the reads of 618, 573
                // and 547.
                i4Result = get_unsigned_value(l_Context, __ddc__item_id(1403), (uint)0, ref IsActive); 

                // With a nonzero gate the method only builds and terminates the context. No value
                // changes, 547 keeps its code and save_on_exit is not called.
                if(IsActive == 0)
                {
                    // Read once here and checked at the end of every converting case. Its value at
                    // this point decides whether 714 is converted in this run.
                    i4Result = get_unsigned_value(l_Context, __ddc__item_id(618), (uint)0, ref bLocalDisplayAvailable); 


                    // Both unit codes are read before anything is written. The comparison and the
                    // branch choice therefore use the codes as they stood at the start, and 547 is
                    // only rewritten after all conversions.
                    i4Result = get_unsigned_value(l_Context, __ddc__item_id(573), (uint)0, ref newUnit);
                    // Together with newUnit this fixes one source branch and one case. An old code
                    // outside 1000, 1001, 1342, 1002, 1003, 1281 and 1243 matches no branch, so
                    // nothing is converted, but the later write still stores newUnit in 547.
                    i4Result = get_unsigned_value(l_Context, __ddc__item_id(547), (uint)0, ref TransducerPbVUnit);

                    //------------------------------------------------------------------------------------------------------------------------------------
                    /// Conversion necessary

                    if(TransducerPbVUnit != newUnit)
                    {
                        /// Convert from K to ......
                        if(TransducerPbVUnit == 1000) 
                        {
                            // Only targets that differ from the source get here, so there is no
                            // case 1000. Targets 1001 and 1342 (one shared body), 1002 and 1003
                            // are handled. Any other target code leaves the switch with nothing
                            // converted, and newUnit is still written to 547 afterwards.
                            switch(newUnit)
                            {

                                //------------------------------------------------------------------------------------------------------------------------------------
                                case 1001: // K to °C
                                // 1342 shares the 1001 body, so both targets produce identical
                                // converted values. The two differ only in the code that ends up
                                // in 547.
                                case 1342:

                                    // Kelvin to Celsius subtracts 273.15 and writes the result
                                    // back to the item it was read from. Example: 300 read from
                                    // 574 becomes about 26.85, which the rounding step keeps at
                                    // 26.85.
                                    i4Result = get_float_value(l_Context, __ddc__item_id(574),0, ref fltVal); //sensor 1 measured value
                                    fltVal -= 273.15F;

                                    // This rounding pattern follows every formula. The value is
                                    // scaled by 100 (hundredths) or 1000 (thousandths), moved 0.5
                                    // away from zero, truncated by the int cast and divided back.
                                    // The sign test sets the direction of the 0.5 so that exact
                                    // halves round away from zero on both sides. Example: 1.125
                                    // gives 112.5, plus 0.5 is 113, so 1.13 is written. Inputs
                                    // like 26.855 are not exact in float and can land on either
                                    // side.
                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        // The cast truncates toward zero, so the added 0.5 is what
                                        // turns truncation into rounding. 2685.4 + 0.5 = 2685.9
                                        // truncates to 2685, while 2685.6 + 0.5 = 2686.1 truncates
                                        // to 2686. The scaled value must fit in an int: beyond
                                        // about 21,474,836 in magnitude (×100) the unchecked cast
                                        // gives an unspecified result.
                                        iVal = (int)(fltVal + 0.5f);
                                        // 100.0F makes this a float division. Dividing the int by
                                        // a plain 100 would be integer division and would drop the
                                        // two decimals again.
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        // For negative values 0.5 is subtracted before truncating
                                        // toward zero. -1.125 scales to -112.5, minus 0.5 gives
                                        // -113, and that is written as -1.13, mirroring the
                                        // positive case.
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(574),0, fltVal); //sensor 1 measured 

                                    // Unlike 574, item 585 gets no offset here, only the rounding.
                                    // In every converting case of this method 585 is scaled by
                                    // 1.8, divided by 1.8 or left as read, never shifted by
                                    // 273.15, 32 or 459.67. Example: 2.5 stays 2.5.
                                    i4Result = get_float_value(l_Context, __ddc__item_id(585),0, ref fltVal); //sensor 2 measured value
                                    fltVal = fltVal;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(585),0, fltVal); //sensor 2 measured 

                                    // Item 189 is addressed through its members EU_0 and EU_100.
                                    // Each member is read and written on its own and gets the same
                                    // offset formula as 574. Example: an EU_0 of 273.15 becomes 0.
                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), ref fltVal); 
                                    fltVal -= 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), fltVal); 

                                    // EU_100 gets the same increasing formula as EU_0, so an EU_0
                                    // below EU_100 stays no greater than EU_100 after conversion.
                                    // Example: 373.15 becomes 100.
                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), ref fltVal); 
                                    fltVal -= 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), fltVal); 

                                    // Items 603, 604, 609 and 610 are rounded to thousandths
                                    // (×1000) in every case of this method, one decimal more than
                                    // 574 and 189. Example: 274.2125 minus 273.15 is about 1.0625,
                                    // which scales to 1062.5 and is written as 1.063.
                                    i4Result = get_float_value(l_Context, __ddc__item_id(603), 0, ref fltVal); 
                                    fltVal -= 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(603), 0, fltVal); 

                                    // 604 follows the same read, subtract 273.15, round to
                                    // thousandths, write sequence as 603. Each item is written
                                    // back before the next one is read.
                                    i4Result = get_float_value(l_Context, __ddc__item_id(604), 0, ref fltVal); 
                                    fltVal -= 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(604), 0, fltVal); 

                                    // 609 is converted the same way. Example: 0 K becomes -273.15,
                                    // which takes the negative rounding branch and is written as
                                    // -273.150.
                                    i4Result = get_float_value(l_Context, __ddc__item_id(609), 0, ref fltVal); 
                                    fltVal -= 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(609), 0, fltVal); 

                                    // 610 is the last of the four thousandths items in this case.
                                    // With the ×1000 scale the int cast limit is reached at a
                                    // magnitude of about 2,147,483.
                                    i4Result = get_float_value(l_Context, __ddc__item_id(610), 0, ref fltVal); 
                                    fltVal -= 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(610), 0, fltVal); 

                                    // Item 615 is rounded to hundredths here, like 574 and item
                                    // 189. Example: 373.15 becomes 100.00.
                                    i4Result = get_float_value(l_Context, __ddc__item_id(615), 0, ref fltVal); 
                                    fltVal -= 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(615), 0, fltVal); 

                                    // Item 714 is converted only when the value read from 618 at
                                    // the start is exactly 1. Otherwise 714 stays untouched, even
                                    // though every other item and 547 change.
                                    if (bLocalDisplayAvailable == 1) 
                                    {
                                        // Like 585, item 714 gets no offset here and is only
                                        // rounded to hundredths, so 5 stays 5.00.
                                        i4Result = get_float_value(l_Context, __ddc__item_id(714),0, ref fltVal); 
                                        fltVal = fltVal;

                                        if(fltVal >= 0) 
                                        {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal + 0.5f);
                                            fltVal = iVal/100.0F;
                                        } 
                                        else 
                                        {
                                            fltVal*=100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal/100.0F;
                                        }
                                        fltVal=fltVal;
                                        i4Result = put_float_value(l_Context, __ddc__item_id(714),0, fltVal); 
                                    }


                                    // Leaves the switch. Control then skips the remaining source
                                    // branches and reaches the write of newUnit to 547.
                                    break;
                                //------------------------------------------------------------------------------------------------------------------------------------
                                case 1002: // K to °F

                                    // Kelvin to Fahrenheit subtracts 273.15, scales by 1.8 and
                                    // adds 32. Example: 300 gives 26.85 × 1.8 + 32 = 80.33, which
                                    // is written back as 80.33.
                                    i4Result = get_float_value(l_Context, __ddc__item_id(574),0, ref fltVal); //sensor 1 measured value
                                    fltVal = ((fltVal - 273.15F) * 1.8F + 32F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(574),0, fltVal); //sensor 1 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(585),0, ref fltVal); //sensor 2 measured value
                                    // Only scaled, with no 273.15 and no 32: 10 becomes 18. The
                                    // same factor alone is used for 714 at the end of this case.
                                    fltVal =  fltVal * 1.8F;
                                    
                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(585),0, fltVal); //sensor 2 measured value 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), ref fltVal); 
                                    // EU_0 uses the full formula, like 574. Example: 273.15 gives
                                    // 0 × 1.8 + 32 = 32.
                                    fltVal = ((fltVal - 273.15F) * 1.8F + 32F);
                                    
                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), ref fltVal); 
                                    // EU_100 gets the same formula. Example: 373.15 gives 100 ×
                                    // 1.8 + 32 = 212.
                                    fltVal = ((fltVal - 273.15F) * 1.8F + 32F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 

                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(603),0, ref fltVal); 
                                    // 603 is rounded to thousandths. Example: 0 K gives -273.15 ×
                                    // 1.8 + 32 = -459.67, which the negative rounding branch keeps
                                    // at -459.670.
                                    fltVal = ((fltVal - 273.15F) * 1.8F + 32F);
                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 

                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(603), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(604),0, ref fltVal); 
                                    // 604 gets the same formula and thousandths rounding. Example:
                                    // 310.15 gives 37 × 1.8 + 32 = 98.6, written as 98.600.
                                    fltVal = ((fltVal - 273.15F) * 1.8F + 32F);
                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 

                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(604), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(609),0, ref fltVal); 
                                    // 609 is converted with the full offset formula, as are 610
                                    // and 615 after it.
                                    fltVal = ((fltVal - 273.15F) * 1.8F + 32F);
                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 

                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(609), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(610),0, ref fltVal); 
                                    fltVal = ((fltVal - 273.15F) * 1.8F + 32F);
                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal / 1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(610), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(615),0, ref fltVal); 
                                    // 615 goes back to hundredths. Example: 273.15 becomes 32.00.
                                    fltVal = ((fltVal - 273.15F) * 1.8F + 32F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(615), 0, fltVal); 
                                    
                                    // 714 is converted only when the 618 value read at the start
                                    // equals 1.
                                    if (bLocalDisplayAvailable == 1) 
                                    {

                                        i4Result = get_float_value(l_Context, __ddc__item_id(714),0, ref fltVal); 
                                        // 714 is scaled by 1.8 only, matching 585. Example: 2.5
                                        // becomes 4.5.
                                        fltVal =  fltVal * 1.8F;
                                        if(fltVal >= 0) 
                                        {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal + 0.5f);
                                            fltVal = iVal/100.0F;
                                        } 
                                        else {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal / 100.0F;
                                        }
                                        fltVal=fltVal;
                                        i4Result = put_float_value(l_Context, __ddc__item_id(714),0, fltVal); 
                                    }


                                    // Ends the Kelvin to Fahrenheit case. Control goes on to the
                                    // 547 write.
                                    break;
                                //------------------------------------------------------------------------------------------------------------------------------------
                                case 1003: // K to °R
                                    i4Result = get_float_value(l_Context, __ddc__item_id(574),0, ref fltVal); //sensor 1 measured value

                                    // Kelvin to Rankine is a pure scale by 1.8 with no offset,
                                    // because both scales start at absolute zero. Example: 300
                                    // becomes 540.
                                    fltVal =  fltVal * 1.8F;
                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal / 100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(574),0, fltVal); //sensor 1 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(585),0, ref fltVal); //sensor 2 measured value
                                    // Without an offset the 574 formula and the 585 formula are
                                    // the same here: both values are multiplied by 1.8.
                                    fltVal =  fltVal * 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal / 100.0F;
                                    }
                                    fltVal=fltVal;

                                    i4Result = put_float_value(l_Context, __ddc__item_id(585),0, fltVal); //sensor 2 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), ref fltVal); 
                                    // EU_0 example: 0 stays 0, and 273.15 becomes 491.67.
                                    fltVal =  fltVal * 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), ref fltVal); 
                                    // EU_100 example: 373.15 becomes 671.67.
                                    fltVal =  fltVal * 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(603),0, ref fltVal); 
                                    // 603 is rounded to thousandths. Example: 1.5 × 1.8 = 2.7,
                                    // written as 2.700.
                                    fltVal =  fltVal * 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(603), 0, fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(604),0, ref fltVal); 
                                    // 604, 609 and 610 follow with the same ×1.8 and thousandths
                                    // rounding.
                                    fltVal =  fltVal * 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(604), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(609),0, ref fltVal); 
                                    fltVal =  fltVal * 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(609), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(610),0, ref fltVal); 
                                    fltVal =  fltVal * 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(610), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(615),0, ref fltVal); 
                                    // 615 is scaled by 1.8 and rounded to hundredths.
                                    fltVal =  fltVal * 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(615), 0, fltVal); 

                                    // The 714 step again depends on the value read from 618 being
                                    // exactly 1.
                                    if(bLocalDisplayAvailable == 1) 
                                    {
                                        i4Result = get_float_value(l_Context, __ddc__item_id(714),0, ref fltVal); 
                                        // 714 is multiplied by 1.8, the same as every other item
                                        // in this case.
                                        fltVal =  fltVal * 1.8F;

                                        if(fltVal >= 0) 
                                        {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal + 0.5f);
                                            fltVal = iVal/100.0F;
                                        } 
                                        else {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal / 100.0F;
                                        }
                                        fltVal=fltVal;
                                        i4Result = put_float_value(l_Context, __ddc__item_id(714),0, fltVal); 
                                    }


                                    // This is the last case of the Kelvin switch and there is no
                                    // default. An unlisted target code leaves the switch with
                                    // every value unchanged.
                                    break;
                            } //switch(newUnit)
                        }
                        /// Convert from °C to ......
                        else if(TransducerPbVUnit == 1001 || TransducerPbVUnit == 1342)
                        {

                            // Source code 1001 or 1342 reaches this switch, and targets 1000, 1002
                            // and 1003 are handled. A target of 1342 from source 1001, or 1001
                            // from 1342, passes the inequality check but matches no case. In that
                            // case no value changes and only the code in 547 is replaced.
                            switch(newUnit)
                            {

                                //------------------------------------------------------------------------------------------------------------------------------------
                                case 1000: // °C to K
                                    i4Result = get_float_value(l_Context, __ddc__item_id(574),0, ref fltVal); //sensor 1 measured value

                                    // Celsius to Kelvin adds 273.15 and is the inverse of the
                                    // Kelvin to Celsius case. Example: 26.85 becomes 300.00, so
                                    // 300 converted there and back returns 300.00 within float
                                    // error.
                                    fltVal +=  273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal / 100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(574),0, fltVal); //sensor 1 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(585),0, ref fltVal); //sensor 2 measured value
                                    // 585 gets no offset going to Kelvin and is only rounded, as
                                    // in the Kelvin to Celsius case.
                                    fltVal = fltVal;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(585),0, fltVal); //sensor 2 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), ref fltVal); 
                                    // EU_0 example: -273.15 becomes 0. The ≥ 0 test sends an exact
                                    // 0 down the positive branch, where 0 + 0.5 truncates to 0.
                                    fltVal += 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), ref fltVal); 
                                    // EU_100 example: 100 becomes 373.15.
                                    fltVal += 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(603), 0, ref fltVal); 
                                    // 603 is rounded to thousandths. Example: 25 becomes 298.150.
                                    fltVal += 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(603), 0, fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(604), 0 ,ref fltVal); 
                                    // 604 gets the same +273.15 and thousandths rounding.
                                    fltVal += 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(604), 0 ,fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(609),0, ref fltVal);
                                    // 609 is converted in the same way. A negative Celsius value
                                    // above -273.15 ends up positive here and so takes the
                                    // positive rounding branch.
                                    fltVal += 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(609), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(610),0, ref fltVal); 
                                    // 610 is the last of the four thousandths items in this case.
                                    fltVal += 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(610), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(615),0, ref fltVal); 
                                    // 615 is rounded to hundredths. Example: 37 becomes 310.15.
                                    fltVal += 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(615), 0, fltVal); 

                                    if (bLocalDisplayAvailable == 1) 
                                    {

                                        i4Result = get_float_value(l_Context, __ddc__item_id(714),0, ref fltVal); 
                                        // 714 is unchanged apart from rounding, as in the Kelvin
                                        // to Celsius case.
                                        fltVal = fltVal;

                                        if(fltVal >= 0) {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal + 0.5f);
                                            fltVal = iVal/100.0F;
                                        } 
                                        else {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal / 100.0F;
                                        }
                                        fltVal=fltVal;
                                        i4Result = put_float_value(l_Context, __ddc__item_id(714),0, fltVal); 
                                    }


                                    // Ends the Celsius to Kelvin case. Control goes on to the 547
                                    // write.
                                    break;
                                //------------------------------------------------------------------------------------------------------------------------------------
                                case 1002: // °C to °F

                                    i4Result = get_float_value(l_Context, __ddc__item_id(574),0, ref fltVal); //sensor 1 measured value
                                    // Celsius to Fahrenheit multiplies by 1.8 and adds 32.
                                    // Example: 100 gives 212. -40 gives -40, which takes the
                                    // negative rounding branch and is written as -40.00.
                                    fltVal =  (fltVal * 1.8F + 32F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal / 100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(574),0, fltVal); //sensor 1 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(585),0, ref fltVal); //sensor 2 measured value
                                    // 585 is only scaled by 1.8, with no 32 added. Example: 10
                                    // becomes 18.
                                    fltVal =  fltVal * 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(585),0, fltVal); //sensor 2 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), ref fltVal); 
                                    // EU_0 example: 0 becomes 32.
                                    fltVal = (fltVal * 1.8F + 32F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), ref fltVal); 
                                    // EU_100 example: 100 becomes 212.
                                    fltVal = (fltVal * 1.8F + 32F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(603), 0, ref fltVal); 
                                    // 603 is rounded to thousandths. Example: 37 gives 98.6,
                                    // written as 98.600.
                                    fltVal = (fltVal * 1.8F + 32F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(603), 0, fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(604), 0 ,ref fltVal);
                                    // 604, 609 and 610 get the same formula and thousandths
                                    // rounding.
                                    fltVal = (fltVal * 1.8F + 32F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(604), 0 ,fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(609),0, ref fltVal);
                                    fltVal = (fltVal * 1.8F + 32F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal / 1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(609), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(610),0, ref fltVal); 
                                    fltVal = (fltVal * 1.8F + 32F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal / 1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(610), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(615),0, ref fltVal); 
                                    // 615 is rounded to hundredths. Example: -17.5 gives 0.5,
                                    // which is written as 0.50.
                                    fltVal = (fltVal * 1.8F + 32F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(615), 0, fltVal); 

                                    if (bLocalDisplayAvailable == 1) 
                                    {
                                        i4Result = get_float_value(l_Context, __ddc__item_id(714),0, ref fltVal); 
                                        // 714 is scaled by 1.8 only, matching 585.
                                        fltVal =  fltVal * 1.8F;

                                        if(fltVal >= 0) 
                                        {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal + 0.5f);
                                            fltVal = iVal/100.0F;
                                        } 
                                        else{
                                             fltVal *= 100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal / 100.0F;
                                        }
                                        fltVal=fltVal;
                                        i4Result = put_float_value(l_Context, __ddc__item_id(714),0, fltVal); 
                                    }


                                    // Ends the Celsius to Fahrenheit case.
                                    break;
                                //------------------------------------------------------------------------------------------------------------------------------------
                                case 1003: // °C to °R
                                    i4Result = get_float_value(l_Context, __ddc__item_id(574),0, ref fltVal); //sensor 1 measured value
                                    // Celsius to Rankine goes through Kelvin first: (x + 273.15) ×
                                    // 1.8. Example: 0 gives 491.67, and 100 gives 671.67.
                                    fltVal = (fltVal + 273.15F) *1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(574),0, fltVal); //sensor 1 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(585),0, ref fltVal); //sensor 2 measured value
                                    // 585 is only multiplied by 1.8. This is the one item in this
                                    // case that does not get the +273.15 first.
                                    fltVal =  fltVal * 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else {
                                         fltVal *= 100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal / 100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(585),0, fltVal); //sensor 2 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), ref fltVal); 
                                    // EU_0 example: -273.15 gives 0.
                                    fltVal = (fltVal + 273.15F) *1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), ref fltVal); 
                                    // EU_100 gets the same two-step formula. Example: 100 gives
                                    // 671.67.
                                    fltVal = (fltVal + 273.15F) *1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(603), 0, ref fltVal); 
                                    // 603 is rounded to thousandths. Example: 25 gives 298.15 ×
                                    // 1.8 = 536.67, written as 536.670.
                                    fltVal = (fltVal + 273.15F) *1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(603), 0, fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(604), 0 ,ref fltVal);
                                    // 604, 609 and 610 get the same formula and thousandths
                                    // rounding.
                                    fltVal = (fltVal + 273.15F) *1.8F;

                                    if(fltVal >= 0) {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } else {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal / 1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(604), 0 ,fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(609),0, ref fltVal);
                                    fltVal = (fltVal + 273.15F) *1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(609), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(610),0, ref fltVal); 
                                    fltVal = (fltVal + 273.15F) *1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else {
                                         fltVal *= 1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal / 1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(610), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(615),0, ref fltVal);
                                    // 615 is rounded to hundredths.
                                    fltVal = (fltVal + 273.15F) *1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(615), 0, fltVal); 

                                    if (bLocalDisplayAvailable == 1) 
                                    {
                                        i4Result = get_float_value(l_Context, __ddc__item_id(714),0, ref fltVal); 
                                        // 714 is scaled by 1.8 only, when the 618 value is 1.
                                        fltVal =  fltVal * 1.8F;

                                        if(fltVal >= 0) 
                                        {
                                            fltVal *=100;
                                            iVal = (int)(fltVal + 0.5f);
                                            fltVal = iVal/100.0F;
                                        } 
                                        else {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal / 100.0F;
                                        }
                                        fltVal=fltVal;
                                        i4Result = put_float_value(l_Context, __ddc__item_id(714),0, fltVal); 
                                    }
                                   
                                    // Ends the Celsius to Rankine case. There is no default in
                                    // this switch either.
                                    break;
                                //------------------------------------------------------------------------------------------------------------------------------------
                            }

                        }
                        /// Convert from °F to ......
                        else if(TransducerPbVUnit == 1002)
                        {
                            // Source code 1002 reaches this switch. Targets 1000, 1001 and 1342
                            // (one shared body), and 1003 are converted.
                            switch(newUnit)
                            {

                                //------------------------------------------------------------------------------------------------------------------------------------
                                case 1000: // °F to K
                                    i4Result = get_float_value(l_Context, __ddc__item_id(574),0, ref fltVal); 
                                    // Fahrenheit to Kelvin subtracts 32, divides by 1.8 and adds
                                    // 273.15. Example: 32 gives 273.15, and 212 gives 373.15.
                                    fltVal =  (fltVal - 32F) / 1.8F + 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(574),0, fltVal); //sensor 1 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(585),0, ref fltVal); 
                                    // 585 is only divided by 1.8, the inverse of the ×1.8 used
                                    // when converting to Fahrenheit. Example: 18 becomes 10.
                                    fltVal /= 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(585),0, fltVal); //sensor 2 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), ref fltVal); 
                                    // EU_0 example: -459.67 gives -273.15 + 273.15 = 0.
                                    fltVal = (fltVal - 32F) / 1.8F + 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), ref fltVal); 
                                    // EU_100 example: 212 gives 373.15.
                                    fltVal = (fltVal - 32F) / 1.8F + 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(603), 0, ref fltVal); 
                                    // 603 is rounded to thousandths. Example: 98.6 gives 66.6 /
                                    // 1.8 + 273.15 = 310.15, written as 310.150.
                                    fltVal = (fltVal - 32F) / 1.8F + 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(603), 0, fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(604), 0 ,ref fltVal);
                                    // 604, 609 and 610 get the same formula and thousandths
                                    // rounding.
                                    fltVal = (fltVal - 32F) / 1.8F + 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(604), 0 ,fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(609),0, ref fltVal);
                                    fltVal = (fltVal - 32F) / 1.8F + 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(609), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(610),0, ref fltVal); 
                                    fltVal = (fltVal - 32F) / 1.8F + 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(610), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(615),0, ref fltVal); 
                                    // 615 is rounded to hundredths.
                                    fltVal = (fltVal - 32F) / 1.8F + 273.15F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(615), 0, fltVal);                                    

                                    if (bLocalDisplayAvailable == 1) 
                                    {
                                        i4Result = get_float_value(l_Context, __ddc__item_id(714),0, ref fltVal); 
                                        // 714 is divided by 1.8 only, like 585 in this case.
                                        fltVal /= 1.8F;

                                        if(fltVal >= 0) 
                                        {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal + 0.5f);
                                            fltVal = iVal/100.0F;
                                        } 
                                        else 
                                        {
                                            fltVal*=100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal/100.0F;
                                        }
                                        fltVal=fltVal;
                                        i4Result = put_float_value(l_Context, __ddc__item_id(714),0, fltVal); 
                                    }


                                    // Ends the Fahrenheit to Kelvin case.
                                    break;
                                //------------------------------------------------------------------------------------------------------------------------------------
                                case 1001: // °F to °C
                                // 1342 shares the 1001 body, as in the Kelvin branch, so both
                                // targets get the same values.
                                case 1342:

                                    i4Result = get_float_value(l_Context, __ddc__item_id(574),0, ref fltVal); 
                                    // Fahrenheit to Celsius is (x - 32) / 1.8. Example: 212 gives
                                    // 100. -40 gives -40, which scales to -4000, becomes -4000.5
                                    // after subtracting 0.5, truncates to -4000 and is written as
                                    // -40.00.
                                    fltVal =  (fltVal - 32F) / 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(574),0, fltVal); //sensor 1 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(585),0, ref fltVal); 
                                    // 585 is divided by 1.8 with no 32 removed. Example: 9 becomes
                                    // 5.
                                    fltVal /= 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(585),0, fltVal); //sensor 2 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), ref fltVal); 
                                    // EU_0 example: 32 becomes 0.
                                    fltVal =  (fltVal - 32F) / 1.8F ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), ref fltVal); 
                                    // EU_100 example: 212 becomes 100.
                                    fltVal =  (fltVal - 32F) / 1.8F ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *=100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(603), 0, ref fltVal); 
                                    // 603 is rounded to thousandths. Example: 98.6 becomes 37.000.
                                    fltVal =  (fltVal - 32F) / 1.8F ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(603), 0, fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(604), 0, ref fltVal); 
                                    // 604, 609 and 610 get the same formula and thousandths
                                    // rounding.
                                    fltVal =  (fltVal - 32F) / 1.8F ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(604), 0 ,fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(609),0, ref fltVal); 
                                    fltVal =  (fltVal - 32F) / 1.8F ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(609), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(610),0, ref fltVal); 
                                    fltVal =  (fltVal - 32F) / 1.8F ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(610), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(615),0, ref fltVal); 
                                    // 615 is rounded to hundredths. Example: 0 gives -17.78,
                                    // because -1777.78 minus 0.5 truncates to -1778.
                                    fltVal =  (fltVal - 32F) / 1.8F ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(615), 0, fltVal); 

                                    if (bLocalDisplayAvailable == 1) 
                                    {
                                        i4Result = get_float_value(l_Context, __ddc__item_id(714),0, ref fltVal); 
                                        // 714 is divided by 1.8 only.
                                        fltVal /= 1.8F;

                                        if(fltVal >= 0) 
                                        {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal + 0.5f);
                                            fltVal = iVal/100.0F;
                                        } 
                                        else 
                                        {
                                            fltVal*=100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal/100.0F;
                                        }
                                        fltVal=fltVal;
                                        i4Result = put_float_value(l_Context, __ddc__item_id(714),0, fltVal); 
                                    }


                                    // Ends the Fahrenheit to Celsius case.
                                    break;
                                //------------------------------------------------------------------------------------------------------------------------------------
                                case 1003: // °F to °R
                                    i4Result = get_float_value(l_Context, __ddc__item_id(574),0, ref fltVal); 
                                    // Fahrenheit to Rankine adds 459.67, because the two scales
                                    // share the same degree size. Example: 32 gives 491.67, and
                                    // -459.67 gives 0.
                                    fltVal = (fltVal + 459.67F) ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal / 100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(574),0, fltVal); //sensor 1 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(585),0, ref fltVal);
                                    // 585 is unchanged apart from rounding, since the degree size
                                    // stays the same.
                                    fltVal = fltVal;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(585),0, fltVal); //sensor 2 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), ref fltVal);
                                    // EU_0 example: 0 becomes 459.67.
                                    fltVal = (fltVal + 459.67F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *=100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), ref fltVal);
                                    // EU_100 gets the same +459.67.
                                    fltVal = (fltVal + 459.67F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(603), 0, ref fltVal);
                                    // 603 is rounded to thousandths. Example: 100 becomes 559.670.
                                    fltVal = (fltVal + 459.67F);

                                    if(fltVal >= 0)
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(603), 0, fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(604),0, ref fltVal);
                                    // 604, 609 and 610 get the same +459.67 and thousandths
                                    // rounding.
                                    fltVal = (fltVal + 459.67F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(604), 0 ,fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(609),0, ref fltVal);
                                    fltVal = (fltVal + 459.67F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(609), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(610),0, ref fltVal); 
                                    fltVal = (fltVal + 459.67F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(610), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(615),0, ref fltVal); 
                                    // 615 is rounded to hundredths.
                                    fltVal = (fltVal + 459.67F);

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(615), 0, fltVal);

                                    if (bLocalDisplayAvailable == 1) 
                                    {
                                        i4Result = get_float_value(l_Context, __ddc__item_id(714),0, ref fltVal);
                                        // 714 is only rounded, as is 585 in this case.
                                        fltVal =  fltVal;

                                        if(fltVal >= 0) 
                                        {
                                            fltVal *=100;
                                            iVal = (int)(fltVal + 0.5f);
                                            fltVal = iVal/100.0F;
                                        } 
                                        else 
                                        {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal / 100.0F;
                                        }
                                        fltVal=fltVal;
                                        i4Result = put_float_value(l_Context, __ddc__item_id(714),0, fltVal); 
                                    }

                                    
                                    break;
                                case 1002: ///from °F to °F no conversion necessary
                                    break;

                                    //------------------------------------------------------------------------------------------------------------------------------------

                            }


                        }
                        /// Convert from °R to ......
                        else if(TransducerPbVUnit == 1003)
                        {
                            // Source code 1003 reaches this switch. Targets 1000, 1001 and 1342
                            // (one shared body), and 1002 are converted.
                            switch(newUnit)
                            {

                                //------------------------------------------------------------------------------------------------------------------------------------
                                case 1000: // °R to K

                                    i4Result = get_float_value(l_Context, __ddc__item_id(574),0, ref fltVal);
                                    // Rankine to Kelvin divides by 1.8 with no offset. Example:
                                    // 540 gives 300, and 491.67 gives 273.15.
                                    fltVal /= 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(574),0, fltVal); //sensor 1 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(585),0, ref fltVal); 
                                    // 585 gets the same division as 574, since this conversion has
                                    // no offset.
                                    fltVal /= 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *=100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(585),0, fltVal); //sensor 2 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), ref fltVal); 
                                    // EU_0 example: 671.67 becomes 373.15.
                                    fltVal /= 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *=100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), ref fltVal); 
                                    fltVal /= 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *=100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(603), 0, ref fltVal);
                                    // 603 is rounded to thousandths. Example: 2.7 becomes 1.500.
                                    fltVal /= 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(603), 0, fltVal);
                                    i4Result = get_float_value(l_Context, __ddc__item_id(604),0, ref fltVal);
                                    fltVal /= 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(604), 0 ,fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(609), 0, ref fltVal); 
                                    // 609 and 610 get the same division and thousandths rounding
                                    // as 603 and 604.
                                    fltVal /= 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(609), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(610), 0, ref fltVal); 
                                    fltVal /= 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(610), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(615),0, ref fltVal); 
                                    fltVal /= 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(615), 0, fltVal);

                                    if (bLocalDisplayAvailable == 1) 
                                    {
                                        i4Result = get_float_value(l_Context, __ddc__item_id(714),0, ref fltVal);
                                        // 714 is divided by 1.8, like every other item in this
                                        // case.
                                        fltVal /= 1.8F;

                                        if(fltVal >= 0) 
                                        {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal + 0.5f);
                                            fltVal = iVal/100.0F;
                                        } 
                                        else 
                                        {
                                            fltVal*=100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal/100.0F;
                                        }
                                        fltVal=fltVal;
                                        i4Result = put_float_value(l_Context, __ddc__item_id(714),0, fltVal); 
                                    }


                                    // Ends the Rankine to Kelvin case.
                                    break;
                                //------------------------------------------------------------------------------------------------------------------------------------
                                case 1001: // °R to °C
                                // 1342 shares the 1001 body, as in the other source branches.
                                case 1342:
                                    i4Result = get_float_value(l_Context, __ddc__item_id(574),0, ref fltVal); 
                                    // Rankine to Celsius is (x - 491.67) / 1.8. Example: 491.67
                                    // gives 0, and 671.67 gives 100. 0 gives -273.15 on the
                                    // negative rounding branch.
                                    fltVal =  (fltVal - 491.67F) / 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(574),0, fltVal); //sensor 1 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(585),0, ref fltVal); 
                                    // 585 is divided by 1.8 with no 491.67 removed. Example: 18
                                    // becomes 10.
                                    fltVal /= 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(585),0, fltVal); //sensor 2 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), ref fltVal); 
                                    // EU_0 example: 491.67 becomes 0.
                                    fltVal = (fltVal - 491.67F) / 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), ref fltVal);
                                    // EU_100 example: 671.67 becomes 100.
                                    fltVal =  (fltVal - 491.67F) / 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(603), 0, ref fltVal); 
                                    // 603 is rounded to thousandths. Example: 558.27 gives 37,
                                    // written as 37.000.
                                    fltVal =  (fltVal - 491.67F) / 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(603), 0, fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(604), 0, ref fltVal); 
                                    // 604, 609 and 610 get the same formula and thousandths
                                    // rounding.
                                    fltVal =  (fltVal - 491.67F) / 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(604), 0 ,fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(609), 0, ref fltVal); 
                                    fltVal =  (fltVal - 491.67F) / 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(609), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(610), 0, ref fltVal); 
                                    fltVal =  (fltVal - 491.67F) / 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(610), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(615),0, ref fltVal); 
                                    // 615 is rounded to hundredths.
                                    fltVal =  (fltVal - 491.67F) / 1.8F;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(615), 0, fltVal);

                                    if (bLocalDisplayAvailable == 1) 
                                    {
                                        i4Result = get_float_value(l_Context, __ddc__item_id(714),0, ref fltVal); 
                                        // 714 is divided by 1.8 only.
                                        fltVal /= 1.8F;

                                        if(fltVal >= 0) 
                                        {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal + 0.5f);
                                            fltVal = iVal/100.0F;
                                        } 
                                        else 
                                        {
                                            fltVal*=100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal/100.0F;
                                        }
                                        fltVal=fltVal;
                                        i4Result = put_float_value(l_Context, __ddc__item_id(714),0, fltVal); 
                                    }

                                    // Ends the Rankine to Celsius case.
                                    break;
                                //------------------------------------------------------------------------------------------------------------------------------------
                                case 1002: // °R to °F
                                    i4Result = get_float_value(l_Context, __ddc__item_id(574),0, ref fltVal); 
                                    // Rankine to Fahrenheit subtracts 459.67, the inverse of the
                                    // Fahrenheit to Rankine case. Example: 491.67 gives 32, and 0
                                    // gives -459.67.
                                    fltVal =  (fltVal - 459.67F) ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal / 100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(574),0, fltVal); //sensor 1 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(585),0, ref fltVal);
                                    // 585 is unchanged apart from rounding, since the degree size
                                    // stays the same.
                                    fltVal = fltVal;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(585),0, fltVal); //sensor 2 measured 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), ref fltVal);
                                    // EU_0 example: 459.67 becomes 0.
                                    fltVal = (fltVal - 459.67F) ;
                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_0), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), ref fltVal);
                                    // EU_100 gets the same -459.67.
                                    fltVal = (fltVal - 459.67F) ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal / 100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(189), __ddc__member_id(eUsedMemberIds.EU_100), fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(603), 0, ref fltVal);
                                    // 603 is rounded to thousandths. Example: 559.67 becomes
                                    // 100.000.
                                    fltVal = (fltVal - 459.67F) ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(603), 0, fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(604),0, ref fltVal);
                                    // 604, 609 and 610 get the same subtraction and thousandths
                                    // rounding.
                                    fltVal = (fltVal - 459.67F) ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(604), 0 ,fltVal);

                                    i4Result = get_float_value(l_Context, __ddc__item_id(609),0, ref fltVal);
                                    fltVal = (fltVal - 459.67F) ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(609), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(610),0, ref fltVal);
                                    fltVal = (fltVal - 459.67F) ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 1000;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/1000.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=1000;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/1000.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(610), 0, fltVal); 

                                    i4Result = get_float_value(l_Context, __ddc__item_id(615),0, ref fltVal);
                                    // 615 is rounded to hundredths.
                                    fltVal = (fltVal - 459.67F) ;

                                    if(fltVal >= 0) 
                                    {
                                        fltVal *= 100;
                                        iVal = (int)(fltVal + 0.5f);
                                        fltVal = iVal/100.0F;
                                    } 
                                    else 
                                    {
                                        fltVal*=100;
                                        iVal = (int)(fltVal - 0.5f);
                                        fltVal = iVal/100.0F;
                                    }
                                    fltVal=fltVal;
                                    i4Result = put_float_value(l_Context, __ddc__item_id(615), 0, fltVal);

                                    if (bLocalDisplayAvailable == 1) 
                                    {
                                        i4Result = get_float_value(l_Context, __ddc__item_id(714),0, ref fltVal);
                                        // 714 is only rounded, as is 585 in this case.
                                        fltVal =  fltVal;

                                        if(fltVal >= 0) 
                                        {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal + 0.5f);
                                            fltVal = iVal/100.0F;
                                        } 
                                        else {
                                            fltVal *= 100;
                                            iVal = (int)(fltVal - 0.5f);
                                            fltVal = iVal / 100.0F;
                                        }
                                        fltVal=fltVal;
                                        i4Result = put_float_value(l_Context, __ddc__item_id(714),0, fltVal); 
                                    }

                                    // Ends the last Rankine case; there is no default.
                                    break;
                                //------------------------------------------------------------------------------------------------------------------------------------
                            }
                        }
                        //------------------------------------------------------------------------------------------------------------------------------------
                        //------------------------------------------------------------------------------------------------------------------------------------
                        //------------------------------------------------------------------------------------------------------------------------------------
                        /// Handle Flow
                        else if(TransducerPbVUnit == 1281)
                        {
                           // For old code 1281 no values are converted. newUnit is replaced with
                           // 1001, so the write after the chain stores 1001 in 547, not the code
                           // read from 573.
                           newUnit = 1001; 
                        }
                        
                        //------------------------------------------------------------------------------------------------------------------------------------
                        /// Handle Distance
                        else if(TransducerPbVUnit == 1243)
                        {
                           // The same holds for old code 1243: nothing is converted and 547
                           // receives 1001. A later run then takes the Celsius source branch with
                           // whatever target 573 holds at that time.
                           newUnit = 1001; 
                        }
                    }

                    ///Write the variable back device

                    i4Result = put_unsigned_value(l_Context, __ddc__item_id(547), 0, newUnit);

                    // Reached only when the gate read 0 and no exception was thrown. It follows
                    // the 547 write, so the new unit code and all converted values have been
                    // passed to the context before save_on_exit is called.
                    save_on_exit(l_Context);
                }
                }
                catch(System.Threading.ThreadAbortException e)
                {
                    // Thread.ResetAbort cancels the pending abort, so ThreadAbortException is not
                    // raised again at the end of this handler and the finally block and the check
                    // below run normally. This handler has to stay before the general Exception
                    // handler because ThreadAbortException derives from Exception.
                    System.Threading.Thread.ResetAbort();
                    // Setting m_Aborting is what turns the caught abort into the exception thrown
                    // after cleanup. Without it the method would return as if it had succeeded.
                    l_Context.m_Aborting = true;
                    // The error text joins the method's full name with the exception message, so
                    // the report names the DD method that stopped.
                    me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  " + e.Message);
                }
                catch(System.Exception e)
                {
                    // Any other exception ends up here, including one raised by a get or put call
                    // part way through a case. Values written before it are not undone by this
                    // method, and 547 keeps its old code because its write had not run yet.
                    l_Context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  " + e.Message);
                }

            }
            finally
            {
                // Runs on every path out of the try, including a nonzero gate. It runs before the
                // abort check, so the context is released even when the method then throws.
                l_Context.TerminateMethod();
            }
            // Only after cleanup is a failure passed to the caller, as a plain System.Exception.
            // Its message does not carry the original exception's message, which was sent only
            // through EmitError.
            if(l_Context.m_Aborting)
                throw new System.Exception("Method Aborted !!!");

        }

    }
}
