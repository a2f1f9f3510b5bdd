/*
 * Runs four interactive device methods. Each one prompts an operator, reads and writes device
 * parameters through the CDDMethod helper calls, and reports failure by throwing. Three of them
 * drive a mode parameter. They read its ACTUAL member, store a target value in TARGET, send it,
 * and then poll ACTUAL up to 15 times until the device reports that value. The fourth is a wizard
 * that gathers drift-monitoring settings through menus and an edit box, checks the limit against a
 * range that depends on a unit value, and writes the settings only after the operator confirms.
 * Every method builds a CDDMethodContext first and passes it to each helper. A finally block calls
 * TerminateMethod, and any caught exception becomes an error emitted through DeviceInteraction
 * followed by a generic "Method Aborted" exception.
 */
using System;
using DeviceDriver;
using Types;
using DeviceDriver.AttributeComputation;
using System.Threading;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod 
    {

/// <summary>
/// Brings item 199's mode to the value 8, which the messages call Auto mode. If ACTUAL already
/// holds 8, the method only shows an acknowledgement and writes nothing. Otherwise it writes 8 to
/// TARGET, sends it, and polls ACTUAL until the value appears or the retry limit is hit. A non-zero
/// helper result leads to method_abort.
/// </summary>
internal static void DDMethod_attrIdx_TMT85_adv_diag_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr( 
        CAttributeComputation me, eAttributeIdx attr , eOnOfflineIdx OnOffl ) 
    {
        // The cast needs the computation object to be a CProducerConsumer. This line runs outside
        // the try, so a failed cast reaches the caller directly: no context is created and nothing
        // is emitted through DeviceInteraction.
        CProducerConsumer device = ((CProducerConsumer)me);
        // The context carries the device, the attribute, the online/offline index and the dotted
        // method name used in error text. Every helper below takes it as its first argument, and
        // TerminateMethod closes it in the finally.
        CDDMethodContext context = new 
            CDDMethodContext( device, attr, OnOffl , 
                              "TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SET_TO_AUTO");
    
        // Anything thrown from here on, including by the helpers, is caught below, so
        // TerminateMethod always runs before the method leaves.
        try
        {
            //DD-Methodvariables
                           //zzdevicestatus
            byte actualMode=(0);
                    //zzsystemstatus
            int systemStatus=(0);
                    //zzcancelflag
            byte polledMode=(0);
                    //zzsettoauto
            short retries=(0);
                    //abort
            byte abort=(0);
                     //my_timeout
            uint timeout=0;
                    //button[0]
            uint[] displayIds={(0)};
                    //button[1]
            uint[] displayMembers={(0)};
                    //zzgvar[0]
            uint[] itemIds={(0)};
                    //zzgmem[0]
            uint[] memberIds={(0)};
                    //zzmblock_num
            uint blockNum=0;
                    //zzslot
            uint slot=0;
                    //zzinput_min[0]
            uint[] inputMin={0,0};
                    //zzinput_max[0]
            uint[] inputMax={0,0};
                    //zzmin_rd_label
            uint minReadLabel=0;
                    //zzmax_rd_label
            uint maxReadLabel=0;
                    //int
            uint intValue=0;
                    //mode
            uint mode=0;

                    //Variablen, die nicht von der RCF-Datei kommen sondern vom
            //Compiler als Hilfsvariablen verwendet werden:
                    // Ergebnis der STDFUNCs Routine
            int RESULT=0;
                              
            //Begin of the DD-Method..............................................................................
            displayIds[0] = 0;
            // These one-element arrays are passed as the id and member lists to every prompt and
            // message in this method, and they stay zero throughout.
            displayMembers[0] = 0;
            intValue = 0;
            abort = 0;
            // The operator must acknowledge before any device access, so a failing prompt aborts
            // before the mode is read.
            RESULT = get_acknowledgement (context, "Press NEXT to set this Block to Auto Mode",displayIds,displayMembers,0); 
            // This non-zero-result test follows most helper calls in all four methods; each one
            // hands method_abort the same write-lock hint.
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // This status text is shown before the mode read.
            RESULT = display_message (context, "\r\n        Reading actual mode....\r\n        ",displayIds,displayMembers, 0); 
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // itemIds[0] and memberIds[0] act as the current target of the value helpers and are
            // reassigned before each access. Here they point at item 199's ACTUAL member.
            itemIds[0] = __ddc__item_id(199);
            memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            // The value comes back through ref into the byte actualMode.
            RESULT = get_unsigned_value (context, itemIds[0], memberIds[0],  ref actualMode);
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // The mask keeps the low eight bits; for a byte it leaves the value as read.
            actualMode &= 0xFF; 
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // The value 8 is the one the messages report as Auto mode. Any other value, including
            // 0 from a fresh read, takes the write path.
            if (actualMode != (8)){
                // Before writing, the id pair is switched from ACTUAL to TARGET.
                itemIds[0] = __ddc__item_id(199);
                memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                // The value is first stored for TARGET with put_unsigned_value; the send_value
                // below then transfers it for the same id pair.
                RESULT = put_unsigned_value (context, itemIds[0], memberIds[0],(8));
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                // display_message does not touch itemIds or memberIds, so they still name TARGET
                // when send_value runs next.
                RESULT = display_message (context, "\r\n        Sending Auto Mode to device...\r\n        ",displayIds,displayMembers, 0);
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                // send_value uses whatever the id arrays hold. Reassigning them between the put
                // and this call would send a different member.
                RESULT= send_value (context, itemIds[0], memberIds[0]);
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                // retries counts poll passes and starts from zero so that the limit of 15 applies
                // to this wait only.
                retries = 0;
                // Each pass increments retries first, re-points the ids at ACTUAL, requests the
                // value with read_value, fetches it into polledMode and then waits. For example,
                // if ACTUAL shows 8 on the third pass, the loop ends with retries at 3; if it
                // never does, it ends after the fifteenth pass.
                do{
                    retries = (short)(retries + 1);
                    // The ids must be moved back from TARGET to ACTUAL on each pass, because the
                    // write above left them on TARGET.
                    itemIds[0] = __ddc__item_id(199);
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    // read_value comes before get_unsigned_value on every pass, so each test
                    // follows a new read request for ACTUAL.
                    RESULT= read_value (context, itemIds[0], memberIds[0]);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    RESULT = get_unsigned_value (context, itemIds[0], memberIds[0],  ref polledMode);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    // The mask matches the one applied to the first read, so both reads are
                    // compared against 8 in the same way.
                    polledMode &= 0xFF;
                    // delayfor with a count of 1 and a "Checking device" text separates successive
                    // polls.
                    RESULT = delayfor (context, 1, "Checking device...\r\n        ",displayIds,displayMembers,0);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }while (polledMode != (8) && (retries < (15)));
                // Reaching 15 is treated as a timeout. Any smaller count means the loop stopped
                // because ACTUAL equalled 8.
                if (retries == (15)){
                    RESULT = get_acknowledgement (context, "Error:\r\n        Block does not change to Auto Mode."
                    +"\r\n        Routine will abort....",displayIds,displayMembers,0);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    // abort is set before method_abort receives the failure text, after the
                    // operator has acknowledged the error.
                    abort = 1;
                    method_abort(context, "\r\n        Block does not change to Auto Mode.\r\n        ");
                }else{
                    // Success acknowledgement after ACTUAL reported 8 within the retry limit.
                    RESULT = get_acknowledgement (context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",displayIds,displayMembers,
                    0);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }
            }else{
                // In the already-Auto branch only this acknowledgement is shown, and no value is
                // put or sent.
                RESULT = get_acknowledgement (context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ",displayIds,displayMembers,
                0);
            }
            
        }//try
        catch (ThreadAbortException e)
        {
            // Thread.ResetAbort cancels the pending thread abort. Without it the runtime re-raises
            // ThreadAbortException at the end of this catch, so the m_Aborting check after the
            // finally would not run.
            Thread.ResetAbort();
            // Setting m_Aborting makes the method throw "Method Aborted !!!" after
            // TerminateMethod, so the caller sees the failure.
            context.m_Aborting = true;
            // The emitted text combines the dotted method name with the caught exception's
            // message.
            me.DeviceInteraction.EmitError("abort DD-Method TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
        }
        catch (Exception e)
        {
            // Ordinary exceptions end when caught, so this branch needs no reset and only flags
            // and reports the failure.
            context.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
        }
        finally
        {
            // Runs after normal completion and after either catch, so the context is terminated
            // before the abort exception is thrown.
            context.TerminateMethod();
        }
        //--- This is the abnormal and exit
        if( context.m_Aborting )
            throw new Exception( "Method Aborted !!!" );
}

/// <summary>
/// Configuration wizard for drift monitoring. It reads a unit value from item 739, then asks
/// whether monitoring is enabled. If it is, the operator chooses an alarm type and a drift
/// direction and edits the drift limit. The wizard then asks whether to download the settings and,
/// on Yes, writes them to items 714, 712 and 713. The abort flag gates every later stage: once a
/// menu sets it, the remaining prompts and the download are skipped, and the method ends on the
/// discard branch.
/// </summary>
internal static void DDMethod_attrIdx_TMT85_adv_diag_block_0_METHOD3_method_sensor_drift_cil_method_definition_attr( 
        CAttributeComputation me, eAttributeIdx attr , eOnOfflineIdx OnOffl ) 
    {
        // Same cast and context setup as the other methods; a failed cast escapes before the try.
        CProducerConsumer device = ((CProducerConsumer)me);
        // The dotted name passed here is the one used in the error text emitted by both catch
        // blocks.
        CDDMethodContext context = new 
            CDDMethodContext( device, attr, OnOffl , 
                              "TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SENSOR_DRIFT");
    
        // Every stage, including the optional return to Auto, runs inside this try, so any
        // exception ends with TerminateMethod and a rethrow.
        try
        {
            //DD-Methodvariables
                           //zzdevicestatus
            byte selection=(0);
                    //zzsystemstatus
            int systemStatus=(0);
                    //zzcancelflag
            byte restoreAuto=(0);
                    //zzsettoauto
            short retries=(0);
                    //abort
            byte abort=(0);
                     //my_timeout
            uint timeout=0;
                    //button[0]
            uint[] displayIds={(0)};
                    //button[1]
            uint[] displayMembers={(0)};
                    //zzgvar[0]
            uint[] itemIds={(0)};
                    //zzgmem[0]
            uint[] memberIds={(0)};
                    //zzmblock_num
            uint blockNum=0;
                    //zzslot
            uint slot=0;
                    //zzinput_min[0]
            uint[] inputMin={0,0};
                    //zzinput_max[0]
            uint[] inputMax={0,0};
                    //zzmin_rd_label
            uint minReadLabel=0;
                    //zzmax_rd_label
            uint maxReadLabel=0;
                    //int
            uint intValue=0;
                    //mode
            uint mode=0;
                    //zzze
            sbyte monitoringEnabled=0;
                    //zzwr
            sbyte downloadConfirmed=0;
                    //zzstorecrit
            byte alarmType=0;
                    //zzxdirc
            byte driftDirection=0;
                    //zzdelt
            float driftLimit=0f;
                    //zzcritb
            float deviceLimit=0f;
                    //zzdevtype
            ushort sv1Unit=0;

                    //Variablen, die nicht von der RCF-Datei kommen sondern vom
            //Compiler als Hilfsvariablen verwendet werden:
                    // Ergebnis der STDFUNCs Routine
            int RESULT=0;

                              
            //Begin of the DD-Method..............................................................................
            displayIds[0] = 0;
            // Start state: monitoring off, download not confirmed, no abort, and a limit of 0.0.
            // These values stay as they are when a menu returns a selection that matches no case.
            displayMembers[0] = 0;
            mode = 0;
            abort = 0;
            monitoringEnabled = 0;
            downloadConfirmed = 0;
            driftLimit = (float)0.0;

            // Item 739 is read first. Its value, kept in sv1Unit, later chooses the upper bound of
            // the drift-limit range.
            itemIds[0] = __ddc__item_id(739);
            memberIds[0] = (0);
            RESULT = get_unsigned_value (context, itemIds[0], memberIds[0],  ref sv1Unit);
            // Welcome acknowledgement. A non-zero result aborts before any menu is shown.
            RESULT = get_acknowledgement (context, "Welcome to the Landezo + Dradalio iTemp TMT85 configuration wizard for the Sensor Drift Monitoring functionality. This Wizard will guide you through the configuration process.\r\n        ",displayIds,
            displayMembers,0);
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // The switch below treats selection 1 as the first entry of the ";"-separated list and
            // 2 as the second, so this menu maps Enable to 1 and Disable to 2.
            RESULT = select_from_menu (context, "\r\n        Do you want to enable the Sensor Drift Monitoring function?\r\n        ",itemIds,memberIds, 0, "Enable;Disable",  ref selection);
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // A selection outside 1 and 2 leaves monitoringEnabled at 0, which behaves like
            // Disable.
            switch (selection){
                case 1: monitoringEnabled = (sbyte)((1)); break;
                case 2: monitoringEnabled = (sbyte)((0)); break;
            }
            // Each stage runs only while abort is 0 and monitoring is enabled. Choosing Disable
            // therefore skips the alarm, direction and limit stages and goes straight to the
            // download question.
            if (abort == (0)){
                if (monitoringEnabled != (0)){
                    
                    RESULT = select_from_menu (context, "\r\n        In case of a detected Sensor Drift, do you want to Output a \"Failure\" or a \"Maintenance\" Signal?\r\n        ",itemIds,memberIds, 0, "Maintenance;Failure;Abort wizard",  ref selection);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    // The mapping is reversed against the menu order: Maintenance stores 2 and
                    // Failure stores 1. Choosing Abort sets abort, which skips every stage that
                    // follows.
                    switch (selection){
                        case 1: alarmType = (byte)((2)); break;
                        case 2: alarmType = (byte)((1)); break;
                        case 3: abort = (byte)((1)); break;
                    }
                }
            }
            // The direction stage runs only when the alarm stage neither aborted nor was skipped.
            if (abort == (0)){
                if (monitoringEnabled != (0)){
                    
                    RESULT = select_from_menu (context, "\r\n        Select if the Sensor Drift Monitoring function has to react to a positive (Overshooting) or a negative (Undershooting) drift value (Sensor 1 - Sensor2).",itemIds,memberIds, 
                    0, "Overshooting;Undershooting;Wizard abort",  ref selection);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    // Overshooting stores 0 and Undershooting stores 1. The third entry aborts the
                    // same way as in the alarm stage.
                    switch (selection){
                        case 1: driftDirection = (byte)((0)); break;
                        case 2: driftDirection = (byte)((1)); break;
                        case 3: abort = (byte)((1)); break;
                    }
                }
            }
            // The limit stage is the last one that depends on monitoring being enabled.
            if (abort == (0)){
                if (monitoringEnabled != (0)){
                    
                    // Item 714 is read as a float to get the device's current limit, which is also
                    // the item the limit is later written to.
                    itemIds[0] = __ddc__item_id(714);
                    memberIds[0] = (0);
                    RESULT = get_float_value (context, itemIds[0], memberIds[0],  ref driftLimit);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    // deviceLimit keeps the value read from the device. Each loop pass restarts
                    // the edit from that value, not from the entry just rejected.
                    deviceLimit = driftLimit;
                    // The loop repeats until the entry lies in range. Example: with sv1Unit 1002
                    // an entry of 1500 is accepted; with any unit other than 1002 or 1003 the same
                    // entry shows the 999 error and the prompt returns. An entry of 0.05 is
                    // rejected for every unit.
                    do{
                        driftLimit = deviceLimit;
                        // The operator edits the local variable named sensor_drift_limit, and the
                        // result comes back through ref into driftLimit.
                        RESULT = edit_local_value (context, "\r\n        Enter the value for Sensor Drift Limit (0.1...999).",displayIds,displayIds,
                        0,"sensor_drift_limit", ref driftLimit);
                        if (RESULT!=0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        // Units 1002 and 1003 raise the upper bound to 1798.2; every other unit
                        // uses 999. The lower bound is 0.1 in both cases.
                        if((sv1Unit == (1002)) || sv1Unit == (1003)){
                            if ((driftLimit < (0.1f)) || driftLimit > (1798.2f)){
                                RESULT = get_acknowledgement (context, "\r\n        Error:\r\n        Input out of valid range (Min: 0.10, Max: 1798.20). Try again!\r\n        ",displayIds,displayMembers,
                                0);
                                if (RESULT!=0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            };
                        }else if ((driftLimit < (0.1f)) || driftLimit > (999f)){
                            RESULT = get_acknowledgement (context, "\r\n        Error:\r\n        Input out of valid range (Min: 0.10, Max: 999.00). Try again!\r\n        ",displayIds,displayMembers,
                            0);
                            if (RESULT!=0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        }
                    }while ((driftLimit < (0.1f)) || driftLimit > (((sv1Unit == (1002)) || sv1Unit == (1003)) ? 1798.2f : 999f));
                }
            }
            // The download question is reached whenever nothing has aborted, including when
            // monitoring was disabled.
            if (abort == (0)){
                
                // Yes maps to 1 and No to 2, following the same index convention as the earlier
                // menus.
                RESULT = select_from_menu (context, "\r\n        All necsessary data is collected. Would you like to download the data to the device?\r\n        ",itemIds,memberIds, 0, "Yes;No",  ref selection);
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                switch (selection){
                    case 1: downloadConfirmed = (sbyte)((1)); break;
                    // No also sets abort, so the method ends on the discard branch and reports
                    // that no device data was modified.
                    case 2:
                        downloadConfirmed = (sbyte)((0));
                        abort = (byte)((1));
                        break;
                }
            }
            // This gate tests downloadConfirmed, not abort. It is non-zero only after the operator
            // chose Yes.
            if (downloadConfirmed != (0)){
                
                // The limit is written to item 714 with put_float_value. Unlike the two items that
                // follow, it gets no send_value call of its own before send_all_values.
                itemIds[0] = __ddc__item_id(714);
                memberIds[0] = (0);
                RESULT = put_float_value (context, itemIds[0], memberIds[0],(driftLimit));
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                
                // alarmType is put into item 712 and sent immediately.
                itemIds[0] = __ddc__item_id(712);
                memberIds[0] = (0);
                RESULT = put_unsigned_value (context, itemIds[0], memberIds[0],(alarmType));
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                RESULT = send_value (context, itemIds[0], memberIds[0]);
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                
                // driftDirection is put into item 713 and sent immediately.
                itemIds[0] = __ddc__item_id(713);
                memberIds[0] = (0);
                RESULT = put_unsigned_value (context, itemIds[0], memberIds[0],(driftDirection));
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                RESULT = send_value (context, itemIds[0], memberIds[0]);
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                // send_all_values is the last step of the download and runs after the individual
                // sends.
                RESULT= send_all_values (context);
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            }
            // abort is still 0 only if no menu aborted and the operator confirmed the download, so
            // this branch is the completion path.
            if (abort == (0)){
                
                // The return-to-Auto block runs only when restoreAuto is non-zero. It repeats the
                // read, write, send and poll sequence of the set-to-Auto method against item 199.
                if (restoreAuto != (0)){
                    
                    RESULT = select_from_menu (context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",displayIds,displayMembers, 
                    0, "Yes;No",  ref selection);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    // Choosing Yes runs the mode sequence; No leaves the mode unchanged.
                    switch (selection){
                        case 1:
                        RESULT = display_message (context, "\r\n        Reading actual mode....\r\n        ",displayIds,displayMembers, 0); 
                        if (RESULT!=0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        itemIds[0] = __ddc__item_id(199);
                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        // selection is reused to hold the mode value. The switch has already
                        // chosen this case, so overwriting it does not change the branch taken.
                        RESULT = get_unsigned_value (context, itemIds[0], memberIds[0],  ref selection);
                        if (RESULT!=0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        selection &= 0xFF; 
                        if (RESULT!=0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        // Against 8, the value reported as Auto, a block already in that mode gets
                        // only an acknowledgement.
                        if (selection != (8)){
                            itemIds[0] = __ddc__item_id(199);
                            memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                            RESULT = put_unsigned_value (context, itemIds[0], memberIds[0],(8));
                            if (RESULT!=0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            RESULT = display_message (context, "\r\n        Sending Auto Mode to device...\r\n        ",displayIds,displayMembers, 0);
                            if (RESULT!=0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            RESULT= send_value (context, itemIds[0], memberIds[0]);
                            if (RESULT!=0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            retries = 0;
                            // Same polling pattern as before: at most 15 passes, each with a read
                            // request, a fetch and a delay.
                            do{
                                retries = (short)(retries + 1);
                                itemIds[0] = __ddc__item_id(199);
                                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                RESULT= read_value (context, itemIds[0], memberIds[0]);
                                if (RESULT!=0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                RESULT = get_unsigned_value (context, itemIds[0], memberIds[0],  ref selection);
                                if (RESULT!=0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                selection &= 0xFF;
                                RESULT = delayfor (context, 1, "Checking device...\r\n        ",displayIds,displayMembers,0);
                                if (RESULT!=0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }while (selection != (8) && (retries < (15)));
                            // Here a timeout does not call method_abort; it sets abort so that the
                            // closing message reports errors.
                            if (retries == (15)){
                                RESULT = get_acknowledgement (context, "Error:\r\n        Block does not change to Auto Mode."
                                +"\r\n        Routine will abort....",displayIds,displayMembers,0);
                                if (RESULT!=0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                abort = 1;
                            }else{
                                RESULT = get_acknowledgement (context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",displayIds,displayMembers,0);
                                if (RESULT!=0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }
                        }else{
                            RESULT = get_acknowledgement (context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ",displayIds,displayMembers,0);
                        }
                        
                        break;
                        case 2: break;
                    }
                }
                // By this point abort can only have been set by the failed return to Auto above,
                // which is why the error text mentions Auto mode.
                if (abort == (0)){
                    
                    RESULT = get_acknowledgement (context, "------------------------------------------------------------"
                    +"\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",displayIds,
                    displayMembers,0);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    
                }else{
                    
                    // abort is cleared before the closing acknowledgement; nothing after it reads
                    // the flag.
                    abort = (byte)((0));
                    RESULT = get_acknowledgement ( context, "------------------------------------------------------------"
                    +"\r\n"
                    +"         Method completed with errors!\r\n"
                    +"         Device did not chance to Auto Mode"
                    +
                    "\r\n        ------------------------------------------------------------\r\n        ",displayIds,displayMembers,0);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }
            }else{
                
                // On this branch downloadConfirmed is still 0, so the download block did not run
                // before discard_on_exit is called.
                discard_on_exit( context );
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                // The closing message for an aborted wizard is shown before the optional return to
                // Auto.
                RESULT = get_acknowledgement (context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified."
                +"\r\n        ------------------------------------------------------------\r\n        ",displayIds,displayMembers,0);
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                // The same return-to-Auto sequence as on the completion path, offered after an
                // aborted wizard.
                if (restoreAuto != (0)){
                    
                    RESULT = select_from_menu (context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",displayIds,displayMembers, 
                    0, "Yes;No",  ref selection);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    switch (selection){
                        case 1:
                        RESULT = display_message (context, "\r\n        Reading actual mode....\r\n        ",displayIds,displayMembers, 0); 
                        if (RESULT!=0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        itemIds[0] = __ddc__item_id(199);
                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        // selection again carries the mode value after the switch has already
                        // picked this case.
                        RESULT = get_unsigned_value (context, itemIds[0], memberIds[0],  ref selection);
                        if (RESULT!=0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        selection &= 0xFF; 
                        if (RESULT!=0)
                            method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        if (selection != (8)){
                            itemIds[0] = __ddc__item_id(199);
                            memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                            RESULT = put_unsigned_value (context, itemIds[0], memberIds[0],(8));
                            if (RESULT!=0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            RESULT = display_message (context, "\r\n        Sending Auto Mode to device...\r\n        ",displayIds,displayMembers, 0);
                            if (RESULT!=0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            RESULT= send_value (context, itemIds[0], memberIds[0]);
                            if (RESULT!=0)
                                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            retries = 0;
                            // Polls ACTUAL up to 15 times, stopping early when it reads 8.
                            do{
                                retries = (short)(retries + 1);
                                itemIds[0] = __ddc__item_id(199);
                                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                RESULT= read_value (context, itemIds[0], memberIds[0]);
                                if (RESULT!=0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                RESULT = get_unsigned_value (context, itemIds[0], memberIds[0],  ref selection);
                                if (RESULT!=0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                selection &= 0xFF;
                                RESULT = delayfor (context, 1, "Checking device...\r\n        ",displayIds,displayMembers,0);
                                if (RESULT!=0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }while (selection != (8) && (retries < (15)));
                            // On this path a timeout only sets abort, and no further message
                            // follows it.
                            if (retries == (15)){
                                RESULT = get_acknowledgement (context, "Error:\r\n        Block does not change to Auto Mode."
                                +"\r\n        Routine will abort....",displayIds,displayMembers,0);
                                if (RESULT!=0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                abort = 1;
                            }else{
                                RESULT = get_acknowledgement (context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",displayIds,displayMembers,0);
                                if (RESULT!=0)
                                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }
                        }else{
                            RESULT = get_acknowledgement (context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ",displayIds,displayMembers,0);
                        }
                        
                        break;
                        case 2: break;
                    }
                }
            }
            
        }//try
        catch (ThreadAbortException e)
        {
            Thread.ResetAbort();
            context.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SENSOR_DRIFT:  " + e.Message);
        }
        catch (Exception e)
        {
            context.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SENSOR_DRIFT:  " + e.Message);
        }
        finally
        {
            context.TerminateMethod();
        }
        //--- This is the abnormal and exit
        if( context.m_Aborting )
            throw new Exception( "Method Aborted !!!" );
}

/// <summary>
/// Brings item 203's mode to the value 128, which the messages call Out Of Service mode. The method
/// follows the same read, write, send and poll sequence as the set-to-Auto methods, with 128 in
/// place of 8. A block already at 128 gets only an acknowledgement.
/// </summary>
internal static void DDMethod_attrIdx___analog_input_block_0_METHOD1_method_set_to_oos_cil_method_definition_attr( 
        CAttributeComputation me, eAttributeIdx attr , eOnOfflineIdx OnOffl ) 
    {
        // A failed cast here happens outside the try and reaches the caller without any emitted
        // error.
        CProducerConsumer device = ((CProducerConsumer)me);
        // The dotted name given to the context is the same one used in this method's error text.
        CDDMethodContext context = new 
            CDDMethodContext( device, attr, OnOffl , 
                              "__ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS");
    
        // From here on, exceptions are caught so that TerminateMethod and the rethrow decision
        // always run.
        try
        {
            //DD-Methodvariables
                           //zzdevicestatus
            byte actualMode=(0);
                    //zzsystemstatus
            int systemStatus=(0);
                    //zzcancelflag
            byte cancelFlag=(0);
                    //zzsettoauto
            short retries=(0);
                    //abort
            byte abort=(0);
                     //my_timeout
            uint timeout=0;
                    //button[0]
            uint[] displayIds={(0)};
                    //button[1]
            uint[] displayMembers={(0)};
                    //zzgvar[0]
            uint[] itemIds={(0)};
                    //zzgmem[0]
            uint[] memberIds={(0)};
                    //zzmblock_num
            uint blockNum=0;
                    //zzslot
            uint slot=0;
                    //zzinput_min[0]
            uint[] inputMin={0,0};
                    //zzinput_max[0]
            uint[] inputMax={0,0};
                    //zzmin_rd_label
            uint minReadLabel=0;
                    //zzmax_rd_label
            uint maxReadLabel=0;
                    //int
            uint intValue=0;
                    //mode
            uint mode=0;

                    //Variablen, die nicht von der RCF-Datei kommen sondern vom
            //Compiler als Hilfsvariablen verwendet werden:
                    // Ergebnis der STDFUNCs Routine
            int RESULT=0;
                              
            //Begin of the DD-Method..............................................................................
            displayIds[0] = 0;
            displayMembers[0] = 0;
            intValue = 0;
            abort = 0;
            // The operator confirms before the mode is read; only the display_message result that
            // follows is tested.
            RESULT = get_acknowledgement (context, "Press NEXT to set this Block to Out Of Service (OOS) Mode",displayIds,displayMembers,0);
            RESULT = display_message (context, "\r\n        Reading actual mode....\r\n        ",displayIds,displayMembers, 0); 
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // Item 203's ACTUAL member is the mode read here and polled below.
            itemIds[0] = __ddc__item_id(203);
            memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            RESULT = get_unsigned_value (context, itemIds[0], memberIds[0],  ref actualMode);
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // Low-eight-bit mask, the same as in the other mode methods.
            actualMode &= 0xFF; 
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // 128 is the value the messages report as Out Of Service. Any other current value
            // takes the write path.
            if (actualMode != (128)){
                itemIds[0] = __ddc__item_id(203);
                memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                // 128 is stored for TARGET; send_value below transfers it for the same id pair.
                RESULT = put_unsigned_value (context, itemIds[0], memberIds[0],(128));
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                RESULT = display_message (context, "Sending OOS Mode to device...\r\n        ",displayIds,displayMembers, 0);
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    
                // The ids still name TARGET here, because display_message does not change them.
                RESULT= send_value (context, itemIds[0], memberIds[0]);
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    
                retries = 0;
                // Each pass re-points the ids at ACTUAL, requests a read and fetches the value
                // into actualMode. The loop stops at 128 or after 15 passes, so a device that
                // never reports 128 costs fifteen delayfor waits.
                do{
                    retries = (short)(retries + 1);
                    itemIds[0] = __ddc__item_id(203);
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    RESULT= read_value (context, itemIds[0], memberIds[0]);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    RESULT = get_unsigned_value (context, itemIds[0], memberIds[0],  ref actualMode);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    actualMode &= 0xFF;
                    // A delay of 1 separates successive reads.
                    RESULT = delayfor (context, 1, "Checking device...\r\n        ",displayIds,displayMembers,0);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }while (actualMode != (128) && (retries < (15)));
                // A count of 15 is taken as failure. The operator acknowledges it before
                // method_abort receives the text.
                if (retries == (15)){
                    RESULT = get_acknowledgement ( context, "Error:\r\n        Block does not change to Out Of Service Mode."
                    +"\r\n        Routine will abort....",displayIds,
                    displayMembers,0);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    abort = 1;
                    method_abort(context, "\r\n        Block does not change to Out Of Service Mode.\r\n        ");
                }else{
                    RESULT = get_acknowledgement (context, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",displayIds,displayMembers,0);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }
            }else{
                // Already at 128: only an acknowledgement is shown, and no value is put or sent.
                RESULT = get_acknowledgement (context, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",displayIds,displayMembers,0);
            }
            
        }//try
        catch (ThreadAbortException e)
        {
            // Cancels the pending thread abort so that control reaches the finally and the rethrow
            // check below.
            Thread.ResetAbort();
            context.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
        }
        catch (Exception e)
        {
            // Ordinary exceptions are flagged and reported the same way, without a reset.
            context.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
        }
        finally
        {
            // Closes the context on every exit path before the method decides whether to throw.
            context.TerminateMethod();
        }
        //--- This is the abnormal and exit
        if( context.m_Aborting )
            throw new Exception( "Method Aborted !!!" );


}

/// <summary>
/// Sets item 203's mode to Auto, the value 8. The steps are the same as in the first method, which
/// applies them to item 199: read ACTUAL, and if it is not 8, put 8 into TARGET, send it, and poll
/// ACTUAL up to 15 times.
/// </summary>
internal static void DDMethod_attrIdx___analog_input_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr( 
        CAttributeComputation me, eAttributeIdx attr , eOnOfflineIdx OnOffl ) 
    {
        // The cast and context are created before the try, like in every method here.
        CProducerConsumer device = ((CProducerConsumer)me);
        CDDMethodContext context = new 
            CDDMethodContext( device, attr, OnOffl , 
                              "__ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO");
    
        // Anything thrown from here on ends in TerminateMethod and, when flagged, the "Method
        // Aborted" exception.
        try
        {
            //DD-Methodvariables
                           //zzdevicestatus
            byte actualMode=(0);
                    //zzsystemstatus
            int systemStatus=(0);
                    //zzcancelflag
            byte cancelFlag=(0);
                    //zzsettoauto
            short retries=(0);
                    //abort
            byte abort=(0);
                     //my_timeout
            uint timeout=0;
                    //button[0]
            uint[] displayIds={(0)};
                    //button[1]
            uint[] displayMembers={(0)};
                    //zzgvar[0]
            uint[] itemIds={(0)};
                    //zzgmem[0]
            uint[] memberIds={(0)};
                    //zzmblock_num
            uint blockNum=0;
                    //zzslot
            uint slot=0;
                    //zzinput_min[0]
            uint[] inputMin={0,0};
                    //zzinput_max[0]
            uint[] inputMax={0,0};
                    //zzmin_rd_label
            uint minReadLabel=0;
                    //zzmax_rd_label
            uint maxReadLabel=0;
                    //int
            uint intValue=0;
                    //mode
            uint mode=0;

                    //Variablen, die nicht von der RCF-Datei kommen sondern vom
            //Compiler als Hilfsvariablen verwendet werden:
                    // Ergebnis der STDFUNCs Routine
            int RESULT=0;

                              
            //Begin of the DD-Method..............................................................................
            displayIds[0] = 0;
            displayMembers[0] = 0;
            intValue = 0;
            abort = 0;
            // Unlike the OOS method, this confirmation prompt has its result checked.
            RESULT = get_acknowledgement (context, "Press NEXT to set this Block to Auto Mode",displayIds,displayMembers,0);
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                
            RESULT = display_message (context, "\r\n        Reading actual mode....\r\n        ",displayIds,displayMembers, 0); 
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                
            // Reads item 203's current mode through the ACTUAL member.
            itemIds[0] = __ddc__item_id(203);
            memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            RESULT = get_unsigned_value ( context, itemIds[0], memberIds[0], ref actualMode);
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            actualMode &= 0xFF; 
            if (RESULT!=0)
                method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // A block that already reports 8 skips the write and poll steps entirely.
            if (actualMode != (8)){
                itemIds[0] = __ddc__item_id(203);
                memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                // Stores 8 for TARGET so that the following send_value transfers it.
                RESULT = put_unsigned_value ( context, itemIds[0], memberIds[0],(8));
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                RESULT = display_message (context, "\r\n        Sending Auto Mode to device...\r\n        ",displayIds,displayMembers, 0);
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                RESULT= send_value (context, itemIds[0], memberIds[0]);
                if (RESULT!=0)
                    method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                retries = 0;
                // Each pass increments retries, re-reads ACTUAL and waits. For example, a device
                // that switches after two polls ends the loop with retries at 2 and reaches the
                // success message.
                do{
                    retries = (short)(retries + 1);
                    itemIds[0] = __ddc__item_id(203);
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    RESULT= read_value (context, itemIds[0], memberIds[0]);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    RESULT = get_unsigned_value ( context, itemIds[0], memberIds[0],  ref actualMode);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    actualMode &= 0xFF;
                    RESULT = delayfor (context, 1, "Checking device...\r\n        ",displayIds,displayMembers,0);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }while (actualMode != (8) && (retries < (15)));
                // Timeout after 15 passes: the operator acknowledges the error, abort is set, and
                // method_abort receives the failure text.
                if (retries == (15)){
                    RESULT = get_acknowledgement (context, "Error:\r\n        Block does not change to Auto Mode."
                    +"\r\n        Routine will abort....",displayIds,displayMembers,0);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    abort = 1;
                    method_abort(context, "\r\n        Block does not change to Auto Mode.\r\n        ");
                }else{
                    RESULT = get_acknowledgement (context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",displayIds,displayMembers,
                    0);
                    if (RESULT!=0)
                        method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }
            }else{
                RESULT = get_acknowledgement (context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ",displayIds,displayMembers,
                0);
            }
            
        }//try
        catch (ThreadAbortException e)
        {
            // Without ResetAbort, a thread abort would be re-raised after this catch and skip the
            // m_Aborting check.
            Thread.ResetAbort();
            context.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
        }
        catch (Exception e)
        {
            // Handles every other exception: it flags the context and emits the error text with
            // the method name.
            context.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
        }
        finally
        {
            // Terminates the context before any exception is thrown to the caller.
            context.TerminateMethod();
        }
        //--- This is the abnormal and exit
        if( context.m_Aborting )
            throw new Exception( "Method Aborted !!!" );


}



}//class -CDDMethod
}//namespace -DeviceDriver.DDMethods
