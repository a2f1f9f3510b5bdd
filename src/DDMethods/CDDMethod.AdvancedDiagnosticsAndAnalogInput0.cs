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
/// This sets the block mode to the value the code treats as Auto (8) and confirms it by polling the
/// actual mode.
/// </summary>
internal static void DDMethod_attrIdx_TMT85_adv_diag_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr( 
        CAttributeComputation me, eAttributeIdx attr , eOnOfflineIdx OnOffl ) 
    {
        CProducerConsumer tr069nb = ((CProducerConsumer)me);
        CDDMethodContext Ly069nb = new 
            CDDMethodContext( tr069nb, attr, OnOffl , 
                              "TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SET_TO_AUTO");
    
        try
        {
            //DD-Methodvariables
                           //zzdevicestatus
            byte zz106349=(0);
                    //zzsystemstatus
            int zz106350=(0);
                    //zzcancelflag
            byte zz106351=(0);
                    //zzsettoauto
            short zz106352=(0);
                    //abort
            byte zz110158=(0);
                     //my_timeout
            uint zz114963=0;
                    //button[0]
            uint[] zz130617={(0)};
                    //button[1]
            uint[] zz130618={(0)};
                    //zzgvar[0]
            uint[] zz130619={(0)};
                    //zzgmem[0]
            uint[] zz130620={(0)};
                    //zzmblock_num
            uint zz131795=0;
                    //zzslot
            uint zz131796=0;
                    //zzinput_min[0]
            uint[] zz131803={0,0};
                    //zzinput_max[0]
            uint[] zz131804={0,0};
                    //zzmin_rd_label
            uint zz131805=0;
                    //zzmax_rd_label
            uint zz131806=0;
                    //int
            uint zz131807=0;
                    //mode
            uint zz131809=0;

                    //Variablen, die nicht von der RCF-Datei kommen sondern vom
            //Compiler als Hilfsvariablen verwendet werden:
                    // Ergebnis der STDFUNCs Routine
            int RESULT=0;
                              
            //Begin of the DD-Method..............................................................................
            zz130617[0] = 0;
            zz130618[0] = 0;
            zz131807 = 0;
            zz110158 = 0;
            // The two button arrays are shared by all prompts and are reset to 0 before the first
            // one.
            RESULT = get_acknowledgement (Ly069nb, "Press NEXT to set this Block to Auto Mode",zz130617,zz130618,0); 
            if (RESULT!=0)
                method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            RESULT = display_message (Ly069nb, "\r\n        Reading actual mode....\r\n        ",zz130617,zz130618, 0); 
            if (RESULT!=0)
                method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            zz130619[0] = __ddc__item_id(199);
            zz130620[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            RESULT = get_unsigned_value (Ly069nb, zz130619[0], zz130620[0],  ref zz106349);
            if (RESULT!=0)
                method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // The mask keeps only the low byte of the mode before it is compared.
            zz106349 &= 0xFF; 
            if (RESULT!=0)
                method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // A write happens only when the actual mode differs, so running this on a block that
            // is already in Auto sends nothing.
            if (zz106349 != (8)){
                zz130619[0] = __ddc__item_id(199);
                zz130620[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                RESULT = put_unsigned_value (Ly069nb, zz130619[0], zz130620[0],(8));
                if (RESULT!=0)
                    method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                RESULT = display_message (Ly069nb, "\r\n        Sending Auto Mode to device...\r\n        ",zz130617,zz130618, 0);
                if (RESULT!=0)
                    method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                // The target is only staged by put_unsigned_value. It reaches the device only
                // after send_value.
                RESULT= send_value (Ly069nb, zz130619[0], zz130620[0]);
                if (RESULT!=0)
                    method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                zz106352 = 0;
                // This polls the actual mode after sending the target. Each pass refreshes the
                // value from the device with read_value before reading it, so the comparison never
                // uses a stale cached value.
                do{
                    zz106352 = (short)(zz106352 + 1);
                    zz130619[0] = __ddc__item_id(199);
                    zz130620[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    RESULT= read_value (Ly069nb, zz130619[0], zz130620[0]);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    RESULT = get_unsigned_value (Ly069nb, zz130619[0], zz130620[0],  ref zz106351);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    zz106351 &= 0xFF;
                    RESULT = delayfor (Ly069nb, 1, "Checking device...\r\n        ",zz130617,zz130618,0);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }while (zz106351 != (8) && (zz106352 < (15)));
                // Success is decided by the counter and not by the mode. The loop runs at most 15
                // passes, each waiting one delay unit, so reaching 15 is reported as failure.
                if (zz106352 == (15)){
                    RESULT = get_acknowledgement (Ly069nb, "Error:\r\n        Block does not change to Auto Mode."
                    +"\r\n        Routine will abort....",zz130617,zz130618,0);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    zz110158 = 1;
                    method_abort(Ly069nb, "\r\n        Block does not change to Auto Mode.\r\n        ");
                }else{
                    RESULT = get_acknowledgement (Ly069nb, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",zz130617,zz130618,
                    0);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }
            }else{
                RESULT = get_acknowledgement (Ly069nb, "Completed:\r\n        Block was already in Auto Mode.\r\n        ",zz130617,zz130618,
                0);
            }
            
        }//try
        catch (ThreadAbortException e)
        {
            // ResetAbort stops the runtime from re-raising the abort when this handler ends.
            // Cleanup in finally and the plain exception below then run normally.
            Thread.ResetAbort();
            Ly069nb.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
        }
        catch (Exception e)
        {
            Ly069nb.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
        }
        finally
        {
            // TerminateMethod runs on every path, including user aborts raised through
            // method_abort, before any exception is thrown to the caller.
            Ly069nb.TerminateMethod();
        }
        //--- This is the abnormal and exit
        if( Ly069nb.m_Aborting )
            throw new Exception( "Method Aborted !!!" );
}

/// <summary>
/// Sensor drift wizard: it asks whether to enable monitoring, then the alarm type, drift direction
/// and limit, and downloads them only after confirmation. Any abort choice leads to a discard.
/// </summary>
internal static void DDMethod_attrIdx_TMT85_adv_diag_block_0_METHOD3_method_sensor_drift_cil_method_definition_attr( 
        CAttributeComputation me, eAttributeIdx attr , eOnOfflineIdx OnOffl ) 
    {
        CProducerConsumer tr069mo = ((CProducerConsumer)me);
        CDDMethodContext Ly069mo = new 
            CDDMethodContext( tr069mo, attr, OnOffl , 
                              "TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SENSOR_DRIFT");
    
        try
        {
            //DD-Methodvariables
                           //zzdevicestatus
            byte zz114965=(0);
                    //zzsystemstatus
            int zz114966=(0);
                    //zzcancelflag
            byte zz114967=(0);
                    //zzsettoauto
            short zz114968=(0);
                    //abort
            byte zz115872=(0);
                     //my_timeout
            uint zz118579=0;
                    //button[0]
            uint[] zz130626={(0)};
                    //button[1]
            uint[] zz130627={(0)};
                    //zzgvar[0]
            uint[] zz130628={(0)};
                    //zzgmem[0]
            uint[] zz130629={(0)};
                    //zzmblock_num
            uint zz131826=0;
                    //zzslot
            uint zz131827=0;
                    //zzinput_min[0]
            uint[] zz131834={0,0};
                    //zzinput_max[0]
            uint[] zz131835={0,0};
                    //zzmin_rd_label
            uint zz131836=0;
                    //zzmax_rd_label
            uint zz131837=0;
                    //int
            uint zz131838=0;
                    //mode
            uint zz131840=0;
                    //zzze
            sbyte zz131984=0;
                    //zzwr
            sbyte zz131985=0;
                    //zzstorecrit
            byte zz131986=0;
                    //zzxdirc
            byte zz131987=0;
                    //zzdelt
            float zz131988=0f;
                    //zzcritb
            float zz131989=0f;
                    //zzdevtype
            ushort zz131990=0;

                    //Variablen, die nicht von der RCF-Datei kommen sondern vom
            //Compiler als Hilfsvariablen verwendet werden:
                    // Ergebnis der STDFUNCs Routine
            int RESULT=0;

                              
            //Begin of the DD-Method..............................................................................
            zz130626[0] = 0;
            zz130627[0] = 0;
            zz131840 = 0;
            zz115872 = 0;
            zz131984 = 0;
            zz131985 = 0;
            zz131988 = (float)0.0;

            // The member id 0 means the item itself is read, not a record member.
            zz130628[0] = __ddc__item_id(739);
            zz130629[0] = (0);
            // The value read here is used only later, to choose which limit range applies to the
            // drift limit entry.
            RESULT = get_unsigned_value (Ly069mo, zz130628[0], zz130629[0],  ref zz131990);
            RESULT = get_acknowledgement (Ly069mo, "Welcome to the Landezo + Dradalio iTemp TMT85 configuration wizard for the Sensor Drift Monitoring functionality. This Wizard will guide you through the configuration process.\r\n        ",zz130626,
            zz130627,0);
            if (RESULT!=0)
                method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // Menu choices are 1-based positions in the semicolon list. A value outside the cases
            // leaves the previous setting unchanged.
            RESULT = select_from_menu (Ly069mo, "\r\n        Do you want to enable the Sensor Drift Monitoring function?\r\n        ",zz130628,zz130629, 0, "Enable;Disable",  ref zz114965);
            if (RESULT!=0)
                method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            switch (zz114965){
                // The first choice enables monitoring (1) and the second disables it (0). When
                // disabled, every later question is skipped and nothing is downloaded, because the
                // download depends only on the confirmation flag.
                case 1: zz131984 = (sbyte)((1)); break;
                case 2: zz131984 = (sbyte)((0)); break;
            }
            // Each step runs only while the abort flag is still 0. Choosing "Abort wizard" at any
            // menu skips all later prompts and leads to the discard branch.
            if (zz115872 == (0)){
                if (zz131984 != (0)){
                    
                    RESULT = select_from_menu (Ly069mo, "\r\n        In case of a detected Sensor Drift, do you want to Output a \"Failure\" or a \"Maintenance\" Signal?\r\n        ",zz130628,zz130629, 0, "Maintenance;Failure;Abort wizard",  ref zz114965);
                    if (RESULT!=0)
                        method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    switch (zz114965){
                        // The menu order and the stored code are reversed here: Maintenance is
                        // stored as 2 and Failure as 1.
                        case 1: zz131986 = (byte)((2)); break;
                        case 2: zz131986 = (byte)((1)); break;
                        case 3: zz115872 = (byte)((1)); break;
                    }
                }
            }
            if (zz115872 == (0)){
                if (zz131984 != (0)){
                    
                    RESULT = select_from_menu (Ly069mo, "\r\n        Select if the Sensor Drift Monitoring function has to react to a positive (Overshooting) or a negative (Undershooting) drift value (Sensor 1 - Sensor2).",zz130628,zz130629, 
                    0, "Overshooting;Undershooting;Wizard abort",  ref zz114965);
                    if (RESULT!=0)
                        method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    switch (zz114965){
                        // Overshooting is stored as 0 and Undershooting as 1.
                        case 1: zz131987 = (byte)((0)); break;
                        case 2: zz131987 = (byte)((1)); break;
                        case 3: zz115872 = (byte)((1)); break;
                    }
                }
            }
            if (zz115872 == (0)){
                if (zz131984 != (0)){
                    
                    // The drift limit item is read first so the editor starts from the device
                    // value.
                    zz130628[0] = __ddc__item_id(714);
                    zz130629[0] = (0);
                    RESULT = get_float_value (Ly069mo, zz130628[0], zz130629[0],  ref zz131988);
                    if (RESULT!=0)
                        method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    // The value read from the device is kept as the fallback, so every retry
                    // starts the editor from the device value and not from the last rejected
                    // entry.
                    zz131989 = zz131988;
                    do{
                        zz131988 = zz131989;
                        RESULT = edit_local_value (Ly069mo, "\r\n        Enter the value for Sensor Drift Limit (0.1...999).",zz130626,zz130626,
                        0,"sensor_drift_limit", ref zz131988);
                        if (RESULT!=0)
                            method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        if((zz131990 == (1002)) || zz131990 == (1003)){
                            // Devices reporting type 1002 or 1003 accept a wider limit. For
                            // example, 1500 is accepted for those two types and rejected for any
                            // other type, whose ceiling is 999.
                            if ((zz131988 < (0.1f)) || zz131988 > (1798.2f)){
                                RESULT = get_acknowledgement (Ly069mo, "\r\n        Error:\r\n        Input out of valid range (Min: 0.10, Max: 1798.20). Try again!\r\n        ",zz130626,zz130627,
                                0);
                                if (RESULT!=0)
                                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            };
                        }else if ((zz131988 < (0.1f)) || zz131988 > (999f)){
                            RESULT = get_acknowledgement (Ly069mo, "\r\n        Error:\r\n        Input out of valid range (Min: 0.10, Max: 999.00). Try again!\r\n        ",zz130626,zz130627,
                            0);
                            if (RESULT!=0)
                                method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        }
                    }while ((zz131988 < (0.1f)) || zz131988 > (((zz131990 == (1002)) || zz131990 == (1003)) ? 1798.2f : 999f));
                }
            }
            if (zz115872 == (0)){
                
                // The data is downloaded only on Yes. No also sets the abort flag, so the run ends
                // in the discard branch with the "no data modified" message.
                RESULT = select_from_menu (Ly069mo, "\r\n        All necsessary data is collected. Would you like to download the data to the device?\r\n        ",zz130628,zz130629, 0, "Yes;No",  ref zz114965);
                if (RESULT!=0)
                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                switch (zz114965){
                    case 1: zz131985 = (sbyte)((1)); break;
                    case 2:
                        zz131985 = (sbyte)((0));
                        zz115872 = (byte)((1));
                        break;
                }
            }
            // The limit, alarm type and direction are staged and then sent. The limit relies on
            // send_all_values below to go out, while the other two are also sent one by one.
            if (zz131985 != (0)){
                
                // This is the same item that was read before the limit prompt.
                zz130628[0] = __ddc__item_id(714);
                zz130629[0] = (0);
                RESULT = put_float_value (Ly069mo, zz130628[0], zz130629[0],(zz131988));
                if (RESULT!=0)
                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                
                zz130628[0] = __ddc__item_id(712);
                zz130629[0] = (0);
                RESULT = put_unsigned_value (Ly069mo, zz130628[0], zz130629[0],(zz131986));
                if (RESULT!=0)
                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                RESULT = send_value (Ly069mo, zz130628[0], zz130629[0]);
                if (RESULT!=0)
                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                
                zz130628[0] = __ddc__item_id(713);
                zz130629[0] = (0);
                RESULT = put_unsigned_value (Ly069mo, zz130628[0], zz130629[0],(zz131987));
                if (RESULT!=0)
                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                RESULT = send_value (Ly069mo, zz130628[0], zz130629[0]);
                if (RESULT!=0)
                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                // This pushes every remaining staged value, including the drift limit, which has
                // no send of its own.
                RESULT= send_all_values (Ly069mo);
                if (RESULT!=0)
                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            }
            if (zz115872 == (0)){
                
                // This prompt appears only when the flag is nonzero. In this method it starts at 0
                // and nothing shown changes it.
                if (zz114967 != (0)){
                    
                    RESULT = select_from_menu (Ly069mo, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",zz130626,zz130627, 
                    0, "Yes;No",  ref zz114965);
                    if (RESULT!=0)
                        method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    switch (zz114965){
                        case 1:
                        RESULT = display_message (Ly069mo, "\r\n        Reading actual mode....\r\n        ",zz130626,zz130627, 0); 
                        if (RESULT!=0)
                            method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        // The mode check repeats the auto routine inline, polling up to 15 times
                        // after sending the target.
                        zz130628[0] = __ddc__item_id(199);
                        zz130629[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        RESULT = get_unsigned_value (Ly069mo, zz130628[0], zz130629[0],  ref zz114965);
                        if (RESULT!=0)
                            method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        zz114965 &= 0xFF; 
                        if (RESULT!=0)
                            method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        if (zz114965 != (8)){
                            zz130628[0] = __ddc__item_id(199);
                            zz130629[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                            RESULT = put_unsigned_value (Ly069mo, zz130628[0], zz130629[0],(8));
                            if (RESULT!=0)
                                method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            RESULT = display_message (Ly069mo, "\r\n        Sending Auto Mode to device...\r\n        ",zz130626,zz130627, 0);
                            if (RESULT!=0)
                                method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            RESULT= send_value (Ly069mo, zz130628[0], zz130629[0]);
                            if (RESULT!=0)
                                method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            zz114968 = 0;
                            do{
                                zz114968 = (short)(zz114968 + 1);
                                zz130628[0] = __ddc__item_id(199);
                                zz130629[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                RESULT= read_value (Ly069mo, zz130628[0], zz130629[0]);
                                if (RESULT!=0)
                                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                RESULT = get_unsigned_value (Ly069mo, zz130628[0], zz130629[0],  ref zz114965);
                                if (RESULT!=0)
                                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                zz114965 &= 0xFF;
                                RESULT = delayfor (Ly069mo, 1, "Checking device...\r\n        ",zz130626,zz130627,0);
                                if (RESULT!=0)
                                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }while (zz114965 != (8) && (zz114968 < (15)));
                            // Same rule as the auto routine: 15 passes with no confirmed mode
                            // counts as failure and sets the abort flag, which selects the error
                            // summary below.
                            if (zz114968 == (15)){
                                RESULT = get_acknowledgement (Ly069mo, "Error:\r\n        Block does not change to Auto Mode."
                                +"\r\n        Routine will abort....",zz130626,zz130627,0);
                                if (RESULT!=0)
                                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                zz115872 = 1;
                            }else{
                                RESULT = get_acknowledgement (Ly069mo, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",zz130626,zz130627,0);
                                if (RESULT!=0)
                                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }
                        }else{
                            RESULT = get_acknowledgement (Ly069mo, "Completed:\r\n        Block was already in Auto Mode.\r\n        ",zz130626,zz130627,0);
                        }
                        
                        break;
                        case 2: break;
                    }
                }
                if (zz115872 == (0)){
                    
                    RESULT = get_acknowledgement (Ly069mo, "------------------------------------------------------------"
                    +"\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",zz130626,
                    zz130627,0);
                    if (RESULT!=0)
                        method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    
                }else{
                    
                    // The flag is cleared after choosing the error summary.
                    zz115872 = (byte)((0));
                    RESULT = get_acknowledgement ( Ly069mo, "------------------------------------------------------------"
                    +"\r\n"
                    +"         Method completed with errors!\r\n"
                    +"         Device did not chance to Auto Mode"
                    +
                    "\r\n        ------------------------------------------------------------\r\n        ",zz130626,zz130627,0);
                    if (RESULT!=0)
                        method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }
            }else{
                
                // The abort branch discards staged changes on exit, so values written with put_*
                // in this run are not kept.
                discard_on_exit( Ly069mo );
                if (RESULT!=0)
                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                RESULT = get_acknowledgement (Ly069mo, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified."
                +"\r\n        ------------------------------------------------------------\r\n        ",zz130626,zz130627,0);
                if (RESULT!=0)
                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                if (zz114967 != (0)){
                    
                    RESULT = select_from_menu (Ly069mo, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",zz130626,zz130627, 
                    0, "Yes;No",  ref zz114965);
                    if (RESULT!=0)
                        method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    switch (zz114965){
                        case 1:
                        RESULT = display_message (Ly069mo, "\r\n        Reading actual mode....\r\n        ",zz130626,zz130627, 0); 
                        if (RESULT!=0)
                            method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        // This is the same inline auto sequence as in the success path, offered
                        // after an abort.
                        zz130628[0] = __ddc__item_id(199);
                        zz130629[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        RESULT = get_unsigned_value (Ly069mo, zz130628[0], zz130629[0],  ref zz114965);
                        if (RESULT!=0)
                            method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        zz114965 &= 0xFF; 
                        if (RESULT!=0)
                            method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                        if (zz114965 != (8)){
                            zz130628[0] = __ddc__item_id(199);
                            zz130629[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                            RESULT = put_unsigned_value (Ly069mo, zz130628[0], zz130629[0],(8));
                            if (RESULT!=0)
                                method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            RESULT = display_message (Ly069mo, "\r\n        Sending Auto Mode to device...\r\n        ",zz130626,zz130627, 0);
                            if (RESULT!=0)
                                method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            RESULT= send_value (Ly069mo, zz130628[0], zz130629[0]);
                            if (RESULT!=0)
                                method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            zz114968 = 0;
                            do{
                                zz114968 = (short)(zz114968 + 1);
                                zz130628[0] = __ddc__item_id(199);
                                zz130629[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                RESULT= read_value (Ly069mo, zz130628[0], zz130629[0]);
                                if (RESULT!=0)
                                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                RESULT = get_unsigned_value (Ly069mo, zz130628[0], zz130629[0],  ref zz114965);
                                if (RESULT!=0)
                                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                zz114965 &= 0xFF;
                                RESULT = delayfor (Ly069mo, 1, "Checking device...\r\n        ",zz130626,zz130627,0);
                                if (RESULT!=0)
                                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }while (zz114965 != (8) && (zz114968 < (15)));
                            if (zz114968 == (15)){
                                RESULT = get_acknowledgement (Ly069mo, "Error:\r\n        Block does not change to Auto Mode."
                                +"\r\n        Routine will abort....",zz130626,zz130627,0);
                                if (RESULT!=0)
                                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                                zz115872 = 1;
                            }else{
                                RESULT = get_acknowledgement (Ly069mo, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",zz130626,zz130627,0);
                                if (RESULT!=0)
                                    method_abort(Ly069mo, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                            }
                        }else{
                            RESULT = get_acknowledgement (Ly069mo, "Completed:\r\n        Block was already in Auto Mode.\r\n        ",zz130626,zz130627,0);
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
            Ly069mo.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SENSOR_DRIFT:  " + e.Message);
        }
        catch (Exception e)
        {
            Ly069mo.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method TMT85_ADV_DIAG_BLOCK.0.METHOD.METHOD_SENSOR_DRIFT:  " + e.Message);
        }
        finally
        {
            Ly069mo.TerminateMethod();
        }
        //--- This is the abnormal and exit
        if( Ly069mo.m_Aborting )
            throw new Exception( "Method Aborted !!!" );
}

/// <summary>
/// This sets the block mode to the value the code treats as Out Of Service (128) and confirms it
/// within 15 polls.
/// </summary>
internal static void DDMethod_attrIdx___analog_input_block_0_METHOD1_method_set_to_oos_cil_method_definition_attr( 
        CAttributeComputation me, eAttributeIdx attr , eOnOfflineIdx OnOffl ) 
    {
        CProducerConsumer tr069nb = ((CProducerConsumer)me);
        CDDMethodContext Ly069nb = new 
            CDDMethodContext( tr069nb, attr, OnOffl , 
                              "__ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS");
    
        try
        {
            //DD-Methodvariables
                           //zzdevicestatus
            byte zz101417=(0);
                    //zzsystemstatus
            int zz101418=(0);
                    //zzcancelflag
            byte zz101419=(0);
                    //zzsettoauto
            short zz101420=(0);
                    //abort
            byte zz102838=(0);
                     //my_timeout
            uint zz103560=0;
                    //button[0]
            uint[] zz130732={(0)};
                    //button[1]
            uint[] zz130733={(0)};
                    //zzgvar[0]
            uint[] zz130734={(0)};
                    //zzgmem[0]
            uint[] zz130735={(0)};
                    //zzmblock_num
            uint zz131901=0;
                    //zzslot
            uint zz131902=0;
                    //zzinput_min[0]
            uint[] zz131909={0,0};
                    //zzinput_max[0]
            uint[] zz131910={0,0};
                    //zzmin_rd_label
            uint zz131911=0;
                    //zzmax_rd_label
            uint zz131912=0;
                    //int
            uint zz131913=0;
                    //mode
            uint zz131915=0;

                    //Variablen, die nicht von der RCF-Datei kommen sondern vom
            //Compiler als Hilfsvariablen verwendet werden:
                    // Ergebnis der STDFUNCs Routine
            int RESULT=0;
                              
            //Begin of the DD-Method..............................................................................
            zz130732[0] = 0;
            zz130733[0] = 0;
            zz131913 = 0;
            zz102838 = 0;
            RESULT = get_acknowledgement (Ly069nb, "Press NEXT to set this Block to Out Of Service (OOS) Mode",zz130732,zz130733,0);
            RESULT = display_message (Ly069nb, "\r\n        Reading actual mode....\r\n        ",zz130732,zz130733, 0); 
            if (RESULT!=0)
                method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // Items 199 and 203 hold the mode for the two blocks. ACTUAL is read and TARGET is
            // written.
            zz130734[0] = __ddc__item_id(203);
            zz130735[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            RESULT = get_unsigned_value (Ly069nb, zz130734[0], zz130735[0],  ref zz101417);
            if (RESULT!=0)
                method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            zz101417 &= 0xFF; 
            if (RESULT!=0)
                method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // The write is skipped when the block already reports OOS.
            if (zz101417 != (128)){
                zz130734[0] = __ddc__item_id(203);
                zz130735[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                RESULT = put_unsigned_value (Ly069nb, zz130734[0], zz130735[0],(128));
                if (RESULT!=0)
                    method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                RESULT = display_message (Ly069nb, "Sending OOS Mode to device...\r\n        ",zz130732,zz130733, 0);
                if (RESULT!=0)
                    method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    
                RESULT= send_value (Ly069nb, zz130734[0], zz130735[0]);
                if (RESULT!=0)
                    method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    
                zz101420 = 0;
                do{
                    zz101420 = (short)(zz101420 + 1);
                    zz130734[0] = __ddc__item_id(203);
                    zz130735[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    RESULT= read_value (Ly069nb, zz130734[0], zz130735[0]);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    RESULT = get_unsigned_value (Ly069nb, zz130734[0], zz130735[0],  ref zz101417);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    zz101417 &= 0xFF;
                    RESULT = delayfor (Ly069nb, 1, "Checking device...\r\n        ",zz130732,zz130733,0);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }while (zz101417 != (128) && (zz101420 < (15)));
                // Reaching 15 passes is reported as a failed mode change.
                if (zz101420 == (15)){
                    RESULT = get_acknowledgement ( Ly069nb, "Error:\r\n        Block does not change to Out Of Service Mode."
                    +"\r\n        Routine will abort....",zz130732,
                    zz130733,0);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    zz102838 = 1;
                    method_abort(Ly069nb, "\r\n        Block does not change to Out Of Service Mode.\r\n        ");
                }else{
                    RESULT = get_acknowledgement (Ly069nb, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",zz130732,zz130733,0);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }
            }else{
                RESULT = get_acknowledgement (Ly069nb, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",zz130732,zz130733,0);
            }
            
        }//try
        catch (ThreadAbortException e)
        {
            Thread.ResetAbort();
            Ly069nb.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
        }
        catch (Exception e)
        {
            Ly069nb.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
        }
        finally
        {
            Ly069nb.TerminateMethod();
        }
        //--- This is the abnormal and exit
        if( Ly069nb.m_Aborting )
            throw new Exception( "Method Aborted !!!" );


}

/// <summary>
/// This uses the same auto sequence as the diagnostic block, but on the mode item of this block.
/// </summary>
internal static void DDMethod_attrIdx___analog_input_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr( 
        CAttributeComputation me, eAttributeIdx attr , eOnOfflineIdx OnOffl ) 
    {
        CProducerConsumer tr069nb = ((CProducerConsumer)me);
        CDDMethodContext Ly069nb = new 
            CDDMethodContext( tr069nb, attr, OnOffl , 
                              "__ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO");
    
        try
        {
            //DD-Methodvariables
                           //zzdevicestatus
            byte zz101461=(0);
                    //zzsystemstatus
            int zz101462=(0);
                    //zzcancelflag
            byte zz101463=(0);
                    //zzsettoauto
            short zz101464=(0);
                    //abort
            byte zz101910=(0);
                     //my_timeout
            uint zz102173=0;
                    //button[0]
            uint[] zz130741={(0)};
                    //button[1]
            uint[] zz130742={(0)};
                    //zzgvar[0]
            uint[] zz130743={(0)};
                    //zzgmem[0]
            uint[] zz130744={(0)};
                    //zzmblock_num
            uint zz131920=0;
                    //zzslot
            uint zz131921=0;
                    //zzinput_min[0]
            uint[] zz131928={0,0};
                    //zzinput_max[0]
            uint[] zz131929={0,0};
                    //zzmin_rd_label
            uint zz131930=0;
                    //zzmax_rd_label
            uint zz131931=0;
                    //int
            uint zz131932=0;
                    //mode
            uint zz131934=0;

                    //Variablen, die nicht von der RCF-Datei kommen sondern vom
            //Compiler als Hilfsvariablen verwendet werden:
                    // Ergebnis der STDFUNCs Routine
            int RESULT=0;

                              
            //Begin of the DD-Method..............................................................................
            zz130741[0] = 0;
            zz130742[0] = 0;
            zz131932 = 0;
            zz101910 = 0;
            RESULT = get_acknowledgement (Ly069nb, "Press NEXT to set this Block to Auto Mode",zz130741,zz130742,0);
            if (RESULT!=0)
                method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                
            RESULT = display_message (Ly069nb, "\r\n        Reading actual mode....\r\n        ",zz130741,zz130742, 0); 
            if (RESULT!=0)
                method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                
            zz130743[0] = __ddc__item_id(203);
            zz130744[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            RESULT = get_unsigned_value ( Ly069nb, zz130743[0], zz130744[0], ref zz101461);
            if (RESULT!=0)
                method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            zz101461 &= 0xFF; 
            if (RESULT!=0)
                method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
            // A write and a poll happen only when the actual mode is not already Auto.
            if (zz101461 != (8)){
                zz130743[0] = __ddc__item_id(203);
                zz130744[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                RESULT = put_unsigned_value ( Ly069nb, zz130743[0], zz130744[0],(8));
                if (RESULT!=0)
                    method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                RESULT = display_message (Ly069nb, "\r\n        Sending Auto Mode to device...\r\n        ",zz130741,zz130742, 0);
                if (RESULT!=0)
                    method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                RESULT= send_value (Ly069nb, zz130743[0], zz130744[0]);
                if (RESULT!=0)
                    method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                zz101464 = 0;
                do{
                    zz101464 = (short)(zz101464 + 1);
                    zz130743[0] = __ddc__item_id(203);
                    zz130744[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    RESULT= read_value (Ly069nb, zz130743[0], zz130744[0]);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    RESULT = get_unsigned_value ( Ly069nb, zz130743[0], zz130744[0],  ref zz101461);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    zz101461 &= 0xFF;
                    RESULT = delayfor (Ly069nb, 1, "Checking device...\r\n        ",zz130741,zz130742,0);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }while (zz101461 != (8) && (zz101464 < (15)));
                // The counter reaching the limit is treated as failure.
                if (zz101464 == (15)){
                    RESULT = get_acknowledgement (Ly069nb, "Error:\r\n        Block does not change to Auto Mode."
                    +"\r\n        Routine will abort....",zz130741,zz130742,0);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                    zz101910 = 1;
                    method_abort(Ly069nb, "\r\n        Block does not change to Auto Mode.\r\n        ");
                }else{
                    RESULT = get_acknowledgement (Ly069nb, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",zz130741,zz130742,
                    0);
                    if (RESULT!=0)
                        method_abort(Ly069nb, "\r\n        Buildin Error. Try to check write lock.\r\n        " );
                }
            }else{
                RESULT = get_acknowledgement (Ly069nb, "Completed:\r\n        Block was already in Auto Mode.\r\n        ",zz130741,zz130742,
                0);
            }
            
        }//try
        catch (ThreadAbortException e)
        {
            Thread.ResetAbort();
            Ly069nb.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
        }
        catch (Exception e)
        {
            Ly069nb.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
        }
        finally
        {
            Ly069nb.TerminateMethod();
        }
        //--- This is the abnormal and exit
        if( Ly069nb.m_Aborting )
            throw new Exception( "Method Aborted !!!" );


}



}//class -CDDMethod
}//namespace -DeviceDriver.DDMethods
