/*
 * Works out whether each display-transducer or adv_diag attribute may be written, and stores the
 * answer as Write_blocked or Read_write in the attribute's CAttrValueHandling value. Each static
 * method gets the owning CAttributeComputation as me. It reads device parameters through
 * me.m_DeviceInteraction for the same idx, chooses a handling, clears fgNeedsComputation and then
 * informs the attribute's observers. Most methods share one rule: an active download blocks
 * writing; otherwise a zero dataset state blocks it, and so does a write lock of 1 combined with
 * bit 128 of the owning block's actual mode. The MODE_BLK1_TARGET method looks at the write lock
 * alone.
 */
using System.Timers;

namespace DeviceDriver.AttributeComputation {
using DeviceDriver;

	// *+*+ ATTRIBUTE-COMPUTATION
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {
		
		#region private methods

		/// <summary>
		/// Works out the handling of the display transducer's DISP_VALUE_3_DESC attribute. The mode
		/// read here is the display transducer's own PARAM5_MODE_BLK2_ACTUAL, so a mode change in
		/// that block can change the result.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM25_DISP_VALUE_3_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// Decision order: a DOWNLOAD_ACTIVE of 1 gives Write_blocked; otherwise a DATASETSTATE
			// of 0 gives Write_blocked; otherwise a WRITE_LOCK of 1 together with bit 128 set in
			// the actual mode gives Write_blocked; anything else gives Read_write. Example:
			// download 0, dataset state 1, write lock 1 and mode 0x88 (136) give 136 & 128 = 128,
			// so writing is blocked. With mode 0x08 the AND is 0 and the result is Read_write.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Runs only after the handling has been stored, so the attribute is never marked as
			// computed while it still holds the old handling.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Notification is the last step, so observers are told only once both the new handling
			// and the cleared flag are in place.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// DISP_VALUE_3_FORMAT uses the same rule and the same four parameters as
		/// DISP_VALUE_3_DESC, so for the same parameter values both attributes get the same
		/// handling.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM26_DISP_VALUE_3_FORMAT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// A write lock on its own does not block here. With download 0, dataset state 1, write
			// lock 1 and bit 128 clear (mode 0x10, for instance), only one side of the AND holds,
			// so the result is Read_write.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Clearing the pending-computation flag records that the handling now matches the
			// parameters just read for this idx.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Observers are informed even when the new handling equals the previous one, because
			// no comparison is made before this call.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// Handling for the display transducer's BLOCK_TAG character attribute. It uses the same
		/// download, dataset-state, write-lock and mode test as the two DISP_VALUE_3 methods above.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_display_transducer_0_CHAR0_disp_trans1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// A dataset state of 0 blocks writing whatever the write lock and mode are, since it
			// is the left operand of ||. The write-lock and mode parameters are read only when the
			// dataset state is non-zero and no download is active.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Clears fgNeedsComputation only on the normal path. If a cast above throws, for
			// example because a parameter value is not of the cast type, control never reaches
			// this call.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Observers learn of the BLOCK_TAG handling only after the flag has been cleared.
			me.AttributeInformObservers( attr,idx);
		}

