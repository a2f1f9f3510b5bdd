/*
 * Converts a fixed set of stored float values from one unit code to another and then records the
 * new code. The single static method builds one CDDMethodContext and uses it for every read and
 * write. It first reads a gate item (1403), a flag (531), the requested code (486) and the current
 * code (460) with get_unsigned_value. For each supported pair of old and new codes, it reads each
 * value with get_float_value, applies an offset, a factor or both, rounds half away from zero to
 * two or three decimal places, and writes the value back with put_float_value. Item 460 is written
 * last and then save_on_exit is called. Every path that enters the try ends in
 * ctx.TerminateMethod, and any caught exception is reported through EmitError and then replaced by
 * a generic exception thrown after termination.
 */
namespace DeviceDriver.DDMethods
{
public partial class CDDMethod
{
	/// <summary>
	/// Returns nothing; all effects go through the context built below. me must be a
	/// CProducerConsumer. attr and OnOffl are only handed on to the context, together with a name
	/// string that also prefixes the error text further down. On success the converted items and
	/// item 460 are written. When an exception is caught inside, the method still terminates the
	/// context and then throws.
	/// </summary>
	internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD13_method_convert_unit_related_values_offline_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
	{
		// The cast runs before the try. An object of another type therefore raises
		// InvalidCastException here, outside the handlers below: no error is emitted and
		// TerminateMethod is not called, because no context exists yet.
		DeviceDriver.AttributeComputation.CProducerConsumer pthis = (DeviceDriver.AttributeComputation.CProducerConsumer) me;
		// This one context serves every get_, put_ and save_on_exit call below, and the finally
		// block closes it. Its m_Aborting flag decides whether the method throws at the very end.
		CDDMethodContext ctx = new CDDMethodContext(pthis,attr,OnOffl,"TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE");
		// Everything after the context is created runs inside this try. The finally block
		// therefore covers every path, including the one where locDevErr is nonzero and nothing
		// else is done.
		try
		{
 { 
int rslt = 0;

// One working float carries each value from its read to its write. Every read overwrites it, so
// each item must be converted, rounded and written before the next get_float_value call. Moving a
// read earlier would write one item's number into another item.
float fVar = 0;
// Holds the scaled value after rounding, as an int. Its range bounds the values that can round
// correctly: at two places the magnitude must stay below about 21,474,836, and at three places
// below about 2,147,483, or the float-to-int cast cannot hold it.
int n_result;

// Starts at 0, so item 714 is skipped unless the read below stores 1.
byte convertItem714 = 0;
// Both codes are read as uint and only compared for equality against fixed codes. There is no
// range check, so any requested code can reach item 460 at the end.
uint newUnit = 0;
uint oldUnit = 0;
// Starts at 0. The whole conversion runs only if it is still 0 after item 1403 is read.
byte locDevErr = 0;

// Item 1403 is read first and gates everything else: the flag, code and value reads that follow
// happen only when it comes back as 0.
rslt = get_unsigned_value(ctx, __ddc__item_id(1403), 0, ref locDevErr);
// When locDevErr is nonzero the method does nothing further, not even the write of item 460 or
// save_on_exit. Control drops to the finally block and TerminateMethod, and this method throws
// nothing for that case.
if(locDevErr == 0)
{
// convertItem714 decides further down whether item 714 is converted as well. Only the value 1 enables it.
rslt = get_unsigned_value(ctx, __ddc__item_id(531), 0, ref convertItem714);

// newUnit is the requested unit: the unit converted to, and the one written back to item 460 at the
// end.
rslt = get_unsigned_value(ctx, __ddc__item_id(486), 0, ref newUnit);

// oldUnit is the unit the stored values are currently in. Every branch below is chosen by this old
// unit.
rslt = get_unsigned_value(ctx, __ddc__item_id(460), 0, ref oldUnit);
// When both codes are equal, no value is read or changed. Item 460 is still written with the same
// code, and save_on_exit still runs.
if(newUnit != oldUnit)
{
// The outer chain is chosen by oldUnit: 1000, then 1001 or 1342, then 1002, then 1003, then 1281
// and 1243. An old code outside this list converts nothing, but newUnit is still written to item
// 460 at the end.
if(oldUnit == 1000)
{
// A newUnit with no case here leaves every value as it was, while item 460 still receives that
// newUnit below. The same holds in each of the four switches.
switch(newUnit)
{
// Codes 1001 and 1342 share one body, so both targets get identical numbers. Every case visits the
// same items in the same order: 487, 498, the EU_0 and EU_100 members of 180, 516, 517, 522, 523,
// 528, and then 714 only when convertItem714 is 1.
case 1001: case 1342: 
{
rslt = get_float_value(ctx, __ddc__item_id(487), 0, ref fVar);
fVar = fVar - (float)273.15;

// Rounds half away from zero to two decimal places. A positive value is scaled, has 0.5 added, and
// is cut by the int cast, which truncates toward zero. A negative value has 0.5 subtracted
// instead, so it rounds the same way in magnitude. For example, 1.234 gives 123.4, then 123.9,
// then 123, then 1.23; and 1.236 gives 124.1, then 124, then 1.24.
if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
// Dividing by a float constant gives the float nearest the rounded decimal, not the decimal
// itself. For example, 26.85 has no exact float form, so the stored number can differ in its last
// bits.
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
// For a negative value, -3.456 scales to -345.6, becomes -346.1, truncates to -346 and gives
// -3.46. Truncating -345.6 without the subtraction would give -345, which rounds toward zero
// instead.
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(487), 0, fVar);
// Item 498 never gets an offset in any case, only the factor 1.8 or its inverse where one applies.
// Here it keeps its number and is only rounded to two places, so 5.004 is written back as 5.0.
rslt = get_float_value(ctx, __ddc__item_id(498), 0, ref fVar);
fVar = fVar;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(498), 0, fVar);
// Item 180 is addressed through two members, EU_0 here and EU_100 next, passed as the third
// argument where other items pass 0. Both members are converted exactly like item 487.
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), ref fVar);
fVar = fVar - (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), ref fVar);
fVar = fVar - (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), fVar);
rslt = get_float_value(ctx, __ddc__item_id(516), 0, ref fVar);
fVar = fVar - (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(516), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(517), 0, ref fVar);
fVar = fVar - (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(517), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(522), 0, ref fVar);
fVar = fVar - (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(522), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(523), 0, ref fVar);
fVar = fVar - (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(523), 0, fVar);
// Item 528 goes back to two places, like 487.
rslt = get_float_value(ctx, __ddc__item_id(528), 0, ref fVar);
fVar = fVar - (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(528), 0, fVar);
// Item 714 is converted only when convertItem714 is 1. Otherwise it keeps its old number even though the
// unit changes.
if(convertItem714 == 1)
{
// Item 714 takes no offset and is only rounded here, the same treatment item 498 gets in this
// case.
rslt = get_float_value(ctx, __ddc__item_id(714), 0, ref fVar);
fVar = fVar;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(714), 0, fVar);
}
} break;
// Subtracts the offset, then multiplies by 1.8 and adds 32. For example, 300.0 becomes 26.85, then
// 48.33, then 80.33.
case 1002:
{
rslt = get_float_value(ctx, __ddc__item_id(487), 0, ref fVar);
fVar = (fVar - (float)273.15)*(float)1.8 + 32.0F;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(487), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(498), 0, ref fVar);
// Item 498 is only multiplied by 1.8, with no offset and no 32, so 5 becomes 9.
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(498), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), ref fVar);
fVar = (fVar - (float)273.15)*(float)1.8 + 32.0F;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), ref fVar);
fVar = (fVar - (float)273.15)*(float)1.8 + 32.0F;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), fVar);
rslt = get_float_value(ctx, __ddc__item_id(516), 0, ref fVar);
fVar = (fVar - (float)273.15)*(float)1.8 + 32.0F;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(516), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(517), 0, ref fVar);
fVar = (fVar - (float)273.15)*(float)1.8 + 32.0F;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(517), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(522), 0, ref fVar);
fVar = (fVar - (float)273.15)*(float)1.8 + 32.0F;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(522), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(523), 0, ref fVar);
fVar = (fVar - (float)273.15)*(float)1.8 + 32.0F;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(523), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(528), 0, ref fVar);
fVar = (fVar - (float)273.15)*(float)1.8 + 32.0F;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(528), 0, fVar);
if(convertItem714 == 1)
{
rslt = get_float_value(ctx, __ddc__item_id(714), 0, ref fVar);
// Item 714 is scaled like item 498, by 1.8 alone, so 2.5 becomes 4.5.
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(714), 0, fVar);
}
} break;
// Every item, including 487 and both members of 180, is only multiplied by 1.8 here, with no
// offset. For example, 300.0 becomes 540.0, and 0 stays 0.
case 1003:
{
rslt = get_float_value(ctx, __ddc__item_id(487), 0, ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(487), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(498), 0, ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(498), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), fVar);
rslt = get_float_value(ctx, __ddc__item_id(516), 0, ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(516), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(517), 0, ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(517), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(522), 0, ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(522), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(523), 0, ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(523), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(528), 0, ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(528), 0, fVar);
if(convertItem714 == 1)
{
rslt = get_float_value(ctx, __ddc__item_id(714), 0, ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(714), 0, fVar);
}
} break;
}
}
else if( (oldUnit == 1001) || (oldUnit == 1342) )
{
// Old codes 1001 and 1342 are converted identically, so which of the two is stored makes no
// difference to the arithmetic below.
switch(newUnit)
{
case 1000:
{
rslt = get_float_value(ctx, __ddc__item_id(487), 0, ref fVar);
// Adds the offset back, so 25.0 becomes 298.15. This reverses the subtraction done for old code
// 1000, apart from rounding.
fVar = fVar + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(487), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(498), 0, ref fVar);
// Item 498 keeps its number here and is only rounded, as in the reverse direction.
fVar = fVar;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(498), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), ref fVar);
fVar = fVar + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), ref fVar);
fVar = fVar + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), fVar);
rslt = get_float_value(ctx, __ddc__item_id(516), 0, ref fVar);
fVar = fVar + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(516), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(517), 0, ref fVar);
fVar = fVar + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(517), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(522), 0, ref fVar);
fVar = fVar + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(522), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(523), 0, ref fVar);
fVar = fVar + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(523), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(528), 0, ref fVar);
fVar = fVar + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(528), 0, fVar);
if(convertItem714 == 1)
{
rslt = get_float_value(ctx, __ddc__item_id(714), 0, ref fVar);
fVar = fVar;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(714), 0, fVar);
}
} break;
// Multiplies by 1.8 and adds 32, with no offset. For example, 25.0 becomes 45.0 and then 77.0, and
// -40.0 stays -40.0.
case 1002:
{
rslt = get_float_value(ctx, __ddc__item_id(487), 0, ref fVar);
fVar = fVar*(float)1.8 + (float)32.0;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(487), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(498), 0, ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(498), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), ref fVar);
fVar = fVar*(float)1.8 + (float)32.0;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), ref fVar);
fVar = fVar*(float)1.8 + (float)32.0;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), fVar);
rslt = get_float_value(ctx, __ddc__item_id(516), 0, ref fVar);
fVar = fVar*(float)1.8 + (float)32.0;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(516), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(517), 0, ref fVar);
fVar = fVar*(float)1.8 + (float)32.0;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(517), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(522), 0, ref fVar);
fVar = fVar*(float)1.8 + (float)32.0;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(522), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(523), 0, ref fVar);
fVar = fVar*(float)1.8 + (float)32.0;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(523), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(528), 0, ref fVar);
fVar = fVar*(float)1.8 + (float)32.0;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(528), 0, fVar);
if(convertItem714 == 1)
{
rslt = get_float_value(ctx, __ddc__item_id(714), 0, ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(714), 0, fVar);
}
} break;
case 1003:
{
rslt = get_float_value(ctx, __ddc__item_id(487), 0, ref fVar);
// The offset is added and the factor applied in two statements, and rounding happens only after
// both. For example, 25.0 becomes 298.15 and then 536.67.
fVar = fVar + (float)273.15;
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(487), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(498), 0, ref fVar);
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(498), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), ref fVar);
fVar = fVar + (float)273.15;
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), ref fVar);
fVar = fVar + (float)273.15;
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), fVar);
rslt = get_float_value(ctx, __ddc__item_id(516), 0, ref fVar);
fVar = fVar + (float)273.15;
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(516), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(517), 0, ref fVar);
fVar = fVar + (float)273.15;
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(517), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(522), 0, ref fVar);
fVar = fVar + (float)273.15;
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(522), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(523), 0, ref fVar);
fVar = fVar + (float)273.15;
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(523), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(528), 0, ref fVar);
fVar = fVar + (float)273.15;
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(528), 0, fVar);
if(convertItem714 == 1)
{
rslt = get_float_value(ctx, __ddc__item_id(714), 0, ref fVar);
// Item 714, like 498, is multiplied by 1.8 without the offset the other items get, so 2.0 becomes
// 3.6.
fVar = fVar*(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(714), 0, fVar);
}
} break;
}
}
else if(oldUnit == 1002)
{
// Converting from old code 1002 first removes the 32 and divides by 1.8 for the other items. Items
// 498 and 714 are only divided by 1.8, or kept as they are.
switch(newUnit)
{
case 1000:
{
rslt = get_float_value(ctx, __ddc__item_id(487), 0, ref fVar);
// For example, 77.0 less 32 is 45.0, divided by 1.8 is 25.0, and plus 273.15 is 298.15.
fVar = (fVar - (float)32.0)/(float)1.8 + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(487), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(498), 0, ref fVar);
// Dividing by 1.8 reverses the earlier multiplication, so 9 becomes 5.
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(498), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8 + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8 + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), fVar);
rslt = get_float_value(ctx, __ddc__item_id(516), 0, ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8 + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(516), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(517), 0, ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8 + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(517), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(522), 0, ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8 + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(522), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(523), 0, ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8 + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(523), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(528), 0, ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8 + (float)273.15;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(528), 0, fVar);
if(convertItem714 == 1)
{
rslt = get_float_value(ctx, __ddc__item_id(714), 0, ref fVar);
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(714), 0, fVar);
}
} break;
// Targets 1001 and 1342 share one body here too.
case 1001:
case 1342:
{
rslt = get_float_value(ctx, __ddc__item_id(487), 0, ref fVar);
// Without the 273.15 the result stays at 25.0 for 77.0. Each direction rounds on its own, so a
// round trip can drift: 100.01 becomes 37.7833 and is stored as 37.78, and converting back gives
// 100.004, stored as 100.0.
fVar = (fVar - (float)32.0)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(487), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(498), 0, ref fVar);
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(498), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), fVar);
rslt = get_float_value(ctx, __ddc__item_id(516), 0, ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(516), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(517), 0, ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(517), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(522), 0, ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(522), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(523), 0, ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(523), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(528), 0, ref fVar);
fVar = (fVar - (float)32.0)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(528), 0, fVar);
if(convertItem714 == 1)
{
rslt = get_float_value(ctx, __ddc__item_id(714), 0, ref fVar);
// Item 714 is divided by 1.8 like 498, so 3.6 becomes 2.0.
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(714), 0, fVar);
}
} break;
case 1003:
{
rslt = get_float_value(ctx, __ddc__item_id(487), 0, ref fVar);
fVar = fVar + (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(487), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(498), 0, ref fVar);
fVar = fVar;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(498), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), ref fVar);
fVar = fVar + (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), ref fVar);
fVar = fVar + (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), fVar);
rslt = get_float_value(ctx, __ddc__item_id(516), 0, ref fVar);
fVar = fVar + (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(516), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(517), 0, ref fVar);
fVar = fVar + (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(517), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(522), 0, ref fVar);
fVar = fVar + (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(522), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(523), 0, ref fVar);
fVar = fVar + (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(523), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(528), 0, ref fVar);
fVar = fVar + (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(528), 0, fVar);
if(convertItem714 == 1)
{
rslt = get_float_value(ctx, __ddc__item_id(714), 0, ref fVar);
fVar = fVar;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(714), 0, fVar);
}
} break;
case 1002: break;
}
}
else if(oldUnit == 1003)
{
// From old code 1003, target 1000 divides by 1.8. Target 1001 or 1342 removes 491.67 and then
// divides by 1.8. Target 1002 removes 459.67 with no factor.
switch(newUnit)
{
case 1000:
{
rslt = get_float_value(ctx, __ddc__item_id(487), 0, ref fVar);
// For example, 536.67 divided by 1.8 is 298.15, and 540.0 becomes 300.0, which reverses the
// multiplication done for old code 1000.
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(487), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(498), 0, ref fVar);
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(498), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), ref fVar);
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), ref fVar);
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), fVar);
rslt = get_float_value(ctx, __ddc__item_id(516), 0, ref fVar);
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(516), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(517), 0, ref fVar);
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(517), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(522), 0, ref fVar);
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(522), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(523), 0, ref fVar);
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(523), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(528), 0, ref fVar);
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(528), 0, fVar);
if(convertItem714 == 1)
{
rslt = get_float_value(ctx, __ddc__item_id(714), 0, ref fVar);
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(714), 0, fVar);
}
} break;
// Targets 1001 and 1342 share one body, as in the other switches.
case 1001:
case 1342:
{
rslt = get_float_value(ctx, __ddc__item_id(487), 0, ref fVar);
// 491.67 is removed before the division. For example, 536.67 less 491.67 is 45.0, and divided by
// 1.8 that is 25.0; 491.67 itself becomes 0.
fVar = (fVar - (float)491.67)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(487), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(498), 0, ref fVar);
// Item 498 is divided by 1.8 with no offset, so 9 becomes 5.
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(498), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), ref fVar);
fVar = (fVar - (float)491.67)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), ref fVar);
fVar = (fVar - (float)491.67)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), fVar);
rslt = get_float_value(ctx, __ddc__item_id(516), 0, ref fVar);
fVar = (fVar - (float)491.67)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(516), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(517), 0, ref fVar);
fVar = (fVar - (float)491.67)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(517), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(522), 0, ref fVar);
fVar = (fVar - (float)491.67)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(522), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(523), 0, ref fVar);
fVar = (fVar - (float)491.67)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(523), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(528), 0, ref fVar);
fVar = (fVar - (float)491.67)/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(528), 0, fVar);
if(convertItem714 == 1)
{
rslt = get_float_value(ctx, __ddc__item_id(714), 0, ref fVar);
fVar = fVar/(float)1.8;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(714), 0, fVar);
}
} break;
case 1002:
{
rslt = get_float_value(ctx, __ddc__item_id(487), 0, ref fVar);
// Only 459.67 is removed, so 536.67 becomes 77.0 and 459.67 becomes 0.
fVar = fVar - (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(487), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(498), 0, ref fVar);
// Item 498, and item 714 when enabled, keep their numbers in this pair and are only rounded.
fVar = fVar;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(498), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), ref fVar);
fVar = fVar - (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_0), fVar);
rslt = get_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), ref fVar);
fVar = fVar - (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(180), __ddc__member_id(eUsedMemberIds.EU_100), fVar);
rslt = get_float_value(ctx, __ddc__item_id(516), 0, ref fVar);
fVar = fVar - (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(516), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(517), 0, ref fVar);
fVar = fVar - (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(517), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(522), 0, ref fVar);
fVar = fVar - (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(522), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(523), 0, ref fVar);
fVar = fVar - (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 1000;
n_result = (int) (fVar + 0.5);
fVar = n_result / 1000.0F;
}
else
{
fVar = fVar * 1000;
n_result = (int) (fVar - 0.5);
fVar = n_result / 1000.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(523), 0, fVar);
rslt = get_float_value(ctx, __ddc__item_id(528), 0, ref fVar);
fVar = fVar - (float)459.67;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(528), 0, fVar);
if(convertItem714 == 1)
{
rslt = get_float_value(ctx, __ddc__item_id(714), 0, ref fVar);
fVar = fVar;

if(fVar >= 0)
{
fVar = fVar * 100;
n_result = (int) (fVar + 0.5);
fVar = n_result / 100.0F;
}
else
{
fVar = fVar * 100;
n_result = (int) (fVar - 0.5);
fVar = n_result / 100.0F;
}

fVar = fVar;
rslt = put_float_value(ctx, __ddc__item_id(714), 0, fVar);
}
} break;
}
}
else if(oldUnit == 1281)
{
// For old codes 1281 and 1243, no stored value is read or changed. The requested code is replaced
// by 1001, so item 460 is set to 1001 whatever item 486 held. The replacement sits inside the
// inequality check, so when item 486 also holds 1281, the stored code stays 1281.
newUnit = 1001;}
else if(oldUnit == 1243)
{
// The same replacement applies for old code 1243: a request of 1002 still ends with 1001 in item
// 460 and no value converted.
newUnit = 1001;}
}

