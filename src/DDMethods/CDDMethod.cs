/*
 * Runs device-description methods as static entry points. They guide a user through changing a
 * block's mode, restart a device, copy a simulation bit and check a lock setting. Each entry point
 * builds a CDDMethodContext from the attribute computation, attribute index and online/offline
 * index. It then drives dialogs and parameter reads and writes through helper calls that take that
 * context first and return an integer status; in most call sites a nonzero status leads to
 * method_abort. Parameters are addressed by an item id from __ddc__item_id and a member id from
 * __ddc__member_id or 0. Every entry point ends in context.TerminateMethod and, when an exception
 * has set m_Aborting, throws a generic "Method Aborted !!!" exception to its caller.
 */
namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/// <summary>
		/// Empty instance constructor. The entry points below are static and keep their per-call
		/// state in a CDDMethodContext rather than in instance fields.
		/// </summary>
		public CDDMethod()
		{
		}
		/// <summary>
		/// Puts the block whose mode lives in item 165 into the value this code writes as 128
		/// (0x80) and announces as Out Of Service. It asks the user to press NEXT and reads the
		/// ACTUAL member. If ACTUAL is already 0x80, it only acknowledges. Otherwise it writes 128
		/// to TARGET, sends it, and polls ACTUAL once per delay, up to 15 times, before reporting
		/// success or calling method_abort.
		/// </summary>
		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			// The cast goes through object, so the conversion is checked at runtime. Because it
			// sits before the try, a failed cast escapes without TerminateMethod being called. The
			// string names this method in the EmitError messages below.
			var context = new CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)((object)me), attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS");
			try
			{

				byte Abort = 0;
				int ReturnValue = 0;
				byte Selection = 0;
				System.Int16 RetryCounter = 0;
				byte tmp_popup = 0;
				uint tmp_ret = 0;
				// varId and memberId are one-element arrays. Index 0 holds the parameter currently
				// addressed and is set again before each read or write, because the same slots
				// switch between the ACTUAL and TARGET members.
				uint[] varId = new uint[1];
				uint[] memberId = new uint[1];
				uint[] varId4Msg = new uint[1];
				uint[] member4Msg = new uint[1];
				uint value2set = 0;
				uint value2check = 0;
				uint[] SensorTestTemp = new uint[2];
				uint[] SensorTestReq = new uint[2];
				uint act_val = 0;
				byte tmp_act = 0;
				uint value2send = 0;

				// The message arrays are zeroed and passed, with a final argument of 0, to every
				// dialog call in this method.
				varId4Msg[0] = 0;
				member4Msg[0] = 0;

				tmp_popup = 0;

				Abort = 0;

				//No ack.

				ReturnValue = get_acknowledgement(context, "Press NEXT to set this Block to Out Of Service (OOS) Mode", varId4Msg, member4Msg, 0);

				//Check actual mode

				ReturnValue = display_message(context, "\r\n        Reading actual mode....\r\n        ", varId4Msg, member4Msg, 0);
				// A nonzero status from display_message leads to method_abort with the shared
				// write-lock text. The same pattern follows most helper calls below.
				if (ReturnValue != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	
	

				// No read_value precedes this get_unsigned_value. Inside the polling loop,
				// read_value is called before each get_unsigned_value.
				varId[0] = __ddc__item_id(165);
				memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);

				ReturnValue = get_unsigned_value(context, varId[0], memberId[0], ref tmp_act);
				if (ReturnValue != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				tmp_act &= 0xff;
			
				if(ReturnValue != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// 0x80 is the value this method writes as the OOS target. When ACTUAL already
				// equals it, the write, send and polling are skipped and only the "already"
				// acknowledgement is shown.
				if (tmp_act != 0x80)
				{	
					varId[0] = __ddc__item_id(165);
					memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);

					// put_unsigned_value sets TARGET and send_value afterwards transfers it to the
					// device. The send must therefore follow the put, with varId and memberId
					// still pointing at TARGET.
					ReturnValue = put_unsigned_value(context, varId[0], memberId[0], 128u);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					ReturnValue = display_message(context, "Sending OOS Mode to device...\r\n        ", varId4Msg, member4Msg, 0);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					ReturnValue = send_value(context, varId[0], memberId[0]);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// The counter is incremented at the start of each pass, so it equals the
					// number of reads made. The loop ends once ACTUAL's low byte is 0x80 or the
					// counter reaches 15. Example: if the device reports 0x80 on the third read,
					// RetryCounter is 3 and the success branch runs.
					RetryCounter = 0;
					do
					{
						RetryCounter = (System.Int16)(RetryCounter + 1);

						// The ids are reset to ACTUAL because before the loop they pointed at
						// TARGET for the send.
						varId[0] = __ddc__item_id(165);
						memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);

						// read_value fetches ACTUAL from the device before get_unsigned_value
						// takes it, so each pass compares the current mode rather than the value
						// read before the write.
						ReturnValue = read_value(context, varId[0], memberId[0]);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	

						ReturnValue = get_unsigned_value(context, varId[0], memberId[0], ref value2check);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Only the low byte is compared. For example, 0x180 masks to 0x80 and ends
						// the loop, while 0x108 masks to 0x08 and does not.
						value2check = value2check & 0xff;

						// Pauses with a status message on every pass, including the one that finds
						// the target mode, so the total wait grows with RetryCounter.
						ReturnValue = delayfor(context, 1, "Checking device...\r\n        ", varId4Msg, member4Msg, 0);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					} while (value2check != 0x80 && RetryCounter < 15);

					// The branch is chosen from the counter, not from value2check. Reaching 15
					// passes selects the error path.
					if (RetryCounter == 15)
					{
						
						ReturnValue = get_acknowledgement(context, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", varId4Msg, member4Msg, 0);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
						Selection = 1;
						// Called only after the user has acknowledged the error text. On this path
						// no success acknowledgement is shown.
						method_abort(context, "\r\n        Block does not change to Out Of Service Mode.\r\n        ");
					}
					else
					{
						ReturnValue = get_acknowledgement(context, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", varId4Msg, member4Msg, 0);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
{
					ReturnValue = get_acknowledgement(context, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", varId4Msg, member4Msg, 0);
				}
		
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				// Thread.ResetAbort cancels the automatic rethrow that a ThreadAbortException
				// otherwise gets at the end of its catch block. This lets the method finish
				// through finally and its own exception below.
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message);
			}
			catch (System.Exception ex0)
			{
				// Any other exception, such as one raised from a helper call, is reported through
				// DeviceInteraction.EmitError with this method's name and marks the context as
				// aborting.
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS:  " + ex0.Message);
			}
			finally
			{
				// TerminateMethod runs after normal completion, after an early return and after
				// either catch, and always before m_Aborting is checked.
				context.TerminateMethod();
			}
			// The caller receives only this generic message. The specific cause was already sent
			// through EmitError.
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
		/// <summary>
		/// Same flow as the OOS method for item 165, but uses 8 as both the written TARGET and the
		/// expected ACTUAL value, and announces it as Auto Mode. Unlike that method, it also checks
		/// the status of the opening acknowledgement.
		/// </summary>
		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			var context = new CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)((object)me), attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO");
			try
			{

			byte Abort = 0;
			int ReturnValue = 0;
			byte Selection = 0;
			System.Int16 RetryCounter = 0;
			byte tmp_popup = 0;
			uint tmp_ret = 0;
			uint[] varId = new uint[1];
			uint[] memberId = new uint[1];
			uint[] varId4Msg = new uint[1];
			uint[] member4Msg = new uint[1];
			uint value2set = 0;
			uint value2check = 0;
			uint[] SensorTestTemp = new uint[2];
			uint[] SensorTestReq = new uint[2];
			uint act_val = 0;
			byte tmp_act = 0;
			uint value2send = 0;

			varId4Msg[0] = 0;
			member4Msg[0] = 0;

			tmp_popup = 0;

			Abort = 0;

			//No ack.

			ReturnValue = get_acknowledgement(context, "Press NEXT to set this Block to Auto Mode", varId4Msg, member4Msg, 0);

			if (ReturnValue != 0)
				method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

			//Check actual mode

			ReturnValue = display_message(context, "\r\n        Reading actual mode....\r\n        ", varId4Msg, member4Msg, 0);
			if (ReturnValue != 0)
				method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	
	
			varId[0] = __ddc__item_id(165);
			memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);

			ReturnValue = get_unsigned_value(context, varId[0], memberId[0], ref tmp_act);
			if (ReturnValue != 0)
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			tmp_act &= 0xff;
			
			if(ReturnValue != 0)
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

			// 8 is the value this method writes as the Auto target, so an ACTUAL already equal to
			// 8 goes straight to the "already" acknowledgement.
			if (tmp_act != 8)
			{	
				varId[0] = __ddc__item_id(165);
				memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);

				ReturnValue = put_unsigned_value(context, varId[0], memberId[0], 8u);
				if (ReturnValue != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				ReturnValue = display_message(context, "\r\n        Sending Auto Mode to device...\r\n        ", varId4Msg, member4Msg, 0);
				if (ReturnValue != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				ReturnValue = send_value(context, varId[0], memberId[0]);
				if (ReturnValue != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Polling works as in the OOS method: at most 15 passes, stopping once the low
				// byte of ACTUAL is 8.
				RetryCounter = 0;

				do
				{
					RetryCounter = (System.Int16)(RetryCounter + 1);

					varId[0] = __ddc__item_id(165);
					memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);

					ReturnValue = read_value(context, varId[0], memberId[0]);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					ReturnValue = get_unsigned_value(context, varId[0], memberId[0], ref value2check);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					value2check = value2check & 0xff;

					ReturnValue = delayfor(context, 1, "Checking device...\r\n        ", varId4Msg, member4Msg, 0);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				} while (value2check != 8 && RetryCounter < 15);

				// As in the OOS method, reaching 15 passes selects the error path and ends in
				// method_abort.
				if (RetryCounter == 15)
				{
					
					ReturnValue = get_acknowledgement(context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", varId4Msg, member4Msg, 0);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
					Selection = 1;
					method_abort(context, "\r\n        Block does not change to Auto Mode.\r\n        ");
				}
				else
				{
					ReturnValue = get_acknowledgement(context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", varId4Msg, member4Msg, 0);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
			}
			else
			{
				ReturnValue = get_acknowledgement(context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", varId4Msg, member4Msg, 0);
			}
	
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message);
			}
			catch (System.Exception ex0)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO:  " + ex0.Message);
			}
			finally
			{
				context.TerminateMethod();
			}
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
		/// <summary>
		/// Lets the user pick a restart kind from a seven-entry menu and writes the matching code,
		/// 1 to 6, into item 390 with member 0. It then asks for confirmation and sends the value
		/// to the device only on Yes. The last entry, the No answer and any unexpected selection
		/// write 1 instead and send nothing.
		/// </summary>
		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD3_method_restart_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			var context = new CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)((object)me), attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART");
			try
			{

			byte Abort = 0;
			int ReturnValue = 0;
			byte Selection = 0;
			System.Int16 RetryCounter = 0;
			byte tmp_popup = 0;
			uint tmp_ret = 0;
			uint[] varId = new uint[1];
			uint[] memberId = new uint[1];
			uint[] varId4Msg = new uint[1];
			uint[] member4Msg = new uint[1];
			uint value2set = 0;
			uint value2check = 0;
			uint[] SensorTestTemp = new uint[2];
			uint[] SensorTestReq = new uint[2];
			uint act_val = 0;
			uint tmp_act = 0;
			uint value2send = 0;
			byte param = 0;

			varId4Msg[0] = 0;
			member4Msg[0] = 0;

			tmp_popup = 0;

			Abort = 0;

			param = 1;

			//Set Resource to properly value

			Abort = 0;
			ReturnValue = 0;

			// Member 0 addresses item 390 as a whole. The same varId and memberId arrays are
			// passed to both menus, and their index 0 is used for the writes.
			varId[0] = __ddc__item_id(390);
			memberId[0] = 0;

			// The switch below treats Selection as 1-based over the semicolon-separated entries.
			// "Run" maps to 1 and "Abort wizard" maps to 7.
			ReturnValue = select_from_menu(context,  "\r\n        Select the kind of restart:\r\n        ", varId, memberId, 0, "Run;Resource;Defaults;Processor;Product default;Order Configuration;Abort wizard\r\n        ", ref Selection);
			if (ReturnValue != 0)
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	
			// Each case writes its code before any confirmation. The value reaches the device only
			// through send_value in the Yes branch.
			switch(Selection) 
			{

				case 1:				
					param = 1; //Run 
					ReturnValue = put_unsigned_value(context, varId[0], memberId[0], param);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					break;

					
				case 2:
					param = 2; //Resource 

					ReturnValue = put_unsigned_value(context, varId[0], memberId[0], param);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						
					break;

					
				case 3:
					param = 3; //Default

					ReturnValue = put_unsigned_value(context, varId[0], memberId[0], param);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					break;

					
				case 4:
					param = 4; //Processor

					ReturnValue = put_unsigned_value(context, varId[0], memberId[0], param);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					break;

					
				case 5:
					param = 5; //ProductDefault

					ReturnValue = put_unsigned_value(context, varId[0], memberId[0], param);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					break;

					
				case 6:
					param = 6; //Order Configuration

					ReturnValue = put_unsigned_value(context, varId[0], memberId[0], param);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					break;

					
				case 7:
				// Entry 7 and any value outside 1 to 6 set Abort to 1, which skips the
				// confirmation menu. They leave item 390 holding 1, which is never sent.
				default:
					Abort = 1;

					param = 1; //Run

					ReturnValue = put_unsigned_value(context, varId[0], memberId[0], param);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					break;
			}
	
	
			// Only reached with a restart kind from 1 to 6 already written to item 390.
			if (Abort == 0) 
			{

				// Selection is reused for the Yes/No answer, so Yes is 1 and No is 2. Any other
				// value falls to the default branch.
				ReturnValue = select_from_menu(context,		"\r\n        You decided to do a restart of the device.\r\n        Depending on the kind of restart\r\n        you selected the configuration of the device will get lost.\r\n        Are you sure?\r\n        ", varId, memberId, 0, "Yes;No", ref Selection);
				if (ReturnValue != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	

					switch(Selection) 
					{

						case 1:
							//restart

							ReturnValue = send_value(context, varId[0], memberId[0]);
							if (ReturnValue != 0)
								method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							// Returning from inside try still runs finally, so TerminateMethod is
							// called. m_Aborting is still false, so the method ends without
							// throwing.
							return;
							

						case 2:
						default:
							//Abort

							param = 1; //Run

							// On No, item 390 is written back to 1 so the restart code chosen
							// earlier is not left in place. It is not sent to the device.
							ReturnValue = put_unsigned_value(context, varId[0], memberId[0], param);
							if (ReturnValue != 0)
								method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

							break;

					}
	
	
			}

		}
		catch (System.Threading.ThreadAbortException ex)
		{
			System.Threading.Thread.ResetAbort();
			context.m_Aborting = true;
			me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART:  " + ex.Message);
		}
		catch (System.Exception ex0)
		{
			context.m_Aborting = true;
			me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART:  " + ex0.Message);
		}
		finally
		{
			context.TerminateMethod();
		}
		if (context.m_Aborting)
			throw new System.Exception("Method Aborted !!!");
		}
		/// <summary>
		/// Copies one bit from item 365 into item 356. Bit 0x8, commented as simulation active, is
		/// kept and every other bit is cleared. For example, 0x0C becomes 8 and 0x04 becomes 0. The
		/// helper status codes are not checked here.
		/// </summary>
		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD4_get_Simulation_from_BlockError_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			var context = new CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)((object)me), attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR");
			try
			{

				uint act_val = 0;

				get_unsigned_value(context, __ddc__item_id(365), 0, ref act_val);

				act_val = act_val & 0x8; //simulation active.

				// The stored value is 0 or 8, not a 0/1 flag. Code reading item 356 must test for
				// 8.
				put_unsigned_value(context, __ddc__item_id(356), 0, act_val);

				// Called after the write, so the updated item 356 is included in what is saved
				// when the method ends.
				save_on_exit(context);
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + ex.Message);
			}
			catch (System.Exception ex0)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + ex0.Message);
			}
			finally
			{
				context.TerminateMethod();
			}
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
		/// <summary>
		/// Reads item 408 from the device and calls method_abort unless the value is exactly 1. Any
		/// other value, such as 0 or 2, produces the "Hardwarelock is active" message.
		/// </summary>
		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD5_CheckHardwareLock_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			var context = new CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)((object)me), attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK");
			try
			{

				uint hardware_lock = 0; //integer
				uint hardwarelock_value = 0; //integer

				hardware_lock = __ddc__item_id(408); //variable "Lock_Settings"

				// read_value refreshes the item from the device before get_unsigned_value copies
				// it into hardwarelock_value. Neither status code is checked.
				read_value(context, hardware_lock, 0);

				get_unsigned_value(context, hardware_lock, 0, ref hardwarelock_value);

				// The comparison is against 1 only, so no other value passes this check.
				if (hardwarelock_value != 1)
				{
					method_abort(context, "Hardwarelock is active. Parameters can't be written.");
				}

			}
			catch (System.Threading.ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + ex.Message);
			}
			catch (System.Exception ex0)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + ex0.Message);
			}
			finally
			{
				context.TerminateMethod();
			}
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
		/// <summary>
		/// Same flow as the resource-block OOS method, but every read, write and poll addresses
		/// item 174 instead of 165. As there, the status of the opening acknowledgement is not
		/// checked.
		/// </summary>
		internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD1_method_set_to_oos_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			var context = new CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)((object)me), attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS");
			try
			{

				byte Abort = 0;
				int ReturnValue = 0;
				byte Selection = 0;
				System.Int16 RetryCounter = 0;
				byte tmp_popup = 0;
				uint tmp_ret = 0;
				uint[] varId = new uint[1];
				uint[] memberId = new uint[1];
				uint[] varId4Msg = new uint[1];
				uint[] member4Msg = new uint[1];
				uint value2set = 0;
				uint value2check = 0;
				uint[] SensorTestTemp = new uint[2];
				uint[] SensorTestReq = new uint[2];
				uint act_val = 0;
				byte tmp_act = 0;
				uint value2send = 0;

				varId4Msg[0] = 0;
				member4Msg[0] = 0;

				tmp_popup = 0;

				Abort = 0;

				//No ack.

				ReturnValue = get_acknowledgement(context, "Press NEXT to set this Block to Out Of Service (OOS) Mode", varId4Msg, member4Msg, 0);

				//Check actual mode

				ReturnValue = display_message(context, "\r\n        Reading actual mode....\r\n        ", varId4Msg, member4Msg, 0);
				if (ReturnValue != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	
	
				varId[0] = __ddc__item_id(174);
				memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);

				ReturnValue = get_unsigned_value(context, varId[0], memberId[0], ref tmp_act);
				if (ReturnValue != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				tmp_act &= 0xff;
			
				if(ReturnValue != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// An ACTUAL of 0x80 on item 174 skips the write and polling and only shows the
				// "already" acknowledgement.
				if (tmp_act != 0x80)
				{	
					varId[0] = __ddc__item_id(174);
					memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);

					// TARGET of item 174 is set to 128 here and then transferred to the device by
					// send_value after the status message.
					ReturnValue = put_unsigned_value(context, varId[0], memberId[0], 128u);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					ReturnValue = display_message(context, "Sending OOS Mode to device...\r\n        ", varId4Msg, member4Msg, 0);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					ReturnValue = send_value(context, varId[0], memberId[0]);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Up to 15 one-delay passes, re-reading ACTUAL of item 174 from the device
					// each time.
					RetryCounter = 0;
					do
					{
						RetryCounter = (System.Int16)(RetryCounter + 1);

						varId[0] = __ddc__item_id(174);
						memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);

						ReturnValue = read_value(context, varId[0], memberId[0]);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
	

						ReturnValue = get_unsigned_value(context, varId[0], memberId[0], ref value2check);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						value2check = value2check & 0xff;

						ReturnValue = delayfor(context, 1, "Checking device...\r\n        ", varId4Msg, member4Msg, 0);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					} while (value2check != 0x80 && RetryCounter < 15);

					// The counter alone selects the error path, as in the other mode methods.
					if (RetryCounter == 15)
					{
						
						ReturnValue = get_acknowledgement(context, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", varId4Msg, member4Msg, 0);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
						Selection = 1;
						method_abort(context, "\r\n        Block does not change to Out Of Service Mode.\r\n        ");
					}
					else
					{
						ReturnValue = get_acknowledgement(context, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", varId4Msg, member4Msg, 0);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
{
					ReturnValue = get_acknowledgement(context, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", varId4Msg, member4Msg, 0);
				}
		
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message);
			}
			catch (System.Exception ex0)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS:  " + ex0.Message);
			}
			finally
			{
				context.TerminateMethod();
			}
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
		/// <summary>
		/// Auto-mode counterpart for item 174. It writes 8 to TARGET, sends it and polls ACTUAL up
		/// to 15 times, and it checks the opening acknowledgement's status like the item 165 Auto
		/// method.
		/// </summary>
		internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD2_method_set_to_auto_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			var context = new CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)((object)me), attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO");
			try
			{

				byte Abort = 0;
				int ReturnValue = 0;
				byte Selection = 0;
				System.Int16 RetryCounter = 0;
				byte tmp_popup = 0;
				uint tmp_ret = 0;
				uint[] varId = new uint[1];
				uint[] memberId = new uint[1];
				uint[] varId4Msg = new uint[1];
				uint[] member4Msg = new uint[1];
				uint value2set = 0;
				uint value2check = 0;
				uint[] SensorTestTemp = new uint[2];
				uint[] SensorTestReq = new uint[2];
				uint act_val = 0;
				byte tmp_act = 0;
				uint value2send = 0;

				varId4Msg[0] = 0;
				member4Msg[0] = 0;

				tmp_popup = 0;

				Abort = 0;

				//No ack.

				ReturnValue = get_acknowledgement(context, "Press NEXT to set this Block to Auto Mode", varId4Msg, member4Msg, 0);

				if (ReturnValue != 0)
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

				//Check actual mode

				ReturnValue = display_message(context, "\r\n        Reading actual mode....\r\n        ", varId4Msg, member4Msg, 0);
				if (ReturnValue != 0)
					method_abort(context,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
	
	
				varId[0] = __ddc__item_id(174);
				memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);

				ReturnValue = get_unsigned_value(context, varId[0], memberId[0], ref tmp_act);
				if (ReturnValue != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				tmp_act &= 0xff;
			
				if(ReturnValue != 0)
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// When ACTUAL already reads 8, nothing is written or sent to item 174.
				if (tmp_act != 8)
				{	
					varId[0] = __ddc__item_id(174);
					memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);

					ReturnValue = put_unsigned_value(context, varId[0], memberId[0], 8u);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					ReturnValue = display_message(context, "\r\n        Sending Auto Mode to device...\r\n        ", varId4Msg, member4Msg, 0);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					ReturnValue = send_value(context, varId[0], memberId[0]);
					if (ReturnValue != 0)
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Counter and exit rule match the other polling loops: stop on a low byte of 8
					// or after the fifteenth pass.
					RetryCounter = 0;

					do
					{
						RetryCounter = (System.Int16)(RetryCounter + 1);

						varId[0] = __ddc__item_id(174);
						memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);

						ReturnValue = read_value(context, varId[0], memberId[0]);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						ReturnValue = get_unsigned_value(context, varId[0], memberId[0], ref value2check);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						value2check = value2check & 0xff;

						ReturnValue = delayfor(context, 1, "Checking device...\r\n        ", varId4Msg, member4Msg, 0);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					} while (value2check != 8 && RetryCounter < 15);

					// Reaching 15 passes shows the error text, then calls method_abort with the
					// failure message.
					if (RetryCounter == 15)
					{
						
						ReturnValue = get_acknowledgement(context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", varId4Msg, member4Msg, 0);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
						Selection = 1;
						method_abort(context, "\r\n        Block does not change to Auto Mode.\r\n        ");
					}
					else
					{
						ReturnValue = get_acknowledgement(context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", varId4Msg, member4Msg, 0);
						if (ReturnValue != 0)
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
				else
				{
					ReturnValue = get_acknowledgement(context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", varId4Msg, member4Msg, 0);
				}
	
			}
			catch (System.Threading.ThreadAbortException ex)
			{
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message);
			}
			catch (System.Exception ex0)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO:  " + ex0.Message);
			}
			finally
			{
				context.TerminateMethod();
			}
			// Only an exception caught above sets m_Aborting, so a normal completion, including
			// the "already in Auto Mode" path, returns without throwing.
			if (context.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
	}
}