		// *+*+ ATTRIBUTE-COMPUTATION
		// *+*+ comp attr: attrIdx_TMT85_adv_diag_block_0_PARAM2_TAG_DESC
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// From here on the adv_diag block methods test bit 128 of that block's own
			// PARAM5_MODE_BLK2_ACTUAL instead of the display transducer's. The download state,
			// dataset state and write lock still come from the same DTMObjects, DDC_addons and
			// resource_block_2 parameters as before.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Same ordering as the other methods: the value is written first, then the flag is
			// cleared.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Tells observers of TAG_DESC that its handling has been recomputed.
			me.AttributeInformObservers( attr,idx);
		}

		/// <summary>
		/// Handling for the adv_diag block's STRATEGY attribute, using the same four-parameter rule
		/// as TAG_DESC.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// Example with the write lock off: download 0, dataset state 5 and write lock 0 make
			// the AND fail at its left side, so the mode is never read and STRATEGY becomes
			// Read_write. A dataset state of any non-zero value counts the same as 1 here.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// The flag is cleared for the attribute and idx passed in, so the online/offline set
			// named by idx is the only one marked as computed.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Observers are informed for the same attribute and idx that were computed.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// Handling for ALERT_KEY, decided by the shared download, dataset-state, write-lock and
		/// adv_diag mode test.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// The download test compares with exactly 1, so values such as 2 do not block on their
			// own and fall through to the dataset-state and write-lock checks.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Clears the pending-computation mark for ALERT_KEY after its handling has been set.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Notifies observers of ALERT_KEY last.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// Unlike the methods around it, the target mode's handling depends on the write lock
		/// alone. Download state, dataset state and the block's actual mode are not read, so the
		/// target stays writable during an active download or with a zero dataset state as long as
		/// the write lock is not 1.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// Example: a write lock of 0 or 2 gives Read_write, and only exactly 1 gives
			// Write_blocked. Only one device parameter is read in this method.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Clearing the flag here follows the same pattern as the full-rule methods, even
			// though only one parameter was read.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Observers of MODE_BLK1_TARGET are informed after the single-parameter decision.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// The permitted-modes attribute goes back to the full four-parameter rule, unlike the
		/// target mode just above it.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// With download 1 the result is Write_blocked at once. With download 0, dataset state
			// 1, write lock 1 and actual mode 0x80 the AND sees 128 != 0 and blocks. If the write
			// lock is changed to 0, the same mode gives Read_write.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Marks the permitted-modes handling as computed.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Notifies observers of the permitted-modes handling.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// Handling for the normal-mode attribute, decided by the same rule and parameters as the
		/// permitted-modes attribute.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// The mode value is cast to CAttrValueBitEnum1, while the three other parameters are
			// cast to CAttrValueEnum1. Each explicit cast needs the returned value to be of that
			// type, or the cast throws before any handling is stored.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Clears the pending-computation flag for the normal-mode attribute.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Informs observers of the normal-mode attribute.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// Handling for CORROSION_DETECTION, decided by the shared rule with the adv_diag block's
		/// actual mode.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM11_CORROSION_DETECTION_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// Only bit 128 of the actual mode matters. A mode of 0xFF (255) blocks when the write
			// lock is 1, while 0x7F (127) gives 127 & 128 = 0 and does not.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// The flag is removed after the handling write so that the attribute and its flag
			// agree.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Observers are told about CORROSION_DETECTION after the flag update.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// Handling for SENSOR_DRIFT_MONITORING, decided by the same rule as CORROSION_DETECTION.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM12_SENSOR_DRIFT_MONITORING_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// Every parameter read passes the same idx, so all four values and the resulting
			// handling come from one consistent set.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Clears fgNeedsComputation for SENSOR_DRIFT_MONITORING.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Informs observers of SENSOR_DRIFT_MONITORING.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// Handling for SENSOR_DRIFT_MODE, decided by the shared adv_diag rule.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM13_SENSOR_DRIFT_MODE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// A dataset state of 0 gives Write_blocked even with write lock 0, since that test is
			// the left operand of || and needs no mode check.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Marks SENSOR_DRIFT_MODE as computed.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Notifies observers of SENSOR_DRIFT_MODE.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// Handling for SENSOR_DRIFT_ALERT_VALUE, decided by the same shared rule.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM14_SENSOR_DRIFT_ALERT_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// The handling is stored into the object returned by AttributeGetValue for this attr
			// and idx. That object is cast to CAttrValueHandling, so this attribute's value must
			// be of that type.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Marks SENSOR_DRIFT_ALERT_VALUE as computed.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Notifies observers of SENSOR_DRIFT_ALERT_VALUE.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// Handling for SYSTEM_ALARM_DELAY, decided by the shared rule with the adv_diag block's
		/// actual mode.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM15_SYSTEM_ALARM_DELAY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// Example: download 0, dataset state 1, write lock 1 and mode 0x00 give Read_write.
			// Setting only bit 128 (mode 0x80) turns the result into Write_blocked.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Marks SYSTEM_ALARM_DELAY as computed.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Notifies observers of SYSTEM_ALARM_DELAY.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// Handling for AMBIENT_ALARM, decided by the same four-parameter rule.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM16_AMBIENT_ALARM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// The three branches cover every combination, so each call stores exactly one of
			// Write_blocked or Read_write.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Marks AMBIENT_ALARM as computed.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// Notifies observers of AMBIENT_ALARM.
			me.AttributeInformObservers( attr,idx);
		}
		
		/// <summary>
		/// Handling for PREVIOUS_STATUS_NUMBER, decided by the same rule as the other adv_diag
		/// attributes.
		/// </summary>
		private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM22_PREVIOUS_STATUS_NUMBER_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
			// If a download is active (value 1), writing is blocked before any of the other
			// parameters is read. Otherwise the dataset-state test and the
			// write-lock-with-mode-bit test decide, as in the methods above.
			if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && ((((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Write_blocked;
			} else {
				((global::DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue( attr,idx))).value = global::Types.eHandling.Read_write;
			}
			// Clears the pending-computation flag for PREVIOUS_STATUS_NUMBER after its handling is
			// set.
			me.AttributeDelFlags( attr,idx, global::Types.tAttributeFlags.fgNeedsComputation);
			// The final step informs observers of PREVIOUS_STATUS_NUMBER, so notification again
			// comes after both the value and the flag are updated.
			me.AttributeInformObservers( attr,idx);
		}

		#endregion private methods
	} // end CAttributeComputation
} // end namespace DeviceDriver.AttributeComputation
