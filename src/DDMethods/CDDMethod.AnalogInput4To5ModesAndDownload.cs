/*
 * Implements device-description methods as static members of the partial CDDMethod class. Each one
 * takes the attribute computation object, an attribute index and an on/offline index, and runs
 * every step through a CDDMethodContext created on entry. Four methods switch a block's mode: they
 * read the ACTUAL member of one item, write a mode code to its TARGET member, send it, and then
 * poll ACTUAL for up to 15 rounds, reporting the outcome through acknowledgement prompts. Two
 * methods write 1 or 0 to item 1398 and call save_on_exit. The last one checks six flag items and
 * sends members of related items. All of them share one wrapper: exceptions are reported through
 * DeviceInteraction.EmitError and mark the context as aborting, the context is terminated in
 * finally, and an aborting run ends by throwing to the caller.
 */
using System;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using System.Threading;

namespace DeviceDriver.DDMethods
{
   public partial class CDDMethod
   {
		/// <summary>
		/// Switches the block addressed by item 287 to mode code 0x80, which the messages call Out
		/// Of Service. The same item is read through ACTUAL and written through TARGET. If ACTUAL
		/// already reads 0x80, only a confirmation prompt is shown and nothing is sent.
		/// </summary>
		internal static void DDMethod_attrIdx___analog_input_block_4_METHOD1_method_set_to_oos_cil_method_definition_attr( DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl ) {
			// The context holds the caller's attribute, the on/offline index and the method's
			// qualified name. Every builtin call below receives it, and the finally block
			// terminates it.
			CDDMethodContext env = new CDDMethodContext( (DeviceDriver.AttributeComputation.CProducerConsumer)(object)me, attr, OnOffl ,"__ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS");

				try{
          // actualMode is a byte and polledMode is a uint, so the first read and the poll reads
          // use get_unsigned_value with different ref types.
          byte actualMode = 0;
          int rc = 0;
          short retries = 0;
          uint polledMode = 0;
          // These one-element arrays are zeroed once and then passed unchanged, together with a
          // final argument of 0, to every prompt and message call.
          uint[] displayIds = new uint[1];
          uint[] displayMembers = new uint[1];
          uint[] itemIds = new uint[1];
          uint[] memberIds = new uint[1];
          displayIds[0] = 0;
          displayMembers[0] = 0;
          // No device value is read or written until the user confirms this prompt.
          rc = get_acknowledgement( env, "Press NEXT to set this Block to Out Of Service (OOS) Mode", displayIds, displayMembers, 0 );
          rc = display_message( env, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0 );
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          itemIds[0] = __ddc__item_id(287);
          memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
          // No read_value call comes before this fetch, unlike the fetches in the poll loop below.
          rc = get_unsigned_value( env, itemIds[0], memberIds[0], ref actualMode );
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          // The mask keeps the low 8 bits. On a byte it changes nothing. On the uint in the loop
          // it limits the value to 0..255, so for example 0x180 becomes 0x80.
          actualMode &= 0xff;
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          // A write happens only when the modes differ. For example, an ACTUAL of 0x08 leads to
          // TARGET being set to 0x80.
          if (actualMode != 0x80) {
            itemIds[0] = __ddc__item_id(287);
            memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
            // The value is put first, and send_value is called afterwards with the same item and
            // member ids, which still point at TARGET at that moment.
            rc = put_unsigned_value( env, itemIds[0], memberIds[0], 0x80 );
            if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            rc = display_message( env, "Sending OOS Mode to device...\r\n        ", displayIds, displayMembers, 0 );
            if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            rc = send_value( env, itemIds[0], memberIds[0] );
            if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // retries is reset just before the loop, so the counter covers only the polling after
            // the send.
            retries = 0;
            // Each round re-reads ACTUAL with read_value, fetches and masks it, and then waits
            // through delayfor with argument 1 while showing a progress text. The loop ends when
            // the value equals 0x80 or when the 15th round completes.
            do {
              // The counter rises before the check, so it is 1 after the first pass. For example,
              // if ACTUAL reaches 0x80 in round 3, the loop exits with retries equal to 3.
              retries++;
              itemIds[0] = __ddc__item_id(287);
              // memberIds[0] still holds TARGET from the write, so it must be set back to ACTUAL
              // before the poll reads it.
              memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
              rc = read_value( env, itemIds[0], memberIds[0] );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              rc = get_unsigned_value( env, itemIds[0], memberIds[0], ref polledMode );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              polledMode &= 0xff;
              // The delay runs after the value is fetched, so the first check happens right after
              // the send, with no wait in between.
              rc = delayfor( env, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0 );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              } while (polledMode != 0x80 && retries < 15);
            // A counter of 15 leads to an error prompt followed by method_abort with a
            // block-specific message. Any smaller count leads to the completion prompt.
            if (retries == 15) {
              rc = get_acknowledgement( env, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0 );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              method_abort( env, "\r\n        Block does not change to Out Of Service Mode.\r\n        " );
              }
            else {
              rc = get_acknowledgement( env, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0 );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              }
            }
          else rc = get_acknowledgement( env, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0 );
					} 
				catch( System.Threading.ThreadAbortException e )  {
					// ResetAbort cancels the pending thread abort. Without it, the exception would
					// be raised again at the end of this catch block, and the caller would receive
					// a ThreadAbortException instead of the exception thrown after finally.
					System.Threading.Thread.ResetAbort();
					// Setting the flag here and in the general catch makes every caught failure
					// end in the throw after the finally block.
					env.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS:  " + e.Message );
					}
				catch( System.Exception e )  {
					env.m_Aborting = true;
					// Any other exception from the body is reported with this method's qualified
					// name and its message.
					me.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS:  " + e.Message );
					}
				finally  {
					// TerminateMethod runs on success, after a caught exception and after a reset
					// abort, so the context is closed before any throw.
					env.TerminateMethod();
					}
				// The caller receives a new generic exception whose message does not include the
				// cause. The cause was already passed to EmitError above.
				if ( env.m_Aborting ) throw new System.Exception("Method Aborted !!!");
				}
		/// <summary>
		/// Runs the same read, write and poll sequence on item 287 as the method above, but with
		/// mode code 0x08, which the messages call Auto. Unlike that method, it checks the return
		/// code of the opening prompt.
		/// </summary>
		internal static void DDMethod_attrIdx___analog_input_block_4_METHOD2_method_set_to_auto_cil_method_definition_attr( DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl ) {
			// The qualified name given here is the one that appears in this method's error reports
			// below.
			CDDMethodContext env = new CDDMethodContext( (DeviceDriver.AttributeComputation.CProducerConsumer)(object)me, attr, OnOffl ,"__ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO");

				try{
          byte actualMode = 0;
          int rc = 0;
          short retries = 0;
          uint polledMode = 0;
          uint[] displayIds = new uint[1];
          uint[] displayMembers = new uint[1];
          uint[] itemIds = new uint[1];
          uint[] memberIds = new uint[1];
          displayIds[0] = 0;
          displayMembers[0] = 0;
          rc = get_acknowledgement( env, "Press NEXT to set this Block to Auto Mode", displayIds, displayMembers, 0 );
          // A nonzero code from the opening acknowledgement leads to method_abort before the mode
          // is read.
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          rc = display_message( env, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0 );
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          itemIds[0] = __ddc__item_id(287);
          memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
          // This fetch goes through the byte overload, so the value already fits in 8 bits before
          // it is masked.
          rc = get_unsigned_value( env, itemIds[0], memberIds[0], ref actualMode );
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          actualMode &= 0xff;
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          // An ACTUAL of 0x80 differs from 0x08, so TARGET is written with 0x08 and sent. An
          // ACTUAL of 0x08 goes straight to the already-Auto prompt.
          if (actualMode != 0x08) {
            itemIds[0] = __ddc__item_id(287);
            memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
            // 0x08 must match the value the poll loop waits for, or every run would end on the
            // 15-round error path.
            rc = put_unsigned_value( env, itemIds[0], memberIds[0], 0x08 );
            if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            rc = display_message( env, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0 );
            if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            rc = send_value( env, itemIds[0], memberIds[0] );
            if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            retries = 0;
            // This loop is identical to the one in the OOS method except that the exit value is
            // 0x08. It makes at most 15 read_value calls and 15 delayfor calls.
            do {
              retries++;
              itemIds[0] = __ddc__item_id(287);
              memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
              rc = read_value( env, itemIds[0], memberIds[0] );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              rc = get_unsigned_value( env, itemIds[0], memberIds[0], ref polledMode );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              polledMode &= 0xff;
              rc = delayfor( env, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0 );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              } while (polledMode != 0x08 && retries < 15);
            // When all rounds are used, the user first acknowledges the error text, and then
            // method_abort is called with the shorter message.
            if (retries == 15) {
              rc = get_acknowledgement( env, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0 );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              method_abort( env, "\r\n        Block does not change to Auto Mode.\r\n        " );
              }
            else {
              rc = get_acknowledgement( env, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0 );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              }
            }
          else rc = get_acknowledgement( env, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0 );
					} 
				catch( System.Threading.ThreadAbortException e )  {
					// As in the other methods, the abort is reset so the context can be terminated
					// and a plain exception thrown.
					System.Threading.Thread.ResetAbort();
					env.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO:  " + e.Message );
					}
				catch( System.Exception e )  {
					env.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO:  " + e.Message );
					}
				finally  {
					// Runs even when method_abort ended the body, so the context is closed on
					// every path.
					env.TerminateMethod();
					}
				// The flag stays false only when the body completed without a caught exception.
				if ( env.m_Aborting ) throw new System.Exception("Method Aborted !!!");
				}
		/// <summary>
		/// Repeats the block 4 OOS sequence, but every read, write and poll addresses item 308
		/// instead of item 287. The mode code 0x80, the 15-round limit and the messages are the
		/// same.
		/// </summary>
		internal static void DDMethod_attrIdx___analog_input_block_5_METHOD1_method_set_to_oos_cil_method_definition_attr( DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl ) {
			CDDMethodContext env = new CDDMethodContext( (DeviceDriver.AttributeComputation.CProducerConsumer)(object)me, attr, OnOffl ,"__ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS");

				try{
          byte actualMode = 0;
          int rc = 0;
          short retries = 0;
          uint polledMode = 0;
          uint[] displayIds = new uint[1];
          uint[] displayMembers = new uint[1];
          uint[] itemIds = new uint[1];
          uint[] memberIds = new uint[1];
          displayIds[0] = 0;
          displayMembers[0] = 0;
          rc = get_acknowledgement( env, "Press NEXT to set this Block to Out Of Service (OOS) Mode", displayIds, displayMembers, 0 );
          rc = display_message( env, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0 );
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          // Item 308 is used here, for the TARGET write and in the poll. All three must name the
          // same item, or the method would write one item and wait on another.
          itemIds[0] = __ddc__item_id(308);
          memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
          rc = get_unsigned_value( env, itemIds[0], memberIds[0], ref actualMode );
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          actualMode &= 0xff;
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          // Example: an ACTUAL of 0x08 differs from 0x80, so the write, send and poll follow. An
          // ACTUAL of 0x80 skips them.
          if (actualMode != 0x80) {
            itemIds[0] = __ddc__item_id(308);
            memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
            rc = put_unsigned_value( env, itemIds[0], memberIds[0], 0x80 );
            if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            rc = display_message( env, "Sending OOS Mode to device...\r\n        ", displayIds, displayMembers, 0 );
            if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            rc = send_value( env, itemIds[0], memberIds[0] );
            if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // The loop gives the device at most 15 rounds, each with one delayfor call of argument
            // 1.
            retries = 0;
            do {
              retries++;
              itemIds[0] = __ddc__item_id(308);
              memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
              rc = read_value( env, itemIds[0], memberIds[0] );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              rc = get_unsigned_value( env, itemIds[0], memberIds[0], ref polledMode );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              polledMode &= 0xff;
              rc = delayfor( env, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0 );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              } while (polledMode != 0x80 && retries < 15);
            // Reaching 15 rounds takes the error branch. Fewer rounds take the completion prompt.
            if (retries == 15) {
              rc = get_acknowledgement( env, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0 );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              method_abort( env, "\r\n        Block does not change to Out Of Service Mode.\r\n        " );
              }
            else {
              rc = get_acknowledgement( env, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0 );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              }
            }
          else rc = get_acknowledgement( env, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0 );
					} 
				catch( System.Threading.ThreadAbortException e )  {
					// The pending thread abort is reset so that finally and the flag check decide
					// how the method ends.
					System.Threading.Thread.ResetAbort();
					env.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS:  " + e.Message );
					}
				catch( System.Exception e )  {
					env.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS:  " + e.Message );
					}
				finally  {
					env.TerminateMethod();
					}
				// After a caught failure, the caller gets this exception only after
				// TerminateMethod has already run.
				if ( env.m_Aborting ) throw new System.Exception("Method Aborted !!!");
				}
		/// <summary>
		/// Sets the block addressed by item 308 to mode code 0x08, which the messages call Auto,
		/// with the same steps as the block 4 Auto method, including the check on the opening
		/// prompt.
		/// </summary>
		internal static void DDMethod_attrIdx___analog_input_block_5_METHOD2_method_set_to_auto_cil_method_definition_attr( DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl ) {
			CDDMethodContext env = new CDDMethodContext( (DeviceDriver.AttributeComputation.CProducerConsumer)(object)me, attr, OnOffl ,"__ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO");

				try{
          byte actualMode = 0;
          int rc = 0;
          short retries = 0;
          uint polledMode = 0;
          uint[] displayIds = new uint[1];
          uint[] displayMembers = new uint[1];
          uint[] itemIds = new uint[1];
          uint[] memberIds = new uint[1];
          displayIds[0] = 0;
          displayMembers[0] = 0;
          rc = get_acknowledgement( env, "Press NEXT to set this Block to Auto Mode", displayIds, displayMembers, 0 );
          // A failed opening prompt stops the method before any device access.
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          rc = display_message( env, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0 );
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          // Every item id in this method is 308. Changing one without the others would split the
          // read and the write across different items.
          itemIds[0] = __ddc__item_id(308);
          memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
          rc = get_unsigned_value( env, itemIds[0], memberIds[0], ref actualMode );
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          actualMode &= 0xff;
          if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
          if (actualMode != 0x08) {
            itemIds[0] = __ddc__item_id(308);
            // The member switches to TARGET only for the put and the send. The loop sets it back
            // to ACTUAL.
            memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
            rc = put_unsigned_value( env, itemIds[0], memberIds[0], 0x08 );
            if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            rc = display_message( env, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0 );
            if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            rc = send_value( env, itemIds[0], memberIds[0] );
            if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            retries = 0;
            // The loop ends on the first round that reads 0x08, or after 15 rounds.
            do {
              retries++;
              itemIds[0] = __ddc__item_id(308);
              memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
              rc = read_value( env, itemIds[0], memberIds[0] );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              rc = get_unsigned_value( env, itemIds[0], memberIds[0], ref polledMode );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              polledMode &= 0xff;
              rc = delayfor( env, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0 );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              } while (polledMode != 0x08 && retries < 15);
            // The counter alone chooses between the error prompt with method_abort and the
            // completion prompt.
            if (retries == 15) {
              rc = get_acknowledgement( env, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0 );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              method_abort( env, "\r\n        Block does not change to Auto Mode.\r\n        " );
              }
            else {
              rc = get_acknowledgement( env, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0 );
              if (rc != 0) method_abort( env, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
              }
            }
          else rc = get_acknowledgement( env, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0 );
					} 
				catch( System.Threading.ThreadAbortException e )  {
					// Resetting the abort lets the thread continue into finally and the check
					// below.
					System.Threading.Thread.ResetAbort();
					env.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO:  " + e.Message );
					}
				catch( System.Exception e )  {
					env.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO:  " + e.Message );
					}
				finally  {
					// The context is closed whether the body finished, aborted or threw.
					env.TerminateMethod();
					}
				if ( env.m_Aborting ) throw new System.Exception("Method Aborted !!!");
				}
		/// <summary>
		/// Writes 1 to member 0 of item 1398 and then calls save_on_exit. Neither call's return
		/// code is examined, so this method fails only if a call throws.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD1_SetDownloadActive_cil_method_definition_attr( DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl ) {
			CDDMethodContext env = new CDDMethodContext( (DeviceDriver.AttributeComputation.CProducerConsumer)(object)me, attr, OnOffl ,"DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE");

				try{
          // Member id 0 is passed as a literal here rather than obtained through __ddc__member_id.
          put_unsigned_value( env, __ddc__item_id(1398), 0, 1 );
          // save_on_exit comes after the write, so it is called on a context that already holds
          // the new value.
          save_on_exit( env );
					} 
				catch( System.Threading.ThreadAbortException e )  {
					System.Threading.Thread.ResetAbort();
					env.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + e.Message );
					}
				catch( System.Exception e )  {
					env.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + e.Message );
					}
				finally  {
					env.TerminateMethod();
					}
				// With no caught exception, the method returns normally after TerminateMethod.
				if ( env.m_Aborting ) throw new System.Exception("Method Aborted !!!");
				}
		/// <summary>
		/// The counterpart of the method above. It writes 0 to the same member 0 of item 1398 and
		/// then calls save_on_exit. Running the two methods in turn switches that value back and
		/// forth.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD2_SetDownloadInactive_cil_method_definition_attr( DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl ) {
			CDDMethodContext env = new CDDMethodContext( (DeviceDriver.AttributeComputation.CProducerConsumer)(object)me, attr, OnOffl ,"DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE");

				try{
          // The only difference from the active variant is the value 0 in place of 1.
          put_unsigned_value( env, __ddc__item_id(1398), 0, 0 );
          save_on_exit( env );
					} 
				catch( System.Threading.ThreadAbortException e )  {
					System.Threading.Thread.ResetAbort();
					env.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + e.Message );
					}
				catch( System.Exception e )  {
					env.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + e.Message );
					}
				finally  {
					env.TerminateMethod();
					}
				if ( env.m_Aborting ) throw new System.Exception("Method Aborted !!!");
				}
		/// <summary>
		/// Checks the flag items 1397 down to 1392 in that order. For each flag that reads exactly
		/// 1, it visits three fixed items, fetches member 0 of each, and sends that member when the
		/// fetched value is nonzero, then calls save_on_exit. A flag with any other value, such as
		/// 0 or 2, skips its whole group.
		/// </summary>
		internal static void DDMethod_attrIdx_DTMObjects_0_METHOD3_DownloadSendParameters_cil_method_definition_attr( DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl ) {
			CDDMethodContext env = new CDDMethodContext( (DeviceDriver.AttributeComputation.CProducerConsumer)(object)me, attr, OnOffl ,"DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS");

				try{
          // Each group declares its own four locals. memberId1 is never changed from 0, so every
          // fetch and send in this group addresses member 0.
          uint downloadFlag1 = 0;
          uint itemId1 = 0;
          uint changed1 = 0;
          uint memberId1 = 0;
          // Example: if 1397 reads 1, item 759 reads 0, item 786 reads 5 and item 787 reads 0,
          // then only item 786 is sent.
          get_unsigned_value( env, __ddc__item_id(1397), 0, ref downloadFlag1 );
          if (downloadFlag1 == 1) {
            // Within each group the items follow one spacing: the second id is 27 above the first,
            // and the third is 1 above the second. For example, 759, 786 and 787.
            itemId1 = __ddc__item_id(759);
            // changed1 is reused for all three items, and each test follows its own
            // get_unsigned_value call.
            get_unsigned_value( env, itemId1, memberId1, ref changed1 );
            if (changed1 != 0) send_value( env, itemId1, memberId1 );
            itemId1 = __ddc__item_id(786);
            get_unsigned_value( env, itemId1, memberId1, ref changed1 );
            if (changed1 != 0) send_value( env, itemId1, memberId1 );
            itemId1 = __ddc__item_id(787);
            get_unsigned_value( env, itemId1, memberId1, ref changed1 );
            if (changed1 != 0) send_value( env, itemId1, memberId1 );
            // save_on_exit is called once for each group that ran, so with several flags set it is
            // called several times in one run.
            save_on_exit( env );
            }
          // The second group: flag 1396 gates items 865, 892 and 893. The groups run one after
          // another, and no group depends on another's result.
          uint downloadFlag2 = 0;
          uint itemId2 = 0;
          uint changed2 = 0;
          uint memberId2 = 0;
          // Like the other flag reads, this one passes member 0 as a literal and does not call
          // read_value first.
          get_unsigned_value( env, __ddc__item_id(1396), 0, ref downloadFlag2 );
          if (downloadFlag2 == 1) {
            itemId2 = __ddc__item_id(865);
            get_unsigned_value( env, itemId2, memberId2, ref changed2 );
            if (changed2 != 0) send_value( env, itemId2, memberId2 );
            itemId2 = __ddc__item_id(892);
            get_unsigned_value( env, itemId2, memberId2, ref changed2 );
            if (changed2 != 0) send_value( env, itemId2, memberId2 );
            itemId2 = __ddc__item_id(893);
            get_unsigned_value( env, itemId2, memberId2, ref changed2 );
            if (changed2 != 0) send_value( env, itemId2, memberId2 );
            save_on_exit( env );
            }
          // The third group: flag 1395 gates items 971, 998 and 999.
          uint downloadFlag3 = 0;
          uint itemId3 = 0;
          uint changed3 = 0;
          uint memberId3 = 0;
          get_unsigned_value( env, __ddc__item_id(1395), 0, ref downloadFlag3 );
          if (downloadFlag3 == 1) {
            itemId3 = __ddc__item_id(971);
            get_unsigned_value( env, itemId3, memberId3, ref changed3 );
            if (changed3 != 0) send_value( env, itemId3, memberId3 );
            itemId3 = __ddc__item_id(998);
            get_unsigned_value( env, itemId3, memberId3, ref changed3 );
            if (changed3 != 0) send_value( env, itemId3, memberId3 );
            itemId3 = __ddc__item_id(999);
            get_unsigned_value( env, itemId3, memberId3, ref changed3 );
            if (changed3 != 0) send_value( env, itemId3, memberId3 );
            save_on_exit( env );
            }
          // The fourth group: flag 1394 gates items 1077, 1104 and 1105.
          uint downloadFlag4 = 0;
          uint itemId4 = 0;
          uint changed4 = 0;
          uint memberId4 = 0;
          get_unsigned_value( env, __ddc__item_id(1394), 0, ref downloadFlag4 );
          if (downloadFlag4 == 1) {
            itemId4 = __ddc__item_id(1077);
            get_unsigned_value( env, itemId4, memberId4, ref changed4 );
            if (changed4 != 0) send_value( env, itemId4, memberId4 );
            itemId4 = __ddc__item_id(1104);
            get_unsigned_value( env, itemId4, memberId4, ref changed4 );
            if (changed4 != 0) send_value( env, itemId4, memberId4 );
            itemId4 = __ddc__item_id(1105);
            get_unsigned_value( env, itemId4, memberId4, ref changed4 );
            if (changed4 != 0) send_value( env, itemId4, memberId4 );
            save_on_exit( env );
            }
          // The fifth group: flag 1393 gates items 1183, 1210 and 1211.
          uint downloadFlag5 = 0;
          uint itemId5 = 0;
          uint changed5 = 0;
          uint memberId5 = 0;
          get_unsigned_value( env, __ddc__item_id(1393), 0, ref downloadFlag5 );
          if (downloadFlag5 == 1) {
            itemId5 = __ddc__item_id(1183);
            get_unsigned_value( env, itemId5, memberId5, ref changed5 );
            if (changed5 != 0) send_value( env, itemId5, memberId5 );
            itemId5 = __ddc__item_id(1210);
            get_unsigned_value( env, itemId5, memberId5, ref changed5 );
            if (changed5 != 0) send_value( env, itemId5, memberId5 );
            itemId5 = __ddc__item_id(1211);
            get_unsigned_value( env, itemId5, memberId5, ref changed5 );
            if (changed5 != 0) send_value( env, itemId5, memberId5 );
            save_on_exit( env );
            }
          // The sixth group: flag 1392 gates items 1289, 1316 and 1317. Each group's first item is
          // 106 above the previous group's first item.
          uint downloadFlag6 = 0;
          uint itemId6 = 0;
          uint changed6 = 0;
          uint memberId6 = 0;
          get_unsigned_value( env, __ddc__item_id(1392), 0, ref downloadFlag6 );
          if (downloadFlag6 == 1) {
            itemId6 = __ddc__item_id(1289);
            get_unsigned_value( env, itemId6, memberId6, ref changed6 );
            if (changed6 != 0) send_value( env, itemId6, memberId6 );
            itemId6 = __ddc__item_id(1316);
            get_unsigned_value( env, itemId6, memberId6, ref changed6 );
            if (changed6 != 0) send_value( env, itemId6, memberId6 );
            itemId6 = __ddc__item_id(1317);
            get_unsigned_value( env, itemId6, memberId6, ref changed6 );
            if (changed6 != 0) send_value( env, itemId6, memberId6 );
            // If every flag reads 1, this is the sixth save_on_exit call of the run.
            save_on_exit( env );
            }
				}
			catch( System.Threading.ThreadAbortException e )  {
				// An abort during any group is reset here, so groups already sent stay sent and
				// the method ends through finally.
				System.Threading.Thread.ResetAbort();
				env.m_Aborting = true;
				me.DeviceInteraction.EmitError( "abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + e.Message );
				}
			catch( System.Exception e )  {
				// An exception in one group stops all later groups, because the whole body shares
				// this single try block.
				env.m_Aborting = true;
				me.DeviceInteraction.EmitError( "abort DD-Method DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS:  " + e.Message );
				}
			finally  {
				// The context is terminated once, after all groups or after the first failure.
				env.TerminateMethod();
				}
			// The caller learns only that the method aborted. Which group failed appears only in
			// the message passed to EmitError.
			if ( env.m_Aborting ) throw new System.Exception("Method Aborted !!!");
			}
   }
}
