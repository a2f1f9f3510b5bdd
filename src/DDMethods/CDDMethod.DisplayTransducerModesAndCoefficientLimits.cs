/*
 * Holds six static handlers of the partial CDDMethod class, each run against a
 * CAttributeComputation cast to CProducerConsumer through a fresh CDDMethodContext. Four post-edit
 * handlers read a flag from item 1403 and a float from another item, then write that float into
 * the EU_100 or EU_0 member of item 189. They call save_on_exit, and call send_all_values only
 * when the flag is 1. The two mode handlers write a target mode to item 192, send it, and poll its
 * ACTUAL member until it matches or 15 reads pass. All six share one shape: the body runs in a
 * try, any exception sets m_Aborting and is reported through EmitError, TerminateMethod runs in
 * finally, and a set flag then becomes a new exception for the caller.
 */
using System;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver;
using Types;
namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD15_post_edit_cvd_max_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer C = (CProducerConsumer)me;
			// The name string given to the context is the same text used in both error messages
			// below, so a renamed method needs all three updated together.
			CDDMethodContext DDMethodContext = new CDDMethodContext(C, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX");
			try
			{
				int ErrorCode = 0;
				float ValueFloat = 0.0f;
				byte locFlag = 0;
				// locFlag is read first, but it is tested only after save_on_exit. Its one-byte
				// value decides whether all values are sent at the end: only exactly 1 sends, and
				// any other value, including 0, does not.
				ErrorCode = get_unsigned_value( DDMethodContext, __ddc__item_id(1403), 0, ref locFlag);
				ErrorCode = get_float_value( DDMethodContext, __ddc__item_id(603), 0, ref ValueFloat);
				// Copies the float from item 603 into the EU_100 member of item 189. Its sibling
				// for the minimum writes EU_0 instead.
				ErrorCode = put_float_value( DDMethodContext, __ddc__item_id(189), __ddc__member_id( eUsedMemberIds.EU_100), ValueFloat);
				// save_on_exit comes before the conditional send, so the save request is
				// registered whether or not send_all_values runs.
				save_on_exit( DDMethodContext);
				if(locFlag == 1)
					send_all_values( DDMethodContext);
			}
			catch (System.Threading.ThreadAbortException E)
			{
				// ResetAbort cancels the pending thread abort. Without it the runtime would raise
				// the ThreadAbortException again at the end of this catch block, and the
				// m_Aborting check after finally would never run.
				System.Threading.Thread.ResetAbort();
				DDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX:  "+E.Message);
			}
			catch (System.Exception E)
			{
				// Any other exception is absorbed here the same way, and its message survives only
				// in the EmitError text.
				DDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX:  "+E.Message);
			}
			finally
			{
				// TerminateMethod runs on success and on every caught failure, before the caller
				// sees any exception.
				DDMethodContext.TerminateMethod();
			}
			// After cleanup, a caught failure is surfaced to the caller as a generic exception.
			// The original exception object is not attached, so callers see only this fixed
			// message.
			if(DDMethodContext.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Same flow as the CVD maximum handler, but takes the float from item 604 and writes it
		/// into the EU_0 member of item 189.
		/// </summary>
		internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD16_post_edit_cvd_min_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer C = (CProducerConsumer)me;
			CDDMethodContext DDMethodContext = new CDDMethodContext(C, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN");
			try
			{
				int ErrorCode = 0;
				float ValueFloat = 0.0f;
				byte locFlag = 0;
				// The same item 1403 flag gates send_all_values here as in the other post-edit
				// handlers.
				ErrorCode = get_unsigned_value( DDMethodContext, __ddc__item_id(1403), 0, ref locFlag);
				ErrorCode = get_float_value( DDMethodContext, __ddc__item_id(604), 0, ref ValueFloat);
				ErrorCode = put_float_value( DDMethodContext, __ddc__item_id(189), __ddc__member_id( eUsedMemberIds.EU_0), ValueFloat);
				save_on_exit( DDMethodContext);
				if(locFlag == 1)
					send_all_values( DDMethodContext);
			}
			catch (System.Threading.ThreadAbortException E)
			{
				System.Threading.Thread.ResetAbort();
				DDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN:  "+E.Message);
			}
			catch (System.Exception E)
			{
				DDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN:  "+E.Message);
			}
			finally
			{
				DDMethodContext.TerminateMethod();
			}
			if(DDMethodContext.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Same flow as the CVD handlers, with the source float taken from item 609 and written to
		/// the EU_100 member of item 189.
		/// </summary>
		internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD17_post_edit_poly_max_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer C = (CProducerConsumer)me;
			CDDMethodContext DDMethodContext = new CDDMethodContext(C, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX");
			try
			{
				int ErrorCode = 0;
				float ValueFloat = 0.0f;
				byte locFlag = 0;
				ErrorCode = get_unsigned_value( DDMethodContext, __ddc__item_id(1403), 0, ref locFlag);
				// Only the source item differs from the CVD maximum handler. The destination item
				// and member are identical, so whichever handler runs last sets that member.
				ErrorCode = get_float_value( DDMethodContext, __ddc__item_id(609), 0, ref ValueFloat);
				ErrorCode = put_float_value( DDMethodContext, __ddc__item_id(189), __ddc__member_id( eUsedMemberIds.EU_100), ValueFloat);
				save_on_exit( DDMethodContext);
				if(locFlag == 1)
					send_all_values( DDMethodContext);
			}
			catch (System.Threading.ThreadAbortException E)
			{
				System.Threading.Thread.ResetAbort();
				DDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX:  "+E.Message);
			}
			catch (System.Exception E)
			{
				DDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX:  "+E.Message);
			}
			finally
			{
				DDMethodContext.TerminateMethod();
			}
			if(DDMethodContext.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Pairs with the polynomial maximum handler, reading item 610 and writing the EU_0 member
		/// of item 189.
		/// </summary>
		internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD18_post_edit_poly_min_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer C = (CProducerConsumer)me;
			CDDMethodContext DDMethodContext = new CDDMethodContext(C, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN");
			try
			{
				int ErrorCode = 0;
				float ValueFloat = 0.0f;
				byte locFlag = 0;
				ErrorCode = get_unsigned_value( DDMethodContext, __ddc__item_id(1403), 0, ref locFlag);
				// A failed read here leaves ValueFloat at its initial 0.0f, and that value is
				// still written, because ErrorCode is not inspected.
				ErrorCode = get_float_value( DDMethodContext, __ddc__item_id(610), 0, ref ValueFloat);
				ErrorCode = put_float_value( DDMethodContext, __ddc__item_id(189), __ddc__member_id( eUsedMemberIds.EU_0), ValueFloat);
				save_on_exit( DDMethodContext);
				if(locFlag == 1)
					send_all_values( DDMethodContext);
			}
			catch (System.Threading.ThreadAbortException E)
			{
				System.Threading.Thread.ResetAbort();
				DDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN:  "+E.Message);
			}
			catch (System.Exception E)
			{
				DDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN:  "+E.Message);
			}
			finally
			{
				DDMethodContext.TerminateMethod();
			}
			if(DDMethodContext.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Drives the block's mode to 0x80 (128) in a fixed order: prompt, read ACTUAL, write and
		/// send TARGET if needed, poll ACTUAL, then acknowledge the result.
		/// </summary>
		internal static void DDMethod_attrIdx_TMT85_display_transducer_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer C = (CProducerConsumer)me;
			CDDMethodContext DDMethodContext = new CDDMethodContext(C, attr, OnOffl, "TMT85_DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS");
			try
			{
				byte BlockModeActual = 0;
				int ErrorCode;
				byte abort = 0;
				Int16 ExitCounter = 0;
				byte escape = 0;
				// The one-element arrays are reused for every prompt and device call. displayIds
				// and displayMembers stay zero throughout, while VariableIds and subindex are
				// overwritten with the item and member of each access.
				uint[] displayIds = new uint[1];
				uint[] displayMembers = new uint[1];
				uint[] VariableIds = new uint[1];
				uint[] subindex = new uint[1];
				uint ModeRegRead = 0;
				displayIds[0]=0x0;
				displayMembers[0]=0x0;
				escape=0;
				abort=0;
				// The result of this first acknowledgement is overwritten by display_message
				// before any check, so only the display call's error code decides the abort below.
				ErrorCode = get_acknowledgement( DDMethodContext, "Press NEXT to set this Block to Out Of Service (OOS) Mode",displayIds,displayMembers,0);
				ErrorCode = display_message( DDMethodContext, "\r\n        Reading actual mode....\r\n        ",displayIds,displayMembers,0);
				if(ErrorCode != 0){
					method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}	
				VariableIds[0]=__ddc__item_id(192);
				subindex[0] = __ddc__member_id( eUsedMemberIds.ACTUAL);
				// This reads item 192's ACTUAL member through get_unsigned_value only, with no
				// read_value beforehand. This differs from the polling loop below.
				ErrorCode = get_unsigned_value( DDMethodContext, VariableIds[0],subindex[0] , ref BlockModeActual);
				if(ErrorCode != 0){
					method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}	
				BlockModeActual = (byte)(BlockModeActual & (int)(0xff));
				if(ErrorCode != 0){
					method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}	
				// If ACTUAL already equals 0x80, nothing is written or sent, and the user only
				// acknowledges the existing state.
				if (BlockModeActual != 0x80){
					// VariableIds and subindex are reassigned here because the write must go to
					// the TARGET member, not the ACTUAL member just read.
					VariableIds[0]=__ddc__item_id(192);
					subindex[0] = __ddc__member_id( eUsedMemberIds.TARGET);
					// The literal 128 written to TARGET equals the 0x80 that the loop below waits
					// for in ACTUAL. Changing one without the other makes the poll never match.
					ErrorCode = put_unsigned_value( DDMethodContext, VariableIds[0],subindex[0] , 128);				
					if(ErrorCode != 0){
						method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}	
					ErrorCode = display_message( DDMethodContext, "Sending OOS Mode to device...\r\n        ",displayIds,displayMembers,0);
					if(ErrorCode != 0){
						method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}	
					// put_unsigned_value stores the new target, and send_value then passes the
					// same item and member, which hold TARGET at this point.
					ErrorCode = send_value( DDMethodContext, VariableIds[0],subindex[0]);				
					if(ErrorCode != 0){
						method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}	
					// ExitCounter is reset before the loop and incremented at the top of each
					// pass. The first pass therefore counts 1, and the loop allows at most 15
					// passes.
					ExitCounter = 0;
					{
						do
						{
							ExitCounter ++;
							// VariableIds and subindex are reset on every pass because the lines
							// before the loop left subindex pointing at TARGET.
							VariableIds[0]=__ddc__item_id(192);
							subindex[0] = __ddc__member_id( eUsedMemberIds.ACTUAL);
							// read_value is issued before get_unsigned_value on each pass, so
							// every pass reads the member afresh rather than relying only on the
							// value read before the write.
							ErrorCode = read_value( DDMethodContext, VariableIds[0],subindex[0]);				
							if(ErrorCode != 0){
								method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}	
							ErrorCode = get_unsigned_value( DDMethodContext, VariableIds[0],subindex[0] , ref ModeRegRead);
							if(ErrorCode != 0){
								method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}	
							// Only the low byte of the mode is compared, so bits above 0xff in the
							// returned value cannot prevent a match.
							ModeRegRead &= 0xff;
							// The delay comes after the read, so each failed pass waits once
							// before the next read.
							ErrorCode = delayfor( DDMethodContext, 1, "Checking device...\r\n        ",displayIds,displayMembers,0);
							if(ErrorCode != 0){
								method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}	
						}while(( ModeRegRead != 0x80)&& ( ExitCounter < 15));
						// Reaching 15 means all passes ran without a match. For example, if ACTUAL
						// stays 0x08, passes 1 to 15 all fail and this branch runs. If ACTUAL
						// reads 0x80 on pass 3, the loop exits with ExitCounter 3 and the success
						// branch runs.
						if (ExitCounter == 15 ) {
							ErrorCode = get_acknowledgement( DDMethodContext, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....",displayIds,displayMembers,0);
							if(ErrorCode != 0){
								method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}	
							abort=1;
							// The user first sees and acknowledges the error text, and only then
							// is the method aborted with a shorter message.
							method_abort(DDMethodContext, "\r\n        Block does not change to Out Of Service Mode.\r\n        ");
						}
						else{
							ErrorCode = get_acknowledgement( DDMethodContext, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",displayIds,displayMembers,0);
							if(ErrorCode != 0){
								method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}	
						}
					}
				}	
				else{
					// This branch does not check the acknowledgement's error code.
					ErrorCode = get_acknowledgement( DDMethodContext, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",displayIds,displayMembers,0);
				}	
			}
			catch (System.Threading.ThreadAbortException E)
			{
				System.Threading.Thread.ResetAbort();
				DDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  "+E.Message);
			}
			catch (System.Exception E)
			{
				DDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  "+E.Message);
			}
			finally
			{
				DDMethodContext.TerminateMethod();
			}
			if(DDMethodContext.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Mirrors the OOS handler with target and expected mode 8 (0x8). It also checks the error
		/// code of its first acknowledgement before reading the mode.
		/// </summary>
		internal static void DDMethod_attrIdx_TMT85_display_transducer_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer C = (CProducerConsumer)me;
			CDDMethodContext DDMethodContext = new CDDMethodContext(C, attr, OnOffl, "TMT85_DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO");
			try
			{
				byte BlockModeActual = 0;
				int ErrorCode;
				byte abort = 0;
				Int16 ExitCounter = 0;
				byte escape = 0;
				uint[] displayIds = new uint[1];
				uint[] displayMembers = new uint[1];
				uint[] VariableIds = new uint[1];
				uint[] subindex = new uint[1];
				uint ModeRegRead = 0;
				displayIds[0]=0x0;
				displayMembers[0]=0x0;
				escape=0;
				abort=0;
				ErrorCode = get_acknowledgement( DDMethodContext, "Press NEXT to set this Block to Auto Mode",displayIds,displayMembers,0);
				// Unlike the OOS handler, a failed opening acknowledgement leads to method_abort
				// before any mode is read.
				if(ErrorCode != 0){
					method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}	
				ErrorCode = display_message( DDMethodContext, "\r\n        Reading actual mode....\r\n        ",displayIds,displayMembers,0);
				if(ErrorCode != 0){
					method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}	
				VariableIds[0]=__ddc__item_id(192);
				subindex[0] = __ddc__member_id( eUsedMemberIds.ACTUAL);
				ErrorCode = get_unsigned_value( DDMethodContext, VariableIds[0],subindex[0] , ref BlockModeActual);
				if(ErrorCode != 0){
					method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}	
				BlockModeActual = (byte)(BlockModeActual & (int)(0xff));
				if(ErrorCode != 0){
					method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}	
				// A block already at 0x8 skips the write and send entirely.
				if (BlockModeActual != 0x8){
					VariableIds[0]=__ddc__item_id(192);
					subindex[0] = __ddc__member_id( eUsedMemberIds.TARGET);
					// The written 8 must stay equal to the 0x8 that the poll compares against.
					ErrorCode = put_unsigned_value( DDMethodContext, VariableIds[0],subindex[0] , 8);				
					if(ErrorCode != 0){
						method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}	
					ErrorCode = display_message( DDMethodContext, "\r\n        Sending Auto Mode to device...\r\n        ",displayIds,displayMembers,0);
					if(ErrorCode != 0){
						method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}	
					ErrorCode = send_value( DDMethodContext, VariableIds[0],subindex[0]);				
					if(ErrorCode != 0){
						method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}	
					// Polling uses the same rule as the OOS handler: at most 15 reads of ACTUAL,
					// each followed by a delay of 1 through delayfor.
					ExitCounter = 0;
					{
						do
						{
							ExitCounter ++;
							VariableIds[0]=__ddc__item_id(192);
							subindex[0] = __ddc__member_id( eUsedMemberIds.ACTUAL);
							ErrorCode = read_value( DDMethodContext, VariableIds[0],subindex[0]);				
							if(ErrorCode != 0){
								method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}	
							ErrorCode = get_unsigned_value( DDMethodContext, VariableIds[0],subindex[0] , ref ModeRegRead);
							if(ErrorCode != 0){
								method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}	
							ModeRegRead &= 0xff;
							ErrorCode = delayfor( DDMethodContext, 1, "Checking device...\r\n        ",displayIds,displayMembers,0);
							if(ErrorCode != 0){
								method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}	
						}while(( ModeRegRead != 0x8)&& ( ExitCounter < 15));
						// As in the OOS handler, a counter of 15 sends the user to the error
						// acknowledgement and then to method_abort.
						if (ExitCounter == 15 ) {
							ErrorCode = get_acknowledgement( DDMethodContext, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",displayIds,displayMembers,0);
							if(ErrorCode != 0){
								method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}	
							abort=1;
							method_abort(DDMethodContext, "\r\n        Block does not change to Auto Mode.\r\n        ");
						}
						else{
							ErrorCode = get_acknowledgement( DDMethodContext, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",displayIds,displayMembers,0);
							if(ErrorCode != 0){
								method_abort( DDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}	
						}
					}
				}	
				else{
					// This branch is reached only when ACTUAL already equals 0x8, and the result
					// of its acknowledgement is not checked.
					ErrorCode = get_acknowledgement( DDMethodContext, "Completed:\r\n        Block was already in Auto Mode.\r\n        ",displayIds,displayMembers,0);
				}	
			}
			catch (System.Threading.ThreadAbortException E)
			{
				// This handling matches the other handlers: the abort is cancelled, the failure is
				// flagged and reported, and it is rethrown after TerminateMethod.
				System.Threading.Thread.ResetAbort();
				DDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  "+E.Message);
			}
			catch (System.Exception E)
			{
				DDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method TMT85_DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  "+E.Message);
			}
			finally
			{
				DDMethodContext.TerminateMethod();
			}
			// Callers of this handler see any failure only as the generic aborted exception raised
			// here.
			if(DDMethodContext.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
	}
}
