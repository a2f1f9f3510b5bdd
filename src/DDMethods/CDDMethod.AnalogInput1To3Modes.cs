/*
 * Six DD methods change the mode of three analog input blocks, one pair per block, keyed by item
 * ids 224, 245 and 266. In each pair, one method writes 128 to request Out Of Service and the
 * other writes 8 to request Auto. Each method builds a CDDMethodContext named after itself and
 * asks the operator to confirm. It then reads the ACTUAL mode and finishes with a notice if that
 * already equals the wanted value. Otherwise it stores the value in TARGET, sends it, and polls
 * ACTUAL with one delay per pass for at most 15 passes. Exceptions end in shared catch blocks that
 * set m_Aborting and report through DeviceInteraction.EmitError; TerminateMethod runs in finally
 * before a flagged run is rethrown to the caller.
 */
using System;
using System.Threading;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        #region Inserted Methode Definition Code
        /// <summary>
        /// Sets analog input block 1, item 224, to Out Of Service. attr and OnOffl are only handed
        /// to the context constructor and are not read again. The method returns normally on
        /// success and throws a generic exception after cleanup on any aborted run.
        /// </summary>
        internal static void   DDMethod_attrIdx___analog_input_block_1_METHOD1_method_set_to_oos_cil_method_definition_attr( CAttributeComputation me , eAttributeIdx attr , eOnOfflineIdx OnOffl )
        {
            // The cast requires the caller to pass a CProducerConsumer. Any other
            // CAttributeComputation throws InvalidCastException here, before the try, so no
            // context exists and TerminateMethod is not reached.
            CProducerConsumer     prodConsObj = ( CProducerConsumer ) me ;
            // The context holds the producer, attribute, online/offline index and the method's DD
            // name. It is the first argument of every built-in below and is handed to
            // TerminateMethod in finally.
            CDDMethodContext methodObj = new CDDMethodContext ( prodConsObj , attr , OnOffl , "__ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS" ) ;

            // call the C#-Method
            try
            {
                // actualMode is a byte read by ref for the initial check, whereas the polling loop
                // reads into the uint actVal.
                byte  actualMode = 0 ;
                int rc = 0 ;
                byte modeVarifyFail = 0 ;
                // Counts polling passes; the loop increments it before reading, so the first pass
                // leaves it at 1.
                short retries = 0 ;
                byte instMethodAbort = 0 ;
                // One-element display arrays, zeroed below, passed with a trailing 0 to every
                // prompt, message and delay call.
                uint [] displayIds = new uint [ 1 ] ;
                uint [] displayMembers = new uint [ 1 ] ;
                // itemIds[0] and memberIds[0] hold the single item/member pair currently addressed
                // and are reassigned before each access.
                uint [] itemIds = new uint [ 1 ] ;
                uint [] memberIds = new uint [ 1 ] ;
                uint value = 0 ;
                uint actVal = 0 ;
                uint [] pattrval = new uint [ 2 ] ;
                uint [] methodAborted = new uint [ 2 ] ;
                displayIds[0] = 0x00 ;
                displayMembers[0] = 0x00 ;
                instMethodAbort = 0 ;
                modeVarifyFail = 0 ;
                // Waits for the operator to confirm before any value is read or written.
                rc = get_acknowledgement ( methodObj , "Press NEXT to set this Block to Out Of Service (OOS) Mode" , displayIds , displayMembers , 0 ) ;
                rc = display_message ( methodObj , "\r\n        Reading actual mode....\r\n        " , displayIds , displayMembers , 0 ) ;
                // Every built-in call returns a status in rc. Any nonzero status is passed to
                // method_abort with the same fixed message, so the message does not say which step
                // failed.
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                // Addresses block 1's item 224 and its ACTUAL member for the first check.
                itemIds[0] = __ddc__item_id(224) ;
                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL) ;
                // No read_value precedes this call, whereas every polling pass calls read_value
                // before get_unsigned_value.
                rc = get_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ref actualMode ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                actualMode &= 0xFF ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                // 128 is both the value written to TARGET and the value awaited in ACTUAL. A block
                // reporting 8, for example, takes the write path, while 128 goes straight to the
                // "already" notice.
                if ( actualMode != 128 )
                {
                    // The mode is requested by writing the TARGET member of the same item, while
                    // progress is watched on ACTUAL.
                    itemIds[0] = __ddc__item_id(224) ;
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET) ;
                    // Stores 128 for TARGET through the context; send_value below transmits it for
                    // the same item and member.
                    rc = put_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ( uint )128 ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    rc = display_message ( methodObj , "Sending OOS Mode to device...\r\n        " , displayIds , displayMembers , 0 ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    // itemIds[0] and memberIds[0] are unchanged since put_unsigned_value, so this
                    // sends TARGET of item 224. Reassigning either between the two calls would
                    // send a different member.
                    rc = send_value ( methodObj , itemIds[0] , memberIds[0] ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    // Restarts the pass count so the cap of 15 applies to this polling run alone.
                    retries = 0 ;
                    // A do-while runs at least once, so ACTUAL is read back after every send, and
                    // passes continue until a read matches or retries reaches 15.
                    do
                    {
                        retries++ ;
                        // Reselects ACTUAL because the send left the selection on TARGET; later
                        // passes set the same pair again.
                        itemIds[0] = __ddc__item_id(224) ;
                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL) ;
                        // Each pass calls read_value before extracting the value, so the
                        // comparison uses a newly requested reading and not the one taken before
                        // the write.
                        rc = read_value ( methodObj , itemIds[0] , memberIds[0] ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        rc = get_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ref actVal ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        // Only the low eight bits of the uint are compared; a reading of 0x180,
                        // for instance, becomes 0x80 = 128 and counts as a match.
                        actVal &= 0xFF ;
                        // The delay comes before the match test, so even a first-pass match costs
                        // one delay, and 15 passes cost 15 delays.
                        rc = delayfor ( methodObj , 1 , "Checking device...\r\n        " , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        // Breaking leaves retries equal to the number of passes made.
                        if ( actVal == 128 )
                            break ;
                    }
                    while ( retries < 15 ) ;
                    // Takes the failure branch when the count equals the cap of 15. Example: if
                    // ACTUAL first reads 128 on the third pass, the loop breaks with retries = 3
                    // and the completed notice follows.
                    if ( retries == 15 )
                    {
                        // The operator acknowledges the failure before method_abort is called.
                        rc = get_acknowledgement ( methodObj , "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort...." , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        modeVarifyFail = 1 ;
                        // This call is not gated on rc; it passes the mode-specific reason to
                        // method_abort instead of the generic built-in message.
                        method_abort(methodObj, "\r\n        Block does not change to Out Of Service Mode.\r\n        ");
                    }
                    else
                    {
                        // Reached when the loop ended with retries below 15 after a matching read.
                        rc = get_acknowledgement ( methodObj , "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        " , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    }
                }
                else
                    rc = get_acknowledgement ( methodObj , "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        " , displayIds , displayMembers , 0 ) ;
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // Thread.ResetAbort, available on .NET Framework, cancels the pending abort.
                // Without it the runtime rethrows ThreadAbortException at the end of this catch
                // block, and the m_Aborting check after finally never runs.
                System.Threading.Thread.ResetAbort();
                // Setting the flag instead of rethrowing lets finally call TerminateMethod before
                // the failure reaches the caller.
                methodObj.m_Aborting = true;
                // The error text joins the method's DD name with the exception message, so the
                // report names the block and the mode.
                me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
            }
            catch (Exception e)
            {
                // Any other exception from the body is handled the same way, except that
                // ResetAbort applies only to thread aborts.
                methodObj.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
            }
            finally
            {
                // Runs after success and after either catch, and always before the rethrow below.
                methodObj.TerminateMethod();
            }
            // A new generic exception replaces the caught one, so the caller learns only that the
            // method aborted; the details went out through EmitError.
            if (methodObj.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        #endregion
        #region Inserted Methode Definition Code
        /// <summary>
        /// Sets block 1, item 224, to Auto with the same context, polling and abort handling as the
        /// OOS method above. Here 8 is the value written and awaited.
        /// </summary>
        internal static void   DDMethod_attrIdx___analog_input_block_1_METHOD2_method_set_to_auto_cil_method_definition_attr( CAttributeComputation me , eAttributeIdx attr , eOnOfflineIdx OnOffl )
        {
            // Same cast precondition as the OOS methods: a non-CProducerConsumer caller fails
            // here, outside the try.
            CProducerConsumer     prodConsObj = ( CProducerConsumer ) me ;
            // The DD name given here also appears in this method's EmitError texts below.
            CDDMethodContext methodObj = new CDDMethodContext ( prodConsObj , attr , OnOffl , "__ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO" ) ;

            // call the C#-Method
            try
            {
                byte  actualMode = 0 ;
                int rc = 0 ;
                byte modeVarifyFail = 0 ;
                // Pass counter for the read-back loop; the cap is 15.
                short retries = 0 ;
                byte instMethodAbort = 0 ;
                uint [] displayIds = new uint [ 1 ] ;
                uint [] displayMembers = new uint [ 1 ] ;
                uint [] itemIds = new uint [ 1 ] ;
                uint [] memberIds = new uint [ 1 ] ;
                uint value = 0 ;
                uint actVal = 0 ;
                uint [] pattrval = new uint [ 2 ] ;
                uint [] methodAborted = new uint [ 2 ] ;
                displayIds[0] = 0x00 ;
                displayMembers[0] = 0x00 ;
                instMethodAbort = 0 ;
                modeVarifyFail = 0 ;
                // Operator confirmation comes first, and a nonzero status from it is routed to
                // method_abort before anything is read.
                rc = get_acknowledgement ( methodObj , "Press NEXT to set this Block to Auto Mode" , displayIds , displayMembers , 0 ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                rc = display_message ( methodObj , "\r\n        Reading actual mode....\r\n        " , displayIds , displayMembers , 0 ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                // Reads block 1's ACTUAL member to decide whether a write is needed.
                itemIds[0] = __ddc__item_id(224) ;
                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL) ;
                rc = get_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ref actualMode ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                actualMode &= 0xFF ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                // Compares against 8. A block reporting 128, for example, differs, so TARGET is
                // written with 8, while a reading of 8 goes straight to the "already in Auto"
                // notice.
                if ( actualMode != 8 )
                {
                    // The write addresses TARGET of item 224, not ACTUAL.
                    itemIds[0] = __ddc__item_id(224) ;
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET) ;
                    // Stores 8 for TARGET; it is transmitted by the send_value call after the
                    // status message.
                    rc = put_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ( uint )8 ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    rc = display_message ( methodObj , "\r\n        Sending Auto Mode to device...\r\n        " , displayIds , displayMembers , 0 ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    // Relies on the TARGET selection set for put_unsigned_value still being in
                    // place.
                    rc = send_value ( methodObj , itemIds[0] , memberIds[0] ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    // Pass counting restarts at zero before polling.
                    retries = 0 ;
                    do
                    {
                        // Incremented first, so after the k-th pass retries equals k.
                        retries++ ;
                        itemIds[0] = __ddc__item_id(224) ;
                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL) ;
                        // Each pass requests ACTUAL again before get_unsigned_value extracts it.
                        rc = read_value ( methodObj , itemIds[0] , memberIds[0] ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        rc = get_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ref actVal ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        // The mask keeps the low eight bits; 0x108 becomes 8 and matches.
                        actVal &= 0xFF ;
                        // One delay per pass, taken even on the pass that matches.
                        rc = delayfor ( methodObj , 1 , "Checking device...\r\n        " , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        // A match ends polling with retries equal to the passes made, for example
                        // 2 if the second read returns 8.
                        if ( actVal == 8)
                            break ;
                    }
                    while ( retries < 15 ) ;
                    // Failure branch when retries equals the cap of 15.
                    if ( retries == 15 )
                    {
                        rc = get_acknowledgement ( methodObj , "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort...." , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        modeVarifyFail = 1 ;
                        // Passes the Auto-specific reason to method_abort, independent of rc.
                        method_abort(methodObj, "\r\n        Block does not change to Auto Mode.\r\n        ");
                    }
                    else
                    {
                        // Shown when polling ended with retries below 15.
                        rc = get_acknowledgement ( methodObj , "Completed:\r\n        Block is set to Auto Mode.\r\n        " , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    }
                }
                else
                    rc = get_acknowledgement ( methodObj , "Completed:\r\n        Block was already in Auto Mode.\r\n        " , displayIds , displayMembers , 0 ) ;
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // Cancels the thread abort so execution continues to finally and the m_Aborting
                // check.
                System.Threading.Thread.ResetAbort();
                methodObj.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
            }
            catch (Exception e)
            {
                // Any other exception sets the same flag and is reported with this method's DD
                // name.
                methodObj.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
            }
            finally
            {
                // Terminates the context on every path before the flag is tested.
                methodObj.TerminateMethod();
            }
            // Turns a flagged run into one generic exception for the caller.
            if (methodObj.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        #endregion
        #region Inserted Methode Definition Code
        /// <summary>
        /// Sets block 2, item 245, to Out Of Service; the steps match block 1's OOS method, with
        /// only the item id and DD name differing.
        /// </summary>
        internal static void   DDMethod_attrIdx___analog_input_block_2_METHOD1_method_set_to_oos_cil_method_definition_attr( CAttributeComputation me , eAttributeIdx attr , eOnOfflineIdx OnOffl )
        {
            // Casting to CProducerConsumer happens outside the try, so a failed cast gets no
            // EmitError report from this method.
            CProducerConsumer     prodConsObj = ( CProducerConsumer ) me ;
            // Named context for block 2's OOS method; TerminateMethod in finally closes it.
            CDDMethodContext methodObj = new CDDMethodContext ( prodConsObj , attr , OnOffl , "__ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS" ) ;

            // call the C#-Method
            try
            {
                byte  actualMode = 0 ;
                int rc = 0 ;
                byte modeVarifyFail = 0 ;
                short retries = 0 ;
                byte instMethodAbort = 0 ;
                uint [] displayIds = new uint [ 1 ] ;
                uint [] displayMembers = new uint [ 1 ] ;
                uint [] itemIds = new uint [ 1 ] ;
                uint [] memberIds = new uint [ 1 ] ;
                uint value = 0 ;
                uint actVal = 0 ;
                uint [] pattrval = new uint [ 2 ] ;
                uint [] methodAborted = new uint [ 2 ] ;
                displayIds[0] = 0x00 ;
                displayMembers[0] = 0x00 ;
                instMethodAbort = 0 ;
                modeVarifyFail = 0 ;
                // Operator confirmation before the mode is touched.
                rc = get_acknowledgement ( methodObj , "Press NEXT to set this Block to Out Of Service (OOS) Mode" , displayIds , displayMembers , 0 ) ;
                rc = display_message ( methodObj , "\r\n        Reading actual mode....\r\n        " , displayIds , displayMembers , 0 ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                // Every access in this method uses item 245.
                itemIds[0] = __ddc__item_id(245) ;
                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL) ;
                rc = get_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ref actualMode ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                actualMode &= 0xFF ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                // 128 is written and awaited; any other current reading, such as 8, leads to the
                // write path.
                if ( actualMode != 128 )
                {
                    // TARGET receives the request, and ACTUAL is polled for the result.
                    itemIds[0] = __ddc__item_id(245) ;
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET) ;
                    // Stores 128 for TARGET of item 245.
                    rc = put_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ( uint )128 ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    rc = display_message ( methodObj , "Sending OOS Mode to device...\r\n        " , displayIds , displayMembers , 0 ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    // Sends the pair still selected by put_unsigned_value, which is TARGET of item
                    // 245.
                    rc = send_value ( methodObj , itemIds[0] , memberIds[0] ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    // Resets the pass count before polling.
                    retries = 0 ;
                    do
                    {
                        // Counted before the read, so breaking on the first pass leaves 1.
                        retries++ ;
                        itemIds[0] = __ddc__item_id(245) ;
                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL) ;
                        // ACTUAL is requested again on every pass.
                        rc = read_value ( methodObj , itemIds[0] , memberIds[0] ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        rc = get_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ref actVal ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        // Only the low byte is compared with 128.
                        actVal &= 0xFF ;
                        // Each pass includes one delay with a status message before the match
                        // test.
                        rc = delayfor ( methodObj , 1 , "Checking device...\r\n        " , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        // Break on the first matching read; otherwise at most 15 passes run.
                        if ( actVal == 128 )
                            break ;
                    }
                    while ( retries < 15 ) ;
                    // Failure branch when retries reached 15. Example: a match on pass 4 leaves
                    // retries at 4 and shows the completed notice.
                    if ( retries == 15 )
                    {
                        rc = get_acknowledgement ( methodObj , "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort...." , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        modeVarifyFail = 1 ;
                        // Sends the OOS-specific reason to method_abort.
                        method_abort(methodObj, "\r\n        Block does not change to Out Of Service Mode.\r\n        ");
                    }
                    else
                    {
                        // Success notice after a matching read below the cap.
                        rc = get_acknowledgement ( methodObj , "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        " , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    }
                }
                else
                    rc = get_acknowledgement ( methodObj , "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        " , displayIds , displayMembers , 0 ) ;
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // ResetAbort keeps the thread alive, so the code after finally still runs.
                System.Threading.Thread.ResetAbort();
                methodObj.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
            }
            catch (Exception e)
            {
                // Non-abort exceptions set the flag and are reported under block 2's OOS name.
                methodObj.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
            }
            finally
            {
                // Always runs before the aborted check below.
                methodObj.TerminateMethod();
            }
            // Reports a flagged run to the caller as a generic exception.
            if (methodObj.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        #endregion
        #region Inserted Methode Definition Code
        /// <summary>
        /// Sets block 2, item 245, to Auto with the same flow as block 1's Auto method, writing and
        /// awaiting 8.
        /// </summary>
        internal static void   DDMethod_attrIdx___analog_input_block_2_METHOD2_method_set_to_auto_cil_method_definition_attr( CAttributeComputation me , eAttributeIdx attr , eOnOfflineIdx OnOffl )
        {
            // Cast precondition as in the other methods.
            CProducerConsumer     prodConsObj = ( CProducerConsumer ) me ;
            // Context named for block 2's Auto method.
            CDDMethodContext methodObj = new CDDMethodContext ( prodConsObj , attr , OnOffl , "__ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO" ) ;

            // call the C#-Method
            try
            {
                byte  actualMode = 0 ;
                int rc = 0 ;
                byte modeVarifyFail = 0 ;
                short retries = 0 ;
                byte instMethodAbort = 0 ;
                uint [] displayIds = new uint [ 1 ] ;
                uint [] displayMembers = new uint [ 1 ] ;
                uint [] itemIds = new uint [ 1 ] ;
                uint [] memberIds = new uint [ 1 ] ;
                uint value = 0 ;
                uint actVal = 0 ;
                uint [] pattrval = new uint [ 2 ] ;
                uint [] methodAborted = new uint [ 2 ] ;
                displayIds[0] = 0x00 ;
                displayMembers[0] = 0x00 ;
                instMethodAbort = 0 ;
                modeVarifyFail = 0 ;
                // Confirmation prompt whose status is checked right after.
                rc = get_acknowledgement ( methodObj , "Press NEXT to set this Block to Auto Mode" , displayIds , displayMembers , 0 ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                rc = display_message ( methodObj , "\r\n        Reading actual mode....\r\n        " , displayIds , displayMembers , 0 ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                // Initial read of ACTUAL for item 245.
                itemIds[0] = __ddc__item_id(245) ;
                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL) ;
                rc = get_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ref actualMode ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                actualMode &= 0xFF ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                // A reading of 8 skips the write; any other value, for example 128, writes 8 to
                // TARGET.
                if ( actualMode != 8 )
                {
                    itemIds[0] = __ddc__item_id(245) ;
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET) ;
                    // Stores 8 for TARGET of item 245.
                    rc = put_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ( uint )8 ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    rc = display_message ( methodObj , "\r\n        Sending Auto Mode to device...\r\n        " , displayIds , displayMembers , 0 ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    // Sends TARGET, still selected from the put_unsigned_value call.
                    rc = send_value ( methodObj , itemIds[0] , memberIds[0] ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    // Pass count starts again at zero.
                    retries = 0 ;
                    do
                    {
                        // After the k-th pass retries equals k.
                        retries++ ;
                        itemIds[0] = __ddc__item_id(245) ;
                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL) ;
                        // Requests ACTUAL again on each pass before extracting it.
                        rc = read_value ( methodObj , itemIds[0] , memberIds[0] ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        rc = get_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ref actVal ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        // Low eight bits only are compared with 8.
                        actVal &= 0xFF ;
                        // Delay per pass, including the matching one.
                        rc = delayfor ( methodObj , 1 , "Checking device...\r\n        " , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        // Breaking keeps the pass count, for example 5 if the fifth read returns
                        // 8.
                        if ( actVal == 8)
                            break ;
                    }
                    while ( retries < 15 ) ;
                    // Failure branch when retries equals 15.
                    if ( retries == 15 )
                    {
                        rc = get_acknowledgement ( methodObj , "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort...." , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        modeVarifyFail = 1 ;
                        // Auto-specific reason passed to method_abort regardless of rc.
                        method_abort(methodObj, "\r\n        Block does not change to Auto Mode.\r\n        ");
                    }
                    else
                    {
                        // Completed notice when retries ended below 15.
                        rc = get_acknowledgement ( methodObj , "Completed:\r\n        Block is set to Auto Mode.\r\n        " , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    }
                }
                else
                    rc = get_acknowledgement ( methodObj , "Completed:\r\n        Block was already in Auto Mode.\r\n        " , displayIds , displayMembers , 0 ) ;
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // Cancels the thread abort so the flag check after finally still runs.
                System.Threading.Thread.ResetAbort();
                methodObj.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
            }
            catch (Exception e)
            {
                // Same flag-and-report handling for all other exceptions.
                methodObj.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
            }
            finally
            {
                // Context cleanup precedes the rethrow.
                methodObj.TerminateMethod();
            }
            // A single generic exception signals the abort to the caller.
            if (methodObj.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        #endregion
        #region Inserted Methode Definition Code
        /// <summary>
        /// Sets block 3, item 266, to Out Of Service with the same steps as the other OOS methods.
        /// </summary>
        internal static void   DDMethod_attrIdx___analog_input_block_3_METHOD1_method_set_to_oos_cil_method_definition_attr( CAttributeComputation me , eAttributeIdx attr , eOnOfflineIdx OnOffl )
        {
            // A failed cast throws before the try and the context.
            CProducerConsumer     prodConsObj = ( CProducerConsumer ) me ;
            // Context named for block 3's OOS method.
            CDDMethodContext methodObj = new CDDMethodContext ( prodConsObj , attr , OnOffl , "__ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS" ) ;

            // call the C#-Method
            try
            {
                byte  actualMode = 0 ;
                int rc = 0 ;
                byte modeVarifyFail = 0 ;
                short retries = 0 ;
                byte instMethodAbort = 0 ;
                uint [] displayIds = new uint [ 1 ] ;
                uint [] displayMembers = new uint [ 1 ] ;
                uint [] itemIds = new uint [ 1 ] ;
                uint [] memberIds = new uint [ 1 ] ;
                uint value = 0 ;
                uint actVal = 0 ;
                uint [] pattrval = new uint [ 2 ] ;
                uint [] methodAborted = new uint [ 2 ] ;
                displayIds[0] = 0x00 ;
                displayMembers[0] = 0x00 ;
                instMethodAbort = 0 ;
                modeVarifyFail = 0 ;
                // Asks the operator to confirm before any access.
                rc = get_acknowledgement ( methodObj , "Press NEXT to set this Block to Out Of Service (OOS) Mode" , displayIds , displayMembers , 0 ) ;
                rc = display_message ( methodObj , "\r\n        Reading actual mode....\r\n        " , displayIds , displayMembers , 0 ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                // Item 266 is used for every read and write in this method.
                itemIds[0] = __ddc__item_id(266) ;
                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL) ;
                rc = get_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ref actualMode ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                actualMode &= 0xFF ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                // 128 is compared with the reading; a match skips the write entirely.
                if ( actualMode != 128 )
                {
                    itemIds[0] = __ddc__item_id(266) ;
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET) ;
                    // Stores 128 for TARGET of item 266.
                    rc = put_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ( uint )128 ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    rc = display_message ( methodObj , "Sending OOS Mode to device...\r\n        " , displayIds , displayMembers , 0 ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    // Sends the TARGET pair left selected after put_unsigned_value.
                    rc = send_value ( methodObj , itemIds[0] , memberIds[0] ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    // Polling starts with zero passes counted.
                    retries = 0 ;
                    do
                    {
                        // Incremented before the read-back.
                        retries++ ;
                        itemIds[0] = __ddc__item_id(266) ;
                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL) ;
                        // ACTUAL is requested on each pass so progress after the send is seen.
                        rc = read_value ( methodObj , itemIds[0] , memberIds[0] ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        rc = get_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ref actVal ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        // Masks to the low byte before comparing with 128.
                        actVal &= 0xFF ;
                        // One delay per pass, so 15 passes mean 15 delays.
                        rc = delayfor ( methodObj , 1 , "Checking device...\r\n        " , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        // Exit as soon as ACTUAL reads 128.
                        if ( actVal == 128 )
                            break ;
                    }
                    while ( retries < 15 ) ;
                    // Chosen when retries equals the cap. Example: a match on pass 6 leaves
                    // retries at 6 and takes the else branch.
                    if ( retries == 15 )
                    {
                        rc = get_acknowledgement ( methodObj , "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort...." , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        modeVarifyFail = 1 ;
                        // Passes the OOS failure reason to method_abort.
                        method_abort(methodObj, "\r\n        Block does not change to Out Of Service Mode.\r\n        ");
                    }
                    else
                    {
                        // Success notice after a match below the cap.
                        rc = get_acknowledgement ( methodObj , "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        " , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    }
                }
                else
                    rc = get_acknowledgement ( methodObj , "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        " , displayIds , displayMembers , 0 ) ;
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // ResetAbort stops the runtime from rethrowing at the end of this catch block.
                System.Threading.Thread.ResetAbort();
                methodObj.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
            }
            catch (Exception e)
            {
                // Other exceptions are flagged and reported under block 3's OOS name.
                methodObj.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
            }
            finally
            {
                // Cleanup runs on every path before the flag test.
                methodObj.TerminateMethod();
            }
            // Converts the flag into an exception for the caller.
            if (methodObj.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        #endregion
        #region Inserted Methode Definition Code
        /// <summary>
        /// Sets block 3, item 266, to Auto, writing and awaiting 8, with the same structure as the
        /// other Auto methods.
        /// </summary>
        internal static void   DDMethod_attrIdx___analog_input_block_3_METHOD2_method_set_to_auto_cil_method_definition_attr( CAttributeComputation me , eAttributeIdx attr , eOnOfflineIdx OnOffl )
        {
            // Requires a CProducerConsumer caller, like its siblings.
            CProducerConsumer     prodConsObj = ( CProducerConsumer ) me ;
            // Context named for block 3's Auto method, closed by TerminateMethod in finally.
            CDDMethodContext methodObj = new CDDMethodContext ( prodConsObj , attr , OnOffl , "__ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO" ) ;

            // call the C#-Method
            try
            {
                byte  actualMode = 0 ;
                int rc = 0 ;
                byte modeVarifyFail = 0 ;
                short retries = 0 ;
                byte instMethodAbort = 0 ;
                uint [] displayIds = new uint [ 1 ] ;
                uint [] displayMembers = new uint [ 1 ] ;
                uint [] itemIds = new uint [ 1 ] ;
                uint [] memberIds = new uint [ 1 ] ;
                uint value = 0 ;
                uint actVal = 0 ;
                uint [] pattrval = new uint [ 2 ] ;
                uint [] methodAborted = new uint [ 2 ] ;
                displayIds[0] = 0x00 ;
                displayMembers[0] = 0x00 ;
                instMethodAbort = 0 ;
                modeVarifyFail = 0 ;
                // Confirmation first; a nonzero status is routed to method_abort.
                rc = get_acknowledgement ( methodObj , "Press NEXT to set this Block to Auto Mode" , displayIds , displayMembers , 0 ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                rc = display_message ( methodObj , "\r\n        Reading actual mode....\r\n        " , displayIds , displayMembers , 0 ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                // Initial read of ACTUAL for item 266.
                itemIds[0] = __ddc__item_id(266) ;
                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL) ;
                rc = get_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ref actualMode ) ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                actualMode &= 0xFF ;
                if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                // A reading of 8 finishes with the "already" notice; for example 128 leads to
                // writing 8.
                if ( actualMode != 8 )
                {
                    itemIds[0] = __ddc__item_id(266) ;
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET) ;
                    // Stores 8 for TARGET of item 266.
                    rc = put_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ( uint )8 ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    rc = display_message ( methodObj , "\r\n        Sending Auto Mode to device...\r\n        " , displayIds , displayMembers , 0 ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    // Sends TARGET, the pair still selected after put_unsigned_value.
                    rc = send_value ( methodObj , itemIds[0] , memberIds[0] ) ;
                    if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    // Restarts the count for this polling run.
                    retries = 0 ;
                    do
                    {
                        // After pass k retries holds k.
                        retries++ ;
                        itemIds[0] = __ddc__item_id(266) ;
                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL) ;
                        // Requests ACTUAL anew on each pass.
                        rc = read_value ( methodObj , itemIds[0] , memberIds[0] ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        rc = get_unsigned_value ( methodObj , itemIds[0] , memberIds[0] , ref actVal ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        // Compares only the low eight bits with 8.
                        actVal &= 0xFF ;
                        // Each pass pauses once, matching pass included.
                        rc = delayfor ( methodObj , 1 , "Checking device...\r\n        " , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        // Breaks on the first reading of 8.
                        if ( actVal == 8)
                            break ;
                    }
                    while ( retries < 15 ) ;
                    // Failure branch at retries = 15; a match on pass 1 leaves retries at 1
                    // instead.
                    if ( retries == 15 )
                    {
                        rc = get_acknowledgement ( methodObj , "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort...." , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                        modeVarifyFail = 1 ;
                        // Auto failure reason sent to method_abort, not gated on rc.
                        method_abort(methodObj, "\r\n        Block does not change to Auto Mode.\r\n        ");
                    }
                    else
                    {
                        // Completed notice when polling ended below the cap.
                        rc = get_acknowledgement ( methodObj , "Completed:\r\n        Block is set to Auto Mode.\r\n        " , displayIds , displayMembers , 0 ) ;
                        if ( rc != 0 )method_abort(methodObj, "\r\n        Buildin Error. Try to check write lock.\r\n        ") ;
                    }
                }
                else
                    rc = get_acknowledgement ( methodObj , "Completed:\r\n        Block was already in Auto Mode.\r\n        " , displayIds , displayMembers , 0 ) ;
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // Cancels the thread abort so the code after finally runs.
                System.Threading.Thread.ResetAbort();
                methodObj.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
            }
            catch (Exception e)
            {
                // All other exceptions set the flag and are reported under block 3's Auto name.
                methodObj.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
            }
            finally
            {
                // Terminates the context before the aborted check.
                methodObj.TerminateMethod();
            }
            // The caller sees a generic exception whenever the run was flagged.
            if (methodObj.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        #endregion
    }
}