// The unit is written only after all values. Every conversion above is based on the old unit read
// at the start, and the new code is stored once they are done. In the 1281 and 1243 cases newUnit now
// holds 1001.
rslt = put_unsigned_value(ctx, __ddc__item_id(460), 0, newUnit);
// save_on_exit runs only on the path where locDevErr was 0 and no exception escaped earlier, and
// always after item 460 has been written.
save_on_exit (ctx);
} 
}
}
		catch (System.Threading.ThreadAbortException e)
		{
			// A ThreadAbortException is raised again at the end of its catch block unless the
			// abort is reset. Resetting it lets the thread go on to the finally block and to this
			// method's own throw below, so both kinds of failure leave the method the same way.
			System.Threading.Thread.ResetAbort();
			// Setting the flag is what causes the exception after the finally block; the catch
			// itself swallows the original exception.
			ctx.m_Aborting = true;
			// The original message reaches the outside only through EmitError, prefixed with this
			// method's name; the exception thrown later carries a fixed text.
			me.DeviceInteraction.EmitError ( "abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  " + e.Message ) ;
		}
		catch (System.Exception e)
		{
			// Any other exception is handled the same way, without the reset. This catch must stay
			// after the ThreadAbortException one, because that type derives from System.Exception
			// and C# rejects a general catch placed before a more specific one.
			ctx.m_Aborting = true;
			me.DeviceInteraction.EmitError ( "abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE:  " + e.Message ) ;
		}
		finally
		{
// Runs on every path that entered the try: success, a nonzero locDevErr, and both catches. It runs
// before the final throw, so the context is closed before the caller sees the failure.
ctx.TerminateMethod () ;
		}
 
		// The flag is checked only after the context is terminated. Either catch above sets it,
		// which turns any caught exception into the one thrown here.
		if (ctx.m_Aborting) 
		{
			// The new exception replaces the original one. Its type, stack trace and message are
			// lost to the caller, so the reason for the failure appears only in the text passed to
			// EmitError.
			throw new System.Exception( "Method Aborted !!!" ); 
		}
	}
}
}
