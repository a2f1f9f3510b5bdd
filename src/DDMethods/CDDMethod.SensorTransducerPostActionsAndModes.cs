/*
 * Handlers that read, adjust, write and save parameters of a device block, each taking the
 * CAttributeComputation, casting it to CProducerConsumer and doing all its work through a
 * CDDMethodContext named after the handler. Post-edit handlers copy or correct values after a
 * parameter changes, and optionally send every value when LOC_FLAG is 1. Post-read handlers derive
 * a code from values freshly fetched with read_value. Two interactive handlers write a block mode,
 * then poll the device until it reports that mode. Every handler has the same shape: work inside
 * try, report any exception through DeviceInteraction.EmitError, call TerminateMethod in finally,
 * and only then throw if m_Aborting was set.
 */
using System;
using Types;
using System.Runtime.InteropServices;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Writes nothing unless OUUT_SENSOR_1_CONFIG is 4 and OUUT_SENSOR_1_TYPE is none of the
        /// fourteen listed codes. In that case the type becomes 138, SES_SENSOR_CONNECTIONS becomes
        /// 3, and the units may be reset. If either test fails, nothing is written or saved, but
        /// TerminateMethod still runs.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD15_method_post_edit_sensor_connection_1_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The cast requires the caller to pass a CProducerConsumer. Any other
            // CAttributeComputation throws InvalidCastException here, before the try, so no error
            // is emitted and no context exists to terminate.
            CProducerConsumer device = (CProducerConsumer)me;
            // The context holds the device, attribute, online/offline index and the handler's full
            // name. Every get, put, save and send call below is made through it.
            CDDMethodContext methodContext = new CDDMethodContext(device, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1");
            try
            {
                int rc = 0;
                uint ouut_sensor_1_config = 0;
                uint ouut_sensor_1_type = 0;
                uint ssc_sensor_min_span = 0;
                uint sens_cfg_units_index = 0;
                // loc is read first but only consulted at the very end, to decide whether the
                // corrected values are also sent.
                byte loc = 0;

                rc = get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.LOC_FLAG), 0, ref loc);

                // Member id 0 is passed for each of these items. Only the UNITS_INDEX write below
                // names a member through __ddc__member_id.
                rc = get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.OUUT_SENSOR_1_CONFIG), 0, ref ouut_sensor_1_config);
                rc = get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.OUUT_SENSOR_1_TYPE), 0, ref ouut_sensor_1_type);
                rc = get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.SSC_SENSOR_MIN_SPAN), 0, ref ssc_sensor_min_span);
                rc = get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.SENS_CFG_UNITS_INDEX), 0, ref sens_cfg_units_index);
                // Any configuration value other than 4 skips the whole correction, including the
                // save.
                if (ouut_sensor_1_config == 4)
                {
                    // A type matching any of the fourteen codes is left as it is. A type outside
                    // the list, e.g. 200, is replaced by 138, together with a connection count of
                    // 3.
                    if (ouut_sensor_1_type != 134 && ouut_sensor_1_type != 135 && ouut_sensor_1_type != 65527 && ouut_sensor_1_type != 136 && ouut_sensor_1_type != 137 && ouut_sensor_1_type != 138 && ouut_sensor_1_type != 143 && ouut_sensor_1_type != 139 && ouut_sensor_1_type != 140 && ouut_sensor_1_type != 141 && ouut_sensor_1_type != 142 && ouut_sensor_1_type != 144 && ouut_sensor_1_type != 103 && ouut_sensor_1_type != 127)
                    {
                        rc = put_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.OUUT_SENSOR_1_TYPE), 0, 138);  //'138==RTD-2wire
                        // The connection count is written in the same branch as the type, before
                        // the units are checked, so both change even when the units are kept.
                        rc = put_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.SES_SENSOR_CONNECTIONS), 0, 3);
                        // Unit indices 1000, 1001, 1002, 1003 and 1342 are kept untouched. Any
                        // other index, e.g. 1004, falls to default and is overwritten with 1001 in
                        // both SENS_CFG_UNITS_INDEX and the UNITS_INDEX member, so the two end up
                        // equal.
                        switch (sens_cfg_units_index)
                        {
                            case 1000: break;
                            case 1001: break;
                            case 1002: break;
                            case 1003: break;
                            case 1342: break;
                            default:
                                rc = put_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.SENS_CFG_UNITS_INDEX), 0, 1001); //'1001==deginC
                                rc = put_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.UNITS_INDEX), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1001); //'1001==deginC
                                break;
                        }
                        // The type and connection changes are saved whether or not the units
                        // changed too.
                        save_on_exit(methodContext);
                        // With LOC_FLAG equal to 1, send_all_values follows the save. Any other
                        // flag value, including 0, leaves the values saved only.
                        if (loc == 1) send_all_values(methodContext);
                    }
                }
            }

            catch (System.Threading.ThreadAbortException e)
            {
                // ResetAbort cancels the automatic re-raise of ThreadAbortException at the end of
                // this catch block. This lets control reach the finally block and the explicit
                // throw after it.
                System.Threading.Thread.ResetAbort();
                // m_Aborting is the flag tested after the finally block. Setting it here is what
                // turns the abort into the generic exception below.
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1:  " + e.Message);
            }
            catch (System.Exception ex)
            {
                // Any other exception thrown inside the try lands here: the message is reported
                // with the handler name and the run is marked aborted.
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1:  " + ex.Message);
            }
            finally
            {
                // TerminateMethod runs on success, failure and abort alike, so the context is
                // closed before any exception leaves this handler.
                methodContext.TerminateMethod();
            }
            // The caught exception is not rethrown. Callers see only this generic exception, after
            // the specific message has already gone to EmitError.
            if (methodContext.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        /// <summary>
        /// Copies SENS_CFG_MAX_SENSOR_VALUE unchanged into the EU_100 member of SENSOR_RANGE, so
        /// the upper range end follows the edited maximum. For example, an edited maximum of 850.0
        /// makes EU_100 850.0. The value is not compared with EU_0.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD16_post_edit_cvd_max_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // Same cast and context setup as the sensor-connection handler; only the name string
            // differs.
            CProducerConsumer device = (CProducerConsumer)me;
            CDDMethodContext methodContext = new CDDMethodContext(device, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX");
            try
            {
                int rc = 0;

                float sens_cfg_max_sensor_value = 0;
                byte loc = 0;
                // LOC_FLAG is read before the range write but is used only to choose whether to
                // send afterwards.
                rc = get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.LOC_FLAG), 0, ref loc);

                rc = get_float_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.SENS_CFG_MAX_SENSOR_VALUE), 0, ref sens_cfg_max_sensor_value);
                rc = put_float_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.SENSOR_RANGE), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), sens_cfg_max_sensor_value);
                // save_on_exit is called on every successful pass, and send_all_values follows
                // only when loc is 1.
                save_on_exit(methodContext);
                if (loc == 1) send_all_values(methodContext);
            }

            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX:  " + e.Message);
            }
            catch (System.Exception ex)
            {
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX:  " + ex.Message);
            }
            finally
            {
                methodContext.TerminateMethod();
            }
            // The error path matches the sensor-connection handler: report, terminate, then throw
            // the generic abort exception.
            if (methodContext.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        /// <summary>
        /// Covers the lower end, like the maximum handler: SENS_CFG_MIN_SENSOR_VALUE goes unchanged
        /// into the EU_0 member of SENSOR_RANGE. For example, -200.0 there gives an EU_0 of -200.0.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD17_post_edit_cvd_min_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer device = (CProducerConsumer)me;
            CDDMethodContext methodContext = new CDDMethodContext(device, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN");
            try
            {
                int rc = 0;

                float sens_cfg_min_sensor_value = 0;

                byte loc = 0;
                rc = get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.LOC_FLAG), 0, ref loc);

                rc = get_float_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.SENS_CFG_MIN_SENSOR_VALUE), 0, ref sens_cfg_min_sensor_value);
                // Only EU_0 is written, and EU_100 keeps whatever it held. The two range ends are
                // set by separate handlers.
                rc = put_float_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.SENSOR_RANGE), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), sens_cfg_min_sensor_value);
                save_on_exit(methodContext);
                // As in the other post-edit handlers, the send happens only when LOC_FLAG reads 1.
                if (loc == 1) send_all_values(methodContext);
            }

            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN:  " + e.Message);
            }
            catch (System.Exception ex)
            {
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN:  " + ex.Message);
            }
            finally
            {
                methodContext.TerminateMethod();
            }
            if (methodContext.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        /// <summary>
        /// Performs the same copy as the CVD maximum handler, but its source is
        /// CUST_SENS_CFG_MAX_SENSOR_VALUE. Both handlers write the same EU_100 member, so whichever
        /// runs last decides the upper range value.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD18_post_edit_poly_max_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer device = (CProducerConsumer)me;
            CDDMethodContext methodContext = new CDDMethodContext(device, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX");
            try
            {
                int rc = 0;

                float cust_sens_cfg_max_sensor_value = 0;

                byte loc = 0;
                rc = get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.LOC_FLAG), 0, ref loc);

                rc = get_float_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.CUST_SENS_CFG_MAX_SENSOR_VALUE), 0, ref cust_sens_cfg_max_sensor_value);
                // The target member EU_100 is the same one the CVD maximum handler writes.
                rc = put_float_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.SENSOR_RANGE), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), cust_sens_cfg_max_sensor_value);
                save_on_exit(methodContext);
                if (loc == 1) send_all_values(methodContext);
            }

            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX:  " + e.Message);
            }
            catch (System.Exception ex)
            {
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX:  " + ex.Message);
            }
            finally
            {
                methodContext.TerminateMethod();
            }
            if (methodContext.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        /// <summary>
        /// Lower-end counterpart of the handler above: CUST_SENS_CFG_MIN_SENSOR_VALUE goes into the
        /// EU_0 member of SENSOR_RANGE. This is the same member the CVD minimum handler writes.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD19_post_edit_poly_min_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer device = (CProducerConsumer)me;
            CDDMethodContext methodContext = new CDDMethodContext(device, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN");
            try
            {
                int rc = 0;

                float cust_sens_cfg_min_sensor_value = 0;

                byte loc = 0;
                rc = get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.LOC_FLAG), 0, ref loc);

                rc = get_float_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.CUST_SENS_CFG_MIN_SENSOR_VALUE), 0, ref cust_sens_cfg_min_sensor_value);
                rc = put_float_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.SENSOR_RANGE), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), cust_sens_cfg_min_sensor_value);
                save_on_exit(methodContext);
                // With loc other than 1, the new EU_0 is only saved.
                if (loc == 1) send_all_values(methodContext);
            }

            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN:  " + e.Message);
            }
            catch (System.Exception ex)
            {
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN:  " + ex.Message);
            }
            finally
            {
                methodContext.TerminateMethod();
            }
            if (methodContext.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        /// <summary>
        /// Derives ACTUAL_STATUS_NUMBER from STATUS_BITS and TAG_CONFIGURATION. Each item is
        /// fetched with read_value before get_unsigned_value copies it into a local.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD20_post_read_actual_status_number_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer device = (CProducerConsumer)me;
            CDDMethodContext methodContext = new CDDMethodContext(device, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER");
            try
            {
                // The_Status is matched as a whole number against the case labels, not tested bit
                // by bit.
                uint The_Status = 0;
                // Conf_Chan1 matters for six status codes only. There, 1 selects the first number
                // of a pair and any other value selects the second.
                byte Conf_Chan1 = 0;
                uint status_number = 0;

                read_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.STATUS_BITS), 0);
                get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.STATUS_BITS), 0, ref The_Status);
                read_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.TAG_CONFIGURATION), 0);
                get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.TAG_CONFIGURATION), 0, ref Conf_Chan1);
                status_number = 0;
                // Worked cases: 261 gives 1. 42 gives 10 when Conf_Chan1 is 1 and 15 otherwise. 0
                // gives 27. A status not listed, e.g. 300, gives 65535. Each number from 1 to 27
                // is produced by exactly one branch.
                switch (The_Status)
                {
                    case 261: status_number = 1; break;
                    case 431: status_number = 2; break;
                    case 283: status_number = 3; break;
                    case 437: status_number = 4; break;
                    case 221: status_number = 5; break;
                    case 41: status_number = 8; break;
                    case 43: status_number = 9; break;
                    case 42: if (Conf_Chan1 == 1) status_number = 10; else status_number = 15; break;
                    case 101: if (Conf_Chan1 == 1) status_number = 11; else status_number = 17; break;
                    case 102: if (Conf_Chan1 == 1) status_number = 12; else status_number = 18; break;
                    case 103: if (Conf_Chan1 == 1) status_number = 13; else status_number = 16; break;
                    case 104: status_number = 14; break;
                    case 262: status_number = 19; break;
                    case 501: status_number = 20; break;
                    case 411: status_number = 21; break;
                    case 482: status_number = 22; break;
                    case 402: status_number = 23; break;
                    case 502: status_number = 24; break;
                    case 901: if (Conf_Chan1 == 1) status_number = 6; else status_number = 25; break;
                    case 902: if (Conf_Chan1 == 1) status_number = 7; else status_number = 26; break;
                    case 0: status_number = 27; break;
                    default: status_number = 65535; break;
                }
                // Only the derived number is written and saved. Unlike the post-edit handlers,
                // this handler has no send step.
                put_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.ACTUAL_STATUS_NUMBER), 0, status_number);
                save_on_exit(methodContext);
            }

            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER:  " + e.Message);
            }
            catch (System.Exception ex)
            {
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER:  " + ex.Message);
            }
            finally
            {
                methodContext.TerminateMethod();
            }
            if (methodContext.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        /// <summary>
        /// Computes LOCK_STATUS from five detailed status values and TV_LOCK_STATE, each fetched
        /// with read_value before use. The result is 2 when TV_LOCK_STATE is 2. Otherwise it is 1,
        /// lowered to 0 when any of the five has bit 7 (value 128) set.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD21_post_read_locking_status_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer device = (CProducerConsumer)me;
            CDDMethodContext methodContext = new CDDMethodContext(device, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS");
            try
            {
                uint f1 = 0;
                uint f2 = 0;
                uint f3 = 0;
                uint f4 = 0;
                uint f5 = 0;
                uint lock_status = 0;
                uint tv_lock_state = 0;

                read_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.DETAILED_STATUS_1), 0);
                get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.DETAILED_STATUS_1), 0, ref f1);
                // Masking with 128 keeps only bit 7, so f1 ends as 0 or 128. For example, 133 (128
                // + 5) leaves 128 and 5 leaves 0. The same masking is applied to f2 through f5.
                f1 &= 128;
                read_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.DETAILED_STATUS_2), 0);
                get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.DETAILED_STATUS_2), 0, ref f2);
                f2 &= 128;
                read_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.DETAILED_STATUS_3), 0);
                get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.DETAILED_STATUS_3), 0, ref f3);
                f3 &= 128;
                read_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.DETAILED_STATUS_4), 0);
                get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.DETAILED_STATUS_4), 0, ref f4);
                f4 &= 128;
                read_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.DETAILED_STATUS_5), 0);
                get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.DETAILED_STATUS_5), 0, ref f5);
                f5 &= 128;
                read_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.TV_LOCK_STATE), 0);
                get_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.TV_LOCK_STATE), 0, ref tv_lock_state);

                // TV_LOCK_STATE 2 takes priority: the masked flags are read on every run but are
                // ignored on this branch.
                if (tv_lock_state == 2)
                {
                    lock_status = 2;
                }
                else
                {
                    lock_status = 1;
                    // Example: with TV_LOCK_STATE 0 and DETAILED_STATUS_4 at 200, f4 is 128, so
                    // lock_status becomes 0. If all five values are below 128, lock_status stays
                    // 1.
                    if (f1 != 0 || f2 != 0 || f3 != 0 || f4 != 0 || f5 != 0) lock_status = 0;
                }

                // Like the status-number handler, this writes one derived value and saves it,
                // without sending.
                put_unsigned_value(methodContext, __ddc__item_id(CDDMethod.eItemIds.LOCK_STATUS), 0, lock_status);
                save_on_exit(methodContext);
            }

            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS:  " + e.Message);
            }
            catch (System.Exception ex)
            {
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS:  " + ex.Message);
            }
            finally
            {
                methodContext.TerminateMethod();
            }
            if (methodContext.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        /// <summary>
        /// Asks the user to confirm, then reads the ACTUAL member of item 183. If that is not 128,
        /// the handler writes 128 to the TARGET member, sends it, and polls ACTUAL up to 15 times,
        /// with a delay between reads, until it reports 128. The dialog texts tie 128 to Out Of
        /// Service.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer device = (CProducerConsumer)me;
            CDDMethodContext methodContext = new CDDMethodContext(device, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS");
            try
            {
                byte act_mode = 0;
                int ret_value = 0;
                byte method_aborted = 0;
                short loop_counter = 0;
                byte fin_enum_dlg = 0;
                // These are single-element arrays. ids and member_ids stay zero and go to every
                // dialog call, while itemIds and memberIds carry the item/member pair for the mode
                // access.
                uint[] ids = new uint[1];
                uint[] member_ids = new uint[1];
                uint[] itemIds = new uint[1];
                uint[] memberIds = new uint[1];
                uint actual_mode = 0;
                ids[0] = 0;
                member_ids[0] = 0;
                fin_enum_dlg = 0;
                method_aborted = 0;

                ret_value = get_acknowledgement(methodContext, "Press NEXT to set this Block to Out Of Service (OOS) Mode", ids, member_ids, 0);
                ret_value = display_message(methodContext, "\r\n        Reading actual mode....\r\n        ", ids, member_ids, 0);
                // Each nonzero return code from a builtin leads to method_abort with the same
                // message, whichever step failed.
                if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // Item 183 is given as a raw number to __ddc__item_id, unlike the eItemIds names
                // used elsewhere in this file. The ACTUAL member holds the mode compared below.
                itemIds[0] = __ddc__item_id(183);
                memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                ret_value = get_unsigned_value(methodContext, itemIds[0], memberIds[0], ref act_mode);
                if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                act_mode = (byte)(((uint)(act_mode)) & ((uint)(((uint)(0x000000FF)))));
                if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // 128 is both the value written to TARGET and the value awaited in ACTUAL. If the
                // block already shows it, only the "already" acknowledgement is given, and nothing
                // is written or sent.
                if (act_mode != 128)
                {
                    itemIds[0] = __ddc__item_id(183);
                    memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                    // TARGET is set to 128, and send_value is then called for that same
                    // item/member pair. The poll loop starts only after both calls.
                    ret_value = put_unsigned_value(methodContext, itemIds[0], memberIds[0], 128);
                    if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    ret_value = display_message(methodContext, "Sending OOS Mode to device...\r\n        ", ids, member_ids, 0);
                    if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    ret_value = send_value(methodContext, itemIds[0], memberIds[0]);
                    if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                    // Polling: each pass re-reads ACTUAL with read_value, keeps its low byte and
                    // calls delayfor(1) with "Checking device...". The loop ends when ACTUAL
                    // equals 128 or the counter reaches 15, so at most 15 reads and 15 delays
                    // occur. The delay also runs on the pass that sees 128.
                    loop_counter = 0;
                    do
                    {
                        loop_counter = (short)(loop_counter + 1);
                        itemIds[0] = __ddc__item_id(183);
                        memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        ret_value = read_value(methodContext, itemIds[0], memberIds[0]);
                        if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        ret_value = get_unsigned_value(methodContext, itemIds[0], memberIds[0], ref actual_mode);
                        if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // The 0xFF mask keeps only the low byte of the 32-bit value before it is
                        // compared with 128.
                        actual_mode = (uint)((actual_mode) & ((uint)(((uint)(0x000000FF)))));
                        ret_value = delayfor(methodContext, 1, "Checking device...\r\n        ", ids, member_ids, 0);
                        if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    while (!((actual_mode == 128) || (loop_counter == 15)));


                    // A counter of 15 routes to the error path: the user acknowledges the failure
                    // text, method_aborted is set, and method_abort is called with the mode-change
                    // message.
                    if (loop_counter == 15)
                    {
                        ret_value = get_acknowledgement(methodContext, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", ids, member_ids, 0);
                        if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        method_aborted = 1;
                        method_abort(methodContext, "\r\n        Block does not change to Out Of Service Mode.\r\n        ");
                    }
                    else
                    {
                        // A loop that ended with the counter below 15 saw 128 in ACTUAL, so the
                        // success acknowledgement is shown.
                        ret_value = get_acknowledgement(methodContext, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", ids, member_ids, 0);
                        if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
                else
                    ret_value = get_acknowledgement(methodContext, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", ids, member_ids, 0);
            }

            catch (System.Threading.ThreadAbortException e)
            {
                // The abort handling matches the other handlers. An exception raised from
                // method_abort or any builtin is reported, the context is terminated, and the
                // generic exception is thrown.
                System.Threading.Thread.ResetAbort();
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
            }
            catch (System.Exception ex)
            {
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message);
            }
            finally
            {
                methodContext.TerminateMethod();
            }
            if (methodContext.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
        /// <summary>
        /// Follows the same flow as the Out Of Service routine, with 8 in place of 128 and Auto
        /// wording in every dialog.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer device = (CProducerConsumer)me;
            CDDMethodContext methodContext = new CDDMethodContext(device, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO");
            try
            {
                byte act_mode = 0;
                int ret_value = 0;
                byte method_aborted = 0;
                short loop_counter = 0;
                byte fin_enum_dlg = 0;
                uint[] ids = new uint[1];
                uint[] member_ids = new uint[1];
                uint[] itemIds = new uint[1];
                uint[] memberIds = new uint[1];
                uint actual_mode = 0;
                ids[0] = 0;
                member_ids[0] = 0;
                fin_enum_dlg = 0;
                method_aborted = 0;

                ret_value = get_acknowledgement(methodContext, "Press NEXT to set this Block to Auto Mode", ids, member_ids, 0);
                if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                ret_value = display_message(methodContext, "\r\n        Reading actual mode....\r\n        ", ids, member_ids, 0);
                if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                itemIds[0] = __ddc__item_id(183);
                memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                ret_value = get_unsigned_value(methodContext, itemIds[0], memberIds[0], ref act_mode);
                if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                act_mode = (byte)(((uint)(act_mode)) & ((uint)(((uint)(0x000000FF)))));
                if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // 8 is written to TARGET and awaited in ACTUAL, matching the "Auto Mode" messages.
                // A block already at 8 gets only the "already in Auto Mode" acknowledgement.
                if (act_mode != 8)
                {
                    itemIds[0] = __ddc__item_id(183);
                    memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                    // The write goes to the TARGET member of item 183, while ACTUAL is only read.
                    ret_value = put_unsigned_value(methodContext, itemIds[0], memberIds[0], 8);
                    if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    ret_value = display_message(methodContext, "\r\n        Sending Auto Mode to device...\r\n        ", ids, member_ids, 0);
                    if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    ret_value = send_value(methodContext, itemIds[0], memberIds[0]);
                    if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                    // Up to 15 read-and-delay passes, ending early once the low byte of ACTUAL
                    // equals 8. For example, if the device reports 8 on the third read, the loop
                    // stops with loop_counter 3 and the success acknowledgement follows.
                    loop_counter = 0;
                    do
                    {
                        loop_counter = (short)(loop_counter + 1);
                        itemIds[0] = __ddc__item_id(183);
                        memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        ret_value = read_value(methodContext, itemIds[0], memberIds[0]);
                        if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        ret_value = get_unsigned_value(methodContext, itemIds[0], memberIds[0], ref actual_mode);
                        if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        actual_mode = (uint)((actual_mode) & ((uint)(((uint)(0x000000FF)))));

                        ret_value = delayfor(methodContext, 1, "Checking device...\r\n        ", ids, member_ids, 0);
                        if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    while (!((actual_mode == 8) || (loop_counter == 15)));


                    // Reaching 15 passes routes to the error acknowledgement and then to
                    // method_abort with the Auto Mode failure text.
                    if (loop_counter == 15)
                    {
                        ret_value = get_acknowledgement(methodContext, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", ids, member_ids, 0);
                        if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        method_aborted = 1;
                        method_abort(methodContext, "\r\n        Block does not change to Auto Mode.\r\n        ");
                    }
                    else
                    {
                        ret_value = get_acknowledgement(methodContext, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", ids, member_ids, 0);
                        if (ret_value != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
                else
                    ret_value = get_acknowledgement(methodContext, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", ids, member_ids, 0);
            }

            catch (System.Threading.ThreadAbortException e)
            {
                System.Threading.Thread.ResetAbort();
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
            }
            catch (System.Exception ex)
            {
                methodContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message);
            }
            finally
            {
                // TerminateMethod closes the context even when the poll loop was left through an
                // exception.
                methodContext.TerminateMethod();
            }
            if (methodContext.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
    }
}
