/*
 * Runs three scripted device-method procedures that share one wrapper. Each builds a
 * CDDMethodContext over the CProducerConsumer view of me and drives helper routines such as
 * get_acknowledgement, put_unsigned_value and send_value through it. Failures go to two catch
 * blocks, which set m_Aborting and emit an error naming the method. The finally block always calls
 * TerminateMethod, and only after that is a generic exception thrown, so cleanup has already run
 * when the caller sees the abort. The first method pushes a fixed value to one item, the second
 * forwards a unit index when a flag is set, and the third copies a unit index between two items.
 */
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

using System;
using System.Threading;


namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {

/// <summary>
/// Shows an acknowledgement prompt, writes the constant 103 into item 595 (member 0) and sends it,
/// then shows a completion acknowledgement. Each helper returns an int code, and any nonzero code
/// calls method_abort with the same write-lock message.
/// </summary>
internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD10_method_factory_trim_settings_cil_method_definition_attr(

CAttributeComputation me,
eAttributeIdx attr,

global::Types.eOnOfflineIdx OnOffl)
{
	// The cast sits outside the try, so if me is not a CProducerConsumer the InvalidCastException
	// leaves the method before any context exists and TerminateMethod is never called.
	CProducerConsumer m = (CProducerConsumer)me;

	// The same dotted name is repeated in both error messages below, so renaming the method means
	// changing all three strings.
	CDDMethodContext mme = new CDDMethodContext(m, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS");

	try
	{

byte L_rMenuSelection_10 = 0;
int L_iReturnCode_10 = 0;
byte L_bolErrorOccured = 0;
short L_loopcount = 0;
byte L_bool_backToAutoMode = 0;

// These single-element arrays are zeroed before the first prompt, and the same array instances are
// passed to every prompt helper in this method.
uint[] L_descriptionBaseDD = new uint[1];
uint[] L_valueOfVarDescriptionDD = new uint[1];

// Keeping the item and member id in these arrays lets the put and the send that follows address
// exactly the same variable.
uint[] L_var_item_id = new uint[1];
uint[] L_var_member_id = new uint[1];

uint L_actualMode = 0U;


L_descriptionBaseDD[0] = 0U;
L_valueOfVarDescriptionDD[0] = 0U;

L_bool_backToAutoMode = (byte) 0;
L_bolErrorOccured = (byte) 0;


// The prompt text is built by concatenating line breaks and indentation. The trailing 0 is passed
// the same way to every prompt helper in this file.
L_iReturnCode_10 = get_acknowledgement(mme, "Executing abort wizard\r\n        " + "\r\n" + "        " + "Restoring factory settings...\r\n        " + "\r\n" + "        ", L_descriptionBaseDD, L_valueOfVarDescriptionDD, 0);
if(L_iReturnCode_10 != 0)
	method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

L_var_item_id[0] = __ddc__item_id(595);
L_var_member_id[0] = 0U;
// put_unsigned_value is called before send_value, and both calls take their item and member from
// the arrays set just above.
L_iReturnCode_10 = put_unsigned_value(mme, 
	L_var_item_id[0], 
	L_var_member_id[0], 
	103U);
if(L_iReturnCode_10 != 0)
	method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

// The send reuses the item 595 and member 0 pair from the put, so the value it handles is the 103
// written one step earlier.
L_iReturnCode_10 = send_value(mme, L_var_item_id[0], L_var_member_id[0]);
if(L_iReturnCode_10 != 0)
	method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

L_iReturnCode_10 = get_acknowledgement(mme, "\r\n        " + "Factory settings restored.\r\n        ", L_descriptionBaseDD, L_valueOfVarDescriptionDD, 0);
if(L_iReturnCode_10 != 0)
	method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

/* IF */ 
if(L_bool_backToAutoMode != 0)
{

	L_iReturnCode_10 = select_from_menu(mme, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", L_descriptionBaseDD, L_valueOfVarDescriptionDD, 0, "Yes;No", ref L_rMenuSelection_10);
	if(L_iReturnCode_10 != 0)
		method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

	switch(L_rMenuSelection_10)
	{
		case 1:
			L_iReturnCode_10 = display_message(mme, "\r\n        " + "Reading actual mode....\r\n        ", L_descriptionBaseDD, L_valueOfVarDescriptionDD, 0);
			if(L_iReturnCode_10 != 0)
				method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			L_var_item_id[0] = __ddc__item_id(183);
			L_var_member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
			L_iReturnCode_10 = get_unsigned_value(mme, 
				L_var_item_id[0], 
				L_var_member_id[0], 
				ref L_rMenuSelection_10);
			if(L_iReturnCode_10 != 0)
				method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			L_rMenuSelection_10 &= 255;

			if(L_iReturnCode_10 != 0)
				method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


			if(L_rMenuSelection_10 != 8)
			{
				L_var_item_id[0] = __ddc__item_id(183);
				L_var_member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
				L_iReturnCode_10 = put_unsigned_value(mme, 
					L_var_item_id[0], 
					L_var_member_id[0], 
					8U);
				if(L_iReturnCode_10 != 0)
					method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				L_iReturnCode_10 = display_message(mme, "\r\n        " + "Sending Auto Mode to device...\r\n        ", L_descriptionBaseDD, L_valueOfVarDescriptionDD, 0);
				if(L_iReturnCode_10 != 0)
					method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				L_iReturnCode_10 = send_value(mme, L_var_item_id[0], L_var_member_id[0]);
				if(L_iReturnCode_10 != 0)
					method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


				L_loopcount = (short)0;
				do
				{
					L_loopcount++;

					L_var_item_id[0] = __ddc__item_id(183);
					L_var_member_id[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);

					L_iReturnCode_10 = read_value(mme, 
						L_var_item_id[0], 
						L_var_member_id[0]);
					if(L_iReturnCode_10 != 0)
						method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					L_iReturnCode_10 = get_unsigned_value(mme, 
						L_var_item_id[0], 
						L_var_member_id[0], 
						ref L_actualMode);
					if(L_iReturnCode_10 != 0)
						method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					L_actualMode &= 255U;

					L_iReturnCode_10 = delayfor(mme, 1, "Checking device...\r\n        ", L_descriptionBaseDD, L_valueOfVarDescriptionDD, 0);
					if(L_iReturnCode_10 != 0)
						method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				}while((L_actualMode != 8U) && (L_loopcount < 15));

				if(L_loopcount == 15)
				{
					L_iReturnCode_10 = get_acknowledgement(mme, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", L_descriptionBaseDD, L_valueOfVarDescriptionDD, 0);
					if(L_iReturnCode_10 != 0)
						method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					L_bolErrorOccured = (byte) 1;
				}
				else
				{
					L_iReturnCode_10 = get_acknowledgement(mme, "Completed:\r\n        " + "Block is set to Auto Mode.\r\n        ", L_descriptionBaseDD, L_valueOfVarDescriptionDD, 0);
					if(L_iReturnCode_10 != 0)
						method_abort(mme, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
			}
			else
			{
				L_iReturnCode_10 = get_acknowledgement(mme, "Completed:\r\n        " + "Block was already in Auto Mode.\r\n        ", L_descriptionBaseDD, L_valueOfVarDescriptionDD, 0);
			}
			break;
		case 2:
			break;
	}
}

	}  
		catch ( System.Threading.ThreadAbortException ex ) 
	{
		/* the thread will be aborted by the method abort method.  
		cancel the thread abortion and exit the thread (actually the method) regularly to assure that the 
		monitor which locks the method freed regularly  */
		Thread.ResetAbort();
		// ResetAbort cancels the automatic rethrow of ThreadAbortException at the end of this
		// catch, so execution continues into finally. The flag set here then causes the final
		// throw.
		mme.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + ex.Message);
	}
	catch ( System.Exception ex )
	{
		
		// The general catch handles any other exception from the helpers. It needs no ResetAbort,
		// and the same flag drives the throw after cleanup.
		mme.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + ex.Message);
	}
	finally
	{
		// TerminateMethod runs on success and on both kinds of failure, always before any
		// exception leaves the method.
		mme.TerminateMethod();
	}

	// Every failure reaches the caller as a plain Exception with a fixed message. The original
	// exception text goes only to EmitError.
	if (mme.m_Aborting)
		throw new System.Exception("Method Aborted !!!");

}


/// <summary>
/// If the flag read from item 1403 equals 1, copies the unsigned value of item 573 into the
/// UNITS_INDEX member of item 189, sends it and calls save_on_exit. Any other flag value, 0
/// included, ends the method without writing anything.
/// </summary>
internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD11_method_post_write_pv_unit_cil_method_definition_attr(

CAttributeComputation me,
eAttributeIdx attr,

global::Types.eOnOfflineIdx OnOffl)
{
	CProducerConsumer m = (CProducerConsumer)me;

	CDDMethodContext mme = new CDDMethodContext(m, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_WRITE_PV_UNIT");

	try
	{

int L_iReturnCode = 0;
uint L_unitsIndex = 0U;
byte L_rConfig_Changed = 0;

// The flag is read into a byte and compared with exactly 1. For example, 0 or 2 both skip the
// branch.
L_iReturnCode = get_unsigned_value(mme, __ddc__item_id(1403), 0U, ref L_rConfig_Changed);

/* IF */ if (L_rConfig_Changed == 1)
{

// Unlike the third method, this one issues no read_value for item 573 before the get.
L_iReturnCode = get_unsigned_value(mme, __ddc__item_id(573), 0U, ref L_unitsIndex);

L_iReturnCode = put_unsigned_value(mme, __ddc__item_id(189), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), L_unitsIndex);

// The send names the same item 189 and UNITS_INDEX member that the put has just set.
L_iReturnCode = send_value(mme, __ddc__item_id(189), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX));

// save_on_exit is called only inside the branch, so a flag other than 1 ends the method without
// it.
save_on_exit(mme);
}

	}  
		catch ( System.Threading.ThreadAbortException ex ) 
	{
		/* the thread will be aborted by the method abort method.  
		cancel the thread abortion and exit the thread (actually the method) regularly to assure that the 
		monitor which locks the method freed regularly  */
		Thread.ResetAbort();
		// As in the first method, the abort is turned into an ordinary exit, and this flag makes
		// the method throw after TerminateMethod.
		mme.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_WRITE_PV_UNIT:  " + ex.Message);
	}
	catch ( System.Exception ex )
	{
		
		mme.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_WRITE_PV_UNIT:  " + ex.Message);
	}
	finally
	{
		mme.TerminateMethod();
	}

	if (mme.m_Aborting)
		throw new System.Exception("Method Aborted !!!");

}


/// <summary>
/// Calls read_value on item 573, takes its unsigned value and puts it into item 547, then calls
/// save_on_exit. No send_value follows, so item 547 is set only through put_unsigned_value. Member
/// id 0 is used for both items.
/// </summary>
internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD12_method_copy_upload_unit_to_save_unit_cil_method_definition_attr(

CAttributeComputation me,
eAttributeIdx attr,

global::Types.eOnOfflineIdx OnOffl)
{
	CProducerConsumer m = (CProducerConsumer)me;

	CDDMethodContext mme = new CDDMethodContext(m, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT");

	try
	{

uint L_unitsIndex = 0U;
int L_iReturnCode = 0;

// read_value comes before get_unsigned_value on the same item and member, so the get runs only
// after the read call has returned.
L_iReturnCode = read_value(mme, __ddc__item_id(573), 0U);

L_iReturnCode = get_unsigned_value(mme, __ddc__item_id(573), 0U, ref L_unitsIndex);

L_iReturnCode = put_unsigned_value(mme, __ddc__item_id(547), 0U, L_unitsIndex);

// save_on_exit is the last step in the try, so an exception in any earlier call skips it and goes
// straight to the catch blocks.
save_on_exit(mme);
	}  
		catch ( System.Threading.ThreadAbortException ex ) 
	{
		/* the thread will be aborted by the method abort method.  
		cancel the thread abortion and exit the thread (actually the method) regularly to assure that the 
		monitor which locks the method freed regularly  */
		Thread.ResetAbort();
		mme.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT:  " + ex.Message);
	}
	catch ( System.Exception ex )
	{
		
		mme.m_Aborting = true;
		me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT:  " + ex.Message);
	}
	finally
	{
		mme.TerminateMethod();
	}

	// As in the other two methods, the throw happens only after TerminateMethod, and it carries no
	// detail beyond the fixed message.
	if (mme.m_Aborting)
		throw new System.Exception("Method Aborted !!!");

}

//end DD-MethIds:METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT
	}  
	//end of class CDDMethod
}  //end of namespace DeviceDriver.DDMethods
